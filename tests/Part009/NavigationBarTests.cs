using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text.RegularExpressions;
using Tests.Web;
using Xunit;

namespace Tests.Part009
{
    // The module bar on a page (tests/Part009/root/Nav009.aspx): a link moves the current party into another module.
    [Collection("SqlServer")]
    public class NavigationBarTests : IDisposable
    {
        readonly SqlServerFixture sql;
        readonly AppHost host;

        public NavigationBarTests(SqlServerFixture sql)
        {
            this.sql = sql;
            host = new AppHost(sql.Server, "tests/Part009/root");
        }

        public void Dispose() { host.Dispose(); }

        [Fact]
        public void LinkMarksThePartyAndOpensItInTheOtherModule()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("DELETE FROM pmnam WHERE codeno = 'P009'; INSERT INTO pmnam (codeno, name) VALUES ('P009', 'Rao & Sons')", con).ExecuteNonQuery();
                var browser = new Browser { FollowRedirects = false };
                string html = browser.DownloadString(host.Url("/Nav009.aspx"));
                Assert.DoesNotContain(">Tax<", html);
                Assert.Contains(">Tds (24)<", html);
                string target = Regex.Match(html, "__doPostBack\\(&#39;([^&]*)&#39;,&#39;&#39;\\)\"[^>]*>Tds \\(24\\)<").Groups[1].Value;
                host.PostBack(browser, "/Nav009.aspx", html, new NameValueCollection { { "__EVENTTARGET", target }, { "__EVENTARGUMENT", "" } });
                Assert.Equal(HttpStatusCode.Found, browser.LastResponse.StatusCode);
                Assert.Equal("/TDS/Form24/Home_Form24.aspx?CodeNo=P009&RefCodeNo=P009", browser.LastResponse.Headers["Location"]);
                Assert.Equal(true, new SqlCommand("SELECT tds FROM pmnam WHERE codeno = 'P009'", con).ExecuteScalar());
                Assert.Equal(DBNull.Value, new SqlCommand("SELECT tax FROM pmnam WHERE codeno = 'P009'", con).ExecuteScalar());
            }
        }
    }
}
