using System;
using System.Diagnostics;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Web.Hosting;
using Xunit;

namespace Tests.Part005
{
    // Challan's own rules as the pages call them: a gross amount split by the rate setup (getBifurcatedAmount, which
    // reads Usp_Cr_RateSetup through the common database), and amounts in words. Run in an ASP.NET application domain
    // whose web.config points at the SQL Server stand-in, as the pages run them.
    [Collection("SqlServer")]
    public class ChallanRuleTests
    {
        readonly SqlServerFixture sql;
        readonly Runner runner;

        public ChallanRuleTests(SqlServerFixture sql)
        {
            this.sql = sql;
            string root = Path.Combine(Path.GetTempPath(), "challanroot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            Process.Start("ln", "-s \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\" \"" + Path.Combine(root, "bin") + "\"").WaitForExit();
            File.WriteAllText(Path.Combine(root, "web.config"), "<configuration><appSettings>" +
                "<add key=\"DBServer\" value=\"" + sql.Server + "\" /><add key=\"UID\" value=\"sa\" /><add key=\"BELVANEX\" value=\"CalriMex1\" />" +
                "<add key=\"IntegratedSecurity\" value=\"False\" /><add key=\"CODBName\" value=\"CalriMex\" />" +
                "<add key=\"DBProvider\" value=\"System.Data.SqlClient\" /></appSettings></configuration>");
            runner = (Runner)ApplicationHost.CreateApplicationHost(typeof(Runner), "/", root);
        }

        public class Runner : MarshalByRefObject
        {
            public double[] Bifurcate(int softwareId, double amount) { return new Challan().getBifurcatedAmount(softwareId, amount); }
            public string Words(decimal amount) { return new Challan().RupeeInWords(amount); }
            public override object InitializeLifetimeService() { return null; }
        }

        void Rate(int softwareId, string column, string value)
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                // As the rate setup page (FrmRateSetup's UPDATE) sends a changed cell.
                var cmd = new SqlCommand("Usp_Cr_RateSetup", con) { CommandType = System.Data.CommandType.StoredProcedure };
                cmd.Parameters.AddWithValue("@QType", 1);
                cmd.Parameters.AddWithValue("@ColName", column);
                cmd.Parameters.AddWithValue("@Value", value);
                cmd.Parameters.AddWithValue("@SwId", softwareId);
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void AGrossAmountIsSplitIntoTaxSurchargeAndCessesByTheRateSetup()
        {
            // Income tax: surcharge 10%, education cess 2% and higher education cess 1%, each inclusive.
            Assert.Equal(new double[] { 9974, 997, 219, 110, 11300 }, runner.Bifurcate(1, 11300));
        }

        [Fact]
        public void AChangedRateChangesTheSplitAndAZeroSurchargeLeavesTheRemainderAsTax()
        {
            Rate(4, "1", "0");
            Rate(4, "ECRate", "3");
            Rate(4, "3", "0");
            Assert.Equal(new double[] { 10000, 0, 300, 0, 10300 }, runner.Bifurcate(4, 10300));
        }

        [Fact]
        public void NothingIsSplitForNoAmountOrASoftwareWithoutRates()
        {
            Assert.Equal(new double[5], runner.Bifurcate(1, 0));
            Assert.Equal(new double[5], runner.Bifurcate(99, 5000));
        }

        static string Words(string words) { return Regex.Replace(words, @"\s+", " ").Trim(); }

        [Fact]
        public void AmountsInWordsFollowTheIndianGroupingAndDropThePaise()
        {
            Assert.Equal("ELEVEN THOUSAND THREE HUNDRED", Words(runner.Words(11300)));
            Assert.Equal("TWELVE LAKH THIRTY FOUR THOUSAND FIVE HUNDRED SIXTY SEVEN", Words(runner.Words(1234567.89m)));
            Assert.Equal("TWO CRORE FIFTY LAKH", Words(runner.Words(25000000)));
            Assert.Equal("ONE THOUSAND TWO HUNDRED THIRTY FOUR CRORE FIFTY SIX LAKH SEVENTY EIGHT THOUSAND NINE HUNDRED ONE", Words(runner.Words(12345678901)));
            // Past nine digits an empty lakh group is skipped too.
            Assert.Equal("ONE HUNDRED CRORE THREE THOUSAND FOUR HUNDRED FIFTY SIX", Words(runner.Words(1000003456)));
        }
    }
}
