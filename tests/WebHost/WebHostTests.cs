using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using Xunit;

namespace Tests.WebHost
{
    // Serves tests/WebHost/root: Echo.aspx (inline code, no code-behind), a style sheet, and sub/Default.aspx.
    public class TestRootFixture : WebHostFixture
    {
        public TestRootFixture() : base(Path.Combine(RepoRoot, "tests", "WebHost", "root")) { }
    }

    public class WebHostTests : IClassFixture<TestRootFixture>
    {
        readonly TestRootFixture host;

        public WebHostTests(TestRootFixture host) { this.host = host; }

        [Fact]
        public void GetRendersPageWithQueryString()
        {
            Assert.Contains("GET x=1 ", new Browser().DownloadString(host.Url("/Echo.aspx?x=1")));
            Assert.Contains("GET x=2 ", new Browser().DownloadString(host.Url("/sub/?x=2")));
        }

        [Fact]
        public void PostedFormValueReachesPage()
        {
            byte[] reply = new Browser().UploadValues(host.Url("/Echo.aspx"), new NameValueCollection { { "v", "a b&c" } });
            Assert.Contains("POST x= v=a b&amp;c ", System.Text.Encoding.UTF8.GetString(reply));
        }

        [Fact]
        public void SessionSurvivesBetweenRequestsThroughCookie()
        {
            var browser = new Browser();
            browser.DownloadString(host.Url("/Echo.aspx?keep=42"));
            Assert.Contains("session=42 ", browser.DownloadString(host.Url("/Echo.aspx")));
            Assert.Contains("session= ", new Browser().DownloadString(host.Url("/Echo.aspx")));
        }

        [Fact]
        public void RedirectAnswers302WithLocation()
        {
            var browser = new Browser { FollowRedirects = false };
            browser.DownloadString(host.Url("/Echo.aspx?go=1"));
            Assert.Equal(HttpStatusCode.Found, browser.LastResponse.StatusCode);
            Assert.Equal("/Echo.aspx?x=moved", browser.LastResponse.Headers["Location"]);
        }

        [Fact]
        public void UploadedFileReachesPage()
        {
            string file = Path.Combine(host.Root, "upload.txt");
            File.WriteAllText(file, "hello");
            byte[] reply = new Browser().UploadFile(host.Url("/Echo.aspx"), file);
            Assert.Contains("file=upload.txt:hello", System.Text.Encoding.UTF8.GetString(reply));
        }

        [Fact]
        public void StaticFileIsServedAndMissingOneIs404()
        {
            var browser = new Browser();
            Assert.Equal("body { color: black; }\n", browser.DownloadString(host.Url("/SITE.css")));
            Assert.Equal("text/css", browser.LastResponse.ContentType);
            var e = Assert.Throws<WebException>(() => browser.DownloadString(host.Url("/missing.css")));
            Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)e.Response).StatusCode);
        }
    }
}

namespace Tests.WebHost
{
    // The application's own web root (with its database, as start-web.sh runs it): web.config forbids the log and xml
    // files that the application writes.
    public class WebRootTests : IClassFixture<Tests.Part035.WebAppFixture>
    {
        readonly WebHostFixture host;

        public WebRootTests(Tests.Part035.WebAppFixture app) { host = app.Host; }

        [Theory]
        [InlineData("gLog.txt")]
        [InlineData("WebUpdate.xml")]
        [InlineData("CalriMexV2/cmsdt.log")]
        public void LogAndXmlFilesAreForbidden(string file)
        {
            File.WriteAllText(Path.Combine(host.Root, file), "secret");
            var e = Assert.Throws<WebException>(() => new Browser().DownloadString(host.Url("/" + file)));
            Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)e.Response).StatusCode);
        }
    }
}
