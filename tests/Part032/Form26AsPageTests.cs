using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Tests.Part001;
using Xunit;

namespace Tests.Part032
{
    // The Form 26AS reconciliation screen's calls to ~/Form26ASRecon/form26Ajax.aspx, served by the web host with the
    // application's web root, its settings pointed at the SQL Server stand-in.
    [Collection("SqlServer")]
    public class Form26AsPageTests
    {
        readonly SqlServerFixture sql;

        public Form26AsPageTests(SqlServerFixture sql) { this.sql = sql; }

        // The TRACES text file of financial year 2019-20: XYZ LIMITED deducted twice (PART-A), a TCS entry (PART-B).
        const string Form26AS =
            "Form 26AS\n" +
            "File Creation Date^Permanent Account Number (PAN)^Current Status of PAN^Financial Year^Assessment Year^Name of Assessee\n" +
            "12-07-2020^ABCDE1234F^Active^2019-20^2020-21^ACME TRADERS\n" +
            "PART-I - Details of Tax Deducted at Source\n" +
            "Sr. No.^Name of Deductor^TAN of Deductor^^^^^Total Amount Paid / Credited^Total Tax Deducted^Total TDS Deposited\n" +
            "1^XYZ LIMITED^MUMX12345A^^^^^150000.00^11000.00^11000.00\n" +
            "^Sr. No.^Section^Transaction Date^Status of Booking^Date of Booking^Remarks^Amount Paid / Credited^Tax Deducted^TDS Deposited\n" +
            "^1^194J^31-Mar-2020^F^15-May-2020^-^100000.00^10000.00^10000.00\n" +
            "^2^194C^31-Dec-2019^U^-^-^50,000.00^1000.00^1000.00\n" +
            "PART-VI-Details of Tax Collected at Source\n" +
            "Sr. No.^Name of Collector^TAN of Collector^^^^^Total Amount Paid/ Debited^Total Tax Collected^Total TCS Deposited\n" +
            "1^CAR DEALER PVT LTD^DELC22222C^^^^^1000000.00^10000.00^10000.00\n" +
            "^1^206C^15-Jun-2019^F^20-Jul-2019^-^1000000.00^10000.00^10000.00\n";

        /// <summary>A POST whose error page comes back as the failure's message.</summary>
        static string Post(Browser browser, Uri url, string body, string boundary = null)
        {
            browser.Headers["Content-Type"] = boundary == null ? "text/plain" : "multipart/form-data; boundary=" + boundary;
            try { return boundary == null ? browser.UploadString(url, body) : Encoding.UTF8.GetString(browser.UploadData(url, "POST", BankReconPageTests.Multipart(boundary, body.Split('|')))); }
            catch (System.Net.WebException e) when (e.Response != null)
            {
                throw new InvalidOperationException(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e);
            }
        }

        [Fact]
        public void BooksFromAnExcelLedgerAndForm26AsAreImportedMappedReconciledAndRemapped()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('F26P', 'Acme Traders')", con).ExecuteNonQuery();
            }
            // The books: the TDS ledger exported to Excel; the user maps its columns (step 1 lists the sheets, 2 the
            // header row's columns, 3 takes the mapping and writes Accounts.json).
            string ledger = StatementFiles.Excel(".xlsx",
                new object[] { "TDS Receivable ledger" },
                new object[] { "Date", "Party", "TAN", "Amount", "Voucher" },
                new object[] { "31/03/2020", "Xyz Limited", "MUMX12345A", "10000", "J-7" },
                new object[] { "31/12/2019", "Xyz Limited", "MUMX12345A", "900", "J-3" });
            string form26 = StatementFiles.Text(".txt", Form26AS);
            string root = BankReconPageTests.WebRoot(sql);

            using (var host = new BankReconPageTests.StandInHost(root))
            {
                Directory.Delete(root, true);
                var browser = new Browser();
                JObject start = JObject.Parse(Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=STARTUP"), "{ \"codeNo\": \"F26P\" }"));
                Assert.Equal("ACME TRADERS", (string)start["party"]);

                string boundary = "b" + Guid.NewGuid().ToString("N");
                JObject sheets = JObject.Parse(Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=EXCELMAPPING&step=1&finYear=2019"), "fBooks|" + ledger, boundary));
                Assert.Equal("Statement", (string)sheets["sheets"].Single()["0"]);
                JObject columns = JObject.Parse(Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=EXCELMAPPING&step=2&finYear=2019"),
                    "{ \"file\": \"" + sheets["file"] + "\", \"header_row\": 2, \"data_sheet\": \"Statement\" }"));
                Assert.Equal("Amount^3", (string)columns["columns"][3]["3"]);
                JObject mapped = JObject.Parse(Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=EXCELMAPPING&step=3&finYear=2019"),
                    "{ \"file\": \"Accounts.xlsx\", \"header_row\": 2, \"data_sheet\": \"Statement\", \"columns\": [" +
                    "{ \"field\": \"date\", \"column\": \"Date\", \"index\": \"0\" }, { \"field\": \"name\", \"column\": \"Party\", \"index\": \"1\" }," +
                    "{ \"field\": \"amount\", \"column\": \"Amount\", \"index\": \"3\" }, { \"field\": \"id\", \"column\": \"Voucher\", \"index\": \"4\" } ] }"));
                Assert.Equal("success", (string)mapped["status"]);

                // Form 26AS uploaded, the books taken from the mapped Excel (modeAcnt X): both go through the tempdb tables.
                JObject processed = JObject.Parse(Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=PROCESS&finYear=2019&modeSelvotec=S&modeAcnt=X"), "f26As|" + form26, boundary));
                Assert.Equal("success", (string)processed["status"]);

                JObject summary = JObject.Parse(Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=RECON"), "{ \"ledger\": \"Ledger Name\", \"year\": 2019 }"));
                JObject xyz = (JObject)summary["parties"].Single(p => (string)p["name"] == "XYZ LIMITED");
                Assert.Equal(2, (int)xyz["f26count"]);
                Assert.Equal(10900m, (decimal)xyz["acnttotal"]);
                // The 10,000 on 31-Mar-2020 matches; the 1,000 of Form 26AS and the books' 900 stay differences.
                Assert.Equal(2, (int)xyz["diffcount"]);
                Assert.Equal(1900m, (decimal)xyz["difftotal"]);

                using (var con = new SqlConnection(sql.ConnectionString("CompuData")))
                {
                    con.Open();
                    Assert.Equal(3L, Convert.ToInt64(new SqlCommand("SELECT COUNT(*) FROM tbl_indus_F26AsRecon_TdsTcsData WHERE Codeno = 'F26P'", con).ExecuteScalar()));
                    Assert.Equal("XYZ LIMITED", new SqlCommand("SELECT form26AsName FROM tbl_indus_F26AsRecon_masterList WHERE Codeno = 'F26P' AND accountsName = 'Xyz Limited'", con).ExecuteScalar());
                    Assert.Equal(new DateTime(2020, 3, 31), new SqlCommand("SELECT Date FROM tbl_indus_F26AsRecon_AccountsData WHERE Codeno = 'F26P' AND MatchID IS NOT NULL", con).ExecuteScalar());
                }

                // The user maps the deductor to another party of the books: its matches are undone on both sides.
                JObject remapped = JObject.Parse(Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=MAPPING"),
                    "[ { \"f26ASname\": \"XYZ LIMITED\", \"f26AStan\": \"MUMX12345A\", \"fAcntname\": \"Xyz Ltd (old)\" } ]"));
                Assert.Equal("success", (string)remapped["status"]);
                JObject mapping = JObject.Parse(browser.DownloadString(host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=MAPPING")));
                Assert.Equal("Xyz Ltd (old)", (string)mapping["data"]["tableList"].Single()["accountsName"]);
                using (var con = new SqlConnection(sql.ConnectionString("CompuData")))
                {
                    con.Open();
                    Assert.Equal(0L, Convert.ToInt64(new SqlCommand("SELECT COUNT(*) FROM tbl_indus_F26AsRecon_TdsTcsData WHERE Codeno = 'F26P' AND MatchID IS NOT NULL", con).ExecuteScalar()));
                    Assert.Equal(0L, Convert.ToInt64(new SqlCommand("SELECT COUNT(*) FROM tbl_indus_F26AsRecon_AccountsData WHERE Codeno = 'F26P' AND MatchID IS NOT NULL", con).ExecuteScalar()));
                }
            }
        }

        // A deductor that deducted under two TANs is mapped to a party of the books on both, then to another party.
        [Fact]
        public void DeductorWithTwoTansIsMappedAgain()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('F26Q', 'Bee Traders')", con).ExecuteNonQuery();
            }
            string root = BankReconPageTests.WebRoot(sql);
            using (var host = new BankReconPageTests.StandInHost(root))
            {
                Directory.Delete(root, true);
                var browser = new Browser();
                Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=STARTUP"), "{ \"codeNo\": \"F26Q\" }");
                string twoTans = "[ { \"f26ASname\": \"XYZ LIMITED\", \"f26AStan\": \"MUMX12345A\", \"fAcntname\": \"@\" }," +
                    " { \"f26ASname\": \"XYZ LIMITED\", \"f26AStan\": \"PNEX12345B\", \"fAcntname\": \"@\" } ]";
                Uri mapping = host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=MAPPING");
                Assert.Equal("success", (string)JObject.Parse(Post(browser, mapping, twoTans.Replace("@", "Xyz Ltd")))["status"]);
                Assert.Equal("success", (string)JObject.Parse(Post(browser, mapping, twoTans.Replace("@", "Xyz Limited")))["status"]);
            }
        }

        // A party of the books written in other letters than its mapping still has its entries in the summary.
        [Fact]
        public void BooksPartyInOtherLettersThanItsMappingIsSummed()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('F26R', 'Cee Traders')", con).ExecuteNonQuery();
            }
            using (var con = new SqlConnection(sql.ConnectionString("CompuData")))
            {
                con.Open();
                new SqlCommand("INSERT INTO tbl_indus_F26AsRecon_TdsTcsData (Codeno, Finyear, Name, Tan, Date, TdsTcs) VALUES ('F26R', 2019, 'ABC LTD', 'MUMA11111A', '2019-06-30', 500);" +
                    "INSERT INTO tbl_indus_F26AsRecon_AccountsData (Codeno, Date, Name, TaxLedgerAmount) VALUES ('F26R', '2019-06-30', 'abc ltd', 700);" +
                    "INSERT INTO tbl_indus_F26AsRecon_masterList (Codeno, form26AsName, form26AsTan, accountsName) VALUES ('F26R', 'ABC LTD', 'MUMA11111A', 'Abc Ltd')", con).ExecuteNonQuery();
            }
            string root = BankReconPageTests.WebRoot(sql);
            using (var host = new BankReconPageTests.StandInHost(root))
            {
                Directory.Delete(root, true);
                var browser = new Browser();
                Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=STARTUP"), "{ \"codeNo\": \"F26R\" }");
                JObject summary = JObject.Parse(Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=RECON"), "{ \"ledger\": \"Ledger Name\", \"year\": 2019 }"));
                JObject abc = (JObject)summary["parties"].Single();
                Assert.Equal(700m, (decimal)abc["acnttotal"]);
                Assert.Equal(1200m, (decimal)abc["difftotal"]);
            }
        }

        // A deductor's three equal deductions against one entry of the books: one pairs, two stay differences.
        [Fact]
        public void EqualDeductionsPairOnceWithTheBooks()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('F26S', 'Dee Traders')", con).ExecuteNonQuery();
            }
            using (var con = new SqlConnection(sql.ConnectionString("CompuData")))
            {
                con.Open();
                new SqlCommand("INSERT INTO tbl_indus_F26AsRecon_TdsTcsData (Codeno, Finyear, Name, Tan, Date, TdsTcs) VALUES ('F26S', 2019, 'XYZ LIMITED', 'MUMX12345A', '2019-05-10', 1000)," +
                    " ('F26S', 2019, 'XYZ LIMITED', 'MUMX12345A', '2019-08-10', 1000), ('F26S', 2019, 'XYZ LIMITED', 'MUMX12345A', '2019-11-10', 1000);" +
                    "INSERT INTO tbl_indus_F26AsRecon_AccountsData (Codeno, Date, Name, TaxLedgerAmount) VALUES ('F26S', '2019-06-15', 'Xyz Limited', 1000);" +
                    "INSERT INTO tbl_indus_F26AsRecon_masterList (Codeno, form26AsName, form26AsTan, accountsName) VALUES ('F26S', 'XYZ LIMITED', 'MUMX12345A', 'Xyz Limited')", con).ExecuteNonQuery();
            }
            string root = BankReconPageTests.WebRoot(sql);
            using (var host = new BankReconPageTests.StandInHost(root))
            {
                Directory.Delete(root, true);
                var browser = new Browser();
                Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=STARTUP"), "{ \"codeNo\": \"F26S\" }");
                JObject summary = JObject.Parse(Post(browser, host.Url("/Form26ASRecon/form26Ajax.aspx?dispatch=RECON"), "{ \"ledger\": \"Ledger Name\", \"year\": 2019 }"));
                JObject xyz = (JObject)summary["parties"].Single();
                Assert.Equal(2, (int)xyz["diffcount"]);
                Assert.Equal(2000m, (decimal)xyz["difftotal"]);
            }
        }
    }
}
