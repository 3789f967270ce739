using System;
using System.IO;
using System.Linq;
using MimeKit;
using OpenQA.Selenium;
using Xunit;

namespace Tests.Part020
{
    public partial class MailManagerTests
    {
        // In Chromium from the login: the switchboard's Mail, an account set up from the mailbox's Mail Accounts (OK refused
        // first, its e-mail id named as missing), a mail composed and sent to the local mail server, then listed in the
        // account's Sent folder.
        [Fact]
        public void MailComposedInTheBrowserIsSentAndListedAsSent()
        {
            string subject = "Composed " + Guid.NewGuid().ToString("N");
            using (var c = new Chromium(web.App.Host.Address))
            {
                c.SignIn();
                c.Module("Mail");
                c.WaitForPage("/MailManager/MailBox.aspx");
                c.Driver.FindElement(By.LinkText("Mail Accounts")).Click();
                c.WaitForPage("/MailManager/Setup/frmEmailAccount.aspx");
                // OK with nothing typed is refused, the summary naming the missing e-mail id
                c.Click("#btnOk");
                c.Wait(() => c.Find("#ValidationSummary1").Text.Contains("E-mail ID required"));
                foreach (var f in new[] { new[] { "txtEmailID", "grace@mail.test" }, new[] { "txtEmailUserId", "grace@mail.test" }, new[] { "txtDisplayName", "Grace" },
                    new[] { "txtPassword", "gracepw" }, new[] { "txtInMailServer", "127.0.0.1" }, new[] { "txtInPort", web.Servers.Pop3Port.ToString() },
                    new[] { "txtOutMailServer", "127.0.0.1" }, new[] { "txtOutPort", web.Servers.SmtpPort.ToString() } })
                    c.Type("#" + f[0], f[1]);
                foreach (string box in new[] { "chkOutSame", "chkIncoming", "chkOutgoing", "chkManualSetting" }) c.Click("#" + box);
                c.Click("#btnOk");
                c.Wait(() => web.Query("SELECT emailAutoId FROM tbl_mail_EmailAccounts WHERE EmailID = 'grace@mail.test'").Rows.Count == 1);
                int grace = Convert.ToInt32(web.Query("SELECT emailAutoId FROM tbl_mail_EmailAccounts WHERE EmailID = 'grace@mail.test'").Rows[0][0]);

                c.Open("/MailManager/MailBox.aspx");
                c.Click("#lnkCompose");
                c.WaitForPage("/MailManager/frmSendMail.aspx");
                c.Select("#ddlMailFrom", "Grace <grace@mail.test>");
                c.Type("#txtMailTo", "alice@mail.test");
                c.Type("#txtSubject", subject);
                c.Find("#dvContent").SendKeys("The signed return is ready.");
                c.Click("#btnSend");
                Assert.Equal("Mail sent", c.Alert(120));
                c.WaitForPage("/MailManager/MailBox.aspx");

                c.Click("a[data-folder='" + grace + "-1-2']");
                Assert.Contains(subject, c.Wait(() => c.Find("#mails").Text.Contains(subject) ? c.Find("#mails").Text : null));
            }
            string file = web.Servers.WaitForDrop("alice", 1).Single(f => MimeMessage.Load(f).Subject == subject);
            Assert.Contains("The signed return is ready.", MimeMessage.Load(file).HtmlBody);
            File.Delete(file);
        }
    }
}
