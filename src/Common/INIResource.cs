/*
 * Expands %CD% references in stored values from the message resources; every ResourceBase shares
 * one static resource manager.
 */
using System;
using System.Text.RegularExpressions;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// INIストアの値の中のリソース参照
    /// </summary>
    public static class INIResource
    {
        /// <summary>
        /// %CD% のCDがリソースのメッセージならそのメッセージに置き換える。他の %...% はそのまま
        /// </summary>
        public static string ReplaceResourceString(string inString)
        {
            ResourceBase l_Resource = new ResourceBase();
            // Only letters, digits and underscore may appear between the percent signs, so "%a b%"
            // is left untouched.
            return Regex.Replace(inString, "%([A-Za-z0-9_]+)%", m => l_Resource.GetMessage(m.Groups[1].Value) ?? m.Value);
        }
    }
}
