using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The master area tried as a new user would: the party's code, the users' pages, the licence page after
    // the CMS setup, the start path, the picker of a user given parties.
    public class NewUserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public NewUserTests(WebAppFixture app) { this.app = app; }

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

        static string Body(WebException e) { return new StreamReader(e.Response.GetResponseStream()).ReadToEnd(); }

        // The page, or the error page's text as the failure.
        static string Call(Func<string> request)
        {
            try { return request(); }
            catch (WebException e) when (e.Response != null) { throw new Exception(Body(e), e); }
        }

        // The administrator's CMS setup, saved on its page as a user does after the first sign-in.
        Browser CmsSetUp()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/Master/Forms/CMSSetup.aspx?frpg=def");
            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(browser.DownloadString(url), "txtUsName", "office1", "txtBelvanex", "pw1", "txtEmail", "a@b.example",
                "txtCMobile", "9800000000", "txtPhoneNo", "", "txtSupportWebAddress", "", "rblWebUpdate", "1", "ddlWeekDay", "3", "btnSave", "Save"));
            Assert.Equal(HttpStatusCode.Found, browser.LastResponse.StatusCode);
            browser.FollowRedirects = true;
            return browser;
        }

        [Fact]
        public void SecondPartyUnderAUsedOrEmptyCodeIsRefused()
        {
            var browser = app.SignedIn();
            var url = app.Host.Url("/CalriMexV2/PartyCreation.aspx?Status=1&SwId=1");
            Func<string, string, string> save = (code, first) => Encoding.UTF8.GetString(browser.UploadValues(url, Form(browser.DownloadString(url), "TxtRefCodeNo", code,
                "TxtFirstName", first, "TxtLastName", "Verma", "chkSwList$1", "1", "hdnStatus", "1", "btnSaveDt", "Save")));
            save("K001", "Asha");
            // refused on the page, with the procedure's reason
            Assert.Contains("alert('Party code K001 is empty or already used.')", save("K001", "Usha"));
            Assert.Equal("Asha Verma", Scalar("SELECT name FROM pmnam WHERE codeno = 'K001'"));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmnam WHERE codeno = 'K001'")));
            Assert.Contains("alert('Party code  is empty or already used.')", save("", "Nobody"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmnam WHERE codeno = ''")));
        }

        [Fact]
        public void EditUserGroupOpensAndDeletesTheUser()
        {
            var browser = app.SignedIn();
            var create = app.Host.Url("/CalriMex/UserManagement/UserCreation.aspx");
            Assert.Contains("Successfully Created", Encoding.UTF8.GetString(browser.UploadValues(create, Form(browser.DownloadString(create), "txtUserName", "editor",
                "txtUserDisplayName", "Editor", "txtPassword", "pw1", "txtConfirm", "pw1", "txtEmail", "", "rblUserLavel", "2", "btnSave", "Save"))));
            int user = Convert.ToInt32(Scalar("SELECT userid FROM tblUsers WHERE username = 'editor'"));
            var url = app.Host.Url("/CalriMex/UserManagement/EditUserGroup.aspx?userId=" + user);
            string page = browser.DownloadString(url);
            Assert.Contains("id=\"txtExpDate\"", page);
            browser.UploadValues(url, Form(page, "btnDelete", "Delete"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblUsers WHERE userid = " + user)));

            // the office's features are listed to be set
            page = browser.DownloadString(app.Host.Url("/CalriMex/SetUserPermission.aspx?QType=2&UserId=1&UserName=admin"));
            Assert.Contains("SetPartyPasswordClear", page);
        }

        [Fact]
        public void LicencePageRefusesASerialAfterTheCmsSetup()
        {
            var browser = CmsSetUp();
            var url = app.Host.Url("/Master/Licence/FrmSwLicence.aspx");
            string page = browser.DownloadString(url);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "DropDownList1", "1", "TextBox1", "ABCDE", "TextBox2", "FGHIJ", "TextBox3", "KLMNO", "Button2", "Install")));
            Assert.Contains("Error occure during Licence Installation", page);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblLicenceInfo")));
        }

        [Fact]
        public void AfterTheCmsSetupTheNextSignInReachesTheSwitchboardAndItsModules()
        {
            CmsSetUp();
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/Master/Forms/frmSwitchBoard.aspx"));
            Assert.EndsWith("/CalriMexV2/switchboard.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            foreach (string call in new[] { "/CalriMexV2/frmswitchboardreturnstr.aspx?swid=1&sessionSoftware=TAX&buttontext=TAX",
                "/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=TAX&buttontext=TAX" })
            {
                string reply = browser.DownloadString(app.Host.Url(call));
                Assert.DoesNotContain("does not belong", reply);
                Assert.DoesNotContain("Could not find", reply);
                Assert.Equal(4, reply.Split('#').Length);
            }
        }

        [Fact]
        public void UserGivenTwoPartiesSeesThoseTwoInThePicker()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu) VALUES ('G001', 'Given One', '1'); INSERT INTO pmnam (codeno, name, statu) VALUES ('G002', 'Given Two', '1'); " +
                "INSERT INTO pmnam (codeno, name, statu) VALUES ('G003', 'Not Given', '1')");
            var admin = app.SignedIn();
            var create = app.Host.Url("/CalriMex/UserManagement/UserCreation.aspx");
            admin.UploadValues(create, Form(admin.DownloadString(create), "txtUserName", "picker", "txtUserDisplayName", "Picker",
                "txtPassword", "pw1", "txtConfirm", "pw1", "txtEmail", "", "rblUserLavel", "2", "btnSave", "Save"));
            int user = Convert.ToInt32(Scalar("SELECT userid FROM tblUsers WHERE username = 'picker'"));
            foreach (string code in new[] { "G001", "G002" })
                Assert.Equal("1", admin.DownloadString(app.Host.Url("/CalriMex/UserManagement/SaveUserajax.aspx?userid=" + user + "&sutype=0&sctype=1&codeno=" + code + "&etype=true")));

            var browser = new Browser();
            browser.DownloadString(app.Host.Url("/Default.aspx"));
            Assert.StartsWith("79~~Success~", browser.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=picker&PassWd=pw1&_=1"));
            string page = browser.DownloadString(app.Host.Url("/Master/Forms/FrmSelect_Party.aspx?FormName=x.aspx"));
            Assert.Contains("Given One", page);
            Assert.Contains("Given Two", page);
            Assert.DoesNotContain("Not Given", page);
            Assert.Contains("Not Given", admin.DownloadString(app.Host.Url("/Master/Forms/FrmSelect_Party.aspx?FormName=x.aspx")));
        }

        [Fact]
        public void MultiplePartyPickerListsAndTheSavedAuditorIsListed()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax) VALUES ('M001', 'Many One', '1', 1)");
            var browser = app.SignedIn();
            Assert.Contains("id=\"btnOk\"", Call(() => browser.DownloadString(app.Host.Url("/Master/Forms/SelectMultipleParty.aspx?FormName=ActiveDactiveParty.aspx"))));
            Assert.Contains("Many One", Call(() => browser.DownloadString(app.Host.Url("/Master/Forms/SelectMultipleParty.aspx?QType=GETLIST"))));

            var url = app.Host.Url("/Master/Forms/AuditorsDetail.aspx");
            string page = browser.DownloadString(url);
            page = Call(() => Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "DdlCategory", "1", "DdlFirmType", "Chartered Accountant", "RbtnAssStatus", "1",
                "DdlPrimMobBelong", "S", "DdlSecMobBelong", "S", "DdlPrimMailBelong", "S", "DdlSecMailBelong", "S", "txtMembershipNo", "654321",
                "txtSignInfo", "Meera", "txtSignInfo_LastName", "Shah", "txtAuditorPan", "ABCPS1234K", "txtPlace", "Pune", "BtnOK", "OK"))));
            Assert.EndsWith("/Master/Forms/AuditorsList.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("654321", page);
        }
    }
}
