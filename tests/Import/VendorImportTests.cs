using System.Data;
using System.IO;
using System.Linq;
using MySql.Data.MySqlClient;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Tests.Import
{
    // Other vendors' data read by 031's importers, as the import pages hand it on: a vendor's MySQL database
    // (Genius, through MariaDB) and a vendor's Excel workbook (Dorlavan GST).
    [Collection("MariaDb")]
    public class VendorImportTests
    {
        static void MySql(string text)
        {
            using (var con = new MySqlConnection("Data Source=127.0.0.1;User ID=root;password="))
            {
                con.Open();
                foreach (string s in text.Split(';').Where(s => s.Trim() != "")) new MySqlCommand(s, con).ExecuteNonQuery();
            }
        }

        // The Genius database's parties: its clients (main_info1 with their status) and their owners (owner1) in one
        // list, each with its name, PAN, address joined from its parts, and the e-filing password it was registered with.
        [Fact]
        public void GeniusMySqlDatabaseGivesItsPartiesAndOwners()
        {
            MySql("DROP DATABASE IF EXISTS genius1; CREATE DATABASE genius1; USE genius1;" +
                "CREATE TABLE main_info1 (Code_No varchar(10), Nm varchar(60), Pan varchar(10), h_no varchar(20), h_nm varchar(40), Street varchar(40), Area varchar(40), City varchar(40), State varchar(40), Pin varchar(6));" +
                "CREATE TABLE tempcltbl (CodeNo varchar(10), Stat varchar(4));" +
                "CREATE TABLE owner1 (code_no varchar(10), f_Nm varchar(20), m_nm varchar(20), l_nm varchar(20), Pan varchar(10), h_no varchar(20), h_nm varchar(40), Street varchar(40), Area varchar(40), City varchar(40), State varchar(40), Pin varchar(6));" +
                "CREATE TABLE bank_details (Code_No varchar(10), Yr int, AccNo varchar(20));" +
                "CREATE TABLE onlinereginfo (Code_No varchar(10), LoginBelvanex varchar(20));" +
                "INSERT INTO main_info1 VALUES ('101', 'RAVI TRADERS', 'ABCPS1234K', '12', 'Shanti Bhavan', 'MG Road', '', 'Mumbai', 'Maharashtra', '400053');" +
                "INSERT INTO main_info1 VALUES ('102', 'NOT A CLIENT', 'ABCPN9999K', '', '', '', '', 'Pune', '', '');" +
                "INSERT INTO tempcltbl VALUES ('101', '01');" +
                "INSERT INTO owner1 VALUES ('', 'SITA', 'R', 'RAO', 'AAAPR5555Q', '', 'Rose Villa', '', 'Bandra', 'Mumbai', '', '400050');" +
                "INSERT INTO bank_details VALUES ('101', 0, '001122');" +
                "INSERT INTO onlinereginfo VALUES ('101', 'efile@101')");

            var import = new ImportSoftwareData.ImportGeniusTaxData("genius1");
            DataTable parties = import.GetPartiesList();

            Assert.Equal(new[] { "Code_no", "fullname", "Pan", "FullAddress", "ITDPassword" }, parties.Columns.Cast<DataColumn>().Take(5).Select(c => c.ColumnName));
            Assert.Equal(2, parties.Rows.Count);
            DataRow client = parties.Rows[0], owner = parties.Rows[1];
            Assert.Equal(new object[] { "101", "RAVI TRADERS", "ABCPS1234K", "12 Shanti Bhavan MG Road Mumbai Maharashtra-400053", "efile@101" }, client.ItemArray.Take(5));
            Assert.Equal(new object[] { "2", "SITA R RAO", "AAAPR5555Q", "Rose Villa Bandra Mumbai -400050" }, owner.ItemArray.Take(4));
            Assert.Equal("001122", ImportSoftwareData.ImportGeniusTaxData.TblBankDetails.Rows.Cast<DataRow>().Single()["AccNo"]);

            Assert.Equal("101", import.GetPartyData("101", 1).Tables[0].Rows[0]["MainCode_No"]);
            Assert.False(ImportSoftwareData.ImportGeniusTaxData.IsOwnr);
            Assert.Equal("SITA", import.GetPartyData("2").Tables[0].Rows[0]["ownerf_Nm"]);
            Assert.True(ImportSoftwareData.ImportGeniusTaxData.IsOwnr);
        }

        // A Genius party is fetched by its code as the party list shows it, and listing the parties again keeps one
        // copy of each bank row.
        [Fact]
        public void GeniusPartyIsFetchedByItsCodeAndBankRowsAreNotDoubled()
        {
            MySql("DROP DATABASE IF EXISTS genius2; CREATE DATABASE genius2; USE genius2;" +
                "CREATE TABLE main_info1 (Code_No varchar(10), Nm varchar(60), Pan varchar(10), h_no varchar(20), h_nm varchar(40), Street varchar(40), Area varchar(40), City varchar(40), State varchar(40), Pin varchar(6));" +
                "CREATE TABLE tempcltbl (CodeNo varchar(10), Stat varchar(4));" +
                "CREATE TABLE owner1 (code_no varchar(10), f_Nm varchar(20), m_nm varchar(20), l_nm varchar(20), Pan varchar(10), h_no varchar(20), h_nm varchar(40), Street varchar(40), Area varchar(40), City varchar(40), State varchar(40), Pin varchar(6));" +
                "CREATE TABLE bank_details (Code_No varchar(10), Yr int, AccNo varchar(20));" +
                "CREATE TABLE onlinereginfo (Code_No varchar(10), LoginBelvanex varchar(20));" +
                "INSERT INTO main_info1 VALUES ('101', 'RAVI TRADERS', 'ABCPS1234K', '', '', '', '', 'Mumbai', '', '');" +
                "INSERT INTO main_info1 VALUES ('102', 'ASHA STORES', 'ABCPA5678L', '', '', '', '', 'Pune', '', '');" +
                "INSERT INTO tempcltbl VALUES ('101', '01'), ('102', '01');" +
                "INSERT INTO bank_details VALUES ('102', 0, '334455')");

            var import = new ImportSoftwareData.ImportGeniusTaxData("genius2");
            import.GetPartiesList();
            import.GetPartiesList();

            Assert.Equal("334455", ImportSoftwareData.ImportGeniusTaxData.TblBankDetails.Rows.Cast<DataRow>().Single()["AccNo"]);
            Assert.Equal("ASHA STORES", import.GetPartyData("102").Tables[0].Rows[0]["MainNm"]);
        }

        // A folder without the numbered Dorlavan GST workbook gives an empty list.
        [Fact]
        public void DorlavanGstFolderWithoutTheWorkbookGivesAnEmptyList()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dorlavan-" + System.Guid.NewGuid().ToString("N"));

            DataTable list = new ImportSoftwareData.ImportDorlavanGST().GetListOfClients("08", dir);

            Assert.Equal("TblGrid", list.TableName);
            Assert.Empty(list.Rows);
            Directory.Delete(dir, true);
        }

        // A date written without its first separator ("0104-2015", day and month run together) is read as 1 April 2015.
        [Fact]
        public void DateWithDayAndMonthRunTogetherIsRead()
        {
            Assert.Equal(new System.DateTime(2015, 4, 1).ToString("dd-MMM-yyyy"), new ImportSoftwareData.ImportCommonTDS().SetDate2String("0104-2015"));
        }

        // A WebTDS MySQL database's deductors (mstcompany; the vendor's Windows server takes its table names in any case,
        // as the list's query does): each with its address parts joined by spaces.
        [Fact]
        public void WebTdsMySqlDatabaseGivesItsDeductorsAddresses()
        {
            MySql("DROP DATABASE IF EXISTS webtds1; CREATE DATABASE webtds1; USE webtds1;" +
                "CREATE TABLE mstcompany (OrgCode int, OrgName varchar(60), PanNo varchar(10), Block1 varchar(20), Build2 varchar(40), PostOffice3 varchar(40), SubDivi4 varchar(40), Town varchar(40), TANNo varchar(10));" +
                "CREATE VIEW mstCompany AS SELECT * FROM mstcompany;" +
                "INSERT INTO mstcompany VALUES (7, 'ACME LTD', 'AAACA1234B', '12', 'Shanti Bhavan', 'Andheri', 'West', 'Mumbai', 'MUMA12345B')");

            DataTable list = new ImportSoftwareData.ImportWebTDSSql("webtds1").GetDataList("webtds1");

            Assert.Equal("12 Shanti Bhavan Andheri West Mumbai", list.Rows.Cast<DataRow>().Single()["Address"]);
        }

        // A Dorlavan GST workbook (its file numbered 07): the rows under its header row ("File Name *") are the
        // assessees, coded by their PAN (a random six-digit code without one), with the financial year's first year.
        [Fact]
        public void DorlavanGstWorkbookGivesItsAssessees()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dorlavan-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var wb = new XSSFWorkbook();
            var sheet = wb.CreateSheet("Clients");
            string[][] rows =
            {
                new[] { "Client master export" },
                new[] { "File Name *", "Assessee Name *", "Pan", "status *", "Financial Year (yyyy-yyyy) *", "Password" },
                new[] { "a1.json", "RAVI SHARMA", "ABCPS1234K", "Individual", "2019-2020", "pw1" },
                new[] { "a2.json", "ASHA TRADERS", "", "Firm", "2020-2021", "" },
            };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) sheet.CreateRow(r).CreateCell(c);
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.GetRow(r) ?? sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) (row.GetCell(c) ?? row.CreateCell(c)).SetCellValue(rows[r][c]);
            }
            using (var f = File.Create(Path.Combine(dir, "Dorlavan_07.xlsx"))) wb.Write(f);

            DataTable list = new ImportSoftwareData.ImportDorlavanGST().GetListOfClients("07", dir);

            Assert.Equal("TblGrid", list.TableName);
            Assert.Equal(2, list.Rows.Count);
            Assert.Equal(new[] { "RAVI SHARMA", "ABCPS1234K", "ABCPS1234K", "2019", "pw1", "Individual" },
                new[] { "Name", "codeno", "IdName", "AssYear", "ITDPassword", "status" }.Select(c => list.Rows[0][c].ToString()));
            Assert.Matches("^[0-9]{6}$", list.Rows[1]["codeno"].ToString());
            Assert.Equal("2020", list.Rows[1]["AssYear"]);
            Directory.Delete(dir, true);
        }
    }
}
