using System;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using Tests.Part035;
using Xunit;

namespace Tests.Part017
{
    // The bill entry and print endpoint (web/Bill/AjaxBill.aspx) through the web host and the SQL Server stand-in, signed in
    // as the start path signs in: the company is chosen, a bill is saved and takes its number, and it is printed as RTF and
    // as PDF.
    public class BillPagesTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public BillPagesTests(WebAppFixture app) { this.app = app; }

        void Exec(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        // The party (made with SQL: PartyCreation has its own test) and the company, made on its page.
        int Seed(Browser browser, string company, string party = "K001", string partyName = "Kapoor Textiles", params string[] fields)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var p = new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES (@c, @n)", con);
                p.Parameters.AddWithValue("@c", party);
                p.Parameters.AddWithValue("@n", partyName);
                p.ExecuteNonQuery();
            }
            return BillSteps.MakeCompany(app, browser, company, company == "Kulkarni & Co" ? "KC/" : "KT/", "2024-2025", fields);
        }

        // The bill form's fields as AjaxBill reads them (Action 18: a new bill, GST in the first two tax boxes).
        static string Query(string party, string date, int total, int tax, int grand)
        {
            return "?Action=18&HddnField=-1&HdnCodeNo=" + party + "&TxtBillNo=&Isreim=0&TxtBillDate=" + date + "&txtforun=&txtcaseref=&txtgstin=" +
                "&TxtTotal=" + total + "&TxtSTaxRateVisible=true&TxtSTaxRate=9&TxtSTaxAmt=" + tax + "&TxtSWcessRate=9&TxtSWcessAmt=" + tax + "&TxtKKcessRateVisible=false" +
                "&TxtKKcessRate=0&TxtKKcessAmt=0&TxtEdcessRate=0&TxtEdcessAmt=0&TxtHECsRate=0&TxtHECsAmt=0&TxtGrandTotal=" + grand + "&DDLstNoofCopies=1" +
                "&DDLstCostCenter=&DrpDwnState=Maharashtra&IsGstBill=1&chktax=false&chktds=false&chkbal=false&chkServe=false&chkVat=false" +
                "&chkRoc=false&chkCMA=false&chkXBRL=false&chkDMS=false&chkGsts=false&chkLUT=false&Chksez=false&HdnUTGSTflag=0&rdoDeactivate=0&hdnPreIds=";
        }

        static string Get(WebClient browser, string url, string body = null)
        {
            try { return body == null ? browser.DownloadString(url) : browser.UploadString(url, "POST", body); }
            catch (WebException e) when (e.Response != null)
            { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        [Fact]
        public void ABillIsSavedWithItsNumberAndPrintedAsRtfAndPdf()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Mehta & Co");
            string page = app.Host.Url("/Bill/AjaxBill.aspx").ToString();
            Assert.Equal("Generate Bill (Mehta & Co)", Get(browser, page + "?Action=1&Cid=" + company));

            string q = Query("K001", "15-Jun-2024", 1000, 90, 1180);
            browser.Headers[HttpRequestHeader.ContentType] = "text/plain";   // the grid rows as JSON, read from the request body
            string billId = Get(browser, page + q,
                "{\"data\":[{\"particular\":\"Audit fees\",\"servicecode\":\"998222\",\"ass_year\":\"2024\",\"amount\":\"1000\",\"is_stax\":\"true\",\"is_regwork\":\"false\",\"BillTran_id\":\"\"}]}");
            Assert.True(int.TryParse(billId, out int id), billId + app.Host.Log);
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal("KT/1", new SqlCommand("SELECT Bill_No FROM tbl_bill_Master WHERE bill_id = " + id, con).ExecuteScalar());
                Assert.Equal("Audit fees", new SqlCommand("SELECT Particular FROM tbl_bill_Tran WHERE bill_id = " + id, con).ExecuteScalar());
            }

            string print = page + "?Action=7&bill_id=" + id + "&UtilInstal=1&noofcopyprint=1";
            string rtf = Get(browser, print);
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("KT/1", rtf);
            Assert.Contains("Kapoor Textiles", rtf);
            Assert.Contains("Audit fees", rtf);
            Assert.Contains("1180.00", rtf);

            byte[] pdf = Convert.FromBase64String(Get(browser, print + "&pdfflag=1"));
            Assert.Equal("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
        }

        // A blank row of the bill's grid (a line emptied) ahead of the filled ones: the lines after it are saved too.
        [Fact]
        public void TheLinesAfterABlankRowOfTheGridAreSaved()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Menon & Co", "M701", "Mishra Agencies");
            string page = app.Host.Url("/Bill/AjaxBill.aspx").ToString();
            Get(browser, page + "?Action=1&Cid=" + company);
            browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            string billId = Get(browser, page + Query("M701", "15-Jun-2024", 1000, 90, 1180),
                "{\"data\":[{\"particular\":\"\",\"servicecode\":\"\",\"ass_year\":\"\",\"amount\":\"\",\"is_stax\":\"false\",\"is_regwork\":\"false\",\"BillTran_id\":\"\"}," +
                "{\"particular\":\"Audit fees\",\"servicecode\":\"998222\",\"ass_year\":\"2024\",\"amount\":\"1000\",\"is_stax\":\"true\",\"is_regwork\":\"false\",\"BillTran_id\":\"\"}]}");
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal("Audit fees", new SqlCommand("SELECT Particular FROM tbl_bill_Tran WHERE bill_id = " + int.Parse(billId), con).ExecuteScalar());
            }
        }
    

        // The bill page (~/Bill/FrmBill.aspx), as a user works on it: the company chosen on the first screen, the party's code
        // filled in, a line in the grid, saved with the page's preview (which saves first) and printed through the endpoint its
        // print script opens (AjaxBill Action 7 with the saved bill's id).
        [Fact]
        public void ABillIsMadeOnTheBillPageAndPrinted()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Kulkarni & Co", "K101", "Khanna Steels");
            string page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnBill", "Bill");
            var url = browser.LastResponse.ResponseUri;
            Assert.Equal("/Bill/FrmBill.aspx", url.AbsolutePath);
            Assert.Contains("Generate Bill (Kulkarni & Co)", page);
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "K101", "TxtBillDate", "15-Jun-2024", "__EVENTTARGET", "BtnfillData");
            Assert.Contains("Khanna Steels", page);
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "K101", "TxtBillDate", "15-Jun-2024",
                "Grid$ctl02$TxtParticular", "Audit fees", "Grid$ctl02$txtservicecode", "998222", "Grid$ctl02$DDLstAssYear", "2024-2025",
                "Grid$ctl02$TxtAmount", "1000", "Grid$ctl02$chkservicetax", "on", "TxtTotal", "1000", "TxtSTaxRate", "9", "TxtSTaxAmt", "90",
                "TxtSWcessRate", "9", "TxtSWcessAmt", "90", "TxtGrandTotal", "1180", "HdnSave", "true", "HdnClear", "1", "BtnPreview", "Preview");
            Assert.Contains("print_bill(1)", page);
            string id = System.Text.RegularExpressions.Regex.Match(page, "name=\"HdnBillId4print\" value=\"(\\d+)\"").Groups[1].Value;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal("KC/1|K101|1180", new SqlCommand("SELECT Bill_No + '|' + CodeNo + '|' + CAST(Grand_Total AS varchar(20)) FROM tbl_bill_Master WHERE bill_id = " + int.Parse(id), con).ExecuteScalar());
                Assert.Equal("Audit fees|998222|2024-2025", new SqlCommand("SELECT Particular + '|' + servicecode + '|' + Ass_Year FROM tbl_bill_Tran WHERE bill_id = " + id, con).ExecuteScalar());
            }
            // The bill date's check (the page's script, automatic numbers): a date before this bill's is answered 'later bill'.
            Assert.StartsWith("true~false", BillSteps.Get(browser, app.Host.Url("/Bill/FrmBlank.aspx?Type=Bill_Date&FormName=Bill&RStr=2024-06-01")));
            string rtf = BillSteps.Get(browser, app.Host.Url("/Bill/AjaxBill.aspx?Action=7&bill_id=" + id + "&UtilInstal=1&noofcopyprint=1"));
            Assert.Contains("KC/1", rtf);
            Assert.Contains("Khanna Steels", rtf);
            Assert.Contains("Audit fees", rtf);
            // The bill page's Search lists the party's bills, each row opening its bill on the bill page.
            page = BillSteps.Post(browser, url, page, "HdnSave", "false", "BtnSearch", "Search");
            url = browser.LastResponse.ResponseUri;
            Assert.Equal("/bill/frmbillsearch.aspx", url.AbsolutePath.ToLowerInvariant());
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "K101", "Year", "RdbAllYear", "__EVENTTARGET", "BtnfillData");
            Assert.Contains("FrmBill.aspx?RefCodeNo=K101&amp;CodeNo=K101&amp;Billid=" + id, page);
        }

        // A bill made on the bill page with an empty line between its lines keeps the lines after it, and the state
        // chosen as its place of supply stays in the state list when the page clears for the next bill.
        [Fact]
        public void ABillsLinesAfterAnEmptyLineAreSavedAndItsStateStaysListed()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Lal & Co", "L101", "Lamba Motors");
            string page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnBill", "Bill");
            var url = browser.LastResponse.ResponseUri;
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "L101", "TxtBillDate", "15-Jun-2024", "__EVENTTARGET", "BtnfillData");
            Assert.Contains("<option value=\"27\">Maharashtra</option>", page);
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "L101", "TxtBillDate", "15-Jun-2024", "DrpDwnState", "27",
                "Grid$ctl02$TxtParticular", "Audit fees", "Grid$ctl02$TxtAmount", "1000", "Grid$ctl04$TxtParticular", "Tax return", "Grid$ctl04$TxtAmount", "500",
                "TxtTotal", "1500", "TxtGrandTotal", "1500", "HdnClear", "0", "BtnSave", "Save");
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                int id = Convert.ToInt32(new SqlCommand("SELECT bill_id FROM tbl_bill_Master WHERE CodeNo = 'L101' AND Company_Id = " + company, con).ExecuteScalar());
                Assert.Equal("Maharashtra", new SqlCommand("SELECT place_ofsupply FROM tbl_bill_Master WHERE bill_id = " + id, con).ExecuteScalar());
                Assert.Equal("2|Tax return", new SqlCommand("SELECT CAST(COUNT(*) AS varchar(5)) + '|' + MAX(Particular) FROM tbl_bill_Tran WHERE bill_id = " + id, con).ExecuteScalar());
            }
            Assert.DoesNotContain("Lamba Motors", page);   // cleared for the next bill
            Assert.Contains("<option value=\"27\">Maharashtra</option>", page);
        }

        // A receipt against a bill, on the receipt page the first screen opens (~/Bill/FrmReceipt.aspx, which hands browsers
        // other than IE to FrmReceipt_new): the party's code lists its bills due, the page's script hands the amounts of the
        // grid's rows to the page (RqType SAVE_GRID_DATA), and Save keeps the receipt with the bill it settles.
        [Fact]
        public void AReceiptIsMadeAgainstABillOnTheReceiptPage()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Rao & Co", "R501", "Rathi Foods");
            string ajax = app.Host.Url("/Bill/AjaxBill.aspx").ToString();
            Get(browser, ajax + "?Action=1&Cid=" + company);
            browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            int bill = int.Parse(Get(browser, ajax + Query("R501", "15-Jun-2024", 1000, 90, 1180),
                "{\"data\":[{\"particular\":\"Audit fees\",\"servicecode\":\"998222\",\"ass_year\":\"2024\",\"amount\":\"1000\",\"is_stax\":\"true\",\"is_regwork\":\"false\",\"BillTran_id\":\"\"}]}"));
            browser.Headers.Remove(HttpRequestHeader.ContentType);

            string page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnReceipt", "Receipt");
            var url = new Uri(browser.LastResponse.ResponseUri, System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(page, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value));
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "R501", "TxtReceiptDate", "01-Jul-2024", "__EVENTTARGET", "BtnfillData");
            Assert.Contains("Rathi Foods", page);
            Assert.Contains("KT/1", page);
            Get(browser, app.Host.Url("/Bill/FrmReceipt_new.aspx?RqType=SAVE_GRID_DATA").ToString(),
                "{\"data\":[{\"SNo\":\"1\",\"R_Amount\":\"1180\",\"R_Discount\":\"\",\"R_Tds\":\"\",\"Certificate_Rec\":\"false\",\"r_id\":\"0\"}]}");
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "R501", "TxtReceiptDate", "01-Jul-2024", "RdoCash", "RdoCash", "TxtCash_Amount", "1180",
                "TxtTotal_Amount", "1180", "TxtGrand_Total", "1180", "HdnClear", "1", "BtnSave", "Save");
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal("R/1|R501|1180", new SqlCommand("SELECT Receipt_No + '|' + CodeNo + '|' + CAST(Grand_Total AS varchar(20)) FROM tbl_bill_receipt WHERE Company_Id = " + company, con).ExecuteScalar());
                Assert.Equal(1180, Convert.ToInt32(new SqlCommand("SELECT R_Amount FROM tbl_bill_Adjustment WHERE Bill_Id = " + bill, con).ExecuteScalar()));
            }
            // The bill page's line delete (its script) asks what the bill's receipts settled: its lines stay.
            Assert.StartsWith("1180", BillSteps.Get(browser, app.Host.Url("/Bill/FrmBlank.aspx?Type=BillTranDel&RStr=" + bill)));
        }

        // A party set aside for the year (a free case) when its bill is saved is counted on the party activation page, which
        // the first screen opens for the year chosen there.
        [Fact]
        public void APartySetAsideWithItsBillIsCountedOnTheActivationPage()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Sethi & Co", "S601", "Saini Dairy");
            BillSteps.OpenCompany(app, browser, company);   // its year in the session, as the bill page finds it
            string ajax = app.Host.Url("/Bill/AjaxBill.aspx").ToString();
            Get(browser, ajax + "?Action=1&Cid=" + company);
            browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            Get(browser, ajax + Query("S601", "15-Jun-2024", 500, 45, 590).Replace("rdoDeactivate=0", "rdoDeactivate=1"),
                "{\"data\":[{\"particular\":\"Return filing\",\"servicecode\":\"998232\",\"ass_year\":\"2024\",\"amount\":\"500\",\"is_stax\":\"true\",\"is_regwork\":\"false\",\"BillTran_id\":\"\"}]}");
            browser.Headers.Remove(HttpRequestHeader.ContentType);
            string page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "cmbAssyear1", "2024-2025", "BtnPartyActiveDeactive", "Activate");
            Assert.Equal("/Bill/FrmPartyActivateDeAct.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("Saini Dairy", page);
            Assert.Contains("<span id=\"lblf1\">1</span>", page);
        }

        // The party's opening balance of 2500 with the company (made with SQL: its page's save has its test), on the page the first
        // screen opens (~/Bill/FrmOpeningBalance.aspx), the party's code filled in.
        string OpeningBalanceShown(Browser browser, int company, string party, out Uri url)
        {
            Exec("INSERT INTO tbl_bill_OpBal (CodeNo, Company_id, Dt, Par, Amt) VALUES ('" + party + "', " + company + ", '2024-04-01', 'Fees of earlier years', 2500)");
            string page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnOpeningBalance", "Opening balance");
            url = browser.LastResponse.ResponseUri;
            return BillSteps.Post(browser, url, page, "TxtCodeNo", party, "__EVENTTARGET", "BtnfillData");
        }

        // Another party's code filled in after a party with an opening balance: the page shows that party's (none),
        // not the earlier party's amount and particulars, which its save would keep for it.
        [Fact]
        public void AnotherPartysCodeShowsNoneOfTheEarlierPartysOpeningBalance()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Oswal & Co", "O801", "Ojas Traders");
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('O802', 'Oak Interiors')");
            string page = OpeningBalanceShown(browser, company, "O801", out Uri url);
            Assert.Contains("value=\"2500\"", page);
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "O802", "TxtDt", "01/04/2024", "TxtPar", "Fees of earlier years", "TxtAmt", "2500",
                "__EVENTTARGET", "BtnfillData");
            Assert.Contains("Oak Interiors", page);
            Assert.DoesNotContain("value=\"2500\"", page);
            Assert.DoesNotContain("Fees of earlier years", page);
        }

        // A party's opening balance that a receipt has settled in part is not deleted on its page (its Delete keeps
        // the page, to have the receipt deleted first).
        [Fact]
        public void AnOpeningBalanceWithAReceiptAgainstItIsNotDeleted()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Oza & Co", "O901", "Om Prints");
            Exec("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (" + company +
                ", 'O901', 'R/1', '2024-05-01', '2024-2025', 1000, 1000); INSERT INTO tbl_bill_Adjustment (Bill_Id, Receipt_Id, R_Amount) SELECT 0, Receipt_id, 1000 " +
                "FROM tbl_bill_receipt WHERE CodeNo = 'O901'");
            string page = OpeningBalanceShown(browser, company, "O901", out Uri url);
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "O901", "TxtDt", "01/04/2024", "TxtPar", "Fees of earlier years", "TxtAmt", "2500", "BtnDelete", "Delete");
            Assert.Equal("/Bill/FrmOpeningBalance.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal(1, new SqlCommand("SELECT COUNT(*) FROM tbl_bill_OpBal WHERE CodeNo = 'O901'", con).ExecuteScalar());
            }
        }

        // A party's opening balance with the company, on the page the first screen opens (~/Bill/FrmOpeningBalance.aspx):
        // saved, and shown again when the party's code is filled in.
        [Fact]
        public void APartysOpeningBalanceIsKeptOnItsPage()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Oberoi & Co", "O701", "Ojha Crafts");
            string page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnOpeningBalance", "Opening balance");
            var url = browser.LastResponse.ResponseUri;
            Assert.Equal("/Bill/FrmOpeningBalance.aspx", url.AbsolutePath);
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "O701", "__EVENTTARGET", "BtnfillData");
            Assert.Contains("Ojha Crafts", page);
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "O701", "TxtDt", "01/04/2024", "TxtPar", "Fees of earlier years", "TxtAmt", "2500", "BtnExit", "Save");
            Assert.Equal("/Bill/FrmFirstScreen.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            page = BillSteps.Get(browser, url);
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "O701", "__EVENTTARGET", "BtnfillData");
            Assert.Contains("value=\"2500\"", page);
            Assert.Contains("value=\"01/04/2024\"", page);
            Assert.Contains("value=\"Fees of earlier years\"", page);
        }

        // The first screen's Year report (~/Bill/frmYearRange.aspx), in Chromium: the bills' amounts group-wise, a column
        // for each year, of all parties, of a party (picked on the party selection) and of a group (on the group page); a party
        // with no bills answered 'No record to print'; its Exit back to the first screen. The bills are made with SQL (the bill
        // page has its tests).
        [Fact]
        public void TheYearReportGivesTheBillAmountsOfAllPartiesAPartyAndAGroup()
        {
            Exec("INSERT INTO pmnam (codeno, name, GRPNO) VALUES ('Y001', 'Yadav Foods', 'G5'), ('Y002', 'Yusuf Metals', NULL), ('Y003', 'Yogi Prints', NULL); " +
                "INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('G5', 'Yadav family', 'YF1')");
            int company = BillSteps.MakeCompany(app, BillSteps.IntoBilling(app), "Yagnik & Co", "YG/", "2024-2025");
            foreach (string b in new[] { "Y001 2023-2024 590", "Y001 2024-2025 1180", "Y002 2024-2025 2360" })
            {
                string[] f = b.Split(' ');
                Exec("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (" + company + ", '" +
                    f[0] + "', 'YG/" + f[2] + "', '2024-06-01', '" + f[1] + "', " + f[2] + ", " + f[2] + ")");
            }
            using (var c = BillSteps.FirstScreen(app, "Yagnik & Co"))
            {
                c.ClickAndWait("#btnYearreport");
                c.ClickAndWait("#btnBills");
                string rtf = c.Downloaded("clt.rtf");
                foreach (string s in new[] { "Yadav family", "Yadav Foods", "Yusuf Metals", "2023-24", "1180", "2360" })  // 2023-24: a year's column
                    Assert.Contains(s, rtf);
                c.ClickAndWait("#btnParty");
                c.PickParty("Y002");
                rtf = c.Downloaded("clt.rtf");
                Assert.True(rtf.Contains("Yusuf Metals") && !rtf.Contains("Yadav Foods"), rtf);
                c.WaitForPage("/Bill/frmYearRange.aspx");
                c.ClickAndWait("#BtnPGroup");
                c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[contains(@class, 'rSt')]/td[contains(., 'Yadav family')]")).Click();
                c.ClickAndWait("#Ulc_BtOK");
                rtf = c.Downloaded("clt.rtf");
                Assert.True(rtf.Contains("Yadav Foods") && rtf.Contains("590") && !rtf.Contains("Yusuf Metals"), rtf);
                c.ClickAndWait("#btnParty");
                c.PickParty("Y003");
                Assert.Equal("No record to print", c.Alert());
                c.ClickAndWait("#BtnExit");
                Assert.EndsWith("/Bill/FrmFirstScreen.aspx", c.PagePath);
            }
        }

        // The user's standard narrations, kept on their page (billing's first page opens ~/Bill/StandardNarration.aspx), are
        // the particulars the bill page offers.
        [Fact]
        public void StandardNarrationsAreOfferedOnTheBillPage()
        {
            var browser = BillSteps.IntoBilling(app);
            var first = app.Host.Url("/Bill/Default.aspx");
            string page = BillSteps.Post(browser, first, BillSteps.Get(browser, first), "BtnStandardNarration", "Standard narrations");
            Assert.Equal("/Bill/StandardNarration.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "Grid$ctl02$TxtParticular", "Tax audit fees",
                "Grid$ctl02$Txtservicecode", "998222-Accounting and bookkeeping services", "Grid$ctl02$DDLstAssYear", "2024-2025", "BtnExit", "Save");
            Assert.Equal("/Bill/Default.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            int company = Seed(browser, "Naik & Co", "N801", "Nagpal Agencies");
            page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnBill", "Bill");
            Assert.Contains("<option value=\"2024-2025\">Tax audit fees</option>", page);
        }

        // An empty line between the user's standard narrations: the ones after it are kept too.
        [Fact]
        public void StandardNarrationsAfterAnEmptyLineAreKept()
        {
            var browser = BillSteps.IntoBilling(app);
            var first = app.Host.Url("/Bill/Default.aspx");
            string page = BillSteps.Post(browser, first, BillSteps.Get(browser, first), "BtnStandardNarration", "Standard narrations");
            var url = browser.LastResponse.ResponseUri;
            BillSteps.Post(browser, url, page, "Grid$ctl02$TxtParticular", "Retainer fees", "Grid$ctl04$TxtParticular", "GST return fees", "BtnExit", "Save");
            page = BillSteps.Get(browser, url);
            Assert.Contains("value=\"Retainer fees\"", page);
            Assert.Contains("value=\"GST return fees\"", page);
        }

        // Billing's first page's Delete with no company chosen asks for one.
        [Fact]
        public void DeleteWithNoCompanyChosenAsksForOne()
        {
            var browser = BillSteps.IntoBilling(app);
            var first = app.Host.Url("/Bill/Default.aspx");
            Assert.Contains("alert('Please Select a Company');", BillSteps.Post(browser, first, BillSteps.Get(browser, first), "BtnDelete", "Delete"));
        }

        // Billing's first page in Chromium: Archive with no company chosen asks for one. The chosen company
        // archived, its bills and receipts of two parties dated before 1 April of this financial year (made with SQL: the bill and
        // receipt pages have their tests; the company's year too, the company page's list ending at 2024-2025) are its archive
        // view's (the first screen's View Archive Data): the report page's outstanding bills and ledger of all parties; View
        // Original Data's outstanding and each party's ledger (its period the date range page's) give each party's opening
        // balance, what it still owed, and an SMS's fees due counts it. Another company's bill stays as it was. Archive
        // clicked twice leaves the figures as once; the receipt page lists no archived bill, and what it takes on account comes
        // off the opening balance in the outstanding, its group summary and the ledger (the party's outstanding, which
        // takes it off as its advance, once). The company's earlier year opens in
        // archive mode, bills closed; Exit goes back to the switchboard.
        [Fact]
        public void ACompanyIsArchivedFromBillingsFirstPage()
        {
            int year = DateTime.Now.Month <= 3 ? DateTime.Now.Year - 1 : DateTime.Now.Year;
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Zaveri & Co", "ZV/", "2024-2025");
            int other = BillSteps.MakeCompany(app, browser, "Zubin & Co", "ZB/", "2024-2025");
            string before = "'" + (year - 1) + "-06-01', '" + (year - 1) + "', ";
            Exec("UPDATE tbl_bill_CompanyMaster SET Accounting_Year = '" + year + "-" + (year + 1) + "' WHERE company_id = " + company + "; INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) " +
                "VALUES ('GZ1', 'Zaveri clients', 'ZC1'); INSERT INTO pmnam (codeno, name, GRPNO) VALUES ('Z101', 'Zafar Stores', 'GZ1'), ('Z102', 'Zoya Prints', 'GZ1'); INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, " +
                "Grand_Total) VALUES (" + company + ", 'Z101', 'ZV/1', " + before + "1180, 1180), (" + company + ", 'Z102', 'ZV/2', " + before + "2360, 2360), (" + other +
                ", 'Z101', 'ZB/1', " + before + "590, 590); INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, " +
                "Ass_Year, Total_Amount, Grand_Total) VALUES (" + company + ", 'Z101', 'R/1', " + before + "180, 180), (" + company + ", 'Z102', 'R/2', " + before + "360, 360); " +
                "INSERT INTO tbl_bill_Adjustment (Bill_Id, Receipt_Id, R_Amount) SELECT b.bill_id, r.Receipt_id, r.Grand_Total FROM tbl_bill_Master b JOIN tbl_bill_receipt r " +
                "ON r.CodeNo = b.CodeNo AND r.Company_Id = b.Company_Id WHERE b.Company_Id = " + company + "; INSERT INTO tbl_bill_Tran (bill_id, Particular, Ass_Year, Amount) " +
                "SELECT bill_id, 'Audit fees', Ass_Year, Grand_Total FROM tbl_bill_Master WHERE Company_Id = " + company);
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Billing");
                c.Click("#BtnArchive");
                Assert.Equal("Select a company.", c.Alert());
                string row = "//tr[td[normalize-space()='Zaveri & Co']]";
                for (int i = 0; i < 2; i++)
                {
                    c.Driver.FindElement(OpenQA.Selenium.By.XPath(row)).Click();
                    c.ClickAndWait("#BtnArchive");
                }
                c.Driver.FindElement(OpenQA.Selenium.By.XPath(row)).Click();
                c.ClickAndWait("#BtnOk");
                c.ClickAndWait("#BtnArchive");
                Assert.Contains("Press View Original Data", c.Find("#spnArchive").Text);
                c.ClickAndWait("#BtnReport");
                c.Click("#RadioButtonCMPout_1");
                c.Click("#BtnAllparty");
                string rtf = c.Downloaded("clt.rtf");
                Assert.True(System.Text.RegularExpressions.Regex.IsMatch(rtf, @"ZV/1[\s\S]*1000[\s\S]*ZV/2[\s\S]*2000") && !rtf.Contains("Opening Balance"), rtf);
                c.Click("#RadioButtonCMPAc_1");
                c.Click("#btnAllpartyac");
                Assert.Matches(@"Zafar Stores[\s\S]*ZV/1[\s\S]*R/1[\s\S]*Zoya Prints[\s\S]*ZV/2[\s\S]*R/2", c.Downloaded("clt.rtf"));

                c.Open("/Bill/FrmFirstScreen.aspx");
                c.ClickAndWait("#BtnArchive");
                Assert.Equal("View Archive Data", c.Find("#BtnArchive").GetAttribute("value"));
                c.ClickAndWait("#BtnReceipt");
                c.Type("#TxtReceiptDate", DateTime.Now.ToString("dd/MM/yyyy"));
                c.Type("#TxtCodeNo", "Z101");
                c.PressAndWait("#TxtCodeNo", OpenQA.Selenium.Keys.Tab);
                Assert.Contains("Zafar Stores", c.Find("#TxtPartyName").GetAttribute("value"));
                Assert.DoesNotContain("ZV/1", c.Source);
                c.Type("#TxtAdAmt", "400");
                c.Leave("#TxtAdAmt");
                c.Click("#RdoCash");
                c.Type("#TxtCash_Amount", "400");
                c.ClickAndWait("#BtnSave");
                c.Open("/Bill/FrmFirstScreen.aspx");
                c.ClickAndWait("#BtnReport");
                c.Click("#BtnAllparty");
                rtf = c.Downloaded("clt.rtf");
                Assert.True(System.Text.RegularExpressions.Regex.IsMatch(rtf, @"Opening Balance\\cell [^}]*\\qr 600\\cell[\s\S]*Opening Balance\\cell [^}]*\\qr 2000\\cell") && !rtf.Contains("ZV/"), rtf);
                c.ClickAndWait("#btnGrpSummary");
                Assert.Matches(@"GZ1\\cell [^}]*Zaveri clients\\cell [^}]*2600\\cell", c.Downloaded("clt.rtf"));
                foreach (string party in new[] { "Z101 1000 600", "Z102 2000 2000" })
                {
                    string[] due = party.Split(' ');
                    var windows = c.Driver.WindowHandles;
                    c.Click("#RadioButtonCMPAc_1");
                    c.ClickAndWait("#btnPartyAc");
                    c.PickParty(due[0]);
                    c.SwitchToNewWindow(windows);
                    c.WaitForPage("/Bill/frmDateRange.aspx");
                    c.Click("#btnok");
                    c.Driver.SwitchTo().Window(windows[0]);
                    Assert.Matches(@"Opening Balance\\cell [^}]*" + due[1] + @"(\.00)?\\cell[\s\S]*Grand Total +" + due[2] + @"\.00 Dr", c.Downloaded("clt.rtf"));
                }
                foreach (string companies in new[] { "1", "0" })  // the party's outstanding, this company's and all companies' (ZB/1 dated before the period)
                {
                    var windows = c.Driver.WindowHandles;
                    c.Click("#RadioButtonCMPout_" + companies);
                    c.ClickAndWait("#btnParty");
                    c.PickParty("Z101");
                    c.SwitchToNewWindow(windows);
                    c.WaitForPage("/Bill/frmDateRange.aspx");
                    c.Click("#btnok");
                    c.Driver.SwitchTo().Window(windows[0]);
                    rtf = c.Downloaded("clt.rtf");
                    Assert.True(System.Text.RegularExpressions.Regex.IsMatch(rtf, @"Opening Balance[^}]*\\qr 1000\\cell[\s\S]*Less advance amount[^}]*\\qr 400\\cell[\s\S]*Total[^}]*\\qr 600\\cell"), rtf);
                }
                // An SMS's fees due (frmSMSmsgconvBill) is the party's opening balance with its bill due at the other company.
                c.Open("/Bill/frmSMSmsgconvBill.aspx?codeno=Z101&sname=Zafar+Stores&RID=1&msg=" + Uri.EscapeDataString("#fees Due# due"));
                Assert.Equal("1190 due", c.Find("body").Text);
                using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
                {
                    con.Open();
                    Assert.Equal(0, new SqlCommand("SELECT COUNT(*) FROM tbl_bill_Master WHERE Archive = 1 AND Company_Id = " + other, con).ExecuteScalar());
                }
                Exec("UPDATE tbl_bill_CompanyMaster SET Accounting_Year = '" + (year - 1) + "-" + year + "' WHERE company_id = " + company);
                c.Open("/Bill/FrmFirstScreen.aspx");
                Assert.Contains("while Archive in Accounting Year " + year + "-" + (year + 1), c.Find("#spnArchive").Text);
                Assert.False(c.Find("#BtnBill").Enabled);
                c.Open("/Bill/Default.aspx");
                c.ClickAndWait("#BtnExit");
                Assert.Equal("/CalriMexV2/switchboard.aspx", c.PagePath);
            }
        }

        // A company's year before its archive year opens its first screen in archive mode: its buttons that make or
        // delete bills, notes and receipts are closed, the reimbursement bill, credit and debit note, cheque dishonour and bill
        // delete among them.
        [Fact]
        public void AnArchivedYearsFirstScreenClosesEveryButtonThatChangesItsData()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Arora & Co", "AR/", "2024-2025");
            Exec("UPDATE tbl_bill_CompanyMaster SET ArchiveYear = 2025 WHERE company_id = " + company);
            string page = BillSteps.OpenCompany(app, browser, company);
            foreach (string button in new[] { "BtnBill", "BtnBillReim", "BtnCreditNote", "BtnDebitNote", "BtnCheqDis", "BtnDeleteBills" })
                Assert.Matches("name=\"" + button + "\"[^>]*disabled=\"disabled\"", page);
        }

        // Billing's first page's lists in Chromium: a company unticked in the companies of the all-company reports is
        // left out of the report page's outstanding bills of all companies; one ticked in Delete companies is no longer listed
        // on the first page, and stays ticked in its list. The bills are made with SQL (the bill page has its tests).
        [Fact]
        public void CompaniesAreLeftOutOfTheAllCompanyReportsAndMarkedDeleted()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('Z001', 'Zaidi Tools'), ('Z002', 'Zakir Fabrics')");
            var browser = BillSteps.IntoBilling(app);
            foreach (string[] f in new[] { new[] { "Zutshi & Co", "ZU/", "Z001" }, new[] { "Zora & Co", "ZR/", "Z002" } })
            {
                int company = BillSteps.MakeCompany(app, browser, f[0], f[1], "2024-2025");
                Exec("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (" + company + ", '" +
                    f[2] + "', '" + f[1] + "1', '2024-06-01', '2024-2025', 1180, 1180)");
            }
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Billing");
                string tick = "//tr[td[normalize-space()='Zora & Co']]//input[@type='checkbox']";
                c.ClickAndWait("#Button1");
                Assert.True(c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[td[normalize-space()='Zutshi & Co']]//input[@type='checkbox']")).Selected);
                c.Driver.FindElement(OpenQA.Selenium.By.XPath(tick)).Click();
                c.ClickAndWait("#BtnExit");
                c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[td[normalize-space()='Zutshi & Co']]")).Click();
                c.ClickAndWait("#BtnOk");
                c.ClickAndWait("#BtnReport");
                c.Click("#RadioButtonCMPout_0");
                c.Click("#BtnAllparty");
                string rtf = c.Downloaded("clt.rtf");
                Assert.True(rtf.Contains("ZU/1") && !rtf.Contains("ZR/1"), rtf);

                c.Open("/Bill/Default.aspx");
                c.ClickAndWait("#btndeletecompany");
                c.Driver.FindElement(OpenQA.Selenium.By.XPath(tick)).Click();
                c.ClickAndWait("#BtnExit");
                Assert.EndsWith("/Bill/Default.aspx", c.PagePath);
                Assert.Single(c.Driver.FindElements(OpenQA.Selenium.By.XPath("//tr[td[normalize-space()='Zutshi & Co']]")));
                Assert.Empty(c.Driver.FindElements(OpenQA.Selenium.By.XPath("//tr[td[normalize-space()='Zora & Co']]")));
                c.ClickAndWait("#btndeletecompany");
                Assert.True(c.Driver.FindElement(OpenQA.Selenium.By.XPath(tick)).Selected);
            }
        }

        // Bills numbered past 32767 are printed by their numbers' range (the first screen's Print bills (range),
        // ~/Bill/frmSelectBillNoRange.aspx). The bills are made with SQL (the bill page has its tests).
        [Fact]
        public void BillsNumberedPast32767ArePrintedByTheirRange()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Bhatia & Co", "B901", "Bose Electricals");
            Exec("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (" + company +
                ", 'B901', 'KT/40000', '2024-06-01', '2024-2025', 1180, 1180), (" + company + ", 'B901', 'KT/40001', '2024-06-02', '2024-2025', 590, 590)");
            BillSteps.OpenCompany(app, browser, company);
            var url = app.Host.Url("/Bill/frmSelectBillNoRange.aspx");
            BillSteps.Post(browser, url, BillSteps.Get(browser, url), "txtbfrom", "40000", "txtbto", "40000", "btnshowbill", "Preview");
            string rtf = BillSteps.Get(browser, app.Host.Url("/Bill/RTF.aspx"));
            Assert.Contains("KT/40000", rtf);
            Assert.DoesNotContain("KT/40001", rtf);
        }

        // Before GST (bills dated before 1 April 2018) the bill takes no prefix and its taxes are the service tax fields.
        [Fact]
        public void ABillBeforeGstTakesItsNumberWithoutThePrefix()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Desai Associates", "D001");
            string page = app.Host.Url("/Bill/AjaxBill.aspx").ToString();
            Get(browser, page + "?Action=1&Cid=" + company);
            browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            string id = Get(browser, page + Query("D001", "15-Jun-2017", 500, 0, 500), "{\"data\":[{\"particular\":\"Return filing\",\"servicecode\":\"\",\"ass_year\":\"2017\",\"amount\":\"500\",\"is_stax\":\"false\",\"is_regwork\":\"false\",\"BillTran_id\":\"\"}]}");
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal("1", new SqlCommand("SELECT Bill_No FROM tbl_bill_Master WHERE bill_id = " + int.Parse(id), con).ExecuteScalar());
            }
        }
        // A company whose bill format is one of the user's own (tbl_bill_Format, made on the formats page) prints its bills
        // through that template (clsPrint.Print_BillTmp), its fields filled.
        [Fact]
        public void ABillOfACompanyWithItsOwnFormatPrintsThroughIt()
        {
            int format;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var f = new SqlCommand("INSERT INTO tbl_bill_Format (DocName, bDocFile, formtype, IsDefault) VALUES ('Verma format', @b, 0, 0); SELECT SCOPE_IDENTITY()", con);
                f.Parameters.AddWithValue("@b", Encoding.ASCII.GetBytes("{\\rtf1\\ansi Own format: bill [BILLNO] of [DATE] to [NAME], total [GTOTAL]\\par}"));
                format = Convert.ToInt32(f.ExecuteScalar());
            }
            var browser = BillSteps.IntoBilling(app);
            int company = Seed(browser, "Verma & Sons", "V001", "Vyas Traders", "DDlbillformat", format.ToString());   // the company page's bill format list
            string page = app.Host.Url("/Bill/AjaxBill.aspx").ToString();
            Get(browser, page + "?Action=1&Cid=" + company);
            browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            string id = Get(browser, page + Query("V001", "20-Jun-2024", 2000, 180, 2360),
                "{\"data\":[{\"particular\":\"Tax audit\",\"servicecode\":\"998222\",\"ass_year\":\"2024\",\"amount\":\"2000\",\"is_stax\":\"true\",\"is_regwork\":\"false\",\"BillTran_id\":\"\"}]}");
            string rtf = Get(browser, page + "?Action=7&bill_id=" + int.Parse(id) + "&UtilInstal=1&noofcopyprint=1");
            Assert.StartsWith("{\\rtf1\\ansi Own format: bill KT/1 of ", rtf);
            Assert.Contains("2024 to Vyas Traders, total 2360.00", rtf);
        }

        // The bill page tells the endpoint the address it is reached by (Action 37 with its own location), which the signed
        // bills' download and upload take from ~/Bill/wloc.txt: kept from a browser signed in to billing, not from one whose
        // session is gone.
        [Fact]
        public void TheBillPagesAddressIsKeptOnlyFromABrowserSignedInToBilling()
        {
            string wloc = System.IO.Path.Combine(app.Host.Root, "Bill", "wloc.txt");
            string send = app.Host.Url("/Bill/AjaxBill.aspx?Action=37&wloc=" + Uri.EscapeDataString(app.Host.Url("/Bill/FrmBill.aspx?Cid=1").ToString())).ToString();
            Get(new Browser(), send);
            Assert.False(System.IO.File.Exists(wloc));
            Get(BillSteps.IntoBilling(app), send);
            Assert.Equal(app.Host.Url("/").ToString(), System.IO.File.ReadAllText(wloc));
        }
    }
}

namespace Tests.Part017
{
    // The mail body formats the billing mails combine (Bill_Ajex_SendMail: heading and left alignment; the group bill
    // mail: the end of a paragraph).
    public class BillMailFormatTests
    {
        [Fact]
        public void CombinedBlockFormatsWrapTheTextAndAParagraphEnds()
        {
            var mail = new CalriMex.CoMailer.MailStringBuilder();
            mail.AppendLine("Outstanding bills", CalriMex.CoMailer.MailFormat.Heading4 | CalriMex.CoMailer.MailFormat.Left);
            mail.AppendLine("", CalriMex.CoMailer.MailFormat.ParaEnd);
            mail.Append("Total", CalriMex.CoMailer.MailFormat.Bold);
            Assert.Equal("<div align=\"left\"><h4>Outstanding bills</h4></div><br /><p></p><br /><b>Total</b>", mail.ToString());
        }
    }
}
