/*
 * Start page that drives the shared services from query arguments. It checks the owner code
 * against the login-disable list and checks a URL against the allowed HTTP ports without local
 * addresses. It saves or opens a short memo, and on POST it replaces the INI store with the
 * submitted text. Each outcome is left in a protected field, which stays null when its argument is
 * absent.
 */
using System;
using System.Collections.Generic;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.Bridge
{
    /// <summary>
    /// 開始ページ: 設定、リンク、URLチェック、メモを動かす
    /// </summary>
    public class _Default : WebFormBase
    {
        private const string c_PageFileName = "Default.aspx";
        private const string c_Argument_Owner = "owner";
        private const string c_Argument_URL = "url";
        private const string c_Argument_Text = "text";
        private const string c_Argument_Memo = "memo";
        private const string c_Form_INIStrings = "inistrings";

        protected string m_HeadingLink;
        protected string m_OwnerResult;
        protected string m_URLResult;
        protected string m_MemoResult;
        protected string m_StoreTitle;
        protected string m_StoreResult;
        protected string m_FormAction;
        protected string m_INIStrings;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            INIWebEnvironments l_INIInstance = INIWebEnvironments.INIInstance;

            // Without owner, GetHyperLink goes through ErrorQueryString to the 400 page.
            PageInfo l_PageInfo = new PageInfo(this, c_PageFileName, new string[] { c_Argument_Owner }, new string[0], string.Empty);
            string l_OwnerCD = GetQueryString(c_Argument_Owner);
            m_HeadingLink = l_PageInfo.GetHyperLink(this, new Dictionary<string, string> { { "%OwnerCD%", l_OwnerCD } });
            m_FormAction = l_PageInfo.GetURL(this);

            string l_CheckedOwnerCD;
            Code_OwnerCD.CheckResultCode l_CheckResult = Code_OwnerCD.Check_All(l_OwnerCD, out l_CheckedOwnerCD);
            m_OwnerResult = "Owner check: " + l_CheckResult;
            if (l_CheckResult == Code_OwnerCD.CheckResultCode.Success)
            {
                // The login-disable list is consulted only for a code that passed the check, using
                // its trimmed upper-case form.
                m_OwnerResult += ", login disabled: " + l_INIInstance.MatchLoginDisableOwnerCD(l_CheckedOwnerCD);
            }

            string l_URL = GetQueryString(c_Argument_URL);
            if (l_URL != null)
            {
                // The port list from the INI store is passed in, so a disallowed port can be
                // reported as well as a local address.
                m_URLResult = "CheckURL " + l_URL + ": " + CheckServerPort.CheckURL(l_URL, l_INIInstance.EndpointAllowPorts_Http_Internet_NotAllowLocal, CheckMethod.CheckURLTypeCode.Internet_NotAllowLocal);
            }

            string l_Text = GetQueryString(c_Argument_Text);
            if (l_Text != null)
            {
                ShortMemoStore l_NewMemo = new ShortMemoStore();
                l_NewMemo.MemoString = l_Text;
                l_NewMemo.Save();
                // The trailing space separates this text from the memo result appended below when
                // both text and memo are given.
                m_MemoResult = "Memo saved: " + l_NewMemo.MemoID + ", expires " + l_NewMemo.ExpireTime.DateTime.ToString("u") + " ";
            }
            string l_MemoID = GetQueryString(c_Argument_Memo);
            if (l_MemoID != null)
            {
                ShortMemoStore l_Memo = new ShortMemoStore(l_MemoID);
                // Appending to a null field just yields the new text when no memo was saved in
                // this request.
                m_MemoResult += l_Memo.MemoIDNotFound ? "Memo not found: " + l_MemoID : "Memo " + l_MemoID + ": " + l_Memo.MemoString;
            }

            if (this.Request.HttpMethod == "POST")
            {
                try
                {
                    // CR characters are stripped before splitting on LF, so CRLF and LF text give
                    // the same lines.
                    INIWebEnvironments.SaveINIStrings(this.Request.Form[c_Form_INIStrings].Replace("\r", string.Empty).Split('\n'));
                    // Saving only writes the store; Reload is needed before the instance reflects
                    // the new values.
                    l_INIInstance.Reload();
                    m_StoreResult = "Saved. LoginDisableOwnerCDs: " + string.Join(",", l_INIInstance.LoginDisableOwnerCDs);
                }
                catch (UserException ex)
                {
                    // A UserException's message replaces the saved-list result.
                    m_StoreResult = ex.Message;
                }
            }
            // These are read after any POST so the form shows the stored lines as they now are.
            m_StoreTitle = l_INIInstance.Menu_BRGStoreWeb;
            m_INIStrings = string.Join(Environment.NewLine, INIWebEnvironments.GetINIStrings());
        }
    }
}
