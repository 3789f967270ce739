using System;
using System.Collections.Specialized;
using Tests.Web;
using Xunit;

namespace Tests.Part009
{
    // 009's controls on a page of the web root (tests/Part009/root/Controls009.aspx), rendered and posted back through the host.
    [Collection("SqlServer")]
    public class ControlsTests : IDisposable
    {
        readonly AppHost host;

        public ControlsTests(SqlServerFixture sql) { host = new AppHost(sql.Server, "tests/Part009/root"); }

        public void Dispose() { host.Dispose(); }

        [Fact]
        public void PartySearchListsPartiesAndOkPicksTheSelectedOne()
        {
            var browser = new Browser();
            string html = browser.DownloadString(host.Url("/Controls009.aspx"));
            // listed in name order (DefaultSortIndex 1), with the search box and the script that picks rows
            Assert.True(html.IndexOf("Anand Stores") < html.IndexOf("Mehta Traders"), html);
            Assert.Contains("sR_U(this,0)", html);
            Assert.Contains("Search By :Name", html);
            // the browser's pick (hidden field HSV) comes back to the OK handler
            string reply = host.PostBack(browser, "/Controls009.aspx", html, new NameValueCollection { { "Parties$HSV", "P001" }, { "Parties$BtOK", "OK" } });
            Assert.Contains("picked=P001", reply);
            // the grid is kept in view state: the list is there again after the post
            Assert.Contains("Mehta Traders", reply);
        }

        [Fact]
        public void InputControlsPostBackTheirValues()
        {
            var browser = new Browser();
            string html = browser.DownloadString(host.Url("/Controls009.aspx"));
            Assert.Contains("checkKey(&#39;Acl&#39;)", html);
            Assert.Contains("ExecNumUp(10,", html);
            string reply = host.PostBack(browser, "/Controls009.aspx", html, new NameValueCollection {
                { "LGControlsHdnField", "Other=1|;Auto=P002|;" }, { "Auto", "Mehta" },
                { "Names$tDt", "Anand Stores" }, { "Names$hVl", "P001" } });
            Assert.Contains("auto=P002 names=P001", reply);
            Assert.Contains("value=\"Mehta\"", reply);
        }

        [Fact]
        public void ScriptsTheControlsAskForAreServed()
        {
            string html = new Browser().DownloadString(host.Url("/Controls009.aspx"));
            var urls = System.Text.RegularExpressions.Regex.Matches(html, "src=\"(/WebResource.axd[^\"]*)\"");
            string all = "";
            foreach (System.Text.RegularExpressions.Match m in urls)
                all += new Browser().DownloadString(host.Url(System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)));
            foreach (string fn in new[] { "function sR_U", "function LGControls_selectItem", "function ExecNumUp", "function SetPosition" })
                Assert.Contains(fn, all);
        }
    }
}
