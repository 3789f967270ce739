using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

namespace Tests.Part018
{
    // The DMS's "documents online" mail: a party put on the mail list (CompuDMS/AjaxSendmaildms.aspx), the list mailed
    // through the office's outgoing account (028's SendMaildms) and the mail logged.
    public class DmsMailTests : IClassFixture<DmsAppFixture>
    {
        readonly DmsAppFixture app;
        public DmsMailTests(DmsAppFixture app) { this.app = app; }

        string Get(Browser b, string path)
        {
            try { return b.DownloadString(app.Host.Url(path)); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        object Scalar(string text)
        {
            using (var c = new SqlConnection(app.Sql.ConnectionString("CompuData"))) { c.Open(); return new SqlCommand(text, c).ExecuteScalar(); }
        }

        [Fact]
        public void APartyOnTheMailListIsMailedThroughTheOfficesAccount()
        {
            using (var servers = new Tests.Mail.MailServerFixture())
            {
                Browser b = app.SignedIn();
                Uri settings = app.Host.Url("/Master/Licence/FrmUserEmailSettings.aspx?iMailType=2");
                b.FollowRedirects = false;
                DocumentSearchTests.PostBack(b, settings, Get(b, settings.PathAndQuery), "txtEmailId", "bob@mail.test", "txtDisplayName", "Office", "txtBelvanex", "bobpw",
                    "DdlSProvider", "1", "chkSetSmtp", "on", "txtMailServer", "127.0.0.1", "txtPort", servers.SmtpPort.ToString(), "btnSave", "Save");
                b.FollowRedirects = true;

                string party = "/CompuDMS/AjaxSendmaildms.aspx?codeno=C0071&sname=Leela%20Nair&panno=ABCPN1234K&Emailid=alice@mail.test&EmailidSn=alice@mail.test&birth=1980-01-05&Mobileno=9800000000";
                Get(b, party + "&saveflag=1");
                Get(b, party.Replace("C0071", "C0072") + "&saveflag=1");
                Get(b, party.Replace("C0071", "C0072") + "&saveflag=0");
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_dms_SetMail")));

                Get(b, "/CompuDMS/AjaxSendmaildms.aspx?startmail=1");
                MimeKit.MimeMessage got = MimeKit.MimeMessage.Load(servers.WaitForDrop("alice", 1).Single());
                Assert.Equal("Facility to view of documents online", got.Subject);
                Assert.Equal("bob@mail.test", got.From.Mailboxes.Single().Address);
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_dms_SetMail")));
                Assert.Equal("C0071", Scalar("SELECT CodeNo FROM tbl_co_EmailLog WHERE ToMAIL = 'alice@mail.test' AND SwId = 12"));
            }
        }
    }

    // The DMS's SMS report (CompuDMS/AjaxSendmaildms.aspx, Action 3): the messages a calendar event queued for its
    // numbers, of the dates asked, as an RTF table.
    public class DmsSmsReportTests : IClassFixture<DmsAppFixture>
    {
        readonly DmsAppFixture app;
        public DmsSmsReportTests(DmsAppFixture app) { this.app = app; }

        [Fact]
        public void TheSmsReportListsTheMessagesQueuedInTheDates()
        {
            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            b.DownloadString(app.Host.Url("/MelveVo/Default.aspx"));
            b.FollowRedirects = true;
            Uri dialog = app.Host.Url("/CalriMex3/CalenderEvent.aspx?ded=2027@5@10");
            DocumentSearchTests.PostBack(b, dialog, b.DownloadString(dialog), "CboEvent", "1", "TxtSMSDate", "10/May/2027", "TxtAlertDate", "10/May/2027",
                "TxtSubject", "Audit", "TxtMessage", "Books ready", "TxtLocation", "Pune", "TxtOthers", "9800000001", "BttnSave", "Save");

            string report = b.DownloadString(app.Host.Url("/CompuDMS/AjaxSendmaildms.aspx?Action=3&datefrom=2027-05-01&dateto=2027-05-31"));
            Assert.StartsWith("{\\rtf", report);
            Assert.Contains("9800000001", report);
            Assert.Contains("Audit Books ready Pune", report);
            Assert.Contains("E01", b.DownloadString(app.Host.Url("/CompuDMS/AjaxSendmaildms.aspx?Action=3&datefrom=2027-06-01&dateto=2027-06-30")));
        }
    }
}
