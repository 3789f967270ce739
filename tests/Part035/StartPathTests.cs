using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The application's own web root served by the IIS stand-in, its DBServer pointed at a SQL Server stand-in of its
    // own (fresh database from web/App_Data), as start-web.sh runs them.
    public class WebAppFixture : IDisposable
    {
        public readonly SqlServerFixture Sql = new SqlServerFixture();
        public readonly string Source;
        public readonly WebHostFixture Host;

        public WebAppFixture()
        {
            Source = Path.Combine(Path.GetTempPath(), "webapp-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(WebHostFixture.RepoRoot, "web"), Source);
            string config = Path.Combine(Source, "web.config");
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "key=\"DBServer\" value=\"[^\"]*\"", "key=\"DBServer\" value=\"" + Sql.Server + "\""));
            File.WriteAllText(Path.Combine(Source, "gLog.txt"), ""); // the application logs its start when the file is there
            Host = new Root(Source);
        }

        public class Root : WebHostFixture
        {
            public Root(string source) : base(source) { }
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        // A browser that is signed in (the login page made admin/admin on the first visit).
        public Browser SignedIn()
        {
            var browser = new Browser();
            browser.DownloadString(Host.Url("/Default.aspx"));
            Assert.StartsWith("79~~Success~", browser.PostForm(Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=admin&PassWd=admin&_=1"));
            return browser;
        }

        public void Dispose()
        {
            Host.Dispose();
            Sql.Dispose();
            try { Directory.Delete(Source, true); } catch (IOException) { }
        }
    }

    public class StartPathTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public StartPathTests(WebAppFixture app) { this.app = app; }

        [Fact]
        public void ApplicationStartRunsAndLeavesWebConfigAsItIsOnTheSecondStart()
        {
            string config = WebHostFixture.WithCompiledPages(File.ReadAllText(Path.Combine(app.Source, "web.config")));
            new Browser().DownloadString(app.Host.Url("/Default.aspx"));
            // COV2_Global's Application_Start (SoltaLio.Common.ApplicationStart) found the common database, loaded the
            // database list (usp_co_db_CalriMexV2) and wrote the update settings file.
            string log = File.ReadAllText(Path.Combine(app.Host.Root, "gLog.txt"));
            Assert.Contains("APP Start", log);
            Assert.Contains("DB Name seted", log);
            Assert.True(File.Exists(Path.Combine(app.Host.Root, "WebUpdate.xml")), app.Host.Log);
            Assert.Equal(config, File.ReadAllText(Path.Combine(app.Host.Root, "web.config")));

            using (var second = new WebAppFixture.Root(app.Host.Root))
            {
                File.Delete(Path.Combine(second.Root, "WebUpdate.xml"));
                Assert.Contains("login_name", new Browser().DownloadString(second.Url("/Default.aspx")));
                Assert.True(File.Exists(Path.Combine(second.Root, "WebUpdate.xml")), second.Log);
                Assert.Equal(config, File.ReadAllText(Path.Combine(second.Root, "web.config")));
            }
        }

        [Fact]
        public void DefaultPageRendersTheLogin()
        {
            string page = new Browser().DownloadString(app.Host.Url("/Default.aspx"));
            Assert.Contains("id=\"login_name\"", page);
            Assert.Contains("CalriMex/frmValidateUserIDBelvanex.aspx", page);
            Assert.DoesNotContain("id=\"LblTopic\"", page);
        }

        [Fact]
        public void LoginCheckAnswersSuccessOnlyForTheRightPassword()
        {
            var browser = new Browser();
            browser.DownloadString(app.Host.Url("/Default.aspx"));
            Assert.Equal("02~~Invalid User Name or Password!", browser.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=admin&PassWd=wrong&_=1"));
            Assert.Equal("02~~Invalid User Name or Password!", browser.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=&PassWd=admin&_=1"));
            Assert.Equal("08~~Not Supported", browser.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=admin&_=1"));
            // The user id and password are read from the posted form, not from the address.
            Assert.Equal("09~~Not Supported", browser.DownloadString(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx?UserId=admin&PassWd=admin&_=1")));
            // No CMS account is set up yet: the user is sent to its setup first.
            Assert.Equal("79~~Success~Master/Forms/CMSSetup.aspx?frpg=def", browser.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=admin&PassWd=admin&_=1"));
        }

        [Fact]
        public void LoginCheckRefusesDeactivatedAndExpiredAccounts()
        {
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO tblUsers (username, password, FirstName, UserLevel, ParentId, IsActive, ExpiryDateTime) VALUES (@n, @p, @n, 2, 1, @a, @e)", con);
                foreach (var user in new[] { new object[] { "off", 0, DateTime.Now.AddDays(30) }, new object[] { "old", 1, DateTime.Now.AddDays(-1) } })
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@n", user[0]);
                    cmd.Parameters.AddWithValue("@p", CalriMex.OfficeUserLocal.Encrypt("pw"));
                    cmd.Parameters.AddWithValue("@a", user[1]);
                    cmd.Parameters.AddWithValue("@e", user[2]);
                    cmd.ExecuteNonQuery();
                }
            }
            var browser = new Browser();
            Assert.StartsWith("07~~", browser.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=off&PassWd=pw&_=1"));
            Assert.StartsWith("06~~", browser.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=old&PassWd=pw&_=1"));
        }

        [Fact]
        public void SwitchboardAfterLoginListsTheModules()
        {
            var browser = app.SignedIn();
            // With no licence installed (demo) the CMS setup may be skipped; the switchboard leads to the new one.
            string page = browser.DownloadString(app.Host.Url("/Master/Forms/frmSwitchBoard.aspx"));
            Assert.EndsWith("/CalriMexV2/switchboard.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("<a href=\"partyselection.aspx?swId=1\">TAX</a>", page);
            Assert.Contains("<a href=\"partyselection.aspx?swId=2\">TDS</a>", page);
        }

        // A module from the switchboard, then a party picked on partyselection.aspx through its script's calls (the list,
        // the party's check), lands on the module's page for the party.
        [Fact]
        public void PartyPickedFromTheSwitchboardsModuleOpensTheModulesPage()
        {
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new System.Data.SqlClient.SqlCommand("INSERT INTO pmnam (codeno, name, statu) VALUES ('PS01', 'Picked One', '01')", con).ExecuteNonQuery();
            }
            var browser = app.SignedIn();
            string[] answer = browser.DownloadString(app.Host.Url("/CalriMexV2/frmswitchboardreturnstr.aspx?sessionSoftware=Departmental Letter&buttontext=Departmental Letter")).Split('#');
            Assert.Equal("1", answer[0]);
            string page = browser.DownloadString(app.Host.Url("/CalriMexV2/" + answer[1].Substring("../CalriMexV2/".Length)));
            Assert.Contains("SetSoftware(999,1)", page);
            string from = Regex.Match(page, "name=\"hdnFrom\" value=\"([^\"]*)\"").Groups[1].Value;
            Assert.Equal("~/DepartmentalLetter/DefaultDL.aspx", from);
            Assert.Contains("xsl:stylesheet", browser.DownloadString(app.Host.Url("/CalriMexV2/selectparty_xslt.xml")));
            Assert.Contains("<c>PS01</c>", browser.DownloadString(app.Host.Url("/CalriMexV2/FrmSelectPartyXML.aspx?swid=999")));
            var party = Newtonsoft.Json.Linq.JObject.Parse(browser.DownloadString(app.Host.Url("/CalriMexV2/AjaxV2.aspx?Action=4&swId=999&CodeNo=PS01")))["CodeSelect"];
            Assert.Equal(1, (int)party["EX"]);
            Assert.Equal(0, (int)party["PA"]);
            Assert.Contains("Picked One", browser.DownloadString(app.Host.Url(from.Substring(1) + "?CodeNo=PS01&RefCodeNo=PS01")));
        }

        [Fact]
        public void OtherLoginSignsInAndOpensTheSwitchboard()
        {
            var browser = new Browser { FollowRedirects = false };
            browser.DownloadString(app.Host.Url("/Default.aspx"));
            string form = browser.DownloadString(app.Host.Url("/CalriMex/Default.aspx"));
            var post = new NameValueCollection { { "txtUsername", "admin" }, { "txtPassword", "wrong" }, { "btnSignIn", "Sign In" } };
            foreach (string hidden in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
                post[hidden] = WebUtility.HtmlDecode(Regex.Match(form, "id=\"" + hidden + "\" value=\"([^\"]*)\"").Groups[1].Value);
            Assert.Contains("Invalid User Name or Password!", Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url("/CalriMex/Default.aspx"), post)));
            post["txtPassword"] = "admin";
            browser.UploadValues(app.Host.Url("/CalriMex/Default.aspx"), post);
            Assert.Equal(HttpStatusCode.Found, browser.LastResponse.StatusCode);
            Assert.Equal("/Master/Forms/frmSwitchBoard.aspx", browser.LastResponse.Headers["Location"]);
        }

        [Theory]
        [InlineData("/Master/Forms/frmSwitchBoard.aspx")]
        [InlineData("/CalriMexV2/switchboard.aspx")]
        public void PageWithoutSessionRedirectsToTheLogin(string page)
        {
            var browser = new Browser { FollowRedirects = false };
            browser.DownloadString(app.Host.Url(page));
            Assert.Equal(HttpStatusCode.Found, browser.LastResponse.StatusCode);
            Assert.Equal("/Default.aspx", browser.LastResponse.Headers["Location"]);
        }

        [Fact]
        public void LogoutEndsTheSession()
        {
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/CalriMex/logout.aspx"));
            browser.FollowRedirects = false;
            browser.DownloadString(app.Host.Url("/Master/Forms/frmSwitchBoard.aspx"));
            Assert.Equal("/Default.aspx", browser.LastResponse.Headers["Location"]);
        }
    }
}
