using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part018
{
    // The DMS pages a stored document goes through after its upload (MelveVo/UploadNewFiles.aspx): found by the search
    // page (MelveVo/frmsearch.aspx), opened through doc1.aspx decrypted.
    public class DocumentSearchTests : IClassFixture<DmsAppFixture>
    {
        readonly DmsAppFixture app;
        public DocumentSearchTests(DmsAppFixture app) { this.app = app; }

        // The DMS set up on its setup page with a document type; the entry adds "Not Decided" (-1), the type of an upload.
        Browser EnterDms()
        {
            Browser b = DmsSetupTests.SetUp(app, "Deeds");
            b.FollowRedirects = false;
            b.DownloadString(app.Host.Url("/MelveVo/Default.aspx"));
            b.FollowRedirects = true;
            return b;
        }

        string Get(Browser b, string path)
        {
            try { return b.DownloadString(app.Host.Url(path)); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        void Upload(Browser b, string name, byte[] content)
        {
            string file = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllBytes(file, content);
            try { b.UploadFile(app.Host.Url("/MelveVo/UploadNewFiles.aspx?FlashSave=main"), file); }
            finally { File.Delete(file); }
        }

        // The page's form posted back, its controls named by their ids (in the master page's naming container).
        internal static string PostBack(Browser b, Uri url, string page, params string[] idsAndValues)
        {
            var fields = new NameValueCollection();
            // What the browser sends of the page as it is: its hidden and text fields, checked boxes, chosen options.
            Func<string, string, string> attr = (tag, a) => { Match v = Regex.Match(tag, "\\s" + a + "=\"([^\"]*)\""); return v.Success ? WebUtility.HtmlDecode(v.Groups[1].Value) : null; };
            foreach (Match m in Regex.Matches(page, "<input [^>]*>"))
            {
                string type = attr(m.Value, "type"), name = attr(m.Value, "name");
                if (name != null && (type == "hidden" || type == "text" || (type == "checkbox" || type == "radio") && m.Value.Contains("checked")))
                    fields[name] = attr(m.Value, "value") ?? (type == "text" || type == "hidden" ? "" : "on");
            }
            foreach (Match m in Regex.Matches(page, "<select [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                Match o = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                if (!o.Success) o = Regex.Match(m.Groups[2].Value, "<option [^>]*value=\"([^\"]*)\"");
                if (o.Success) fields[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(o.Groups[1].Value);
            }
            for (int i = 0; i < idsAndValues.Length; i += 2)
            {
                // A link's click: the event target is its name as the page's postback script gives it (its id outside a master page).
                if (idsAndValues[i] == "__EVENTTARGET") { Match t = Regex.Match(page, "[\\w$]*\\$" + idsAndValues[i + 1] + "\\b"); fields["__EVENTTARGET"] = t.Success ? t.Value : idsAndValues[i + 1]; continue; }
                Match name = Regex.Match(page, "name=\"([^\"]*\\$" + idsAndValues[i] + ")\"");
                fields[name.Success ? name.Groups[1].Value : idsAndValues[i]] = idsAndValues[i + 1];
            }
            try { return Encoding.UTF8.GetString(b.UploadValues(url, fields)); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        object Scalar(string text)
        {
            using (var c = new SqlConnection(app.Sql.ConnectionString("compudms"))) { c.Open(); return new SqlCommand(text, c).ExecuteScalar(); }
        }

        internal static byte[] Pdf(string text, bool scan = false)
        {
            var ms = new MemoryStream();
            var doc = new iTextSharp.text.Document();
            iTextSharp.text.pdf.PdfWriter.GetInstance(doc, ms);
            doc.Open();
            doc.Add(new iTextSharp.text.Paragraph(text));
            // A scan (noise that doesn't compress) makes a file of some megabytes, read back in more than one piece.
            if (scan)
            {
                var noise = new byte[1000 * 1000 * 3];
                new Random(7).NextBytes(noise);
                doc.Add(iTextSharp.text.Image.GetInstance(1000, 1000, 3, 8, noise));
            }
            doc.Close();
            return ms.ToArray();
        }

        [Fact]
        public void AnUploadedDocumentIsFoundByItsTextAndOpenedAsUploaded()
        {
            Browser b = EnterDms();
            byte[] pdf = Pdf("Rent agreement of shop 4 with Kiran Mehta", true);
            Upload(b, "Rent deed Mehta.pdf", pdf);

            Uri search = app.Host.Url("/MelveVo/frmsearch.aspx?Findindoc=Kiran");
            string page = Get(b, search.PathAndQuery);
            Assert.Contains("Rent deed Mehta", page);

            // A click on the row: its number, the load button, the preview asked for.
            page = PostBack(b, search, page, "HdnRowNumber", "0", "HdnShowDoc", "YES", "BtnLoadDoc", "");
            Assert.Contains("src=\"doc1.aspx\"", page);
            Assert.Equal(pdf, b.DownloadData(app.Host.Url("/MelveVo/doc1.aspx")));
            Assert.Equal("application/pdf", b.ResponseHeaders[HttpResponseHeader.ContentType]);
        }

        [Fact]
        public void TheSearchInAllFieldsFindsADocumentByItsTitle()
        {
            Browser b = EnterDms();
            Upload(b, "Partnership deed Bose.pdf", Pdf("Deed between the partners"));
            Upload(b, "Gift deed Sen.pdf", Pdf("Deed of gift"));
            string page = Get(b, "/MelveVo/frmsearch.aspx?Findin=Bose");
            Assert.Contains("Partnership deed Bose", page);
            Assert.DoesNotContain("Gift deed Sen", page);
        }

        [Fact]
        public void WithApprovalOnAnUploadIsApprovedOnTheApprovalPageAndThenFound()
        {
            Browser b = EnterDms();
            DmsSetupTests.Approval(app, b, true);
            try
            {
                Upload(b, "Notice Desai.pdf", Pdf("Notice under section 148"));
                Assert.DoesNotContain("Notice Desai", Get(b, "/MelveVo/frmsearch.aspx?Findin=Desai"));

                Uri approval = app.Host.Url("/MelveVo/fmrApprovel.aspx");
                string page = Get(b, approval.PathAndQuery);
                Assert.Contains("Notice Desai", page);
                page = PostBack(b, approval, page, "ChkApprove", "on", "__EVENTTARGET", "lnkApprov");
                Assert.DoesNotContain("Notice Desai", page);
                Assert.Contains("Notice Desai", Get(b, "/MelveVo/frmsearch.aspx?Findin=Desai"));
            }
            finally { DmsSetupTests.Approval(app, b, false); }
        }

        [Fact]
        public void ADocumentDeletedFromTheSearchGoesToTheRecycleBinAndIsRestored()
        {
            Browser b = EnterDms();
            Upload(b, "Will of Iyer.pdf", Pdf("Last will"));
            Uri search = app.Host.Url("/MelveVo/frmsearch.aspx?Findin=Iyer");
            string page = Get(b, search.PathAndQuery);
            page = PostBack(b, search, page, "ChkDelete", "on", "__EVENTTARGET", "lnkdel");
            Assert.DoesNotContain("Will of Iyer", Get(b, search.PathAndQuery));

            Uri bin = app.Host.Url("/RenlarelDMS/RecycleBin.aspx");
            page = Get(b, bin.PathAndQuery);
            Assert.Contains("Will of Iyer", page);
            page = PostBack(b, bin, page, "ChkSelect", "on", "__EVENTTARGET", "lnkRestore");
            Assert.DoesNotContain("Will of Iyer", page);
            Assert.Contains("Will of Iyer", Get(b, search.PathAndQuery));
        }

        [Fact]
        public void AnUploadIsListedOnTheCapturePageAndItsIndexFieldsAreSavedThere()
        {
            Browser b = EnterDms();
            Uri capture = app.Host.Url("/MelveVo/capture.aspx");
            string page = Get(b, capture.PathAndQuery);
            Upload(b, "Sale deed Rao.pdf", Pdf("Sale of flat"));
            // The uploader's end posts the page back: the session's uploads listed, the first loaded.
            page = PostBack(b, capture, page, "TxtPerYr1", "2024", "Btnpostback", "");
            Assert.Contains("Sale deed Rao", page);

            page = PostBack(b, capture, page, "TxtSub1", "Flat 7 sale", "TxtDocNo1", "SD-42", "TxtPerYr1", "2024", "__EVENTTARGET", "A1");
            Assert.Equal("Flat 7 sale", Scalar("SELECT Doc_Sub FROM tbl_DMS_DocumentMain WHERE Doc_Title = 'Sale deed Rao'"));
            Assert.Equal("SD-42", Scalar("SELECT Doc_DocNo FROM tbl_DMS_DocumentMain WHERE Doc_Title = 'Sale deed Rao'"));
            Assert.Contains("Sale deed Rao", Get(b, "/MelveVo/frmsearch.aspx?Findin=SD-42"));
        }

        [Fact]
        public void AnUploadWithTheYearLeftEmptyIsSavedWithoutItsPeriod()
        {
            Browser b = EnterDms();
            Uri capture = app.Host.Url("/MelveVo/capture.aspx");
            string page = Get(b, capture.PathAndQuery);
            // The year box as its mask's script leaves it when nothing is typed: each place of the mask a "_".
            string empty = Regex.Match(page, "m = '([^']*)'").Groups[1].Value.Replace('9', '_');
            Assert.StartsWith("____", empty);
            Upload(b, "Rent deed Das.pdf", Pdf("Rent of shop 3"));
            page = PostBack(b, capture, page, "TxtPerYr1", empty, "Btnpostback", "");
            PostBack(b, capture, page, "TxtSub1", "Shop 3 rent", "TxtPerYr1", empty, "__EVENTTARGET", "A1");
            Assert.Equal("Shop 3 rent", Scalar("SELECT Doc_Sub FROM tbl_DMS_DocumentMain WHERE Doc_Title = 'Rent deed Das'"));
            Assert.Equal(DBNull.Value, Scalar("SELECT Doc_PerDtFrom FROM tbl_DMS_DocumentMain WHERE Doc_Title = 'Rent deed Das'"));
        }

        [Fact]
        public void AnUploadIsListedOnTheIndexPageAndItsIndexFieldsAreSavedThere()
        {
            Browser b = EnterDms();
            Uri index = app.Host.Url("/CompuDMS/compudmsindex.aspx");
            string page = Get(b, index.PathAndQuery);
            Upload(b, "Will Iyer.pdf", Pdf("Last will"));
            page = PostBack(b, index, page, "TxtPerYr1", "2025", "Btnpostback", "");
            Assert.Contains("Will Iyer", page);

            page = PostBack(b, index, page, "TxtSub1", "Will of S Iyer", "TxtDocNo1", "W-9", "TxtPerYr1", "2025", "__EVENTTARGET", "A1");
            Assert.Equal("Will of S Iyer", Scalar("SELECT Doc_Sub FROM tbl_DMS_DocumentMain WHERE Doc_Title = 'Will Iyer'"));
            Assert.Equal("W-9", Scalar("SELECT Doc_DocNo FROM tbl_DMS_DocumentMain WHERE Doc_Title = 'Will Iyer'"));
        }

        [Fact]
        public void AFinancialYearIndexedOnTheIndexAndCapturePagesEndsOnTheThirtyFirstOfMarch()
        {
            Browser b = EnterDms();
            foreach (string[] p in new[] { new[] { "/CompuDMS/compudmsindex.aspx", "Lease Joshi" }, new[] { "/MelveVo/capture.aspx", "Loan Joshi" } })
            {
                Uri url = app.Host.Url(p[0]);
                string page = Get(b, url.PathAndQuery);
                Upload(b, p[1] + ".pdf", Pdf(p[1]));
                page = PostBack(b, url, page, "TxtPerYr1", "2024-25", "Btnpostback", "");
                PostBack(b, url, page, "TxtSub1", p[1], "TxtPerYr1", "2024-25", "__EVENTTARGET", "A1");
                Assert.Equal(new DateTime(2024, 4, 1), Convert.ToDateTime(Scalar("SELECT Doc_PerDtFrom FROM tbl_DMS_DocumentMain WHERE Doc_Title = '" + p[1] + "'")));
                Assert.Equal(new DateTime(2025, 3, 31), Convert.ToDateTime(Scalar("SELECT Doc_PerDtTo FROM tbl_DMS_DocumentMain WHERE Doc_Title = '" + p[1] + "'")));
            }
        }

        [Fact]
        public void ADocumentTheTaxModuleHandedInIsDownloadedForItsClient()
        {
            Browser b = EnterDms();
            // The office's client (the page's document master reads him), his computation as the tax module hands it in.
            using (var c = new SqlConnection(app.Sql.ConnectionString("CalriMex"))) { c.Open(); new SqlCommand("INSERT INTO pmnam (codeno, name, Paccno, statu, Birth) VALUES ('C0042', 'Meera Iyer', 'ABCPI1234K', 1, '1980-02-11')", c).ExecuteNonQuery(); }
            byte[] pdf = Pdf("Computation of total income");
            string dir = Path.Combine(app.Host.Root, "PData", "CompuTax", "2024", "C0042");
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "Computation_C0042.pdf"), pdf);
            using (var c = new SqlConnection(app.Sql.ConnectionString("compudms")))
            {
                c.Open();
                var cmd = new SqlCommand("usp_dms_softwaredocs", c) { CommandType = System.Data.CommandType.StoredProcedure };
                foreach (var p in new[] { ("@qryType", (object)"InsertDocDetail"), ("@codeno", "C0042"), ("@documentid", 1), ("@assyear", 2024), ("@SoftwareId", "TAX"), ("@FileNm", "Computation_C0042.pdf") })
                    cmd.Parameters.AddWithValue(p.Item1, p.Item2);
                cmd.ExecuteNonQuery();
            }
            // The page names the file and keeps it for its binary answer.
            Assert.StartsWith("Computation_C0042.pdf", Get(b, "/CompuDMS/DocDownLoadClient1.aspx?DownloadDoc=1&codeno=C0042&AssYear=2024"));
            Assert.Equal(pdf, b.DownloadData(app.Host.Url("/CompuDMS/DocDownLoadClient1.aspx?dispatch=ajax&action=ws_binary")));
        }

        [Fact]
        public void AFoundDocumentIsMailedWithItsFileAttached()
        {
            using (var servers = new Tests.Mail.MailServerFixture())
            {
                Browser b = EnterDms();
                Uri settings = app.Host.Url("/Master/Licence/FrmUserEmailSettings.aspx?iMailType=2");
                b.FollowRedirects = false;
                PostBack(b, settings, Get(b, settings.PathAndQuery), "txtEmailId", "bob@mail.test", "txtDisplayName", "Office", "txtBelvanex", "bobpw",
                    "DdlSProvider", "1", "chkSetSmtp", "on", "txtMailServer", "127.0.0.1", "txtPort", servers.SmtpPort.ToString(), "btnSave", "Save");
                b.FollowRedirects = true;
                byte[] pdf = Pdf("Lease of godown to Nair");
                Upload(b, "Lease Nair.pdf", pdf);

                // The found document checked, the mail link: the compose page with the document in its folder.
                Uri search = app.Host.Url("/MelveVo/frmsearch.aspx?Findin=Nair");
                string page = PostBack(b, search, Get(b, search.PathAndQuery), "ChkDelete", "on", "__EVENTTARGET", "lnkEmail");
                Uri compose = b.LastResponse.ResponseUri;
                Assert.EndsWith("/Master/Forms/FrmMailCompose.aspx", compose.AbsolutePath);
                page = PostBack(b, compose, page, "TxtEmail1", "alice@mail.test", "ChkSend1", "on", "RdoEmailLstOpt", "2", "BtnSend", "Send");
                Assert.Contains("Email has been send successfully.", page);

                string file = servers.WaitForDrop("alice", 1).Single();
                MimeKit.MimeMessage got = MimeKit.MimeMessage.Load(file);
                Assert.Equal("Please Find Attachment", got.Subject);
                MimeKit.MimePart part = got.Attachments.OfType<MimeKit.MimePart>().Single();
                Assert.Equal("Lease Nair", part.FileName);
                var content = new MemoryStream();
                part.Content.DecodeTo(content);
                Assert.Equal(pdf, content.ToArray());
            }
        }

        // A document numbered past 32767 (a store that has grown) is loaded and approved on the approval page, and loaded
        // on the search page.
        [Fact]
        public void ADocumentNumberedPast32767IsLoadedApprovedAndFound()
        {
            Browser b = EnterDms();
            DmsSetupTests.Approval(app, b, true);
            object id = null;
            try
            {
                Upload(b, "Deed Pillai.pdf", Pdf("Deed of partition"));
                id = Scalar("SELECT Doc_id FROM tbl_DMS_DocumentMain WHERE Doc_Title = 'Deed Pillai'");
                Scalar("UPDATE tbl_DMS_DocumentMain SET Doc_id = 40000 WHERE Doc_Title = 'Deed Pillai'");

                Uri approval = app.Host.Url("/MelveVo/fmrApprovel.aspx");
                string page = PostBack(b, approval, Get(b, approval.PathAndQuery), "HdnRowNumber", "0", "BtnLoadDoc", "");
                Assert.Matches("value=\"Deed Pillai\" name=\"[^\"]*TxtTitle1\"", page);
                page = PostBack(b, approval, Get(b, approval.PathAndQuery), "ChkApprove", "on", "__EVENTTARGET", "lnkApprov");
                Assert.DoesNotContain("Deed Pillai", page);

                Uri search = app.Host.Url("/MelveVo/frmsearch.aspx?Findin=Pillai");
                page = PostBack(b, search, Get(b, search.PathAndQuery), "HdnRowNumber", "0", "HdnShowDoc", "YES", "BtnLoadDoc", "");
                Assert.Contains("src=\"doc1.aspx\"", page);
            }
            finally
            {
                if (id != null) Scalar("UPDATE tbl_DMS_DocumentMain SET Doc_id = " + id + " WHERE Doc_id = 40000");
                DmsSetupTests.Approval(app, b, false);
            }
        }
    }
}
