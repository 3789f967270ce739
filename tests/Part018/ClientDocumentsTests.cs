using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part018
{
    // A client's documents listed by year on the page the other modules open for him (CompuDMS/DocDownLoadClient1.aspx),
    // the balance-sheet and GST twins, and the download settings page (RenlarelDMS/DocDownLoadSetting.aspx) that shows, hides and adds kinds of document.
    public class ClientDocumentsTests : IClassFixture<DmsAppFixture>
    {
        readonly DmsAppFixture app;
        public ClientDocumentsTests(DmsAppFixture app) { this.app = app; }

        string Get(Browser b, string path)
        {
            try { return b.DownloadString(app.Host.Url(path)); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        void Exec(string db, string text, params object[] values)
        {
            using (var c = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                c.Open();
                var cmd = new SqlCommand(text, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        // The row of the document last linked for a client in a software (tbl_dms_SoftwareDocs).
        object LastDoc(string code, string soft)
        {
            using (var c = new SqlConnection(app.Sql.ConnectionString("compudms")))
            {
                c.Open();
                var cmd = new SqlCommand("SELECT MAX(RowId) FROM tbl_dms_SoftwareDocs WHERE CodeNo = @p0 AND SoftwareId = @p1", c);
                cmd.Parameters.AddWithValue("@p0", code);
                cmd.Parameters.AddWithValue("@p1", soft);
                return cmd.ExecuteScalar();
            }
        }

        // A client of the office with his documents folder of a year.
        string Client(string code, string year)
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, Paccno, statu, Birth) VALUES (@p0, 'Client ' + @p0, 'ABCPR1234K', 1, '1975-06-01')", code);
            string dir = Path.Combine(app.Host.Root, "PData", "CompuTax", year, code);
            Directory.CreateDirectory(dir);
            return dir;
        }

        // The year cells' availability (DocAvbl of each year's box, the page's year first) of the row of a kind of document
        // (in the page as sent, or as the browser gives it, its attributes' names in small letters).
        internal static string[] Row(string page, string name)
        {
            string row = Regex.Split(page, "<tr").FirstOrDefault(r => r.Contains(">" + name + "<"));
            return row == null ? null : Regex.Matches(row, "DocAvbl=\"(\\d)\"", RegexOptions.IgnoreCase).Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void TheClientsDocumentsAreListedByYearWithTheIntimationsTheTaxModuleImported()
        {
            Browser b = app.SignedIn();
            string dir = Client("C0051", "2024");
            File.WriteAllText(Path.Combine(dir, "ITRV_C0051.pdf"), "%PDF-1.4");
            Exec("compudms", "EXEC usp_dms_softwaredocs @qryType = 'InsertDocDetail', @codeno = 'C0051', @documentid = 2, @assyear = 2024, @SoftwareId = 'TAX', @FileNm = 'ITRV_C0051.pdf'");
            // The intimation u/s 143(1) of the year before, as the intimations page imported it into the party's folder.
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, Itr, FlName) VALUES ('C0051', 2023, 'ITR-1', 'C0051_2023_Intimation.pdf')");

            // The tax module opens the DMS entry for its client and year, which sends it on to his documents.
            string page = Get(b, "/MelveVo/Default.aspx?comefrom=TAX&DocMaster=Y&CodeNo=C0051&Year=2024");
            Assert.EndsWith("/DocDownLoadClient1.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Equal(new[] { "1", "0", "0", "0", "0", "0" }, Row(page, "ITR-V"));
            // The computation the tax module makes on demand stands in every year.
            Assert.Equal(new[] { "1", "1", "1", "1", "1", "1" }, Row(page, "Computation*"));
            Assert.Equal(new[] { "0", "1", "0", "0", "0", "0" }, Row(page, "Intimation u/s 143(1)"));
            Assert.Equal(new[] { "0", "0", "0", "0", "0", "0" }, Row(page, "Intimation (Others)"));
            // The intimation's password: the PAN in small letters and the date of birth.
            Assert.Contains(">abcpr1234k01061975<", page);
            // The intimation is linked to the client's documents of its year, where the download finds it.
            using (var c = new SqlConnection(app.Sql.ConnectionString("compudms")))
            {
                c.Open();
                Assert.Equal("C0051_2023_Intimation.pdf", new SqlCommand("SELECT FileNm FROM tbl_dms_SoftwareDocs WHERE CodeNo = 'C0051' AND DocumentId = 6 AND AssYear = 2023", c).ExecuteScalar());
            }
        }

        [Fact]
        public void TheDownloadSettingsHideAKindOfDocumentAndAddTheUsersOwn()
        {
            Browser b = app.SignedIn();
            Client("C0052", "2024");
            Assert.Contains("26AS", Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?Soft=TAX"));
            Assert.Equal("OK", Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?SaveCheckBox=1&checked=false&Soft=TAX&docid=5"));
            string id = Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?ActionType=UPDATE&Soft=TAX&RowId=&ColIndex=1&colId=CategoryName&cellText=Rent+receipts&DataType=string");
            Assert.Equal("101", id);
            try
            {
                string page = Get(b, "/CompuDMS/DocDownLoadClient1.aspx?CodeNo=C0052&Yr=2024");
                Assert.Null(Row(page, "Form 26AS"));
                Assert.Equal(new[] { "0", "0", "0", "0", "0", "0" }, Row(page, "Rent receipts"));
                Assert.NotNull(Row(page, "AIS"));
            }
            finally { Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?SaveCheckBox=1&checked=true&Soft=TAX&docid=5"); }
            Assert.Equal("OK", Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?ActionType=DELETE&Soft=TAX&RowId=" + id + "&ColIndex=1"));
            Assert.Null(Row(Get(b, "/CompuDMS/DocDownLoadClient1.aspx?CodeNo=C0052&Yr=2024"), "Rent receipts"));
        }

        // A Form 26AS uploaded for the client on his documents' page is named by its kind, as the download looks for it.
        [Fact]
        public void AnUploadedForm26AsDownloads()
        {
            Browser b = app.SignedIn();
            Client("C0060", "2024");
            Get(b, "/CompuDMS/DocDownLoadClient1.aspx?CodeNo=C0060&Yr=2024");
            string file = Path.Combine(Path.GetTempPath(), "26as.pdf");
            File.WriteAllText(file, "%PDF-1.4 26as");
            try { b.UploadFile(app.Host.Url("/CompuDMS/UploadNewFilesDocMaster.aspx?DocidSwid=TAXDDD5DDD2024"), file); }
            finally { File.Delete(file); }
            Assert.StartsWith("C0060_2024_26AS.pdf", Get(b, "/CompuDMS/DocDownLoadClient1.aspx?DownloadDoc=5&codeno=C0060&AssYear=2024&hdnCheckAX=false"));
        }

        void Link(string code, string soft, int doc, int year, string file, string subType = null, int? period = null)
        {
            Exec("compudms", "EXEC usp_dms_softwaredocs @qryType = 'InsertDocDetail', @codeno = @p0, @SoftwareId = @p1, @documentid = @p2, @assyear = @p3, @FileNm = @p4, @SubType = @p5, @Period = @p6",
                code, soft, doc, year, file, (object)subType ?? DBNull.Value, (object)period ?? DBNull.Value);
        }

        [Fact]
        public void TheOtherYearsPageListsTheKindsTheUserAddedInTheSettings()
        {
            Browser b = app.SignedIn();
            Client("C0053", "2023");
            string id = Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?ActionType=UPDATE&Soft=OTHR&RowId=&ColIndex=1&colId=CategoryName&cellText=Property+papers&DataType=string");
            Link("C0053", "OTHR", int.Parse(id), 2022, "C0053_2022_Property papers.pdf");
            string page = Get(b, "/CompuDMS/DocDownLoadClientOthYr.aspx?CodeNo=C0053&Yr=2023");
            Assert.Equal(new[] { "0", "1", "0", "0", "0", "0" }, Row(page, "Property papers"));
            // A kind the user turns off in the settings is left out.
            Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?ActionType=UPDATE&Soft=OTHR&RowId=" + id + "&ColIndex=2&colId=ShowHide&checkBox=false&DataType=boolean");
            Assert.Null(Row(Get(b, "/CompuDMS/DocDownLoadClientOthYr.aspx?CodeNo=C0053&Yr=2023"), "Property papers"));
        }

        [Fact]
        public void TheServiceTaxPageListsTheReturnsByHalfYearWithThePartysPortalLogin()
        {
            Browser b = app.SignedIn();
            Client("C0054", "2016");
            Exec("CompuData", "INSERT INTO tbl_srv_MiscInfo (CodeNo, userid, belvanex) VALUES ('C0054', 'STLOGIN54', 'pw')");
            Link("C0054", "SERV", 2, 2015, "ST3_C0054.pdf", null, 2);
            string page = Get(b, "/MelveVo/Default.aspx?comefrom=SERV&DocMaster=Y&CodeNo=C0054&Year=2016");
            Assert.EndsWith("/DocDownLoadClientServe.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Equal(new[] { "0", "0", "0", "1", "0", "0", "0", "0", "0", "0", "0", "0" }, Row(page, "Filed ST-3 Form"));
            Assert.Contains("value=\"STLOGIN54\"", page);
        }

        // The party's portal login (RenlarelDMS/LoginServe.aspx) is saved only in a signed-in session: one that has run out
        // is sent to the session's end page.
        [Fact]
        public void ThePortalLoginIsNotSavedOnceTheSessionHasRunOut()
        {
            var b = new Browser { FollowRedirects = false };
            Get(b, "/RenlarelDMS/LoginServe.aspx?SaveBelvanex=1&Codeno=C0054&userId=STLOGIN54&belvanex=pw2");
            Assert.EndsWith("SessionExpire.aspx", b.LastResponse.Headers["Location"]);
        }

        [Fact]
        public void TheTdsPageListsTheStatementsFilesByQuarterOfTheFormChosen()
        {
            Browser b = app.SignedIn();
            Client("C0055", "2023");
            Directory.CreateDirectory(Path.Combine(app.Host.Root, "PData", "RenlarelTDS"));
            Link("C0055", "TDS", 3, 2023, "FVU_C0055_26Q_Q2_.fvu", "26Q", 2);
            Link("C0055", "TDS", 3, 2023, "FVU_C0055_24Q_Q3_.fvu", "24Q", 3);
            string[] row = Row(Get(b, "/MelveVo/Default.aspx?comefrom=TDS&DocMaster=Y&CodeNo=C0055&Year=2023"), "FVU File");
            Assert.Equal("0100", string.Concat(row.Take(4)));
            Assert.Equal(new string('0', 16), string.Concat(row.Skip(4)));
            string url = "/RenlarelDMS/DocDownLoadClientTDS.aspx?CodeNo=C0055&Yr=2023&FormNo=2";
            string page = Get(b, url);
            Assert.Equal("0010", string.Concat(Row(page, "FVU File").Take(4)));

            // A Form 16/16A uploaded on the page opens from the TDS software's documents (OpenMultiDocSoftWise, its folder the page's).
            UploadFor(b, app.Host.Url(url), page, "%PDF-1.4 f16", "HdnLinkDocYr", "2023", "HdnLinkDocId", "7", "HdnLinkDocQuarter", "1");
            Assert.Equal(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 f16")),
                Get(b, "/RenlarelDMS/OpenMultiDocSoftWise.aspx?OpenDoc=Y&Soft=TDS&codeno=C0055&AssYear=2023&hdnCheckAX=true&rowid=" + LastDoc("C0055", "TDS")));
        }

        [Fact]
        public void TheBalanceSheetPageListsTheBranchsDocumentsWithItsParticulars()
        {
            Browser b = app.SignedIn();
            Client("C0057", "2017");
            Exec("QuareVex", "INSERT INTO tbl_bal_pinfo (codeno, BranchId, BussinessName, Belvanex, dob) VALUES ('C0057', 0, NULL, NULL, NULL), ('C0057', 1, 'Jaipur branch', 'BRPW57', '01/06/1975')");
            Link("C0057", "BAL", 4, 2016, "Other_Forms_C0057_1_Linked.pdf");
            // The page also reads the tax software's database of the year after, here registered for 2018 alone.
            string page = Get(b, "/MelveVo/Default.aspx?comefrom=BAL&DocMaster=Y&CodeNo=C0057&Year=2017&branchid=1");
            Assert.EndsWith("/DocDownLoadClientBal.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("<option selected=\"selected\" value=\"1\">Jaipur branch</option>", page);
            Assert.Contains("value=\"BRPW57\"", page);
            Assert.Equal(new[] { "0", "1", "0", "0", "0", "0" }, Row(page, "Other Forms"));
        }

        [Fact]
        public void TheGstPageListsTheReturnsByQuarterOfTheClientsRegistration()
        {
            Browser b = app.SignedIn();
            Client("C0058", "2023");
            Exec("CompuGst", "INSERT INTO tbl_gst_ginfo (codeno, RegOpt, isOptQtr) VALUES ('C0058', 'TCS', 0)");
            Link("C0058", "GST", 3, 2023, "RET_C0058_GSTR8_Q2_.pdf", "GSTR8", 2);
            string page = Get(b, "/MelveVo/Default.aspx?comefrom=GST&DocMaster=Y&CodeNo=C0058&Year=2023");
            Assert.EndsWith("/DocDownLoadClientGST.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            // A tax collector files GSTR-8 alone.
            Assert.Matches("<select name=\"ddlFormNo\" id=\"ddlFormNo\">\\s*<option selected=\"selected\" value=\"8\">Tax Collector</option>\\s*</select>", page);
            string[] row = Row(page, "Filed Return");
            Assert.Equal("0100", string.Concat(row.Take(4)));
            Assert.Equal(new string('0', 16), string.Concat(row.Skip(4)));
        }

        // The page's form posted back with a file chosen for a kind and year (the hidden fields given), through the link's postback.
        string UploadFor(Browser b, Uri url, string page, string content, params string[] values)
        {
            var fields = new System.Collections.Specialized.NameValueCollection { { "__EVENTTARGET", "LinkButton1" } };
            for (int i = 0; i < values.Length; i += 2) fields[values[i]] = values[i + 1];
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                if (fields[m.Groups[1].Value] == null) fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            string boundary = "----dms" + Guid.NewGuid().ToString("N");
            var body = new System.Text.StringBuilder();
            foreach (string k in fields) body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + k + "\"\r\n\r\n" + fields[k] + "\r\n");
            body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"FlUpload\"; filename=\"upload.pdf\"\r\nContent-Type: application/pdf\r\n\r\n" + content + "\r\n--" + boundary + "--\r\n");
            b.Headers[HttpRequestHeader.ContentType] = "multipart/form-data; boundary=" + boundary;
            return System.Text.Encoding.UTF8.GetString(b.UploadData(url, System.Text.Encoding.UTF8.GetBytes(body.ToString())));
        }

        [Fact]
        public void AFileLinkedToAKindOfTheUsersIsNamedByItAndListedInItsYear()
        {
            Browser b = app.SignedIn();
            string dir = Client("C0056", "2024");
            string id = Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?ActionType=UPDATE&Soft=TAX&RowId=&ColIndex=1&colId=CategoryName&cellText=Loan+papers&DataType=string");
            Uri url = app.Host.Url("/CompuDMS/DocDownLoadClient1.aspx?CodeNo=C0056&Yr=2024");
            string page = Get(b, url.PathAndQuery);
            try
            {
                page = UploadFor(b, url, page, "%PDF-1.4 loan", "HdnLinkDocYr", "2023", "HdnLinkDocId", id);
                Assert.Equal(new[] { "0", "1", "0", "0", "0", "0" }, Row(page, "Loan papers"));
                Assert.Equal("%PDF-1.4 loan", File.ReadAllText(Path.Combine(app.Host.Root, "PData", "CompuTax", "2023", "C0056", "C0056_2023_Loan papers.pdf")));
            }
            finally { Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?ActionType=DELETE&Soft=TAX&RowId=" + id + "&ColIndex=1"); }
        }

        // A kind of a software's documents of a year (RenlarelDMS/OpenMultiDocSoftWise.aspx): those handed in, opened, and
        // the current one, made from the software's data, while the audit's form or the return is not filed.
        [Fact]
        public void TheBalanceSheetAndServiceTaxDocumentsOfAKindOfferTheCurrentOneUntilFiled()
        {
            Browser b = app.SignedIn();
            Client("C0059", "2015");
            // 2011: the audit not filed; the statutory audit report wants its letters or CARO report, neither made.
            Exec("QuareVex", "INSERT INTO tbl_bal_pinfo (codeno, BranchId) VALUES ('C0059', 0)");
            Link("C0059", "BAL", 2, 2011, "Form3CB_C0059.pdf");
            string page = Get(b, "/RenlarelDMS/OpenMultiDocSoftWise.aspx?Soft=BAL&codeno=C0059&AssYear=2011&DownloadDoc=2");
            Assert.Contains(">Form3CB_C0059.pdf<", page);
            Assert.Contains(">Current_FORM3CB.pdf<", page);
            Assert.DoesNotContain("Current_", Get(b, "/RenlarelDMS/OpenMultiDocSoftWise.aspx?Soft=BAL&codeno=C0059&AssYear=2011&DownloadDoc=3"));
            // From 2012 the form is the 3CD's; none is made.
            Assert.DoesNotContain("Current_", Get(b, "/RenlarelDMS/OpenMultiDocSoftWise.aspx?Soft=BAL&codeno=C0059&AssYear=2016&DownloadDoc=2"));

            // The ST-3 of the second half of 2015 uploaded on the client's service-tax documents.
            page = Get(b, "/MelveVo/Default.aspx?comefrom=SERV&DocMaster=Y&CodeNo=C0059&Year=2015");
            UploadFor(b, b.LastResponse.ResponseUri, page, "%PDF-1.4 st3", "HdnLinkDocYr", "2015", "HdnLinkDocId", "1", "HdnLinkDocPrd", "2");
            page = Get(b, "/RenlarelDMS/OpenMultiDocSoftWise.aspx?Soft=SERV&codeno=C0059&AssYear=2015&DownloadDoc=1&Period=2");
            Assert.Contains(">ST3Display_C0059_P2.pdf<", page);
            Assert.Contains(">Current_ST3_Display.rtf<", page);
            Assert.Equal(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 st3")),
                Get(b, "/RenlarelDMS/OpenMultiDocSoftWise.aspx?OpenDoc=Y&Soft=SERV&codeno=C0059&AssYear=2015&hdnCheckAX=true&rowid=" + LastDoc("C0059", "SERV")));
        }

        // A client with no GST registration of the year (no row of tbl_gst_ginfo) has his GST documents' page,
        // with a regular taxpayer's returns.
        [Fact]
        public void TheGstPageOfAClientNotRegisteredForTheYearOpens()
        {
            Browser b = app.SignedIn();
            Client("C0063", "2023");
            string page = Get(b, "/MelveVo/Default.aspx?comefrom=GST&DocMaster=Y&CodeNo=C0063&Year=2023");
            Assert.EndsWith("/DocDownLoadClientGST.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("<option selected=\"selected\" value=\"1\">Reguler</option>", page);
        }

        // Documents downloaded together come as their zip alone, nothing of the page after it.
        [Fact]
        public void DocumentsDownloadedTogetherComeAsTheirZipAlone()
        {
            Browser b = app.SignedIn();
            File.WriteAllText(Path.Combine(Client("C0064", "2024"), "ITRV_C0064.pdf"), "%PDF-1.4 itrv");
            byte[] zip;
            try { zip = b.DownloadData(app.Host.Url("/CompuDMS/DocDownLoadClient1.aspx?DownloadMulti=Y&codeno=C0064&DocList=2~2024")); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
            // the zip's end record (no comment) closes the answer
            Assert.Equal(new byte[] { 0x50, 0x4b, 5, 6 }, zip.Skip(zip.Length - 22).Take(4).ToArray());
            using (var z = new ICSharpCode.SharpZipLib.Zip.ZipFile(new MemoryStream(zip)))
            {
                Assert.Equal(1L, z.Count);
                Assert.Equal("ITRV_2024_1.pdf", z[0].Name);
                Assert.Equal("%PDF-1.4 itrv", new StreamReader(z.GetInputStream(z[0])).ReadToEnd());
            }
        }

        // A service-tax client's documents of a kind of the user's, downloaded together, are the files linked to it.
        [Fact]
        public void ServiceTaxDocumentsOfAKindOfTheUsersAreDownloadedTogether()
        {
            Browser b = app.SignedIn();
            Client("C0066", "2015");
            string id = Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?ActionType=UPDATE&Soft=SERV&RowId=&ColIndex=1&colId=CategoryName&cellText=Agreements&DataType=string");
            try
            {
                string page = Get(b, "/MelveVo/Default.aspx?comefrom=SERV&DocMaster=Y&CodeNo=C0066&Year=2015");
                UploadFor(b, b.LastResponse.ResponseUri, page, "%PDF-1.4 lease", "HdnLinkDocYr", "2015", "HdnLinkDocId", id, "HdnLinkDocPrd", "2");
                byte[] zip = b.DownloadData(app.Host.Url("/MelveVo/DocDownLoadClientServe.aspx?DownloadMulti=Y&codeno=C0066&DocList=" + id + "~2015~2"));
                using (var z = new ICSharpCode.SharpZipLib.Zip.ZipFile(new MemoryStream(zip)))
                {
                    Assert.Equal(1L, z.Count);
                    Assert.Equal("%PDF-1.4 lease", new StreamReader(z.GetInputStream(z[0])).ReadToEnd());
                }
            }
            finally { Get(b, "/RenlarelDMS/DocDownLoadSetting.aspx?ActionType=DELETE&Soft=SERV&RowId=" + id + "&ColIndex=1"); }
        }
    }
}
