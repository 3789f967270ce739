using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using MimeKit;
using Tests.Part020;
using Xunit;

namespace Tests.Part017
{
    // Mailing a bill (web/Bill/Ajex_SendMail.aspx) through the host with the local mail servers: the office's outgoing
    // account is set up on 035's settings page, a bill is saved through AjaxBill, and the mail page sends it as a PDF.
    public class BillMailTests : IClassFixture<MailWebFixture>
    {
        readonly MailWebFixture web;

        public BillMailTests(MailWebFixture web) { this.web = web; }

        // The office's outgoing account set up on 035's settings page; into billing, the company made on its page.
        int Company(string name, string prefix)
        {
            string settings = "/Master/Licence/FrmUserEmailSettings.aspx?iMailType=2";
            web.Browser.FollowRedirects = false;
            web.PostBack(settings, web.Get(settings), new NameValueCollection {
                { "txtEmailId", "bob@mail.test" }, { "txtDisplayName", "Billing" }, { "txtBelvanex", "bobpw" }, { "DdlSProvider", "1" },
                { "chkSetSmtp", "on" }, { "txtMailServer", "127.0.0.1" }, { "txtPort", web.Servers.SmtpPort.ToString() }, { "btnSave", "Save" } });
            web.Browser.FollowRedirects = true;
            web.Get("/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill");
            return BillSteps.MakeCompany(web.App, web.Browser, name, prefix, "2024-2025");
        }

        // Reports, Mail, Bills (Mailoutstanding) in Chromium: the ticked parties' bills due mailed by Send with the subject and text
        // of the template chosen (each of two made on the page by Save template, chosen after the list's entry that chooses
        // nothing: the only one, then the first of two), each to its party's address with its bill as a PDF and its own amount
        // (the parties and bills made with SQL: their pages have tests).
        [Fact]
        public void TheTickedPartiesOutstandingBillsAreMailedToThem()
        {
            int company = Company("Mittal & Co", "MT/");
            web.Query("INSERT INTO pmnam (codeno, name) VALUES ('M401', 'Mathur Prints'), ('M402', 'Mehta Agro'); " +
                "INSERT INTO tbl_Mst_PartyAddress (codeno, MailId1) VALUES ('M401', 'alice@mail.test'), ('M402', 'frank@mail.test'); " +
                "INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (@c, 'M401', 'MT/1', '2024-06-01', '2024', 1000, 1180), " +
                "(@c, 'M402', 'MT/2', '2024-06-02', '2024', 500, 590)", "@c", company);
            using (var c = BillSteps.FirstScreen(web.App, "Mittal & Co"))
            {
                c.ClickAndWait("#BtnReport");
                c.Click("#RadioButtonCMPout_1");
                c.ClickAndWait("#btnsendmailout");
                c.ClickAndWait("#BtnBills");
                foreach (string[] t in new[] { new[] { "First notice", "Bill pending", "Kindly settle #Amount#." }, new[] { "Fees reminder", "Fees due", "Dear #party Name#, please pay #Amount#." } })
                {
                    c.Type("#flnm", t[0]);
                    c.Type("#txtsubject", t[1]);
                    c.Type("#txtmsg", t[2]);
                    c.ClickAndWait("#BtnSaveTemplate");
                    Assert.Equal("", c.Find("#txtsubject").GetAttribute("value"));
                    c.Select("#ddltemplete", t[0]);
                    Assert.Equal(t[1], c.Find("#txtsubject").GetAttribute("value"));
                    Assert.Equal(t[2], c.Find("#txtmsg").GetAttribute("value"));
                }
                c.Click("#sel_0");
                c.Click("#sel_1");
                c.Click("#BtnSend");
                Assert.Equal("M401~1,M402~1", c.Alert(300));
            }
            foreach (string[] to in new[] { new[] { "alice", "Mathur Prints", "1180" }, new[] { "frank", "Mehta Agro", "590" } })
            {
                string file = web.Servers.WaitForDrop(to[0], 1).Single(f => File.ReadAllText(f).Contains("Fees due"));
                MimeMessage got = MimeMessage.Load(file);
                File.Delete(file);
                Assert.Contains("Dear " + to[1] + ", please pay " + to[2] + ".", got.HtmlBody ?? got.TextBody);   // each its own amount
                Assert.Equal("bill.pdf", got.Attachments.OfType<MimePart>().Single().FileName);
            }
        }

        [Fact]
        public void ABillIsMailedToThePartyAsAPdfThroughTheOfficesAccount()
        {
            web.Query("INSERT INTO pmnam (codeno, name) VALUES ('B017', 'Bansal Exports')");
            int company = Company("Joshi & Co", "JC/");
            web.Get("/Bill/AjaxBill.aspx?Action=1&Cid=" + company);
            web.Browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            string billId = web.Browser.UploadString(web.App.Host.Url("/Bill/AjaxBill.aspx?Action=18&HddnField=-1&HdnCodeNo=B017&TxtBillNo=&Isreim=0" +
                "&TxtBillDate=15-Jun-2024&txtforun=&txtcaseref=&txtgstin=&TxtTotal=2000&TxtSTaxRateVisible=true&TxtSTaxRate=9&TxtSTaxAmt=180" +
                "&TxtSWcessRate=9&TxtSWcessAmt=180&TxtKKcessRateVisible=false&TxtKKcessRate=0&TxtKKcessAmt=0&TxtEdcessRate=0&TxtEdcessAmt=0" +
                "&TxtHECsRate=0&TxtHECsAmt=0&TxtGrandTotal=2360&DDLstNoofCopies=1&DDLstCostCenter=&DrpDwnState=Maharashtra&IsGstBill=1" +
                "&chktax=false&chktds=false&chkbal=false&chkServe=false&chkVat=false&chkRoc=false&chkCMA=false&chkXBRL=false&chkDMS=false" +
                "&chkGsts=false&chkLUT=false&Chksez=false&HdnUTGSTflag=0&rdoDeactivate=0&hdnPreIds="), "POST",
                "{\"data\":[{\"particular\":\"Tax audit\",\"servicecode\":\"998222\",\"ass_year\":\"2024\",\"amount\":\"2000\",\"is_stax\":\"true\",\"is_regwork\":\"false\",\"BillTran_id\":\"\"}]}");
            Assert.True(int.TryParse(billId, out int id), billId + web.App.Host.Log);

            Assert.StartsWith("0~<", web.Get("/Bill/Ajex_SendMail.aspx?semailid=alice@mail.test&billid=" + id + "&comapny_id=" + company));
            string file = web.Servers.WaitForDrop("alice", 1).Single(f => File.ReadAllText(f).Contains("OutStandingBill"));
            MimeMessage got = MimeMessage.Load(file);
            File.Delete(file);
            Assert.Equal("bob@mail.test", got.From.Mailboxes.Single().Address);
            var pdf = got.Attachments.OfType<MimePart>().Single();
            Assert.Equal(id + ".pdf", pdf.FileName);
            var bytes = new MemoryStream();
            pdf.Content.DecodeTo(bytes);
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(bytes.ToArray(), 0, 4));

            // Without an address nothing is sent, and the page says why.
            Assert.StartsWith("1~Email Address is blank<", web.Get("/Bill/Ajex_SendMail.aspx?semailid=&billid=" + id + "&comapny_id=" + company));
        }
    }
}
