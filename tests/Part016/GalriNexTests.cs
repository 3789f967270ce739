using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;
using Tests.Mail;
using Tests.Part020;
using Xunit;

namespace Tests.Part016
{
    /// <summary>016's start: GalriNex.exe run from the web root, where the build puts it (its settings pointed at the web
    /// application's SQL Server stand-in), as README runs it. The mail it receives shows on the mail pages with its body
    /// and attachment; the mail queued on the compose page goes out with its body.</summary>
    public class GalriNexTests : IClassFixture<MailWebFixture>
    {
        readonly MailWebFixture web;

        public GalriNexTests(MailWebFixture web) { this.web = web; }

        /// <summary>An account as the account page stores it (usp_mail_SetupAccounts 12, its password FQSEncrypt-ed).</summary>
        int Account(string user)
        {
            using (var c = new SqlConnection(web.App.Sql.ConnectionString("CalriMex")))
            using (var cmd = new SqlCommand("usp_mail_SetupAccounts", c) { CommandType = CommandType.StoredProcedure })
            {
                object[] p = { "@QType", 12, "@emailAutoId", 0, "@EmailID", user + "@" + MailServerFixture.Domain,
                    "@EmailUserId", user + "@" + MailServerFixture.Domain, "@DisplayName", user,
                    "@emailBelvanex", new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt(user + "pw"),
                    "@emailProvider", 5, "@inMailServer", "127.0.0.1", "@inPort", web.Servers.Pop3Port, "@inSslSupport", false,
                    "@outMailServer", "127.0.0.1", "@outPort", web.Servers.SmtpPort, "@outSslSupport", false, "@IncomingUse", true,
                    "@OutgoingUse", true, "@outEmailProvider", 5 };
                for (int i = 0; i < p.Length; i += 2) cmd.Parameters.AddWithValue((string)p[i], p[i + 1]);
                c.Open();
                cmd.ExecuteNonQuery();
            }
            return Convert.ToInt32(web.Query("SELECT emailAutoId FROM tbl_mail_EmailAccounts WHERE EmailID = @e", "@e", user + "@" + MailServerFixture.Domain).Rows[0][0]);
        }

        void Run(string args)
        {
            string root = web.App.Host.Root;
            string cfg = Path.Combine(root, "GalriNex.exe.config");
            File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("127.0.0.1,14330", web.App.Sql.Server));
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(root, "GalriNex.exe") + "\" " + args) { UseShellExecute = false, WorkingDirectory = root };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                Assert.True(p.WaitForExit(120000));
                Assert.Equal(0, p.ExitCode);
            }
        }

        [Fact]
        public void MailReceivedByTheServiceShowsOnTheWebWithItsBodyAndAttachment()
        {
            Account("alice");
            string subject = "Service " + Guid.NewGuid().ToString("N");
            var m = new MailMessage("bob@mail.test", "alice@mail.test", subject, "Returns filed.");
            m.Attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(Encoding.ASCII.GetBytes("a,b\n1,2\n")), "data.csv", "text/csv"));
            using (var smtp = new SmtpClient("127.0.0.1", web.Servers.SmtpPort)) smtp.Send(m);
            web.Servers.WaitForDrop("alice", 1);

            Run("direct");

            int id = Convert.ToInt32(web.Query("SELECT emailuniqueid FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject).Rows[0][0]);
            string viewer = web.Get("/MailManager/frmMailViewer.aspx?mailAutoId=" + id);
            Assert.Contains("Returns filed.", web.Get("/MailManager/" + Regex.Match(viewer, "<iframe[^>]*src=\"([^\"]*)\"").Groups[1].Value));
            Match link = Regex.Match(viewer, "href=\"(DownloadFiles.aspx[^\"]*)\">data.csv</a>");
            Assert.True(link.Success, viewer);
            Assert.Equal("a,b\n1,2\n", web.Get("/MailManager/" + WebUtility.HtmlDecode(link.Groups[1].Value)));
        }

        [Fact]
        public void MailQueuedOnTheComposePageIsSentByTheServiceWithItsBody()
        {
            int bob = Account("bob");
            string subject = "Queued " + Guid.NewGuid().ToString("N");
            var form = new NameValueCollection
            {
                { "emailHtml", WebUtility.HtmlEncode("<p>Queued for the next run.</p>") }, { "emailFrom", "bob@mail.test" },
                { "emailTo", "alice@mail.test" }, { "emailSubject", subject }, { "emailStatus", "0" }, { "isInstant", "0" },
                { "CC", "" }, { "BCC", "" }, { "codeno", "" }, { "swid", "" }, { "ReplyTo", "bob@mail.test" },
                { "EmailUniqueId", "0" }, { "UpdateEmail", "0" },
            };
            Assert.Equal("OK", Encoding.UTF8.GetString(web.Browser.UploadValues(web.App.Host.Url("/MailManager/frmSendMail.aspx?actType=SENDMAIL&pgId=" + Guid.NewGuid().ToString("N")), form)));
            string folder = "SELECT FolderId FROM tbl_mail_EmailList WHERE emailSubject = @s";
            Assert.Equal(4, Convert.ToInt32(web.Query(folder, "@s", subject).Rows[0][0]));

            Run("processemail " + bob + " 15");

            Assert.Equal(2, Convert.ToInt32(web.Query(folder, "@s", subject).Rows[0][0]));
            string file = web.Servers.WaitForDrop("alice", 1).Single();
            MimeMessage got = MimeMessage.Load(file);
            File.Delete(file);
            Assert.Equal(subject, got.Subject);
            Assert.Contains("Queued for the next run.", got.HtmlBody);
        }
    }
}
