using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The imports and data exchange pages through the host.
    public class ImportsAndDataExchangeTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ImportsAndDataExchangeTests(WebAppFixture app) { this.app = app; }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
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

        static string B64(string s) { return "B64" + Convert.ToBase64String(Encoding.ASCII.GetBytes(s)); }

        // The IFSC check: the parties' accounts listed, the check listing those whose code is among no branch, and a code
        // corrected in the grid (its Ajax save) taking the account off the check's list. The account is the bank page's
        // (FrmBank, tested in BankPartnerTests).
        [Fact]
        public void IfscCheckListsAccountsWithAnUnknownCodeAndSavesTheCorrectedCode()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu) VALUES ('IF01', 'Ifsc Holder', '1')");
            Scalar("INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch, City, IFSCCode) VALUES ('0002345', 'Canara Bank', 'MG Road', 'Pune', 'CNRB0000101')");
            Scalar("INSERT INTO pmbnk (CodeNo, bank, bankno, IFSCCode) VALUES ('IF01', 'Canara Bank', '1100220033', 'CNRB0000999')");
            string id = Convert.ToString(Scalar("SELECT BankId FROM pmbnk WHERE CodeNo = 'IF01'"));
            var browser = app.SignedIn();
            string page = browser.DownloadString(app.Host.Url("/Master/Forms/BankIFSCVerification.aspx"));
            Assert.Contains("CNRB0000999", page);
            Assert.Contains("1100220033", browser.DownloadString(app.Host.Url("/Master/Forms/BankIFSCVerification.aspx?isone=yes")));

            string answer = browser.DownloadString(app.Host.Url("/Master/Forms/BankIFSCVerification.aspx?QType=SAVEDT&RowId=" + id +
                "&CodeNo=" + B64("IF01") + "&bank=" + B64("Canara Bank") + "&CellText=" + B64("cnrb0000101")));
            Assert.Equal(id, answer.Trim());
            Assert.Equal("CNRB0000101", Scalar("SELECT IFSCCode FROM pmbnk WHERE CodeNo = 'IF01'"));
            Assert.DoesNotContain("1100220033", browser.DownloadString(app.Host.Url("/Master/Forms/BankIFSCVerification.aspx?isone=yes")));
        }

        // The IFSC check shows the count of the accounts it lists.
        [Fact]
        public void IfscCheckShowsTheCountOfTheAccountsListed()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu) VALUES ('IF02', 'Count Holder', '1')");
            Scalar("INSERT INTO pmbnk (CodeNo, bank, bankno, IFSCCode) VALUES ('IF02', 'Canara Bank', '2200330044', 'CNRB0000998')");
            string page = app.SignedIn().DownloadString(app.Host.Url("/Master/Forms/BankIFSCVerification.aspx"));
            Assert.Matches("Total Records : [1-9]\\d* of [1-9]\\d*", page);
        }

        // The table repairs: a party's code with spaces around it is trimmed in the party, its reference and its bank
        // accounts; the accounts' deletion marks are cleared.
        [Fact]
        public void TableRepairTrimsCodesAndClearsDeletionMarks()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, RefCodeNo) VALUES (' RP01 ', 'Repair Party', '1', ' RP00')");
            Scalar("INSERT INTO pmbnk (CodeNo, bank, bankno, IsDeleted) VALUES (' RP01 ', 'Canara Bank', '77001', 1)");
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Forms/RepairDB.aspx");
            string page = browser.DownloadString(url);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "Button1", "Button1")));
            Assert.Equal("RP01|RP00", Scalar("SELECT codeno + '|' + RefCodeNo FROM pmnam WHERE name = 'Repair Party'"));
            Assert.Equal("RP01", Scalar("SELECT CodeNo FROM pmbnk WHERE bankno = '77001'"));
            Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "Button4", "Button4")));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmbnk WHERE IsDeleted IS NOT NULL")));
        }

        // The cities imported from the product's master list (its rows are the vendor's, which no page makes): the one
        // picked is added to the office's cities once, and the page goes back to the address list, which lists it.
        [Fact]
        public void CityPickedFromTheMasterListIsImportedOnce()
        {
            Scalar("INSERT INTO tbl_Mst_CityMaster (City, District, State, Pin) VALUES ('Kota', 'Kota', 'Rajasthan', 324001)");
            Scalar("INSERT INTO tbl_Mst_CityMaster (City, District, State, Pin) VALUES ('Ajmer', 'Ajmer', 'Rajasthan', 305001)");
            string id = Convert.ToString(Scalar("SELECT CtId FROM tbl_Mst_CityMaster WHERE City = 'Kota'"));
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/CommonBankMaster/ImportCityNew.aspx");
            for (int i = 0; i < 2; i++)
            {
                string page = browser.DownloadString(url);
                Assert.Contains("Ajmer", page);
                browser.FollowRedirects = false;
                browser.UploadValues(url, Form(page, "ULC$HSV", id, "ULC$BtOK", "OK"));
                Assert.EndsWith("/Master/Forms/AddressList.aspx", browser.LastResponse.Headers["Location"]);
                browser.FollowRedirects = true;
            }
            Assert.Equal("1|324001", Scalar("SELECT CAST(COUNT(*) AS varchar) + '|' + CAST(MAX(Pin) AS varchar) FROM tbl_Mst_Cities WHERE City = 'Kota'"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_Mst_Cities WHERE City = 'Ajmer'")));
            string list = browser.DownloadString(app.Host.Url("/Master/Forms/AddressList.aspx"));
            string ctid = Convert.ToString(Scalar("SELECT CtId FROM tbl_Mst_Cities WHERE City = 'Kota'"));
            Assert.Matches("selectRo\\(this,&#39;HiddenField1&#39;,\\d+,&#39;" + ctid + "&#39;\\)\"[^>]*>\\s*<td>[^<]*</td><td>Kota</td>", list);
            // the city chosen in the list (its row's selectRo) and deleted
            list = Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url("/Master/Forms/AddressList.aspx"), Form(list, "HiddenField1", ctid, "Button5", "Button5")));
            Assert.DoesNotContain("<td>Kota</td>", list);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_Mst_Cities WHERE City = 'Kota'")));
        }

        // The ribbon's code box check (012's RibbonCtrl names ~/Master/Forms/FrmBlank.aspx): True for a party's code or a
        // group's, False for a code of neither. The party is the party page's (PartyCreation, tested in MasterTests).
        [Fact]
        public void CodeCheckAnswersTrueOnlyForAPartyOrGroupThatExists()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu) VALUES ('CB01', 'Code Box Party', '1')");
            Scalar("INSERT INTO pmgroup (grpno, groupnam) VALUES ('G01', 'Code Box Group')");
            var browser = app.SignedIn();
            Func<string, string, string> check = (code, type) =>
                browser.DownloadString(app.Host.Url("/Master/Forms/FrmBlank.aspx?RStr=" + code + "&Type=" + type + "&UserId=1"));
            Assert.StartsWith("True", check("CB01", "Client"));
            Assert.StartsWith("False", check("CB02", "Client"));
            Assert.StartsWith("True", check("G01", "Group"));
            Assert.StartsWith("False", check("CB01", "Group"));
        }

        // A party exported for another installation (the ribbon's export): a zip, locked with the export's password,
        // named after the software and year, whose Export.xml names the software, the year and the party's code.
        [Fact]
        public void PartyIsExportedAsALockedZipNamingItsCode()
        {
            var browser = app.SignedIn();
            byte[] zip = browser.DownloadData(app.Host.Url("/Master/Forms/ExportParty.aspx?RqType=ExportFile&CodeNO=EX01&Year=2024&SwId=1&SwName=CompuTax"));
            Assert.Contains("Export_Tax24.zip", browser.ResponseHeaders["Content-Disposition"]);
            using (var z = new ICSharpCode.SharpZipLib.Zip.ZipFile(new System.IO.MemoryStream(zip)))
            {
                var entry = z.GetEntry("Export.xml");
                Assert.True(entry.IsCrypted);
                z.Password = "pwdexpfl";
                string xml = new System.IO.StreamReader(z.GetInputStream(entry)).ReadToEnd();
                Assert.Contains("<SoftwareName>CompuTax</SoftwareName><AssYear>2024</AssYear>", xml);
                Assert.Contains("<Code>EX01</Code>", xml);
            }
        }

        // The bank import: the branches of the bank typed, from the banks' branch list (the vendor's, which no page makes),
        // and the one ticked added to the bank master, once.
        [Fact]
        public void BranchTickedInTheBankListIsAddedToTheBankMasterOnce()
        {
            Scalar("INSERT INTO tbl_Mst_BankMICRMaster (BSRCode, bbank, Branch, Address, city) VALUES ('0240001', 'Punjab Bank', 'Civil Lines', 'Mall Road', 'Agra')");
            Scalar("INSERT INTO tbl_Mst_BankMICRMaster (BSRCode, bbank, Branch, Address, city) VALUES ('0240002', 'Punjab Bank', 'Sadar', 'Station Road', 'Meerut')");
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/CommonBankMaster/ImportBankNew.aspx");
            for (int i = 0; i < 2; i++)
            {
                string page = browser.DownloadString(url);
                Assert.Contains("Punjab Bank", page);
                page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "ATBBank", "Punjab Bank", "Button5", "Button5")));
                Assert.Contains("Sadar", page);
                int row = Regex.Matches(page.Substring(0, page.IndexOf("Sadar")), @"name=""GridView1\$ctl(\d+)\$CheckBox1""").Count;
                browser.FollowRedirects = false;
                browser.UploadValues(url, Form(page, "ATBBank", "Punjab Bank", "GridView1$ctl" + (row + 1).ToString("00") + "$CheckBox1", "on", "BtnOk", "BtnOk"));
                Assert.EndsWith("BankList.aspx", browser.LastResponse.Headers["Location"]);
                browser.FollowRedirects = true;
            }
            Assert.Equal("1|Station Road|Meerut", Scalar("SELECT CAST(COUNT(*) AS varchar) + '|' + MAX(Address) + '|' + MAX(City) FROM tbl_Mst_Bank WHERE BSRCode = '0240002'"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_Mst_Bank WHERE BSRCode = '0240001'")));
        }

        // A party's field refreshed from another of its records, first step: its addresses listed to pick from, the one
        // picked handed on to the software's page. The address is the address page's (ModifyAddress, tested in
        // ModifyAddressTests).
        [Fact]
        public void AddressPickedAmongAPartysAddressesIsHandedOn()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu) VALUES ('SD01', 'Select Data Party', '1')");
            Scalar("INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, flatno, city) VALUES ('SD01', 7, 2, '21', 'Indore')");
            var browser = app.SignedIn();
            var url = app.Host.Url("/Forms/FrmSelectData.aspx?Type=Address&CodeNo=SD01");
            string page = browser.DownloadString(url);
            Assert.Contains("Indore", page);
            Assert.Contains("Select Address", page);
            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(page, "HiddenField1", "7", "BtnOk", "BtnOk"));
            string to = browser.LastResponse.Headers["Location"];
            Assert.Contains("FrmSoftware.aspx?", to);
            var q = new CalriMex.Function.QueryStringEncryption(to.Substring(to.IndexOf('?') + 1)).QueryString;
            Assert.Equal("Address|SD01|7", q["Type"] + "|" + q["Clientid"] + "|" + q["Id"]);
        }

        // A branch added to the bank master by its BSR code (Form26_BankNewAdd): the code checked as new, the branch saved
        // with its state, listed by the bank list's data call, and its code then checked as taken.
        [Fact]
        public void BranchAddedByItsBsrCodeIsSavedAndListed()
        {
            var browser = app.SignedIn();
            const string page0 = "/Master/CommonBankMaster/Form26_BankNewAdd.aspx";
            Func<string> check = () => browser.DownloadString(app.Host.Url(page0 + "?axType=CheckBSR&BSRCode=0510077&Type=Add"));
            Assert.StartsWith("NOT~", check());
            var url = app.Host.Url(page0 + "?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("Type=Add"));
            string page = browser.DownloadString(url);
            Assert.Contains(">Rajasthan</option>", page);
            browser.UploadValues(url, Form(page, "txtBsrCode", "0510077", "txtBankName$tDt", "Bank of Baroda", "txtBranchNm", "Sardarpura",
                "txtAddress", "Main Road", "txtCity", "Jodhpur", "DrpDwnState", "Rajasthan", "txtMicrCode", "342012002",
                "txtIFSCCode", "BARB0SARDAR", "BtnAdd", "BtnAdd"));
            Assert.Equal("Bank of Baroda|Sardarpura|Jodhpur|Rajasthan|342012002|BARB0SARDAR", Scalar("SELECT BankName + '|' + Branch + '|' + City + '|' + " +
                "State + '|' + MICRCode + '|' + IFSCCode FROM tbl_Mst_Bank WHERE BSRCode = '0510077'"));
            Assert.Contains("Sardarpura", browser.DownloadString(app.Host.Url("/Master/CommonBankMaster/BankList.aspx?RqType=GetData")));
            Assert.StartsWith("YES~", check());
        }

        // A failed import's errors listed (the import's Ajax call, AjxImport, keeps them in the session's TblError, which the
        // error page lists once): ITR XMLs imported from a folder that is not there.
        [Fact]
        public void FailedImportsErrorIsListedOnTheErrorPage()
        {
            var browser = app.SignedIn();
            Assert.Equal("OK", browser.DownloadString(app.Host.Url("/Master/ImportMasters/ImportOthers/AjxImport.aspx?SoftID=xml&folderpath=" +
                Uri.EscapeDataString("/nonexistent/g1x") + "&IsItrTag=false&Trans=false&UpdatePmNam=false&rdBtnTanPan=2&chk=true&txtCode=EP1&Status=01&sFileName=ravi")));
            var url = app.Host.Url("/Master/OfficeAssistance/ErrorPage.aspx");
            string page = browser.DownloadString(url);
            Assert.Contains("Error in Importing File:", page);
            Assert.Contains("Name:ravi", page);
            Assert.Contains("/nonexistent/g1x", page);
            Assert.DoesNotContain("Error in Importing File:", browser.DownloadString(url));
        }
    }
}
