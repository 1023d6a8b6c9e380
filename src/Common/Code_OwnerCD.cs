/*
 * Normalizes and validates owner codes and derives a fixed-length ID from them. GetID applies the
 * same normalization, so codes that differ only in case or surrounding spaces map to the same ID.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// オーナコード
    /// </summary>
    public static class Code_OwnerCD
    {
        public enum CheckResultCode
        {
            Success,
            Empty,
            InvalidChar
        }

        /// <summary>
        /// 前後の空白を除いて大文字にしたコードが、空でなく A-Z 0-9 _ - だけならSuccess
        /// </summary>
        public static CheckResultCode Check_All(string inOwnerCD, out string outOwnerCD)
        {
            // A null code is treated as empty and returns Empty rather than throwing.
            outOwnerCD = (inOwnerCD ?? string.Empty).Trim().ToUpperInvariant();
            if (outOwnerCD.Length == 0)
            {
                return CheckResultCode.Empty;
            }
            foreach (char l_Char in outOwnerCD)
            {
                if (!((l_Char >= 'A' && l_Char <= 'Z') || (l_Char >= '0' && l_Char <= '9') || l_Char == '_' || l_Char == '-'))
                {
                    return CheckResultCode.InvalidChar;
                }
            }
            return CheckResultCode.Success;
        }

        /// <summary>
        /// 正規化したコードのMD5 (16進32桁)。コードの並び順は保たない
        /// </summary>
        public static string GetID(string inOwnerCD)
        {
            string l_OwnerCD;
            // The check result is not consulted: an empty or invalid code is still hashed in its
            // normalized form.
            Check_All(inOwnerCD, out l_OwnerCD);
            using (MD5 l_MD5 = MD5.Create())
            {
                // BitConverter gives uppercase hex pairs joined by '-'; stripping the dashes
                // leaves 32 characters.
                return BitConverter.ToString(l_MD5.ComputeHash(Encoding.UTF8.GetBytes(l_OwnerCD))).Replace("-", string.Empty);
            }
        }
    }
}
