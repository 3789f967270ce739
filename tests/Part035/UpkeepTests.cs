using System;
using System.Collections.Specialized;
using System.Linq;
using System.Data.SqlClient;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The database upkeep pages of the master area through the host (the years' settings, the database
    // update and its errors).
    public class UpkeepTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public UpkeepTests(WebAppFixture app) { this.app = app; }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" (?:id=\"[^\"]*\" )?name=\"([^\"]*)\" (?:id=\"[^\"]*\" )?value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        // The year a software's row lists is the user's once saved: the page (from the utility menu) lists each software
        // with a year's database, the year chosen in its row is kept, the page goes back to the menu, and shows the year
        // chosen when opened again.
        [Fact]
        public void YearChosenForASoftwareIsKeptForTheUser()
        {
            var browser = app.SignedIn();
            string menu = browser.DownloadString(app.Host.Url("/Master/Forms/utilityForm.aspx?FromMaster=true"));
            Assert.Contains("<a href=\"SwYearSetting.aspx?FromPage=~/Master/Forms/utilityForm.aspx\">", menu);
            var url = app.Host.Url("/Master/Forms/SwYearSetting.aspx?FromPage=~/Master/Forms/utilityForm.aspx");
            string page = browser.DownloadString(url);
            Match row = Regex.Match(page, "name=\"(GridView1\\$ctl\\d+\\$)hdnSoftwareId\" value=\"2\"");
            Assert.True(row.Success, page);
            string ddl = row.Groups[1].Value + "DropDownList1";
            Assert.Contains("<option value=\"2016\">2016-2017</option>", page);

            browser.UploadValues(url, Form(page, ddl, "2016", "Button1", "Save"));
            Assert.EndsWith("/Master/Forms/utilityForm.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            string again = browser.DownloadString(url);
            Assert.Matches("<select name=\"" + Regex.Escape(ddl) + "\"[^>]*>(?:(?!</select>).)*<option selected=\"selected\" value=\"2016\">", again.Replace("\n", " "));
        }

        // The update pages' download (~/Master/Stru/frmDownload.aspx) saves into their folder, ~/Master/Stru; a path outside
        // it (the application's root) is refused and nothing is written there.
        [Fact]
        public void DownloadIsSavedOnlyInTheUpdatePagesFolder()
        {
            string news = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "news-" + Guid.NewGuid().ToString("N") + ".htm");
            System.IO.File.WriteAllText(news, "What is new");
            string page = "/Master/Stru/frmDownload.aspx?address=" + Uri.EscapeDataString(new Uri(news).AbsoluteUri) + "&filePath=";
            var browser = new Browser();
            Assert.StartsWith("success", browser.DownloadString(app.Host.Url(page + "Notes.New")));
            Assert.Equal("What is new", System.IO.File.ReadAllText(System.IO.Path.Combine(app.Host.Root, "Master", "Stru", "Notes.New")));
            Assert.StartsWith("fail", browser.DownloadString(app.Host.Url(page + "~/Notes.New")));
            Assert.False(System.IO.File.Exists(System.IO.Path.Combine(app.Host.Root, "Notes.New")));
            System.IO.File.Delete(news);
        }

        // A database update whose update file is not there fails: the update page's Ajax call answers the database's
        // error, the error is kept, and the update page lists the database once, then starts clean.
        [Fact]
        public void FailedDatabaseUpdateIsListedOnceOnTheUpdatePage()
        {
            var browser = new Browser();
            string answer = browser.DownloadString(app.Host.Url("/CalriMex/ajaxUpdateDB.aspx?swid=3&dbname=QuareVex2099"));
            Assert.StartsWith("0~[QuareVex2099]COU file", answer);
            Assert.Contains("missing", answer);

            string page = browser.DownloadString(app.Host.Url("/CalriMex/webUpdateDb.aspx"));
            Assert.Contains("<td>QuareVex2099</td>", page);
            Assert.DoesNotContain("QuareVex2099", browser.DownloadString(app.Host.Url("/CalriMex/webUpdateDb.aspx")));
        }

        // A database brought up to its software's update file (the vendor's COU: a zip of the version and the scripts), and
        // the objects' versions it records listed for the software's year and downloaded as XML.
        [Fact]
        public void UpdateFileIsRunAndTheObjectsVersionsAreListed()
        {
            string cou = System.IO.Path.Combine(app.Host.Root, "cou_files", "soft02.cou");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(cou));
            using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(System.IO.File.Create(cou)))
            {
                zip.Password = "COU_ZIP_PASSWORD_PLACEHOLDER";
                foreach (var entry in new[] { new[] { "DBVER", "7" }, new[] { "01.sql", "INSERT INTO tblobjectversions VALUES ('usp_G2Sample', 7, 3, 'P')\n" } })
                {
                    zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(entry[0]));
                    byte[] b = System.Text.Encoding.UTF8.GetBytes(entry[1]);
                    zip.Write(b, 0, b.Length);
                }
            }
            var browser = app.SignedIn();
            Assert.StartsWith("0~[CompuTds]Database CompuTds updated to version 7", browser.DownloadString(app.Host.Url("/CalriMex/ajaxUpdateDB.aspx?swid=2&dbname=CompuTds")));

            var url = app.Host.Url("/Master/Forms/frmTableObjectVersionList.aspx");
            string page = browser.DownloadString(url);
            Assert.DoesNotContain("usp_G2Sample", page);
            page = Encoding(browser.UploadValues(url, Form(page, "__EVENTTARGET", "ddlSoftware", "ddlSoftware", "2~2020")));
            Assert.Contains("<td>usp_G2Sample</td><td>7</td><td>3</td>", page);

            byte[] zipped = browser.UploadValues(url, Form(page, "ddlSoftware", "2~2020", "Button2", "Download"));
            var xml = new System.IO.MemoryStream();
            using (var zin = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(new System.IO.MemoryStream(zipped)))
            {
                Assert.Equal("CompuTds.xml", zin.GetNextEntry().Name);
                zin.CopyTo(xml);
                var ds = new System.Data.DataSet();
                ds.ReadXml(new System.IO.MemoryStream(xml.ToArray()));
                Assert.Equal("usp_G2Sample", ds.Tables[0].Rows[0]["object_name"]);
            }

            // the file read back on the viewer (the utility menu's "Objects' versions file")
            var viewer = app.Host.Url("/Master/Forms/frmTableObjectVersionViewer.aspx");
            page = BankPartnerTests.PostFile(browser, viewer, Form(browser.DownloadString(viewer), "Button1", "Show"), "FileUpload1", "CompuTds.xml", xml.ToArray());
            Assert.Contains("<td>usp_G2Sample</td>", page);
        }

        // The DMS sync's setup: the page hands its script the years' databases and the setup saved (as JSON in its hidden
        // field); the script's save (the choices in the same field) keeps a year and a count for each of the four softwares.
        [Fact]
        public void DocumentSyncSetupIsSavedAndHandedBack()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/AutoSync/doc_sync_setup.aspx");
            string page = browser.DownloadString(url);
            string json = WebUtility.HtmlDecode(Regex.Match(page, "name=\"__RECORDSET\" value=\"([^\"]*)\"").Groups[1].Value);
            Assert.Contains("\"databases\":[{\"SoftId\":1,", json);
            Assert.Contains("\"setup\":[]", json);

            page = Encoding(browser.UploadValues(url, Form(page, "__RECORDSET", "action=save&comboTaxYears=2022&comboTaxNo=3&comboTdsYears=2021&comboTdsNo=2&comboBalYears=2020&comboBalNo=1&comboServeYears=2019&comboSrvNo=4")));
            Assert.Contains("Data Savd Successfully.", page);
            json = WebUtility.HtmlDecode(Regex.Match(browser.DownloadString(url), "name=\"__RECORDSET\" value=\"([^\"]*)\"").Groups[1].Value);
            Assert.Contains("\"setup\":[{\"SoftId\":1,\"DefaultYear\":2022,\"No_of_years\":3},{\"SoftId\":2,\"DefaultYear\":2021,\"No_of_years\":2},"
                + "{\"SoftId\":3,\"DefaultYear\":2020,\"No_of_years\":1},{\"SoftId\":5,\"DefaultYear\":2019,\"No_of_years\":4}]", json);
        }

        // The DMS cloud setup: a consultant id is checked on the page against the reserved names and its length; the setup
        // asks the vendor's cloud (outside: refused, nothing kept); "don't ask" turns the sync off (3), as the DMS pages read it.
        [Fact]
        public void DmsCloudSetupIsRefusedByTheCloudAndDontAskTurnsTheSyncOff()
        {
            var browser = app.SignedIn();
            Func<string, string> call = q => browser.DownloadString(app.Host.Url("/CalriMexV2/setup/dmscloudsetup.aspx?" + q));
            Func<object> setup = () =>
            {
                using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
                {
                    con.Open();
                    return new SqlCommand("SELECT ISNULL(cmsDomain, '') + '|' + ISNULL(CAST(DmsSyncSetup AS varchar), '') FROM tblMast_Setup", con).ExecuteScalar();
                }
            };
            Assert.StartsWith("R04~", call("RqType=ValidateDomain&domain=register&auto=yes"));
            Assert.StartsWith("04~", call("RqType=ValidateDomain&domain=sharma&auto=yes"));
            Assert.StartsWith("R01~Success", call("RqType=ValidateDomain&domain=sharmaassoc&auto=yes"));
            Assert.StartsWith("03~", call("RqType=SetupDomain&domain=sharmaassoc"));
            Assert.Equal("|", setup());
            Assert.StartsWith("R01~OK", call("RqType=dontAsk"));
            Assert.Equal("|3", setup());
        }

        // The backup of every database (the page the backup service calls) is zipped under ~/Backup; the backups' page lists
        // it once it is two years old, and deletes it once ticked.
        [Fact]
        public void BackupIsMadeListedAndDeleted()
        {
            var browser = app.SignedIn();
            Assert.StartsWith("01~Backup Completed", browser.DownloadString(app.Host.Url("/Master/BackupRestore/DefaultBackupRestore.aspx?UserId=1&CallPageForBackup=1")));
            string zip = System.IO.Path.Combine(app.Host.Root, "Backup", "Backup_" + DateTime.Now.ToString("dd_MM_yyyy") + ".zip");
            Assert.True(System.IO.File.Exists(zip));
            // each database backed up (026's BackupDatabase, the server being SQL Server 2008 R2's version) into the zip
            using (var z = new ICSharpCode.SharpZipLib.Zip.ZipFile(zip))
                Assert.Contains(z.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>(), e => e.Name.EndsWith("CalriMex.bak"));
            // the page offers only the backups due for deletion: those saved two years ago or more
            System.IO.File.SetLastWriteTime(zip, DateTime.Now.AddMonths(-30));

            var url = app.Host.Url("/Master/BackupRestore/DeleteBackup.aspx?UserId=1");
            string page = browser.DownloadString(url);
            Match row = Regex.Match(page, "name=\"(GrdBackup\\$ctl\\d+\\$)HdnFilePath\" value=\"[^\"]*Backup_[^\"]*\\.zip\"");
            Assert.True(row.Success, page);
            Assert.Contains("( 1 File Found )", page);
            browser.UploadValues(url, Form(page, row.Groups[1].Value + "ChkDelete", "on", "BttnDelete", "BttnDelete"));
            Assert.False(System.IO.File.Exists(zip));
        }

        // A month's only backup, saved a year ago in this month, is kept beside this month's own: the page does not offer it.
        [Fact]
        public void OnlyBackupOfTheSameMonthAYearAgoIsNotOffered()
        {
            var browser = app.SignedIn();
            string dir = System.IO.Path.Combine(app.Host.Root, "Backup");
            System.IO.Directory.CreateDirectory(dir);
            string old = System.IO.Path.Combine(dir, "Backup_YearAgo.zip"), recent = System.IO.Path.Combine(dir, "Backup_ThisMonth.zip");
            System.IO.File.WriteAllBytes(old, new byte[1]);
            System.IO.File.WriteAllBytes(recent, new byte[1]);
            System.IO.File.SetLastWriteTime(old, DateTime.Now.AddMonths(-12));
            try
            {
                string page = browser.DownloadString(app.Host.Url("/Master/BackupRestore/DeleteBackup.aspx?UserId=1"));
                Assert.DoesNotContain("Backup_YearAgo.zip", page);
            }
            finally
            {
                System.IO.File.Delete(old);
                System.IO.File.Delete(recent);
            }
        }

        // The DMS storage size: the files of the DMS's documents (tbl_dms_SoftwareDocs) under ~/PData, of the softwares
        // ticked and of the years from the one chosen, counted and measured.
        [Fact]
        public void DmsStorageSizeCountsTheDocumentFilesOfTheSoftwaresAndYearsChosen()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, statu) VALUES ('FS1', 'Stored Party', '1')", con).ExecuteNonQuery();
            }
            var browser = app.SignedIn();
            // the party's ITR-V linked on its documents page (018's), into ~/PData/CompuTax/2024/FS1
            var docs = app.Host.Url("/CompuDMS/DocDownLoadClient1.aspx?CodeNo=FS1&Yr=2024");
            BankPartnerTests.PostFile(browser, docs, Form(browser.DownloadString(docs), "__EVENTTARGET", "LinkButton1", "HdnLinkDocYr", "2024", "HdnLinkDocId", "2"),
                "FlUpload", "itrv.pdf", new byte[3000]);
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(app.Host.Root, "PData", "CompuTax", "2024", "FS1", "ITRV_FS1_Linked.pdf")));

            var url = app.Host.Url("/QuareVex/Filesize.aspx");
            string page = browser.DownloadString(url);
            Func<string, string[], string> estimate = (year, ticked) =>
            {
                var post = Form(page, "cmbLatestYear", year, "btnEstimate", "Estimate");
                foreach (string soft in ticked) post[Regex.Match(page, "name=\"(chksoft\\$\\d+)\"[^>]*value=\"" + soft + "\"").Groups[1].Value] = soft;
                string answer = Encoding(browser.UploadValues(url, post));
                return Regex.Match(answer, "id=\"lblCount\">([^<]*)<").Groups[1].Value + "|" + Regex.Match(answer, "id=\"lblSize\">([^<]*)<").Groups[1].Value;
            };
            var all = new[] { "TAX", "TDS", "BAL", "SERV", "OTHR" };
            Assert.Equal("1|1 MB (0 GB)", estimate("", all));
            Assert.Equal("0|0 MB (0 GB)", estimate("2025", all));
            Assert.Equal("0|0 MB (0 GB)", estimate("", all.Skip(1).ToArray()));
        }

        // The codes the users hold open (CodeMonitor's cache entries, made as a party opens) listed on the cache page behind
        // its password, and one freed there: the party opens again without "already open".
        [Fact]
        public void PartyCodeHeldOpenIsListedAndFreedOnTheCachePage()
        {
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/Master/Forms/FrmDeleteCode.aspx")); // a module that opens parties
            Func<string> open = () => browser.DownloadString(app.Host.Url("/Master/Forms/FrmAskPassword.aspx?Rtype=1&CodeNo=CQ1"));
            Assert.DoesNotContain("Alr", open());
            Assert.StartsWith("Alr", open());

            var url = app.Host.Url("/Master/Forms/CacheList.aspx");
            string page = browser.DownloadString(url);
            Assert.DoesNotContain("CalriMex-CQ1", Encoding(browser.UploadValues(url, Form(page, "TextBox1", "guess", "Button2", "Button2"))));
            page = Encoding(browser.UploadValues(url, Form(page, "TextBox1", "YOUR_LIST_PASSWORD", "Button2", "Button2")));
            Match row = Regex.Match(page, "Delete\\$(\\d+)[^<]*</a>\\s*</td>\\s*<td>CalriMex-CQ1</td>\\s*<td>1</td>");
            Assert.True(row.Success, page);
            Assert.Contains("<td>UsSwCodeKey</td><td>CalriMex-CQ1</td>", page);

            page = Encoding(browser.UploadValues(url, Form(page, "__EVENTTARGET", "GridView1", "__EVENTARGUMENT", "Delete$" + row.Groups[1].Value)));
            Assert.DoesNotMatch("<td>CalriMex-CQ1</td>\\s*<td>1</td>", page);
            Assert.DoesNotContain("Alr", open());

            // the page is the administrator's: with no sign-in the password shows nothing
            var nobody = new Browser();
            page = browser.DownloadString(url);
            Assert.DoesNotContain("Session ID", Encoding(nobody.UploadValues(url, Form(page, "TextBox1", "YOUR_LIST_PASSWORD", "Button2", "Button2"))));
        }

        // The payroll's upload parameters sealed for its upload helper (TextEncr, posted as JSON): each field is asked for
        // in turn, the whole answered as "==" and the cipher in Base64.
        [Fact]
        public void PayrollUploadParametersAreCheckedAndEncrypted()
        {
            var browser = new Browser();
            Func<string, string, string> post = (type, json) => browser.UploadString(app.Host.Url("/Master/tools/TextEncr.aspx?type=" + type), json);
            Assert.Equal("error: Fill password", post("pay", "{\"uid\":\"emp1\"}"));
            Assert.Equal("error: Fill salary Date in (dd/mm/yyyy)", post("EPFReturn", "{\"uid\":\"emp1\",\"belvanex\":\"p1\",\"year\":\"2024\",\"mon\":\"5\",\"salaryDate\":\"2024-05-31\"}"));
            string full = "{\"uid\":\"emp1\",\"belvanex\":\"p1\",\"type\":\"ESIC\",\"file\":\"may.txt\",\"mon\":\"May\",\"year\":\"2024\"}";
            string sealedText = post("pay", full);
            Assert.StartsWith("==", sealedText);
            Assert.Equal(0, Convert.FromBase64String(sealedText.Substring(2)).Length % 16);
            Assert.NotEqual(sealedText, post("pay", full.Replace("p1", "p2")));
        }

        static string Encoding(byte[] b) { return System.Text.Encoding.UTF8.GetString(b); }
    }
}
