using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part017
{
    // The exports of the billing pages through the web host, signed in: the period chosen on the date range page
    // (web/Bill/frmDateRange.aspx), the Tally XML of bills, receipts and notes (its report 51) and the GSTR-1 workbook
    // (web/Bill/excelFile.aspx, salsheet 110, filled into the template web/Bill/formats/GSTR_Exp.xls).
    public class BillExportTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public BillExportTests(WebAppFixture app) { this.app = app; }

        void Exec(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        int Company(Browser browser, string name, string party, string partyName)
        {
            int company = BillSteps.MakeCompany(app, browser, name, "TX/", "2024-2025");
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('" + party + "', '" + partyName + "')");
            Exec("INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, city, state) VALUES ('" + party + "', 1, 2, 'Pune', 'Maharashtra')");
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new SqlCommand("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, GstinNo, place_ofsupply, Total_Amount, CGST_Rate, SGST_Rate, IGST_Rate, CGST_Amount, SGST_Amount, IGST_Amount, Grand_Total) " +
                    "VALUES (@c, @p, 'TX/1', '2024-06-15', '2024', '27AABCS1429B1ZB', 'Maharashtra', 2000, '9', '9', '0', '180', '180', '0', 2360); SELECT SCOPE_IDENTITY()", con);
                cmd.Parameters.AddWithValue("@c", company);
                cmd.Parameters.AddWithValue("@p", party);
                int bill = Convert.ToInt32(cmd.ExecuteScalar());
                Exec("INSERT INTO tbl_bill_Tran (bill_id, Particular, servicecode, Ass_Year, Amount, is_stax) VALUES (" + bill + ", 'Statutory audit', '998221', '2024', 2000, 1)");
                Exec("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Cheque_No, Cheque_Date, Cheque_Amount, Cash_Amount, Total_Amount, Grand_Total, Ass_Year) " +
                    "VALUES (" + company + ", '" + party + "', 'R/1', '2024-07-01', '778899', '2024-07-01', 2360, 0, 2360, 2360, '2024')");
                Exec("INSERT INTO tbl_bill_DCMaster (Company_Id, Bill_Id, notetype, CodeNo, dc_No, dc_date, Ass_Year, GstinNo, place_ofsupply, Total_Amount, CGST_Rate, SGST_Rate, IGST_Rate, CGST_Amount, SGST_Amount, IGST_Amount, Grand_Total, Name_Id, CostCenterID, reason_id) " +
                    "VALUES (" + company + ", " + bill + ", 0, '" + party + "', 'CN/1', '2024-07-20', '2024', '27AABCS1429B1ZB', 'Maharashtra', 500, '9', '9', '0', '45', '45', '0', 590, 0, 0, 3)");
                Exec("INSERT INTO tbl_bill_DCTran (dc_Id, Particular, servicecode, Ass_Year, Amount, is_stax) SELECT MAX(dc_Id), 'Fee reduced', '998221', '2024', 500, 1 FROM tbl_bill_DCMaster");
                return company;
            }
        }

        static string Get(Browser browser, string url)
        {
            try { return browser.DownloadString(url); }
            catch (WebException e) when (e.Response != null)
            { throw new Exception(url + ": " + new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        // Chooses the company (the bill form's endpoint) and the period on the date range page of report rid, as the
        // billing pages run when the tax module opens them (038 RibbonLayout "TaxBill" sets Software to CompuTax, and the
        // date range page then takes the company's year). That ribbon is not on the start path yet: a page of the
        // test's own sets the value.
        string Period(Browser browser, int company, string rid)
        {
            File.WriteAllText(Path.Combine(app.Host.Root, "Bill", "TestRights.aspx"), "<%@ Page Language=\"C#\" %><% Session[\"Software\"] = \"CompuTax\"; %>");
            Get(browser, app.Host.Url("/Bill/TestRights.aspx").ToString());
            Get(browser, app.Host.Url("/Bill/AjaxBill.aspx?Action=1&Cid=" + company).ToString());
            string url = app.Host.Url("/Bill/frmDateRange.aspx?RID=" + rid).ToString();
            string form = Get(browser, url);
            var post = new NameValueCollection { { "TxtDateFrom", "01/04/2024" }, { "txtDateTo", "31/03/2025" }, { "RadioSelect", "0" }, { "btnok", "OK" } };
            foreach (string hidden in new[] { "__VIEWSTATE", "__EVENTVALIDATION", "__VIEWSTATEGENERATOR" })
            {
                Match m = Regex.Match(form, "id=\"" + hidden + "\" value=\"([^\"]*)\"");
                if (m.Success) post[hidden] = WebUtility.HtmlDecode(m.Groups[1].Value);
            }
            return Encoding.UTF8.GetString(browser.UploadValues(url, post));
        }

        [Fact]
        public void TheTallyXmlHoldsTheBillsReceiptsAndNotesOfThePeriod()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Company(browser, "Tandon & Co", "T201", "Thakur Papers");
            string page = Period(browser, company, "51");
            Match m = Regex.Match(page, "file has been created at path ([^']*)'");
            Assert.True(m.Success, page + app.Host.Log);
            string dir = Path.GetDirectoryName(m.Groups[1].Value.Replace("\\\\", "\\").Replace("//", "/"));
            string sales = File.ReadAllText(Path.Combine(dir, "daybook.xml"));
            Assert.Contains("<SVCURRENTCOMPANY>Tandon &amp; Co</SVCURRENTCOMPANY>", sales);
            Assert.Contains("VCHTYPE=\"Sales\"", sales);
            Assert.Contains("<VOUCHERNUMBER>TX/1</VOUCHERNUMBER>", sales);
            Assert.Contains("Thakur Papers", sales);
            Assert.Contains("Statutory audit", sales);
            string receipt = File.ReadAllText(Path.Combine(dir, "Receipt.xml"));
            Assert.Contains("<VOUCHERNUMBER>R/1</VOUCHERNUMBER>", receipt);
            Assert.Contains("<LEDGERNAME>BANK</LEDGERNAME>", receipt);   // paid by cheque
            Assert.Contains("CN/1", File.ReadAllText(Path.Combine(dir, "CN.xml")));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();   // each exported bill keeps the Tally id it was given, for the next export
                Assert.NotEqual("", Convert.ToString(new SqlCommand("SELECT Guid FROM tbl_bill_Master WHERE Company_Id = " + company, con).ExecuteScalar()));
            }
        }

        // A credit note whose grand total is rounded (500 + 45 + 45 to 591): its round-off is credited as its taxes are, so the
        // voucher balances (party 591 = lines 500 + taxes 90 + round-off 1).
        [Fact]
        public void ACreditNotesRoundOffBalancesItsTallyVoucher()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Company(browser, "Raina & Co", "R401", "Rawat Mills");
            Exec("INSERT INTO tbl_bill_DCMaster (Company_Id, Bill_Id, notetype, CodeNo, dc_No, dc_date, Ass_Year, GstinNo, place_ofsupply, Total_Amount, CGST_Rate, SGST_Rate, IGST_Rate, CGST_Amount, SGST_Amount, IGST_Amount, Grand_Total, Name_Id, CostCenterID, reason_id) " +
                "SELECT Company_Id, Bill_Id, 0, CodeNo, 'CN/2', '2024-07-25', Ass_Year, GstinNo, place_ofsupply, 500, '9', '9', '0', '45', '45', '0', 591, 0, 0, 3 FROM tbl_bill_DCMaster WHERE Company_Id = " + company);
            Exec("INSERT INTO tbl_bill_DCTran (dc_Id, Particular, servicecode, Ass_Year, Amount, is_stax) SELECT MAX(dc_Id), 'Fee reduced', '998221', '2024', 500, 1 FROM tbl_bill_DCMaster");
            string page = Period(browser, company, "51");
            Match m = Regex.Match(page, "file has been created at path ([^']*)'");
            Assert.True(m.Success, page + app.Host.Log);
            string cn = File.ReadAllText(Path.Combine(Path.GetDirectoryName(m.Groups[1].Value.Replace("\\\\", "\\").Replace("//", "/")), "CN.xml"));
            Assert.Contains("<LEDGERNAME>Round Off A/c.</LEDGERNAME>\r<AMOUNT>-1.00</AMOUNT>", cn);
        }

        [Fact]
        public void TheGstr1WorkbookListsTheBillLinesAndTheNotes()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Company(browser, "Gupta Sharma & Co", "G301", "Garg Logistics");
            Period(browser, company, "110");
            byte[] xls = Convert.FromBase64String(Get(browser, app.Host.Url("/Bill/excelFile.aspx?salsheet=110").ToString()));
            DataSet book = new ImportExportLibrary.ExcelLib().FillExcelInDs(new MemoryStream(xls));
            DataTable sales = book.Tables["Outward Supply"];
            Assert.Equal("Name of the recipient", sales.Rows[3][0].ToString());      // the template's headings stay
            Assert.Equal("Garg Logistics", sales.Rows[4][0].ToString());
            Assert.Equal("27AABCS1429B1ZB", sales.Rows[4][1].ToString());
            Assert.Equal("MAHARASHTRA", sales.Rows[4][2].ToString().ToUpperInvariant());
            Assert.Equal("TX/1", sales.Rows[4][4].ToString());
            Assert.Equal("998221", sales.Rows[4][7].ToString());
            Assert.Equal("180.00", sales.Rows[4][15].ToString());                  // CGST of the line: 2000 at 9%
            DataTable notes = book.Tables["CRDRNOTE"];
            Assert.Equal("CN/1", notes.Rows[4][5].ToString());
            Assert.Equal("03-Deficiency in services", notes.Rows[4][7].ToString());
            Assert.Equal("TX/1", notes.Rows[4][12].ToString());
        }

        // An unregistered party's bill within the state above 250000 stands on the B2C (other) sheet (salsheet 109): only
        // inter-state ones above that go to B2C large.
        [Fact]
        public void AnIntraStateBillAboveTheB2cLimitStandsOnTheB2cOtherSheet()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = Company(browser, "Bhatia & Co", "B401", "Bose Interiors");
            Exec("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, GstinNo, place_ofsupply, Total_Amount, CGST_Rate, SGST_Rate, IGST_Rate, CGST_Amount, SGST_Amount, IGST_Amount, Grand_Total) " +
                "VALUES (" + company + ", 'B401', 'TX/2', '2024-06-20', '2024', '', 'Maharashtra', 300000, '9', '9', '0', '27000', '27000', '0', 354000)");
            Period(browser, company, "109");
            byte[] xls = Convert.FromBase64String(Get(browser, app.Host.Url("/Bill/excelFile.aspx?salsheet=109").ToString()));
            DataTable sheet = new ImportExportLibrary.ExcelLib().FillExcelInDs(new MemoryStream(xls)).Tables["B2C(OTHER)"];
            Assert.Contains(sheet.Rows.Cast<DataRow>(), r => r.ItemArray.Any(v => v.ToString() == "TX/2"));
        }
    }
}
