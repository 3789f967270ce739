using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The master area through the host, signed in as the administrator the login made.
    public class MasterTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public MasterTests(WebAppFixture app) { this.app = app; }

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

        [Fact]
        public void CmsSetupRendersAndSavesTheAccountLocally()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Forms/CMSSetup.aspx?frpg=def");
            string page = browser.DownloadString(url);
            Assert.Contains("id=\"txtUsName\"", page);
            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(page, "txtUsName", "office1", "txtBelvanex", "pw1", "txtEmail", "a@b.example",
                "txtCMobile", "9800000000", "txtPhoneNo", "", "txtSupportWebAddress", "", "rblWebUpdate", "1", "ddlWeekDay", "3", "btnSave", "Save"));
            Assert.Equal(HttpStatusCode.Found, browser.LastResponse.StatusCode);
            Assert.Equal("office1|a@b.example|3", Scalar("SELECT cmsUserId + '|' + cmsEmail + '|' + CAST(webupdateday AS varchar) FROM tblMast_Setup"));
            Assert.Contains("<user>office1</user>", System.IO.File.ReadAllText(System.IO.Path.Combine(app.Host.Root, "WebUpdate.xml")));
        }

        [Fact]
        public void PartyCreatedIsListedByThePickerAndPicked()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/CalriMexV2/PartyCreation.aspx?Status=1&SwId=1");
            string page = browser.DownloadString(url);
            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(page, "TxtRefCodeNo", "P001", "TxtFirstName", "Asha", "TxtLastName", "Verma",
                "TxtFirstFName", "Ram", "chkSwList$1", "1", "hdnStatus", "1", "btnSaveDt", "Save"));
            Assert.Equal("/CalriMexV2/PartySelection.aspx?SwId=1&CodeNo=P001", browser.LastResponse.Headers["Location"]);
            Assert.Equal("01|1", Scalar("SELECT statu + '|' + CAST(tax AS varchar) FROM pmnam WHERE codeno = 'P001' AND name = 'Asha Verma'"));

            var picker = app.Host.Url("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
            browser.FollowRedirects = true;
            page = browser.DownloadString(picker);
            Assert.Contains("Asha Verma", page);
            Assert.DoesNotContain("exceed limit", page);
            browser.FollowRedirects = false;
            browser.UploadValues(picker, Form(page, "ULC$HSV", "P001", "RbtnSwList", "3", "BtnOk", "OK"));
            string to = browser.LastResponse.Headers["Location"];
            // picked for the balance sheet module: its switchboard opens with the party's code
            Assert.StartsWith("/QuareVex/BalSwitchBoard.aspx?", to);
            Assert.Equal("P001", new CalriMex.Function.QueryStringEncryption(to.Substring(to.IndexOf('?') + 1)).QueryString["CodeNo"]);
            // and the party is recorded for that module
            Assert.Equal("1", Scalar("SELECT CAST(bal AS varchar) FROM pmnam WHERE codeno = 'P001'"));
        }

        [Fact]
        public void UserCreatedIsPutInAGroupAndGetsItsRights()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/CalriMex/UserManagement/UserCreation.aspx");
            string page = browser.DownloadString(url);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "txtUserName", "clerk", "txtUserDisplayName", "Clerk",
                "txtPassword", "pw1", "txtConfirm", "pw1", "txtEmail", "", "rblUserLavel", "2", "btnSave", "Save")));
            Assert.Contains("Successfully Created", page);
            int user = Convert.ToInt32(Scalar("SELECT userid FROM tblUsers WHERE username = 'clerk' AND UserLevel = 2"));
            Assert.Contains("EditUserGroup.aspx?userId=" + user, page);
            Assert.Contains("User Already Exist", Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "txtUserName", "clerk",
                "txtUserDisplayName", "Clerk", "txtPassword", "pw1", "txtConfirm", "pw1", "txtEmail", "", "rblUserLavel", "2", "btnSave", "Save"))));

            int group = Convert.ToInt32(Scalar("INSERT INTO tblUserGroup (GroupName, groupLavel) VALUES ('Billing', 2); SELECT SCOPE_IDENTITY()"));
            Scalar("INSERT INTO tblUserGroupPermission (GroupId, SoftwareId, Rights) VALUES (" + group + ", 1, '0101')");
            Assert.Equal("", Scalar("EXEC usp_coo_UserFeatureRights @userid = " + user + ", @Softwareid = 1, @QryType = 2"));
            Assert.Equal("1", browser.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditUserGroup.aspx?QType=1&UserId=" + user + "&GroupId=" + group + "&allow=true")));
            Assert.Equal("0101", Scalar("EXEC usp_coo_UserFeatureRights @userid = " + user + ", @Softwareid = 1, @QryType = 2"));
            Assert.Equal("1", browser.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditUserGroup.aspx?QType=1&UserId=" + user + "&GroupId=" + group + "&allow=false")));
            Assert.Equal("", Scalar("EXEC usp_coo_UserFeatureRights @userid = " + user + ", @Softwareid = 1, @QryType = 2"));
            var view = app.Host.Url("/CalriMex/UserManagement/ViewPermissions.aspx");
            page = browser.DownloadString(view);
            Assert.Contains("<option value=\"" + user + "\">clerk</option>", Encoding.UTF8.GetString(browser.UploadValues(view, Form(page, "ddlListType", "3", "ddlUserType", "0"))));
        }

        [Fact]
        public void LicencePageShowsTheMachineCodeAndRefusesAnInvalidSerial()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Licence/FrmSwLicence.aspx");
            string page = browser.DownloadString(url);
            Assert.Contains("<span id=\"Label1\">" + CalriMex.Licence.Licence.GetMachineCode() + "</span>", page);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "DropDownList1", "1", "TextBox1", "ABCDE", "TextBox2", "FGHIJ", "TextBox3", "KLMNO", "Button2", "Install")));
            Assert.Contains("Error occure during Licence Installation", page);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblLicenceInfo")));
            Assert.Contains("pnlNew", browser.DownloadString(app.Host.Url("/CalriMexV2/FrmRegistration.aspx?SwId=1")));
        }

        [Fact]
        public void SwitchboardAjaxAnswersTheUsersRightsAndLimits()
        {
            string json = app.SignedIn().DownloadString(app.Host.Url("/CalriMexV2/AjaxV2.aspx?Action=1"));
            var o = Newtonsoft.Json.Linq.JObject.Parse(json);
            Assert.NotNull(o["TMPL_Limit"]);
            Assert.NotNull(o["CORights"]);
        }

        [Fact]
        public void PartyCodeIsChangedAndATakenCodeRefused()
        {
            Scalar("INSERT INTO pmnam (codeno, RefCodeNo, name, statu) VALUES ('C001', 'C001', 'Old Code Traders', '3'); INSERT INTO pmnam (codeno, name, statu) VALUES ('C003', 'Other', '3')");
            var browser = app.SignedIn();
            Assert.Equal("S~Done", browser.DownloadString(app.Host.Url("/Master/Forms/ChangeCodeEx.aspx?Action=Change&oldCode=C001&newCode=c002")));
            Assert.Equal("C002|C002", Scalar("SELECT codeno + '|' + RefCodeNo FROM pmnam WHERE name = 'Old Code Traders'"));
            Assert.StartsWith("F~", browser.DownloadString(app.Host.Url("/Master/Forms/ChangeCodeEx.aspx?Action=Change&oldCode=C002&newCode=C003")));
            Assert.Equal("C002", Scalar("SELECT codeno FROM pmnam WHERE name = 'Old Code Traders'"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT IsDone FROM tbl_co_ChangeCodeLog WHERE NewCode = 'C003'")));
            Assert.StartsWith("F~", browser.DownloadString(app.Host.Url("/Master/Forms/ChangeCodeEx.aspx?Action=Change&oldCode=QQ99&newCode=C004")));
        }
    }

    // The demo (no licence installed) allows ten parties: with ten in the master the picker refuses an eleventh.
    public class DemoLimitTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public DemoLimitTests(WebAppFixture app) { this.app = app; }

        [Fact]
        public void PickerRefusesAnEleventhPartyWithoutALicence()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new SqlCommand("INSERT INTO pmnam (codeno, name, statu) VALUES (@c, @c, '1')", con);
                cmd.Parameters.Add("@c", System.Data.SqlDbType.VarChar);
                for (int i = 1; i <= 10; i++) { cmd.Parameters["@c"].Value = "D" + i; cmd.ExecuteNonQuery(); }
            }
            string page = app.SignedIn().DownloadString(app.Host.Url("/Master/Forms/FrmSelect_Party.aspx?FormName=x.aspx"));
            Assert.Matches("<input[^>]*name=\"PelriTo\"[^>]*disabled[^>]*title=\"You have exceed limit of party creation\"|<input[^>]*title=\"You have exceed limit of party creation\"[^>]*name=\"PelriTo\"[^>]*disabled", page);
            Assert.Contains("~False~False~", page);
        }
    }
}
