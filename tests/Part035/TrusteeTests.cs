using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The trustees of a trust (frmTrustee), opened for the party the picker left in the session.
    public class TrusteeTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public TrusteeTests(WebAppFixture app) { this.app = app; }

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
        public void TrusteesSavedForThePartyPickedAreShownAgain()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax) VALUES ('TR01', 'Shanti Trust', '08', 1)");
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/ITForms/Default.aspx?CodeNo=TR01&FinYear=2024-2025")); // the financial year chosen
            var picker = app.Host.Url("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
            browser.FollowRedirects = false;
            browser.UploadValues(picker, Form(browser.DownloadString(picker), "ULC$HSV", "TR01", "RbtnSwList", "1", "BtnOk", "OK"));
            // Modify on the picker opens the trust's own page with the party in the session
            browser.UploadValues(picker, Form(browser.DownloadString(picker), "ULC$HSV", "TR01", "BtnModifyName", "Modify"));
            Assert.Contains("Frmhuf.aspx", browser.LastResponse.Headers["Location"]);

            var url = app.Host.Url("/Master/MemberInfo/frmTrustee.aspx?ExitForm=~/Master/Forms/FrmSelect_Party.aspx");
            string page = browser.DownloadString(url);
            browser.UploadValues(url, Form(page, "GrdTrustee$ctl02$TxtName", "ram lal", "GrdTrustee$ctl02$TxtPan", "abcpl1234k",
                "GrdTrustee$ctl02$TxtCity", "Jaipur", "GrdTrustee$ctl02$CboState", "08",
                "GrdTrustee$ctl03$TxtName", "Sita & Co", "GrdTrustee$ctl03$TxtPin", "302001", "BttnExit", "BttnExit"));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_Mst_Partner WHERE ClientId = 'TR01' AND Status = 8")));

            page = browser.DownloadString(url);
            Assert.Matches("value=\"Ram Lal\"[^>]*GrdTrustee\\$ctl02\\$TxtName|GrdTrustee\\$ctl02\\$TxtName\"[^>]*value=\"Ram Lal\"", page);
            Assert.Contains("value=\"ABCPL1234K\"", page);
            Assert.Contains("value=\"Sita &amp; Co\"", page);
        }

        // A user given one trust (its party permission) picks it and gets its trustees; those of a trust not given to the user
        // are refused, on the trustees' page and in the report page's directors' workbook.
        [Fact]
        public void TrusteesOfAPartyNotGivenToTheUserAreRefused()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax) VALUES ('TR02', 'Other Trust', '08', 1); INSERT INTO pmnam (codeno, name, statu, tax) VALUES ('TR03', 'Own Trust', '08', 1);"
                + "INSERT INTO tbl_Mst_Partner (ClientId, Status, AssYear, SrNo, TName) VALUES ('TR02', 8, 2025, 1, 'Hidden Trustee');"
                + "INSERT INTO tbl_Mst_Partner (ClientId, Status, AssYear, SrNo, TName) VALUES ('TR03', 8, 2025, 1, 'Own Trustee')");
            var admin = app.SignedIn();
            var path = app.Host.Url("/CalriMex/UserManagement/UserCreation.aspx");
            admin.UploadValues(path, Form(admin.DownloadString(path), "txtUserName", "staff3", "txtUserDisplayName", "Staff", "txtPassword", "pw3",
                "txtConfirm", "pw3", "txtEmail", "", "rblUserLavel", "2", "btnSave", "Save"));
            Scalar("INSERT INTO tblUserPartyPermission (UserGroupId, UserType, CodeGroup, CodeType) SELECT userid, 0, 'TR03', 1 FROM tblUsers WHERE username = 'staff3'");
            var user = new Browser();
            user.DownloadString(app.Host.Url("/Default.aspx"));
            Assert.StartsWith("79~~Success~", user.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=staff3&PassWd=pw3&_=1"));
            user.DownloadString(app.Host.Url("/ITForms/Default.aspx?CodeNo=TR03&FinYear=2024-2025"));
            var picker = app.Host.Url("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
            user.FollowRedirects = false;
            user.UploadValues(picker, Form(user.DownloadString(picker), "ULC$HSV", "TR03", "RbtnSwList", "1", "BtnOk", "OK"));
            user.UploadValues(picker, Form(user.DownloadString(picker), "ULC$HSV", "TR03", "BtnModifyName", "Modify"));

            Assert.Contains("Own Trustee", user.DownloadString(app.Host.Url("/Master/MemberInfo/frmTrustee.aspx?rqtype=getdata&codeno=TR03")));
            Assert.DoesNotContain("Hidden Trustee", user.DownloadString(app.Host.Url("/Master/MemberInfo/frmTrustee.aspx?rqtype=getdata&codeno=TR02")));
            Assert.Contains("enough right", user.DownloadString(app.Host.Url("/Master/Reports/AjexReport.aspx?Action=20&codeno=TR02")));
        }
    }
}
