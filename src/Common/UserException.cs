/*
 * Marks errors whose message is meant for the user, and formats any exception chain as text.
 */
using System;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// 利用者に知らせるエラー
    /// </summary>
    public class UserException : Exception
    {
        public UserException(string inMessage)
            : base(inMessage)
        {
        }

        /// <summary>
        /// 例外とその内部例外それぞれの型、メッセージ、スタックトレース
        /// </summary>
        public static string GetExceptionMessage(Exception inException)
        {
            StringBuilder l_Message = new StringBuilder();
            // Walks from the outer exception inward, writing type name, message and stack trace on
            // separate lines; an exception that was never thrown has no stack trace and leaves an
            // empty line.
            for (Exception l_Exception = inException; l_Exception != null; l_Exception = l_Exception.InnerException)
            {
                l_Message.AppendLine(l_Exception.GetType().FullName);
                l_Message.AppendLine(l_Exception.Message);
                l_Message.AppendLine(l_Exception.StackTrace);
            }
            return l_Message.ToString();
        }
    }
}
