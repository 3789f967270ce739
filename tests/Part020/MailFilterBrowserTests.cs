using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using Xunit;

namespace Tests.Part020
{
    public partial class MailManagerTests
    {
        // In Chromium from the login: the mailbox's Filters, two filters made, joined with OR,
        // listed (a name shows its conditions, the joined one its two filters), and one deleted.
        [Fact]
        public void FiltersAreMadeJoinedListedAndDeletedInTheBrowser()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var c = new Chromium(web.App.Host.Address))
            {
                c.SignIn();
                c.Module("Mail");
                c.WaitForPage("/MailManager/MailBox.aspx");
                c.Driver.FindElement(By.LinkText("Filters")).Click();
                c.WaitForPage("/MailManager/FilterSetup.aspx");
                c.Driver.SwitchTo().Frame("frmFilter");

                c.Type("#rows input", "office");
                c.Type("#txtName", "Office" + tag);
                c.Click("#btnSave");
                c.Find("#filters").FindElement(By.LinkText("Office" + tag));
                c.Type("#txtName", "Holiday" + tag);
                c.Select("#rows select", "Subject");
                c.Select("#rows td:nth-child(2) select", "begins with");
                c.Type("#rows input", "Holiday");
                c.Click("#btnAddRow");
                c.Select("#rows tr:nth-child(2) select", "Text");
                c.Type("#rows tr:nth-child(2) input", "beach");
                c.Click("#btnSave");
                c.Find("#filters").FindElement(By.LinkText("Holiday" + tag)).Click();
                c.Wait(() => c.Find("#shown").Text == "Subject begins with \"Holiday\", Text contains \"beach\"");

                c.Type("#txtJoinName", "Either" + tag);
                c.Select("#ddlF1", "Office" + tag);
                c.Select("#ddlJoin", "OR");
                c.Select("#ddlF2", "Holiday" + tag);
                c.Click("#btnJoin");
                c.Find("#filters").FindElement(By.LinkText("Either" + tag)).Click();
                c.Wait(() => c.Find("#shown").Text == "Office" + tag + " OR Holiday" + tag);

                int id = Convert.ToInt32(web.Query("SELECT FilterId FROM tbl_mail_fr_FilterMaster WHERE FilterName = @n", "@n", "Office" + tag).Rows[0][0]);
                c.Click("#del" + id);
                Assert.Equal("Delete the filter?", c.Alert());
                c.Wait(() => !c.Find("#filters").Text.Contains("Office" + tag));
                Assert.Contains("Holiday" + tag, c.Find("#filters").Text);
            }
        }

        // In Chromium from the login: the mailbox's Default Account, an account chosen and saved, shown chosen when the page
        // is opened again, and the compose page's From starting on it.
        [Fact]
        public void DefaultAccountSavedInTheBrowserIsTheComposePagesFrom()
        {
            SetUpAccount("defaultbox", "defaultpw");
            using (var c = new Chromium(web.App.Host.Address))
            {
                c.SignIn();
                c.Module("Mail");
                c.WaitForPage("/MailManager/MailBox.aspx");
                c.Driver.FindElement(By.LinkText("Default Account")).Click();
                c.WaitForPage("/MailManager/Setup/frmLogedUserDefaultSetting.aspx");
                c.Select("#ddlAccountList", "defaultbox [defaultbox@mail.test]");
                c.Click("#btnSave");
                Assert.Equal("Default account saved", c.Alert());

                c.Open("/MailManager/MailBox.aspx");
                c.Driver.FindElement(By.LinkText("Default Account")).Click();
                c.WaitForPage("/MailManager/Setup/frmLogedUserDefaultSetting.aspx");
                Assert.Equal("defaultbox [defaultbox@mail.test]", new SelectElement(c.Find("#ddlAccountList")).SelectedOption.Text);

                c.Open("/MailManager/MailBox.aspx");
                c.Click("#lnkCompose");
                c.WaitForPage("/MailManager/frmSendMail.aspx");
                Assert.Equal("defaultbox <defaultbox@mail.test>", new SelectElement(c.Find("#ddlMailFrom")).SelectedOption.Text);
            }
        }
    }
}
