/*
 * Shared page helpers. Pages read arguments from the query string, send a bad or missing argument
 * to the configured bad-request URL, and build links and encoded output for their markup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// サイトのページの基底クラス
    /// </summary>
    public class WebFormBase : System.Web.UI.Page
    {
        private ResourceBase m_MyResource = new ResourceBase();
        public ResourceBase MyResource { get { return m_MyResource; } }

        /// <summary>
        /// ページのリソースコード (Default.aspx は Page_Default)
        /// </summary>
        public string GetPageResourceCD(string inPageFileName)
        {
            return "Page_" + Path.GetFileNameWithoutExtension(inPageFileName);
        }

        /// <summary>
        /// リクエストの引数。無い時はnull
        /// </summary>
        public string GetQueryString(string inArgumentCD)
        {
            // A missing key gives null, so callers test for null to tell an absent argument from
            // an empty one.
            return this.Request.QueryString[inArgumentCD];
        }

        /// <summary>
        /// 引数エラー: URL_BadRequest へリダイレクトし、応答を終える
        /// </summary>
        public void ErrorQueryString()
        {
            // With endResponse set to true, the response ends inside Redirect, so page code after
            // this call does not run.
            this.Response.Redirect(INIWebEnvironments.INIInstance.URL_BadRequest, true);
        }

        /// <summary>
        /// ファイル名に ?key=value&amp;... を付けたURL (キーと値はURLエンコード、引数が無ければ ? も無し)
        /// </summary>
        public string GetURL(string inPageFileName, Dictionary<string, string> inArguments)
        {
            List<string> l_Pairs = new List<string>();
            foreach (KeyValuePair<string, string> l_Argument in inArguments)
            {
                // Example: {owner: "A B"} gives Default.aspx?owner=A+B, and a null value gives
                // "key=". The page name itself is not encoded.
                l_Pairs.Add(HttpUtility.UrlEncode(l_Argument.Key) + "=" + HttpUtility.UrlEncode(l_Argument.Value ?? string.Empty));
            }
            return (l_Pairs.Count == 0) ? inPageFileName : inPageFileName + "?" + string.Join("&", l_Pairs);
        }

        /// <summary>
        /// HTMLエンコードした文字列
        /// </summary>
        public static string String2WebString(string inString)
        {
            return HttpUtility.HtmlEncode(inString);
        }
    }
}
