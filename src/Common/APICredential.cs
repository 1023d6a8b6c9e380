using System;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// API認証情報 (AccountID:AuthToken)
    /// </summary>
    public class APICredential
    {
        public string AccountID { get; private set; }

        public string AuthToken { get; private set; }

        /// <summary>
        /// 最初の ':' で分ける。空文字列は空の2つ、それ以外で空でない2つにならなければ例外
        /// </summary>
        public APICredential(string inCredential)
        {
            this.AccountID = string.Empty;
            this.AuthToken = string.Empty;
            if (inCredential.Length == 0)
            {
                return;
            }
            int l_Index = inCredential.IndexOf(':');
            if (l_Index <= 0 || l_Index == inCredential.Length - 1)
            {
                // The value itself is left out of the message: it holds a secret.
                throw new UserException("APICredential Error(Format): AccountID:AuthToken expected");
            }
            this.AccountID = inCredential.Substring(0, l_Index);
            this.AuthToken = inCredential.Substring(l_Index + 1);
        }
    }
}
