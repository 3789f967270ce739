using System;
using System.IO;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using Xunit;

namespace Tests.Part018
{
    // The DMS in Chromium from the login, as a user works it: documents captured, found, deleted, restored, checked out
    // and in, their attachments; contacts and groups, the calendar; a client's documents by year (the pages' scripts:
    // RenlarelDMS/CaptureMaster.js, ContactMaster.js, MelveVo/js/JSDocMasterCommon.js).
    public class DmsBrowserTests : IClassFixture<DmsAppFixture>
    {
        const string P = "#ctl00_ContentPlaceHolder1_";
        readonly DmsAppFixture app;
        public DmsBrowserTests(DmsAppFixture app) { this.app = app; }

        // Signed in and into the DMS; on a fresh install the entry shows the setup page, whose Capture keeps the setup.
        Chromium EnterDms()
        {
            var c = new Chromium(app.Host.Address);
            try
            {
                c.SignIn();
                c.Open("/MelveVo/Default.aspx");
                c.Wait(() => c.PagePath.EndsWith("/setup.aspx") || c.PagePath.EndsWith("/capture.aspx"));
                if (c.PagePath.EndsWith("/setup.aspx")) c.Click("#ctl00_lnkcapture");
                c.WaitForPage("/MelveVo/capture.aspx");
                return c;
            }
            catch { c.Dispose(); throw; }
        }

        // A document taken in through the capture page's Browse for a party and year (of the type given), then its index
        // (more) saved.
        static void Capture(Chromium c, string party, string name, string year, string file, Action more = null, string type = null)
        {
            c.Open("/MelveVo/capture.aspx");
            c.Type(P + "TxtClintID1", party);
            c.Type(P + "TxtClintNm1", name);
            c.Type(P + "TxtPerYr1", year);
            if (type != null) c.Select(P + "ddldoctyp1", type);
            c.Click(P + "lnkbrow");
            c.Find(P + "flashupload input[type=file]").SendKeys(file);
            c.Wait(() => c.Find(P + "Grd_DocDetail").Text.Contains(Path.GetFileNameWithoutExtension(file)));
            Assert.Equal(party, c.Find(P + "TxtClintID1").GetAttribute("value"));
            if (more != null) more();
            c.ClickAndWait(P + "lnkSave");
            c.Wait(() => c.Find(P + "TxtPerYr1").GetAttribute("value").StartsWith("____"));
        }

        [Fact]
        public void TwoDocumentsCapturedForTwoPartiesAndYearsAreFoundAndOpened()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dmsdocs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string lease = Path.Combine(dir, "Lease deed Shah.pdf"), will = Path.Combine(dir, "Will of Kapoor.pdf");
            File.WriteAllBytes(lease, DocumentSearchTests.Pdf("Lease of shop 12"));
            File.WriteAllBytes(will, DocumentSearchTests.Pdf("Will of Nisha Kapoor"));
            try
            {
                using (Chromium c = EnterDms())
                {
                    // the year as the box asks it: "2024" shows "2024-__"
                    Capture(c, "C0101", "Ravi Shah", "2024", lease);
                    Capture(c, "C0102", "Nisha Kapoor", "2023", will);

                    c.Click("#ctl00_lnksearch");
                    c.WaitForPage("/frmsearch.aspx");
                    c.Type(P + "txtfind", "C0102");
                    c.Click(P + "FindinAll");
                    c.Wait(() => c.Find(P + "Grd_DocDetail").Text.Contains("Will of Kapoor"));
                    Assert.DoesNotContain("Lease deed Shah", c.Find(P + "Grd_DocDetail").Text);
                    c.ClickAndWait(P + "Grd_DocDetail tr[RowId]");
                    c.Wait(() => c.Find(P + "TxtClintNm1").GetAttribute("value") == "Nisha Kapoor");
                    Assert.StartsWith("2023-", c.Find(P + "TxtPerYr1").GetAttribute("value"));

                    Assert.Equal(File.ReadAllBytes(will), Opened(c));

                    c.Open("/MelveVo/frmsearch.aspx");
                    c.Type(P + "txtfind", "C0101");
                    c.Click(P + "FindinAll");
                    c.Wait(() => c.Find(P + "Grd_DocDetail").Text.Contains("Lease deed Shah"));
                }
            }
            finally { Directory.Delete(dir, true); }
        }

        // The loaded document opened (Open): the file doc1.aspx gives.
        static byte[] Opened(Chromium c)
        {
            c.Click(P + "LnkOpen");
            c.WaitForPage("/doc1.aspx");
            string opened = (string)c.Driver.ExecuteScript("var x = new XMLHttpRequest(); x.open('GET', 'doc1.aspx', false);"
                + " x.overrideMimeType('text/plain; charset=x-user-defined'); x.send(); var s = x.responseText, b = '';"
                + " for (var i = 0; i < s.length; i++) b += String.fromCharCode(s.charCodeAt(i) & 255); return btoa(b);");
            return Convert.FromBase64String(opened);
        }

        // The cloud setup the DMS entry opens when the machine is online (Default.aspx's address): Skip goes back to the DMS.
        [Fact]
        public void TheCloudSetupsSkipGoesBackToTheDms()
        {
            using (Chromium c = EnterDms())
            {
                c.Open("/CalriMexV2/setup/dmscloudsetup.aspx?ReturnUrl=~/MelveVo/Default.aspx?Skip=Y");
                c.Click("#btnSkip");
                c.WaitForPage("/MelveVo/capture.aspx");
            }
        }

        // Documents taken in through the scanner's stand-in (RenlarelDMS/Scanner.js): two scans, a folder's two files; each
        // found and opened; a scanned attachment given to one from the capture page, to two from the search and to two that wait
        // on the approval page.
        [Fact]
        public void DocumentsAreScannedAndAFoldersFilesTakenIn()
        {
            WithFiles(files =>
            {
                using (Chromium c = EnterDms())
                {
                    Action<string> capture = title =>
                    {
                        c.Open("/MelveVo/capture.aspx");
                        c.Type(P + "TxtClintID1", "C0311");
                        c.Type(P + "TxtClintNm1", "Anil Joshi");
                        c.Type(P + "TxtPerYr1", "2024");
                        c.Type(P + "TxtTitle1", title);
                        if (title == "Folder papers")
                        {
                            c.Click(P + "lnkUpFolder");
                            IWebElement form = c.Find("form");
                            c.Find("#FolderFiles").SendKeys(string.Join("\n", files));
                            Replaced(c, form, "/capture.aspx");
                        }
                        else c.ClickAndWait(P + "LnkScan");
                        c.Wait(() => c.Find(P + "Grd_DocDetail").Text.Contains(title));
                    };
                    foreach (string title in new[] { "Scanned deed", "Scanned will", "Folder papers" }) capture(title);
                    // a scanned attachment given to a document from the capture page: its answer lists it
                    c.ClickAndWait(P + "Grd_DocDetail tr[RowId]");
                    Attached(c);
                    FindAndLoad(c, "C0311");
                    var rows = c.Driver.FindElements(By.CssSelector(P + "Grd_DocDetail tr[RowId]"));
                    Assert.Equal(new[] { 1, 1, 2 }, new[] { "Scanned deed", "Scanned will", "Folder papers" }.Select(s => rows.Count(r => r.Text.Contains(s))));
                    var opened = Enumerable.Range(0, rows.Count).Select(i =>
                    {
                        FindAndLoad(c, "C0311");
                        c.ClickAndWait(c.Driver.FindElements(By.CssSelector(P + "Grd_DocDetail tr[RowId]"))[i]);
                        return Opened(c);
                    }).ToList();
                    byte[][] picked = files.Select(File.ReadAllBytes).ToArray();
                    Assert.All(picked, f => Assert.Contains(opened, b => b.SequenceEqual(f)));
                    Assert.Equal(2, opened.Count(b => !picked.Any(b.SequenceEqual) && System.Text.Encoding.ASCII.GetString(b).StartsWith("%PDF-")));

                    // and to two from the search page
                    foreach (string title in new[] { "Scanned deed", "Scanned will" })
                    {
                        FindAndLoad(c, "C0311");
                        c.ClickAndWait(c.Driver.FindElements(By.CssSelector(P + "Grd_DocDetail tr[RowId]")).Single(r => r.Text.Contains(title)));
                        Attached(c);
                    }

                    // with approval ticked in the setup, two scanned documents wait on the approval page, each given one there; then
                    // approval unticked (the waiting documents approved)
                    c.Open("/MelveVo/setup.aspx");
                    c.Click(P + "ChkApproval");
                    foreach (string title in new[] { "Scanned bond", "Scanned lease" }) capture(title);
                    foreach (string title in new[] { "Scanned bond", "Scanned lease" })
                    {
                        c.Open("/MelveVo/fmrApprovel.aspx");
                        c.ClickAndWait(c.Driver.FindElements(By.CssSelector(P + "Grd_DocDetail tr[RowId]")).Single(r => r.Text.Contains(title)));
                        Attached(c);
                    }
                    c.Open("/MelveVo/setup.aspx");
                    c.Click(P + "ChkApproval");
                    Assert.Equal("The documents waiting for approval will be approved. Continue?", c.Alert());
                    c.Open("/MelveVo/setup.aspx");
                    Assert.False(c.Find(P + "ChkApproval").Selected);
                }
            }, "Lease deed Joshi.pdf", "Rent receipt Joshi.pdf");
        }

        // A scanned attachment given to the loaded document: the page answers with its attachment grid listing it.
        static void Attached(Chromium c)
        {
            c.ClickAndWait(P + "lnkAttachFile");
            Assert.EndsWith(".pdf", c.Driver.FindElements(By.CssSelector(P + "GrdAttach input[type=text]")).Single().GetAttribute("value"));
        }

        // Documents of the files named, made in a folder of their own for the test's work (then removed).
        static void WithFiles(Action<string[]> work, params string[] names)
        {
            string dir = Path.Combine(Path.GetTempPath(), "dmsdocs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string[] files = names.Select(n => Path.Combine(dir, n)).ToArray();
            foreach (string f in files) File.WriteAllBytes(f, DocumentSearchTests.Pdf(Path.GetFileNameWithoutExtension(f)));
            try { work(files); }
            finally { Directory.Delete(dir, true); }
        }

        // The search page's documents of the party, the first loaded (its links shown).
        static void FindAndLoad(Chromium c, string party)
        {
            c.Open("/MelveVo/frmsearch.aspx");
            c.Type(P + "txtfind", party);
            c.ClickAndWait(P + "FindinAll");
            c.ClickAndWait(P + "Grd_DocDetail tr[RowId]");
        }

        // A document that expires: "Expire On" shows its date's box, and the save asks for the date; found by its
        // document date, the other not.
        [Fact]
        public void ADocumentThatExpiresIsSavedWithItsDateAndFound()
        {
            WithFiles(files =>
            {
                using (Chromium c = EnterDms())
                {
                    Capture(c, "C0310", "Vijay Iyer", "2024", files[0]);
                    Capture(c, "C0310", "Vijay Iyer", "2024", files[1], () =>
                    {
                        c.Select(P + "DDLValidity1", "Expire On");
                        c.Click(P + "lnkSave");
                        Assert.Equal("Please enter the expiry date.", c.Alert());
                        c.Type(P + "TxtValidity1", "31/03/2027");
                        c.Type(P + "TxtDOcDt1", "25/11/2024");
                    });
                    c.Open("/MelveVo/frmsearch.aspx");
                    c.Type(P + "TxtDOcDt1", "25/11/2024");
                    c.ClickAndWait(P + "BtnSearch");
                    Assert.Contains("Lease deed Iyer", c.Find(P + "Grd_DocDetail").Text);
                    Assert.DoesNotContain("Will of Iyer", c.Find(P + "Grd_DocDetail").Text);
                    foreach (var doc in new[] { Tuple.Create("Lease deed Iyer", "31/03/2027"), Tuple.Create("Will of Iyer", "") })
                    {
                        FindAndLoad(c, "C0310");
                        c.ClickAndWait(c.Driver.FindElements(By.CssSelector(P + "Grd_DocDetail tr[RowId]")).Single(r => r.Text.Contains(doc.Item1)));
                        Assert.Equal(doc.Item2, c.Find(P + "TxtValidity1").GetAttribute("value"));
                        Assert.Equal(doc.Item2 != "", c.Find(P + "TxtValidity1").Displayed);
                    }
                }
            }, "Will of Iyer.pdf", "Lease deed Iyer.pdf");
        }

        [Fact]
        public void DocumentsDeletedFromTheSearchAreRestoredOrDeletedForGoodInTheRecycleBin()
        {
            WithFiles(files =>
            {
                using (Chromium c = EnterDms())
                {
                    Capture(c, "C0301", "Ravi Menon", "2024", files[0]);
                    Capture(c, "C0301", "Ravi Menon", "2023", files[1]);
                    FindAndLoad(c, "C0301");
                    c.Click(P + "ChkSelAll");
                    Assert.Equal("Delete the selected documents?", c.ConfirmAndWait(P + "lnkdel"));
                    Assert.False(c.Has(P + "Grd_DocDetail tr[RowId]"));

                    // the recycle bin through the setup pages
                    c.Click("#ctl00_lnkSetup");
                    c.WaitForPage("/MelveVo/SetupDefault.aspx");
                    c.ClickAndWait("#ctl00_lnkRecycleBin");
                    c.WaitForPage("/MelveVo/RecycleBin.aspx");
                    c.Type(P + "TxtSearch", "Gift");
                    Assert.Equal("1 found", c.Find(P + "spnFoundResult").Text);
                    c.Click(P + "ChkSelAll");
                    Assert.Equal("Restore the selected documents?", c.ConfirmAndWait(P + "lnkRestore"));
                    Assert.DoesNotContain("Gift deed Menon", c.Find(P + "Grd_DocDetail").Text);
                    c.Driver.FindElements(By.CssSelector(P + "Grd_DocDetail tr")).Single(r => r.Text.Contains("Trust deed Menon")).FindElement(By.TagName("input")).Click();
                    Assert.Equal("Delete the selected documents?", c.ConfirmAndWait(P + "lnkDelete"));
                    Assert.DoesNotContain("Trust deed Menon", c.Source);

                    FindAndLoad(c, "C0301");
                    Assert.Contains("Gift deed Menon", c.Find(P + "Grd_DocDetail").Text);
                    Assert.DoesNotContain("Trust deed Menon", c.Find(P + "Grd_DocDetail").Text);
                }
            }, "Gift deed Menon.pdf", "Trust deed Menon.pdf");
        }

        [Fact]
        public void AFoundDocumentIsPreviewedAndAnAttachmentAddedRenamedAndDeleted()
        {
            WithFiles(files =>
            {
                using (Chromium c = EnterDms())
                {
                    Capture(c, "C0303", "Kiran Rao", "2024", files[0]);
                    FindAndLoad(c, "C0303");
                    c.ClickAndWait(P + "A1");
                    Assert.Equal("doc1.aspx", c.Find(P + "iframeViewDoc").GetAttribute("src").Split('/').Last());
                    Assert.True(c.Find(P + "iframeViewDoc").Displayed);
                    c.Click(P + "A1");
                    Assert.False(c.Find(P + "iframeViewDoc").Displayed);

                    // the file chosen is attached at once
                    IWebElement form = c.Find("form");
                    c.Find(P + "FlUploadAttach").SendKeys(files[1]);
                    Replaced(c, form, "/frmsearch.aspx");
                    FindAndLoad(c, "C0303");
                    string name = P + "GrdAttach input[type=text]";
                    Assert.Equal("Rent receipt Rao.pdf", c.Find(name).GetAttribute("value"));
                    c.Click(P + "LnkHideAttach");
                    Assert.False(c.Find(name).Displayed);
                    c.Click(P + "LnkShowAttach");
                    Assert.True(c.Find(name).Displayed);
                    c.Click(P + "GrdAttach tr[RowId] td:nth-child(2)");
                    c.Type(name, "March rent");
                    c.Leave(name);
                    Assert.Equal("Delete the selected row?", c.ConfirmAndWait(P + "LnkDelAttach"));
                    Assert.False(c.Has(P + "GrdAttach tr[RowId]"));
                    c.Open("/MelveVo/RecycleBin.aspx");
                    Assert.Contains("March rent", c.Find(P + "Grd_DocDetail").Text);
                }
            }, "Sale deed Rao.pdf", "Rent receipt Rao.pdf");
        }

        // A client of the office, and a document of a software linked to him for a year as the module hands it in
        // (usp_dms_softwaredocs; more: the software's own values, its form and period).
        void Client(string code) { app.Sql.Scalar("CalriMex", "INSERT INTO pmnam (codeno, name, Paccno, statu, Birth) VALUES ('" + code + "', 'Client " + code + "', 'ABCPJ1234K', 1, '1980-02-11')"); }
        void Link(string code, string soft, int doc, int year, string more = "")
        {
            app.Sql.Scalar("compudms", "EXEC usp_dms_softwaredocs @qryType = 'InsertDocDetail', @codeno = '" + code + "', @documentid = " + doc + ", @assyear = " + year
                + ", @SoftwareId = '" + soft + "', @FileNm = '" + soft + "_" + code + "_" + year + ".pdf'" + more);
        }

        // The year chosen in the page's list: the page opened again lists that year's documents, the list showing it.
        static string[] ForYear(Chromium c, string year, string row)
        {
            c.SelectAndWait("select[id$='ddlyr']", year);
            Assert.Equal(year, new SelectElement(c.Find("select[id$='ddlyr']")).SelectedOption.Text);
            return ClientDocumentsTests.Row(c.Source, row);
        }

        [Fact]
        public void AClientsDocumentsAreListedForAnotherYear()
        {
            // the client, and his ITR-V of two years as the tax module hands them in
            Client("C0304");
            Link("C0304", "TAX", 2, 2024);
            Link("C0304", "TAX", 2, 2019);
            Directory.CreateDirectory(Path.Combine(app.Host.Root, "PData", "CompuTax"));
            using (Chromium c = EnterDms())
            {
                c.Open("/CompuDMS/DocDownLoadClient1.aspx?CodeNo=C0304&Yr=2024");
                Assert.Equal(new[] { "1", "0", "0", "0", "0", "1" }, ClientDocumentsTests.Row(c.Source, "ITR-V"));
                // the client documents' trial: its first day kept (encrypted), 60 days left
                Assert.Equal("60", c.Find("input[id$='hdntrialdays']").GetAttribute("value"));
                Assert.NotEqual("", Convert.ToString(app.Sql.Scalar("CalriMex", "SELECT DocMasterStDt FROM tblMast_Setup")));
                Assert.Equal(new[] { "0", "1", "0", "0", "0", "0" }, ForYear(c, "2020-2021", "ITR-V"));
            }
        }

        [Fact]
        public void TheTaxModulesClientIsListedForTwoOtherYearsAfterTheServiceTaxPageMadeItsFolder()
        {
            Client("C0305");
            Link("C0305", "TAX", 2, 2024);
            Link("C0305", "TAX", 2, 2019);
            // a new install: no documents' folder until the service-tax page makes its own, then the tax module its own
            foreach (string dir in Directory.GetDirectories(app.Host.Root, "P?ata")) Directory.Delete(dir, true);
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/Default.aspx?comefrom=SERV&DocMaster=Y&CodeNo=C0305&Year=2016");
                c.WaitForPage("/DocDownLoadClientServe.aspx");
                Directory.CreateDirectory(Path.Combine(app.Host.Root, "PData", "CompuTax"));
                c.Open("/MelveVo/Default.aspx?comefrom=TAX&DocMaster=Y&CodeNo=C0305&Year=2024");
                c.WaitForPage("/DocDownLoadClient1.aspx");
                Assert.Equal(new[] { "1", "0", "0", "0", "0", "1" }, ClientDocumentsTests.Row(c.Source, "ITR-V"));
                Assert.Equal(new[] { "0", "0", "0", "1", "0", "0" }, ForYear(c, "2022-2023", "ITR-V"));
                Assert.Equal(new[] { "0", "1", "0", "0", "0", "0" }, ForYear(c, "2020-2021", "ITR-V"));
            }
        }

        [Fact]
        public void TheServiceTaxModulesClientIsListedForTwoOtherYears()
        {
            // his ST-3 of the second half of 2013-14 and the first of 2011-12
            Client("C0306");
            Link("C0306", "SERV", 2, 2013, ", @Period = 2");
            Link("C0306", "SERV", 2, 2011, ", @Period = 1");
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/Default.aspx?comefrom=SERV&DocMaster=Y&CodeNo=C0306&Year=2016");
                c.WaitForPage("/DocDownLoadClientServe.aspx");
                Assert.Equal("000000010010", string.Concat(ClientDocumentsTests.Row(c.Source, "Filed ST-3 Form")));
                Assert.Equal("000100100000", string.Concat(ForYear(c, "2014-2015", "Filed ST-3 Form")));
                Assert.Equal("001000000000", string.Concat(ForYear(c, "2012-2013", "Filed ST-3 Form")));
            }
        }

        [Fact]
        public void TheTdsModulesClientIsListedForTwoOtherYears()
        {
            // his 26Q statements' FVU files of the second quarter of 2023 and the third of 2021, a year's four quarters a row's four cells
            Client("C0307");
            Link("C0307", "TDS", 3, 2023, ", @SubType = '26Q', @Period = 2");
            Link("C0307", "TDS", 3, 2021, ", @SubType = '26Q', @Period = 3");
            Directory.CreateDirectory(Path.Combine(app.Host.Root, "PData", "RenlarelTDS"));
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/Default.aspx?comefrom=TDS&DocMaster=Y&CodeNo=C0307&Year=2023");
                c.WaitForPage("/DocDownLoadClientTDS.aspx");
                Assert.Equal("010000000010", string.Concat(ClientDocumentsTests.Row(c.Source, "FVU File").Take(12)));
                Assert.Equal("000000100000", string.Concat(ForYear(c, "2022-2023", "FVU File").Take(12)));
                Assert.Equal("001000000000", string.Concat(ForYear(c, "2021-2022", "FVU File").Take(12)));
            }
        }

        [Fact]
        public void TheBalanceSheetPageIsOpenedForTheBranchChosen()
        {
            Client("C0308");
            app.Sql.Scalar("QuareVex", "INSERT INTO tbl_bal_pinfo (codeno, BranchId, BussinessName, Belvanex) VALUES ('C0308', 0, NULL, 'MAINPW'), ('C0308', 1, 'Pune branch', 'BRPW')");
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/DocDownLoadClientBal.aspx?CodeNo=C0308&AssYear=2017");
                Assert.Equal("MAINPW", c.Find("input[id$='HdnBelvanex']").GetAttribute("value"));
                c.SelectAndWait("select[id$='ddlBranch']", "Pune branch");
                Assert.Equal("BRPW", c.Find("input[id$='HdnBelvanex']").GetAttribute("value"));
                Assert.Equal("Pune branch", new SelectElement(c.Find("select[id$='ddlBranch']")).SelectedOption.Text);
            }
        }

        [Fact]
        public void TheRecentSearchIsRunAgainFromItsLink()
        {
            WithFiles(files =>
            {
                using (Chromium c = EnterDms())
                {
                    Capture(c, "C0309", "Mohan Das", "2024", files[0]);
                    c.Open("/MelveVo/frmsearch.aspx");
                    c.Type(P + "TxtClintID1", "C0309");
                    c.ClickAndWait(P + "BtnSearch");
                    Assert.Contains("Sale deed Das", c.Find(P + "Grd_DocDetail").Text);
                    c.Open("/MelveVo/frmsearch.aspx");
                    Assert.False(c.Has(P + "Grd_DocDetail tr[RowId]"));
                    c.ClickAndWait(P + "lblrecentsearch");
                    Assert.Contains("Sale deed Das", c.Find(P + "Grd_DocDetail").Text);
                }
            }, "Sale deed Das.pdf");
        }

        [Fact]
        public void AContactIsAddedListedAndGrouped()
        {
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/ContactList.aspx");
                // the user's own profile first (the contact pages read it)
                c.Click("#ctl00_lnkUserProfile");
                c.WaitForPage("/AddContact.aspx");
                c.Type(P + "TxtFirstName", "Office");
                c.Leave(P + "TxtFirstName");

                c.Click("#ctl00_lnkGroups");
                c.WaitForPage("/Group.aspx");
                c.Driver.FindElement(By.LinkText("New Group")).Click();
                c.WaitForPage("/GroupInfo.aspx");
                c.Type("#TxtGroupName", "Auditors");
                c.Click("#BttnAddGroup");
                Assert.Equal("Group Successfully Added.", c.Alert());
                c.Driver.Navigate().Back(); // the dialog as it opened
                c.Driver.Navigate().Back();
                c.WaitForPage("/Group.aspx");

                c.Click("#ctl00_lnkContacts");
                c.WaitForPage("/ContactList.aspx");
                c.Driver.FindElement(By.LinkText("Add Contact")).Click();
                c.WaitForPage("/AddContact.aspx");
                c.Type(P + "TxtFirstName", "Asha");
                c.Leave(P + "TxtFirstName");
                c.Type(P + "TxtLastName", "Rao");
                c.Leave(P + "TxtLastName");
                c.Type(P + "TxtMobileNo1", "9812345678");
                c.Leave(P + "TxtMobileNo1");

                c.Click("#ctl00_lnkContacts");
                c.WaitForPage("/ContactList.aspx");
                IWebElement row = c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Single(r => r.Text.Contains("Asha Rao"));
                Assert.Contains("9812345678", row.Text);

                row.Click();
                c.Click(P + "lnkEditContact");
                c.WaitForPage("/AddContact.aspx");
                Assert.Equal("Rao", c.Find(P + "TxtLastName").GetAttribute("value"));
                // her birthday's event and alert times, typed and stepped by Up/Down, seen again when she is reopened
                SetTime(c, P + "TxtEventTime_Birth", "10", "5", "30");
                SetTime(c, P + "TxtAlertTime_Birth", "07", "6", "45");
                c.Open("/MelveVo/AddContact.aspx?ContactId=" + c.Find(P + "HdnContactId").GetAttribute("value"));
                Assert.Equal("11:30", TimeOf(c, P + "TxtEventTime_Birth"));
                Assert.Equal("06:45", TimeOf(c, P + "TxtAlertTime_Birth"));
                c.Driver.FindElement(By.XPath("//tr[contains(., 'Auditors')]//input[@type='checkbox']")).Click();

                // her family: two members added, each in its own window, their dates typed day first (Tara left
                // with no anniversary, stored empty)
                c.Click(P + "BttnFamily");
                c.WaitForPage("/FamilyDetail.aspx");
                foreach (string[] member in new[] { new[] { "Daughter", "Tara", "05/11/2004", "" }, new[] { "Husband", "Nikhil", "25/11/1980", "05/11/2004" } })
                {
                    InOwnWindow(c, P + "BttnAddNewRelation", "/FamilyMemberDetail.aspx", () =>
                    {
                        c.Type("#TxtRelation", member[0]);
                        c.Leave("#TxtRelation");
                        c.Type("#TxtFirstName", member[1]);
                        c.Leave("#TxtFirstName");
                        c.Type("#TxtDOB", member[2]);
                        c.Leave("#TxtDOB");
                        c.Type("#TxtAnniDate", member[3]);
                        c.Leave("#TxtAnniDate");
                        if (member[1] == "Tara") SetTime(c, "#TxtEventTime_Birth", "09", "6", "15");
                        if (member[1] != "Nikhil") return;
                        // a birth date that is none refused by the server, its alert date left as it was
                        c.Find("#TxtDOB").SendKeys(Keys.Control + "a" + Keys.Null + "31/02/2024"); // typed over: Type's clear leaves the box
                        c.Leave("#TxtDOB");
                        c.Alert();
                        c.Leave("#TxtAlertDate_Birth");
                        Assert.Equal("25/11/1980", c.Find("#TxtAlertDate_Birth").GetAttribute("value"));
                    });
                    c.Wait(() => c.Find("#tblContacts").Text.Contains(member[0] + " " + member[1]));
                    string listed = c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Single(r => r.Text.Contains(member[1])).Text;
                    Assert.Contains(member[2], listed);
                    Assert.Contains(member[3], listed);
                }
                Assert.Equal(DBNull.Value, app.Sql.Scalar("compudms", "SELECT AnniversaryDate FROM tbl_DMS_ContactMaster WHERE FirstName = 'Tara'"));
                Assert.Equal(new DateTime(1980, 11, 25), app.Sql.Scalar("compudms", "SELECT AlertDate_Birth FROM tbl_DMS_ContactMaster WHERE FirstName = 'Nikhil'"));
                // the member opened again (a double click on her row): her birth date and her birthday's time kept
                string main = c.Driver.CurrentWindowHandle;
                IWebElement tara = c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Single(r => r.Text.Contains("Tara"));
                new OpenQA.Selenium.Interactions.Actions(c.Driver).DoubleClick(tara).Perform();
                c.SwitchToNewWindow(new[] { main });
                c.WaitForPage("/FamilyMemberDetail.aspx");
                Assert.Equal("05-Nov-2004", c.Find("#TxtDOB").GetAttribute("value"));
                Assert.Equal("08:15", TimeOf(c, "#TxtEventTime_Birth"));
                c.Driver.Close();
                c.Driver.SwitchTo().Window(main);
                Replaced(c, tara, "/FamilyDetail.aspx");
                c.Click("#ctl00_lnkContacts");
                c.WaitForPage("/ContactList.aspx");
                Assert.Contains("Asha Rao", c.Find("#tblContacts").Text);

                c.Click("#ctl00_lnkGroups");
                c.WaitForPage("/Group.aspx");
                c.ClickAndWait(c.Find(P + "TblGroup").FindElement(By.LinkText("Auditors")));
                Assert.Contains("Asha Rao", c.Find("#tblContacts").Text);
                // members added to the group from the contacts not in it
                InOwnWindow(c, "a[onclick*=AddGroupMembers]", "/AddGroupMembers.aspx",
                    () => c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Single(r => r.Text.Contains("Tara")).Click());
                c.Wait(() => c.Find("#tblContacts").Text.Contains("Tara"));

                // Contacts shared on request (Sharing; the DocMan service stood in): two requests made to a login id
                // validated (none typed: refused), both asked of this user (its own login id); the first accepted with Asha's
                // and Tara's cards, the second rejected, then resent; the new one edited and deleted.
                c.Click("#ctl00_lnkSharing");
                c.WaitForPage("/ContactSharing.aspx");
                c.Click(P + "BttnValidate");
                Assert.Equal("Please enter login id to validate.", c.Alert());
                foreach (string message in new[] { "Your auditors, please", "Your family, please" })
                {
                    c.Type(P + "TxtLoginId", "admin");
                    c.ClickAndWait(P + "BttnValidate");
                    Assert.Equal("Login Id Validated", c.Find(P + "TdValidateResponse").Text);
                    c.Type(P + "TxtRequestMessage", message);
                    c.ClickAndWait(P + "BttnSend");
                }
                Assert.Contains("Your family, please", c.Find("#tblResponses").Text);
                c.Find("#tblResponses").FindElements(By.LinkText("Accept"))[0].Click();
                c.SwitchToNewWindow(new[] { main });
                c.WaitForPage("/ShareContact.aspx");
                foreach (string name in new[] { "Asha Rao", "Tara" })
                    c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Single(r => r.Text.Contains(name)).FindElement(By.TagName("input")).Click();
                c.Click("#BttnShare");
                c.Driver.SwitchTo().Window(main);
                c.Wait(() => c.Find("#tblResponses").Text.Contains("ACCEPTED"));
                Assert.Equal(2, app.Sql.Scalar("compudms", "SELECT ContactProvided FROM tbl_DMS_ContactSharing WHERE RequestStatus = 'ACCEPT'").ToString().Split(',').Length);
                c.ClickAndWait(c.Find("#tblResponses").FindElement(By.LinkText("Reject")));
                Assert.Contains("REJECTED", c.Find("#tblResponses").Text);
                c.Open("/MelveVo/ContactSharing.aspx");
                Assert.Matches("ACCEPT[^\\n]*Show[\\s\\S]*REJECT[^\\n]*Resend", c.Find("#tblRequests").Text);
                // The accepted request's Show lists the two given; Import adds them to this user's contacts
                c.Find("#tblRequests").FindElement(By.LinkText("Show")).Click();
                c.SwitchToNewWindow(new[] { main });
                c.WaitForPage("/ImportShared.aspx");
                Assert.Equal(new[] { "Asha Rao", "Tara" }, c.Driver.FindElements(By.CssSelector("#tblImport tr")).Select(r => r.FindElements(By.TagName("td"))[1].Text));
                c.Click("#BttnImport");
                Assert.Equal("Process completed !", c.Alert());
                c.Driver.SwitchTo().Window(main);
                c.Click("#ctl00_lnkContacts");
                c.WaitForPage("/ContactList.aspx");
                Assert.Equal(new[] { 2, 2 }, new[] { "Asha Rao", "Tara" }.Select(n => c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Count(r => r.Text.Contains(n))));
                c.Click("#ctl00_lnkSharing");
                c.WaitForPage("/ContactSharing.aspx");
                c.ClickAndWait(c.Find("#tblRequests").FindElement(By.LinkText("Resend")));
                Assert.Equal("Your family, please", c.Find(P + "TxtRequestMessage").GetAttribute("value"));
                c.ClickAndWait(P + "BttnSend");
                c.ClickAndWait(c.Find("#tblRequests").FindElement(By.LinkText("Edit")));
                c.Type(P + "TxtRequestMessage", "Your family's numbers, please");
                c.ClickAndWait(P + "BttnSend");
                Assert.Contains("Your family's numbers, please", c.Find("#tblRequests").Text);
                Assert.Equal(3, Convert.ToInt32(app.Sql.Scalar("compudms", "SELECT COUNT(*) FROM tbl_DMS_ContactSharing")));
                c.ClickAndWait(c.Find("#tblRequests").FindElements(By.LinkText("Delete")).Last());
                Assert.DoesNotContain("numbers", c.Find("#tblRequests").Text);
                Assert.Contains("Your auditors, please", c.Find("#tblRequests").Text);
                // Another user's request, accepted with the same two cards: its id in Show's address lists none of them
                object other = app.Sql.Scalar("compudms", "INSERT INTO tbl_DMS_ContactSharing (RequestFrom_UserId, RequestTo_UserId, RequestStatus, ContactProvided) "
                    + "SELECT RequestFrom_UserId + 1, RequestTo_UserId, RequestStatus, ContactProvided FROM tbl_DMS_ContactSharing WHERE RequestStatus = 'ACCEPT'; SELECT SCOPE_IDENTITY()");
                c.Open("/CompuDMS/ImportShared.aspx?RequestId=" + other);
                Assert.Empty(c.Driver.FindElements(By.CssSelector("#tblImport tr")));
            }
        }

        // Their birthday, anniversary and alert dates typed day first (the birthday's alert on the birthday, the
        // anniversary's on the anniversary), kept, listed and shown again as typed. One contact's typed with their
        // slashes, the other's as digits; a date that is none is refused (the box emptied). One's office in the
        // United Kingdom, shown again with its country and its typed state.
        [Fact]
        public void TwoContactsAreGivenTheirDatesAResidenceAndAnOfficeAddress()
        {
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/AddContact.aspx?UserProfile=true");
                c.Type(P + "TxtFirstName", "Office");
                c.Leave(P + "TxtFirstName");
                string[] names = { "Devika", "Suresh" }, boxes = { "TxtFlatNo_1", "TxtStreet_1", "TxtCity_1", "TxtBusinessName", "TxtFlatNo_3", "TxtCity_3" };
                const string Uk = "UNITED KINGDOM OF GREAT BRITAIN AND NORTHERN IRELAND";
                string[] dates = { "25/11/1980", "05/11/2024" }, dateBoxes = { "TxtBirthDate", "TxtAlertDate_Birth", "TxtAnniversaryDate", "TxtAlertDate_Anni" };
                Func<string, int, string> dateOf = (name, box) => dates[(Array.IndexOf(names, name) + box / 2) % 2];
                foreach (string name in names)
                {
                    c.Open("/MelveVo/ContactList.aspx");
                    c.Driver.FindElement(By.LinkText("Add Contact")).Click();
                    c.WaitForPage("/AddContact.aspx");
                    c.Type(P + "TxtFirstName", name);
                    c.Leave(P + "TxtFirstName");
                    c.Type(P + "TxtBirthDate", "31/02/2024");
                    c.Leave(P + "TxtBirthDate");
                    c.Wait(() => c.Find(P + "TxtBirthDate").GetAttribute("value") == "");
                    for (int i = 0; i < dateBoxes.Length; i++)
                    {
                        c.Type(P + dateBoxes[i], name == "Devika" ? dateOf(name, i).Replace("/", "") : dateOf(name, i)); // as digits the box puts its separators in
                        c.Leave(P + dateBoxes[i]);
                    }
                    c.Click(P + "BttnAddress");
                    c.WaitForPage("/MelveVo/AddressMaster.aspx");
                    foreach (string box in boxes)
                    {
                        c.Type(P + box, name + " " + box);
                        c.Leave(P + box);
                    }
                    c.Select(P + "CboState_1", "Maharashtra");
                    if (name == "Devika")
                        c.Select(P + "CboState_3", "Karnataka");
                    else
                    {
                        c.Select(P + "CboCountry_3", Uk);
                        c.Driver.Navigate().Refresh(); // the page shows the typed state box for a country other than INDIA
                        c.Type(P + "TxtState_3", "Greater London");
                        c.Leave(P + "TxtState_3");
                    }
                }
                foreach (string name in names)
                {
                    c.Open("/MelveVo/ContactList.aspx");
                    IWebElement row = c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Single(r => r.Text.Contains(name));
                    Assert.Contains(dateOf(name, 0), row.Text);
                    row.Click();
                    c.Click(P + "lnkEditContact");
                    c.WaitForPage("/AddContact.aspx");
                    for (int i = 0; i < dateBoxes.Length; i++)
                    {
                        Assert.Equal(dateOf(name, i), c.Find(P + dateBoxes[i]).GetAttribute("value"));
                        c.Leave(P + dateBoxes[i]); // tabbed through: kept, and saved as it is
                        Assert.Equal(DateTime.ParseExact(dateOf(name, i), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), Convert.ToDateTime(app.Sql.Scalar("compudms",
                            "SELECT " + dateBoxes[i].Substring(3) + " FROM tbl_DMS_ContactMaster WHERE ContactId = " + c.Find(P + "HdnContactId").GetAttribute("value"))));
                    }
                    c.Click(P + "BttnAddress");
                    c.WaitForPage("/MelveVo/AddressMaster.aspx");
                    foreach (string box in boxes)
                        Assert.Equal(name + " " + box, c.Find(P + box).GetAttribute("value"));
                    if (name == "Devika")
                        Assert.Equal("Karnataka", new SelectElement(c.Find(P + "CboState_3")).SelectedOption.Text);
                    else
                    {
                        Assert.Equal(Uk, new SelectElement(c.Find(P + "CboCountry_3")).SelectedOption.Text);
                        Assert.Equal("Greater London", c.Find(P + "TxtState_3").GetAttribute("value"));
                        Assert.True(c.Find(P + "TxtState_3").Displayed);
                    }
                    Assert.Equal("Maharashtra", new SelectElement(c.Find(P + "CboState_1")).SelectedOption.Text);
                }
            }
        }

        [Fact]
        public void AContactsPersonalInformationAddressAndFamilyLeadToEachOther()
        {
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/AddContact.aspx?UserProfile=true");
                c.Type(P + "TxtFirstName", "Office");
                c.Leave(P + "TxtFirstName");
                c.Open("/MelveVo/AddContact.aspx");
                c.Type(P + "TxtFirstName", "Nila");
                c.Leave(P + "TxtFirstName");
                string id = c.Find(P + "HdnContactId").GetAttribute("value");
                foreach (string[] move in new[] { new[] { "BttnFamily", "/FamilyDetail.aspx" }, new[] { "BttnAddress", "/AddressMaster.aspx" },
                    new[] { "BttnPInfo", "/AddContact.aspx" }, new[] { "BttnAddress", "/AddressMaster.aspx" }, new[] { "BttnFamily", "/FamilyDetail.aspx" },
                    new[] { "BttnPInfo", "/AddContact.aspx" } })
                {
                    c.Click(P + move[0]);
                    c.WaitForPage("/MelveVo" + move[1]);
                    Assert.Equal("?ContactId=" + id, new Uri(c.Driver.Url).Query);
                }
                Assert.Equal("Nila", c.Find(P + "TxtFirstName").GetAttribute("value"));
            }
        }

        // A time box's hours typed then stepped by its Up ("5") or Down ("6") arrow, its minutes typed and left (each box
        // saves the time as it is left).
        static void SetTime(Chromium c, string time, string hours, string arrow, string minutes)
        {
            c.Type(time + "_Txt_HH_DMS", hours);
            c.Find(time + "_Txt_HH_DMS").FindElement(By.XPath("ancestor::table[1]//input[@value='" + arrow + "']")).Click();
            c.Type(time + "_Txt_MM_DMS", minutes);
            c.Leave(time + "_Txt_MM_DMS");
        }

        static string TimeOf(Chromium c, string time) => c.Find(time + "_Txt_HH_DMS").GetAttribute("value") + ":" + c.Find(time + "_Txt_MM_DMS").GetAttribute("value");

        // A page opened in a window of its own by the control: worked, then closed as the user does.
        static void InOwnWindow(Chromium c, string opener, string page, Action work)
        {
            string main = c.Driver.CurrentWindowHandle;
            c.Click(opener);
            c.SwitchToNewWindow(new[] { main });
            c.WaitForPage(page);
            work();
            c.Driver.Close();
            c.Driver.SwitchTo().Window(main);
        }

        // The contacts' Default Settings (their pages' button) and the user settings (Templates, Mail Setup, User settings).
        [Fact]
        public void TheDefaultSettingsAreSeenAgainAndGivenToAContactAddedAfterThem()
        {
            using (Chromium c = EnterDms())
                DefaultsAreSeenAgainAndGiven(c, () => { c.Open("/MelveVo/ContactList.aspx"); c.Click("#ctl00_lnkDfSt"); c.WaitForPage("/MelveVo/DefaultSettings.aspx"); });
        }

        [Fact]
        public void TheUserSettingsAreSeenAgainAndGivenToAContactAddedAfterThem()
        {
            using (Chromium c = EnterDms())
                DefaultsAreSeenAgainAndGiven(c, () =>
                {
                    c.Open("/MelveVo/ContactList.aspx");
                    c.Click("#ctl00_lnkTemplates");
                    c.WaitForPage("/MelveVo/SmsMailTemplate.aspx");
                    c.Click(P + "A10");
                    c.WaitForPage("/MelveVo/EmailSetup.aspx");
                    c.Click("#lnkusersetting");
                    c.WaitForPage("/MelveVo/UserSettings.aspx");
                });
        }

        // The user's event and alert times (typed and stepped) and days before set on the page open() reaches, seen there
        // again, and given to a contact added after them (her times; her family member's alert date that many days before
        // the birthday); then a fresh install's defaults again for the other tests.
        void DefaultsAreSeenAgainAndGiven(Chromium c, Action open)
        {
            c.Open("/MelveVo/AddContact.aspx?UserProfile=true");
            c.Type(P + "TxtFirstName", "Office");
            c.Leave(P + "TxtFirstName");
            open();
            SetTime(c, P + "TxtEventTime", "10", "5", "30");
            SetTime(c, P + "TxtAlertTime", "07", "6", "45");
            c.Type(P + "TxtBeforeDays", "3");
            c.Leave(P + "TxtBeforeDays");
            open();
            Assert.Equal("11:30", TimeOf(c, P + "TxtEventTime"));
            Assert.Equal("06:45", TimeOf(c, P + "TxtAlertTime"));
            Assert.Equal("3", c.Find(P + "TxtBeforeDays").GetAttribute("value"));

            c.Open("/MelveVo/ContactList.aspx");
            c.Driver.FindElement(By.LinkText("Add Contact")).Click();
            c.WaitForPage("/AddContact.aspx");
            Assert.Equal("11:30", TimeOf(c, P + "TxtEventTime_Birth"));
            Assert.Equal("06:45", TimeOf(c, P + "TxtAlertTime_Anni"));
            c.Type(P + "TxtFirstName", "Meera");
            c.Leave(P + "TxtFirstName");
            c.Click(P + "BttnFamily");
            c.WaitForPage("/FamilyDetail.aspx");
            InOwnWindow(c, P + "BttnAddNewRelation", "/FamilyMemberDetail.aspx", () =>
            {
                c.Type("#TxtFirstName", "Ira");
                c.Leave("#TxtFirstName");
                c.Type("#TxtDOB", "20-May-2010");
                c.Leave("#TxtDOB");
                Assert.Equal("17-May-2010", c.Find("#TxtAlertDate_Birth").GetAttribute("value"));
            });
            app.Sql.Scalar("compudms", "DELETE FROM tbl_DMS_DefaultSettings");
        }

        [Fact]
        public void ContactsAreExportedAndImportedBack()
        {
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/AddContact.aspx?UserProfile=true");
                c.Type(P + "TxtFirstName", "Office");
                c.Leave(P + "TxtFirstName");
                c.Open("/MelveVo/AddContact.aspx");
                c.Type(P + "TxtFirstName", "Meera");
                c.Leave(P + "TxtFirstName");
                c.Type(P + "TxtLastName", "Iyer");
                c.Leave(P + "TxtLastName");

                c.Click("#ctl00_lnkImportExportContact");
                c.WaitForPage("/ImportExportContact.aspx");
                c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Single(r => r.Text.Contains("Meera Iyer")).FindElement(By.TagName("input")).Click();
                c.Click(P + "BttnExport");
                string zip = c.DownloadedFile("Contacts.zip");

                c.Find(P + "FUpload").SendKeys(zip);
                c.Wait(() => c.Find("#tblImport").Text.Contains("Meera Iyer"));
                c.Click(P + "BttnImport");
                Assert.Equal("Process completed !", c.Alert());
                c.Wait(() => !c.Has("#tblImport tr")); // the page opened again
                c.Click("#ctl00_lnkContacts");
                c.WaitForPage("/ContactList.aspx");
                Assert.Equal(2, c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Count(r => r.Text.Contains("Meera Iyer")));

                // a contacts' Excel sheet (validated: its Hide sheet says so) imported with its addresses, the home city listed
                c.Open("/MelveVo/ImportExportContact.aspx");
                c.Click(P + "rdoImportOption_1");
                c.Find(P + "FUpload").SendKeys(ContactsSheet(c.Downloads));
                c.Wait(() => c.Find("#tblImportExcel").Text.Contains("Kavya Menon"));
                c.Click(P + "BttnImport");
                Assert.Equal("Process completed !", c.Alert());
                c.Wait(() => !c.Has("#tblImportExcel tr"));
                c.Open("/MelveVo/ContactList.aspx");
                Assert.Contains("Kochi", c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Single(r => r.Text.Contains("Kavya Menon")).Text);

                // the list's search finds the two on each choice of its search-by list
                Search(c, P, 1, new[] { "Name", "menon", "Kavya Menon", "Kiran Menon" }, new[] { "Mobile", "98765", "Kavya Menon", "Kiran Menon" },
                    new[] { "E-Mail", "@menon", "Kavya Menon", "Kiran Menon" }, new[] { "City", "ko", "Kavya Menon", "Kiran Menon" });
                // so do those of the user's family's From Contacts, where the two join it, of his family, of a group's Add
                // Members, where they join the group, and of the group
                c.Click("#ctl00_lnkUserProfile");
                c.WaitForPage("/AddContact.aspx");
                c.Click(P + "BttnFamily");
                c.WaitForPage("/FamilyDetail.aspx");
                string main = c.Driver.CurrentWindowHandle;
                c.Click(P + "BttnImport");
                c.SwitchToNewWindow(new[] { main });
                c.WaitForPage("/ImportContacts.aspx");
                Search(c, "#", 2, new[] { "Mobile", "05678", "Kiran Menon" }, new[] { "City", "koc", "Kavya Menon" }, new[] { "Name", "none such" }, new[] { "Name", "menon", "Kavya Menon", "Kiran Menon" });
                var menons = c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Where(r => r.Displayed).ToList();
                for (int i = 0; i < 2; i++)
                {
                    menons[i].FindElement(By.CssSelector("input[type=checkbox]")).Click();
                    menons[i].FindElement(By.CssSelector("input[type=text]")).SendKeys(new[] { "Sister", "Cousin" }[i]);
                }
                c.Click("input[value=Import]");
                c.Driver.SwitchTo().Window(main);
                c.Wait(() => c.Find("#tblContacts").Text.Contains("Kiran Menon"));
                Search(c, P, 2, new[] { "Name", "kav", "Kavya Menon" }, new[] { "Relation", "cous", "Kiran Menon" }, new[] { "Mobile", "01234", "Kavya Menon" },
                    new[] { "E-Mail", "kiran@", "Kiran Menon" }, new[] { "Name", "none such" });
                c.Click("#ctl00_lnkGroups");
                c.WaitForPage("/Group.aspx");
                c.Driver.FindElement(By.LinkText("New Group")).Click();
                c.WaitForPage("/GroupInfo.aspx");
                c.Type("#TxtGroupName", "Menons");
                c.Click("#BttnAddGroup");
                Assert.Equal("Group Successfully Added.", c.Alert());
                c.Open("/MelveVo/Group.aspx");
                c.ClickAndWait(c.Find(P + "TblGroup").FindElement(By.LinkText("Menons")));
                InOwnWindow(c, "a[onclick*=AddGroupMembers]", "/AddGroupMembers.aspx", () =>
                {
                    Search(c, "#", 1, new[] { "Mobile", "05678", "Kiran Menon" }, new[] { "City", "koc", "Kavya Menon" }, new[] { "Name", "none such" }, new[] { "Name", "menon", "Kavya Menon", "Kiran Menon" });
                    foreach (IWebElement row in c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Where(r => r.Displayed).ToList()) row.Click();
                });
                c.Wait(() => c.Find("#tblContacts").Text.Contains("Kiran Menon"));
                Search(c, P, 1, new[] { "Name", "kav", "Kavya Menon" }, new[] { "Mobile", "05678", "Kiran Menon" }, new[] { "E-Mail", "kiran@", "Kiran Menon" },
                    new[] { "City", "koc", "Kavya Menon" }, new[] { "Name", "none such" });
                c.Click("#ctl00_lnkContacts");
                c.WaitForPage("/ContactList.aspx");
                // one deleted from the list; the user's own profile refused
                c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Single(r => r.Text.Contains("Kiran Menon")).Click();
                c.Driver.FindElement(By.LinkText("Delete")).Click();
                Assert.Equal("Delete the selected contact?", c.Alert());
                c.Wait(() => !c.Find("#tblContacts").Text.Contains("Kiran"));
                c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Single(r => r.Text.Contains("Office")).Click();
                c.Driver.FindElement(By.LinkText("Delete")).Click();
                Assert.Equal("Delete the selected contact?", c.Alert());
                Assert.Equal("User Profile can not be deleted !", c.Alert());
            }
        }

        // The page's search: for each search (the search-by list's choice, the text typed, the names found) the rows shown by
        // their name (in the cell given) and their count.
        static void Search(Chromium c, string page, int nameCell, params string[][] searches)
        {
            foreach (string[] search in searches)
            {
                c.Select(page + "CboSortBy", search[0]);
                c.Type(page + "TxtSearch", search[1]);
                Assert.Equal(search.Length - 2 + " found", c.Find(page + "spnFoundResult").Text);
                Assert.Equal(search.Skip(2), c.Driver.FindElements(By.CssSelector("#tblContacts tr")).Where(r => r.Displayed).Select(r => r.FindElements(By.TagName("td"))[nameCell].Text));
            }
        }

        // A contacts' Excel sheet as the import takes it: the headings in row 4, two contacts with their three addresses below.
        static string ContactsSheet(string dir)
        {
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var hide = book.CreateSheet("Hide").CreateRow(0);
            hide.CreateCell(0).SetCellValue("Y");
            hide.CreateCell(2).SetCellValue("PSPL");
            var names = "Prefix FirstName MiddleName LastName NickName Gender Birthday Anniversary Mobile1 Mobile2 HomePhone BusinessPhone Fax EmailAddress1 EmailAddress2 WebAddress PAN Designation BusinessTitle".Split(' ').ToList();
            foreach (string place in new[] { "Business", "Home", "Other" })
                names.AddRange("FlatNo BuildingNo BuildingName Street AreaTaluka CityDistrict State Country PinCode".Split(' ').Select(n => place + n));
            var sheet = book.CreateSheet("Contacts");
            var heads = sheet.CreateRow(3);
            for (int i = 0; i < names.Count; i++) heads.CreateCell(i).SetCellValue(names[i]);
            string[][] people = { new[] { "Kavya", "9876501234", "Kochi" }, new[] { "Kiran", "9876505678", "Kollam" } };
            for (int p = 0; p < people.Length; p++)
            {
                var row = sheet.CreateRow(4 + p);
                var values = new System.Collections.Generic.Dictionary<string, string> { { "FirstName", people[p][0] }, { "LastName", "Menon" }, { "Gender", "Female" },
                    { "Mobile1", people[p][1] }, { "EmailAddress1", people[p][0] + "@menon.example" }, { "BusinessCityDistrict", "Ernakulam" }, { "HomeCityDistrict", people[p][2] }, { "OtherCityDistrict", "Thrissur" } };
                for (int i = 0; i < names.Count; i++) row.CreateCell(i).SetCellValue(values.ContainsKey(names[i]) ? values[names[i]] : "");
            }
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "Contacts.xls");
            using (var file = File.Create(path)) book.Write(file);
            return path;
        }

        // A template of the office (SmsMailTemplate.aspx makes them: TemplatesTheSmsManagerAndAMailAccount), SMS (1) or mail
        // (2), of an event kind (3 birthday).
        void Template(int type, string name, string body, int eventKind = 3)
        {
            app.Sql.Scalar("compudms", "INSERT INTO tbl_DMS_SmsEmailTemplate (TemplateName, EventId, MessageBody, TemplateType, UserId, AssId) VALUES ('"
                + name + "', " + eventKind + ", '" + body + "', " + type + ", 1, 0)");
        }

        // Two contacts' birthday mails (MailManager.aspx, the contact's Mail birthday wishes): each of two templates chosen
        // fills the editor (the contact's name put in), then formatted text and a file attached, saved, read back when opened
        // again; the second of two birthday SMS templates chosen fills the contact's birthday message, saved with him.
        [Fact]
        public void AContactsBirthdayMailTakesAnAttachment()
        {
            Template(2, "Birthday card", "<p>Dear #FirstName#, many happy returns</p>");
            Template(2, "Birthday note", "<p>Best wishes from the office</p>");
            Template(1, "Birthday SMS", "Happy birthday");
            Template(1, "Birthday SMS warm", "Warm wishes on your birthday");
            WithFiles(files =>
            {
                using (Chromium c = EnterDms())
                {
                    c.Open("/MelveVo/AddContact.aspx?UserProfile=true");
                    c.Type(P + "TxtFirstName", "Office");
                    c.Leave(P + "TxtFirstName");
                    foreach (string file in files)
                    {
                        string name = Path.GetFileNameWithoutExtension(file).Split(' ').Last();
                        c.Open("/MelveVo/AddContact.aspx");
                        c.Type(P + "TxtFirstName", name);
                        c.Leave(P + "TxtFirstName");
                        c.Select(P + "CboSMSTemplate_Birth", "Birthday SMS warm");
                        Assert.Equal("Warm wishes on your birthday", c.Find(P + "TxtBirthDayMessage").GetAttribute("value"));
                        c.Open("/MelveVo/AddContact.aspx?ContactId=" + c.Find(P + "HdnContactId").GetAttribute("value"));
                        Assert.Equal("Warm wishes on your birthday", c.Find(P + "TxtBirthDayMessage").GetAttribute("value"));
                        Mail(c, P + "BttnMail_Birthday", "<p>Many happy returns, " + name + "</p>", file, true, () =>
                        {
                            c.Select("#CboMailTemplate", "Birthday note");
                            Assert.Equal("<p>Best wishes from the office</p>", c.Find("#FCKeditor1").GetAttribute("value"));
                            c.Select("#CboMailTemplate", "Birthday card");
                            Assert.Equal("<p>Dear " + name + ", many happy returns</p>", c.Find("#FCKeditor1").GetAttribute("value"));
                        });
                        Mail(c, P + "BttnMail_Birthday", "<p>Many happy returns, " + name + "</p>", file, false);
                    }
                }
            }, "Birthday card Ravi.pdf", "Birthday card Gita.pdf");
        }

        // The mail manager (MailManager.aspx) the button opens in a window of its own: the text typed, the file attached and
        // saved (the window closes); or, opened again, both read back.
        static void Mail(Chromium c, string button, string text, string file, bool save, Action templates = null)
        {
            string main = c.Driver.CurrentWindowHandle;
            var before = c.Driver.WindowHandles;
            c.Click(button);
            c.SwitchToNewWindow(before);
            c.WaitForPage("/MailManager.aspx");
            string mail = c.Driver.CurrentWindowHandle;
            if (save)
            {
                if (templates != null) templates();
                c.Type("#FCKeditor1", text);
                c.Find("#FlAttachment").SendKeys(file);
                c.ClickAndWait("#BttnAttach");
                c.Click("#BttnSave");
            }
            else
            {
                Assert.Equal(text, c.Find("#FCKeditor1").GetAttribute("value"));
                Assert.StartsWith(Path.GetFileName(file) + " ", c.Find("#LstAttachment option").Text);
                c.Driver.Close();
            }
            c.Wait(() => !c.Driver.WindowHandles.Contains(mail));
            c.Driver.SwitchTo().Window(main);
        }

        // Waits until the page the element was on is replaced by the answer of its postback (the element stale, or its
        // document gone).
        static void Replaced(Chromium c, IWebElement old, string page)
        {
            c.Wait(() => { try { return old.TagName == null; } catch (WebDriverException) { return true; } catch (NullReferenceException) { return false; } });
            c.WaitForPage(page);
        }

        // The event's dialog opens in a window of its own; saved, it closes and the calendar is refreshed.
        static void InDialog(Chromium c, Action fill)
        {
            string main = c.Driver.CurrentWindowHandle;
            IWebElement calendar = c.Find("form");
            string dialog = c.Wait(() => c.Driver.WindowHandles.FirstOrDefault(h => h != main));
            c.Driver.SwitchTo().Window(dialog);
            c.WaitForPage("/CalenderEvent.aspx");
            fill();
            c.Wait(() => !c.Driver.WindowHandles.Contains(dialog));
            c.Driver.SwitchTo().Window(main);
            Replaced(c, calendar, "/Calender.aspx");
        }

        [Fact]
        public void ACalendarEventIsAddedEditedAndDeleted()
        {
            WithFiles(files =>
            {
                using (Chromium c = EnterDms())
                {
                    c.Open("/MelveVo/Calender.aspx");
                    IWebElement day21 = c.Driver.FindElement(By.XPath("//table[contains(@id,'TblCalender')]//td[normalize-space(.)='21']"));
                    day21.Click();
                    Replaced(c, day21, "/Calender.aspx");
                    Assert.Equal("21", c.Find(P + "HdnDAY").GetAttribute("value"));
                    // a new event's Cancel asks, then closes its window: nothing saved
                    c.Click(P + "BttnAddEvent");
                    InDialog(c, () => { c.Type("#TxtSubject", "Audit of Shah and Co"); c.Click("#BttnCancel"); Assert.Equal("Discard the new event?", c.Alert()); });
                    Assert.False(c.Has("tr[EventId]"));
                    c.Click(P + "BttnAddEvent");
                    InDialog(c, () => { c.Type("#TxtSubject", "Audit of Shah and Co"); c.Click("#BttnSave"); });
                    Assert.Contains(DateTime.Now.ToString("21-MMM-yyyy"), c.Find("tr[EventId]").Text);

                    c.Click("tr[EventId]");
                    c.Click(P + "BttnEditEvent");
                    InDialog(c, () =>
                    {
                        Assert.Equal("Audit of Shah and Co", c.Find("#TxtSubject").GetAttribute("value"));
                        c.Type("#TxtSubject", "Audit of Rao and Co");
                        c.Click("#BttnUpdate");
                    });
                    c.Click("tr[EventId]");
                    c.Click(P + "BttnEditEvent");
                    InDialog(c, () =>
                    {
                        Assert.Equal("Audit of Rao and Co", c.Find("#TxtSubject").GetAttribute("value"));
                        c.Click("#BttnCancel");
                    });

                    c.Click("tr[EventId]");
                    c.Click(P + "BttnDeleteEvent");
                    Assert.Equal("Delete the selected event?", c.Alert());
                    c.Wait(() => !c.Has("tr[EventId]"));

                    // two events mailed from their Mail button (the event saved, then its mail); each edited, its mail read back
                    foreach (string file in files)
                    {
                        c.Click(P + "BttnAddEvent");
                        InDialog(c, () =>
                        {
                            c.Type("#TxtSubject", Path.GetFileNameWithoutExtension(file));
                            Mail(c, "#BttnMail", "<p>Agenda of " + Path.GetFileName(file) + "</p>", file, true);
                            c.Click("#BttnUpdate");
                        });
                    }
                    for (int i = 0; i < files.Length; i++)
                    {
                        c.Driver.FindElements(By.CssSelector("tr[EventId]"))[i].Click();
                        c.Click(P + "BttnEditEvent");
                        InDialog(c, () =>
                        {
                            string file = files.Single(f => Path.GetFileNameWithoutExtension(f) == c.Find("#TxtSubject").GetAttribute("value"));
                            Mail(c, "#BttnMail", "<p>Agenda of " + Path.GetFileName(file) + "</p>", file, false);
                            c.Click("#BttnCancel");
                        });
                    }

                    // the day view: Previous goes back a day, Next reads the day's events again
                    c.ClickAndWait(P + "rdoDWM_0");
                    c.ClickAndWait(c.Driver.FindElement(By.LinkText("Previous")));
                    Assert.Equal("20", c.Find(P + "HdnDAY").GetAttribute("value"));
                    c.ClickAndWait(c.Driver.FindElement(By.LinkText("Next")));
                    Assert.Equal("20", c.Find(P + "HdnDAY").GetAttribute("value"));
                }
            }, "Board meeting.pdf", "Tax hearing.pdf");
        }

        // Two events, each with two contacts searched by name and ticked, and a group ticked (the contact and group pages make
        // them: AContactIsAddedListedAndGrouped), an SMS template chosen, the SMS date typed (the alert date follows; not a date
        // that is none) and its time moved by Up: the event's contacts and groups stored.
        [Fact]
        public void AnEventsContactsAndGroupsAreSaved()
        {
            foreach (string[] contact in new[] { new[] { "Lata", "Kulkarni", "9811111111" }, new[] { "Vikram", "Sethi", "9822222222" } })
                app.Sql.Scalar("compudms", "INSERT INTO tbl_DMS_ContactMaster (UserId, AssId, FirstName, LastName, MobileNo1) VALUES (1, 0, '" + string.Join("', '", contact) + "')");
            app.Sql.Scalar("compudms", "INSERT INTO tbl_DMS_Group (UserId, AssId, GroupName) VALUES (1, 0, 'Trustees')");
            Template(1, "Hearing notice", "Hearing at the tribunal", 1);
            Template(1, "Hearing reminder", "Please bring the papers", 1);
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/Calender.aspx");
                foreach (string subject in new[] { "Trust hearing", "Trust audit" })
                {
                    c.Click(P + "BttnAddEvent");
                    InDialog(c, () =>
                    {
                        c.Type("#TxtSubject", subject);
                        c.Select("#CboSMSTemplate", "Hearing reminder");
                        Assert.Equal("Please bring the papers", c.Find("#TxtMessage").GetAttribute("value"));
                        c.Type("#TxtMessage", "Please bring the deeds");
                        Assert.Equal((subject + " Please bring the deeds").Length + " characters, 1 SMS", c.Find("#txtInfo").GetAttribute("value"));
                        c.Select("#CboEvent", "Call");
                        Assert.Equal("hidden", c.Find("#trSubject").GetCssValue("visibility"));
                        c.Type("#TxtOthers", "98333");
                        c.Leave("#TxtOthers");
                        Assert.Equal("Please enter mobile numbers of 10 digits, separated by commas.", c.Alert());
                        c.Type("#TxtOthers", "9833333333,9844444444");
                        string alert = c.Find("#TxtAlertDate").GetAttribute("value");
                        c.Type("#TxtSMSDate", "31/Feb/2024"); // none: the alert date left as it was
                        c.Leave("#TxtSMSDate");
                        Assert.Equal(alert, c.Find("#TxtAlertDate").GetAttribute("value"));
                        c.Type("#TxtSMSDate", "25/Dec/2024");
                        c.Leave("#TxtSMSDate");
                        Assert.Equal("25/Dec/2024", c.Find("#TxtAlertDate").GetAttribute("value"));
                        c.Click("#TxtSMSTime_Txt_HH_DMS");
                        c.Find("#TxtSMSTime_Txt_HH_DMS").FindElement(By.XPath("ancestor::table[1]//input[@value='5']")).Click();
                        Assert.Equal("09", c.Find("#TxtSMSTime_Txt_HH_DMS").GetAttribute("value"));
                        foreach (string name in new[] { "Kulkarni", "Sethi" })
                        {
                            c.Type("#TxtSearch", name);
                            c.Driver.FindElements(By.CssSelector("#tblContacts tr[ContactId]")).Single(r => r.Displayed).FindElement(By.TagName("input")).Click();
                        }
                        c.Click("#RdoListType_1");
                        c.Driver.FindElements(By.CssSelector("#tblGroups tr")).Single(r => r.Text.Contains("Trustees")).FindElement(By.TagName("input")).Click();
                        c.Click("#BttnSave");
                    });
                }
                foreach (string subject in new[] { "Trust hearing", "Trust audit" })
                {
                    string id = Convert.ToString(app.Sql.Scalar("compudms", "SELECT AutoId FROM tbl_DMS_CalenderEvents WHERE EventSubject = '" + subject + "'"));
                    Assert.Equal(2, Convert.ToInt32(app.Sql.Scalar("compudms", "SELECT COUNT(*) FROM tbl_DMS_CalenderEventsDetail WHERE EventId = " + id
                        + " AND ContactName + ' ' + ContactNo IN ('Lata Kulkarni 9811111111', 'Vikram Sethi 9822222222')")));
                    Assert.Equal(2, Convert.ToInt32(app.Sql.Scalar("compudms", "SELECT COUNT(*) FROM tbl_DMS_CalenderEventsDetail WHERE ContactId = 0 AND ContactNo IN ('9833333333', '9844444444') AND EventId = " + id)));
                    Assert.Equal(1, Convert.ToInt32(app.Sql.Scalar("compudms", "SELECT COUNT(*) FROM tbl_DMS_CalenderEventsGroup g JOIN tbl_DMS_Group t ON t.GroupId = g.GroupId WHERE t.GroupName = 'Trustees' AND g.EventId = " + id)));
                    Assert.Equal(new DateTime(2024, 12, 25, 9, 0, 0), Convert.ToDateTime(app.Sql.Scalar("compudms", "SELECT EventDateTime FROM tbl_DMS_CalenderEvents WHERE AutoId = " + id)));
                    Assert.Equal(new DateTime(2024, 12, 25), Convert.ToDateTime(app.Sql.Scalar("compudms", "SELECT AlertDateTime FROM tbl_DMS_CalenderEvents WHERE AutoId = " + id)).Date);
                }
            }
        }

        // The SMS and mail templates (Templates.aspx, SmsMailTemplate.aspx: RenlarelDMS/Templates.js), the SMS manager and
        // a mail account of the DMS (EmailSetup.aspx), saved and read back.
        [Fact]
        public void TemplatesTheSmsManagerAndAMailAccount()
        {
            using (Chromium c = EnterDms())
            {
                c.Open("/RenlarelDMS/Templates.aspx?TemplateType=1");
                c.ClickAndWait(P + "BttnAdd");
                c.Type(P + "TxtTemplateName", "Fees due");
                c.Select(P + "CboEventType", "Reminder");
                c.Type(P + "TxtMessageBody", "Your fees are due");
                c.ClickAndWait(P + "BttnSave");
                Assert.Contains("Fees due Reminder", c.Find("#tblTemplates").Text);

                c.Open("/MelveVo/SmsMailTemplate.aspx?TemplateType=1");
                c.ClickAndWait(P + "BttnAdd");
                c.Type(P + "TxtTemplateName", "Birthday wish");
                c.Type(P + "TxtMessageBody", "Many happy returns");
                c.Click(P + "BttnSave");
                Assert.Equal("Please select the event.", c.Alert());
                c.Select(P + "CboEventType", "Birthday");
                c.ClickAndWait(P + "BttnSave");
                Assert.Contains("Birthday wish Birthday", c.Find("#tblTemplates").Text);

                c.Open("/RenlarelDMS/SMSManager.aspx");
                Assert.Contains("PackDate", c.Find("#GrdHistory").Text);
                c.Type("#TxtMobileNo1", "9812345678");
                c.Leave("#TxtMobileNo1");
                c.Open("/RenlarelDMS/SMSManager.aspx");
                Assert.Equal("9812345678", c.Find("#TxtMobileNo1").GetAttribute("value"));

                c.Open("/MelveVo/SmsMailTemplate.aspx?TemplateType=2");
                c.Click(P + "A10");
                c.WaitForPage("/MelveVo/EmailSetup.aspx");
                c.ClickAndWait("#BttnAdd");
                c.Type("#TxtAccName", "Office mail");
                c.Type("#TxtEmailId", "office@mail.example");
                c.Leave("#TxtEmailId");
                c.Type("#TxtBelvanex", "secret");
                c.Type("#TxtOserver", "smtp.mail.example");
                c.ClickAndWait("#BttnSave");
                c.Click("#tblAccounts tr");
                c.ClickAndWait("#BttnEdit");
                Assert.Equal("office@mail.example", c.Find("#TxtEmailId").GetAttribute("value"));
                Assert.Equal("smtp.mail.example", c.Find("#TxtOserver").GetAttribute("value"));
                // its SMS manager link
                c.Click("#A9");
                c.WaitForPage("/MelveVo/SMSManager.aspx");
                Assert.Contains("PackDate", c.Find("#GrdHistory").Text);
            }
        }

        // Index templates (ITE, the setup's link while they are active): two made, one loaded and modified, both listed.
        [Fact]
        public void IndexTemplatesAreMadeModifiedAndListed()
        {
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/setup.aspx");
                c.Click(P + "ChkTemplate");
                c.Click("#ctl00_lnkITemplate");
                Assert.Equal("Please activate the document templates first.", c.Alert());
                c.Click(P + "ChkTemplate");
                c.ClickAndWait("#ctl00_lnkITemplate");
                c.WaitForPage("/MelveVo/ITE.aspx");
                foreach (string name in new[] { "Lease deeds", "Wills" })
                {
                    c.ClickAndWait(P + "A2");
                    c.Type(P + "TxtTempName", name);
                    c.Leave(P + "TxtTempName");
                    c.ClickAndWait(P + "LnkModify");
                }
                c.ClickAndWait(c.Driver.FindElements(By.CssSelector(P + "Grd tr[RowId]")).First());
                Assert.Equal("Lease deeds", c.Find(P + "TxtTempName").GetAttribute("value"));
                c.ClickAndWait(P + "LnkModify");
                c.Type(P + "TxtTempName", "Rent deeds");
                c.Leave(P + "TxtTempName");
                c.ClickAndWait(P + "LnkModify");
                Assert.Equal(new[] { "Rent deeds", "Wills" }, c.Driver.FindElements(By.CssSelector(P + "Grd input[id*='TxtDocType']")).Select(t => t.GetAttribute("value")));
            }
        }

        // The DMS's own mail settings (MailConfig, the setup's Mail Configuration): SMTP settings are tested before they are
        // saved (no SMTP server answers here); the default ones saved, the address changed (waiting for its activation), cleared.
        [Fact]
        public void TheDmsMailSettingsAreSavedChangedAndCleared()
        {
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/setup.aspx");
                c.ClickAndWait("#ctl00_lnkMailConfig");
                c.WaitForPage("/MelveVo/MailConfig.aspx");
                c.ClickAndWait(P + "BttnChangeSMTP");
                c.Type(P + "TxtEMail", "office@mail.example");
                c.Type(P + "TxtMailServer", "127.0.0.1");
                c.Click(P + "BttnTestConn");
                Assert.Equal("SMTP Setting Verification Fail. Please Check Your SMTP Settings !", c.Alert());

                c.ClickAndWait(P + "lnkDefaultSetup");
                Assert.Equal("[ Configured ]", c.Find(P + "spnStatus").Text);
                c.ClickAndWait(P + "BttnChange");
                c.Type(P + "TxtEMail", "docs@mail.example");
                c.ClickAndWait(P + "BttnVerify");
                c.Open("/MelveVo/MailConfig.aspx");
                Assert.Equal("docs@mail.example", c.Find(P + "TxtEMail").GetAttribute("value"));
                Assert.Equal("[ Pending ]", c.Find(P + "spnStatus").Text);

                // with the mail server up (web.config's SMTPServer), a new address is verified by the link of the mail it gets
                using (var servers = new Tests.Mail.MailServerFixture(app.SmtpPort))
                {
                    c.ClickAndWait(P + "BttnChange");
                    c.Type(P + "TxtEMail", "alice@" + Tests.Mail.MailServerFixture.Domain);
                    c.ClickAndWait(P + "BttnVerify");
                    MimeKit.MimeMessage mail = MimeKit.MimeMessage.Load(servers.WaitForDrop("alice", 1).Single());
                    c.Driver.Navigate().GoToUrl(System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(mail.HtmlBody, "href='([^']*MailConfigSupport[^']*)'").Groups[1].Value));
                    Assert.Contains("registration is successfully completed", c.Source);
                    c.Open("/MelveVo/MailConfig.aspx");
                    Assert.Equal("[ Configured ]", c.Find(P + "spnStatus").Text);
                }
                c.ClickAndWait(P + "BttnClear");
                Assert.Equal("", c.Find(P + "TxtEMail").GetAttribute("value"));
            }
        }

        // Add sub type with nothing picked in the setup's tree is refused; a document type picked there, then renamed
        // (Modify, OK); the department tree's links worked. The edition (not 2) shows none of what it undoes: the security
        // levels' ticks, versions, check-in/out.
        [Fact]
        public void ADocumentTypePickedInTheSetupsTreeIsRenamed()
        {
            using (Chromium c = EnterDms())
            {
                c.Open("/MelveVo/setup.aspx");
                Assert.Equal(new bool[8], c.Driver.FindElements(By.CssSelector("[id*=Chklevel], [id$=ChkDocVersion], [id$=ChkCheckinOut]")).Select(b => b.Displayed));
                c.Click(P + "BtnAddChild");
                Assert.Equal("Please Select a Document Type.", c.Alert());
                c.ClickAndWait(c.Driver.FindElement(By.LinkText("Others")));
                Assert.Equal("5", c.Find(P + "HdnDoctype").GetAttribute("value"));
                c.ClickAndWait(P + "BtnModiChild");
                Assert.Equal("Others", c.Find(P + "TxtDocType").GetAttribute("value"));
                c.Type(P + "TxtDocType", "Other papers");
                c.ClickAndWait(P + "BtnOk");
                Assert.Contains("Other papers", c.Find(P + "TreeDocType").Text);

                // the department tree's links: a department and a sub department added, the sub one renamed, then deleted
                c.ClickAndWait(P + "BtnAddDptRoot");
                c.Type(P + "TxtDocType", "Audit");
                c.ClickAndWait(P + "BtnOk");
                c.ClickAndWait(c.Find(P + "TreeDepType").FindElement(By.LinkText("Audit")));
                c.ClickAndWait(c.Driver.FindElement(By.LinkText("Add sub department")));
                c.Type(P + "TxtDocType", "Audit files");
                c.ClickAndWait(P + "BtnOk");
                c.ClickAndWait(c.Find(P + "TreeDepType").FindElement(By.LinkText("Audit files")));
                c.ClickAndWait(P + "BtnModiDptChild");
                Assert.Equal("Audit files", c.Find(P + "TxtDocType").GetAttribute("value"));
                c.Type(P + "TxtDocType", "Audit papers");
                c.ClickAndWait(P + "BtnOk");
                c.ClickAndWait(c.Find(P + "TreeDepType").FindElement(By.LinkText("Audit papers")));
                c.ClickAndWait(P + "BtnDelDptChild");
                Assert.DoesNotContain("Audit papers", c.Find(P + "TreeDepType").Text);
                Assert.Contains("Audit", c.Find(P + "TreeDepType").Text);
            }
        }

        // The setup's Merge: a type into itself refused; Bank Statements merged into Deeds and Agreements, the lists read again
        // without it, and its document found under the one kept.
        [Fact]
        public void TwoDocumentTypesAreMergedTheirDocumentsUnderTheOneKept()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dmsmerge-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Statement of Rao.pdf");
            File.WriteAllBytes(file, DocumentSearchTests.Pdf("Statement of March"));
            try
            {
                using (Chromium c = EnterDms())
                {
                    Capture(c, "C0105", "Asha Rao", "2024", file, type: "Bank Statements");
                    c.Open("/MelveVo/setup.aspx");
                    c.Click(P + "btnMerge");
                    c.Select(P + "ddldoctyp1", "Bank Statements");
                    c.Select(P + "ddldoctyp2", "Bank Statements");
                    c.Click(P + "btnOKMerge");
                    Assert.Equal("A document type cannot be merged into itself.", c.Alert());
                    c.Select(P + "ddldoctyp2", "Deeds and Agreements");
                    c.ClickAndWait(P + "btnOKMerge");
                    Assert.DoesNotContain("Bank Statements", c.Find(P + "TreeDocType").Text);
                    Assert.DoesNotContain("Bank Statements", c.Find(P + "ddldoctyp2").Text);

                    c.Open("/MelveVo/frmsearch.aspx");
                    c.Type(P + "txtfind", "C0105");
                    c.Click(P + "FindinAll");
                    c.Wait(() => c.Find(P + "Grd_DocDetail").Text.Contains("Statement of Rao"));
                    c.ClickAndWait(P + "Grd_DocDetail tr[RowId]");
                    c.Wait(() => c.Find(P + "TxtClintNm1").GetAttribute("value") == "Asha Rao");
                    Assert.Equal("Deeds and Agreements", new SelectElement(c.Find(P + "txtdoctyp1")).SelectedOption.Text);
                }
            }
            finally { Directory.Delete(dir, true); }
        }

        // The gateway's answer of the user's sender IDs: state and sender ID of each.
        static string SenderIds(params string[] states)
        {
            var xml = new System.Text.StringBuilder("<r>");
            for (int i = 0; i < states.Length; i += 2) xml.Append("<t><s>" + states[i] + "</s><sid>" + states[i + 1] + "</sid></t>");
            return xml.Append("</r>").ToString();
        }

        // The SMS manager's sender ID and payment buttons, each through the gateway's stand-in: codes asked for again and
        // refused, a deregistration, a new sender ID whose registration the gateway refuses, a pack paid for with none picked.
        [Fact]
        public void TheSmsManagersButtonsReachTheGateway()
        {
            lock (app.Gateway.Calls) app.Gateway.Calls.Clear();
            string ids = SenderIds("1", "DOCMAN", "2", "OFFICE");
            app.Gateway.Answer = q => q["subact"] == "0" ? ids : q["subact"] == "11" || q["subact"] == "21" ? "<r><t><status>0</status></t></r>"
                : q["senderid"] == "9812345678" ? "error:No payment received." : "OK";
            try
            {
                using (Chromium c = EnterDms())
                {
                    c.Open("/RenlarelDMS/SMSManager.aspx");
                    c.ClickAndWait("#BttnSenderId");
                    Assert.Contains("[ OFFICE ]", c.Find("#TdSenderIdRegInfo").Text);
                    c.ClickAndWait("#LnkCodeRequest");
                    Assert.Equal("Code resend request complete.", c.Find("#TdReqStatus").Text);
                    c.Type("#TxtConfirmationCode", "1234");
                    c.ClickAndWait("#BttnConfirmRegister");
                    Assert.Equal("Invalid Code Enetered.", c.Find("#TdReqStatus").Text);

                    ids = SenderIds("1", "DOCMAN", "3", "DOCMAN");
                    c.ClickAndWait("#BttnSenderId");
                    c.Type("#TxtConfirmationCode", "4321");
                    c.ClickAndWait("#BttnConfirmDeRegister");
                    Assert.Equal("Invalid Code Enetered.", c.Find("#TdReqStatus").Text);

                    ids = SenderIds("1", "DOCMAN");
                    c.ClickAndWait("#BttnSenderId");
                    c.ClickAndWait("#BttnDeRegisterSenderID");
                    c.Type("#TxtSenderId", "9812345678");
                    Assert.Equal("Do you accept the terms and conditions of the sender ID?", c.ConfirmAndWait("#BttnRegisterSenderID"));
                    c.WaitForPage("/SMSRechargeStatus.aspx");
                    Assert.Equal("Error occured in transaction. Please try again !", c.Find("#spnStatus").Text);

                    c.Open("/RenlarelDMS/SMSManager.aspx");
                    Assert.Equal("Go on to the payment of the SMS pack picked?", c.ConfirmAndWait("#A9"));
                    Assert.Contains("Error occured while retreving", c.Source);
                }
                lock (app.Gateway.Calls)
                    Assert.Equal(new[] { "0", "1 OFFICE", "11 1234", "0", "0", "21 4321", "0", "0", "2", "0", "1 9812345678" },
                        app.Gateway.Calls.Select(q => (q["subact"] + " " + q["senderid"] + q["confirmcode"]).Trim()));
            }
            finally { app.Gateway.Answer = q => "error:This user has no SMS account."; }
        }
    }
}
