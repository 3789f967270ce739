using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // Users' passwords, user groups, party groups and a party's contacts, through their pages.
    public class UsersAndGroupsTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public UsersAndGroupsTests(WebAppFixture app) { this.app = app; }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            using (var cmd = new SqlCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        // Posts the page back: its hidden state fields, then the given fields.
        string Post(Browser b, string path, string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return Encoding.UTF8.GetString(b.UploadValues(app.Host.Url(path), post));
        }

        static string Value(string page, string id)
        {
            var m = Regex.Match(page, "id=\"" + id + "\"[^>]*value=\"([^\"]*)\"|value=\"([^\"]*)\"[^>]*id=\"" + id + "\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value + m.Groups[2].Value) : "";
        }

        [Fact]
        public void UserChangesItsPasswordOnlyWithTheOldOne()
        {
            var b = app.SignedIn();
            string path = "/CalriMex/UserManagement/ChangePassword.aspx?LogUserId=1&userid=1";
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("alert('Invalid Old Password')", Post(b, path, page, "txtOBelvanex", "wrong", "txtNBelvanex", "new1", "txtCBelvanex", "new1", "btnSave", "Save"));
            Assert.Contains("alert('New Password and Confirm Password should be same')",
                Post(b, path, page, "txtOBelvanex", "admin", "txtNBelvanex", "new1", "txtCBelvanex", "new2", "btnSave", "Save"));
            Assert.Contains("alert('Successfully Changed')", Post(b, path, page, "txtOBelvanex", "admin", "txtNBelvanex", "new1", "txtCBelvanex", "new1", "btnSave", "Save"));

            var other = new Browser();
            other.DownloadString(app.Host.Url("/Default.aspx"));
            Assert.False(other.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=admin&PassWd=admin&_=2").StartsWith("79~~"));
            Assert.StartsWith("79~~Success~", other.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=admin&PassWd=new1&_=3"));
            // back as it was, through the same page
            page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("alert('Successfully Changed')", Post(b, path, page, "txtOBelvanex", "new1", "txtNBelvanex", "admin", "txtCBelvanex", "admin", "btnSave", "Save"));
        }

        [Fact]
        public void UserGroupIsMadeOnceByName()
        {
            var b = app.SignedIn();
            string path = "/CalriMex/UserManagement/CreateNewGroup.aspx?Loguserid=1";
            string page = b.DownloadString(app.Host.Url(path));
            string answer = Post(b, path, page, "txtGroupName", "Auditors", "rblGroupType", "2", "btnSave", "Save");
            var m = Regex.Match(answer, @"alert\('Successfully Created'\);refreshMainsetPage\('EditGroup.aspx\?GroupId=(\d+)&Loguserid=1'\)");
            Assert.True(m.Success, answer);
            Assert.Equal("Auditors", Scalar("SELECT GroupName FROM tblUserGroup WHERE GroupId = " + m.Groups[1].Value));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT groupLavel FROM tblUserGroup WHERE GroupId = " + m.Groups[1].Value)));

            answer = Post(b, path, b.DownloadString(app.Host.Url(path)), "txtGroupName", "Auditors", "rblGroupType", "2", "btnSave", "Save");
            Assert.Contains("alert('Group Already Exist')", answer);
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblUserGroup WHERE GroupName = 'Auditors'")));
        }

        [Fact]
        public void PartyGroupIsMadeThenPickedFromTheListAndChanged()
        {
            var b = app.SignedIn();
            string path = "/Forms/FrmGroup.aspx";
            string page = b.DownloadString(app.Host.Url(path));
            page = Post(b, path, page, "TxtGroupRefCodeNo", "G01", "TxtGroupName", "Sharma family", "TxtPhoneNo", "2222", "TxtAddress", "Main road",
                "TxtEmail", "s@f.example", "txtCPerson", "R Sharma", "txtCPhone", "9811111111", "BtnSave", "Save");
            Assert.Contains("Sharma family", page);
            Assert.Equal("", Value(page, "TxtGroupName"));

            // the row's click selects it: its fields come back, the button turns to Update
            page = Post(b, path, page, "__EVENTTARGET", "Grid", "__EVENTARGUMENT", "Select$0");
            Assert.Equal("G01", Value(page, "TxtGroupCodeNo"));
            Assert.Equal("R Sharma", Value(page, "txtCPerson"));
            Assert.Equal("Update", Value(page, "BtnSave"));
            page = Post(b, path, page, "TxtGroupName", "Sharma group", "__EVENTTARGET", "", "__EVENTARGUMENT", "", "BtnSave", "Update");
            Assert.Contains("Sharma group", page);
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmgroup WHERE grpno = 'G01' AND groupnam = 'Sharma group' AND ContactPerson = 'R Sharma'")));

            // the group picker that the reports open lists it
            Assert.Contains("Sharma group", b.DownloadString(app.Host.Url("/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx")));
        }

        [Fact]
        public void PartysContactIsSavedChangedAndDeleted()
        {
            var b = app.SignedIn();
            string path = "/Master/Forms/ContactDetails.aspx?CodeNo=C0001";
            string page = b.DownloadString(app.Host.Url(path));
            page = Post(b, path, page, "txtName", "Anil Kumar", "txtMobile", "9822222222", "txtEmail", "anil@c.example", "txtAddress", "Ring road", "BtnSave", "Save");
            Assert.Contains("Anil Kumar", page);
            string id = Convert.ToString(Scalar("SELECT AutoId FROM tblPmContact WHERE CodeNo = 'C0001'"));

            page = Post(b, path, page, "__EVENTTARGET", "GvList", "__EVENTARGUMENT", "Select$0");
            Assert.Equal(id, Value(page, "HdnAutoId"));
            Assert.Equal("9822222222", Value(page, "txtMobile"));
            page = Post(b, path, page, "txtName", "Anil K", "__EVENTTARGET", "", "__EVENTARGUMENT", "", "BtnSave", "Save");
            Assert.Contains("Anil K<", page);
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblPmContact WHERE CodeNo = 'C0001'")));

            page = Post(b, path, page, "__EVENTTARGET", "GvList", "__EVENTARGUMENT", "Select$0");
            Assert.Contains("alert('Record successfully Deleted')", Post(b, path, page, "__EVENTTARGET", "", "__EVENTARGUMENT", "", "Button1", "Button1"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblPmContact")));
        }

        [Fact]
        public void ReminderIsSavedListedOnItsDayAndDeleted()
        {
            var b = app.SignedIn();
            string day = DateTime.Now.Day.ToString(), month = DateTime.Now.Month.ToString();
            var form = new NameValueCollection { { "atid", "0" }, { "txtReminder", "File the revised return" }, { "ddlPeriodType", "1" },
                { "ddlDayStart", day }, { "ddlDayEnd", day }, { "ddlMonthStart", month }, { "ddlMonthEnd", month }, { "txtDateStart", "" },
                { "txtDateEnd", "" }, { "swid", "1" }, { "entryref", "ITR" }, { "erefno", "7" }, { "codeno", "1001" } };
            Assert.Equal("OK", Encoding.UTF8.GetString(b.UploadValues(app.Host.Url("/CalriMexV2/clientajax.aspx?RqType=SAVEREMINDER"), form)));
            // a reminder of another day is not listed today
            form["txtReminder"] = "Not today"; form["ddlDayStart"] = form["ddlDayEnd"] = (DateTime.Now.Day % 28 + 1).ToString();
            Assert.Equal("OK", Encoding.UTF8.GetString(b.UploadValues(app.Host.Url("/CalriMexV2/clientajax.aspx?RqType=SAVEREMINDER"), form)));

            string list = b.DownloadString(app.Host.Url("/CalriMexV2/Reminder.aspx?swid=1"));
            Assert.Contains("File the revised return", list);
            Assert.DoesNotContain("Not today", list);
            Assert.DoesNotContain("File the revised return", b.DownloadString(app.Host.Url("/CalriMexV2/Reminder.aspx?swid=2")));

            var entry = Newtonsoft.Json.Linq.JArray.Parse(b.DownloadString(app.Host.Url("/CalriMexV2/clientajax.aspx?RqType=GETREMINDERDATA&swid=1&EntryRef=ITR&ERefNo=7&CodeNo=1001")));
            Assert.Equal(2, entry.Count);
            string atid = (string)entry[0]["atid"];
            Assert.Equal("OK", b.DownloadString(app.Host.Url("/CalriMexV2/clientajax.aspx?RqType=DELETEREMINDER&atid=" + atid)));
            Assert.DoesNotContain("File the revised return", b.DownloadString(app.Host.Url("/CalriMexV2/Reminder.aspx?swid=1")));
        }

        [Fact]
        public void CodeChangesAreLoggedWithTheirFailures()
        {
            // the parties (made by the party page, tested with it)
            Scalar("INSERT INTO pmnam (codeno, RefCodeNo, name, statu) VALUES ('L001', 'L001', 'Log Traders', '3'); INSERT INTO pmnam (codeno, name, statu) VALUES ('L003', 'Other', '3')");
            var b = app.SignedIn();
            Assert.Equal("S~Done", b.DownloadString(app.Host.Url("/Master/Forms/ChangeCodeEx.aspx?Action=Change&oldCode=L001&newCode=L002")));
            Assert.StartsWith("F~", b.DownloadString(app.Host.Url("/Master/Forms/ChangeCodeEx.aspx?Action=Change&oldCode=L002&newCode=L003")));

            string path = "/Master/Forms/ChangeCodeLog.aspx?LastPageQryString=";
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Matches("L001</td><td>L002</td><td>[^<]*</td><td>Done</td>", page);
            Assert.Matches("L002</td><td>L003</td><td>[^<]*</td><td>Failed</td>", page);
            Assert.True(page.IndexOf(">L001<") < page.IndexOf(">L003<"));
            page = Post(b, path, page, "BttnDesc", "Newest first");
            Assert.True(page.IndexOf(">L003<") < page.IndexOf(">L001<"));
            // only a failure has its reason's link
            Assert.Equal(1, Regex.Matches(page, ">Reason</a>").Count);
        }

        [Fact]
        public void UserMadeShowsInTheUsersTreeAndTheManagementScreen()
        {
            var admin = app.SignedIn();
            string path = "/CalriMex/UserManagement/UserCreation.aspx";
            Assert.Contains("Successfully Created", Post(admin, path, admin.DownloadString(app.Host.Url(path)), "txtUserName", "clerk", "txtUserDisplayName", "Clerk One",
                "txtPassword", "pw5", "txtConfirm", "pw5", "txtEmail", "", "rblUserLavel", "2", "btnSave", "Save"));
            string page = admin.DownloadString(app.Host.Url("/CalriMex/UserManagement/InfoUser.aspx?Loguserid=1"));
            Assert.Contains("[admin]", page);
            Assert.Matches("Clerk One</font><font color='#8b4513'> \\[Office Staff\\]</font><font color='#ff4500'> \\[clerk\\]", WebUtility.HtmlDecode(page));
            // the user is a child of the administrator's node
            Assert.True(WebUtility.HtmlDecode(page).IndexOf("[admin]") < WebUtility.HtmlDecode(page).IndexOf("[clerk]"));

            // the user-management screen lists the user and the office's groups
            path = "/CalriMex/UserManagement/CreateNewGroup.aspx?Loguserid=1";
            Post(admin, path, admin.DownloadString(app.Host.Url(path)), "txtGroupName", "Typists", "rblGroupType", "2", "btnSave", "Save");
            page = admin.DownloadString(app.Host.Url("/CalriMex/UserManagement/UserGroupManagement.aspx?Loguserid=1"));
            Assert.Contains(">clerk<", page);
            Assert.Contains(">Typists<", page);
            Assert.Contains("InfoUser.aspx?Loguserid=1", page);
        }

        [Fact]
        public void PartyIsDeletedThroughTheAjaxPageUnderANewCode()
        {
            // the party (made by the party page, tested with it)
            Scalar("INSERT INTO pmnam (codeno, RefCodeNo, name, statu) VALUES ('D001', 'D001', 'Gone Traders', '3')");
            var b = app.SignedIn();
            Assert.Equal("01~Success", b.DownloadString(app.Host.Url("/Master/Forms/deletepartyajax.aspx?scodeno=D001&remark=closed")));
            Assert.Equal("ZZXX00001", Scalar("SELECT codeno FROM pmnam WHERE name = 'Gone Traders'"));
            Assert.Equal("closed", Scalar("SELECT Remark FROM tbl_mst_DeletedParty WHERE Oldcode = 'D001'"));
        }

        // The payroll's employee login (AddUserNDetail, opened with the employee's details) is made under the user named: the
        // employee signs in with its password and shows in that user's tree.
        [Fact]
        public void PayrollEmployeesLoginIsMadeAndSignsIn()
        {
            var admin = app.SignedIn();
            admin.DownloadString(app.Host.Url("/CalriMex/UserManagement/AddUserNDetail.aspx?Loguserid=1&sUserCreate=EmployeeByPay&sUserId=emp7&sUserName=Emp%20Seven&sEmail=emp7%40p.example&sBelvanex=pw9"));
            var employee = new Browser();
            employee.DownloadString(app.Host.Url("/Default.aspx"));
            Assert.StartsWith("79~~Success~", employee.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=emp7&PassWd=pw9&_=1"));
            Assert.Contains("Emp Seven</font><font color='#8b4513'> [Client]</font><font color='#ff4500'> [emp7]",
                WebUtility.HtmlDecode(admin.DownloadString(app.Host.Url("/CalriMex/UserManagement/InfoUser.aspx?Loguserid=1"))));
        }

        // The payroll's employee login is made only for a signed-in user: the same address opened with no sign-in makes none.
        [Fact]
        public void PayrollEmployeesLoginIsNotMadeWithoutASignIn()
        {
            var nobody = new Browser();
            nobody.DownloadString(app.Host.Url("/CalriMex/UserManagement/AddUserNDetail.aspx?Loguserid=1&sUserCreate=EmployeeByPay&sUserId=emp8&sUserName=Emp%20Eight&sEmail=emp8%40p.example&sBelvanex=pw8"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblUsers WHERE username = 'emp8'")));
        }

        // The licence's user counts: this office installation (not the templated one) shows none on InfoUser; the limits page
        // shows the users made against the one user allowed with no licence installed.
        [Fact]
        public void LicencesUserCountsAreThoseOfNoLicence()
        {
            var admin = app.SignedIn();
            string page = admin.DownloadString(app.Host.Url("/CalriMex/UserManagement/InfoUser.aspx?Loguserid=1"));
            Assert.DoesNotContain("id=\"TABLE1\"", page);
            Assert.Matches("<span id=\"LblUserAllowed\"></span>", page);
            Assert.Matches("id=\"TD1\" style=\"visibility:hidden;\"", page);
            page = admin.DownloadString(app.Host.Url("/CalriMex/UserManagement/UserLimitInfo.aspx"));
            Assert.Contains(">" + Scalar("SELECT COUNT(*) FROM tblUsers") + " / 1<", page);
            Assert.Contains("ImageResource.aspx?Ratio1=1&amp;Ratio2=", page);
        }
    }
}
