/*
 * Checks a URL before it is used as an endpoint. CheckURL parses it as an absolute URI and stops
 * there for intranet targets. Otherwise it resolves the host (IP literals directly, names through
 * DNS), and for the no-local type it rejects the URL if any resolved address is loopback, private,
 * link-local, unique-local or unspecified. Ports are not checked here.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace lorrevia.com.Bridge.Common
{
    public static class CheckMethod
    {
        /// <summary>
        /// 接続先の種類 (設定の許可ポート一覧と同じ区分)
        /// </summary>
        public enum CheckURLTypeCode
        {
            Internet_AllowLocal,
            Internet_NotAllowLocal,
            Intranet
        }

        /// <summary>
        /// CheckServerPort.CheckURLResult と同じ値 (キャストされる)
        /// </summary>
        public enum CheckURLResult
        {
            OK = 100,
            HostNotFound = 200,
            IPTypeError = 300,
            URLFormatError = 400
        }

        /// <summary>
        /// URLが適正かチェック。名前を引くだけで、接続はしない
        /// </summary>
        public static CheckURLResult CheckURL(string inURL, CheckURLTypeCode inCheckURLType, out Uri outUri)
        {
            if (!Uri.TryCreate(inURL, UriKind.Absolute, out outUri) || outUri.Host.Length == 0)
            {
                outUri = null;
                return CheckURLResult.URLFormatError;
            }

            // Intranet hosts are resolved on the monitored side, not here.
            if (inCheckURLType == CheckURLTypeCode.Intranet)
            {
                return CheckURLResult.OK;
            }

            IPAddress l_Address;
            IPAddress[] l_Addresses;
            // DnsSafeHost drops the brackets of an IPv6 literal, so [::1] parses here and no
            // lookup is made.
            if (IPAddress.TryParse(outUri.DnsSafeHost, out l_Address))
            {
                l_Addresses = new IPAddress[] { l_Address };
            }
            else
            {
                try
                {
                    l_Addresses = Dns.GetHostAddresses(outUri.DnsSafeHost);
                }
                catch (SocketException)
                {
                    return CheckURLResult.HostNotFound;
                }
            }
            if (l_Addresses.Length == 0)
            {
                return CheckURLResult.HostNotFound;
            }

            // One local address among several is enough to reject the name; the allow-local type
            // accepts whatever resolved.
            if (inCheckURLType == CheckURLTypeCode.Internet_NotAllowLocal)
            {
                foreach (IPAddress l_HostAddress in l_Addresses)
                {
                    if (doIsLocalAddress(l_HostAddress))
                    {
                        return CheckURLResult.IPTypeError;
                    }
                }
            }
            return CheckURLResult.OK;
        }

        /// <summary>
        /// ループバック、プライベート、リンクローカル、ユニークローカル、未指定のアドレス
        /// </summary>
        private static bool doIsLocalAddress(IPAddress inAddress)
        {
            if (IPAddress.IsLoopback(inAddress) || inAddress.Equals(IPAddress.Any) || inAddress.Equals(IPAddress.IPv6Any))
            {
                return true;
            }
            byte[] l_Bytes = inAddress.GetAddressBytes();
            if (inAddress.AddressFamily == AddressFamily.InterNetwork)
            {
                // These are the IPv4 blocks 10/8, 172.16/12, 192.168/16 and 169.254/16. Masking
                // the second byte with 0xF0 keeps 172.16 to 172.31: 31 & 0xF0 = 16 is local, but
                // 32 & 0xF0 = 32 is not.
                return (l_Bytes[0] == 10)
                    || (l_Bytes[0] == 172 && (l_Bytes[1] & 0xF0) == 16)
                    || (l_Bytes[0] == 192 && l_Bytes[1] == 168)
                    || (l_Bytes[0] == 169 && l_Bytes[1] == 254);
            }
            // For IPv6, masking the first byte with 0xFE matches fc and fd, the fc00::/7
            // unique-local block.
            return inAddress.IsIPv6LinkLocal || (l_Bytes[0] & 0xFE) == 0xFC;
        }
    }
}
