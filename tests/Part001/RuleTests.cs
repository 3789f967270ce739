using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BankRecon;
using Xunit;

namespace Tests.Part001
{
    public class DateRuleTests
    {
        readonly Utils util = new Utils();

        [Fact]
        public void IsDateAcceptsOnlyTheListedFormats()
        {
            Assert.True(util.isDate("05/04/2019"));
            Assert.True(util.isDate("2019-04-05"));
            Assert.True(util.isDate("05-Apr-19"));
            Assert.True(util.isDate("05-Apr-2019"));
            Assert.False(util.isDate("2019/04/05"));
            Assert.False(util.isDate("32/01/2019"));
            Assert.False(util.isDate("Date"));
            Assert.False(util.isDate(""));
        }

        [Fact]
        public void TryParseToDateReadsDayFirstAndFallsBackToMonthFirst()
        {
            Assert.Equal(new DateTime(2019, 4, 5), util.TryParseToDate("05/04/2019"));
            Assert.Equal(new DateTime(2019, 4, 13), util.TryParseToDate("04/13/2019"));
            Assert.Null(util.TryParseToDate("13/13/2019"));
        }

        [Fact]
        public void FindDateCountsDateLikeRuns()
        {
            Assert.Single(util.findDate("01-Jan-2019").Cast<object>());
            Assert.Equal(2, util.findDate("01/02/2019-03/04/2019").Count);
            Assert.Empty(util.findDate("UPI/123").Cast<object>());
        }

        [Fact]
        public void StringToMonthNumTakesNamesInAnyCaseAndNumbers()
        {
            Assert.Equal(1, util.StringToMonthNum("Jan"));
            Assert.Equal(12, util.StringToMonthNum("DEC"));
            Assert.Equal(7, util.StringToMonthNum("7"));
            Assert.Throws<FormatException>(() => util.StringToMonthNum("July"));
        }

        [Fact]
        public void ToTypeGivesDefaultWhenTheValueDoesNotConvert()
        {
            Assert.Equal(12.5m, util.ToType<decimal>("12.5"));
            Assert.Equal(0, util.ToType<int>("abc"));
            Assert.Equal(0, util.ToType<int>(null));
        }

        [Fact]
        public void LinqResultToDataTableUnwrapsNullableColumns()
        {
            var rows = new[] { new { Id = (int?)1, Name = "a" }, new { Id = (int?)null, Name = "b" } };
            DataTable t = util.LINQResultToDataTable(rows);
            Assert.Equal(typeof(int), t.Columns["Id"].DataType);
            Assert.Equal(DBNull.Value, t.Rows[1]["Id"]);
            Assert.Empty(util.LINQResultToDataTable(rows.Take(0)).Columns.Cast<DataColumn>());
        }
    }

    public class ComparerTests
    {
        // The row comparers are internal to the library: they are taken by name, through their public interface.
        static IEqualityComparer<DataRow> Comparer(string name)
        {
            return (IEqualityComparer<DataRow>)Activator.CreateInstance(typeof(Utils).Assembly.GetType("BankRecon." + name));
        }

        static DataTable Ledger(string refDate, string debit)
        {
            string path = StatementFiles.Text(".json", @"{ ""ExportDtls"": { ""LedgerName"": ""L"" }, ""Voucher"": [
  { ""Date"": ""01/04/2019"", ""DrCr"": ""Dr"", ""Party"": ""Acme"", ""Vchtype"": ""Receipt"", ""Vchno"": ""12"", ""Debit"": """ + debit + @""",
    ""Credit"": """", ""SlNo"": ""V1"", ""TrnTyp"": ""NEFT"", ""InstNo"": ""N1"", ""InstDt"": """ + refDate + @""", ""Nrr"": ""x"", ""Guid"": ""g"" } ] }");
            var reader = new InputFileReader(FileType.Accounts) { SoftwareID = (int)Account.Tally };
            Dictionary<string, string> details;
            DataTable table;
            reader.Read(path, out details, out table);
            return table;
        }

        [Fact]
        public void AccountRowsCompareDatesAndAmountsByValue()
        {
            var stored = Ledger("2019-04-05", "1500.00").AsEnumerable();
            var comparer = Comparer("AccountRowComparer");

            Assert.Single(Ledger("05/04/2019", "1500").AsEnumerable().Intersect(stored, comparer));
            Assert.Empty(Ledger("", "1500").AsEnumerable().Intersect(stored, comparer));
            Assert.Empty(Ledger("2019-04-05", "1600").AsEnumerable().Intersect(stored, comparer));
        }

        [Fact]
        public void ImportedBankRowsMatchTheStoredOnes()
        {
            string path = StatementFiles.Excel(".xlsx",
                new object[] { "Date", "Narration", "Chq./Ref.No.", "Value Dt", "Withdrawal Amt.", "Deposit Amt.", "Closing Balance" },
                new object[] { "01/04/2019", "NEFT-ACME", "N1", "01/04/19", null, 1500.0, 1500.0 },
                new object[] { "02/04/2019", "CHQ PAID", "000123", "02/04/19", 200.0, null, 1300.0 });
            var reader = new InputFileReader(FileType.Bank) { SoftwareID = (int)Bank.HDFC_Bank_Ltd };
            Dictionary<string, string> details;
            DataTable imported;
            reader.Read(path, out details, out imported);

            // The stored table has the database's column name for the reference.
            var stored = new DataTable();
            stored.Columns.Add("TxnDate", typeof(DateTime));
            stored.Columns.Add("Description", typeof(string));
            stored.Columns.Add("RefNo_ChequeNo_Narration", typeof(string));
            stored.Columns.Add("Debit", typeof(decimal));
            stored.Columns.Add("Credit", typeof(decimal));
            stored.Rows.Add(new DateTime(2019, 4, 1), "NEFT-ACME", "N1", 0.00m, 1500.00m);
            stored.Rows.Add(new DateTime(2019, 4, 2), "CHQ PAID", "000124", 200m, 0m);

            var same = imported.AsEnumerable().Intersect(stored.AsEnumerable(), Comparer("BankRowComparer")).ToList();
            Assert.Equal("NEFT-ACME", same.Single()["Description"]);
        }

        [Fact]
        public void UpiAliasesAreOneIgnoringCaseAndSpaces()
        {
            var list = new List<ListOfFirmsWithUPIName>
            {
                new ListOfFirmsWithUPIName { PartyName = "Acme Traders", UPIName = "ACME" },
                new ListOfFirmsWithUPIName { PartyName = " ACME TRADERS ", UPIName = "acme" },
                new ListOfFirmsWithUPIName { PartyName = "Acme Traders", UPIName = "ACME LTD" },
            };
            Assert.Equal(2, list.Distinct(new FirmsWithUPINameComparer()).Count());
        }
    }
}
