using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The user and group jobs whose procedures came last: a party's password asked before it is opened, a group's feature rights, the place of a party's files, a client's login by PAN, the parties' contact details for the portal
    public class GroupRightsAndClientLoginsTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public GroupRightsAndClientLoginsTests(WebAppFixture app) { this.app = app; }

        void Sql(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            using (var cmd = new SqlCommand(sql, con)) { con.Open(); cmd.ExecuteNonQuery(); }
        }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            using (var cmd = new SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        string Post(Browser b, string path, string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return Encoding.UTF8.GetString(b.UploadValues(app.Host.Url(path), post));
        }

        // A party given a password (SetPartyPassword, tested with it) is asked for it before it opens: the picker's check
        // answers Yes for it and Not for a party with none; the password page shows its hint and lets the right one through.
        [Fact]
        public void PartysPasswordIsAskedBeforeItOpens()
        {
            Sql("INSERT INTO pmnam (codeno, name) VALUES ('PW1', 'Locked Party'); INSERT INTO pmnam (codeno, name) VALUES ('PW2', 'Open Party');"
                + "INSERT INTO tbl_mst_SelectedParties (Rtype, Codeno) VALUES (1, 'PW1')");
            var b = app.SignedIn();
            string path = "/Master/Forms/SetPartyPassword.aspx";
            Assert.Contains("Password Updated Successfully", Post(b, path, b.DownloadString(app.Host.Url(path)), "RadioButtonList1", "0",
                "TextBox1", "s3cret", "txtConfrim", "s3cret", "TextBox2", "pet", "BtnOK", "OK"));

            b.DownloadString(app.Host.Url("/Master/Forms/FrmDeleteCode.aspx")); // a module that opens parties
            Assert.EndsWith("Yes", b.DownloadString(app.Host.Url("/Master/Forms/FrmAskPassword.aspx?Rtype=1&CodeNo=PW1")));
            Assert.EndsWith("Not", b.DownloadString(app.Host.Url("/Master/Forms/FrmAskPassword.aspx?Rtype=1&CodeNo=PW2")));

            path = "/Master/Forms/FrmAskPassword.aspx?CodeNo=PW1";
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("Locked Party", page);
            Assert.Contains("pet", page);
            Assert.Contains("results('Not')", Post(b, path, page, "TextBox1", "guess", "BtnOK", "OK"));
            Assert.Contains("results('Yes')", Post(b, path, page, "TextBox1", "s3cret", "BtnOK", "OK"));
        }

        // A feature barred to a group made on its page (CreateNewGroup, tested with it) shows barred in the group's rights, the
        // others still allowed; allowed again, it shows so. A client's login cannot bar it.
        [Fact]
        public void GroupsFeatureRightIsBarredAndAllowed()
        {
            var b = app.SignedIn();
            string path = "/CalriMex/UserManagement/CreateNewGroup.aspx?Loguserid=1";
            string answer = Post(b, path, b.DownloadString(app.Host.Url(path)), "txtGroupName", "Cashiers", "rblGroupType", "2", "btnSave", "Save");
            string id = Regex.Match(answer, @"EditGroup.aspx\?GroupId=(\d+)").Groups[1].Value;
            Assert.NotEqual("", id);
            string edit = "/CalriMex/UserManagement/EditGroup.aspx?GroupId=" + id + "&Loguserid=1";
            // a feature's box in the group's rights: ticked when allowed
            Func<string, int, string> box = (page, f) => Regex.Match(page, @"<input type=""checkbox"" onclick=""setVlu\(this," + id + "," + f + @"\)""[^>]*>\s*</td><td>[^<]*").Value;
            Assert.Contains("checked", box(b.DownloadString(app.Host.Url(edit)), 12));

            // a client's login (no user management on its switchboard) sending the same request leaves the right as it was
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new SqlCommand("INSERT INTO tblUsers (username, password, FirstName, UserLevel, ParentId) VALUES ('client9', @p, 'Client', 3, 1)", con);
                cmd.Parameters.AddWithValue("@p", CalriMex.OfficeUserLocal.Encrypt("pw9"));
                cmd.ExecuteNonQuery();
            }
            var client = new Browser();
            client.DownloadString(app.Host.Url("/Default.aspx"));
            Assert.StartsWith("79~~Success~", client.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=client9&PassWd=pw9&_=1"));
            client.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditGroup.aspx?QType=1&GroupId=" + id + "&FeatureId=12&allow=false"));
            Assert.Contains("checked", box(b.DownloadString(app.Host.Url(edit)), 12));

            Assert.StartsWith("1", b.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditGroup.aspx?QType=1&GroupId=" + id + "&FeatureId=12&allow=false")));
            string rights = b.DownloadString(app.Host.Url(edit));
            Assert.Contains("Cashiers (Office Staff)", rights);
            Assert.DoesNotContain("checked", box(rights, 12));
            Assert.EndsWith("Party Creation", box(rights, 12));
            Assert.Contains("checked", box(rights, 13));

            Assert.StartsWith("1", b.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditGroup.aspx?QType=1&GroupId=" + id + "&FeatureId=12&allow=true")));
            Assert.Contains("checked", box(b.DownloadString(app.Host.Url(edit)), 12));
        }

        // A user of a group barred Party Creation (EditGroup) makes no party on the party page; allowed again, the user's
        // next sign-in does.
        [Fact]
        public void PartyCreationBarredToAGroupIsRefusedToItsUser()
        {
            var b = app.SignedIn();
            string path = "/CalriMex/UserManagement/CreateNewGroup.aspx?Loguserid=1";
            string id = Regex.Match(Post(b, path, b.DownloadString(app.Host.Url(path)), "txtGroupName", "No parties", "rblGroupType", "2", "btnSave", "Save"),
                @"EditGroup.aspx\?GroupId=(\d+)").Groups[1].Value;
            path = "/CalriMex/UserManagement/UserCreation.aspx";
            Post(b, path, b.DownloadString(app.Host.Url(path)), "txtUserName", "barred", "txtUserDisplayName", "Barred", "txtPassword", "pw3",
                "txtConfirm", "pw3", "txtEmail", "", "rblUserLavel", "2", "btnSave", "Save");
            string user = System.Convert.ToString(Scalar("SELECT userid FROM tblUsers WHERE username = 'barred'"));
            Assert.Equal("1", b.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditUserGroup.aspx?QType=1&UserId=" + user + "&GroupId=" + id + "&allow=true")));
            Func<string, int> make = code =>
            {
                var u = new Browser();
                u.DownloadString(app.Host.Url("/Default.aspx"));
                Assert.StartsWith("79~~Success~", u.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=barred&PassWd=pw3&_=1"));
                string party = "/CalriMexV2/PartyCreation.aspx?Status=1&SwId=1";
                Post(u, party, u.DownloadString(app.Host.Url(party)), "TxtRefCodeNo", code, "TxtFirstName", "Kiran", "TxtLastName", "Rao", "btnSaveDt", "Save");
                return System.Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmnam WHERE codeno = '" + code + "'"));
            };
            b.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditGroup.aspx?QType=1&GroupId=" + id + "&FeatureId=12&allow=false"));
            Assert.Equal(0, make("BR1"));
            b.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditGroup.aspx?QType=1&GroupId=" + id + "&FeatureId=12&allow=true"));
            Assert.Equal(1, make("BR2"));
        }

        // The place of a party's physical file, typed in the filing grid's cell of a software's year (the grid's update call),
        // shows in that row when the party's files are listed again.
        [Fact]
        public void PartysFileLocationIsKeptForASoftwaresYear()
        {
            var b = app.SignedIn();
            b.DownloadString(app.Host.Url("/Master/Forms/FilingViewer.aspx?QType=3&CodeNo=FV1&SwId=1&dbyear=2023&CellText=Rack%204"));
            string page = b.DownloadString(app.Host.Url("/Master/Forms/FilingViewer.aspx?CodeNo=FV1&swid=1"));
            Assert.Matches("ColId=\"dbyear\"[^>]*>2023</td><td[^>]*ColId=\"FilingDesc\"[^>]*>Rack 4</td>", page);
            Assert.Matches("ColId=\"dbyear\"[^>]*>2022</td><td[^>]*ColId=\"FilingDesc\"[^>]*>&nbsp;</td>", page);
            Assert.DoesNotContain("Rack 4", b.DownloadString(app.Host.Url("/Master/Forms/FilingViewer.aspx?CodeNo=FV2&swid=1")));
        }

        // A client asks for its login by its PAN: refused when the birth date is not the party's; made, inactive until the
        // office activates it, with the party of the PAN allowed to it (its permission list shows it), when it is; refused the
        // second time.
        [Fact]
        public void ClientsLoginIsMadeByPanAndBirthDate()
        {
            Sql("INSERT INTO pmnam (codeno, name, Paccno, Birth) VALUES ('CU1', 'Client Usha', 'ABCPU4321K', '1985-03-09')");
            var b = app.SignedIn();
            string path = "/Master/Forms/ContactDetails.aspx?CodeNo=CU1"; // the party's contact (tested with its page)
            Post(b, path, b.DownloadString(app.Host.Url(path)), "txtName", "Usha", "txtMobile", "9833333333", "txtEmail", "usha@c.example", "txtAddress", "", "BtnSave", "Save");

            var client = new Browser();
            path = "/CalriMex/ClientUserCreation.aspx";
            string page = client.DownloadString(app.Host.Url(path));
            Assert.Contains("Record Not Available for this PAN No.", Post(client, path, page, "txtPAN", "ABCPU4321K", "txtDOB", "10/03/1985",
                "txtMobile", "9833333333", "txtEmail", "", "txtBelvanex", "pw7", "btnCreateUser", "Create"));
            Assert.Contains("Not Activated", Post(client, path, page, "txtPAN", "ABCPU4321K", "txtDOB", "09/03/1985",
                "txtMobile", "9833333333", "txtEmail", "", "txtBelvanex", "pw7", "btnCreateUser", "Create"));
            string userid;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var r = new SqlCommand("SELECT u.FirstName, u.IsActive, u.UserLevel, p.CodeGroup, u.userid FROM tblUsers u JOIN tblUserPartyPermission p ON p.UserGroupId = u.userid " +
                    "WHERE u.username = 'ABCPU4321K'", con).ExecuteReader();
                Assert.True(r.Read());
                Assert.Equal("Client Usha", r[0]);
                Assert.Equal(0, System.Convert.ToInt32(r[1]));
                Assert.Equal(3, System.Convert.ToInt32(r[2]));
                Assert.Equal("CU1", r[3]);
                userid = r[4].ToString();
            }
            // the user's permissions listed: the party of its PAN
            Assert.Matches("<td>CU1</td><td>Client Usha</td>", b.DownloadString(app.Host.Url("/CalriMex/UserManagement/ViewPermissionList.aspx?ListType=0&ListId=" + userid)));
            Assert.Contains("User Already Exist", Post(client, path, page, "txtPAN", "ABCPU4321K", "txtDOB", "09/03/1985",
                "txtMobile", "9833333333", "txtEmail", "", "txtBelvanex", "pw7", "btnCreateUser", "Create"));
        }

        // The parties picked (the multiple-party picker) are listed with their details for the portal's contact update; a
        // mobile typed in the grid's cell is kept for the party.
        [Fact]
        public void PickedPartysContactOnItrIsListedAndTyped()
        {
            Sql("INSERT INTO pmnam (codeno, name, statu, Paccno, Birth) VALUES ('CD1', 'Contact Party', '01', 'ABCPC2222K', '1979-11-02');"
                + "INSERT INTO pmnam (codeno, name, statu, Paccno) VALUES ('CD2', 'Unpicked Party', '01', 'ABCPC3333K')");
            var b = app.SignedIn();
            Assert.Equal("'CD1'", Encoding.UTF8.GetString(b.UploadValues(app.Host.Url("/Master/Forms/SelectMultipleParty.aspx?QType=OK"),
                new NameValueCollection { { "x", ",'CD1'" } })));
            string path = "/Master/OfficeAssistance/frmPMContactDetailOnITR.aspx";
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("ABCPC2222K", page);
            Assert.DoesNotContain("Unpicked Party", page);
            string row = Regex.Match(page, "RowId=\"(\\d+)\" ColId=\"PMobileNo\"").Groups[1].Value;
            Assert.Equal(row + "~true~", b.DownloadString(app.Host.Url(path + "?ForSave=YES&RowId=" + row + "&ColId=PMobileNo&CellText=9844444444")));
            Assert.Matches("ColId=\"PMobileNo\"[^>]*>9844444444<", b.DownloadString(app.Host.Url(path)));
        }

        // Client logins turned on (ClientUserApplicable), a client group is listed there and ticked: a client's login asked for by
        // PAN then joins it, as the user's groups show.
        [Fact]
        public void ClientsLoginJoinsTheClientGroupTicked()
        {
            // the party, and a client group (CreateNewGroup makes them on an online installation; tested with it for the office's)
            Sql("INSERT INTO pmnam (codeno, name, Paccno, Birth) VALUES ('CU7', 'Client Veer', 'ABCPV7777K', '1990-07-17');"
                + "INSERT INTO tblUserGroup (GroupName, GroupOwner, groupLavel) VALUES ('Clients', 1, 3)");
            var b = app.SignedIn();
            string path = "/CalriMex/UserManagement/ClientUserApplicable.aspx";
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("<span id=\"LblCurr\">Disabled</span>", page);
            page = Post(b, path, page, "BtnAppDapp", "Click here to Enable");
            Assert.Contains("<span id=\"LblCurr\">Enabled</span>", page);
            string group = Regex.Match(page, "<td>0</td><td>Clients</td><td>(\\d+)</td>").Groups[1].Value;
            Assert.NotEqual("", group);
            Assert.StartsWith("1~~~~", b.DownloadString(app.Host.Url(path + "?IsAp=ys&QType=1&GroupId=" + group + "&allow=1")));
            Assert.Contains("<td>1</td><td>Clients</td>", b.DownloadString(app.Host.Url(path)));

            var client = new Browser();
            path = "/CalriMex/ClientUserCreation.aspx";
            Assert.Contains("Not Activated", Post(client, path, client.DownloadString(app.Host.Url(path)), "txtPAN", "ABCPV7777K", "txtDOB", "17/07/1990",
                "txtMobile", "", "txtEmail", "", "txtBelvanex", "pw8", "btnCreateUser", "Create"));
            object user;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                user = new SqlCommand("SELECT userid FROM tblUsers WHERE username = 'ABCPV7777K'", con).ExecuteScalar();
            }
            // the user's groups: the one ticked, with the user in it
            Assert.Contains("onclick=\"setGroup(this," + group + ")\" checked='checked' /></td><td>Clients</td>",
                b.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditUserGroup.aspx?Loguserid=1&userId=" + user)));
        }

        // A PAN on two parties of different birth dates: the client's login, asked for with one date, takes that party's name and
        // is given its code only.
        [Fact]
        public void ClientsLoginTakesOnlyThePartyOfItsBirthDate()
        {
            Sql("INSERT INTO pmnam (codeno, name, Paccno, Birth) VALUES ('CB1', 'Other Bhatt', 'ABCPB5555K', '1985-01-02');"
                + "INSERT INTO pmnam (codeno, name, Paccno, Birth) VALUES ('CB2', 'Client Bhatt', 'ABCPB5555K', '1991-03-04')");
            var client = new Browser();
            string path = "/CalriMex/ClientUserCreation.aspx";
            Assert.Contains("Not Activated", Post(client, path, client.DownloadString(app.Host.Url(path)), "txtPAN", "ABCPB5555K", "txtDOB", "04/03/1991",
                "txtMobile", "", "txtEmail", "", "txtBelvanex", "pw9", "btnCreateUser", "Create"));
            Assert.Equal("Client Bhatt", Scalar("SELECT FirstName FROM tblUsers WHERE username = 'ABCPB5555K'"));
            string codes = "SELECT {0} FROM tblUserPartyPermission p JOIN tblUsers u ON u.userid = p.UserGroupId WHERE u.username = 'ABCPB5555K'";
            Assert.Equal(1, Convert.ToInt32(Scalar(string.Format(codes, "COUNT(*)"))));
            Assert.Equal("CB2", Scalar(string.Format(codes, "MAX(p.CodeGroup)")));
        }
    }
}
