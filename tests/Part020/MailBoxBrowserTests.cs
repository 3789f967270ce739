using System;
using System.Linq;
using System.Net.Mail;
using OpenQA.Selenium;
using Xunit;

namespace Tests.Part020
{
    /// <summary>The mailbox page (MailBox.aspx, MailBox.js) in Chromium from the login, on two mails received by the
    /// account henry@mail.test: what is done to the ticked mails, folders, giving and sharing, search, filters and the
    /// mailboxes shown.</summary>
    public partial class MailManagerTests
    {
        /// <summary>Two mails (subjects tag + " one", tag + " two") received into henry's inbox; gives the account and the
        /// two mails' ids.</summary>
        int[] TwoReceivedMails(string tag)
        {
            var t = web.Query("SELECT emailAutoId FROM tbl_mail_EmailAccounts WHERE EmailID = 'henry@mail.test'");
            int henry = t.Rows.Count > 0 ? Convert.ToInt32(t.Rows[0][0]) : SetUpAccount("henry", "henrypw");
            using (var smtp = new SmtpClient("127.0.0.1", web.Servers.SmtpPort))
            {
                smtp.Send("bob@mail.test", "henry@mail.test", tag + " one", "First.");
                smtp.Send("frank@mail.test", "henry@mail.test", tag + " two", "Second.");
            }
            web.Servers.WaitForDrop("henry", 2);
            web.Get("/MailManager/ProcessEml.aspx?ptype=receive&accIds=" + henry);
            Func<string, int> id = s => Convert.ToInt32(web.Query("SELECT emailuniqueid FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", s).Rows[0][0]);
            return new[] { henry, id(tag + " one"), id(tag + " two") };
        }

        /// <summary>A user of the office (level 2) who signs in with the password "pw"; gives the user's id.</summary>
        int OfficeUser(string name)
        {
            return Convert.ToInt32(web.Query("INSERT INTO tblUsers (username, password, FirstName, UserLevel, ParentId, IsActive) VALUES (@n, @p, @n, 2, 1, 1); SELECT SCOPE_IDENTITY()",
                "@n", name, "@p", CalriMex.OfficeUserLocal.Encrypt("pw")).Rows[0][0]);
        }

        static void OpenMailBox(Chromium c, string folder)
        {
            c.Module("Mail");
            c.WaitForPage("/MailManager/MailBox.aspx");
            c.Click("a[data-folder='" + folder + "']");
        }

        // The unread mails the folder's link shows (GETACCOUNTSUMMERY).
        static int Unread(Chromium c, string folder)
        {
            var m = System.Text.RegularExpressions.Regex.Match(c.Find("a[data-folder='" + folder + "']").FindElement(By.XPath("..")).Text, "\\((\\d+)\\)");
            return m.Success ? Convert.ToInt32(m.Groups[1].Value) : 0;
        }

        static string Row(Chromium c, int mail) { return c.Find("tr[data-mail='" + mail + "']").Text; }

        // Ticks the mails and clicks the button; waits until the list, listed again, shows what it should.
        static void OnTicked(Chromium c, string button, Func<bool> done, params int[] mails)
        {
            foreach (int m in mails) c.Click("#chk" + m);
            c.Click(button);
            c.Wait(done);
        }

        [Fact]
        public void TickedMailsAreStarredReadLabelledMovedAndDeleted()
        {
            string tag = "Box " + Guid.NewGuid().ToString("N").Substring(0, 8), label = "L" + tag.Substring(4), folder = "F" + tag.Substring(4);
            int[] m = TwoReceivedMails(tag);
            web.Query("INSERT INTO tbl_mail_UserLabels (UserId, LabelText) VALUES (0, @l)", "@l", label);
            using (var c = new Chromium(web.App.Host.Address))
            {
                c.SignIn();
                OpenMailBox(c, m[0] + "-1-1");
                c.Find("tr.unread[data-mail='" + m[1] + "']");
                OnTicked(c, "#btnStar", () => Row(c, m[1]).Contains("★") && Row(c, m[2]).Contains("★"), m[1], m[2]);
                int unread = Unread(c, m[0] + "-1-1");
                OnTicked(c, "#btnRead", () => !c.Has("tr.unread[data-mail='" + m[1] + "']"), m[1]);
                Assert.Equal(unread - 1, Unread(c, m[0] + "-1-1"));
                Assert.True(c.Has("tr.unread[data-mail='" + m[2] + "']"));
                c.Select("#ddlLabel", label);
                OnTicked(c, "#btnAddLabel", () => Row(c, m[1]).Contains(label) && Row(c, m[2]).Contains(label), m[1], m[2]);
                c.Select("#ddlLabel", label);
                OnTicked(c, "#btnRemoveLabel", () => !Row(c, m[2]).Contains(label), m[2]);
                Assert.Contains(label, Row(c, m[1]));

                // A folder is made, a mail moved into it, and deleted (the mail back in the inbox).
                c.Type("#txtFolderName", folder);
                c.Click("#btnAddFolder");
                c.Select("#ddlFolder", folder);
                OnTicked(c, "#btnMove", () => !c.Has("tr[data-mail='" + m[1] + "']"), m[1]);
                c.Driver.FindElement(By.LinkText(folder)).Click();
                c.Find("tr[data-mail='" + m[1] + "']");
                c.Click("a[data-delfolder]");
                Assert.Equal("Delete the folder?", c.Alert());
                c.Wait(() => c.Driver.FindElements(By.LinkText(folder)).Count == 0);
                c.Click("a[data-folder='" + m[0] + "-1-1']");
                c.Find("tr[data-mail='" + m[1] + "']");

                // Reply to all and forward of both open the compose page filled from them.
                c.Click("#chk" + m[1]);
                c.Click("#chk" + m[2]);
                foreach (string b in new[] { "#btnReplyAll", "#btnForward" })
                {
                    var before = c.Driver.WindowHandles.ToList();
                    string main = c.Driver.CurrentWindowHandle;
                    c.Click(b);
                    c.SwitchToNewWindow(before);
                    c.WaitForPage("/MailManager/frmSendMail.aspx");
                    // reply to all: to both senders; forward: both mails' texts
                    if (b == "#btnReplyAll") c.Wait(() => c.Find("#txtMailTo").GetAttribute("value").Contains("bob@mail.test") && c.Find("#txtMailTo").GetAttribute("value").Contains("frank@mail.test"));
                    else c.Wait(() => c.Find("#dvContent").Text.Contains("First.") && c.Find("#dvContent").Text.Contains("Second."));
                    c.Driver.Close();
                    c.Driver.SwitchTo().Window(main);
                }

                c.Click("#chk" + m[1]); // left: only the second deleted
                c.Click("#btnDelete");
                Assert.Equal("Delete the selected mails?", c.Alert());
                c.Wait(() => !c.Has("tr[data-mail='" + m[2] + "']"));
                Assert.Equal(0, web.Query("SELECT * FROM tbl_mail_EmailList WHERE emailuniqueid = @m", "@m", m[2]).Rows.Count);
                c.Find("tr[data-mail='" + m[1] + "']");
            }
        }

        // Clicks the button on the ticked mail and, in the selection list it shows, ticks the users named and OKs it with the
        // remark (refused first with none).
        static void ChooseUsers(Chromium c, string button, int mail, string remark, params string[] users)
        {
            c.Click("#chk" + mail);
            c.Click(button);
            c.Driver.SwitchTo().Frame(c.Find("#selFrame"));
            foreach (string u in users) c.Driver.FindElement(By.XPath("//label[.='" + u + "']/input")).Click();
            c.Click("#btnSelOk");
            Assert.Equal("Enter Remark", c.Alert());
            c.Type("#txtRemark", remark);
            c.Click("#btnSelOk");
            c.Driver.SwitchTo().DefaultContent();
            c.Wait(() => !c.Find("#selFrame").Displayed);
        }

        [Fact]
        public void MailsGivenAndSharedShowInTheOtherUsersMailboxWithTheirRemarks()
        {
            string tag = "Give " + Guid.NewGuid().ToString("N").Substring(0, 8), mira = "mira" + tag.Substring(5), nina = "nina" + tag.Substring(5);
            int[] m = TwoReceivedMails(tag);
            int miraId = OfficeUser(mira);
            OfficeUser(nina);
            using (var c = new Chromium(web.App.Host.Address))
            {
                c.SignIn();
                OpenMailBox(c, m[0] + "-1-1");
                ChooseUsers(c, "#btnGive", m[1], "Please file the return", mira);
                ChooseUsers(c, "#btnShare", m[2], "For your notes", mira, nina);

                c.Open("/CalriMex/logout.aspx");
                c.SignIn(mira, "pw");
                OpenMailBox(c, miraId + "-3-1");
                c.Find("tr[data-mail='" + m[2] + "']");
                foreach (var r in new[] { new { mail = m[1], remark = "Please file the return" }, new { mail = m[2], remark = "For your notes" } })
                {
                    var before = c.Driver.WindowHandles.ToList();
                    string main = c.Driver.CurrentWindowHandle;
                    c.Find("tr[data-mail='" + r.mail + "'] a").Click();
                    c.SwitchToNewWindow(before);
                    c.WaitForPage("/MailManager/frmMailViewer.aspx");
                    Assert.Contains(r.remark, c.Find("body").Text);
                    c.Driver.Close();
                    c.Driver.SwitchTo().Window(main);
                }
                // Deleted from her mailbox, the shared mail leaves it, and only it: the account and nina keep theirs.
                c.Click("#chk" + m[2]);
                c.Click("#btnDelete");
                c.Alert();
                c.Wait(() => !c.Has("tr[data-mail='" + m[2] + "']"));
            }
            Assert.Equal(1, web.Query("SELECT * FROM tbl_mail_EmailList WHERE emailuniqueid = @m", "@m", m[2]).Rows.Count);
            Assert.Equal(1, web.Query("SELECT * FROM tbl_mail_EmailShare WHERE emailuniqueid = @m AND UserId = (SELECT userid FROM tblUsers WHERE username = @n)", "@m", m[2], "@n", nina).Rows.Count);
        }

        [Fact]
        public void MailsAreSearchedFilteredAndTheMailboxesShownChosen()
        {
            string tag = "Find " + Guid.NewGuid().ToString("N").Substring(0, 8), omar = "omar" + tag.Substring(5);
            int[] m = TwoReceivedMails(tag);
            int omarId = OfficeUser(omar);
            int filter = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_fr_FilterMaster (UserId, FilterName, FType) VALUES (@u, @n, 1); SELECT SCOPE_IDENTITY()",
                "@u", omarId, "@n", "Second " + tag).Rows[0][0]);
            web.Query("INSERT INTO tbl_mail_fr_FilterRows (FilterId, ItemId, SubItemId, FilterValue) VALUES (@f, 3, 4, @v)", "@f", filter, "@v", tag + " tw");
            string henryBox = "a[data-folder='" + m[0] + "-1-1']", henryTick = "input[value='" + m[0] + "-1']";
            using (var c = new Chromium(web.App.Host.Address))
            {
                c.SignIn(omar, "pw");
                OpenMailBox(c, m[0] + "-1-1");
                c.Type("#txtSearch", tag + " one");
                c.Click("#btnSearch");
                c.Wait(() => !c.Has("tr[data-mail='" + m[2] + "']"));
                c.Find("tr[data-mail='" + m[1] + "']");
                c.Select("#ddlFilter", "Second " + tag);
                c.Click("#btnFilter");
                c.Wait(() => !c.Has("tr[data-mail='" + m[1] + "']"));
                Assert.Single(c.Driver.FindElements(By.CssSelector("tr[data-mail]")));
                c.Find("tr[data-mail='" + m[2] + "']");

                // henry's account left out of the mailboxes shown, then, its box found unticked, shown again.
                foreach (bool shown in new[] { false, true })
                {
                    c.Click("#lnkAccounts");
                    c.Driver.SwitchTo().Frame(c.Find("#selFrame"));
                    Assert.Equal(!shown, c.Find(henryTick).Selected);
                    Assert.True(c.Find("input[value='" + omarId + "-3']").Selected);
                    c.Click(henryTick);
                    c.Click("#btnSelOk");
                    c.Driver.SwitchTo().DefaultContent();
                    c.Wait(() => c.Has(henryBox) == shown);
                    c.Find("a[data-folder='" + omarId + "-3-1']");
                }
            }
        }
    }
}
