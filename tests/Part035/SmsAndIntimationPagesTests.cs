using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Tests.Part035
{
    // The web application with an SMS gateway of its own (a listener on this machine, web.config's SMSGatewayUrl).
    public class SmsAppFixture : WebAppFixture, IDisposable
    {
        readonly HttpListener gateway = new HttpListener();
        public readonly List<NameValueCollection> Calls = new List<NameValueCollection>();

        public SmsAppFixture()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            gateway.Prefixes.Add("http://127.0.0.1:" + port + "/sms/");
            gateway.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            string config = Path.Combine(Host.Root, "web.config");
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "key=\"SMSGatewayUrl\" value=\"[^\"]*\"",
                "key=\"SMSGatewayUrl\" value=\"http://127.0.0.1:" + port + "/sms/\""));
        }

        bool accountSaved;

        // Signed in, with the office's CMS account saved through its setup page (once).
        public Browser SignedInWithAccount()
        {
            var browser = SignedIn();
            if (accountSaved) return browser;
            accountSaved = true;
            var url = Host.Url("/Master/Forms/CMSSetup.aspx?frpg=def");
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(browser.DownloadString(url), "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            string[] pairs = { "txtUsName", "office1", "txtBelvanex", "secret", "txtEmail", "a@b.example", "txtCMobile", "9800000000",
                "txtPhoneNo", "", "txtSupportWebAddress", "", "rblWebUpdate", "1", "ddlWeekDay", "3", "btnSave", "Save" };
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            browser.FollowRedirects = false;
            browser.UploadValues(url, post);
            browser.FollowRedirects = true;
            return browser;
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    var ctx = gateway.GetContext();
                    var q = ctx.Request.QueryString;
                    lock (Calls) Calls.Add(new NameValueCollection(q));
                    string reply = q["user"] != "office1" || q["password"] != "secret" ? "invalid"
                        : q["action"] == "validate" ? "success" : q["action"] == "checkcredit" ? "25" : "SMS sent";
                    byte[] b = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }
            catch (HttpListenerException) { }
            catch (ObjectDisposedException) { }
        }

        public new void Dispose()
        {
            gateway.Close();
            base.Dispose();
        }
    }

    public class SmsGatewayTests : IClassFixture<SmsAppFixture>
    {
        readonly SmsAppFixture app;
        readonly Browser browser;

        public SmsGatewayTests(SmsAppFixture app) { this.app = app; browser = app.SignedInWithAccount(); }

        string Post(Uri url, string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return Encoding.UTF8.GetString(browser.UploadValues(url, post));
        }

        [Fact]
        public void InstantSmsGoesToTheGatewayForAllTheNumbersWithTheOfficesAccount()
        {
            var url = app.Host.Url("/Master/SMSManager/InstantSMS.aspx");
            string page = Post(url, browser.DownloadString(url), "TxtMobileNos", "9800000001,9800000002", "TxtSMS", "Your return is filed", "BttnSend", "Send");
            Assert.Contains("alert('SMS sent')", page);
            NameValueCollection sent;
            lock (app.Calls) sent = app.Calls.Find(c => c["action"] == "sendsms" && c["msg"] == "Your return is filed");
            Assert.Equal("9800000001,9800000002", sent["mob"]);
        }

        // SMS management's Send SMS, in Chromium: the Instant SMS page in a window of its own, the SMS sent from there.
        [Fact]
        public void SmsManagementsSendSmsOpensInstantSmsWhichSendsIt()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/Master/SMSManager/SMSManagement.aspx");
                var before = c.Driver.WindowHandles;
                c.Click("#LnkSendSMS");
                c.SwitchToNewWindow(before);
                c.WaitForPage("/Master/SMSManager/InstantSMS.aspx");
                c.Type("#TxtMobileNos", "9800000003");
                c.Type("#TxtSMS", "Your audit is due");
                c.Click("#BttnSend");
                Assert.Equal("SMS sent", c.Alert());
            }
            lock (app.Calls) Assert.Contains(app.Calls, s => s["action"] == "sendsms" && s["mob"] == "9800000003" && s["msg"] == "Your audit is due");
        }

        [Fact]
        public void SmsManagementShowsTheCreditTheGatewayGives()
        {
            var url = app.Host.Url("/Master/SMSManager/SMSManagement.aspx");
            string page = browser.DownloadString(url);
            Assert.Contains("User ID : office1", page);
            page = Post(url, page, "BttnGetCredit", "Get Credit");
            Assert.Contains("<span id=\"spnCredit\">25</span>", page);
        }
    }
}

namespace Tests.Part035
{
    public static class StartedProgram
    {
        // Ends the program started from the given file (found by its command line) and says whether one was running.
        public static bool Stop(string exe)
        {
            for (int i = 0; i < 50; i++)
            {
                foreach (string dir in Directory.GetDirectories("/proc"))
                {
                    int pid;
                    if (!int.TryParse(Path.GetFileName(dir), out pid)) continue;
                    string cmd;
                    try { cmd = File.ReadAllText(Path.Combine(dir, "cmdline")); } catch (IOException) { continue; } catch (UnauthorizedAccessException) { continue; }
                    if (!cmd.Contains(exe)) continue;
                    try { System.Diagnostics.Process.GetProcessById(pid).Kill(); } catch (ArgumentException) { } catch (InvalidOperationException) { }
                    return true;
                }
                Thread.Sleep(100);
            }
            return false;
        }
    }
}

namespace Tests.Part035
{
    public class IntimationPagesTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public IntimationPagesTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        void Exec(string db, string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            using (var cmd = new SqlCommand(sql, con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void IntimationPageListsTheIntimationsOfTheYearChosenWithTheirAction()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, tax) VALUES ('I001', 'Indra Rao', 1)");
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr, PanNo, TaxClaimed, TaxAllowed, ActionCode, IntimationDate, Archive) " +
                "VALUES ('I001', 2023, 'CPC/2324/A1/1001', 'ITR-1', 'ABCPR1234K', 5000, 4200, 2, '2023-09-14', 1), " +
                "('I001', 2022, 'CPC/2223/A1/0999', 'ITR-1', 'ABCPR1234K', 100, 100, 0, '2022-08-01', 1)");
            string page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Intimation4.aspx"));
            Assert.Contains("Indra Rao", page);
            Assert.Contains("CPC/2324/A1/1001", page);
            Assert.DoesNotContain("CPC/2223/A1/0999", page); // another year
            Assert.Contains("14/09/2023", page);
            Assert.Contains("<option selected=\"selected\" value=\"2\">Rectification</option>", page);
        }

        [Fact]
        public void SecondIntimationPageShowsWhatWasDoneAboutAnIntimationAgreedTo()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, tax) VALUES ('I002', 'Ila Shah', 1)");
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr, ActionCode, ActionDate) " +
                "VALUES ('I002', 2023, 'CPC/2324/B2/2002', 'ITR-2', 1, '2023-10-05')");
            string page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Intimation2.aspx"));
            Assert.Contains("Ila Shah", page);
            Assert.Contains("05/10/2023", page);
            Assert.Matches("<div id=\"[^\"]*DivActionDone[^>]*display:block", page); // an intimation agreed to shows what was done
        }

        // An intimation with no CPC reference, mailed from the second intimation page, goes to the mail's compose page.
        [Fact]
        public void IntimationWithNoCpcReferenceIsMailedFromTheSecondPage()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, tax) VALUES ('I004', 'Uma Nair', 1)");
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, Itr, ActionCode, Int143Data) VALUES ('I004', 2023, 'ITR-1', 1, 0x255044462D)");
            var url = app.Host.Url("/Master/OfficeAssistance/Intimation2.aspx");
            string page = browser.DownloadString(url);
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            post["HdnSelectedRow"] = Regex.Match(page, "SelectRowClick\\((\\d+),this,[^>]*>\\s*<td>I004</td>").Groups[1].Value;
            post["BtnMail"] = "Mail";
            browser.FollowRedirects = false;
            browser.UploadValues(url, post);
            browser.FollowRedirects = true;
            Assert.Contains("/Master/Forms/FrmMailCompose.aspx?CodeNo=I004&Guid=", browser.LastResponse.Headers["Location"]);
        }

        [Fact]
        public void FirstIntimationPageOffersTheActionsOfTheIntimationsKind()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, tax) VALUES ('I003', 'Om Das', 1)");
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr, ActionCode) " +
                "VALUES ('I003', 2023, 'CPC/2324/C3/3003', 'Non-Receipt of ITR-V', 6)");
            string page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Intimation1.aspx"));
            Assert.Contains("Om Das", page);
            Assert.Contains("<option selected=\"selected\" value=\"6\">ITR V Resend</option>", page);
            Assert.Contains("<option value=\"12\">EVC Done</option>", page);
        }
    }
}
