/*
 * Test scaffolding shared by the other test classes. TestData resets App_Data and the settings
 * singleton. SiteHost builds a copy of the site and hosts it in its own application domain through
 * System.Web.Hosting, so tests can send GET requests in process and read back the status, headers
 * and body. LinkPage is one of the pages placed in that copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

using lorrevia.com.Bridge.Common;

// Every test shares App_Data and the settings singleton.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace lorrevia.com.Bridge.Tests
{
    public static class TestData
    {
        /// <summary>
        /// Empties App_Data and forgets the settings singleton, as at a first start.
        /// </summary>
        public static void Clear()
        {
            if (Directory.Exists(BRGEnvironments.AppDataPath))
            {
                Directory.Delete(BRGEnvironments.AppDataPath, true);
            }
            // Reflection clears the private static field, so the next access to the settings loads
            // them anew from the empty store.
            typeof(INIWebEnvironments).GetField("s_INIWebEnvironments", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }

    /// <summary>
    /// The site (src/web.config, Default.aspx, CError, bin) copied with the tests' own pages into a
    /// folder beside the tests, served in process by System.Web.Hosting, one site for all tests.
    /// </summary>
    public class SiteHost : MarshalByRefObject
    {
        private static SiteHost s_SiteHost;

        public static SiteHost Site
        {
            get
            {
                if (s_SiteHost == null)
                {
                    string l_Source = AppDomain.CurrentDomain.BaseDirectory;
                    // Walks up from the test output folder to the first parent that holds
                    // src/web.config, so the tests must run somewhere beneath that source tree.
                    while (!File.Exists(Path.Combine(l_Source, "src", "web.config")))
                    {
                        l_Source = Path.GetDirectoryName(l_Source.TrimEnd(Path.DirectorySeparatorChar));
                    }
                    l_Source = Path.Combine(l_Source, "src");
                    string l_Site = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
                    if (Directory.Exists(l_Site))
                    {
                        // The copy is rebuilt from scratch on first use in each test run, so pages
                        // left from an earlier run do not linger.
                        Directory.Delete(l_Site, true);
                    }
                    Directory.CreateDirectory(Path.Combine(l_Site, "bin"));
                    Directory.CreateDirectory(Path.Combine(l_Site, "CError"));
                    foreach (string l_File in new string[] { "web.config", "Default.aspx", Path.Combine("CError", "400Error.html"), Path.Combine("bin", "lorrevia.com.Bridge.dll") })
                    {
                        File.Copy(Path.Combine(l_Source, l_File), Path.Combine(l_Site, l_File));
                    }
                    // The test assembly goes into bin as well, so the hosted site can load
                    // LinkPage and SiteHost itself.
                    File.Copy(typeof(SiteHost).Assembly.Location, Path.Combine(l_Site, "bin", Path.GetFileName(typeof(SiteHost).Assembly.Location)));
                    // Headers.aspx sets both X-Powered-By and X-Kept, so a test can check that the
                    // site removes the first and keeps the second.
                    File.WriteAllText(Path.Combine(l_Site, "Headers.aspx"), "<%@ Page Language=\"C#\" %><% Response.AppendHeader(\"X-Powered-By\", \"Test\"); Response.AppendHeader(\"X-Kept\", \"Kept\"); %>headers");
                    File.WriteAllText(Path.Combine(l_Site, "Link.aspx"), "<%@ Page Language=\"C#\" Inherits=\"lorrevia.com.Bridge.Tests.LinkPage\" %>");
                    // CreateApplicationHost creates the object in the site's own application
                    // domain and returns a proxy, which is why SiteHost derives from
                    // MarshalByRefObject.
                    s_SiteHost = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", l_Site);
                }
                return s_SiteHost;
            }
        }

        public override object InitializeLifetimeService()
        {
            // Returning null keeps the remoting lease from expiring, so the cached proxy stays
            // usable for the whole test run.
            return null;
        }

        /// <summary>
        /// One GET request: the status, the response headers as "Name: value" lines, a blank line, the body.
        /// </summary>
        public string Get(string inPage, string inQuery)
        {
            StringWriter l_Body = new StringWriter();
            RecordingWorkerRequest l_Request = new RecordingWorkerRequest(inPage, inQuery, l_Body);
            HttpRuntime.ProcessRequest(l_Request);
            // ProcessRequest may finish the request on another thread, so waiting up to 60 seconds
            // for EndOfRequest ensures the status, headers and body are complete before they are
            // read.
            l_Request.Ended.WaitOne(TimeSpan.FromSeconds(60));
            return l_Request.Status + "\n" + l_Request.Headers + "\n" + l_Body;
        }

        private class RecordingWorkerRequest : SimpleWorkerRequest
        {
            public int Status;
            public StringBuilder Headers = new StringBuilder();
            public ManualResetEvent Ended = new ManualResetEvent(false);

            public RecordingWorkerRequest(string inPage, string inQuery, TextWriter inOutput)
                : base(inPage, inQuery, inOutput)
            {
            }

            public override void SendStatus(int inStatusCode, string inStatusDescription)
            {
                this.Status = inStatusCode;
            }

            public override void SendKnownResponseHeader(int inIndex, string inValue)
            {
                // Known headers arrive as an index; the base class turns it into the header name,
                // so both kinds of header read alike in the result.
                this.Headers.Append(GetKnownResponseHeaderName(inIndex) + ": " + inValue + "\n");
            }

            public override void SendUnknownResponseHeader(string inName, string inValue)
            {
                this.Headers.Append(inName + ": " + inValue + "\n");
            }

            public override void EndOfRequest()
            {
                base.EndOfRequest();
                this.Ended.Set();
            }
        }
    }

    /// <summary>
    /// A page of the tests' own: its link to Default.aspx, carrying the arguments a and b.
    /// </summary>
    public class LinkPage : WebFormBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Declares Default.aspx with the required arguments a and b and the CSS class x; the
            // argument values are taken from the current request's query string.
            PageInfo l_PageInfo = new PageInfo(this, "Default.aspx", new string[] { "a", "b" }, new string[0], "x");
            // The dictionary fills %OwnerCD% in the link text, which the link HTML-encodes, while
            // PageResourceName is written as stored, placeholder included.
            this.Response.Write(l_PageInfo.PageResourceName + "|" + l_PageInfo.GetHyperLink(this, new Dictionary<string, string> { { "%OwnerCD%", "<me>" } }));
        }
    }
}
