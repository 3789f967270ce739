using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using BankRecon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Part001
{
    // The reconciliation job as 032's process page runs it: a bank statement and a ledger read, then matched and stored
    // through the SQL Server stand-in. The library runs inside ASP.NET (the party comes from the session), so the job
    // runs in an application domain whose web.config points at the stand-in.
    [Collection("SqlServer")]
    public class ReconciliationJobTests
    {
        readonly SqlServerFixture sql;

        public ReconciliationJobTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void ProcessMatchesStatementRowsWithLedgerRowsAndStoresThePairs()
        {
            string bank = StatementFiles.Excel(".xlsx",
                new object[] { "Date", "Narration", "Chq./Ref.No.", "Value Dt", "Withdrawal Amt.", "Deposit Amt.", "Closing Balance" },
                new object[] { "01/04/2019", "UPI-ACME TRADERS-acme@okhdfc-HDFC-123456789012-PAY", "0000123456789012", "01/04/19", null, 1500.0, 11500.0 },
                new object[] { "03/04/2019", "CHQ PAID-MICR CTS-000123", "000123", "03/04/19", 2000.0, null, 9500.0 },
                new object[] { "05/04/2019", "NEFT-UNKNOWN PARTY", "N777", "05/04/19", null, 99.0, 9599.0 });
            string ledger = StatementFiles.Text(".json", @"{ ""ExportDtls"": { ""LedgerName"": ""HDFC Bank"" }, ""Voucher"": [
  { ""Date"": ""01/04/2019"", ""DrCr"": ""Dr"", ""Party"": ""Acme Traders"", ""Vchtype"": ""Receipt"", ""Vchno"": ""1"", ""Debit"": ""1500"", ""Credit"": """", ""SlNo"": ""V1"", ""TrnTyp"": ""UPI"", ""InstNo"": """", ""InstDt"": """", ""Nrr"": ""UPI 123456789012"", ""Guid"": ""g1"" },
  { ""Date"": ""03/04/2019"", ""DrCr"": ""Cr"", ""Party"": ""Zed Supplies"", ""Vchtype"": ""Payment"", ""Vchno"": ""2"", ""Debit"": """", ""Credit"": ""2000"", ""SlNo"": ""V2"", ""TrnTyp"": ""Cheque"", ""InstNo"": ""000123"", ""InstDt"": ""03/04/2019"", ""Nrr"": ""cheque"", ""Guid"": ""g2"" } ] }");

            string[] result = Runner().Run("R001", bank, ledger);

            Assert.Equal("ok", result[0]);
            var banks = JArray.Parse(result[1]);
            var books = JArray.Parse(result[2]);
            Assert.Equal(3, banks.Count);
            // Each matched statement row shares its MatchedId with one ledger row; the unknown NEFT stays unmatched.
            string upi = (string)banks[0]["MatchedId"], cheque = (string)banks[1]["MatchedId"];
            Assert.False(string.IsNullOrEmpty(upi));
            Assert.False(string.IsNullOrEmpty(cheque));
            Assert.Equal(upi, (string)books.Single(b => (string)b["VchUniqueId"] == "V1")["MatchedId"]);
            Assert.Equal(cheque, (string)books.Single(b => (string)b["VchUniqueId"] == "V2")["MatchedId"]);
            Assert.True(string.IsNullOrEmpty((string)banks[2]["MatchedId"]));
            // The UPI payer is learned as an alias of the ledger party.
            Assert.Contains("Acme Traders|ACME TRADERS", result[3]);

            // The pairs are stored for the party.
            using (var con = new SqlConnection(sql.ConnectionString("CompuData")))
            {
                con.Open();
                var cmd = new SqlCommand("SELECT COUNT(*) FROM tbl_altalor_BankRecon_AccountStatement WHERE Codeno = 'R001' AND MatchedId IS NOT NULL", con);
                Assert.Equal(2, Convert.ToInt32(cmd.ExecuteScalar()));
                cmd = new SqlCommand("SELECT MatchedId FROM tbl_altalor_BankRecon_BankStatement WHERE Codeno = 'R001' AND RefNo_ChequeNo_Narration = '000123'", con);
                Assert.Equal(cheque, cmd.ExecuteScalar());
            }
        }
        // Two NEFT receipts of the same amount on the same day: the amount and date tell them apart from neither
        // side, the payer's name does (the ledger party's first word against the statement's, in any case).
        [Fact]
        public void NeftReceiptsArePairedByThePayersName()
        {
            string bank = StatementFiles.Excel(".xlsx",
                new object[] { "Date", "Narration", "Chq./Ref.No.", "Value Dt", "Withdrawal Amt.", "Deposit Amt.", "Closing Balance" },
                new object[] { "02/04/2019", "NEFT CR-HDFC0001234-ZED SUPPLIES-PAYMENT", "N12345", "02/04/19", null, 2500.0, 2500.0 },
                new object[] { "02/04/2019", "NEFT CR-ICIC0000456-ACME TRADERS-INV 7", "N67890", "02/04/19", null, 2500.0, 5000.0 });
            string ledger = StatementFiles.Text(".json", @"{ ""ExportDtls"": { ""LedgerName"": ""HDFC Bank"" }, ""Voucher"": [
  { ""Date"": ""02/04/2019"", ""DrCr"": ""Dr"", ""Party"": ""Acme Traders"", ""Vchtype"": ""Receipt"", ""Vchno"": ""1"", ""Debit"": ""2500"", ""Credit"": """", ""SlNo"": ""V1"", ""TrnTyp"": ""NEFT"", ""InstNo"": """", ""InstDt"": """", ""Nrr"": """", ""Guid"": ""g1"" },
  { ""Date"": ""02/04/2019"", ""DrCr"": ""Dr"", ""Party"": ""Zed Supplies"", ""Vchtype"": ""Receipt"", ""Vchno"": ""2"", ""Debit"": ""2500"", ""Credit"": """", ""SlNo"": ""V2"", ""TrnTyp"": ""NEFT"", ""InstNo"": """", ""InstDt"": """", ""Nrr"": """", ""Guid"": ""g2"" } ] }");

            string[] result = Runner().Run("R002", bank, ledger);

            Assert.Equal("ok", result[0]);
            var banks = JArray.Parse(result[1]);
            var books = JArray.Parse(result[2]);
            Assert.Equal("Name+Amount+TxnDate", (string)banks[0]["MatchedBy"]);
            Assert.Equal((string)banks[0]["MatchedId"], (string)books.Single(b => (string)b["VchUniqueId"] == "V2")["MatchedId"]);
            Assert.Equal((string)banks[1]["MatchedId"], (string)books.Single(b => (string)b["VchUniqueId"] == "V1")["MatchedId"]);
        }

        // Two transfers of the same amount on the same day to the office's other accounts: each contra voucher is
        // paired with the statement line that names its account.
        [Fact]
        public void ContraVouchersArePairedByTheAccountNumber()
        {
            string bank = StatementFiles.Excel(".xlsx",
                new object[] { "Date", "Narration", "Chq./Ref.No.", "Value Dt", "Withdrawal Amt.", "Deposit Amt.", "Closing Balance" },
                new object[] { "04/04/2019", "TRANSFER TO 98765432109", "T1", "04/04/19", 5000.0, null, 15000.0 },
                new object[] { "04/04/2019", "TRANSFER TO 12345678901", "T2", "04/04/19", 5000.0, null, 10000.0 });
            string ledger = StatementFiles.Text(".json", @"{ ""ExportDtls"": { ""LedgerName"": ""HDFC Bank"" }, ""Voucher"": [
  { ""Date"": ""04/04/2019"", ""DrCr"": ""Cr"", ""Party"": ""SBI A/c 12345678901"", ""Vchtype"": ""CONTRA"", ""Vchno"": ""1"", ""Debit"": """", ""Credit"": ""5000"", ""SlNo"": ""V1"", ""TrnTyp"": """", ""InstNo"": """", ""InstDt"": """", ""Nrr"": """", ""Guid"": ""g1"" },
  { ""Date"": ""04/04/2019"", ""DrCr"": ""Cr"", ""Party"": ""ICICI A/c 98765432109"", ""Vchtype"": ""CONTRA"", ""Vchno"": ""2"", ""Debit"": """", ""Credit"": ""5000"", ""SlNo"": ""V2"", ""TrnTyp"": """", ""InstNo"": """", ""InstDt"": """", ""Nrr"": """", ""Guid"": ""g2"" } ] }");

            string[] result = Runner().Run("R004", bank, ledger);

            Assert.Equal("ok", result[0]);
            var banks = JArray.Parse(result[1]);
            var books = JArray.Parse(result[2]);
            Assert.Equal("Acno+Amount+TxnDate", (string)banks[0]["MatchedBy"]);
            Assert.Equal((string)banks[0]["MatchedId"], (string)books.Single(b => (string)b["VchUniqueId"] == "V2")["MatchedId"]);
            Assert.Equal((string)banks[1]["MatchedId"], (string)books.Single(b => (string)b["VchUniqueId"] == "V1")["MatchedId"]);
        }

        // A statement imported again with one more of the same line (a third identical charge that day) stores
        // that line, beside the two already stored.
        [Fact]
        public void AStatementImportedAgainStoresTheNewCopyOfARepeatedLine()
        {
            object[] header = { "Date", "Narration", "Chq./Ref.No.", "Value Dt", "Withdrawal Amt.", "Deposit Amt.", "Closing Balance" };
            object[] charge = { "06/04/2019", "SMS CHARGES", "0000000000", "06/04/19", 15.0, null, 985.0 };
            string ledger = StatementFiles.Text(".json", @"{ ""ExportDtls"": { ""LedgerName"": ""HDFC Bank"" }, ""Voucher"": [
  { ""Date"": ""06/04/2019"", ""DrCr"": ""Cr"", ""Party"": ""Bank Charges"", ""Vchtype"": ""Payment"", ""Vchno"": ""1"", ""Debit"": """", ""Credit"": ""45"", ""SlNo"": ""V1"", ""TrnTyp"": """", ""InstNo"": """", ""InstDt"": """", ""Nrr"": """", ""Guid"": ""g1"" } ] }");
            var runner = Runner();

            Assert.Equal("ok", runner.Run("R003", StatementFiles.Excel(".xlsx", header, charge, charge), ledger)[0]);
            Assert.Equal("ok", runner.Run("R003", StatementFiles.Excel(".xlsx", header, charge, charge, charge), ledger)[0]);

            using (var con = new SqlConnection(sql.ConnectionString("CompuData")))
            {
                con.Open();
                var cmd = new SqlCommand("SELECT COUNT(*) FROM tbl_altalor_BankRecon_BankStatement WHERE Codeno = 'R003' AND Description = 'SMS CHARGES'", con);
                Assert.Equal(3, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        // The job's application domain, its web.config pointing at the stand-in.
        JobRunner Runner()
        {
            string root = Path.Combine(Path.GetTempPath(), "reconroot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            System.Diagnostics.Process.Start("ln", "-s \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\" \"" + Path.Combine(root, "bin") + "\"").WaitForExit();
            File.WriteAllText(Path.Combine(root, "web.config"), "<configuration><appSettings>" +
                "<add key=\"DBServer\" value=\"" + sql.Server + "\" /><add key=\"UID\" value=\"sa\" /><add key=\"BELVANEX\" value=\"CalriMex1\" />" +
                "<add key=\"IntegratedSecurity\" value=\"False\" /><add key=\"CODBName\" value=\"CalriMex\" /></appSettings></configuration>");
            return (JobRunner)ApplicationHost.CreateApplicationHost(typeof(JobRunner), "/", root);
        }
    }

    public class JobRunner : MarshalByRefObject
    {
        // Reads the files as 032's process page does and runs Reconciliation.Start: "ok" or the error, then the bank and
        // ledger rows as JSON and the learned aliases (party|UPI name).
        public string[] Run(string party, string bankFile, string ledgerFile)
        {
            try
            {
                HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", TextWriter.Null));
                SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("s", new SessionStateItemCollection(),
                    new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
                HttpContext.Current.Session["CodeNo"] = party;

                Dictionary<string, string> bankDetails, ledgerDetails;
                DataTable bank, ledger;
                new InputFileReader(FileType.Bank) { SoftwareID = (int)Bank.HDFC_Bank_Ltd }.Read(bankFile, out bankDetails, out bank);
                new InputFileReader(FileType.Accounts) { SoftwareID = (int)Account.Tally }.Read(ledgerFile, out ledgerDetails, out ledger);
                bank.Columns.AddRange(new[] { new DataColumn("Bankid", typeof(int)), new DataColumn("Accno", typeof(string)) });
                foreach (DataRow r in bank.Rows) { r["Bankid"] = (int)Bank.HDFC_Bank_Ltd; r["Accno"] = "5010"; }
                ledger.Columns.Add("AcntLedger", typeof(string));
                foreach (DataRow r in ledger.Rows) r["AcntLedger"] = ledgerDetails["acntLedger"];

                var recon = new Reconciliation(bank, ledger, Bank.HDFC_Bank_Ltd, Account.Tally, "5010", ledgerDetails["acntLedger"]);
                JArray banks, books;
                recon.Start("Process", out banks, out books);
                return new[] { "ok", banks.ToString(), books.ToString(), string.Join(";", recon.MasterList.Select(m => m.PartyName + "|" + m.UPIName)) };
            }
            catch (Exception e) { return new[] { e.ToString(), "[]", "[]", "" }; }
        }

        public override object InitializeLifetimeService() { return null; }
    }
}
