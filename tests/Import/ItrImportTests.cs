using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace Tests.Import
{
    // An ITR e-filing file imported into a party's tax data (ImportTaxDataFromXml.ImportData, as 035's import page runs
    // it inside the web application): an AY 2012 XML through XmlToDataSet and an AY 2022 JSON, into the tax year's
    // database (SoftId 1) on the SQL Server stand-in.
    [Collection("SqlServer")]
    public class ItrImportTests
    {
        readonly SqlServerFixture sql;
        public ItrImportTests(SqlServerFixture sql) { this.sql = sql; }

        static string Here([CallerFilePath] string path = null) { return Path.GetDirectoryName(path); }

        object Scalar(string db, string text)
        {
            using (var con = new SqlConnection(sql.ConnectionString(db)))
            {
                con.Open();
                return new SqlCommand(text, con).ExecuteScalar();
            }
        }

        void Exec(string db, string text)
        {
            using (var con = new SqlConnection(sql.ConnectionString(db)))
            {
                con.Open();
                new SqlCommand(text, con).ExecuteNonQuery();
            }
        }

        [Fact]
        public void Itr1XmlIsImportedIntoThePartysTaxData()
        {
            Exec("CalriMex", "DELETE FROM tblAppDatabases WHERE SoftId = 1 AND [Year] IN (2012, 2022)");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, 2012, 'Tax')");
            string dir = Path.Combine(Path.GetTempPath(), "itr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(Here(), "..", "Part041", "ITR1_AY2012.xml"), Path.Combine(dir, "itr1.xml"));

            string error = ItrHost.Import(sql.Server, "C1", "ITR-1", dir, "itr1.xml", "2012");

            Assert.True(error == null, error);
            Assert.Equal(540000m, Convert.ToDecimal(Scalar("Tax", "SELECT CTSAL FROM tblct WHERE clientid = 'C1'")));
            Assert.Equal(552000m, Convert.ToDecimal(Scalar("Tax", "SELECT CTMNGR FROM tblct WHERE clientid = 'C1'")));
            Assert.Equal(115000m, Convert.ToDecimal(Scalar("Tax", "SELECT CT80 FROM tblct WHERE clientid = 'C1'")));
            Assert.Equal("ACME LTD", Scalar("Tax", "SELECT DedName FROM TblAnnTDS WHERE ClientId = 'C1' AND HeadId = 'DUTAXS' AND TaxDedAccNo = 'MUMA12345B'"));
            Assert.Equal(24411m, Convert.ToDecimal(Scalar("Tax", "SELECT TaxDeducted FROM TblAnnTDS WHERE ClientId = 'C1' AND HeadId = 'DUTAXS' AND TaxDedAccNo = 'MUMA12345B'")));
            Assert.Equal(24411m, Convert.ToDecimal(Scalar("Tax", "SELECT DUTAXS FROM TblDU WHERE clientid = 'C1' AND MinorId = 0")));
            Assert.Equal(1L, Convert.ToInt64(Scalar("Tax", "SELECT COUNT(*) FROM tblpm WHERE clientid = 'C1'")));
            Directory.Delete(dir, true);
        }
        // The AY 2022 JSON of an ITR-1: its salary, gross total income, deductions and the TDS on salary.
        [Fact]
        public void Itr1JsonIsImportedIntoThePartysTaxData()
        {
            Exec("CalriMex", "DELETE FROM tblAppDatabases WHERE SoftId = 1 AND [Year] IN (2012, 2022)");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, 2022, 'Tax')");
            string dir = Path.Combine(Path.GetTempPath(), "itr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "itr1.json"), @"{ ""ITR"": { ""ITR1"": {
                ""Form_ITR1"": { ""FormName"": ""ITR-1"", ""AssessmentYear"": ""2022"" },
                ""PersonalInfo"": { ""AssesseeName"": { ""FirstName"": ""ASHA"", ""SurNameOrOrgName"": ""VERMA"" }, ""PAN"": ""ABCPV1234K"", ""EmployerCategory"": ""OTH"",
                    ""Address"": { ""CityOrTownOrDistrict"": ""PUNE"", ""StateCode"": ""19"", ""PinCode"": 411001 } },
                ""FilingStatus"": { ""ReturnFileSec"": 11 },
                ""ITR1_IncomeDeductions"": { ""Salary"": 650000, ""IncomeFromSal"": 600000, ""GrossTotIncome"": 600000,
                    ""DeductUndChapVIA"": { ""TotalChapVIADeductions"": 150000 }, ""TotalIncome"": 450000 },
                ""TDSonSalaries"": { ""TDSonSalary"": [ { ""EmployerOrDeductorOrCollectDetl"": { ""TAN"": ""PNEA12345B"", ""EmployerOrDeductorOrCollecterName"": ""BETA LTD"" },
                    ""IncChrgSal"": 600000, ""TotalTDSSal"": 12000 } ] } } } }");

            string error = ItrHost.Import(sql.Server, "C2", "ITR-1", dir, "itr1.json", "2022");

            Assert.True(error == null, error);
            Assert.Equal(600000m, Convert.ToDecimal(Scalar("Tax", "SELECT CTSAL FROM tblct WHERE clientid = 'C2'")));
            Assert.Equal(600000m, Convert.ToDecimal(Scalar("Tax", "SELECT CTMNGR FROM tblct WHERE clientid = 'C2'")));
            Assert.Equal(150000m, Convert.ToDecimal(Scalar("Tax", "SELECT CT80 FROM tblct WHERE clientid = 'C2'")));
            Assert.Equal("BETA LTD", Scalar("Tax", "SELECT DedName FROM TblAnnTDS WHERE ClientId = 'C2' AND HeadId = 'DUTAXS' AND TaxDedAccNo = 'PNEA12345B'"));
            Assert.Equal(12000m, Convert.ToDecimal(Scalar("Tax", "SELECT DUTAXS FROM TblDU WHERE clientid = 'C2' AND MinorId = 0")));
            Directory.Delete(dir, true);
        }
        // An AY 2022 ITR-2 JSON's foreign custodial account (Schedule FA, A2): peak balance, closing balance and the gross amount paid.
        [Fact]
        public void Itr2JsonCustodialAccountKeepsItsClosingBalance()
        {
            Exec("CalriMex", "DELETE FROM tblAppDatabases WHERE SoftId = 1 AND [Year] IN (2012, 2022)");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, 2022, 'Tax')");
            string dir = Path.Combine(Path.GetTempPath(), "itr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "itr2.json"), @"{ ""ITR"": { ""ITR2"": {
                ""Form_ITR2"": { ""FormName"": ""ITR-2"", ""AssessmentYear"": ""2022"" },
                ""PartA_GEN1"": { ""PersonalInfo"": { ""AssesseeName"": { ""FirstName"": ""ASHA"", ""SurNameOrOrgName"": ""VERMA"" }, ""PAN"": ""ABCPV1234K"" },
                    ""FilingStatus"": { ""ReturnFileSec"": 11 } },
                ""ScheduleFA"": { ""DtlsForeignCustodialAcc"": [ { ""CountryName"": ""SINGAPORE"", ""CountryCode"": ""65"", ""FinancialInstName"": ""SG BANK"",
                    ""FinancialInstAddress"": ""1 RAFFLES PLACE"", ""ZipCode"": ""048616"", ""AccountNumber"": ""C-100"", ""Status"": ""OWNER"", ""AccOpenDate"": ""2020-04-01"",
                    ""PeakBalanceDuringPeriod"": 900000, ""ClosingBalance"": 700000, ""GrossAmtPaidCredited"": 15000, ""NatureOfAmount"": ""I"" } ] } } } }");

            string error = ItrHost.Import(sql.Server, "C4", "ITR-2", dir, "itr2.json", "2022");

            Assert.True(error == null, error);
            Assert.Equal(700000m, Convert.ToDecimal(Scalar("Tax", "SELECT Amt2 FROM tbl_tax_ForeignAssets WHERE ClientId = 'C4' AND AnnexType = 'A2'")));
            Assert.Equal(15000m, Convert.ToDecimal(Scalar("Tax", "SELECT Amt3 FROM tbl_tax_ForeignAssets WHERE ClientId = 'C4' AND AnnexType = 'A2'")));
            Directory.Delete(dir, true);
        }
        // An AY 2022 ITR-2 JSON's relief of tax paid outside India (Schedule TR), with no year of a past refund.
        [Fact]
        public void Itr2JsonReliefUnderDtaaIsSaved()
        {
            Exec("CalriMex", "DELETE FROM tblAppDatabases WHERE SoftId = 1 AND [Year] IN (2012, 2022)");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, 2022, 'Tax')");
            string dir = Path.Combine(Path.GetTempPath(), "itr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "itr2.json"), @"{ ""ITR"": { ""ITR2"": {
                ""Form_ITR2"": { ""FormName"": ""ITR-2"", ""AssessmentYear"": ""2022"" },
                ""PartA_GEN1"": { ""PersonalInfo"": { ""AssesseeName"": { ""FirstName"": ""ASHA"", ""SurNameOrOrgName"": ""VERMA"" }, ""PAN"": ""ABCPV1234K"" },
                    ""FilingStatus"": { ""ReturnFileSec"": 11 } },
                ""ScheduleTR1"": { ""TaxReliefOutsideIndiaDTAA"": 3000, ""TaxReliefOutsideIndiaNotDTAA"": 0, ""AmtTaxRefunded"": 0 } } } }");

            string error = ItrHost.Import(sql.Server, "C5", "ITR-2", dir, "itr2.json", "2022");

            Assert.True(error == null, error);
            Assert.Equal(3000m, Convert.ToDecimal(Scalar("Tax", "SELECT ReliefDTAA FROM tbl_Tax_DTAA WHERE ClientId = 'C5'")));
            Directory.Delete(dir, true);
        }
        // An AY 2022 ITR-2 JSON with two employers: the file's 10(14)(ii) allowance comes off one basic salary only.
        [Fact]
        public void Itr2JsonAllowance10_14_iiComesOffOneEmployersBasic()
        {
            Exec("CalriMex", "DELETE FROM tblAppDatabases WHERE SoftId = 1 AND [Year] IN (2012, 2022)");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, 2022, 'Tax')");
            string dir = Path.Combine(Path.GetTempPath(), "itr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "itr2.json"), @"{ ""ITR"": { ""ITR2"": {
                ""Form_ITR2"": { ""FormName"": ""ITR-2"", ""AssessmentYear"": ""2022"" },
                ""PartA_GEN1"": { ""PersonalInfo"": { ""AssesseeName"": { ""FirstName"": ""ASHA"", ""SurNameOrOrgName"": ""VERMA"" }, ""PAN"": ""ABCPV1234K"" },
                    ""FilingStatus"": { ""ReturnFileSec"": 11 } },
                ""ScheduleS"": { ""Salaries"": [ { ""NameOfEmployer"": ""ACME LTD"", ""Salarys"": { ""Salary"": 500000, ""NatureOfSalary"": { ""OthersIncDtls"": [ { ""NatureDesc"": ""1"", ""OthAmount"": 500000 } ] } } },
                    { ""NameOfEmployer"": ""BETA LTD"", ""Salarys"": { ""Salary"": 500000, ""NatureOfSalary"": { ""OthersIncDtls"": [ { ""NatureDesc"": ""1"", ""OthAmount"": 500000 } ] } } } ],
                    ""AllwncExemptUs10"": { ""AllwncExemptUs10Dtls"": [ { ""SalNatureDesc"": ""10(14)(ii)"", ""SalOthAmount"": 20000 } ] } } } } }");

            string error = ItrHost.Import(sql.Server, "C6", "ITR-2", dir, "itr2.json", "2022");

            Assert.True(error == null, error);
            Assert.Equal(480000m, Convert.ToDecimal(Scalar("Tax", "SELECT SlBasic FROM tblSalary WHERE ClientId = 'C6' AND EmployerId = 1")));
            Assert.Equal(500000m, Convert.ToDecimal(Scalar("Tax", "SELECT SlBasic FROM tblSalary WHERE ClientId = 'C6' AND EmployerId = 2")));
            Directory.Delete(dir, true);
        }
        // An ITR-1 JSON whose TDS other than salary claims rupees and paise: the import ends and the total is rounded.
        [Fact]
        public void Itr1JsonWithPaiseInTheTdsClaimedIsImported()
        {
            Exec("CalriMex", "DELETE FROM tblAppDatabases WHERE SoftId = 1 AND [Year] IN (2012, 2022)");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, 2022, 'Tax')");
            string dir = Path.Combine(Path.GetTempPath(), "itr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "itr1.json"), @"{ ""ITR"": { ""ITR1"": {
                ""Form_ITR1"": { ""FormName"": ""ITR-1"", ""AssessmentYear"": ""2022"" },
                ""PersonalInfo"": { ""AssesseeName"": { ""FirstName"": ""RAJ"", ""SurNameOrOrgName"": ""MEHTA"" }, ""PAN"": ""ABCPM1234K"", ""EmployerCategory"": ""OTH"",
                    ""Address"": { ""CityOrTownOrDistrict"": ""PUNE"", ""StateCode"": ""19"", ""PinCode"": 411001 } },
                ""FilingStatus"": { ""ReturnFileSec"": 11 },
                ""ITR1_IncomeDeductions"": { ""IncomeOthSrc"": 12504, ""GrossTotIncome"": 12504, ""TotalIncome"": 12504 },
                ""TDSonOthThanSals"": { ""TDSonOthThanSal"": [ { ""EmployerOrDeductorOrCollectDetl"": { ""TAN"": ""PNEB12345C"", ""EmployerOrDeductorOrCollecterName"": ""GAMMA BANK"" },
                    ""AmtForTaxDeduct"": 12504, ""DeductedYr"": 2022, ""TotTDSOnAmtPaid"": 1250.40, ""ClaimOutOfTotTDSOnAmtPaid"": 1250.40 } ] } } } }");

            string error = ItrHost.Import(sql.Server, "C3", "ITR-1", dir, "itr1.json", "2022");

            Assert.True(error == null, error);
            Assert.Equal(1250m, Convert.ToDecimal(Scalar("Tax", "SELECT DUTAXI FROM TblDU WHERE clientid = 'C3' AND MinorId = 0")));
            Directory.Delete(dir, true);
        }
        // Schedule 80D's amounts go to the party's own deduction row (MinorId 0); a minor's row keeps its own.
        [Fact]
        public void Schedule80DLeavesTheMinorsDeductionRow()
        {
            Exec("Tax", "DELETE FROM TblDeduction WHERE ClientId = 'C4'; INSERT INTO TblDeduction (ClientId, MinorId, D80B) VALUES ('C4', 0, 0), ('C4', 1, 5000)");
            var ds = new DataSet();
            ds.Tables.Add("TblDeduction_80D").Columns.Add("D80B");
            ds.Tables[0].Rows.Add("25000");
            ImportStep("C4", "ImportSchedule80D", ds);

            Assert.Equal(25000m, Convert.ToDecimal(Scalar("Tax", "SELECT D80B FROM TblDeduction WHERE ClientId = 'C4' AND MinorId = 0")));
            Assert.Equal(5000m, Convert.ToDecimal(Scalar("Tax", "SELECT D80B FROM TblDeduction WHERE ClientId = 'C4' AND MinorId = 1")));
        }
        // Depreciation's 40 and 45 blocks in one table (DPM40): each block takes its own row's additional depreciation.
        [Fact]
        public void The45BlockTakesItsOwnAdditionalDepreciation()
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("DPM40");
            foreach (string c in new[] { "Rate", "TotalDepreciation", "WDVFirstDay", "AddlnDeprOnGT180DayAdditions", "AddlnDeprOnAssetLessThan180Days" }) t.Columns.Add(c);
            t.Rows.Add("40", "1000", "5000", "0", "0");
            t.Rows.Add("45", "2000", "8000", "300", "300");
            ImportStep("C5", "ImportDPM", ds);

            Assert.Equal("1", Scalar("Tax", "SELECT DpAdddp FROM TblDepreciation WHERE ClientId = 'C5' AND DpBlock = '45'"));
            Assert.Equal("300", Scalar("Tax", "SELECT DpBfAdddp FROM TblDepreciation WHERE ClientId = 'C5' AND DpBlock = '45'"));
        }

        // Other sources: the receipts, dividend, family pension and a gift of the file's OS schedule reach the party's rows.
        [Fact]
        public void OtherSourcesAmountsAreSaved()
        {
            var ds = new DataSet();
            DataTable os = ds.Tables.Add("OS");
            foreach (string c in new[] { "Receipts", "DividendGross", "FamilyPension", "Aggrtvaluewithoutcons562x" }) os.Columns.Add(c);
            os.Rows.Add("7000", "12,500", "30000", "60000");
            ImportStep("C7", "ImportOS", ds);

            Assert.Equal(7000m, Convert.ToDecimal(Scalar("Tax", "SELECT OSRACEINC FROM tblOS WHERE clientid = 'C7' AND MinorId = 0")));
            Assert.Equal(12500m, Convert.ToDecimal(Scalar("Tax", "SELECT OSL8A8B FROM tblOS WHERE clientid = 'C7' AND MinorId = 0")));
            Assert.Equal(30000m, Convert.ToDecimal(Scalar("Tax", "SELECT OSPEN FROM tblOS WHERE clientid = 'C7' AND MinorId = 0")));
            Assert.Equal(60000m, Convert.ToDecimal(Scalar("Tax", "SELECT OSGift1 FROM tbl_tax_OSGiftIncome WHERE codeno = 'C7'")));
        }
        // A firm's balance sheet (ITR-5): its amounts reach the party's balance sheet row.
        [Fact]
        public void FirmsBalanceSheetIsSaved()
        {
            var ds = new DataSet();
            DataTable bs = ds.Tables.Add("BalanceSheet");
            bs.Columns.Add("PartnerOrMemberCap");
            bs.Columns.Add("CashinHand");
            bs.Rows.Add("500000", "1,250");
            ImportStep("C8", "ImportBL5", ds);

            Assert.Equal(500000m, Convert.ToDecimal(Scalar("Tax", "SELECT BSAmt1a FROM TblRetuBalPL WHERE clientid = 'C8' AND Srno = 1")));
            Assert.Equal(1250m, Convert.ToDecimal(Scalar("Tax", "SELECT BSAmtA3a3a FROM TblRetuBalPL WHERE clientid = 'C8' AND Srno = 1")));
        }
        // A company's profit and loss account (ITR-6) with an other-income annexure: its amounts reach the party's rows.
        [Fact]
        public void CompanysProfitAndLossIsSaved()
        {
            var ds = new DataSet();
            DataTable pl = ds.Tables.Add("PandL");
            pl.Columns.Add("SaleOfGoods");
            pl.Columns.Add("NetProfit");
            pl.Rows.Add("900000", "150000");
            DataTable ann = ds.Tables.Add("PLAnn");
            foreach (string c in new[] { "AnnType", "Partic", "Amount" }) ann.Columns.Add(c);
            ann.Rows.Add("PL2", "Scrap sales", "4000");
            ImportStep("C9", "ImportPL6_2013", ds);

            Assert.Equal(900000m, Convert.ToDecimal(Scalar("Tax", "SELECT PL1Ai FROM TblRetuBalPL_6 WHERE clientid = 'C9' AND Srno = 1")));
            Assert.Equal(150000m, Convert.ToDecimal(Scalar("Tax", "SELECT PL53d FROM TblRetuBalPL_6 WHERE clientid = 'C9' AND Srno = 1")));
            Assert.Equal(4000m, Convert.ToDecimal(Scalar("Tax", "SELECT Amount FROM TblRetuAnn WHERE ClientId = 'C9' AND HeadId = 'PL2x'")));
        }
        // Schedule AL: the cash in hand, and a flat on a road with an apostrophe in its name, reach the party's rows.
        [Fact]
        public void AssetsAndLiabilitiesAreSaved()
        {
            var ds = new DataSet();
            ds.Tables.Add("SchAL").Columns.Add("CashInHand");
            ds.Tables["SchAL"].Rows.Add("25000");
            DataTable im = ds.Tables.Add("SchALDetail");
            foreach (string c in new[] { "RoadOrStreet", "CityOrTownOrDistrict", "Description", "Amount" }) im.Columns.Add(c);
            im.Rows.Add("O'Brien Road", "PUNE", "Flat", "2500000");
            ImportStep("C10", "ImportSchAL17", ds);

            Assert.Equal(25000m, Convert.ToDecimal(Scalar("Tax", "SELECT AmtCash FROM tbl_tax_AssetLiability WHERE ClientId = 'C10'")));
            Assert.Equal(2500000m, Convert.ToDecimal(Scalar("Tax", "SELECT Amt FROM tbl_tax_ImmAssets WHERE Clientid = 'C10' AND City = 'PUNE'")));
        }
        // Schedule OA: the branches and the stock valuation methods, written out in words, reach the party's row.
        [Fact]
        public void GeneralBusinessInformationIsSaved()
        {
            var ds = new DataSet();
            DataTable oa = ds.Tables.Add("ScheduleOA");
            foreach (string c in new[] { "BranchNos", "ValRawMaterial", "ValFinishedGoods" }) oa.Columns.Add(c);
            oa.Rows.Add("3", "Cost", "Market rate");
            ImportStep("C11", "ImportSchOA", ds);

            Assert.Equal(3m, Convert.ToDecimal(Scalar("Tax", "SELECT BranchNos FROM tbl_tax_AopBpGeneral WHERE ClientId = 'C11'")));
            Assert.Equal("Market rate", Scalar("Tax", "SELECT FinishMethod FROM tbl_tax_AopBpGeneral WHERE ClientId = 'C11'"));
        }

        // One step of the import (a private method of ImportTaxDataFromXml) over the tables given, for a party of AY 2022.
        void ImportStep(string client, string step, DataSet ds)
        {
            var import = new ImportSoftwareData.ImportTaxDataFromXml(client, "ITR-3", "", "", "2022");
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(ImportSoftwareData.ImportTaxDataFromXml).GetField("ds", flags).SetValue(import, ds);
            typeof(ImportSoftwareData.ImportTaxDataFromXml).GetField("sqlcon", flags).SetValue(import, new SqlConnection(sql.ConnectionString("Tax")));
            typeof(ImportSoftwareData.ImportTaxDataFromXml).GetMethod(step, flags).Invoke(import, null);
        }
    }

    /// <summary>Runs the import in an application domain of ASP.NET's (ApplicationHost) whose web.config points at the SQL Server stand-in.</summary>
    public class ItrHost : MarshalByRefObject
    {
        static ItrHost host;

        public static string Import(string server, string client, string form, string dir, string file, string ayear)
        {
            if (host == null)
            {
                string root = Path.Combine(Path.GetTempPath(), "itrroot-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(root);
                File.WriteAllText(Path.Combine(root, "web.config"), "<configuration><appSettings><add key='DBServer' value='" + server +
                    "'/><add key='IntegratedSecurity' value='false'/><add key='UID' value='sa'/><add key='BELVANEX' value='CalriMex1'/><add key='CODBName' value='CalriMex'/><add key='DBProvider' value='System.Data.SqlClient'/></appSettings></configuration>");
                Process.Start("ln", "-s \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\" \"" + Path.Combine(root, "bin") + "\"").WaitForExit();
                host = (ItrHost)ApplicationHost.CreateApplicationHost(typeof(ItrHost), "/", root);
            }
            return host.Run(client, form, dir, file, ayear);
        }

        public string Run(string client, string form, string dir, string file, string ayear)
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", new StringWriter()));
            try { new ImportSoftwareData.ImportTaxDataFromXml(client, form, file, dir, ayear).ImportData(); return null; }
            catch (Exception e) { return e.ToString() + "\n" + File.ReadAllText(HttpContext.Current.Server.MapPath("~/import_error.txt")); }
        }

        public override object InitializeLifetimeService() { return null; }
    }
}
