using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BankRecon;
using Xunit;

namespace Tests.Part001
{
    public class StatementReaderTests
    {
        static DataTable Read(FileType type, int softwareId, string path, out Dictionary<string, string> details)
        {
            var reader = new InputFileReader(type) { SoftwareID = softwareId };
            DataTable table;
            reader.Read(path, out details, out table);
            return table;
        }

        [Fact]
        public void XlsxHdfcStatementKeepsDatedRowsInReconciliationColumns()
        {
            string path = StatementFiles.Excel(".xlsx",
                new object[] { "HDFC BANK Ltd" },
                new object[] { "Date", "Narration", "Chq./Ref.No.", "Value Dt", "Withdrawal Amt.", "Deposit Amt.", "Closing Balance" },
                new object[] { "01/04/2019", "UPI-ACME TRADERS-acme@okhdfc-123456789012", "0000123456789012", "01/04/19", null, 1500.0, 11500.0 },
                new object[] { "03/04/2019", "CHQ PAID-000123", "000123", "03/04/19", 2000.0, null, 9500.0 },
                new object[] { "STATEMENT SUMMARY" });

            Dictionary<string, string> details;
            DataTable t = Read(FileType.Bank, (int)Bank.HDFC_Bank_Ltd, path, out details);

            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(new DateTime(2019, 4, 1), t.Rows[0].Field<DateTime>("TxnDate"));
            Assert.Equal("UPI-ACME TRADERS-acme@okhdfc-123456789012", t.Rows[0].Field<string>("Description"));
            Assert.Equal(0m, t.Rows[0].Field<decimal>("Debit"));
            Assert.Equal(1500m, t.Rows[0].Field<decimal>("Credit"));
            Assert.Equal("000123", t.Rows[1]["RefChequeNo"]);
            Assert.Equal(2000m, t.Rows[1].Field<decimal>("Debit"));
            Assert.Equal(new[] { 1, 2 }, t.AsEnumerable().Select(r => r.Field<int>("autoId")));
            Assert.Empty(details);
        }

        [Fact]
        public void XlsSbiStatementIsReadThroughExcelLib()
        {
            string path = StatementFiles.Excel(".xls",
                new object[] { "Txn Date", "Value Date", "Description", "Ref No./Cheque No.", "Branch Code", "Debit", "Credit", "Balance" },
                new object[] { "05/04/2019", "05/04/2019", "BY TRANSFER-NEFT-XYZ LTD", "N095190012", "00123", null, 2500.0, 2500.0 },
                new object[] { "Total", null, null, null, null, null, 2500.0, null });

            Dictionary<string, string> details;
            DataTable t = Read(FileType.Bank, (int)Bank.State_Bank_of_India, path, out details);

            DataRow r = t.Rows.Cast<DataRow>().Single();
            Assert.Equal(new DateTime(2019, 4, 5), r.Field<DateTime>("TxnDate"));
            Assert.Equal("BY TRANSFER-NEFT-XYZ LTD", r.Field<string>("Description"));
            Assert.Equal("N095190012", r["RefChequeNo"]);
            Assert.Equal(2500m, r.Field<decimal>("Credit"));
        }

        [Fact]
        public void IndusIndAmountGoesToDebitOrCreditByItsFlag()
        {
            string path = StatementFiles.Excel(".xlsx",
                new object[] { "Sr", "Date", "Particulars", "Chq No", "Amount", "Dr/Cr" },
                new object[] { "1", "01/04/2019", "NEFT-ACME", "N1", 700.0, "DR" },
                new object[] { "2", "02/04/2019", "UPI-XYZ", "U1", 300.0, "CR" });

            Dictionary<string, string> details;
            DataTable t = Read(FileType.Bank, (int)Bank.Induslnd_Bank_Ltd, path, out details);

            Assert.Equal(new object[] { 700.0, 0.0 }, new[] { t.Rows[0]["Debit"], t.Rows[0]["Credit"] });
            Assert.Equal(new object[] { 0.0, 300.0 }, new[] { t.Rows[1]["Debit"], t.Rows[1]["Credit"] });
            Assert.Equal(new DateTime(2019, 4, 2), t.Rows[1].Field<DateTime>("TxnDate"));
        }

        [Fact]
        public void TextStatementKeepsLinesStartingWithADate()
        {
            string path = StatementFiles.Text(".txt",
                "ACME BANK STATEMENT\n" +
                "Account 1234\n" +
                "01/04/2019 UPI-ACME 1500.00 11500.00\n" +
                "02/04/2019   NEFT-XYZ   200.00 11300.00\n" +
                "03/04/2019 CHQ-000123 2000.00 9300.00\n" +
                "  05/04/2019 indented line\n" +
                "Closing balance 9300.00\n");

            Dictionary<string, string> details;
            DataTable t = Read(FileType.Bank, (int)Bank.State_Bank_of_India, path, out details);

            Assert.Equal(new[] { "01/04/2019", "02/04/2019", "03/04/2019" }, t.AsEnumerable().Select(r => r.Field<string>(0)));
            Assert.Equal("NEFT-XYZ", t.Rows[1][1]);
            Assert.Equal("9300.00", t.Rows[2][3]);
        }

        [Fact]
        public void TallyJsonLedgerGivesVouchersAndLedgerName()
        {
            string path = StatementFiles.Text(".json", @"{
  ""ExportDtls"": { ""LedgerName"": ""HDFC Bank A/c"" },
  ""Voucher"": [
    { ""Date"": ""01/04/2019"", ""DrCr"": ""Dr"", ""Party"": ""Acme Traders"", ""Vchtype"": ""Receipt"", ""Vchno"": ""12"",
      ""Debit"": ""1,500.00"", ""Credit"": "" "", ""SlNo"": ""V1"", ""TrnTyp"": ""UPI"", ""InstNo"": ""123456789012"",
      ""InstDt"": ""01/04/2019"", ""Nrr"": ""received"", ""Guid"": ""g1"" }
  ]
}");
            Dictionary<string, string> details;
            DataTable t = Read(FileType.Accounts, (int)Account.Tally, path, out details);

            Assert.Equal("HDFC Bank A/c", details["acntLedger"]);
            DataRow r = t.Rows.Cast<DataRow>().Single();
            Assert.Equal(new DateTime(2019, 4, 1), r.Field<DateTime>("VchDate"));
            Assert.Equal("Acme Traders", r["VchName"]);
            Assert.Equal(1500m, r["Debit"]);
            Assert.Equal(0m, r["Credit"]);
            Assert.Equal("V1", r["VchUniqueId"]);
            Assert.Equal("123456789012", r["RefNo"]);
            Assert.Equal("", r["ChequeNo"]);
        }

        [Fact]
        public void TeamVLedgerJoinsNarrationLinesAndTakesRefNo()
        {
            string path = StatementFiles.Excel(".xlsx",
                new object[] { "Ledger Report" },
                new object[] { "Acme Pvt Ltd" },
                new object[] { "Date", "Type", "Debit", "Credit", "Balance" },
                new object[] { "HDFC Bank A/c" },
                new object[] { "01/04/2019", "Receipt", null, 1500.0, 1500.0 },
                new object[] { "Ref.No : 123456, UPI" },
                new object[] { "from Acme" },
                new object[] { "03/04/2019", "Payment", 2000.0, null, -500.0 },
                new object[] { "cheque 000123" },
                new object[] { "Closing Balance" });

            Dictionary<string, string> details;
            DataTable t = Read(FileType.Accounts, (int)Account.Team_v, path, out details);

            Assert.Equal("HDFC Bank A/c", details["acntLedger"]);
            Assert.Equal(2, t.Rows.Count);
            // The columns that Reconciliation reads and stores.
            foreach (string column in new[] { "VchDate", "DrCr", "VchName", "ChequeNo", "ChequeDate", "VchType", "VchNo", "VchUniqueId", "Debit", "Credit", "RefMode", "RefNo", "RefDate", "ExtraInfo" })
                Assert.True(t.Columns.Contains(column), column);
            DataRow receipt = t.Rows[0], payment = t.Rows[1];
            Assert.Equal("Receipt", receipt["VchType"]);
            Assert.Equal("Cr", receipt["DrCr"]);
            Assert.Equal("Ref.No : 123456, UPI" + Environment.NewLine + "from Acme", receipt["ExtraInfo"]);
            Assert.Equal("123456", receipt["RefNo"]);
            Assert.Equal("010419^0^1500^123456", receipt["VchUniqueId"]);
            Assert.Equal("Dr", payment["DrCr"]);
            Assert.Equal("cheque 000123", payment["ExtraInfo"]);
            Assert.Equal("030419^2000^0^cheque 000123", payment["VchUniqueId"]);
        }

        [Fact]
        public void MissingFileAndUnknownExtensionAreRefused()
        {
            var reader = new InputFileReader(FileType.Bank) { SoftwareID = (int)Bank.HDFC_Bank_Ltd };
            Dictionary<string, string> details;
            DataTable table;

            var missing = Assert.Throws<Exception>(() => reader.Read(StatementFiles.NewPath(".xlsx"), out details, out table));
            Assert.Contains("not found", missing.Message);

            var csv = Assert.Throws<Exception>(() => reader.Read(StatementFiles.Text(".csv", "01/04/2019,x"), out details, out table));
            Assert.Contains("\".csv\" not supported", csv.Message);
        }
    }
}
