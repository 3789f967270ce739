using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Threading;
using Tests.Part035;
using Xunit;

namespace Tests.Part024
{
    /// <summary>The web application served by a host started with no X display (DISPLAY unset while it starts).</summary>
    public class NoDisplayWebApp : IDisposable
    {
        public readonly WebAppFixture App;

        public NoDisplayWebApp()
        {
            string display = Environment.GetEnvironmentVariable("DISPLAY");
            Environment.SetEnvironmentVariable("DISPLAY", null);
            try { App = new WebAppFixture(); }
            finally { Environment.SetEnvironmentVariable("DISPLAY", display); }
        }

        public void Dispose() { App.Dispose(); }
    }

    /// <summary>035's ChangeCodeEx (Action=ChangeByWin) starts ~/PelriTo.exe -ch, which the build puts in the web root: the
    /// party code change runs there with no display, and the page's log action reads its log.</summary>
    public class ChangeCodeByWinTests : IClassFixture<NoDisplayWebApp>
    {
        readonly WebAppFixture app;

        public ChangeCodeByWinTests(NoDisplayWebApp web) { app = web.App; }

        object Scalar(string text)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(text, con).ExecuteScalar();
            }
        }

        [Fact]
        public void CodeChangeByTheUtilityRunsPelriToWithNoDisplay()
        {
            string cfg = Path.Combine(app.Host.Root, "PelriTo.exe.config");
            File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("127.0.0.1,14330", app.Sql.Server));
            Scalar("INSERT INTO pmnam (codeno, RefCodeNo, name, statu) VALUES ('W001', 'W001', 'Window Free Traders', '3')");
            var browser = app.SignedIn();
            string xml = "<NewDataSet><Table><UserId>1</UserId><TMPLApplicable>false</TMPLApplicable><SoftType>OFFLINE</SoftType></Table>" +
                "<Table1><OldCode>W001</OldCode><NewCode>W002</NewCode></Table1></NewDataSet>";
            Uri page = app.Host.Url("/Master/Forms/ChangeCodeEx.aspx");

            Assert.Equal("1", Encoding.UTF8.GetString(browser.UploadValues(page, new NameValueCollection {
                { "Action", "ChangeByWin" }, { "xmlData", Convert.ToBase64String(Encoding.ASCII.GetBytes(xml)) } })));

            string log = "";
            for (int i = 0; i < 600 && !log.Contains("Process complete"); i++)
            {
                log = browser.DownloadString(new Uri(page + "?Action=log"));
                if (!log.Contains("Process complete")) Thread.Sleep(100);
            }
            Assert.Contains("W001 -> W002", log);
            Assert.Contains("Success", log);
            Assert.Equal("W002", Scalar("SELECT codeno FROM pmnam WHERE name = 'Window Free Traders'"));
        }
    }
}
