/*
 * Tests INIWebEnvironments, the settings singleton built from key=value lines kept in App_Data.
 * GetInstance loads the stored lines over built-in defaults, and GetINIStrings writes the full
 * default set on its first call. SaveINIStrings stores lines but leaves a loaded instance
 * unchanged until Reload, or until Refresh, which reads the store again only after a change. Each
 * test begins with an empty App_Data and no singleton.
 */
using System;

using lorrevia.com.Bridge.Common;
using Xunit;

namespace lorrevia.com.Bridge.Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            TestData.Clear();
        }

        private static string[] Replace(string[] inLines, string inLine, string inNewLine)
        {
            // Swaps a whole matching line and leaves every other line as it is, so a test can
            // change one value within the full default set.
            return Array.ConvertAll(inLines, l => (l == inLine) ? inNewLine : l);
        }

        [Fact]
        public void GetInstance_EmptyAppData_LoadsDefaults()
        {
            INIWebEnvironments l_INI = INIWebEnvironments.GetInstance();
            // With nothing stored, each property holds its default: zero expire minutes, the roles
            // 1100 and 1200, an empty access ID and no disabled owner codes.
            Assert.Equal(0, l_INI.LoginExpireMinutes);
            Assert.Equal("INIStore", l_INI.Menu_BRGStoreWeb);
            Assert.True(l_INI.Use_AppBridgeSupportSite);
            Assert.Equal(AuthTypeCode.FullController, l_INI.AuthType_BRGStoreWeb);
            Assert.Equal(new int[] { 1100, 1200 }, l_INI.User_Allowes_Role);
            Assert.Equal(string.Empty, l_INI.CallAPI_AccessID);
            Assert.Empty(l_INI.LoginDisableOwnerCDs);
        }

        [Fact]
        public void GetInstance_StoredValuesWin()
        {
            // The blank line is ignored. Only the first '=' splits key from value, so 'a=b' is
            // kept whole. The enum is stored as its number, and the role list tolerates a space
            // after a comma. The credential splits at its first colon into 'id' and 'to:ken'. Keys
            // that are not stored, such as Menu_BRGStoreWeb, keep their defaults.
            INIWebEnvironments.SaveINIStrings(new string[] { "LoginExpireMinutes=45", "", "Enter_TFA_Issuer=a=b", "Use_AppBridgeSupportSite=False",
                "AuthType_BRGStoreWeb=" + (int)AuthTypeCode.Sales, "User_Allowes_Role=7, 8", "CallAPI_APICredential=id:to:ken" });
            INIWebEnvironments l_INI = INIWebEnvironments.GetInstance();
            Assert.Equal(45, l_INI.LoginExpireMinutes);
            Assert.Equal("a=b", l_INI.Enter_TFA_Issuer);
            Assert.False(l_INI.Use_AppBridgeSupportSite);
            Assert.Equal(AuthTypeCode.Sales, l_INI.AuthType_BRGStoreWeb);
            Assert.Equal(new int[] { 7, 8 }, l_INI.User_Allowes_Role);
            Assert.Equal("id", l_INI.CallAPI_AccessID);
            Assert.Equal("to:ken", l_INI.CallAPI_Password);
            Assert.Equal("INIStore", l_INI.Menu_BRGStoreWeb);
        }

        [Fact]
        public void GetINIStrings_CreatesStoreWithDefaults_SaveThenReloadShowsNewValues()
        {
            string[] l_Lines = INIWebEnvironments.GetINIStrings();
            Assert.Contains("Menu_NotificationPhoneIncidentList=電話発信状況一覧", l_Lines);
            Assert.Contains("LoginDisableOwnerCDs=", l_Lines);
            // A second call reads back the same lines, so the defaults are written once and then
            // reused.
            Assert.Equal(l_Lines, INIWebEnvironments.GetINIStrings());

            INIWebEnvironments l_INI = INIWebEnvironments.INIInstance;
            INIWebEnvironments.SaveINIStrings(Replace(l_Lines, "LoginErrorBorderCount=3", "LoginErrorBorderCount=5"));
            // Saving does not change the loaded instance; Reload reads the store again and updates
            // that same object in place.
            Assert.Equal(3, l_INI.LoginErrorBorderCount);
            INIWebEnvironments.INIInstance.Reload();
            Assert.Equal(5, l_INI.LoginErrorBorderCount);
        }

        [Fact]
        public void Refresh_LoadsAfterAChangeOnly()
        {
            string[] l_Lines = INIWebEnvironments.GetINIStrings();
            INIWebEnvironments l_INI = INIWebEnvironments.INIInstance;
            CheckServerPort l_Ports = l_INI.EndpointAllowPorts_Http_Intranet;
            l_INI.Refresh();
            // With no change since the last load, Refresh keeps the existing objects, so the very
            // same CheckServerPort instance is returned.
            Assert.Same(l_Ports, l_INI.EndpointAllowPorts_Http_Intranet);

            INIWebEnvironments.SaveINIStrings(Replace(l_Lines, "LoginErrorBorderCount=3", "LoginErrorBorderCount=5"));
            l_INI.Refresh();
            Assert.Equal(5, l_INI.LoginErrorBorderCount);
        }

        [Fact]
        public void MatchLoginDisableOwner_StoredCodesNormalized()
        {
            INIWebEnvironments l_INI = INIWebEnvironments.INIInstance;
            Assert.False(l_INI.MatchLoginDisableOwnerCD("ABC"));
            // The key may repeat, one code per line; each code is trimmed and upper-cased, and the
            // code with a space is dropped, so only ABC and DEF remain, matched either by code or
            // by the ID from Code_OwnerCD.GetID.
            INIWebEnvironments.SaveINIStrings(new string[] { "LoginDisableOwnerCDs= abc ", "LoginDisableOwnerCDs=x y", "LoginDisableOwnerCDs=def" });
            l_INI.Reload();
            Assert.Equal(new string[] { "ABC", "DEF" }, l_INI.LoginDisableOwnerCDs);
            Assert.True(l_INI.MatchLoginDisableOwnerCD("ABC"));
            Assert.False(l_INI.MatchLoginDisableOwnerCD("X Y"));
            Assert.True(l_INI.MatchLoginDisableOwnerID(Code_OwnerCD.GetID("def")));
            Assert.False(l_INI.MatchLoginDisableOwnerID(Code_OwnerCD.GetID("x y")));
        }

        [Theory]
        [InlineData("User_Allowes_Role=1100,x", typeof(FormatException))]
        [InlineData("CallAPI_APICredential=id:", typeof(UserException))]
        public void Load_BadStoredValue_Throws(string inLine, Type inException)
        {
            INIWebEnvironments.SaveINIStrings(new string[] { inLine });
            // Bad stored values are not skipped: a non-numeric role throws FormatException and a
            // credential without a token throws UserException when the instance loads.
            Assert.Throws(inException, () => INIWebEnvironments.GetInstance());
        }

        [Fact]
        public void SaveINIStrings_LineWithoutEquals_ThrowsAndWritesNothing()
        {
            INIWebEnvironments.SaveINIStrings(new string[] { "LoginErrorBorderCount=5" });
            // Every line is checked before any is written, so the earlier store stays intact and
            // the exception message names the bad line.
            UserException l_Exception = Assert.Throws<UserException>(() => INIWebEnvironments.SaveINIStrings(new string[] { "LoginErrorBorderCount=6", "no equals" }));
            Assert.Contains("no equals", l_Exception.Message);
            Assert.Equal(new string[] { "LoginErrorBorderCount=5" }, INIWebEnvironments.GetINIStrings());
        }
    }
}
