using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part018
{
    // The DMS on a fresh install: the capture page sends the user to the setup page (MelveVo/setup.aspx), which gives
    // him the default document types and keeps his setup.
    public class DmsSetupTests : IClassFixture<DmsAppFixture>
    {
        readonly DmsAppFixture app;
        public DmsSetupTests(DmsAppFixture app) { this.app = app; }

        string Get(Browser b, string path)
        {
            try { return b.DownloadString(app.Host.Url(path)); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        // Signed in and into the DMS, set up through its setup page with a document type of its own.
        internal static Browser SetUp(DmsAppFixture app, string docType)
        {
            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            b.DownloadString(app.Host.Url("/MelveVo/Default.aspx"));
            b.FollowRedirects = true;
            Uri setup = app.Host.Url("/MelveVo/setup.aspx");
            string page = b.DownloadString(setup);
            if (page.Contains(">" + docType + "<")) return b;
            page = DocumentSearchTests.PostBack(b, setup, page, "__EVENTTARGET", "BtnAddRoot");
            Assert.Contains(">" + docType + "<", DocumentSearchTests.PostBack(b, setup, page, "TxtDocType", docType, "__EVENTTARGET", "BtnOk"));
            return b;
        }

        // The approval of uploads turned on or off on the setup page: its box's click saves it as the page's script does
        // (SaveITE), and the page shows it saved.
        internal static void Approval(DmsAppFixture app, Browser b, bool on)
        {
            Uri setup = app.Host.Url("/MelveVo/setup.aspx");
            string page = b.DownloadString(setup);
            Assert.Matches("ChkApproval\" type=\"checkbox\" name=\"[^\"]*\"( checked=\"checked\")? onclick=\"askforapprove\\(this\\);UpdateApprov\\(&#39;ActiveApproval&#39;,this.checked\\);\"", page);
            Assert.Contains("src=\"../RenlarelDMS/CaptureMaster.js\"", page);
            b.DownloadString(new Uri(setup, "../MelveVo/Ajax/SaveITE.aspx?QType=Approv&Id=3&FieldName=ActiveApproval&FieldValue=" + (on ? "true" : "false")));
            Assert.Equal(on, Regex.IsMatch(b.DownloadString(setup), "ChkApproval\" type=\"checkbox\" name=\"[^\"]*\" checked"));
        }

        [Fact]
        public void TheDmsIsSetUpOnItsSetupPageBeforeTheFirstCapture()
        {
            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            Get(b, "/MelveVo/Default.aspx");
            b.FollowRedirects = true;
            string page = Get(b, "/MelveVo/capture.aspx");
            Assert.EndsWith("/MelveVo/setup.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("Income Tax", page);

            Uri setup = app.Host.Url("/MelveVo/setup.aspx");
            page = DocumentSearchTests.PostBack(b, setup, page, "__EVENTTARGET", "BtnAddRoot");
            page = DocumentSearchTests.PostBack(b, setup, page, "TxtDocType", "Deeds", "__EVENTTARGET", "BtnOk");
            Assert.Contains("Deeds", page);

            page = Get(b, "/MelveVo/capture.aspx");
            Assert.EndsWith("/MelveVo/capture.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains(">Deeds</option>", page);
            Assert.Contains(">Bank Statements</option>", page);

            // the setup page's merge of two types: "Deeds" into "Deeds and Agreements"
            string deeds = System.Text.RegularExpressions.Regex.Match(page, "<option value=\"(\\d+)\">Deeds</option>").Groups[1].Value;
            Assert.Equal("OK", Get(b, "/MelveVo/Ajax/DMS/Misc.aspx?AjaxId=MergeDocType&DocType1=" + deeds + "&DocType2=4"));
            page = Get(b, "/MelveVo/capture.aspx");
            Assert.DoesNotContain(">Deeds</option>", page);
            Assert.Contains(">Deeds and Agreements</option>", page);
        }

    }

    // A party handed in by another module (the DMS set up first), on a DMS of its own.
    public class DmsPartyTests : IClassFixture<DmsAppFixture>
    {
        readonly DmsAppFixture app;
        public DmsPartyTests(DmsAppFixture app) { this.app = app; }

        string Get(Browser b, string path)
        {
            try { return b.DownloadString(app.Host.Url(path)); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        [Fact]
        public void APartyHandedInByAnotherModuleIsNamedOnTheCaptureAndSearchPages()
        {
            using (var c = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            { c.Open(); new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('C0061', 'Nisha Kapoor')", c).ExecuteNonQuery(); }
            Browser b = DmsSetupTests.SetUp(app, "Deeds");
            string page = Get(b, "/MelveVo/Default.aspx?Codeno=c0061");
            Assert.EndsWith("/MelveVo/capture.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("value=\"Nisha Kapoor\"", page);
            page = Get(b, "/MelveVo/Default.aspx?comefrom=TAX&SearchPage=Y&CodeNo=C0061");
            Assert.EndsWith("/MelveVo/frmsearch.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("value=\"Nisha Kapoor\"", page);
            Assert.StartsWith("Nisha Kapoor<", Get(b, "/RenlarelDMS/CheckClientExist.aspx?CodeNo=C0061&UserId=1"));
            Assert.StartsWith("*!*<", Get(b, "/RenlarelDMS/CheckClientExist.aspx?CodeNo=C0099&UserId=1"));
        }

        [Fact]
        public void ADocumentUploadedForAPartyHandedInIsListedAmongHisDocumentsOfTheYear()
        {
            using (var c = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            { c.Open(); new SqlCommand("INSERT INTO pmnam (codeno, name, Paccno, statu, Birth) VALUES ('C0062', 'Rohan Das', 'ABCPD1234K', 1, '1979-03-02')", c).ExecuteNonQuery(); }
            Browser b = DmsSetupTests.SetUp(app, "Deeds");
            string page = Get(b, "/MelveVo/Default.aspx?comefrom=TAX&DocMaster=Y&CodeNo=C0062&Year=2024");
            Assert.EndsWith("/MelveVo/DocDownLoadClient1.aspx", b.LastResponse.ResponseUri.AbsolutePath);
            Assert.Equal("0", ClientDocumentsTests.Row(page, "ITR-V")[0]);

            // the page's uploader, for the ITR-V (document 2) of the year
            string file = Path.Combine(Path.GetTempPath(), "ITRV.pdf");
            File.WriteAllText(file, "%PDF-1.4");
            try { b.UploadFile(app.Host.Url("/MelveVo/UploadNewFilesDocMaster.aspx?DocidSwid=TAXDDD2DDD2024"), file); }
            finally { File.Delete(file); }
            Assert.Equal("1", ClientDocumentsTests.Row(Get(b, "/MelveVo/DocDownLoadClient1.aspx"), "ITR-V")[0]);
        }
    }

    // The setup page's Reset: the document types no document uses go (usp_dms_DeleteUnUsedDocType @Reset 'Y') and the
    // default ones come back.
    public class DmsResetTests : IClassFixture<DmsAppFixture>
    {
        readonly DmsAppFixture app;
        public DmsResetTests(DmsAppFixture app) { this.app = app; }

        [Fact]
        public void ResetTakesTheUnusedDocumentTypesBackToTheDefaultOnes()
        {
            Browser b = DmsSetupTests.SetUp(app, "Deeds");
            Uri setup = app.Host.Url("/MelveVo/setup.aspx");
            DocumentSearchTests.PostBack(b, setup, b.DownloadString(setup), "__EVENTTARGET", "BtnReset");
            // the page opened again (its merge lists are filled as it opens)
            string page = b.DownloadString(setup);
            Assert.DoesNotContain(">Deeds<", page);
            Assert.Contains(">Income Tax<", page);
        }
    }
}
