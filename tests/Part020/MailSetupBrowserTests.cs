using System;
using System.Linq;
using OpenQA.Selenium;
using Xunit;

namespace Tests.Part020
{
    public partial class MailManagerTests
    {
        // A user as User management makes one (its own test: Part035's UtilityMenuTests), an office user (level 2).
        int MailUser(string name)
        {
            return Convert.ToInt32(web.Query("INSERT INTO tblUsers (username, password, FirstName, UserLevel, ParentId) VALUES (@n, @p, @f, 2, 1); SELECT SCOPE_IDENTITY()",
                "@n", name, "@p", CalriMex.OfficeUserLocal.Encrypt(name + "pw"), "@f", "Mr " + name).Rows[0][0]);
        }

        string[] AccountUsers(int account)
        {
            return web.Query("SELECT UserId FROM tbl_mail_AccountUsers WHERE emailAutoId = @a ORDER BY UserId", "@a", account).Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        // In Chromium from the login, as the administrator: a new account given to two users on its own page (an invalid
        // e-mail id refused first); Mail Setup lists the accounts and the users, one ticked as using the mail; Users lists
        // them, a user's page gives the user another account (and a user), kept when that account is modified; the
        // administrator's own page has no accounts to tick.
        [Fact]
        public void AccountsAreGivenToUsersOnTheSetupPages()
        {
            int uma = MailUser("suma"), vic = MailUser("svic");
            int solo = SetUpAccount("solo", "solopw");
            using (var c = new Chromium(web.App.Host.Address))
            {
                c.SignIn();
                c.Module("Mail");
                c.WaitForPage("/MailManager/MailBox.aspx");
                c.Driver.FindElement(By.LinkText("Mail Accounts")).Click();
                c.WaitForPage("/MailManager/Setup/frmEmailAccount.aspx");
                c.Type("#txtEmailID", "pair");
                c.Click("#btnOk");
                c.Wait(() => c.Find("#ValidationSummary1").Text.Contains("Invalid E-mail ID"));
                foreach (var f in new[] { new[] { "txtEmailID", "pair@mail.test" }, new[] { "txtDisplayName", "Pair" }, new[] { "txtPassword", "pairpw" },
                    new[] { "txtInMailServer", "127.0.0.1" }, new[] { "txtInPort", web.Servers.Pop3Port.ToString() },
                    new[] { "txtOutMailServer", "127.0.0.1" }, new[] { "txtOutPort", web.Servers.SmtpPort.ToString() } })
                    c.Type("#" + f[0], f[1]);
                foreach (int user in new[] { uma, vic }) c.Click("input[name=chkUser][value='" + user + "']");
                c.Click("#btnOk");
                c.WaitForPage("/MailManager/AdminSetup.aspx");
                int pair = Convert.ToInt32(web.Query("SELECT emailAutoId FROM tbl_mail_EmailAccounts WHERE EmailID = 'pair@mail.test'").Rows[0][0]);
                Assert.Equal(new[] { uma.ToString(), vic.ToString() }, AccountUsers(pair));

                Assert.Contains("pair@mail.test", c.Find("#tblAccounts").Text);
                Assert.Contains("solo@mail.test", c.Find("#tblAccounts").Text);
                Assert.Contains("Mr svic (svic)", c.Find("#dvUsers").Text);
                c.Click("input[name=chkMailUser][value='" + uma + "']");
                c.Click("#btnSaveUsers");
                Assert.Equal("Saved", c.Alert());
                c.Driver.Navigate().Refresh();
                Assert.True(c.Find("input[name=chkMailUser][value='" + uma + "']").Selected);
                Assert.False(c.Find("input[name=chkMailUser][value='" + vic + "']").Selected);

                c.Driver.FindElement(By.LinkText("Users")).Click();
                c.WaitForPage("/MailManager/Setup/frmUserAccount.aspx");
                Assert.Contains("Mr svic", c.Find("#dvUsers").Text);
                c.Driver.FindElement(By.LinkText("Mr suma")).Click();
                c.WaitForPage("/MailManager/Setup/frmModifyUser.aspx");
                Assert.True(c.Find("input[name=chkAcc][value='" + pair + "']").Selected);
                c.Click("input[name=chkAcc][value='" + solo + "']");
                c.Click("input[name=chkUser][value='" + vic + "']");
                c.Click("#btnSave");
                Assert.Equal("Saved", c.Alert());
                c.Driver.Navigate().Refresh();
                Assert.True(c.Find("input[name=chkAcc][value='" + solo + "']").Selected);
                Assert.True(c.Find("input[name=chkUser][value='" + vic + "']").Selected);
                Assert.Equal(new[] { uma.ToString() }, AccountUsers(solo));

                c.Open("/MailManager/AdminSetup.aspx");
                c.Click("a[href='Setup/frmEmailAccount.aspx?emailAutoId=" + solo + "']");
                c.WaitForPage("/MailManager/Setup/frmEmailAccount.aspx");
                Assert.True(c.Find("input[name=chkUser][value='" + uma + "']").Selected);
                c.Type("#txtDisplayName", "Solo desk");
                c.Click("#btnOk");
                c.WaitForPage("/MailManager/AdminSetup.aspx");
                Assert.Contains("Solo desk", c.Find("#tblAccounts").Text);
                Assert.Equal(new[] { uma.ToString() }, AccountUsers(solo));

                c.Open("/MailManager/Setup/frmModifyUser.aspx?UserId=" + web.Query("SELECT userid FROM tblUsers WHERE username = 'admin'").Rows[0][0]);
                Assert.Contains("admin", c.Find("#lblUserId").Text);
                Assert.False(c.Has("input[name=chkAcc]"));
            }
        }

        // A user given an account (as the setup pages give it) finds it and its virtual account in the mailbox and sends from
        // both, the mails sent listed read; another user's mailbox and compose page have neither, and Mail Setup sends that
        // user (no administrator) back to the mailbox.
        [Fact]
        public void AccountGivenToAUserIsInTheirMailboxOnly()
        {
            int suna = MailUser("suna"), ved = MailUser("sved");
            int given = SetUpAccount("given", "givenpw");
            web.Query("INSERT INTO tbl_mail_AccountUsers (emailAutoId, UserId) SELECT @a, userid FROM tblUsers WHERE username = 'suna'", "@a", given);
            web.Query("EXEC usp_mail_SetupAccounts @QType = 1201, @emailAutoId = @a, @EmailID = 'vgiven@mail.test', @DisplayName = 'vgiven'", "@a", given);
            string subject = "From given " + Guid.NewGuid().ToString("N");
            using (var c = new Chromium(web.App.Host.Address))
            {
                c.SignIn("suna", "sunapw");
                c.Open("/MailManager/MailBox.aspx");
                Assert.Contains("vgiven@mail.test", c.Find("#folders").Text);
                foreach (string from in new[] { "given", "vgiven" })
                {
                    c.Click("#lnkCompose");
                    c.WaitForPage("/MailManager/frmSendMail.aspx");
                    c.Select("#ddlMailFrom", from + " <" + from + "@mail.test>");
                    c.Type("#txtMailTo", "bob@mail.test");
                    c.Type("#txtSubject", subject + from);
                    c.Click("#btnSend");
                    Assert.Equal("Mail sent", c.Alert(120));
                    c.WaitForPage("/MailManager/MailBox.aspx");
                }
                c.Click("a[data-folder='" + suna + "-3-2']");
                c.Wait(() => c.Find("#mails").Text.Contains(subject + "given") && c.Find("#mails").Text.Contains(subject + "vgiven"));
                Assert.Equal(0, Unread(c, suna + "-3-2"));
                Assert.Equal(0, Unread(c, given + "-1-2"));

                c.Open("/CalriMex/logout.aspx");
                c.SignIn("sved", "svedpw");
                c.Open("/MailManager/MailBox.aspx");
                c.Find("a[data-folder='" + ved + "-3-1']");
                Assert.DoesNotContain("given@mail.test", c.Find("#folders").Text);
                c.Click("#lnkCompose");
                c.WaitForPage("/MailManager/frmSendMail.aspx");
                Assert.DoesNotContain("given@mail.test", c.Find("#ddlMailFrom").Text);
                c.Open("/MailManager/AdminSetup.aspx");
                c.WaitForPage("/MailManager/MailBox.aspx");
            }
            foreach (string from in new[] { "given", "vgiven" })
                Assert.Equal(from + "@mail.test", Delivered("bob", subject + from).From.Mailboxes.Single().Address);
        }

        // The mailbox's Virtual Accounts, with an account's inbox open: a virtual account added (another address sending
        // through the account's servers, receiving none) and deleted; one with mails is refused.
        [Fact]
        public void VirtualAccountIsAddedAndDeletedFromTheMailbox()
        {
            int erin = SetUpAccount("verin", "verinpw");
            using (var c = new Chromium(web.App.Host.Address))
            {
                c.SignIn();
                c.Open("/MailManager/MailBox.aspx");
                c.Click("a[data-folder='" + erin + "-1-1']");
                c.Driver.FindElement(By.LinkText("Virtual Accounts")).Click();
                c.WaitForPage("/MailManager/Setup/frmVirtualAccounts.aspx");
                Assert.Equal("verin@mail.test", c.Find("#lblEmailAccount").Text);
                foreach (string address in new[] { "vbilling", "vheld" })
                {
                    c.Type("#txtEmailId", address + "@mail.test");
                    c.Type("#txtDisName", "Desk " + address);
                    c.Click("#btnAdd");
                    c.Wait(() => c.Find("#dvList").Text.Contains(address + "@mail.test Desk " + address));
                }
                System.Data.DataRow v = web.Query("SELECT * FROM tbl_mail_EmailAccounts WHERE EmailID = 'vbilling@mail.test'").Rows[0];
                Assert.Equal(erin, Convert.ToInt32(v["VirtualOf"]));
                Assert.Equal(web.Servers.SmtpPort, Convert.ToInt32(v["outPort"]));
                Assert.False(Convert.ToBoolean(v["IncomingUse"]));

                int held = Convert.ToInt32(web.Query("SELECT emailAutoId FROM tbl_mail_EmailAccounts WHERE EmailID = 'vheld@mail.test'").Rows[0][0]);
                web.Query("INSERT INTO tbl_mail_EmailList (emailAutoId, emailid, emailSubject, emailHtmlFile) VALUES (@a, 'vheld@mail.test', 'held', 'x.htm')", "@a", held);
                c.Click("a[onclick='return deleteVirtual(" + held + ");']");
                Assert.Equal("Emails Exist in this account", c.Alert());
                c.Click("a[onclick='return deleteVirtual(" + v["emailAutoId"] + ");']");
                c.Wait(() => !c.Find("#dvList").Text.Contains("vbilling"));
                Assert.Contains("vheld@mail.test", c.Find("#dvList").Text);
            }
        }

        // A user's own setup from the mailbox: a signature (bold) saved and put into a new mail; labels made, listed and one
        // deleted (an office user may make no public label); edited, the office's public label stays public, and her own,
        // edited after the public one was shown, stays hers.
        [Fact]
        public void SignatureAndLabelsAreSetUpFromTheMailbox()
        {
            int wes = MailUser("swes");
            string sign = "Yours, " + Guid.NewGuid().ToString("N").Substring(0, 8), first = "Urgent" + sign.Substring(7), second = "Later" + sign.Substring(7);
            string office = "Office" + sign.Substring(7);
            web.Query("INSERT INTO tbl_mail_UserLabels (UserId, LabelText, LabelColor, LabelTag, BackColor) VALUES (0, @t, '1', 'o', '#ffff99')", "@t", office);
            using (var c = new Chromium(web.App.Host.Address))
            {
                c.SignIn("swes", "swespw");
                c.Open("/MailManager/MailBox.aspx");
                c.Driver.FindElement(By.LinkText("Signature")).Click();
                c.WaitForPage("/MailManager/Setup/frmSignatureSetup.aspx");
                Assert.Contains("swes", c.Find("#lblAccountName").Text);
                c.Find("#dvSign").SendKeys(sign + Keys.Control + "a");
                c.Find("#dvSign").SendKeys(Keys.Control + "b");
                c.Click("#btnSave");
                Assert.Equal("Saved", c.Alert());
                c.Open("/MailManager/MailBox.aspx");
                c.Click("#lnkCompose");
                c.WaitForPage("/MailManager/frmSendMail.aspx");
                Assert.Contains("<b>" + sign + "</b>", c.Find("#dvContent").GetAttribute("innerHTML"));

                c.Open("/MailManager/MailBox.aspx");
                c.Driver.FindElement(By.LinkText("Labels")).Click();
                c.WaitForPage("/MailManager/Setup/frmLabel.aspx");
                Assert.False(c.Find("#rblstLabelType_0").Enabled);
                foreach (string label in new[] { first, second })
                {
                    c.Type("#txtLabelText", label);
                    c.Type("#txtLabelTag", "t");
                    c.Click("#btnSave");
                    c.Wait(() => c.Find("#dvLabels").Text.Contains(label));
                }
                c.Driver.FindElement(By.XPath("//div[@id='dvLabels']/div[span='" + first + "']/a[.='Delete']")).Click();
                c.Wait(() => !c.Find("#dvLabels").Text.Contains(first));
                Assert.Contains(second, c.Find("#dvLabels").Text);
                Func<string, IWebElement> edit = label => c.Driver.FindElement(By.XPath("//div[@id='dvLabels']/div[span='" + label + "']/a[.='Edit']"));
                foreach (string[] e in new[] { new[] { office, "o2" }, new[] { office, second, "p2" } })
                {
                    foreach (string label in e.Take(e.Length - 1)) edit(label).Click();
                    c.Type("#txtLabelTag", e.Last());
                    c.Click("#btnSave");
                    c.Wait(() => c.Find("#dvLabels").Text.Contains(e.Last()));
                }
                Assert.Equal(new object[] { 0, wes }, new[] { office, second }.Select(l => web.Query("SELECT UserId FROM tbl_mail_UserLabels WHERE LabelText = @t", "@t", l).Rows[0][0]));
            }
        }
    }
}
