/*
 * Unit tests for helpers of the Common library that run without a web host: CSV splitting, owner
 * code normalization, credential parsing, resource-string substitution, URL building and the debug
 * log. Each test calls a static method or a freshly made object directly. Only the log test
 * touches App_Data, and it empties it through TestData.Clear first so the log file holds just its
 * own two entries.
 */
using System;
using System.Collections.Generic;
using System.IO;

using lorrevia.com.Bridge.Common;
using Xunit;

namespace lorrevia.com.Bridge.Tests
{
    public class CommonTests
    {
        [Theory]
        [InlineData("a,\"b,c\",\"d\"\"e\"", CSV.StringStyle.Standard, new string[] { "a", "b,c", "d\"e" })]
        [InlineData(" 1 , \"2\" ", CSV.StringStyle.TrimAndUnquote, new string[] { "1", "2" })]
        [InlineData(" 1 , \"2\" ", CSV.StringStyle.Standard, new string[] { " 1 ", " \"2\" " })]
        [InlineData("", CSV.StringStyle.Standard, new string[] { "" })]
        public void CSV_SplitsOutsideQuotesAndUnquotes(string inCSVString, CSV.StringStyle inStringStyle, string[] inItems)
        {
            // In Standard style a field keeps its spaces and quotes unless it begins with a quote,
            // while TrimAndUnquote trims first and then unquotes; an empty input still yields one
            // empty item rather than none.
            Assert.Equal(inItems, new CSV(inCSVString, inStringStyle).Items);
        }

        [Theory]
        [InlineData(" ab-_9 ", Code_OwnerCD.CheckResultCode.Success, "AB-_9")]
        [InlineData("  ", Code_OwnerCD.CheckResultCode.Empty, "")]
        [InlineData("a.b", Code_OwnerCD.CheckResultCode.InvalidChar, "A.B")]
        public void Code_OwnerCD_Check_All_NormalizesAndChecks(string inOwnerCD, Code_OwnerCD.CheckResultCode inResult, string inNormalized)
        {
            string l_OwnerCD;
            // Check_All both returns a result code and writes the normalized code through out,
            // trimmed and upper-cased as ' ab-_9 ' becomes 'AB-_9'; a dot gives InvalidChar yet
            // still normalizes to 'A.B', and blanks give Empty with an empty string.
            Assert.Equal(inResult, Code_OwnerCD.Check_All(inOwnerCD, out l_OwnerCD));
            Assert.Equal(inNormalized, l_OwnerCD);
        }

        [Theory]
        [InlineData("idtoken")]
        [InlineData(":token")]
        [InlineData("id:")]
        public void APICredential_WithoutTwoParts_Throws(string inCredential)
        {
            // An empty id or an empty token on either side of the colon counts as missing, just as
            // a missing colon does.
            Assert.Throws<UserException>(() => new APICredential(inCredential));
        }

        [Fact]
        public void INIResource_ReplacesOnlyResourceCodes()
        {
            // Only %Page_Default% is a known resource code here; the %OwnerCD% inside its text is
            // left as it is, as is the unknown %Unknown%.
            Assert.Equal("Owner %OwnerCD% / %Unknown%", INIResource.ReplaceResourceString("%Page_Default% / %Unknown%"));
        }

        [Fact]
        public void WebFormBase_GetURL_EncodesArguments()
        {
            WebFormBase l_Page = new WebFormBase();
            // Keys and values are URL-encoded, with a space as '+' and '&' as %26, and a null
            // value gives nothing after '='; with no arguments no '?' is appended.
            Assert.Equal("P.aspx?a+b=x%26y&n=", l_Page.GetURL("P.aspx", new Dictionary<string, string> { { "a b", "x&y" }, { "n", null } }));
            Assert.Equal("P.aspx", l_Page.GetURL("P.aspx", new Dictionary<string, string>()));
        }

        [Fact]
        public void BRGLogWriter_AppendsTimeStampedExceptionMessages()
        {
            TestData.Clear();
            BRGLogWriter.FirstBRGLogWriter.WriteLogDebugMessage(UserException.GetExceptionMessage(new Exception("outer", new UserException("inner"))));
            BRGLogWriter.FirstBRGLogWriter.WriteLogDebugMessage("second");
            string l_Log = File.ReadAllText(Path.Combine(BRGEnvironments.AppDataPath, "BRGLog.log"));
            // The first entry must start the file with a millisecond timestamp and the outer
            // exception's type name, with its message on the next line; the inner exception
            // follows with its own full type name and message.
            Assert.Matches(@"^\d{4}/\d\d/\d\d \d\d:\d\d:\d\d\.\d{3} System.Exception\r?\nouter\r?\n", l_Log);
            Assert.Contains("lorrevia.com.Bridge.Common.UserException" + Environment.NewLine + "inner", l_Log);
            Assert.Contains(" second" + Environment.NewLine, l_Log);
        }
    }
}
