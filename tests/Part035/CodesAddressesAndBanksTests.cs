using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The rest of the master area through the host: merging codes, addresses and banks, user pages.
    public class CodesAddressesAndBanksTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public CodesAddressesAndBanksTests(WebAppFixture app) { this.app = app; }

        // The page's own post-back fields (view state, event validation) with the given values.
        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // The second code's Income Tax data deleted, the first's kept: the merged party stays in Income Tax and takes the TDS
        // only the first code was in.
        [Fact]
        public void MergedCodeKeepsTheSecondPartyWithTheFirstsAddress()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax, tds) VALUES ('M001', 'Twin One', '1', 1, 1); INSERT INTO pmnam (codeno, name, statu, tax, tds) VALUES ('M002', 'Twin Two', '1', 1, 0);"
                + "INSERT INTO tbl_Mst_PartyAddress (codeno, id, flatno, city) VALUES ('M001', 1, '12', 'Pune')");
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Forms/MergeCode.aspx");
            string page = browser.DownloadString(url);
            // both codes are in Income Tax: the page asks whose data stays there
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "txtCodeFr", "M001", "txtCodeIn", "M002", "BtnN1", "Next")));
            Assert.Contains("Income Tax", page);
            Assert.DoesNotContain(">TDS<", page);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "GridView1$ctl02$RadioButtonList1", "1", "BtnN2", "Merge")));
            Assert.Contains("Successfully Update", page);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmnam WHERE codeno = 'M001'")));
            Assert.Equal("Twin Two|Pune|1|1", Scalar("SELECT p.name + '|' + a.city + '|' + CAST(p.tax AS varchar) + '|' + CAST(p.tds AS varchar) FROM pmnam p JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno WHERE p.codeno = 'M002'"));
        }

        // A code merged into itself, or a code that is no party's, is refused and nothing is deleted.
        [Fact]
        public void MergeOfTheSameOrAnUnknownCodeIsRefused()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu) VALUES ('M003', 'Single', '01')");
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Forms/MergeCode.aspx");
            foreach (string from in new[] { "M003", "QQ99" })
            {
                string page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(browser.DownloadString(url), "txtCodeFr", from, "txtCodeIn", "M003", "BtnN1", "Next")));
                Assert.Contains("alert('Error in Merging Party ')", page);
                Assert.DoesNotContain("Successfully Update", page);
                Assert.Equal("Single", Scalar("SELECT name FROM pmnam WHERE codeno = 'M003'"));
            }
        }

        [Fact]
        public void NewUserSignsInAndHasOnlyItsGroupsRights()
        {
            var admin = app.SignedIn();
            var url = app.Host.Url("/CalriMex/UserManagement/UserCreation.aspx");
            string page = admin.DownloadString(url);
            Assert.Contains("Software Administrator", page);
            page = Encoding.UTF8.GetString(admin.UploadValues(url, Form(page, "txtUserName", "typist", "txtUserDisplayName", "Typist",
                "txtPassword", "pw2", "txtConfirm", "pw2", "txtEmail", "", "rblUserLavel", "2", "btnSave", "Save")));
            Assert.Contains("Successfully Created", page);
            int user = Convert.ToInt32(Scalar("SELECT userid FROM tblUsers WHERE username = 'typist'"));
            int group = Convert.ToInt32(Scalar("INSERT INTO tblUserGroup (GroupName, groupLavel) VALUES ('Bills', 2); SELECT SCOPE_IDENTITY()"));
            Scalar("INSERT INTO tblUserGroupPermission (GroupId, SoftwareId, Rights) VALUES (" + group + ", 15, '0110')");
            Assert.Equal("1", admin.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditUserGroup.aspx?QType=1&UserId=" + user + "&GroupId=" + group + "&allow=true")));

            var typist = new Browser();
            typist.DownloadString(app.Host.Url("/Default.aspx"));
            Assert.StartsWith("02~~", typist.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=typist&PassWd=wrong&_=1"));
            Assert.StartsWith("79~~Success~", typist.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=typist&PassWd=pw2&_=2"));
            var rights = Newtonsoft.Json.Linq.JObject.Parse(typist.DownloadString(app.Host.Url("/CalriMexV2/AjaxV2.aspx?Action=1")));
            Assert.Equal("0110", (string)rights["BillRights"]);
            // an office user may make no administrator
            page = typist.DownloadString(url);
            Assert.DoesNotContain("Software Administrator", page);
        }

        [Fact]
        public void AddressAddedIsListedAndOpenedAndTheNextStartsOnAnUnusedKind()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Forms/FrmAddressNew.aspx");
            string page = browser.DownloadString(url);
            Assert.Contains("Maharashtra", page);
            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(page, "Rdbadresstype", "2", "TxtFlatNO", "4B", "TxtBuildingName", "Sea View", "TxtCity", "Mumbai",
                "TxtPin", "400001", "DrpDwnStateList", "27", "SameReadd", "RdbYes", "BtnExit", "Save"));
            Assert.Equal("/Master/Forms/FrmAddressList.aspx", browser.LastResponse.Headers["Location"]);
            browser.FollowRedirects = true;
            var list = app.Host.Url("/Master/Forms/FrmAddressList.aspx");
            page = browser.DownloadString(list);
            Assert.Contains("4B Sea View", page);
            string id = Convert.ToString(Scalar("SELECT id FROM tbl_Mst_PartyAddress WHERE codeno = 'AB' AND city = 'Mumbai'"));
            Assert.Equal("Maharashtra|27|1", Scalar("SELECT state + '|' + CAST(StateCode AS varchar) + '|' + CAST(Is_SameReadd AS varchar) FROM tbl_Mst_PartyAddress WHERE id = " + id + " AND codeno = 'AB'"));
            // Modify opens it, filled
            page = Encoding.UTF8.GetString(browser.UploadValues(list, Form(page, "Hddnselect", id, "BtnModify", "Modify")));
            Assert.Matches("<input[^>]*(value=\"Mumbai\"[^>]*name=\"TxtCity\"|name=\"TxtCity\"[^>]*value=\"Mumbai\")", page);
            // a new address starts on the first kind not used yet
            Assert.Matches("<input[^>]*value=\"1\" checked=\"checked\"", browser.DownloadString(url));
        }
        [Fact]
        public void CityIsAddedOnceWithItsDistrictAndStateAndFoundByName()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Forms/AddCityDistrict.aspx");
            string page = browser.DownloadString(url);
            var fields = new[] { "txtCity", "Pune", "txtDist", "Pune", "DdlState", "27", "txtStreet", "", "txtArea", "", "txtPin", "411001",
                "txtAOCode", "PNE/W/52/1", "BtnSaveAdd", "Save" };
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, fields)));
            Assert.DoesNotContain("alert(", page);
            Assert.Equal("Pune|Maharashtra|411001|PNE/W/52/1", Scalar("SELECT District + '|' + State + '|' + CAST(Pin AS varchar) + '|' + AOCode FROM tbl_Mst_Cities WHERE City = 'Pune'"));
            Assert.Contains("alert('City already Exist with Same District and State')", Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, fields))));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_Mst_Cities")));
            string find = CalriMex.Function.QueryStringEncryption.EncryptQueryString("Qtype=ASDF1&City=Pune");
            // the answer leads the page (the caller reads its fields up to the last ~)
            Assert.StartsWith("YFound~Pune~Pune~Maharashtra~27~", browser.DownloadString(app.Host.Url("/Master/Forms/AddCityDistrict.aspx?" + find)));
        }
        // A city whose id is past 32767 opens for editing, and its change is saved in place.
        [Fact]
        public void CityWithALargeIdIsOpenedAndChangedInPlace()
        {
            Scalar("INSERT INTO tbl_Mst_Cities (CtId, City, District, State, StateId) VALUES (40000, 'Nagpur', 'Nagpur', 'Maharashtra', 27)");
            try
            {
                var browser = app.SignedIn();
                var url = app.Host.Url("/Master/Forms/AddCityDistrict.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("AdId=40000"));
                string page = browser.DownloadString(url);
                Assert.Matches("<input[^>]*(value=\"Nagpur\"[^>]*name=\"txtDist\"|name=\"txtDist\"[^>]*value=\"Nagpur\")", page);
                browser.UploadValues(url, Form(page, "txtCity", "Nagpur", "txtDist", "Nagpur Rural", "DdlState", "27", "BtnSaveAdd", "Save"));
                Assert.Equal("Nagpur Rural", Scalar("SELECT District FROM tbl_Mst_Cities WHERE CtId = 40000"));
            }
            finally { Scalar("DELETE FROM tbl_Mst_Cities WHERE CtId = 40000"); }
        }
        [Fact]
        public void BankBranchesAreListedByCityAndBankAndGetTheirIfsc()
        {
            Scalar("INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch, City, MICRCode) VALUES ('0510001', 'State Bank', 'Camp', 'Pune', '411002001');"
                + "INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch, City) VALUES ('0510002', 'State Bank', 'Fort', 'Mumbai');"
                + "INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch, City) VALUES ('0220003', 'City Bank', 'Deccan', 'Pune')");
            var browser = app.SignedIn();
            var list = Newtonsoft.Json.Linq.JArray.Parse(browser.DownloadString(app.Host.Url("/Master/CommonBankMaster/BankBSRList.aspx?RqType=GetData&City=Pune&BankName=State%20Bank")));
            Assert.Single(list);
            Assert.Equal("0510001", (string)list[0]["BSRCode"]);
            Assert.Equal(2, Newtonsoft.Json.Linq.JArray.Parse(browser.DownloadString(app.Host.Url("/Master/CommonBankMaster/BankBSRList.aspx?RqType=GetData&City=Pune"))).Count);
            // the bank window's list names the columns it reads by position
            var all = Newtonsoft.Json.Linq.JArray.Parse(browser.DownloadString(app.Host.Url("/Master/Forms/FrmBankWindow.aspx?RqType=GetData")));
            Assert.Equal(3, all.Count);
            Assert.Equal("Camp", (string)all.First(b => (string)b["BSR Code"] == "0510001")["Branch"]);
            string id = Convert.ToString(Scalar("SELECT BankId FROM tbl_Mst_Bank WHERE BSRCode = '0510001'"));
            Assert.Equal("1", browser.DownloadString(app.Host.Url("/Master/Forms/FrmBankWindow.aspx?forSave=IFSC&IFSC=SBIN0000575&MICR=411002001&BANKID=" + id)));
            Assert.Equal("SBIN0000575", Scalar("SELECT IFSCCode FROM tbl_Mst_Bank WHERE BankId = " + id));
        }
        [Fact]
        public void AoCodesAreListedForACityAndForAListType()
        {
            Scalar("INSERT INTO tbl_Mst_AOCode (AreaCode, AOType, RangeCode, AONo, Description, City, LType) VALUES ('PNE', 'W', '52', '1', 'Ward 2(1)', 'Pune', 1);"
                + "INSERT INTO tbl_Mst_AOCode (AreaCode, AOType, RangeCode, AONo, Description, City, LType) VALUES ('PNE', 'W', '55', '2', 'TDS Ward 1', 'Pune', 5);"
                + "INSERT INTO tbl_Mst_AOCode (AreaCode, AOType, RangeCode, AONo, Description, City, LType) VALUES ('AGR', 'W', '10', '3', 'Agra Ward', 'Agra', 1)");
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Forms/AOCodeList.aspx");
            // the first city is chosen to begin with
            string page = browser.DownloadString(url);
            Assert.Contains("Agra Ward", page);
            Assert.DoesNotContain("TDS Ward 1", page);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "DropDownList1", "All", "DropDownList2", "5", "Button1", "Show")));
            Assert.Contains("TDS Ward 1", page);
            Assert.DoesNotContain("Ward 2(1)", page);
            Assert.DoesNotContain("Agra Ward", page);
            // the AO code page's script reads them all as JSON
            var json = Newtonsoft.Json.Linq.JObject.Parse(browser.DownloadString(app.Host.Url("/Master/AO_Code/AjaxPageAO.aspx")));
            Assert.Equal("success", (string)json["status"]);
            Assert.Equal(3, ((Newtonsoft.Json.Linq.JArray)json["data"]["aocode"]).Count);
        }
        [Fact]
        public void AuditorSavedIsListedOpenedAndChangedInPlace()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Forms/AuditorsDetail.aspx");
            string page = browser.DownloadString(url);
            var fields = new[] { "DdlCategory", "1", "DdlFirmType", "Chartered Accountant", "RbtnAssStatus", "1", "DdlPrimMobBelong", "S",
                "DdlSecMobBelong", "S", "DdlPrimMailBelong", "S", "DdlSecMailBelong", "S", "txtMembershipNo", "", "txtSignInfo", "Meera",
                "txtSignInfo_LastName", "Shah", "txtAuditorPan", "ABCPS1234K", "txtPlace", "Pune", "BtnOK", "OK" };
            Assert.Contains("Enter Membership No", Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, fields))));
            fields[15] = "123456";
            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(page, fields));
            Assert.Equal("/Master/Forms/AuditorsList.aspx", browser.LastResponse.Headers["Location"]);
            browser.FollowRedirects = true;
            var list = Newtonsoft.Json.Linq.JArray.Parse(browser.DownloadString(app.Host.Url("/Master/Forms/AuditorsList.aspx?RqType=GetData")));
            Assert.Single(list);
            Assert.Equal("123456", (string)list[0]["MembershipNo"]);
            var open = app.Host.Url("/Master/Forms/AuditorsDetail.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("AuditNo=" + (string)list[0]["AuditorID"]));
            page = browser.DownloadString(open);
            Assert.Matches("<input[^>]*(value=\"ABCPS1234K\"[^>]*name=\"txtAuditorPan\"|name=\"txtAuditorPan\"[^>]*value=\"ABCPS1234K\")", page);
            fields[fields.Length - 3] = "Mumbai";
            browser.FollowRedirects = false;
            browser.UploadValues(open, Form(page, fields));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Tbl_Mst_AuditorInfo")));
            Assert.Equal("Mumbai|Meera", Scalar("SELECT Place + '|' + SigningName FROM Tbl_Mst_AuditorInfo"));
        }

        // An auditor's registration details, its portal password among them, go to a user signed in and to no one else.
        [Fact]
        public void AuditorRegistrationDetailsGoOnlyToAUserSignedIn()
        {
            Scalar("INSERT INTO Tbl_Mst_AuditorInfo (SigningName, RegPassword) VALUES ('Kiran', 'Portal#42')");
            string id = Convert.ToString(Scalar("SELECT AuditorID FROM Tbl_Mst_AuditorInfo WHERE RegPassword = 'Portal#42'"));
            try
            {
                var url = app.Host.Url("/Master/Forms/AjaxAuditor.aspx?AuditorId=" + id);
                Assert.Contains("Portal#42", app.SignedIn().DownloadString(url));
                Assert.Throws<WebException>(() => new Browser().DownloadString(url));
            }
            finally { Scalar("DELETE FROM Tbl_Mst_AuditorInfo WHERE AuditorID = " + id); }
        }

        // An auditor's portal password and answers are changed by a user signed in, and by no one else.
        [Fact]
        public void AuditorPortalPasswordIsChangedOnlyByAUserSignedIn()
        {
            Scalar("INSERT INTO Tbl_Mst_AuditorInfo (SigningName, RegPassword) VALUES ('Asha', 'Old#1')");
            string id = Convert.ToString(Scalar("SELECT AuditorID FROM Tbl_Mst_AuditorInfo WHERE RegPassword = 'Old#1'"));
            try
            {
                var url = app.Host.Url("/Master/Forms/AuditorsDetail.aspx?SavePrivate=Y&RegPassword=New%232&PriQueVal=1&PriQueAns=Pune&SecQueVal=2&SecQueAns=Tea&AuditNo=" + id);
                new Browser().DownloadString(url);
                Assert.Equal("Old#1", Scalar("SELECT RegPassword FROM Tbl_Mst_AuditorInfo WHERE AuditorID = " + id));
                app.SignedIn().DownloadString(url);
                Assert.Equal("New#2", Scalar("SELECT RegPassword FROM Tbl_Mst_AuditorInfo WHERE AuditorID = " + id));
            }
            finally { Scalar("DELETE FROM Tbl_Mst_AuditorInfo WHERE AuditorID = " + id); }
        }

        [Fact]
        public void CompanyIndividualAndHufFormsForwardToThePartyFormWithTheirQuery()
        {
            var browser = app.SignedIn();
            browser.FollowRedirects = false;
            browser.DownloadString(app.Host.Url("/Forms/PgCompany.aspx?Status=12&SwId=1"));
            Assert.Equal("/CalriMexV2/PartyCreation.aspx?Status=12&SwId=1", browser.LastResponse.Headers["Location"]);
            browser.DownloadString(app.Host.Url("/Forms/PgIndividual.aspx?Status=1"));
            Assert.Equal("/CalriMexV2/PartyCreation.aspx?Status=1", browser.LastResponse.Headers["Location"]);
            browser.DownloadString(app.Host.Url("/Forms/PgHuf.aspx?Status=2"));
            Assert.Equal("/CalriMexV2/PartyCreation.aspx?Status=2", browser.LastResponse.Headers["Location"]);
        }

        [Fact]
        public void DirectoryBrowserWalksIntoAFolderAndBackUp()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/ImportMasters/BrowseDirectory.aspx?swType=" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("tax", true));
            string page = browser.DownloadString(url);
            Assert.Contains("Current Directory For [CompuTAX]", page);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "__EVENTTARGET", "DrpDwnDrivLst", "DrpDwnDrivLst", "/")));
            Assert.Contains("<option value=\"usr\">usr</option>", page);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "DrpDwnDrivLst", "/", "lstDirs", "usr", "cmdBrowse", "Browse")));
            Assert.Contains("id=\"lblCurrentDir\">/usr<", page);
            Assert.Contains("<option value=\"lib\">lib</option>", page);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "DrpDwnDrivLst", "/", "cmdParent", "Parent")));
            Assert.Contains("id=\"lblCurrentDir\">/<", page);
        }

        [Fact]
        public void OfficeAddressAllowedIsListedUpToTen()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/CalriMex/UserManagement/AllowedIPInput.aspx");
            string page = browser.DownloadString(url);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "txtIPAddress", "203.0.113.7", "BtnAddIP", "Add")));
            Assert.Contains("203.0.113.7", page);
            for (int i = 2; i <= 10; i++) Scalar("INSERT INTO tblUserIPPermission (AssId, IPAddress) SELECT AssId, '203.0.113." + (i + 10) + "' FROM tblUserIPPermission WHERE IPAddress = '203.0.113.7'");
            page = browser.DownloadString(url);
            Assert.Contains("Only 10 IP Addresses allowed to Enter", page);
            Assert.Matches("<input[^>]*name=\"BtnAddIP\"[^>]*disabled", page);
        }
    }
}
