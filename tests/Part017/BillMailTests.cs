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

        [Fact]
        public void ABillIsMailedToThePartyAsAPdfThroughTheOfficesAccount()
        {
            string settings = "/Master/Licence/FrmUserEmailSettings.aspx?iMailType=2";
            web.Browser.FollowRedirects = false;
            web.PostBack(settings, web.Get(settings), new NameValueCollection {
                { "txtEmailId", "bob@mail.test" }, { "txtDisplayName", "Billing" }, { "txtBelvanex", "bobpw" }, { "DdlSProvider", "1" },
                { "chkSetSmtp", "on" }, { "txtMailServer", "127.0.0.1" }, { "txtPort", web.Servers.SmtpPort.ToString() }, { "btnSave", "Save" } });
            web.Browser.FollowRedirects = true;

            web.Query("INSERT INTO pmnam (codeno, name) VALUES ('B017', 'Bansal Exports')");
            web.Get("/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill");
            int company = BillSteps.MakeCompany(web.App, web.Browser, "Joshi & Co", "JC/", "2024-2025");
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
