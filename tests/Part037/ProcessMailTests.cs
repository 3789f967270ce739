using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using MimeKit;
using Tests.Mail;
using Xunit;

namespace Tests.Part037
{
    /// <summary>037's jobs against the local POP3/SMTP servers and the SQL Server stand-in: ReceiveMails + DoProcess
    /// (POP3 → .eml → database, folders and attachments) and ProcessOutBox (database → SMTP).</summary>
    [Collection("SqlServer")]
    public class ProcessMailTests : IClassFixture<MailEnv>
    {
        readonly MailEnv env;

        public ProcessMailTests(SqlServerFixture sql, MailEnv env)
        {
            this.env = env;
            env.Setup(sql);
        }

        static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4 test attachment\n%%EOF\n");

        void Deliver(MailMessage m)
        {
            using (var smtp = new SmtpClient("127.0.0.1", env.Servers.SmtpPort)) smtp.Send(m);
        }

        string Abs(string rel)
        {
            return Path.Combine(env.Root, rel.Replace('\\', '/'));
        }

        [Fact]
        public void ReceivedMailIsStoredWithItsAttachmentAndLeavesTheServer()
        {
            string subject = "Receive " + Guid.NewGuid().ToString("N");
            var m = new MailMessage("bob@mail.test", "alice@mail.test", subject, "Please find the report attached.");
            m.Attachments.Add(new Attachment(new MemoryStream(Pdf), "report.pdf", "application/pdf"));
            Deliver(m);
            env.Servers.WaitForDrop("alice", 1);

            env.Engine.Receive(env.Root, env.Alice);

            DataTable mail = env.Query("SELECT * FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject);
            Assert.Equal(1, mail.Rows.Count);
            DataRow r = mail.Rows[0];
            Assert.Equal("alice@mail.test", r["emailid"]);
            Assert.Equal("bob@mail.test", r["emailFrom"]);
            Assert.Equal(1, Convert.ToInt32(r["FolderId"]));
            Assert.Contains("Please find the report attached.", File.ReadAllText(Abs(r["emailHtmlFile"].ToString())));
            Assert.True(File.Exists(Abs(r["emlFilePath"].ToString())));

            DataTable att = env.Query("SELECT * FROM tbl_mail_Attachments WHERE emailuniqueid = @id", "@id", r["emailuniqueid"]);
            Assert.Equal(1, att.Rows.Count);
            Assert.Equal("report.pdf", att.Rows[0]["attFullFileName"]);
            Assert.Equal("pdf", att.Rows[0]["attFileType"]);
            string file = Path.Combine(Abs(att.Rows[0]["attLocalStoragePath"].ToString()), att.Rows[0]["attGuId"] + ".fl");
            Assert.Equal(Pdf, File.ReadAllBytes(file));

            // Downloaded mail is deleted on the server; the unprocessed folder is empty again.
            Assert.Empty(env.Servers.Drop("alice"));
            Assert.Empty(Directory.GetFiles(Path.Combine(env.Root, "MailManager/MailEmls/UnProcessed"), "*.eml", SearchOption.AllDirectories));
        }

        [Fact]
        public void InlineImageIsLinkedToItsStoredFile()
        {
            string subject = "Inline " + Guid.NewGuid().ToString("N");
            // An HTML body with a related image (System.Net.Mail under Mono leaves linked resources out).
            var bb = new BodyBuilder { HtmlBody = "<p>Logo: <img src=\"cid:logo12345678\"></p>" };
            bb.LinkedResources.Add("logo.png", new byte[] { 0x89, 0x50, 0x4E, 0x47 }, new ContentType("image", "png")).ContentId = "logo12345678";
            var m = new MimeMessage(new[] { new MailboxAddress("", "bob@mail.test") }, new[] { new MailboxAddress("", "alice@mail.test") }, subject, bb.ToMessageBody());
            using (var smtp = new MailKit.Net.Smtp.SmtpClient())
            {
                smtp.Connect("127.0.0.1", env.Servers.SmtpPort, MailKit.Security.SecureSocketOptions.None);
                smtp.Send(m);
                smtp.Disconnect(true);
            }
            env.Servers.WaitForDrop("alice", 1);

            env.Engine.Receive(env.Root, env.Alice);

            DataRow r = env.Query("SELECT * FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject).Rows[0];
            DataRow a = env.Query("SELECT * FROM tbl_mail_Attachments WHERE emailuniqueid = @id", "@id", r["emailuniqueid"]).Rows[0];
            Assert.Equal("logo12345678", a["contentId"]);
            string body = File.ReadAllText(Abs(r["emailHtmlFile"].ToString()));
            Assert.DoesNotContain("cid:", body);
            Assert.Contains("Attachments\\" + a["attGuId"] + ".fl", body);
        }

        [Fact]
        public void HtmlMailKeepsItsReplyToItsTextAndAShortInlineImage()
        {
            string subject = "Html " + Guid.NewGuid().ToString("N");
            var bb = new BodyBuilder { HtmlBody = "<p>Logo: <img src=\"cid:logo1\"></p>" };
            bb.LinkedResources.Add("logo.png", new byte[] { 0x89, 0x50, 0x4E, 0x47 }, new ContentType("image", "png")).ContentId = "logo1";
            var m = new MimeMessage(new[] { new MailboxAddress("", "bob@mail.test") }, new[] { new MailboxAddress("", "alice@mail.test") }, subject, bb.ToMessageBody());
            m.ReplyTo.Add(new MailboxAddress("", "office@mail.test"));
            using (var smtp = new MailKit.Net.Smtp.SmtpClient())
            {
                smtp.Connect("127.0.0.1", env.Servers.SmtpPort, MailKit.Security.SecureSocketOptions.None);
                smtp.Send(m);
                smtp.Disconnect(true);
            }
            env.Servers.WaitForDrop("alice", 1);

            env.Engine.Receive(env.Root, env.Alice);

            DataRow r = env.Query("SELECT * FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject).Rows[0];
            Assert.Equal("office@mail.test", r["ReplyTo"]);
            Assert.Equal("Logo: ", r["emailText"]);
            DataRow a = env.Query("SELECT * FROM tbl_mail_Attachments WHERE emailuniqueid = @id", "@id", r["emailuniqueid"]).Rows[0];
            Assert.Equal("logo1", a["contentId"]);
            Assert.Contains("Attachments\\" + a["attGuId"] + ".fl", File.ReadAllText(Abs(r["emailHtmlFile"].ToString())));
        }

        [Fact]
        public void PlainMailIsShownAsItsTextAndAnHtmlMailWithoutItsScript()
        {
            string plain = "Plain " + Guid.NewGuid().ToString("N");
            Deliver(new MailMessage("bob@mail.test", "alice@mail.test", plain, "Asha <asha@mail.test> wrote: Total < 5 & rising"));
            string html = "Script " + Guid.NewGuid().ToString("N");
            var m = new MimeMessage(new[] { new MailboxAddress("", "bob@mail.test") }, new[] { new MailboxAddress("", "alice@mail.test") }, html,
                new BodyBuilder { HtmlBody = "<p onclick=\"track()\">Newsletter</p><script>track();</script>" }.ToMessageBody());
            using (var smtp = new MailKit.Net.Smtp.SmtpClient())
            {
                smtp.Connect("127.0.0.1", env.Servers.SmtpPort, MailKit.Security.SecureSocketOptions.None);
                smtp.Send(m);
                smtp.Disconnect(true);
            }
            env.Servers.WaitForDrop("alice", 2);

            env.Engine.Receive(env.Root, env.Alice);

            // The plain text reads the same in the page: its address and signs are not taken for markup.
            DataRow r = env.Query("SELECT * FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", plain).Rows[0];
            Assert.Contains("Asha &lt;asha@mail.test&gt; wrote: Total &lt; 5 &amp; rising", File.ReadAllText(Abs(r["emailHtmlFile"].ToString())));
            // The HTML mail is shown as it came, less its script.
            r = env.Query("SELECT * FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", html).Rows[0];
            string body = File.ReadAllText(Abs(r["emailHtmlFile"].ToString()));
            Assert.Contains("<p>Newsletter</p>", body);
            Assert.DoesNotContain("track", body);
        }

        [Fact]
        public void MailForNoAccountStaysOnTheServerWithoutCatchAll()
        {
            string subject = "Stray " + Guid.NewGuid().ToString("N");
            // Delivered to alice's drop (blind copy) but addressed to no account.
            var m = new MailMessage("bob@mail.test", "carol@elsewhere.test", subject, "not for us");
            m.Bcc.Add("alice@mail.test");
            Deliver(m);
            env.Servers.WaitForDrop("alice", 1);

            env.Engine.Receive(env.Root, env.Alice);

            Assert.Equal(0, env.Query("SELECT * FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject).Rows.Count);
            Assert.Single(env.Servers.Drop("alice"));
            foreach (string f in env.Servers.Drop("alice")) File.Delete(f);
        }

        [Fact]
        public void RefusedLoginReceivesNothingAndLeavesTheMail()
        {
            int wrong = env.AddAccount("alice", "not-her-password");
            string subject = "Refused " + Guid.NewGuid().ToString("N");
            Deliver(new MailMessage("bob@mail.test", "alice@mail.test", subject, "kept"));
            env.Servers.WaitForDrop("alice", 1);

            env.Engine.Receive(env.Root, wrong);

            Assert.Equal(0, env.Query("SELECT * FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject).Rows.Count);
            Assert.Single(env.Servers.Drop("alice"));
            env.Exec("usp_mail_SetupAccounts", "@QType", 13, "@emailAutoId", wrong);
            foreach (string f in env.Servers.Drop("alice")) File.Delete(f);
        }

        int QueueInOutbox(string subject, string attGuid)
        {
            string dir = "MailManager/MailEmls/OutBox/bob@mail.test/" + DateTime.Now.ToString("yyyyMM");
            Directory.CreateDirectory(Path.Combine(env.Root, dir, "Attachments"));
            File.WriteAllText(Path.Combine(env.Root, dir, attGuid + ".htm"), "<p>Invoice for March</p>");
            // The attachment list as MM.OutBox.SaveMessage hands it over.
            var t = new DataTable("a");
            foreach (string c in new[] { "attGuId", "attFileType", "attFullFileName", "localPath", "atttype" }) t.Columns.Add(c);
            t.Rows.Add(attGuid, "pdf", "invoice.pdf", dir + "/Attachments", "2");
            var ds = new DataSet("d");
            ds.Tables.Add(t);
            DataTable res = env.Exec("usp_mail_EmailList", "@Qtype", 101, "@emailuniqueid", 0, "@emailid", "bob@mail.test",
                "@emailFrom", "bob@mail.test", "@emailTo", "alice@mail.test", "@emailText", "Invoice for March",
                "@emailHtmlFile", dir + "/" + attGuid + ".htm", "@emailSubject", subject, "@emailAttachmentXml", ds.GetXml(),
                "@ReplyTo", "bob@mail.test", "@CC", "", "@BCC", "", "@mailType", 2, "@isInstant", 1, "@FolderId", 4);
            return Convert.ToInt32(res.Rows[0][0]);
        }

        [Fact]
        public void OutboxMailIsSentWithItsAttachment()
        {
            string subject = "Send " + Guid.NewGuid().ToString("N");
            string guid = Guid.NewGuid().ToString("N");
            int id = QueueInOutbox(subject, guid);
            File.WriteAllBytes(Path.Combine(env.Root, "MailManager/MailEmls/OutBox/bob@mail.test", DateTime.Now.ToString("yyyyMM"), "Attachments", guid + ".fl"), Pdf);

            Assert.Equal("Successfully Sent", env.Engine.Send(env.Root, id));

            Assert.Equal(2, Convert.ToInt32(env.Query("SELECT FolderId FROM tbl_mail_EmailList WHERE emailuniqueid = @id", "@id", id).Rows[0][0]));
            string file = env.Servers.WaitForDrop("alice", 1).Single();
            MimeMessage got = MimeMessage.Load(file);
            File.Delete(file);
            Assert.Equal(subject, got.Subject);
            Assert.Equal("bob@mail.test", got.From.Mailboxes.Single().Address);
            Assert.Contains("Invoice for March", got.HtmlBody);
            MimePart att = got.Attachments.OfType<MimePart>().Single();
            Assert.Equal("invoice.pdf", att.FileName);
            var ms = new MemoryStream();
            att.Content.DecodeTo(ms);
            Assert.Equal(Pdf, ms.ToArray());
        }

        [Fact]
        public void MissingAttachmentKeepsTheMailInTheOutboxWithTheError()
        {
            string subject = "Unsent " + Guid.NewGuid().ToString("N");
            int id = QueueInOutbox(subject, Guid.NewGuid().ToString("N"));

            string status = env.Engine.Send(env.Root, id);

            Assert.Contains("Not Exist", status);
            DataRow r = env.Query("SELECT FolderId, ProcessError FROM tbl_mail_EmailList WHERE emailuniqueid = @id", "@id", id).Rows[0];
            Assert.Equal(4, Convert.ToInt32(r["FolderId"]));
            Assert.Contains("Not Exist", r["ProcessError"].ToString());
            Assert.Empty(env.Servers.Drop("alice"));
        }
    }
}
