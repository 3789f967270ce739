using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;
using Tests.Part020;
using Xunit;

namespace Tests.Part035
{
    // The intimation page's buttons on the row chosen (~/Master/OfficeAssistance/Intimation143.aspx), with the local mail
    // servers: the intimation mailed to its party, its rectification, its 26AS and the page's report.
    public class IntimationActionTests : IClassFixture<MailWebFixture>
    {
        readonly MailWebFixture web;
        const string Path_ = "/Master/OfficeAssistance/Intimation143.aspx?fromnew=1";

        public IntimationActionTests(MailWebFixture web) { this.web = web; }

        void Exec(string db, string sql, params object[] nameValues)
        {
            using (var con = new SqlConnection(web.App.Sql.ConnectionString(db)))
            using (var cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // Presses a button of the page on the row of the party's intimation.
        string Press(string code, string button, bool follow = true)
        {
            string page = web.Get(Path_);
            string row = Regex.Match(page, "SelectRowClick\\((\\d+),this,[^>]*>\\s*<td>" + code + "</td>").Groups[1].Value;
            web.Browser.FollowRedirects = follow;
            try { return web.PostBack(Path_, page, new NameValueCollection { { "HdnSelectedRow", row }, { button, "x" } }); }
            finally { web.Browser.FollowRedirects = true; }
        }

        [Fact]
        public void IntimationIsMailedToItsPartyWithThePasswordOfItsFile()
        {
            string path = "/Master/Licence/FrmUserEmailSettings.aspx?iMailType=2";
            web.Browser.FollowRedirects = false;
            web.PostBack(path, web.Get(path), new NameValueCollection {
                { "txtEmailId", "bob@mail.test" }, { "txtDisplayName", "Office" }, { "txtBelvanex", "bobpw" }, { "DdlSProvider", "1" },
                { "chkSetSmtp", "on" }, { "txtMailServer", "127.0.0.1" }, { "txtPort", web.Servers.SmtpPort.ToString() }, { "btnSave", "Save" } });
            web.Browser.FollowRedirects = true;
            web.Query("INSERT INTO pmnam (codeno, name) VALUES ('IM01', 'Ira Mailed')");
            web.Query("INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, MailId1) VALUES ('IM01', 1, 2, 'alice@mail.test')");
            byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 intimation IM01\n%%EOF\n");
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr, belvanex, Int143Data) VALUES ('IM01', 2019, 'CPC/1920/M1', 'ITR-1', 'abcpi1430k01011980', @d)", "@d", pdf);

            Press("IM01", "BtnMail", false);
            string compose = web.Browser.LastResponse.Headers["Location"];
            Assert.Contains("/Master/Forms/FrmMailCompose.aspx?CodeNo=IM01&Guid=", compose);
            string page = web.Get(compose);
            Assert.Contains("value=\"Intimation Received from IT department.\"", page);
            string body = WebUtility.HtmlDecode(Regex.Match(page, "<textarea[^>]*name=\"TxtMessageBody\"[^>]*>\\s*([^<]*)</textarea>").Groups[1].Value);
            Assert.Contains("The password to open the file is: abcpi1430k01011980", body);
            page = web.PostBack(compose, page, new NameValueCollection {
                { "TxtEmail1", "alice@mail.test" }, { "ChkSend1", "on" }, { "RdoEmailLstOpt", "2" }, { "TxtSub", "Intimation Received from IT department." },
                { "TxtHeader", "Dear Sir/Madam," }, { "TxtMessageBody", body }, { "BtnSend", "Send" } });
            Assert.Contains("Email has been send successfully.", page);

            MimeMessage got = MimeMessage.Load(web.Servers.WaitForDrop("alice", 1).Single(f => File.ReadAllText(f).Contains("IT department")));
            Assert.Contains("abcpi1430k01011980", got.HtmlBody);
            var file = got.Attachments.OfType<MimePart>().Single();
            Assert.Equal("Intimation.pdf", file.FileName);
            var bytes = new MemoryStream();
            file.Content.DecodeTo(bytes);
            Assert.Equal(pdf, bytes.ToArray());
        }

        // Rectification asks for the year's return in the register, filed and not revised.
        [Fact]
        public void RectificationOpensOnlyForAReturnFiled()
        {
            web.Query("INSERT INTO pmnam (codeno, name, statu) VALUES ('IR01', 'Raj Rectify', 1)");
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr) VALUES ('IR01', 2018, '111122223333444', 'ITR-1')");
            Assert.Contains("Return Filling entry not found.", Press("IR01", "BtnRect"));
            web.Query("INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, SNo, FilingDate, Revised) VALUES ('IR01', 1, '2018-2019', '111122223333444', '2018-07-30', 0)");
            Press("IR01", "BtnRect", false);
            Assert.Contains("/Tax/NT7GTRT/FrmRectification154.aspx?cpcno=", web.Browser.LastResponse.Headers["Location"]);
        }

        [Fact]
        public void Form26AsOfThePartyIsOpened()
        {
            web.Query("INSERT INTO pmnam (codeno, name, statu) VALUES ('IA01', 'Anu TwentySix', 1)");
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr) VALUES ('IA01', 2020, 'CPC/2021/A1', 'ITR-2')");
            Assert.Contains("tax/Deductions/ImpForm26asNew.aspx?CodeNo=IA01&down=2", Press("IA01", "Btn26AS"));
        }

        [Fact]
        public void ReportListsTheIntimationsOfTheYearChosen()
        {
            web.Query("INSERT INTO pmnam (codeno, name) VALUES ('IP01', 'Pia Printed'), ('IP02', 'Pooja Elsewhen')");
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr, TaxClaimed, TaxAllowed) VALUES ('IP01', 2022, 'CPC/2223/P1', 'ITR-1', 5000, 4000), ('IP02', 2021, 'CPC/2122/P2', 'ITR-1', 0, 0)");
            string page = web.Get(Path_);
            page = web.PostBack(Path_, page, new NameValueCollection { { "DdlAssYear", "2022" }, { "__EVENTTARGET", "DdlAssYear" } });
            page = web.PostBack(Path_, page, new NameValueCollection { { "DdlAssYear", "2022" }, { "BtnReport", "Report" } });
            Assert.Contains("window.open('RTF.aspx')", page);
            string rtf = web.Get("/Master/OfficeAssistance/RTF.aspx");
            Assert.Contains("Pia Printed", rtf);
            Assert.DoesNotContain("Pooja Elsewhen", rtf);
        }
    }
}
