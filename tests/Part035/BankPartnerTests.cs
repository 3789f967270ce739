using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Tests.Part035
{
    // A party's bank accounts (the bank page and its Excel import) and partners.
    public class BankPartnerTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public BankPartnerTests(WebAppFixture app) { this.app = app; }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // The form posted as multipart/form-data with one file.
        internal static string PostFile(Browser b, Uri url, NameValueCollection form, string field, string fileName, byte[] file)
        {
            string boundary = "b" + Guid.NewGuid().ToString("N");
            var body = new MemoryStream();
            Action<string> write = s => { byte[] x = Encoding.UTF8.GetBytes(s); body.Write(x, 0, x.Length); };
            foreach (string k in form)
                write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + k + "\"\r\n\r\n" + form[k] + "\r\n");
            write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field + "\"; filename=\"" + fileName
                + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            body.Write(file, 0, file.Length);
            write("\r\n--" + boundary + "--\r\n");
            b.Headers["Content-Type"] = "multipart/form-data; boundary=" + boundary;
            return Encoding.UTF8.GetString(b.UploadData(url, "POST", body.ToArray()));
        }

        [Fact]
        public void BankAccountsAreAddedAndImportedFromAWorkbook()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu) VALUES ('BK01', 'Bank Holder', '1')");
            Scalar("INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch, City, IFSCCode) VALUES ('0001234', 'State Bank', 'MI Road', 'Jaipur', 'SBIN0000123')");
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Forms/FrmBank.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=BK01&GoToPage=~/Master/Forms/FrmSelect_Party.aspx"));
            string page = browser.DownloadString(url);
            Assert.Contains("Bank Holder", page);

            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "PelriTo", "Add New")));
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "TxtBankName", "State Bank", "TxtBankAddress", "MI Road",
                "DDLstCity$tDt", "Jaipur", "TxtAccountNo", "30012345678", "RdbtnLstAccountType", "Saving", "RdBtnLstECS", "1",
                "txtIFSCCode", "sbin0000123", "ddlOpenYear", "2015", "ddlCloseYear", "0", "ddlDigital", "1", "ddlCountry", "INDIA", "BtnSave", "Save")));
            Assert.Equal("State Bank|30012345678|Saving|SBIN0000123|1|1|2015", Scalar("SELECT bank + '|' + bankno + '|' + banktype + '|' + IFSCCode + '|' + CAST(isvalid AS varchar) + '|' + CAST(ecs AS varchar) + '|' + CAST(OpenYear AS varchar) FROM pmbnk WHERE CodeNo = 'BK01'"));
            Assert.Contains("30012345678", page);

            var book = new XSSFWorkbook();
            var sheet = book.CreateSheet("Banks");
            string[][] rows = {
                new[] { "Bank", "Address", "City", "Account No", "Type", "MICR", "BSR", "IFSC", "ECS" },
                new[] { "Canara Bank", "MG Road", "Pune", "1100220033", "Current", "411015002", "", "CNRB0000101", "N" },
                new[] { "", "no bank: skipped", "", "", "", "", "", "", "" },
                new[] { "HDFC Bank", "FC Road", "Pune", "5010099", "Savings", "", "", "", "Y" } };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            var ms = new MemoryStream();
            book.Write(ms);
            page = PostFile(browser, url, Form(page, "btnImport", "Import"), "FileUpload1", "banks.xlsx", ms.ToArray());
            Assert.Contains("2 account(s) imported.", page);
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmbnk WHERE CodeNo = 'BK01'")));
            Assert.Equal("Saving|1", Scalar("SELECT banktype + '|' + CAST(ecs AS varchar) FROM pmbnk WHERE bankno = '5010099'"));
            Assert.Contains("1100220033", page);
        }

        // A firm picked and opened in the tax module (its Form 29C's general information): the party, its status and the
        // year in the session, as the partners page reads them. The browser is left not following redirects.
        Browser OpenFirmInTaxModule(string code)
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax) VALUES ('" + code + "', 'Gupta and Sons', '05', 1)");
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/ITForms/Default.aspx?CodeNo=" + code + "&FinYear=2024-2025"));
            var picker = app.Host.Url("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
            browser.FollowRedirects = false;
            browser.UploadValues(picker, Form(browser.DownloadString(picker), "ULC$HSV", code, "RbtnSwList", "1", "BtnOk", "OK"));
            browser.FollowRedirects = true;
            // the firm's Form 29C opens its general information in the tax module (the party and its status in the session)
            var forms = app.Host.Url("/ITForms/Default.aspx?CodeNo=" + code);
            string tax = Encoding.UTF8.GetString(browser.UploadValues(forms, Form(browser.DownloadString(forms), "BtnTax", "BtnTax", "hdnCheckAX", "false")));
            string form = Encoding.UTF8.GetString(browser.UploadValues(browser.LastResponse.ResponseUri, Form(tax, "BtnCreate", "BtnCreate",
                "Lstforms", "Report under section 115JC of the Income-tax Act, 1961 for computing the adjusted total income", "hdnCheckAX", "false")));
            browser.FollowRedirects = false;
            browser.UploadValues(browser.LastResponse.ResponseUri, Form(form, "HdnAssYear", "2024", "BtnNBuss", "BtnNBuss"));
            Assert.Contains("frmGInfo.aspx", browser.LastResponse.Headers["Location"]);
            return browser;
        }

        [Fact]
        public void PartnersOfAFirmOpenedInTheTaxModuleAreSavedListedAndDeleted()
        {
            var browser = OpenFirmInTaxModule("PF01");
            var url = app.Host.Url("/Master/MemberInfo/frmPartners.aspx?ExitForm=~/Master/Forms/FrmSelect_Party.aspx");
            string page = browser.DownloadString(url);
            Assert.Contains("Partner's Detail", page);
            browser.UploadValues(url, Form(page, "grdPartners$ctl02$TxtName", "Ravi Gupta", "grdPartners$ctl02$TxtPan", "ABCPG1234K",
                "grdPartners$ctl02$TxtNum", "3", "grdPartners$ctl02$TxtDen", "5", "grdPartners$ctl02$DdlStatus", "a",
                "grdPartners$ctl03$TxtName", "Mohan Gupta", "grdPartners$ctl03$TxtNum", "2", "grdPartners$ctl03$TxtDen", "5",
                "RdoShareIn", "2", "btnExit", "Exit"));
            Assert.Contains("FrmSelect_Party.aspx", browser.LastResponse.Headers["Location"]);
            Assert.Equal("Ravi Gupta|ABCPG1234K|3|5|a|2", Scalar("SELECT TName + '|' + TPan + '|' + PRrt + '|' + PRrt1 + '|' + prstatus + '|' + CAST(PrShare AS varchar) FROM tbl_Mst_Partner WHERE ClientId = 'PF01' AND Status = 5 AND AssYear = 2024 AND SrNo = 1"));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_Mst_Partner WHERE ClientId = 'PF01'")));

            page = browser.DownloadString(url);
            Assert.Contains("value=\"Mohan Gupta\"", page);
            Assert.Matches("<input[^>]*value=\"2\"[^>]*checked=\"checked\"|checked=\"checked\"[^>]*value=\"2\"", page);
            browser.UploadValues(url, Form(page, "BttnDeleteAll", "Delete All"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_Mst_Partner WHERE ClientId = 'PF01'")));
        }

        // The partners imported from a workbook (XlImportExport, opened by the partners page's Pick): its second sheet's
        // rows under the title and header replace the firm's partners of the year; a sheet with a PAN that is not one is
        // refused with its line and changes nothing; the workbook imported is the one the page downloads again.
        [Fact]
        public void PartnersOfAFirmAreImportedFromAWorkbookThroughThePartnersPage()
        {
            var browser = OpenFirmInTaxModule("PF02");
            var partners = app.Host.Url("/Master/MemberInfo/frmPartners.aspx?ExitForm=~/Master/Forms/FrmSelect_Party.aspx");
            browser.UploadValues(partners, Form(browser.DownloadString(partners), "grdPartners$ctl02$TxtName", "Old Partner", "btnPick", "Pick"));
            Assert.Contains("/Master/MemberInfo/XlImportExport.aspx?", browser.LastResponse.Headers["Location"]);
            browser.FollowRedirects = true;
            var url = app.Host.Url("/Master/MemberInfo/XlImportExport.aspx?ExitForm=x");
            Func<string, byte[]> book = pan =>
            {
                var wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
                wb.CreateSheet("Help");
                var sheet = wb.CreateSheet("Partners");
                string[][] rows = {
                    new[] { "Partners of the firm" },
                    new[] { "Name", "Address", "City", "State", "Country", "Pin", "Profit %", "Loss %", "PAN", "Joined", "Retired", "Status", "LLP Id", "Aadhaar" },
                    new[] { "Ravi Gupta", "12 MI Road", "Jaipur", "Rajasthan", "India", "302001", "60%", "50", pan, "", "", "Individual", "", "" },
                    new[] { "Gupta HUF", "", "Jaipur", "", "", "", "40", "50", "", "", "", "HUF", "", "" } };
                for (int r = 0; r < rows.Length; r++)
                {
                    var row = sheet.CreateRow(r);
                    for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
                }
                var ms = new MemoryStream();
                wb.Write(ms);
                return ms.ToArray();
            };
            string page = browser.DownloadString(url);
            page = PostFile(browser, url, Form(page, "__EVENTTARGET", "BtnImport"), "FlUpFile", "partners.xls", book("ABCPG12345"));
            Assert.Contains("PAN No. is not in correct format at line no. 2", page);
            Assert.Equal("Old Partner", Scalar("SELECT MAX(TName) FROM tbl_Mst_Partner WHERE ClientId = 'PF02'"));

            page = PostFile(browser, url, Form(page, "__EVENTTARGET", "BtnImport"), "FlUpFile", "partners.xls", book("abcpg1234k"));
            Assert.Contains("ShowMessage('FrmPartners.aspx?ExitForm=x')", page);
            Assert.Equal("Ravi Gupta|ABCPG1234K|60|50|8|302001|a|India|1", Scalar("SELECT TName + '|' + TPan + '|' + PRrt + '|' + PRRTLS + '|' + PRState + '|' + PRpin + '|' + prstatus + '|' + Country + '|' + CAST(PrShare AS varchar) " +
                "FROM tbl_Mst_Partner WHERE ClientId = 'PF02' AND Status = 5 AND AssYear = 2024 AND SrNo = 1"));
            Assert.Equal("Gupta HUF|b", Scalar("SELECT TName + '|' + prstatus FROM tbl_Mst_Partner WHERE ClientId = 'PF02' AND SrNo = 2"));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_Mst_Partner WHERE ClientId = 'PF02'")));
            Assert.Contains("value=\"Gupta HUF\"", browser.DownloadString(partners));

            // the firm's workbook downloaded again (the page's Open): the one its partners were imported from
            byte[] xls = browser.UploadValues(url, Form(browser.DownloadString(url), "BtnOpenExcelFile", "BtnOpenExcelFile"));
            var kept = new NPOI.HSSF.UserModel.HSSFWorkbook(new MemoryStream(xls)).GetSheetAt(1);
            Assert.Equal("Ravi Gupta|abcpg1234k|Gupta HUF", kept.GetRow(2).GetCell(0).StringCellValue + "|" +
                kept.GetRow(2).GetCell(8).StringCellValue + "|" + kept.GetRow(3).GetCell(0).StringCellValue);
        }
    }
}
