/*
 * Covers port allow-list parsing and checks, INI-backed default and stored port lists, range error
 * messages, and the local-address and intranet rules of URL checking.
 */
using System;

using lorrevia.com.Bridge.Common;
using Xunit;

namespace lorrevia.com.Bridge.Tests
{
    public class CheckTests
    {
        [Fact]
        public void CheckServerPort_RangesAndCheckURLResults()
        {
            // Entries are trimmed, may be a single port or a low,high pair, and may be quoted;
            // 1024 to 49151 arrives as a quoted CSV pair.
            CheckServerPort l_Ports = new CheckServerPort(new string[] { "80", " 443 ", "8000,8100", "\"1024\",\"49151\"" });
            foreach (int l_Port in new int[] { 80, 443, 1024, 8000, 8100, 49151 })
            {
                Assert.True(l_Ports.CheckPortNumber(l_Port), l_Port.ToString());
            }
            // Each value just outside an allowed port or range fails, which shows that range ends
            // are inclusive.
            foreach (int l_Port in new int[] { 79, 81, 444, 1023, 49152 })
            {
                Assert.False(l_Ports.CheckPortNumber(l_Port), l_Port.ToString());
            }

            Uri l_Uri;
            Assert.Equal(CheckServerPort.CheckURLResult.OK, CheckServerPort.CheckURL("http://localhost:8000/", l_Ports, CheckMethod.CheckURLTypeCode.Internet_AllowLocal, out l_Uri));
            Assert.Equal(8000, l_Uri.Port);
            Assert.Equal(CheckServerPort.CheckURLResult.URLFormatError, CheckServerPort.CheckURL("not a url", l_Ports, CheckMethod.CheckURLTypeCode.Internet_AllowLocal, out l_Uri));
            Assert.Null(l_Uri);
            // A .invalid name never resolves, so the result is HostNotFound while l_Uri still
            // holds the parsed URI.
            Assert.Equal(CheckServerPort.CheckURLResult.HostNotFound, CheckServerPort.CheckURL("http://no-such-host.invalid/", l_Ports, CheckMethod.CheckURLTypeCode.Internet_NotAllowLocal, out l_Uri));
            Assert.Equal("no-such-host.invalid", l_Uri.Host);
            // localhost resolves to loopback and is rejected for the no-local type, even though
            // port 80 is allowed.
            Assert.Equal(CheckServerPort.CheckURLResult.IPTypeError, CheckServerPort.CheckURL("http://localhost/", l_Ports, CheckMethod.CheckURLTypeCode.Internet_NotAllowLocal, out l_Uri));
            Assert.NotNull(l_Uri);
            // This overload has no out parameter; port 81 lies between 80 and 443 and is not
            // listed.
            Assert.Equal(CheckServerPort.CheckURLResult.PortNumberError, CheckServerPort.CheckURL("http://localhost:81/", l_Ports, CheckMethod.CheckURLTypeCode.Internet_AllowLocal));
        }

        [Fact]
        public void EndpointAllowPorts_DefaultsThenStoredRangesAfterReload()
        {
            // The asserts below expect the default list, two ranges covering 80 and 443 but not
            // 8080, so stored data is cleared first.
            TestData.Clear();
            INIWebEnvironments l_INI = INIWebEnvironments.INIInstance;
            CheckServerPort l_Ports = l_INI.EndpointAllowPorts_Http_Internet_NotAllowLocal;
            Assert.Equal(2, l_Ports.PortRanges.Length);
            Assert.True(l_Ports.CheckPortNumber(80) && l_Ports.CheckPortNumber(443));
            Assert.False(l_Ports.CheckPortNumber(8080));

            // Two lines with the same keyword become two ranges, and the stored list replaces the
            // defaults instead of adding to them, so 80 fails afterwards.
            INIWebEnvironments.SaveINIStrings(new string[] { "EndpointAllowPorts_Http_Internet_NotAllowLocal=8080", "EndpointAllowPorts_Http_Internet_NotAllowLocal=9000,9010" });
            // Saving alone does not change the loaded values, so Reload runs before the property
            // is read again.
            l_INI.Reload();
            l_Ports = l_INI.EndpointAllowPorts_Http_Internet_NotAllowLocal;
            Assert.True(l_Ports.CheckPortNumber(8080) && l_Ports.CheckPortNumber(9005));
            Assert.False(l_Ports.CheckPortNumber(80));
        }

        [Theory]
        [InlineData("1,2,3", "PortRange Error(ItemCount):1,2,3")]
        [InlineData("x", "PortRange Error(LowValue):x")]
        [InlineData("1,y", "PortRange Error(HighValue):1,y")]
        [InlineData("9,8", "PortRange Error(Low>High):9,8")]
        public void CheckServerPort_BadRange_Throws(string inRange, string inMessage)
        {
            // Each message names the check that failed and repeats the raw range: too many items,
            // an unreadable low or high value, or low above high.
            Assert.Equal(inMessage, Assert.Throws<UserException>(() => new CheckServerPort(new string[] { inRange })).Message);
        }

        /// <summary>
        /// IP literals are checked without DNS. 172.31 and 172.32 sit on either side of the
        /// 172.16/12 edge, and a URI without a host fails the format check.
        /// </summary>
        [Theory]
        [InlineData("http://10.0.0.1/", CheckMethod.CheckURLResult.IPTypeError)]
        [InlineData("http://172.31.0.1/", CheckMethod.CheckURLResult.IPTypeError)]
        [InlineData("http://172.32.0.1/", CheckMethod.CheckURLResult.OK)]
        [InlineData("http://192.168.0.1/", CheckMethod.CheckURLResult.IPTypeError)]
        [InlineData("http://169.254.0.1/", CheckMethod.CheckURLResult.IPTypeError)]
        [InlineData("http://0.0.0.0/", CheckMethod.CheckURLResult.IPTypeError)]
        [InlineData("http://[::1]/", CheckMethod.CheckURLResult.IPTypeError)]
        [InlineData("http://[fe80::1]/", CheckMethod.CheckURLResult.IPTypeError)]
        [InlineData("http://[fd00::1]/", CheckMethod.CheckURLResult.IPTypeError)]
        [InlineData("http://[2001:db8::1]/", CheckMethod.CheckURLResult.OK)]
        [InlineData("file:///etc/hosts", CheckMethod.CheckURLResult.URLFormatError)]
        public void CheckURL_NotAllowLocal_RejectsLocalAddresses(string inURL, CheckMethod.CheckURLResult inResult)
        {
            Uri l_Uri;
            Assert.Equal(inResult, CheckMethod.CheckURL(inURL, CheckMethod.CheckURLTypeCode.Internet_NotAllowLocal, out l_Uri));
        }

        [Fact]
        public void CheckURL_Intranet_DoesNotResolve()
        {
            Uri l_Uri;
            // A name that could never resolve still passes, since intranet targets are not
            // resolved here.
            Assert.Equal(CheckMethod.CheckURLResult.OK, CheckMethod.CheckURL("http://no-such-host.invalid/", CheckMethod.CheckURLTypeCode.Intranet, out l_Uri));
        }
    }
}
