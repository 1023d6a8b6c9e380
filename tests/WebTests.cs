/*
 * End-to-end tests that send GET requests to the hosted copy of the site and check the raw text
 * that SiteHost.Get returns: the status on the first line, then the headers, then the body.
 */
using Xunit;

namespace lorrevia.com.Bridge.Tests
{
    public class WebTests
    {
        [Fact]
        public void RemoveHeader_StripsXPoweredBy_KeepsOtherHeaders()
        {
            string l_Response = SiteHost.Site.Get("Headers.aspx", "");
            Assert.StartsWith("200\n", l_Response);
            Assert.Contains("X-Kept: Kept\n", l_Response);
            Assert.DoesNotContain("X-Powered-By", l_Response);
        }

        [Fact]
        public void PageInfo_GetHyperLink_FillsTextAndCarriesArguments()
        {
            string l_Response = SiteHost.Site.Get("Link.aspx", "a=1&b=2");
            // Both a and b are carried from the query string into the link, and '<me>' is
            // HTML-encoded in the link text.
            Assert.EndsWith("\nOwner %OwnerCD%|<a class=\"x\" href=\"Default.aspx?a=1&b=2\">Owner &lt;me&gt;</a>", l_Response);
        }

        [Fact]
        public void PageInfo_MissingArgument_RedirectsToBadRequest()
        {
            string l_Response = SiteHost.Site.Get("Link.aspx", "a=1");
            // Without b the page redirects to the static 400 page instead of rendering.
            Assert.StartsWith("302\n", l_Response);
            Assert.Contains("Location: /CError/400Error.html\n", l_Response);
        }

        [Fact]
        public void Default_ShowsHeadingLinkAndCheckURLResult()
        {
            string l_Response = SiteHost.Site.Get("Default.aspx", "owner=abc&url=http://localhost/");
            Assert.Contains("<h1><a  href=\"Default.aspx?owner=abc\">Owner abc</a></h1>", l_Response);
            Assert.Contains("CheckURL http://localhost/: IPTypeError", l_Response);
        }
    }
}
