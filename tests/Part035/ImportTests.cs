using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests.Part035
{
    // The imports from other packages through the host: 035's import pages over 031's importers, the
    // packages' MySQL databases on the MariaDB of Tests.Import.MariaDbFixture, their SQL Server databases on the stand-in.
    [Collection("MariaDb")]
    public class ImportTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public ImportTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        // The page's answer; a server error fails with the error page's message.
        static string Body(Func<string> get)
        {
            try { return get(); }
            catch (WebException e) when (e.Response != null)
            {
                string page = new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                throw new Exception(WebUtility.HtmlDecode(Regex.Match(page, "exceptionMessage\">([^<]*)").Groups[1].Value), e);
            }
        }
        const string Others = "/Master/ImportMasters/ImportOthers/";

        static void MySql(string text)
        {
            using (var con = new MySqlConnection("Data Source=127.0.0.1;User ID=root;password="))
            {
                con.Open();
                foreach (string s in text.Split(';').Where(s => s.Trim() != "")) new MySqlCommand(s, con).ExecuteNonQuery();
            }
        }

        void Sql(string db, string text)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("master")))
            {
                con.Open();
                new SqlCommand("IF DB_ID('" + db + "') IS NULL CREATE DATABASE " + db, con).ExecuteNonQuery();
            }
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                foreach (string s in text.Split(';').Where(s => s.Trim() != "")) new SqlCommand(s, con).ExecuteNonQuery();
            }
        }

        string Party(string code)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            using (var cmd = new SqlCommand("SELECT p.name + '|' + ISNULL(p.paccno, '') + '|' + ISNULL(a.city, '') FROM pmnam p " +
                "LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno WHERE p.codeno = @c", con))
            {
                cmd.Parameters.AddWithValue("@c", code);
                con.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        // Genius GST (AjxImport, the grid's Ajax call for each party ticked): the party chosen by its Genius code becomes
        // a party of this office with its PAN and GST address.
        [Fact]
        public void GeniusGstPartyIsImportedByItsCode()
        {
            MySql("DROP DATABASE IF EXISTS geniusgst1; CREATE DATABASE geniusgst1; USE geniusgst1;" +
                "CREATE TABLE gst_client (client_cd int, client_nm varchar(60), pan varchar(10), status varchar(20), gstn_no varchar(15), gst_rgdt varchar(10)," +
                " state_code varchar(2), adr_houseno varchar(20), adr_bldnm varchar(40), adr_flrno varchar(10), adr_street varchar(40), adr_area varchar(40)," +
                " city_name varchar(40), adr_pinno varchar(6), mobile_no varchar(12), mail_email varchar(60), gstn_usrcode varchar(20), gstn_password varchar(20));" +
                "INSERT INTO gst_client VALUES (7, 'SHREE GANESH TRADERS', 'AAAFS1234K', 'Firm', '27AAAFS1234K1Z5', '01/07/2017', '27', '4', 'Ganesh Bhavan', '', 'Tilak Road', '', 'Nashik', '422001', '9800000001', 'sg@example.in', '', '')");

            string answer = Body(() => browser.DownloadString(app.Host.Url(Others + "AjxImport.aspx?SoftID=SagGeniusGST&folderpath=geniusgst1&sFileName=7" +
                "&txtCode=G7&Status=5&PanNo=AAAFS1234K&Trans=false&UpdatePmNam=false")));

            Assert.Equal("OK", answer);
            var st = Body(() => browser.DownloadString(app.Host.Url(Others + "AjxImport.aspx?SoftID=ImportStatus"))); Assert.True(st == "DONE", st);
            Assert.Equal("SHREE GANESH TRADERS|AAAFS1234K|Nashik", Party("G7"));
        }

        // KDK Spectrum (importPartySelection, "software4"): its clients listed from its MySQL database, the one ticked
        // imported under the code typed.
        [Fact]
        public void SpectrumClientsAreListedAndTheOneTickedImported()
        {
            MySql("DROP DATABASE IF EXISTS spectrum; CREATE DATABASE spectrum; USE spectrum;" +
                "CREATE TABLE listclient (cCodeNo varchar(10), cStatus varchar(2), cTitle varchar(10), cName varchar(40), cMidName varchar(40), cLastName varchar(40)," +
                " cTitle1 varchar(10), cTitle2 varchar(10), cSignPerson varchar(40), cFather varchar(40), cSex varchar(6), cMaritalStat varchar(10), dDob varchar(10)," +
                " cResiStatus varchar(20), cOfficeName varchar(40), cHouseno varchar(20), cHousename varchar(40), cStreet varchar(40), cArea varchar(40)," +
                " cCity varchar(40), cState varchar(40), cPin varchar(6), cHousenoR varchar(20), cHousenameR varchar(40), cStreetR varchar(40), cAreaR varchar(40)," +
                " cCityR varchar(40), cStateR varchar(40), cPinR varchar(6), cStdCode varchar(6), cPhone varchar(12), cMobile varchar(12), cFax varchar(12)," +
                " cEmail varchar(60), cPAN varchar(10), cRegist varchar(20), cAadharNo varchar(12), cPass varchar(20));" +
                "INSERT INTO listclient (cCodeNo, cStatus, cTitle, cName, cMidName, cLastName, cSex, dDob, cResiStatus, cHouseno, cStreet, cCity, cState, cPin, cPAN)" +
                " VALUES ('S1', '01', 'Mr.', 'Anil', 'K', 'Joshi', 'Male', '12/03/1975', 'Resident', '9', 'FC Road', 'Pune', 'Maharashtra', '411004', 'ABCPJ1234L');" +
                "INSERT INTO listclient (cCodeNo, cStatus, cName, cCity, cPAN) VALUES ('S2', '01', 'Meera', 'Satara', 'ABCPM5555L')");

            var url = app.Host.Url(Others + "importPartySelection.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("imptype=software4"));
            string page = Body(() => browser.DownloadString(url));
            Assert.Contains("Mr. Anil K Joshi", page);
            Assert.Contains("ABCPM5555L", page);

            // Rows in the order listed (by name): Anil first; only he is ticked.
            Body(() => Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "GridView1$ctl02$chk", "on", "GridView1$ctl02$txtCode", "SP1",
                "GridView1$ctl03$txtCode", "SP2", "btnOK", "OK"))));

            Assert.Equal("Anil K Joshi|ABCPJ1234L|Pune", Party("SP1"));
            Assert.Equal("", Party("SP2"));
        }

        // Webtel (importPartySelection, "software2"): each company imported keeps its own incorporation date; one with
        // none gets none, not the date of the company imported before it.
        [Fact]
        public void WebtelCompanyWithoutIncorporationDateGetsNone()
        {
            MySql("DROP DATABASE IF EXISTS webtel1; CREATE DATABASE webtel1; USE webtel1;" +
                "CREATE TABLE CompanyMaster (ID int, DisplayName_C varchar(60), PAN_C varchar(10), HouseNo_C varchar(20), Premises_C varchar(40), Road_C varchar(40)," +
                " Area_C varchar(40), CompanyCity_C varchar(40), FatherName varchar(40), AckName_C varchar(40), Status_N int, TanNo_C varchar(10), PinCode_C varchar(6)," +
                " State_C int, PhoneNumber_C varchar(12), Gender int, Email_C varchar(60), StdCode_C varchar(6), Residentstatus_N int, IncorporateDate_N varchar(8));" +
                "CREATE TABLE CompanyMasterpart2 (CompanyID int, FYear int);" +
                "CREATE TABLE schedule18 (CompanyId int, FYear int);" +
                "INSERT INTO CompanyMaster VALUES (1, 'ALPHA AGENCIES', '', '1', 'Alpha House', 'MG Road', 'Camp', 'Pune', '', '', 1, '', '411001', 27, '', 1, '', '', 1, '20150331')," +
                " (2, 'BETA AGENCIES', '', '2', 'Beta House', 'JM Road', 'Deccan', 'Pune', '', '', 1, '', '411004', 27, '', 1, '', '', 1, '');" +
                "INSERT INTO CompanyMasterpart2 VALUES (1, 2012), (2, 2012)");

            var url = app.Host.Url(Others + "importPartySelection.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("imptype=software2&DataBaseName=webtel1&UserName=root&Password="));
            string page = Body(() => browser.DownloadString(url));
            Assert.Contains("BETA AGENCIES", page);
            Body(() => Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "GridView1$ctl02$chk", "on", "GridView1$ctl02$txtCode", "WT1",
                "GridView1$ctl03$chk", "on", "GridView1$ctl03$txtCode", "WT2", "btnOK", "OK"))));

            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            using (var cmd = new SqlCommand("SELECT codeno, Birth FROM pmnam WHERE codeno IN ('WT1', 'WT2') ORDER BY codeno", con))
            {
                con.Open();
                var got = new System.Collections.Generic.List<string>();
                using (var r = cmd.ExecuteReader()) while (r.Read()) got.Add(r.GetString(0) + "|" + (r.IsDBNull(1) ? "" : r.GetDateTime(1).ToString("yyyy-MM-dd")));
                Assert.Equal(new[] { "WT1|2015-03-31", "WT2|" }, got);
            }
        }

        // TaxPro's income-tax edition on SQL Server (AjxV2 over 031's ImportOther_ashx, software44): its assessees listed,
        // each with the code it will get, and one imported.
        [Fact]
        public void TaxProAssesseesAreListedAndImportedThroughTheHandler()
        {
            Sql("TaxProIT", "CREATE TABLE Assessee (ClientCode varchar(10), Name_Prefix varchar(10), FirstName varchar(40), MiddleName varchar(40), LastName varchar(40)," +
                " FatherName varchar(40), PAN varchar(10), TAN varchar(10), Sex varchar(6), DOB varchar(10), AadharNo varchar(12), OfficeName varchar(40)," +
                " PAFlat varchar(20), PAPremises varchar(40), PARoad varchar(40), PAArea varchar(40), PATown varchar(40), PADistrict varchar(40), PaState varchar(40)," +
                " PaPIN varchar(6), PaSTDCode varchar(6), PaPhone varchar(12), PaMobileNo varchar(12), eFileMail varchar(60), ResidentialStatus varchar(20), Status varchar(20), Bank_Name varchar(40), Branch_Address varchar(60)," +
                " Account_Number varchar(20), Account_Type varchar(10), MICR_Code varchar(9), IFSCCode varchar(11), eFileBelvanex varchar(20));" +
                "INSERT INTO Assessee VALUES ('T1', 'Mrs.', 'Kavita', '', 'Rao', 'S Rao', 'AKRPR4321M', '', 'Female', '05/11/1980', '', '', '12', 'Lotus', 'MG Road', '', 'Indore', '', 'Madhya Pradesh'," +
                " '452001', '', '', '9811111111', 'kr@example.in', 'Resident', 'Individual', '', '', '', '', '', '', 'efile@1')");

            var load = Body(() => browser.UploadString(app.Host.Url(Others + "AjxV2.aspx?soft=software44&action=load"), "{}"));
            Assert.Contains("\"status\":\"success\"", load);
            Assert.Contains("AKRPR4321M", load);
            Assert.Contains("Kavita Rao", load);

            Body(() => browser.UploadString(app.Host.Url(Others + "AjxV2.aspx?soft=software44&action=import"),
                "{\"codeno\":\"TP1\",\"othrswcode\":\"T1\",\"statusid\":\"01\"}"));

            Assert.Equal("Kavita  Rao|AKRPR4321M|Indore", Party("TP1")); // the three parts of the name as the save joins them
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
            using (var cmd = new SqlCommand("SELECT userid + '|' + belvanex FROM tbl_tax_nt WHERE codeno = 'TP1'", con))
            {
                con.Open();
                Assert.Equal("AKRPR4321M|efile@1", cmd.ExecuteScalar());
            }
        }

        // TaxPro's income-tax edition through the party selection (software44): an assessee whose PAN is on file under
        // another code, offered once "Update existing parties" is ticked and imported under a code typed, updates the
        // party on file; no party is made under the code typed.
        [Fact]
        public void TaxProAssesseeOnFileByItsPanUpdatesThatParty()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, paccno, statu, tax) VALUES ('TX8', 'OLD NAME', 'AKRPR8888M', '01', 1)", con).ExecuteNonQuery();
            }
            Sql("TaxProIT8", "CREATE TABLE Assessee (ClientCode varchar(10), Name_Prefix varchar(10), FirstName varchar(40), MiddleName varchar(40), LastName varchar(40)," +
                " FatherName varchar(40), PAN varchar(10), TAN varchar(10), Sex varchar(6), DOB varchar(10), OfficeName varchar(40), PAFlat varchar(20)," +
                " PAPremises varchar(40), PARoad varchar(40), PAArea varchar(40), PATown varchar(40), PADistrict varchar(40), PaState varchar(40), PaPIN varchar(6)," +
                " PaSTDCode varchar(6), PaPhone varchar(12), PaMobileNo varchar(12), eFileMail varchar(60), Status varchar(20), Bank_Name varchar(40)," +
                " Branch_Address varchar(60), Account_Number varchar(20), Account_Type varchar(10), MICR_Code varchar(9), IFSCCode varchar(11), eFileBelvanex varchar(20));" +
                "INSERT INTO Assessee (ClientCode, FirstName, LastName, PAN, PATown, Status) VALUES ('T8', 'Kavita', 'Rao', 'AKRPR8888M', 'Indore', 'Individual')");

            var url = app.Host.Url(Others + "imporStatusWistPartySelection.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("imptype=software44&folderpath=TaxProIT8"));
            string page = Body(() => browser.DownloadString(url));
            page = Body(() => Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "__EVENTTARGET", "ChkUpdatePmNam", "ChkUpdatePmNam", "on"))));
            Body(() => Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "ChkUpdatePmNam", "on", "GridView1$ctl02$CheckBox1", "on",
                "GridView1$ctl02$TextBox1", "TP8", "GridView1$ctl02$DrpDwnStatusLst", "01", "btnOK", "OK"))));

            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal("Kavita Rao", new SqlCommand("SELECT name FROM pmnam WHERE codeno = 'TX8'", con).ExecuteScalar());
            }
            Assert.Equal("", Party("TP8"));
        }

        // MDA's income-tax data on SQL Server (the handler's software35): its clients listed, one imported with its
        // office address and its e-filing login.
        [Fact]
        public void MdaClientIsImportedFromItsSqlDatabase()
        {
            Sql("MDA", "CREATE TABLE client (code varchar(10), title varchar(10), name varchar(60), f_name varchar(30), m_name varchar(30), l_name varchar(30)," +
                " father varchar(60), comp_name varchar(60), status varchar(20), pan varchar(10), tan varchar(10), sex varchar(5), d_o_b datetime," +
                " add_o1 varchar(40), add_o2 varchar(40), add_o3 varchar(40), add_o4 varchar(40), city_o varchar(40), state_o varchar(40), pin_o varchar(6), tel_o1 varchar(12)," +
                " add_r1 varchar(40), add_r2 varchar(40), add_r3 varchar(40), add_r4 varchar(40), city_r varchar(40), state_r varchar(40), pin_r varchar(6), tel_r1 varchar(12)," +
                " mobile varchar(12), fax varchar(12), email varchar(60), UserName varchar(20), Password varchar(20));" +
                "INSERT INTO client (code, title, name, f_name, l_name, pan, sex, d_o_b, add_o1, city_o, pin_o, city_r, UserName, Password) VALUES" +
                " ('M9', 'Shri', 'Ramesh Patil', 'Ramesh', 'Patil', 'ABKPP7777Q', '-1', '1970-02-01', 'Shop 4', 'Nagpur', '440001', 'Wardha', 'ABKPP7777Q', 'mda@1')");

            string load = Body(() => browser.UploadString(app.Host.Url(Others + "AjxV2.aspx?soft=software35&action=load"), "{\"dbName\":\"MDA\"}"));
            Assert.Contains("Ramesh Patil", load);
            Assert.Contains("Shop 4 Nagpur 440001", load);

            Body(() => browser.UploadString(app.Host.Url(Others + "AjxV2.aspx?soft=software35&action=import"),
                "{\"codeno\":\"MD9\",\"othrswcode\":\"M9\",\"statusid\":\"01\"}"));

            Assert.Equal("Ramesh  Patil|ABKPP7777Q|Nagpur", Party("MD9"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
            using (var cmd = new SqlCommand("SELECT userid + '|' + belvanex + '|' + dobdod FROM tbl_tax_nt WHERE codeno = 'MD9'", con))
            {
                con.Open();
                Assert.Equal("ABKPP7777Q|mda@1|01/02/1970", cmd.ExecuteScalar());
            }
        }

        // Genius TDS (imporStatusWistPartySelection, "software26"): the deductors of its MySQL database listed, the one
        // ticked imported under the code typed, of the status chosen, with its address.
        [Fact]
        public void GeniusTdsDeductorsAreListedAndTheOneTickedImported()
        {
            MySql("DROP DATABASE IF EXISTS geniustds1; CREATE DATABASE geniustds1; USE geniustds1;" +
                "CREATE TABLE deductor (code varchar(10), name varchar(60), name1 varchar(60), fname varchar(60), PanNo varchar(10), tanno varchar(10)," +
                " Flat varchar(20), Building varchar(40), Street varchar(40), Area varchar(40), City varchar(40), State varchar(40), Pin varchar(6)," +
                " Flat1 varchar(20), Building1 varchar(40), Street1 varchar(40), Area1 varchar(40), City1 varchar(40), State1 varchar(40), Pin1 varchar(6)," +
                " STDCode varchar(6), Phone_nos varchar(12), mobile varchar(12), fax_nos varchar(12), Email varchar(60), Designation varchar(30)," +
                " tds_Circle varchar(30), DedType varchar(10), PAOCode varchar(10), DDOCode varchar(10), MinisNM varchar(40), MinisOthNM varchar(40)," +
                " PAORegNo varchar(10), DDORegNo varchar(10));" +
                "CREATE TABLE deductee (code varchar(10), FormNo varchar(5), DedName varchar(60), DedFName varchar(60), DedPan varchar(10));" +
                "INSERT INTO deductor (code, name, PanNo, tanno, Flat1, Street1, City1, State1, Pin1, Email) VALUES" +
                " ('D1', 'ROHIT TRADING CO', 'AAAFR2222K', 'BPLR12345E', '7', 'Station Road', 'Bhopal', 'Madhya Pradesh', '462001', 'rt@example.in')," +
                " ('D2', 'SUMAN STORES', 'AAAFS3333K', 'BPLS12345E', '', '', 'Indore', '', '', '')");

            var url = app.Host.Url(Others + "imporStatusWistPartySelection.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("imptype=software26&folderpath=geniustds1"));
            string page = Body(() => browser.DownloadString(url));
            Assert.Contains("ROHIT TRADING CO", page);
            Assert.Contains("AAAFS3333K", page);

            // Rows in the order listed (by name): Rohit first; only he is ticked.
            Body(() => Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "GridView1$ctl02$CheckBox1", "on", "GridView1$ctl02$TextBox1", "GT1",
                "GridView1$ctl02$DrpDwnStatusLst", "05", "GridView1$ctl03$TextBox1", "GT2", "GridView1$ctl03$DrpDwnStatusLst", "05", "btnOK", "OK"))));

            Assert.Equal("ROHIT TRADING CO|AAAFR2222K|Bhopal", Party("GT1"));
            Assert.Equal("", Party("GT2"));
        }

        // The codes the grid proposes: a deductor whose code is on file under another name moves to the next
        // number, and the deductor after it, whose code is too long to keep, does not get that same number again.
        [Fact]
        public void CodesProposedAfterACodeOnFileAreNotRepeated()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, statu) VALUES ('GDUP1', 'ANOTHER PARTY', '05')", con).ExecuteNonQuery();
            }
            MySql("DROP DATABASE IF EXISTS geniustds3; CREATE DATABASE geniustds3; USE geniustds3;" +
                "CREATE TABLE deductor (code varchar(20), name varchar(60), PanNo varchar(10), tanno varchar(10));" +
                "INSERT INTO deductor VALUES ('GDUP1', 'ALPHA AGENCIES', 'AAAFA7777K', 'BPLA12345E'), ('LONGCODE12345', 'BETA AGENCIES', 'AAAFB8888K', 'BPLB12345E')");

            string page = Body(() => browser.DownloadString(app.Host.Url(Others + "imporStatusWistPartySelection.aspx?" +
                CalriMex.Function.QueryStringEncryption.EncryptQueryString("imptype=software26&folderpath=geniustds3"))));
            Func<string, string> code = row => Regex.Match(Regex.Match(page, "<input[^>]*name=\"GridView1\\$" + row + "\\$TextBox1\"[^>]*>").Value,
                "value=\"([^\"]*)\"").Groups[1].Value;

            Assert.NotEqual("", code("ctl02"));
            Assert.NotEqual(code("ctl02"), code("ctl03"));
        }

        // Genius TDS's deductees: the deductor ticked comes with its 26Q deductee and its 24Q employee, in the
        // TDS software's database (ImportCommonTDS: usp_tds_ImportExistData, usp_tds_CreateEmployee_24 under its id); the
        // employee, 65 on 15/02/2013, before 1 April of the year before the import's (2014-15), is a senior citizen ("S").
        [Fact]
        public void GeniusTdsDeductorComesWithItsDeducteesAndEmployees()
        {
            MySql("DROP DATABASE IF EXISTS geniustds2; CREATE DATABASE geniustds2; USE geniustds2;" +
                "CREATE TABLE deductor (code varchar(10), name varchar(60), name1 varchar(60), fname varchar(60), PanNo varchar(10), tanno varchar(10)," +
                " Flat varchar(20), Building varchar(40), Street varchar(40), Area varchar(40), City varchar(40), State varchar(40), Pin varchar(6)," +
                " Flat1 varchar(20), Building1 varchar(40), Street1 varchar(40), Area1 varchar(40), City1 varchar(40), State1 varchar(40), Pin1 varchar(6)," +
                " STDCode varchar(6), Phone_nos varchar(12), mobile varchar(12), fax_nos varchar(12), Email varchar(60), Designation varchar(30)," +
                " tds_Circle varchar(30), DedType varchar(10), PAOCode varchar(10), DDOCode varchar(10), MinisNM varchar(40), MinisOthNM varchar(40)," +
                " PAORegNo varchar(10), DDORegNo varchar(10));" +
                "CREATE TABLE deductee (code varchar(10), FormNo varchar(5), DedName varchar(60), DedFName varchar(60), DedPan varchar(10), DedFlat varchar(20)," +
                " DedBuilding varchar(40), DedStreet varchar(40), DedArea varchar(40), DedCity varchar(40), DedState varchar(40), DedPin varchar(6)," +
                " ResAdd varchar(100), PinCode varchar(6), Sex varchar(6), Designation varchar(30), Ward varchar(20), Email varchar(60), DOB varchar(20));" +
                "INSERT INTO deductor (code, name, PanNo, tanno, City1, Pin1) VALUES ('D3', 'KAMAL BUILDERS', 'AAAFK4444K', 'BPLK12345E', 'Bhopal', '462001');" +
                "INSERT INTO deductee (code, FormNo, DedName, DedPan, DedFlat, DedStreet, DedCity, DedPin) VALUES ('D3', '26Q', 'SURESH CONTRACTORS', 'AAAFS5555K', '9', 'Lake Road', 'Bhopal', '462003');" +
                "INSERT INTO deductee (code, FormNo, DedName, DedFName, DedPan, ResAdd, PinCode, Sex, Designation, DOB) VALUES ('D3', '24Q', 'ANIL VERMA', 'R K VERMA', 'ABCPV6666L', '12 Arera Colony Bhopal', '462016', 'MALE', 'MANAGER', '15/02/1948')");

            var url = app.Host.Url(Others + "imporStatusWistPartySelection.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("imptype=software26&folderpath=geniustds2"));
            string page = Body(() => browser.DownloadString(url));
            Body(() => Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "GridView1$ctl02$CheckBox1", "on", "GridView1$ctl02$TextBox1", "GT3",
                "GridView1$ctl02$DrpDwnStatusLst", "05", "btnOK", "OK"))));

            Assert.Equal("KAMAL BUILDERS|AAAFK4444K|Bhopal", Party("GT3"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuTds")))
            {
                con.Open();
                Assert.Equal("26Q|9 Lake Road Bhopal|462003|AAAFS5555K", new SqlCommand("SELECT FormNo + '|' + Address + '|' + CAST(Pin AS varchar(10)) + '|' + PanNo " +
                    "FROM tbl_tds_DeducteeMaster WHERE DeductorCode = 'GT3' AND FirstNm = 'SURESH CONTRACTORS'", con).ExecuteScalar());
                Assert.Equal("R K VERMA|M|MANAGER|ABCPV6666L|462016|S", new SqlCommand("SELECT ffrname + '|' + Sex + '|' + desig + '|' + paccno + '|' + pin + '|' + EmpCategory " +
                    "FROM tbl_tds_pmnam WHERE DeductorCode = 'GT3' AND frname = 'ANIL VERMA' AND DeductorID = " +
                    "(SELECT DeductorId FROM CalriMex..tbl_tds_DeductorCodeID WHERE DeductorCode = 'GT3')", con).ExecuteScalar());
            }
        }

        // ITR XMLs (imporStatusWistPartySelection, "xml"): the returns of the folder chosen listed by file and assessee, the one
        // ticked imported (AjxImport) as a party under the code typed, with its address (its year's tax database there).
        [Fact]
        public void ItrXmlOfTheFolderIsListedAndImportedAsAParty()
        {
            // the import page shows its upload box once the tax years' databases it imports into are registered
            var start = app.Host.Url(Others + "ImportFromTaxXML.aspx?importType=2513");
            string page = Body(() => browser.DownloadString(start));
            Assert.Contains("name=\"FlUpldr\"", page);
            byte[] xml = System.IO.File.ReadAllBytes(System.IO.Path.Combine(Tests.Mail.MailServerFixture.RepoRoot, "tests", "Part041", "ITR1_AY2012.xml"));
            page = Body(() => BankPartnerTests.PostFile(browser, start, Form(page, "btnPost", "OK"), "FlUpldr", "ravi.xml", xml));
            string to = browser.LastResponse.ResponseUri.PathAndQuery;
            Assert.Contains("/imporStatusWistPartySelection.aspx?", to);
            string dir = new CalriMex.Function.QueryStringEncryption(to.Substring(to.IndexOf('?') + 1)).QueryString["folderpath"];
            Assert.Contains("ABCPS1234K", page);
            string name = Regex.Match(page, "lbnFl_0\">([^<]*)<").Groups[1].Value;
            Assert.Equal("ravi", name);
            Assert.Equal("OK", Body(() => browser.DownloadString(app.Host.Url(Others + "AjxImport.aspx?SoftID=xml&folderpath=" + Uri.EscapeDataString(dir) +
                "&IsItrTag=false&Trans=false&UpdatePmNam=false&rdBtnTanPan=2&chk=true&txtCode=RX1&txt_Code1=&Code4Pan=&Status=01&sFileName=" + Uri.EscapeDataString(name)))));
            var st = Body(() => browser.DownloadString(app.Host.Url(Others + "AjxImport.aspx?SoftID=ImportStatus"))); Assert.True(st == "DONE", st);
            Assert.Equal("RAVI KUMAR SHARMA|ABCPS1234K|MUMBAI", Party("RX1"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("Tax")))
            {
                con.Open();
                Assert.Equal(540000m, Convert.ToDecimal(new SqlCommand("SELECT CTSAL FROM tblct WHERE clientid = 'RX1'", con).ExecuteScalar()));
            }
        }

        // ITR JSONs of AY 2022 of forms 2 and 3, zipped and uploaded on the import page in Chromium, listed, given
        // codes and imported: the ITR-2's representative (tblGinfo) and its short-term sale of a flat (tblSG and its buyer),
        // the ITR-3's balance sheet (TblRetuBalPL_Master) in the year's tax database.
        [Fact]
        public void ItrTwoAndThreeJsonsAreImportedWithTheirSchedules()
        {
            string zip = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "itr-" + Guid.NewGuid().ToString("N") + ".zip");
            using (var z = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(System.IO.File.Create(zip)))
                foreach (string f in new[] { "ITR2_AY2022.json", "ITR3_AY2022.json" })
                {
                    z.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(f));
                    byte[] b = System.IO.File.ReadAllBytes(System.IO.Path.Combine(Tests.Mail.MailServerFixture.RepoRoot, "tests", "Part035", f));
                    z.Write(b, 0, b.Length);
                }
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open(Others + "ImportFromTaxXML.aspx?importType=2513");
                c.Find("#FlUpldr").SendKeys(zip);
                c.ClickAndWait("#btnPost");
                foreach (var code in new[] { new[] { "ITR2_AY2022", "IJ2" }, new[] { "ITR3_AY2022", "IJ3" } })
                {
                    var row = c.Wait(() => c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[.//span[.='" + code[0] + "']]")));
                    var box = row.FindElement(OpenQA.Selenium.By.CssSelector("input[id*='_TextBox1_']"));
                    box.Clear();
                    box.SendKeys(code[1]);
                    new OpenQA.Selenium.Support.UI.SelectElement(row.FindElement(OpenQA.Selenium.By.CssSelector("select"))).SelectByText("[01] Individual");
                }
                c.Click("#btnOK");
                Assert.Equal("Successfully Imported.", c.Alert(600));
            }
            System.IO.File.Delete(zip);
            Assert.Equal("NEHA  KULKARNI|ABCPK2222M|PUNE", Party("IJ2"));
            Assert.Equal("VIKAS  DESHPANDE|ABCPD3333N|NASHIK", Party("IJ3"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("Tax")))
            {
                con.Open();
                Assert.Equal("1|SURESH KULKARNI|ABCPK1111L", new SqlCommand("SELECT CAST(RepFlag AS varchar) + '|' + RepName + '|' + RepPAN FROM tblGinfo WHERE ClientID = 'IJ2'", con).ExecuteScalar());
                Assert.Equal(3000000m, Convert.ToDecimal(new SqlCommand("SELECT SGSALPAC FROM tblSG WHERE ClientId = 'IJ2'", con).ExecuteScalar()));
                Assert.Equal("RAHUL JOSHI", new SqlCommand("SELECT bname FROM tbl_tax_BuyerCgDetail WHERE CodeNo = 'IJ2'", con).ExecuteScalar());
                Assert.Equal(500000m, Convert.ToDecimal(new SqlCommand("SELECT P1 FROM TblRetuBalPL_Master WHERE CodeNo = 'IJ3'", con).ExecuteScalar()));
            }
        }

        // A MySQL package's choice (ImportFromTaxXML, Genius GST): the databases of the MySQL server on this machine are offered
        // (031's ImportSwData lists them without making the OLE DB connections Mono lacks).
        [Fact]
        public void MySqlChoiceListsTheServersDatabases()
        {
            MySql("CREATE DATABASE IF NOT EXISTS geniuslist1");
            string page = Body(() => browser.DownloadString(app.Host.Url(Others + "ImportFromTaxXML.aspx?importType=8592")));
            Assert.Contains("Software 50", page);
            Assert.Contains(">geniuslist1</option>", page);
        }

        // The choice of the package and its data (ImportFromTaxXML, Kitret's VAT data): the folder typed is handed on to
        // the party selection page in the encrypted query string.
        [Fact]
        public void ImportSourcePageHandsTheChosenFolderOn()
        {
            var url = app.Host.Url(Others + "ImportFromTaxXML.aspx?importType=8500");
            string page = Body(() => browser.DownloadString(url));
            Assert.Contains("Software 1", page);
            Assert.Contains("name=\"txtPath\"", page);

            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(page, "txtPath", "/data/kitret", "btnPost", "OK"));
            string location = browser.LastResponse.Headers["Location"];
            Assert.Contains("imporStatusWistPartySelection.aspx?", location);
            var q = new CalriMex.Function.QueryStringEncryption(location.Substring(location.IndexOf('?') + 1)).QueryString;
            Assert.Equal("software1", q["imptype"]);
            Assert.Equal("/data/kitret", q["folderpath"]);
        }

        // Exit on the import page of a link whose ExitFrom names another site goes back to the import menu, not to that site.
        [Fact]
        public void ExitToAnotherSiteGoesBackToTheImportMenu()
        {
            var url = app.Host.Url(Others + "ImportFromTaxXML.aspx?importType=8500&ExitFrom=http://www.example.org/");
            string page = Body(() => browser.DownloadString(url));
            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(page, "Button1", "Exit"));
            Assert.Contains("/Master/ImportMasters/SoftwareImport.aspx", browser.LastResponse.Headers["Location"]);
        }

        // The ITR XML of a party already in the master whose one address is its residence, imported in Chromium from the import
        // page (its row, offered once "Update existing parties" is ticked, ticked): the office address made from the return
        // keeps the stored parts the return has none of (its district).
        [Fact]
        public void ItrOfAPartyOnFileGivesItsOfficeAddressTheStoredDistrict()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, paccno, statu, tax) VALUES ('UP4', 'SUNIL PATIL', 'ABHPP4321Q', '01', 1);" +
                    "INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, street, city, district) VALUES ('UP4', 1, 1, 'OLD ROAD', 'NASHIK', 'NASHIK DISTRICT')", con).ExecuteNonQuery();
            }
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open(Others + "ImportFromTaxXML.aspx?importType=2513");
                c.Find("#FlUpldr").SendKeys(System.IO.Path.Combine(Tests.Mail.MailServerFixture.RepoRoot, "tests", "Part041", "ITR4S_AY2012.xml"));
                c.ClickAndWait("#btnPost");
                c.ClickAndWait("#ChkUpdatePmNam"); // the party on file's row offered
                c.Click("input[id*='_CheckBox1_']"); // and ticked
                new OpenQA.Selenium.Support.UI.SelectElement(c.Find("select[id*='_DrpDwnStatusLst_']")).SelectByText("[01] Individual");
                c.Click("#btnOK");
                Assert.Equal("Successfully Imported.", c.Alert(600));
            }
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal("NASHIK|NASHIK DISTRICT", new SqlCommand("SELECT city + '|' + ISNULL(district, '') FROM tbl_Mst_PartyAddress WHERE codeno = 'UP4' AND addresstype = 2", con).ExecuteScalar());
            }
        }

        // The Excel import (ImportFromTaxXML, importType 8585): its format downloaded, two parties typed into it from its
        // third row, the workbook uploaded, listed and imported under the codes typed.
        [Fact]
        public void PartiesAreImportedFromAWorkbookMadeFromTheDownloadedFormat()
        {
            var start = app.Host.Url(Others + "ImportFromTaxXML.aspx?importType=8585");
            string page = Body(() => browser.DownloadString(start));
            byte[] format = browser.UploadValues(start, Form(page, "BtnDownLoadXLS", "Download format"));
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook(new System.IO.MemoryStream(format));
            var sheet = book.GetSheetAt(0);
            Assert.Equal("Pan", sheet.GetRow(1).GetCell(13).StringCellValue);
            string[][] parties = { new[] { "XL1", "", "", "MEENA", "R", "JOSHI", "", "", "", "", "F", "", "Resident", "ABCPJ1234K" },
                new[] { "XL2", "", "", "KARAN", "S", "MEHTA", "", "", "", "", "M", "", "Resident", "ABCPM1234K" } };
            for (int r = 0; r < parties.Length; r++)
            {
                var row = sheet.CreateRow(2 + r);
                for (int c = 0; c < parties[r].Length; c++) row.CreateCell(c).SetCellValue(parties[r][c]);
                row.CreateCell(39).SetCellValue("PUNE");
            }
            var ms = new System.IO.MemoryStream();
            book.Write(ms);

            page = Body(() => BankPartnerTests.PostFile(browser, start, Form(page, "BtnImportXLS", "Import"), "flUploadXLS", "parties.xls", ms.ToArray()));
            Assert.Contains("/imporStatusWistPartySelection.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("MEENA R JOSHI", page);
            Assert.Contains("KARAN S MEHTA", page);
            var list = browser.LastResponse.ResponseUri;
            Body(() => Encoding.UTF8.GetString(browser.UploadValues(list, Form(page, "GridView1$ctl02$CheckBox1", "on", "GridView1$ctl02$TextBox1", "XL1",
                "GridView1$ctl02$DrpDwnStatusLst", "01", "GridView1$ctl03$CheckBox1", "on", "GridView1$ctl03$TextBox1", "XL2",
                "GridView1$ctl03$DrpDwnStatusLst", "01", "btnOK", "OK"))));
            Assert.Equal("MEENA R JOSHI|ABCPJ1234K|PUNE", Party("XL1"));
            Assert.Equal("KARAN S MEHTA|ABCPM1234K|PUNE", Party("XL2"));
        }
    }
}
