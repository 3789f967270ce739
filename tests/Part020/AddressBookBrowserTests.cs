using System;
using System.Data;
using System.IO;
using System.Linq;
using OpenQA.Selenium;
using Xunit;

namespace Tests.Part020
{
    public partial class MailManagerTests
    {
        // From the login to the mailbox and on by its menu's link (the address book's and the templates' pages).
        Chromium BookPageFromMailbox(string link, string page)
        {
            var c = new Chromium(web.App.Host.Address);
            try
            {
                c.SignIn();
                c.Module("Mail");
                c.WaitForPage("/MailManager/MailBox.aspx");
                c.Driver.FindElement(By.LinkText(link)).Click();
                c.WaitForPage(page);
                return c;
            }
            catch { c.Dispose(); throw; }
        }

        // The table's text once it shows (or no longer shows) the text.
        string BookTableText(Chromium c, string table, string text, bool shown = true)
        {
            return c.Wait(() => c.Find(table).Text.Contains(text) == shown ? c.Find(table).Text : null);
        }

        // The address book: two contacts added, one changed
        // (name and e-mail id), both listed (searched, and in the whole book), and one deleted.
        [Fact]
        public void ContactsAreAddedEditedListedAndDeletedInTheAddressBook()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (Chromium c = BookPageFromMailbox("Address Book", "/MailManager/AddressBook.aspx"))
            {
                foreach (string name in new[] { "Asha" + tag, "Ravi" + tag })
                {
                    c.Click("#lnkNewContact");
                    c.WaitForPage("/MailManager/AddNewContactGroup.aspx");
                    c.Type("#txtName", name);
                    c.Type("#txtEmailID", name + "@mail.test");
                    c.Type("#txtMobileNo", "98200");
                    c.Click("#btnSave");
                    Assert.Equal("Contact Saved", c.Alert());
                    c.WaitForPage("/MailManager/AddressBookNew.aspx");
                }
                c.Driver.FindElement(By.LinkText("Asha" + tag)).Click();
                c.WaitForPage("/MailManager/AddNewContactGroup.aspx");
                c.Wait(() => c.Find("#txtEmailID").GetAttribute("value") == "Asha" + tag + "@mail.test");
                c.Type("#txtName", "Asha K" + tag);
                c.Type("#txtEmailID", "asha.k" + tag + "@mail.test");
                c.Click("#btnSave");
                Assert.Equal("Contact Saved", c.Alert());
                c.WaitForPage("/MailManager/AddressBookNew.aspx");

                c.Type("#txtFilter", tag);
                c.Click("#btnSearch");
                string list = BookTableText(c, "#contacts", "Ravi" + tag);
                Assert.Contains("Asha K" + tag + " asha.k" + tag + "@mail.test 98200", list);
                Assert.DoesNotContain("Asha" + tag, list);
                c.Driver.FindElement(By.XPath("//tr[td/a[text()='Ravi" + tag + "']]//a[text()='Delete']")).Click();
                Assert.Equal("Delete the contact?", c.Alert());
                BookTableText(c, "#contacts", "Ravi" + tag, false);

                c.Open("/MailManager/AddressBook.aspx");
                Assert.DoesNotContain("Ravi" + tag, BookTableText(c, "#contacts", "Asha K" + tag));
            }
        }

        // The groups: a group made, one of the same name refused, the first listed and renamed, a contact put in it, and
        // the group deleted on the Delete a group page, which says so.
        [Fact]
        public void GroupIsMadeListedAndDeleted()
        {
            string group = "Clients" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (Chromium c = BookPageFromMailbox("Address Book", "/MailManager/AddressBook.aspx"))
            {
                c.Click("#lnkGroups");
                c.WaitForPage("/MailManager/AddressBookNew.aspx");
                Action newGroup = () =>
                {
                    c.Click("#btnNewGroup");
                    c.WaitForPage("/MailManager/AddNewContactGroup.aspx");
                    c.Type("#txtNewGroup", group);
                    c.Type("#txtNewGroupDisplay", group);
                    c.Click("#btnSaveGroup");
                };
                newGroup();
                c.WaitForPage("/MailManager/AddressBookNew.aspx");
                // a group of the same name refused
                newGroup();
                Assert.Equal("Duplicate Group Name", c.Alert());
                c.Click("#btnCancelGroup");
                c.WaitForPage("/MailManager/AddressBookNew.aspx");
                // renamed from the list
                c.Wait(() => c.Driver.FindElement(By.LinkText(group))).Click();
                c.Wait(() => c.Find("#txtGrpName").GetAttribute("value") == group);
                c.Type("#txtDsplGrpName", group + " (display)");
                c.ClickAndWait("#BtnGrpSave");
                BookTableText(c, "#groups", group + " " + group + " (display)");
                // a contact put in the group, which its page shows ticked when opened again
                c.Click("#lnkNewContact");
                c.WaitForPage("/MailManager/AddNewContactGroup.aspx");
                c.Type("#txtName", "Member" + group);
                c.Type("#txtEmailID", "member" + group + "@mail.test");
                c.Driver.FindElement(By.XPath("//label[text()='" + group + "']")).Click();
                c.Click("#btnSave");
                Assert.Equal("Contact Saved", c.Alert());
                c.WaitForPage("/MailManager/AddressBookNew.aspx");
                c.Wait(() => c.Driver.FindElement(By.LinkText("Member" + group))).Click();
                c.WaitForPage("/MailManager/AddNewContactGroup.aspx");
                c.Wait(() => c.Driver.FindElement(By.XPath("//label[text()='" + group + "']/preceding-sibling::input")).Selected);
                c.Click("#btnCancel");
                c.WaitForPage("/MailManager/AddressBookNew.aspx");

                c.Click("#lnkDeleteGroup");
                c.WaitForPage("/MailManager/DeleteGroup.aspx");
                c.Select("#cmbGroup", group);
                c.Click("#BtnDelete");
                Assert.Equal("Group Deleted Successfully", c.Alert());
                c.Wait(() => !c.Find("#cmbGroup").Text.Contains(group));
                c.Driver.FindElement(By.LinkText("Groups")).Click();
                c.WaitForPage("/MailManager/AddressBookNew.aspx");
                Assert.DoesNotContain(group, BookTableText(c, "#groups", "Display name"));
            }
        }

        // The templates, from the mailbox's menu: one with no title refused; one written with two files attached and one
        // removed, listed, opened with its file, and deleted.
        [Fact]
        public void TemplateIsWrittenListedAndDeleted()
        {
            string title = "Reminder " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (Chromium c = BookPageFromMailbox("Templates", "/MailManager/CreateTemplate.aspx"))
            {
                c.Find("#dvContent").SendKeys("Your return is due this week.");
                c.Click("#btnCreate");
                Assert.Equal("Enter Title First", c.Alert());
                c.Type("#txtSubject", title);
                c.Find("#dvContent").SendKeys("Your return is due this week.");
                // two files attached, one removed again
                Directory.CreateDirectory(c.Downloads);
                foreach (string name in new[] { "notice.txt", "draft.txt" })
                {
                    string file = Path.Combine(c.Downloads, name);
                    File.WriteAllText(file, name);
                    c.Find("#fileAtch").SendKeys(file);
                    c.Click("#btnAttachments");
                    c.Wait(() => c.Find("#dvAtchFileList").Text.Contains(name));
                }
                c.Driver.FindElement(By.XPath("//div[@id='dvAtchFileList']//li[contains(., 'draft.txt')]/a")).Click();
                c.Wait(() => !c.Find("#dvAtchFileList").Text.Contains("draft.txt"));
                c.Click("#btnCreate");
                Assert.Equal("Save Successfully", c.Alert());
                DataRow kept = web.Query("SELECT t.TempID, a.attGuId FROM tbl_mail_Template t INNER JOIN tbl_mail_TemplateAttachments a ON a.TempID = t.TempID "
                    + "WHERE t.TmplTitle = @t", "@t", title).Rows.Cast<DataRow>().Single();
                Assert.Equal("notice.txt", File.ReadAllText(Path.Combine(web.App.Host.Root, "MailManager", "MailEmls", "EmlTemplate", kept[0].ToString(), kept[1] + ".fl")));
                c.Wait(() => c.Driver.FindElement(By.LinkText(title))).Click();
                c.Wait(() => c.Find("#dvContent").Text == "Your return is due this week." && c.Find("#dvAtchFileList").Text.Contains("notice.txt"));
                c.Click("#lnkDelete");
                Assert.Equal("Delete the template?", c.Alert());
                c.Wait(() => !c.Find("#templates").Text.Contains(title));
            }
            Assert.Equal(0, web.Query("SELECT TempID FROM tbl_mail_Template WHERE TmplTitle = @t", "@t", title).Rows.Count);
        }
    }
}
