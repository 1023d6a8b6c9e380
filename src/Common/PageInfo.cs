/*
 * Describes one page of the web form, including its file name, the query arguments it needs, its
 * possible parent pages and a link class, and builds anchor tags to it. The resource code and
 * display name are looked up lazily through the owning WebFormBase and cached. GetHyperLink fills
 * placeholders in the display name and wraps the result around the URL from GetURL. GetURL copies
 * each required argument from the current page's query string.
 */
using System;
using System.Collections.Generic;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// ページ情報です。
    /// </summary>
    public class PageInfo
    {
        private WebFormBase m_WebFormBase;
        private ResourceBase m_Resource;

        /// <summary>
        /// ページファイル名です。
        /// </summary>
        private String m_PageFileName;
        public String PageFileName { get { return m_PageFileName; } }

        /// <summary>
        /// ページのリソースコードです。
        /// </summary>
        private String m_PageResourceCD = null;
        /// <summary>
        /// On first read this is resolved from the page file name, unless a value was set first,
        /// and later reads return the cached code.
        /// </summary>
        public String PageResourceCD
        {
            get
            {
                if (m_PageResourceCD == null)
                {
                    m_PageResourceCD = m_WebFormBase.GetPageResourceCD(PageFileName);
                }
                return m_PageResourceCD;
            }
            set
            {
                m_PageResourceCD = value;
            }
        }

        private String m_PageResourceName = null;
        /// <summary>
        /// The name is cached on first read from whatever PageResourceCD holds at that moment, so
        /// setting PageResourceCD later does not change a name already read.
        /// </summary>
        public String PageResourceName
        {
            get
            {
                if (m_PageResourceName == null)
                {
                    m_PageResourceName = m_Resource.GetMessage(PageResourceCD);
                }
                return m_PageResourceName;
            }
        }

        /// <summary>
        /// 引数コードのリストです。
        /// </summary>
        private String[] m_ArgumentCDs;
        public String[] ArgumentCDs { get { return m_ArgumentCDs; } }

        /// <summary>
        /// 親ページ (自分を参照できる可能性のあるページ) ファイル名のリストです。
        /// </summary>
        private String[] m_ParentPageFileNames;
        public String[] ParentPageFileNames { get { return m_ParentPageFileNames; } }

        /// <summary>
        /// ハイパーリンク作成時のclass属性の値です
        /// </summary>
        private String m_ClassID;
        public String ClassID { get { return m_ClassID; } }


        public PageInfo(WebFormBase inWebFormBase, String inPageFileName, String[] inArgumentCDs, String[] inParentPageFileNames, String inClassID)
        {
            m_WebFormBase = inWebFormBase;
            // The resource object is captured once here and used for every later name lookup.
            m_Resource = m_WebFormBase.MyResource;

            m_PageFileName = inPageFileName;
            m_ArgumentCDs = inArgumentCDs;
            m_ParentPageFileNames = inParentPageFileNames;
            m_ClassID = inClassID;
        }

        /// <summary>
        /// このページへのハイパーリンクを取得します。
        /// </summary>
        internal string GetHyperLink(WebFormBase inPage, Dictionary<string, string> inDictionary)
        {
            String anchorString = this.PageResourceName;

            // Keys are replaced one after another on the running text, so a later key also matches
            // text inserted by an earlier one; for example, "Edit {0}" with {"{0}": "Memo"} gives
            // "Edit Memo".
            foreach (string key in inDictionary.Keys)
            {
                anchorString = anchorString.Replace(key, inDictionary[key]);
            }

            String classString = String.Empty ;
            // An empty ClassID leaves that placeholder blank, so the tag is written without a
            // class attribute.
            if (m_ClassID.Length != 0) {
                classString = "class=\"" + m_ClassID + "\"";
            }

            // Only the display text is encoded; the URL and class go into the tag as given.
            return String.Format("<a {2} href=\"{0}\">{1}</a>", this.GetURL(inPage), WebFormBase.String2WebString(anchorString), classString);
        }

        internal string GetURL(WebFormBase inPage)
        {
            Dictionary<String, String> PassArgment = new Dictionary<string, string>();

            // Each argument is read from the current page's query string under the same code and
            // passed on, so the target page receives the values this page was given.
            foreach (String argumentCD in m_ArgumentCDs)
            {
                String argment_value = inPage.GetQueryString(argumentCD);
                // A missing value calls the page's query-string error handling before the entry is
                // added.
                if (argment_value == null)
                {
                    inPage.ErrorQueryString();
                }
                PassArgment.Add(argumentCD, argment_value);
            }

            return inPage.GetURL(m_PageFileName, PassArgment);
        }

    }
}
