/*
 * Tests membership in a sorted string array; the array must be sorted with the same
 * culture-sensitive string.Compare, or the search is unreliable.
 */
using System;
using System.Collections.Generic;

namespace lorrevia.com.Bridge.Common
{
    public static class SearchMethod
    {
        /// <summary>
        /// string.Compare順に並んだ配列の二分探索。見付かればtrue
        /// </summary>
        public static bool BinarySearch_String(string[] inSortedStrings, string inValue)
        {
            return Array.BinarySearch(inSortedStrings, inValue, Comparer<string>.Create(string.Compare)) >= 0;
        }
    }
}
