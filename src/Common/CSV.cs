/*
 * Splits one CSV line into items. A scan flips an in-quote flag at each double quote and cuts at
 * commas outside quotes, then each raw item is unquoted according to the chosen style.
 */
using System;
using System.Collections.Generic;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// 1行のCSV
    /// </summary>
    public class CSV
    {
        public enum StringStyle
        {
            /// <summary>
            /// 引用符で始まる項目だけ引用符を外し、他は書かれたまま
            /// </summary>
            Standard,

            /// <summary>
            /// 各項目の前後の空白を除いてから引用符を外す
            /// </summary>
            TrimAndUnquote
        }

        public string[] Items { get; private set; }

        public string this[int inIndex] { get { return this.Items[inIndex]; } }

        /// <summary>
        /// 引用符の外のカンマで分ける。空文字列は空の項目1つ
        /// </summary>
        public CSV(string inCSVString, StringStyle inStringStyle)
        {
            List<string> l_Items = new List<string>();
            bool l_InQuote = false;
            int l_Start = 0;
            // The loop runs one past the end so the last item is cut there: an empty string yields
            // one empty item, and "a," yields "a" and "".
            for (int ii = 0; ii <= inCSVString.Length; ii++)
            {
                if (ii == inCSVString.Length || (inCSVString[ii] == ',' && !l_InQuote))
                {
                    l_Items.Add(doGetItem(inCSVString.Substring(l_Start, ii - l_Start), inStringStyle));
                    l_Start = ii + 1;
                }
                else if (inCSVString[ii] == '"')
                {
                    // A doubled quote flips the flag twice and leaves it unchanged. Example: for
                    // "a,b",c the flag turns on at index 0, the comma at 2 is skipped, the flag
                    // turns off at 4, and the cut at 5 gives "a,b" and then c.
                    l_InQuote = !l_InQuote;
                }
            }
            this.Items = l_Items.ToArray();
        }

        private static string doGetItem(string inItem, StringStyle inStringStyle)
        {
            if (inStringStyle == StringStyle.TrimAndUnquote)
            {
                inItem = inItem.Trim();
            }
            // In Standard style an item with a leading space does not start with a quote, so it
            // keeps its quotes.
            if (!inItem.StartsWith("\""))
            {
                return inItem;
            }
            // Only the leading quote is needed; a missing closing quote is tolerated, and doubled
            // quotes inside collapse to one.
            string l_Item = inItem.Substring(1);
            if (l_Item.EndsWith("\""))
            {
                l_Item = l_Item.Substring(0, l_Item.Length - 1);
            }
            return l_Item.Replace("\"\"", "\"");
        }
    }
}
