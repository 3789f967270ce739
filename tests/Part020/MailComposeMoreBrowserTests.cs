using System;
using System.IO;
using System.Linq;
using MimeKit;
using OpenQA.Selenium;
using Xunit;

namespace Tests.Part020
{
    /// <summary>The viewer's reply, reply to all and forward, and the compose page's attachments, drafts, resending, the
    /// addresses offered and picked, and templates, in Chromium from the login; the mails sent from ivy@mail.test to bob's
    /// (and frank's) drop on the local mail server.</summary>
    public partial class MailManagerTests
    {
        int Ivy()
        {
            var t = web.Query("SELECT emailAutoId FROM tbl_mail_EmailAccounts WHERE EmailID = 'ivy@mail.test'");
            return t.Rows.Count > 0 ? Convert.ToInt32(t.Rows[0][0]) : SetUpAccount("ivy", "ivypw");
        }

        Chromium MailBox()
        {
            var c = new Chromium(web.App.Host.Address);
            try
            {
                c.SignIn();
                c.Module("Mail");
                c.WaitForPage("/MailManager/MailBox.aspx");
                return c;
            }
            catch { c.Dispose(); throw; }
        }

        /// <summary>Opens the mail from the mailbox's folder (a new window, as its link opens it).</summary>
        void OpenFromFolder(Chromium c, string folder, string subject)
        {
            c.Click("a[data-folder='" + folder + "']");
            var before = c.Driver.WindowHandles.ToList();
            c.Wait(() => c.Driver.FindElement(By.LinkText(subject))).Click();
            c.SwitchToNewWindow(before);
            c.WaitForPage("/MailManager/frmMailViewer.aspx");
        }

        void Compose(Chromium c, string to, string subject)
        {
            c.Open("/MailManager/frmSendMail.aspx");
            c.Select("#ddlMailFrom", "ivy <ivy@mail.test>");
            c.Type("#txtMailTo", to);
            c.Type("#txtSubject", subject);
        }

        /// <summary>The message of the subject delivered to the user's drop, taken out of it.</summary>
        MimeMessage Delivered(string user, string subject)
        {
            string file = null;
            for (int i = 0; i < 1200 && (file = web.Servers.Drop(user).FirstOrDefault(f => MimeMessage.Load(f).Subject == subject)) == null; i++)
                System.Threading.Thread.Sleep(100);
            MimeMessage m = MimeMessage.Load(file);
            File.Delete(file);
            return m;
        }

        // A received mail opened from the inbox is marked read; its Reply, Reply all and Forward open the compose page filled
        // from it, and are sent.
        [Fact]
        public void ReceivedMailIsReadThenRepliedToRepliedToAllAndForwarded()
        {
            int ivy = Ivy();
            string subject = "Notice " + Guid.NewGuid().ToString("N");
            int id = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_EmailList (emailAutoId, emailid, emailFrom, emailFromName, emailTo, CC, emailSubject, mailType, FolderId) "
                + "VALUES (@a, 'ivy@mail.test', 'bob@mail.test', 'Bob', 'ivy@mail.test', 'frank@mail.test', @s, 1, 1); SELECT SCOPE_IDENTITY()", "@a", ivy, "@s", subject).Rows[0][0]);
            using (var c = MailBox())
            {
                OpenFromFolder(c, ivy + "-1-1", subject);
                Assert.Equal("Mailbox", c.Find("#lnkLeft").Text);
                Assert.True(Convert.ToBoolean(web.Query("SELECT isRead FROM tbl_mail_EmailList WHERE emailuniqueid = @i", "@i", id).Rows[0][0]));

                foreach (string[] job in new[] { new[] { "Reply", "bob@mail.test", "Re: " }, new[] { "Reply all", "bob@mail.test,frank@mail.test", "Re: " },
                    new[] { "Forward", "", "Fwd: " } })
                {
                    c.Open("/MailManager/frmMailViewer.aspx?mailAutoId=" + id);
                    c.Driver.FindElement(By.LinkText(job[0])).Click();
                    c.WaitForPage("/MailManager/frmSendMail.aspx");
                    Assert.Equal(job[1], c.Find("#txtMailTo").GetAttribute("value").TrimEnd(','));
                    Assert.Equal(job[2] + subject, c.Find("#txtSubject").GetAttribute("value"));
                    Assert.Equal("ivy@mail.test", c.Find("#ddlMailFrom").GetAttribute("value"));
                    if (job[0] == "Forward") c.Type("#txtMailTo", "bob@mail.test");
                    c.Find("#dvContent").SendKeys(job[0] + " written.");
                    c.Click("#btnSend");
                    Assert.Equal("Mail sent", c.Alert(120));
                    Assert.Contains(job[0] + " written.", Delivered("bob", job[2] + subject).HtmlBody);
                    if (job[0] == "Reply all") Delivered("frank", job[2] + subject);
                }
            }
        }

        // Two files attached in the compose page's frame, one removed: the mail is sent with the other.
        [Fact]
        public void MailIsSentWithTheAttachmentLeftAfterOneIsRemoved()
        {
            Ivy();
            string subject = "Papers " + Guid.NewGuid().ToString("N"), dir = Path.Combine(Path.GetTempPath(), subject.Replace(' ', '-'));
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "contract.pdf"), Pdf);
            File.WriteAllText(Path.Combine(dir, "draft.txt"), "not this one");
            using (var c = MailBox())
            {
                Compose(c, "bob@mail.test", subject);
                foreach (string name in new[] { "contract.pdf", "draft.txt" })
                {
                    c.Driver.SwitchTo().Frame(c.Find("#ifmAttach"));
                    c.Find("#flUpload").SendKeys(Path.Combine(dir, name));
                    c.Click("#btnUploadFile");
                    c.Driver.SwitchTo().DefaultContent();
                    c.Wait(() => c.Find("#dvAttachments").Text.Contains(name));
                }
                c.Driver.FindElements(By.CssSelector("#dvAttachments span")).Single(s => s.Text.Contains("draft.txt")).FindElement(By.LinkText("Remove")).Click();
                c.Wait(() => !c.Find("#dvAttachments").Text.Contains("draft.txt"));
                c.Click("#btnSend");
                Assert.Equal("Mail sent", c.Alert(120));
            }
            Directory.Delete(dir, true);
            MimePart att = Delivered("bob", subject).Attachments.OfType<MimePart>().Single();
            Assert.Equal("contract.pdf", att.FileName);
            var ms = new MemoryStream();
            att.Content.DecodeTo(ms);
            Assert.Equal(Pdf, ms.ToArray());
        }

        // A mail saved as a draft is listed in Drafts, opened again from the viewer filled as it was, and sent in its place;
        // then, sent, written anew from the viewer.
        [Fact]
        public void DraftIsSavedOpenedAgainSentAndWrittenAnew()
        {
            int ivy = Ivy();
            string subject = "Draft " + Guid.NewGuid().ToString("N");
            using (var c = MailBox())
            {
                Compose(c, "bob@mail.test", subject);
                c.Find("#dvContent").SendKeys("Half written.");
                c.Click("#btnDraft");
                Assert.Equal("Draft saved", c.Alert(120));
                c.WaitForPage("/MailManager/MailBox.aspx");
                OpenFromFolder(c, ivy + "-1-6", subject);
                c.Driver.FindElement(By.LinkText("Edit draft")).Click();
                c.WaitForPage("/MailManager/frmSendMail.aspx");
                Assert.Equal("bob@mail.test", c.Find("#txtMailTo").GetAttribute("value"));
                Assert.Equal(subject, c.Find("#txtSubject").GetAttribute("value"));
                Assert.Contains("Half written.", c.Find("#dvContent").Text);
                c.Click("#btnSend");
                Assert.Equal("Mail sent", c.Alert(120));
                Assert.Contains("Half written.", Delivered("bob", subject).HtmlBody);
                var sent = web.Query("SELECT emailuniqueid, FolderId FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject).Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal("2", sent["FolderId"].ToString());

                c.Open("/MailManager/frmMailViewer.aspx?mailAutoId=" + sent["emailuniqueid"]);
                c.Driver.FindElement(By.LinkText("Edit as new")).Click();
                c.WaitForPage("/MailManager/frmSendMail.aspx");
                Assert.Equal("bob@mail.test", c.Find("#txtMailTo").GetAttribute("value"));
                Assert.Equal(subject, c.Find("#txtSubject").GetAttribute("value"));
                Assert.Contains("Half written.", c.Find("#dvContent").Text);
            }
        }

        // A mail that its server refused stays in the outbox with the error; once the account's server answers, the viewer's
        // Send again sends it.
        [Fact]
        public void FailedMailIsSentAgainFromTheViewer()
        {
            int ivy = Ivy();
            string subject = "Retry " + Guid.NewGuid().ToString("N");
            web.Query("UPDATE tbl_mail_EmailAccounts SET outPort = @p WHERE emailAutoId = @a", "@p", Tests.Mail.MailServerFixture.FreePort(), "@a", ivy);
            using (var c = MailBox())
            {
                Compose(c, "bob@mail.test", subject);
                c.Click("#btnSend");
                string error = c.Alert(120);
                Assert.True(error != null && error != "Mail sent", error);
                web.Query("UPDATE tbl_mail_EmailAccounts SET outPort = @p WHERE emailAutoId = @a", "@p", web.Servers.SmtpPort, "@a", ivy);
                c.Open("/MailManager/MailBox.aspx");
                OpenFromFolder(c, ivy + "-1-4", subject);
                c.Driver.FindElement(By.LinkText("Send again")).Click();
                Assert.Equal("Mail sent again", c.Alert(120));
            }
            Delivered("bob", subject);
            Assert.Equal("2", web.Query("SELECT FolderId FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject).Rows[0][0].ToString());
        }

        // An address book's address offered as its first letters are typed, and a contact and a group's members picked from
        // the address book into Cc.
        [Fact]
        public void AddressesAreOfferedAsTypedAndPickedFromTheAddressBook()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            Func<string, int> contact = name => Convert.ToInt32(web.Query("INSERT INTO tbl_mail_Address (Name, DisplayName, ShareType) VALUES (@n, @n, 2); "
                + "INSERT INTO tbl_mail_AddressEmail (AddressID, EmailID, IsDefault) VALUES (SCOPE_IDENTITY(), @n + '@mail.test', 1); "
                + "SELECT AddressID FROM tbl_mail_AddressEmail WHERE EmailID = @n + '@mail.test'", "@n", name).Rows[0][0]);
            contact("una" + tag);
            contact("vic" + tag);
            int member = contact("wes" + tag);
            int group = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_GroupMaster (GroupName, DisplayName) VALUES (@g, @g); SELECT SCOPE_IDENTITY()", "@g", "grp" + tag).Rows[0][0]);
            web.Query("INSERT INTO tbl_mail_GroupMember (GroupID, AddressID) VALUES (@g, @a)", "@g", group, "@a", member);
            using (var c = MailBox())
            {
                c.Click("#lnkCompose");
                c.WaitForPage("/MailManager/frmSendMail.aspx");
                // the address book's list comes after the page has loaded (frmsendmail_maillist.aspx): typed then, as a user types
                c.Wait(() => (bool)c.Driver.ExecuteScript("return sampleTags.indexOf(arguments[0]) >= 0", "una" + tag + "@mail.test"));
                c.Find("#txtMailTo").SendKeys("una" + tag.Substring(0, 4));
                c.Wait(() => c.Driver.FindElements(By.CssSelector("#dvOffer .offer")).Single(o => o.Text == "una" + tag + "@mail.test")).Click();
                Assert.Equal("una" + tag + "@mail.test,", c.Find("#txtMailTo").GetAttribute("value"));

                var before = c.Driver.WindowHandles.ToList();
                string compose = c.Driver.CurrentWindowHandle;
                c.Click("#lnkCc");
                c.SwitchToNewWindow(before);
                c.WaitForPage("/MailManager/ContactEmailIDList.aspx");
                c.Find("#grdListOfEmails input[value='vic" + tag + "@mail.test']").Click();
                c.Find("#rdContactGroup input[value='2']").Click();
                c.Find("#grdListOfGroups input[value='" + group + "']").Click();
                c.Click("#BtnContinue");
                c.Driver.SwitchTo().Window(compose);
                Assert.Equal("vic" + tag + "@mail.test,wes" + tag + "@mail.test", c.Wait(() => c.Find("#txtCC").GetAttribute("value")));
            }
        }

        // A template chosen on the templates' page the compose page opens (RqType=USE) gives the mail its title, text and
        // file, and the mail is sent with them.
        [Fact]
        public void TemplateIsUsedInAMail()
        {
            Ivy();
            string title = "Template " + Guid.NewGuid().ToString("N"), guid = Guid.NewGuid().ToString("N");
            object id = web.Query("INSERT INTO tbl_mail_Template (TmplTitle, TmplBody, UserIDs, ParentUsrID) VALUES (@t, '<p>Your return is filed.</p>', '', 0); SELECT SCOPE_IDENTITY()", "@t", title).Rows[0][0];
            web.Query("INSERT INTO tbl_mail_TemplateAttachments (TempID, attFullFileName, attLocalStoragePath, attGuId, attFileType, attFileSizeStr, attFileSizeBT) "
                + "VALUES (@i, 'ack.txt', @p, @g, 'txt', '0.01 KB', '9')", "@i", id, "@p", "MailManager/MailEmls/EmlTemplate/" + id, "@g", guid);
            string dir = Path.Combine(web.App.Host.Root, "MailManager", "MailEmls", "EmlTemplate", id.ToString());
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, guid + ".fl"), "ack text.");
            using (var c = MailBox())
            {
                Compose(c, "bob@mail.test", "");
                var before = c.Driver.WindowHandles.ToList();
                string compose = c.Driver.CurrentWindowHandle;
                c.Click("#lnkTemplate");
                c.SwitchToNewWindow(before);
                c.WaitForPage("/MailManager/CreateTemplate.aspx");
                c.Wait(() => c.Driver.FindElement(By.LinkText(title))).Click();
                c.Wait(() => c.Find("#dvAtchFileList").Text.Contains("ack.txt"));
                c.Driver.FindElement(By.LinkText("Use")).Click();
                c.Driver.SwitchTo().Window(compose);
                c.Wait(() => c.Find("#txtSubject").GetAttribute("value") == title && c.Find("#dvAttachments").Text.Contains("ack.txt"));
                Assert.Contains("Your return is filed.", c.Find("#dvContent").Text);
                Assert.False(c.Has("#ddlTemplate"));
                c.Click("#btnSend");
                Assert.Equal("Mail sent", c.Alert(120));
            }
            MimeMessage m = Delivered("bob", title);
            Assert.Contains("Your return is filed.", m.HtmlBody);
            Assert.Equal("ack.txt", m.Attachments.Single().ContentDisposition.FileName);
        }
    }
}
