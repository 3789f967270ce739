using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using MimeKit;
using Tests.Part020;
using Xunit;

namespace Tests.Part035
{
    // 035's mail to a party through the host, with the local mail servers: the office's SMTP account is set up
    // on the settings page, then a mail is composed to a party's address and sent.
    public class PartyMailTests : IClassFixture<MailWebFixture>
    {
        readonly MailWebFixture web;

        public PartyMailTests(MailWebFixture web) { this.web = web; }

        void SetUpOutgoingAccount()
        {
            string path = "/Master/Licence/FrmUserEmailSettings.aspx?iMailType=2";
            web.Browser.FollowRedirects = false;
            web.PostBack(path, web.Get(path), new NameValueCollection {
                { "txtEmailId", "bob@mail.test" }, { "txtDisplayName", "Office" }, { "txtBelvanex", "bobpw" }, { "DdlSProvider", "1" },
                { "chkSetSmtp", "on" }, { "txtMailServer", "127.0.0.1" }, { "txtPort", web.Servers.SmtpPort.ToString() },
                { "txtMailFooter", "Tax Office, Pune" }, { "btnSave", "Save" } });
            Assert.Equal(HttpStatusCode.Found, web.Browser.LastResponse.StatusCode);
            web.Browser.FollowRedirects = true;
        }

        void Party(string code, string mail)
        {
            web.Query("INSERT INTO pmnam (codeno, name) VALUES (@c, @n)", "@c", code, "@n", "Party " + code);
            web.Query("INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, MailId1) VALUES (@c, 1, 2, @m)", "@c", code, "@m", mail);
        }

        [Fact]
        public void MailComposedToAPartyIsSentToItsAddressAndListedAsSent()
        {
            SetUpOutgoingAccount();
            int before = web.Servers.WaitForDrop("alice", 0).Length;
            Party("M001", "alice@mail.test");
            string path = "/Master/Forms/FrmMailCompose.aspx?CodeNo=M001&GuId=g1m001";
            string page = web.Get(path);
            Assert.Contains("value=\"alice@mail.test\"", page);
            Assert.Contains("Tax Office, Pune", page);

            string subject = "Return filed " + Guid.NewGuid().ToString("N").Substring(0, 8);
            page = web.PostBack(path, page, new NameValueCollection {
                { "TxtEmail1", "alice@mail.test" }, { "ChkSend1", "on" }, { "TxtEmail2", "" }, { "RdoEmailLstOpt", "2" },
                { "TxtSub", subject }, { "TxtHeader", "Dear Sir," }, { "TxtMessageBody", "Your return is filed." },
                { "TxtFooter", "Tax Office, Pune" }, { "BtnSend", "Send" } });
            Assert.Contains("Email has been send successfully.", page);

            string file = web.Servers.WaitForDrop("alice", before + 1).Single(f => File.ReadAllText(f).Contains(subject));
            MimeMessage got = MimeMessage.Load(file);
            File.Delete(file);
            Assert.Equal("bob@mail.test", got.From.Mailboxes.Single().Address);
            Assert.Contains("Your return is filed.", got.HtmlBody);
            var row = web.Query("SELECT Email1, Body, [Error] FROM tblMail WHERE Client_id = 'M001' AND [Subject] = @s", "@s", subject).Rows[0];
            Assert.Equal("alice@mail.test", row["Email1"]);
            Assert.Equal("", row["Error"].ToString());
            Assert.Contains(subject, web.Get("/Master/Forms/FrmMailSent.aspx?CodeNo=M001"));
        }

        [Fact]
        public void MailToAnInvalidAddressIsNotSentAndKeepsItsError()
        {
            SetUpOutgoingAccount();
            Party("M002", "");
            string path = "/Master/Forms/FrmMailCompose.aspx?CodeNo=M002&GuId=g1m002";
            string page = web.PostBack(path, web.Get(path), new NameValueCollection {
                { "TxtEmail1", "not-an-address" }, { "ChkSend1", "on" }, { "ChkUpdate1", "on" }, { "RdoEmailLstOpt", "2" },
                { "TxtSub", "Papers due" }, { "TxtMessageBody", "Documents pending." }, { "BtnSend", "Send" } });
            Assert.Contains("Invalid Email1 address.", page);
            Assert.DoesNotContain("send successfully", page);
            Assert.Equal("Invalid Email1 address.", web.Query("SELECT [Error] FROM tblMail WHERE Client_id = 'M002'").Rows[0][0]);
            // an invalid address is not written to the party's address
            Assert.Equal("", web.Query("SELECT mailid1 FROM pmadd WHERE CodeNo = 'M002'").Rows[0][0]);
            Assert.DoesNotContain("Papers due", web.Get("/Master/Forms/FrmMailSent.aspx?CodeNo=M002"));
        }

        // The compose page's Ajax send (Ajex_SendMailcompose): the fields posted as its script does, in the order
        // the page reads them, go through the office's account to the party and are logged.
        [Fact]
        public void AjaxSendGoesToThePartyAndIsLogged()
        {
            SetUpOutgoingAccount();
            int before = web.Servers.WaitForDrop("alice", 0).Length;
            Party("M003", "alice@mail.test");
            string subject = "Ajax mail " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] fields = { "TxtEmail1", "alice@mail.test", "TxtEmail2", "", "TxtEmail3_TxtLst", "", "TxtSub", subject,
                "TxtHeader", "Dear Sir,", "TxtMessageBody", "Your challan is paid.", "TxtFooter", "Tax Office, Pune", "PnlBodyHtml", "",
                "ChkUpdate1", "false", "ChkUpdate2", "false", "ChkSend1", "true", "ChkSend2", "false" };
            string body = "CodeNo=M003";
            for (int i = 0; i < fields.Length; i += 2) body += "&" + fields[i] + "=" + Uri.EscapeDataString(fields[i + 1]);
            web.Browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            string answer = web.Browser.UploadString(web.App.Host.Url("/Master/Forms/Ajex_SendMailcompose.aspx?CodeNo=M003&GuId=g1m003"), body);
            Assert.Equal("Email has been send successfully.", answer);

            string file = web.Servers.WaitForDrop("alice", before + 1).Single(f => File.ReadAllText(f).Contains(subject));
            MimeMessage got = MimeMessage.Load(file);
            File.Delete(file);
            Assert.Equal("bob@mail.test", got.From.Mailboxes.Single().Address);
            Assert.Contains("Your challan is paid.", got.HtmlBody);
            Assert.Equal("", web.Query("SELECT [Error] FROM tblMail WHERE Client_id = 'M003' AND [Subject] = @s", "@s", subject).Rows[0][0].ToString());
        }

        // The advance tax estimate mailed from its page (FrmAdTax's mail button): the compose page opens on the party
        // with the estimate's subject, and the mail sent through the office's account carries the estimate's RTF.
        [Fact]
        public void AdvanceTaxEstimateMailedToTheParty()
        {
            SetUpOutgoingAccount();
            int before = web.Servers.WaitForDrop("alice", 0).Length;
            Party("M004", "alice@mail.test");
            web.Query("UPDATE pmnam SET statu = '01', sex = 'F', Birth = '1982-03-04', Paccno = 'ABCPM0044K' WHERE codeno = 'M004'");
            web.Get("/Master/Reports/ChallanList.aspx"); // the session's year
            web.Get("/Master/OfficeAssistance/Forgot_Belvanex.aspx"); // the office assistance's year
            web.Get("/Master/OfficeAssistance/frmofsAjax.aspx?CodeNo=M004&AD1=1200000&AD2=0&AD3=0&AD4=0&AD5=0&AD6=0&AD7=0&AD8=0&AD9=150000" +
                "&AD10=0&AD11=0&AD12=0&AD14=0&AD15=20000&Newded=0&AD18=0&AGI=0&chk=0&SchemeType=1&ST_New=0&LT_New=0"); // the estimate typed
            string path = "/Master/OfficeAssistance/FrmAdTax.aspx?CodeNo=M004";
            string page = web.PostBack(path, web.Get(path), new NameValueCollection { { "Image1.x", "3" }, { "Image1.y", "3" } });
            string compose = web.Browser.LastResponse.ResponseUri.PathAndQuery;
            Assert.Contains("/Master/Forms/FrmMailCompose.aspx?CodeNo=M004", compose);
            Assert.Contains("value=\"alice@mail.test\"", page);
            string subject = WebUtility.HtmlDecode(Regex.Match(page, "value=\"([^\"]*)\" name=\"TxtSub\"").Groups[1].Value);
            Assert.StartsWith("Party M004 Your Advance Tax Estimation for Assessment Year", subject);

            page = web.PostBack(compose, page, new NameValueCollection { { "TxtEmail1", "alice@mail.test" }, { "ChkSend1", "on" }, { "TxtEmail2", "" },
                { "RdoEmailLstOpt", "2" }, { "TxtSub", subject }, { "TxtHeader", "Dear Sir/Madam" }, { "TxtMessageBody", "Please find your estimate." },
                { "BtnSend", "Send" } });
            Assert.Contains("Email has been send successfully.", page);
            string file = web.Servers.WaitForDrop("alice", before + 1).Single(f => File.ReadAllText(f).Contains("Party M004 Your Advance Tax"));
            MimeMessage got = MimeMessage.Load(file);
            File.Delete(file);
            var rtf = got.Attachments.OfType<MimePart>().Single(a => a.FileName == "adtax.rtf");
            var text = new MemoryStream();
            rtf.Content.DecodeTo(text);
            Assert.Contains("ABCPM0044K", System.Text.Encoding.ASCII.GetString(text.ToArray()));
            Assert.Contains("55400", System.Text.Encoding.ASCII.GetString(text.ToArray()));
        }

        // The birthday mail to many (AjaxSendmailmst): the parties put on its list (one taken off again) and those born
        // on the day asked are mailed through the office's account and taken off the list once mailed.
        [Fact]
        public void BulkMailGoesToThePartiesOnItsList()
        {
            SetUpOutgoingAccount();
            int before = web.Servers.WaitForDrop("alice", 0).Length;
            string party = "/Master/OfficeAssistance/AjaxSendmailmst.aspx?codeno=B001&sname=Leela%20Nair&Emailid=alice@mail.test&EmailidSn=alice@mail.test";
            web.Get(party + "&saveflag=1");
            web.Get(party.Replace("B001", "B002").Replace("Leela", "Ravi") + "&saveflag=1");
            web.Get(party.Replace("B001", "B002").Replace("Leela", "Ravi") + "&saveflag=0");
            // the parties born on the day asked put on it (startmail=7: usp_mst_userList 2)
            int beforeBob = web.Servers.WaitForDrop("bob", 0).Length;
            Party("B003", "bob@mail.test");
            Party("B004", "bob@mail.test");
            web.Query("UPDATE pmnam SET Birth = '1980-01-05' WHERE codeno = 'B003'; UPDATE pmnam SET Birth = '1980-01-06' WHERE codeno = 'B004'");
            web.Get("/Master/OfficeAssistance/AjaxSendmailmst.aspx?startmail=7&alpha=05-Jan-2025");
            web.Get("/Master/OfficeAssistance/AjaxSendmailmst.aspx?startmail=1");

            string[] drops = web.Servers.WaitForDrop("alice", before + 1);
            Assert.Single(drops, f => File.ReadAllText(f).Contains("Happy Birthday Leela Nair"));
            Assert.DoesNotContain(drops, f => File.ReadAllText(f).Contains("Happy Birthday Ravi Nair"));
            drops = web.Servers.WaitForDrop("bob", beforeBob + 1);
            Assert.Single(drops, f => File.ReadAllText(f).Contains("Happy Birthday Party B003"));
            Assert.DoesNotContain(drops, f => File.ReadAllText(f).Contains("Happy Birthday Party B004"));
            Assert.Equal(0, Convert.ToInt32(web.Query("SELECT COUNT(*) FROM CompuData.dbo.tbl_mst_SetMail").Rows[0][0]));
        }

        // The birthday page lists the parties born on the day asked, in the seven days from it and in its month; the
        // birthday mail's template is edited and saved on BREditTemplate, and the page's mail to a party goes out with it.
        [Fact]
        public void BirthdayPageListsThePartiesBornThenAndMailsWithTheSavedTemplate()
        {
            SetUpOutgoingAccount();
            foreach (string code in new[] { "D001", "D002", "D003" }) Party(code, "");
            web.Query("UPDATE pmnam SET Birth = '1975-03-10' WHERE codeno = 'D001'; UPDATE pmnam SET Birth = '1982-03-14' WHERE codeno = 'D002'; " +
                "UPDATE pmnam SET Birth = '1990-03-25' WHERE codeno = 'D003'");
            string path = "/Master/OfficeAssistance/BirthdayReminder.aspx?dt=10-Mar-2025";
            string page = web.Get(path);
            Assert.Contains("Party D001", page);
            Assert.DoesNotContain("Party D002", page);
            page = web.PostBack(path, page, new NameValueCollection { { "ddlDate", "10" }, { "ddlMonth", "3" }, { "ddlBdType", "7" }, { "btnShow", "Show" } });
            Assert.Contains("Party D002", page);
            Assert.DoesNotContain("Party D003", page);
            page = web.PostBack(path, page, new NameValueCollection { { "ddlDate", "10" }, { "ddlMonth", "3" }, { "ddlBdType", "1" }, { "btnShow", "Show" } });
            Assert.Contains("Party D003", page);
            Assert.DoesNotContain("btnSendEmail", page);

            string edit = "/Master/OfficeAssistance/BREditTemplate.aspx";
            page = web.Get(edit);
            Assert.Contains("Dear #NAME#,", page);
            string html = "<p>Many happy returns, #NAME#, from all at the office.</p>";
            page = web.PostBack(edit, page, new NameValueCollection { { "txtHtml", Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(html)) }, { "btnSave", "btnSave" } });
            Assert.Contains("Successfully Saved", page);
            Assert.Contains("Many happy returns, #NAME#", web.Get(edit));

            int before = web.Servers.WaitForDrop("alice", 0).Length;
            Assert.StartsWith("YES~", web.Get("/Master/OfficeAssistance/BirthdayReminder.aspx?RqType=sendMail&sEmail=alice@mail.test&sName=Party%20D001"));
            string file = web.Servers.WaitForDrop("alice", before + 1).Single(f => File.ReadAllText(f).Contains("Happy Birthday Party D001"));
            MimeMessage got = MimeMessage.Load(file);
            File.Delete(file);
            Assert.Contains("Many happy returns, Party D001, from all at the office.", got.HtmlBody);
        }

        // The birthday template saved with letters beyond ASCII keeps them (the default is put back after).
        [Fact]
        public void BirthdayTemplateSavedKeepsLettersBeyondAscii()
        {
            string edit = "/Master/OfficeAssistance/BREditTemplate.aspx";
            string html = "<p>Janmdin ki shubhkamnayein, #NAME# – José</p>";
            string page = web.PostBack(edit, web.Get(edit), new NameValueCollection { { "txtHtml", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(html)) }, { "btnSave", "btnSave" } });
            Assert.Contains("#NAME# – José", page);
            web.PostBack(edit, page, new NameValueCollection { { "Button1", "Restore default" } });
        }

        // The SMS button with a day the month lacks (31 April) goes on with the day shown last.
        [Fact]
        public void BirthdaySmsWithADayTheMonthLacksTakesTheDayShown()
        {
            string path = "/Master/OfficeAssistance/BirthdayReminder.aspx?dt=10-Mar-2025";
            web.Browser.FollowRedirects = false;
            web.PostBack(path, web.Get(path), new NameValueCollection { { "ddlDate", "31" }, { "ddlMonth", "4" }, { "ddlBdType", "0" }, { "btnSendSms", "Send SMS" } });
            web.Browser.FollowRedirects = true;
            Assert.Equal(HttpStatusCode.Found, web.Browser.LastResponse.StatusCode);
            Assert.EndsWith("alpha=10-Mar-2000", web.Browser.LastResponse.Headers["Location"]);
        }
    }
}
