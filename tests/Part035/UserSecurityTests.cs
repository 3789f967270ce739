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
    // Users' one-time passwords and the parties' passwords through the host.
    public class UserSecurityTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public UserSecurityTests(WebAppFixture app) { this.app = app; }

        object Scalar(string sql, params object[] nameValues)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            using (var cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        // Posts the page back (its hidden state fields with the given values).
        string Post(Browser b, string path, string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return Encoding.UTF8.GetString(b.UploadValues(app.Host.Url(path), post));
        }

        // A visitor who has not signed in doesn't set the administrator's password back (~/CalriMex/ResetBelvanex.aspx).
        [Fact]
        public void VisitorLeavesTheAdministratorsPasswordAsItIs()
        {
            app.SignedIn();
            object old = Scalar("SELECT password FROM tblUsers WHERE userid = 1");
            Scalar("UPDATE tblUsers SET password = @p WHERE userid = 1", "@p", CalriMex.OfficeUserLocal.Encrypt("admin2"));
            try { new Browser().DownloadString(app.Host.Url("/CalriMex/ResetBelvanex.aspx")); } catch (WebException) { }
            object now = Scalar("SELECT password FROM tblUsers WHERE userid = 1");
            Scalar("UPDATE tblUsers SET password = @p WHERE userid = 1", "@p", old);
            Assert.Equal(CalriMex.OfficeUserLocal.Encrypt("admin2"), (byte[])now);
        }

        [Fact]
        public void UserWithOtpGetsInOnlyWithItsAuthenticatorsPassword()
        {
            // the office's (CMS) account, which the check names as the issuer
            var admin = app.SignedIn();
            string cms = "/Master/Forms/CMSSetup.aspx?frpg=def";
            admin.FollowRedirects = false;
            Post(admin, cms, admin.DownloadString(app.Host.Url(cms)), "txtUsName", "office1", "txtBelvanex", "pw1", "txtEmail", "a@b.example",
                "txtCMobile", "9800000000", "txtPhoneNo", "", "txtSupportWebAddress", "", "rblWebUpdate", "1", "ddlWeekDay", "3", "btnSave", "Save");
            Scalar("INSERT INTO tblUsers (username, password, FirstName, UserLevel, ParentId, EnableOTP) VALUES ('otpuser', @p, 'Otp', 2, 1, 1)",
                "@p", CalriMex.OfficeUserLocal.Encrypt("pw3"));
            var b = new Browser();
            b.DownloadString(app.Host.Url("/Default.aspx"));
            string answer = b.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=otpuser&PassWd=pw3&_=1");
            Assert.StartsWith("79~~Success~CalriMexV2/ValidateOneTimePassword.aspx?", answer);
            string path = "/" + answer.Substring("79~~Success~".Length);
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("ValidateOneTimePassword.aspx?getqr=1", page);
            // the QR code the authenticator app scans, and the key it carries
            byte[] qr = b.DownloadData(app.Host.Url("/CalriMexV2/ValidateOneTimePassword.aspx?getqr=1"));
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, new[] { qr[0], qr[1], qr[2], qr[3] });
            string key = Convert.ToString(Scalar("SELECT seckey FROM tblUsers WHERE username = 'otpuser'"));
            Assert.Equal(32, key.Length);

            Assert.Contains("alert('Invalid OTP.')", Post(b, path, page, "txtPassword", "abcdef", "btnValidate", "Validate"));
            Assert.NotEqual(1, Convert.ToInt32(Scalar("SELECT ISNULL(secstatus, 0) FROM tblUsers WHERE username = 'otpuser'")));
            b.FollowRedirects = false;
            string otp = new OtpNet.Totp(Encoding.UTF8.GetBytes(key)).ComputeTotp();
            Post(b, path, b.DownloadString(app.Host.Url(path)), "txtPassword", otp, "btnValidate", "Validate");
            Assert.Equal(HttpStatusCode.Found, b.LastResponse.StatusCode);
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT secstatus FROM tblUsers WHERE username = 'otpuser'")));

            // the office's own one-time password (its key: the CMS account's id without its first letter), as the page's
            // script refreshes it
            var office = Newtonsoft.Json.Linq.JObject.Parse(Encoding.UTF8.GetString(admin.UploadValues(app.Host.Url("/Master/efiling/GenerateOneTimePassword.aspx"),
                new NameValueCollection { { "Refresh", "1" } })));
            var totp = new OtpNet.Totp(Encoding.UTF8.GetBytes("ffice1"));
            Assert.Contains((string)office["Password"], new[] { totp.ComputeTotp(DateTime.UtcNow.AddSeconds(-30)), totp.ComputeTotp(DateTime.UtcNow) });
        }

        [Fact]
        public void UsersOwnFeatureRightsAreSetShownAndCopied()
        {
            var b = app.SignedIn();
            Scalar("INSERT INTO tbl_co_sw_features (FID, FeatureName, FeatureType, SoftwareId) VALUES (101, 'Income Tax', 'Main', 0), (102, 'TDS', 'Main', 0), (201, 'Delete Client', 'Entry', 0), (301, 'Form 16', 'Main', 2)");
            int clerk = Convert.ToInt32(Scalar("INSERT INTO tblUsers (username, FirstName, UserLevel, ParentId) VALUES ('clerk2', 'Clerk', 2, 1); SELECT SCOPE_IDENTITY()"));
            int other = Convert.ToInt32(Scalar("INSERT INTO tblUsers (username, FirstName, UserLevel, ParentId) VALUES ('clerk3', 'Other', 2, 1); SELECT SCOPE_IDENTITY()"));
            // the page's script reads the answer's first character (the page renders on after it)
            Func<int, bool, char> set = (f, allow) => b.DownloadString(app.Host.Url("/CalriMex/SetUserPermission.aspx?QType=1&UserId=" + clerk + "&FeatureId=" + f + "&allow=" + allow))[0];
            Assert.Equal('1', set(102, true));
            Assert.Equal('1', set(101, true));
            Assert.Equal('1', set(101, false));

            string path = "/CalriMex/SetUserPermission.aspx?QType=2&UserId=" + clerk + "&UserName=clerk2";
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Matches("<input[^>]*checked=\"checked\"[^>]*/><label[^>]*>TDS</label>", page);
            Assert.DoesNotMatch("<input[^>]*checked=\"checked\"[^>]*/><label[^>]*>Income Tax</label>", page);
            Assert.Contains("Delete Client", page);
            Assert.DoesNotContain("Form 16", page);

            // the other user takes the first one's rights to the office's features
            path = "/CalriMex/SetUserPermission.aspx?QType=2&UserId=" + other + "&UserName=clerk3";
            Post(b, path, b.DownloadString(app.Host.Url(path)), "DdlSw", "0", "DdlCopy", clerk.ToString(), "BtnCopy", "Copy");
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_co_UserFeatureRights WHERE UserId = " + other)));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT isallow FROM tbl_co_UserFeatureRights WHERE FeatureId = 102 AND UserId = " + other)));

            // at login, the user's own rights stand in its groups' office rights string at the features' places (101, 102,
            // 201: after the 22 office rights the schema lists); the group's rights stand where the user has none
            int group = Convert.ToInt32(Scalar("INSERT INTO tblUserGroup (GroupName, groupLavel) VALUES ('Office', 2); SELECT SCOPE_IDENTITY()"));
            Scalar("INSERT INTO tblUserGroupPermission (GroupId, SoftwareId, Rights) VALUES (" + group + ", 0, '1001'); INSERT INTO tblUserInGroup (UserId, GroupId) VALUES (" + clerk + ", " + group + ")");
            Scalar("UPDATE tblUsers SET password = @p, IsActive = 1 WHERE userid = @u", "@p", CalriMex.OfficeUserLocal.Encrypt("pw3"), "@u", clerk);
            var login = new Browser();
            login.DownloadString(app.Host.Url("/Default.aspx"));
            Assert.StartsWith("79~~Success~", login.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=clerk2&PassWd=pw3&_=1"));
            var rights = Newtonsoft.Json.Linq.JObject.Parse(login.DownloadString(app.Host.Url("/CalriMexV2/AjaxV2.aspx?Action=1")));
            Assert.Equal("1001" + new string('1', 18) + "011", (string)rights["CORights"]);
        }

        [Fact]
        public void PartyTickedForAUserIsListedTickedUntilTakenAway()
        {
            var b = app.SignedIn();
            Scalar("INSERT INTO pmnam (codeno, name) VALUES ('Q001', 'Ticked'); INSERT INTO pmnam (codeno, name) VALUES ('Q002', 'Other')");
            int user = Convert.ToInt32(Scalar("INSERT INTO tblUsers (username, FirstName, UserLevel, ParentId) VALUES ('clerk4', 'Clerk', 2, 1); SELECT SCOPE_IDENTITY()"));
            Func<bool, string> tick = on => b.DownloadString(app.Host.Url("/CalriMex/UserManagement/SaveUserajax.aspx?userid=" + user + "&sutype=0&sctype=1&codeno=Q001&etype=" + (on ? "true" : "false")));
            var list = app.Host.Url("/CalriMex/UserManagement/EditPartyPermission.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("idval=" + user + "&utype=0&codetype=1"));
            Func<string, bool> ticked = code => Newtonsoft.Json.Linq.JObject.Parse(b.DownloadString(list))["data"].Any(r => (string)r["CodeNo"] == code && (bool?)r["Chk"] == true);

            Assert.Equal("1", tick(true));
            Assert.True(ticked("Q001"));
            Assert.False(ticked("Q002"));
            Assert.Equal("1", tick(false));
            Assert.False(ticked("Q001"));
        }

        [Fact]
        public void UsersTripIsAddedChangedAndRemoved()
        {
            var b = app.SignedIn();
            int user = Convert.ToInt32(Scalar("INSERT INTO tblUsers (username, FirstName, UserLevel, ParentId) VALUES ('clerk5', 'Clerk', 2, 1); SELECT SCOPE_IDENTITY()"));
            string path = "/CalriMex/UserManagement/OfficePartyPermission.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("idval=" + user);
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("Enter Start Date", Post(b, path, page, "txtTrip", "Audit at Nagpur", "txtDateSt", "", "txtDateNd", "", "btnSubmit", "Submit"));
            page = Post(b, path, page, "txtTrip", "Audit at Nagpur", "txtDateSt", "05-Jan-2026", "txtDateNd", "09-Jan-2026", "btnSubmit", "Submit");
            Assert.Contains("Audit at Nagpur", page);
            // Modify fills the boxes from the row, and the save rewrites that row
            page = Post(b, path, page, "__EVENTTARGET", "gvList$ctl02$lnkModify");
            Assert.Matches("name=\"txtDateNd\"[^>]*value=\"09-Jan-2026\"|value=\"09-Jan-2026\"[^>]*name=\"txtDateNd\"", page);
            page = Post(b, path, page, "txtTrip", "Audit at Pune", "txtDateSt", "05-Jan-2026", "txtDateNd", "10-Jan-2026", "btnSubmit", "Submit");
            Assert.Equal("Audit at Pune|10-Jan-2026|1", Scalar("SELECT MAX(TripDesc) + '|' + MAX(DateNd) + '|' + CAST(COUNT(*) AS varchar) FROM tblUserOfficePermission WHERE UserId = " + user));
            Assert.Contains("Successfully Deleted", Post(b, path, page, "__EVENTTARGET", "gvList$ctl02$lnkDelete"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblUserOfficePermission")));
        }

        [Fact]
        public void PartiesPickedGetTheirPasswordOnlyWhenItIsConfirmed()
        {
            Scalar("INSERT INTO pmnam (codeno, name) VALUES ('P001', 'First'); INSERT INTO pmnam (codeno, name) VALUES ('P002', 'Second');"
                + "INSERT INTO pmnam (codeno, name) VALUES ('P003', 'Third');"
                + "INSERT INTO tbl_mst_SelectedParties (Rtype, Codeno) VALUES (1, 'P001'); INSERT INTO tbl_mst_SelectedParties (Rtype, Codeno) VALUES (1, 'P002')");
            var b = app.SignedIn();
            string path = "/Master/Forms/SetPartyPassword.aspx";
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("Second", page);
            Assert.DoesNotContain("Third", page);
            Assert.Contains("name=\"BtnClear\"", page);
            Assert.Contains("Password and Confirm Password should be same", Post(b, path, page, "RadioButtonList1", "0", "TextBox1", "s3cret", "txtConfrim", "other", "TextBox2", "pet", "BtnOK", "OK"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_Mst_PartyPassword")));

            Assert.Contains("Password Updated Successfully", Post(b, path, page, "RadioButtonList1", "0", "TextBox1", "s3cret", "txtConfrim", "s3cret", "TextBox2", "pet", "BtnOK", "OK"));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_Mst_PartyPassword WHERE BelvanexHint = 'pet'")));
            string kept = Convert.ToString(Scalar("SELECT Belvanex FROM tbl_Mst_PartyPassword WHERE CodeNo = 'P002'"));
            Assert.NotEqual("s3cret", kept);
            Assert.Equal("s3cret", CalriMex.Function.QueryStringEncryption.DecryptQueryString(kept));
            // the pick is used up
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_mst_SelectedParties WHERE Rtype = 1")));
        }

        [Fact]
        public void PartiesWithAShortEfilingPasswordAreListedAndTheTickedOnesPassedOnForReset()
        {
            Scalar("INSERT INTO pmnam (codeno, name, Paccno, tax) VALUES ('FB01', 'Asha Rao', 'AAAPR1234A', 1), ('FB02', 'Bala Iyer', 'AAAPI1234B', 1), ('FB03', 'Chandra', '', 0)");
            Scalar("INSERT INTO Tbl_Co_Tax_SetUp (UserId, belvanex, passwordType) VALUES (-1, 'Reset@2025', 'Manual')");
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
            {
                con.Open();
                new SqlCommand("INSERT INTO tbl_tax_nt (codeno, userid, belvanex) VALUES ('FB01', 'AAAPR1234A', 'abc12'), ('FB02', 'AAAPI1234B', 'LongPass#2024')", con).ExecuteNonQuery();
            }
            var b = app.SignedIn();
            string path = "/Master/OfficeAssistance/Forgot_Belvanex.aspx";
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("Asha Rao", page);
            Assert.Contains("Bala Iyer", page);
            Assert.DoesNotContain("Chandra", page);
            Assert.Contains("value=\"Reset@2025\"", page);

            // the passwords the portal no longer takes (under 8 characters)
            page = Post(b, path, page, "__EVENTTARGET", "rblAll", "rblAll", "2", "ddlAssYear", "2012", "RadioButtonList1", "Name", "txtNewPass", "Reset@2025");
            Assert.Contains("Asha Rao", page);
            Assert.DoesNotContain("Bala Iyer", page);
            page = Post(b, path, page, "rblAll", "2", "ddlAssYear", "2012", "RadioButtonList1", "Name", "txtNewPass", "Reset@2025",
                "GridView1$ctl02$chk", "on", "BtnForgotBelvanex", "Forgot Password");
            Assert.Contains("winOpen('');", page);
            page = b.DownloadString(app.Host.Url("/Master/OfficeAssistance/Forgot_Belvanex_Status.aspx"));
            Assert.Contains("FB01", page);
            Assert.DoesNotContain("FB02", page);
        }
    }
}
