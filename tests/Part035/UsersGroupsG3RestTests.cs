using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // Issue 36 (035 G3), the jobs whose procedures came last: a party's password asked before it is opened, a group's feature rights, ...
    public class UsersGroupsG3RestTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public UsersGroupsG3RestTests(WebAppFixture app) { this.app = app; }

        void Sql(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            using (var cmd = new SqlCommand(sql, con)) { con.Open(); cmd.ExecuteNonQuery(); }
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
        // others still allowed; allowed again, it shows so.
        [Fact]
        public void GroupsFeatureRightIsBarredAndAllowed()
        {
            var b = app.SignedIn();
            string path = "/CalriMex/UserManagement/CreateNewGroup.aspx?Loguserid=1";
            string answer = Post(b, path, b.DownloadString(app.Host.Url(path)), "txtGroupName", "Cashiers", "rblGroupType", "2", "btnSave", "Save");
            string id = Regex.Match(answer, @"EditGroup.aspx\?GroupId=(\d+)").Groups[1].Value;
            Assert.NotEqual("", id);
            string edit = "/CalriMex/UserManagement/EditGroup.aspx?GroupId=" + id + "&Loguserid=1";
            Assert.Contains("<td>12</td><td>Party Creation</td><td>Entry</td><td>1</td>", b.DownloadString(app.Host.Url(edit)));

            Assert.StartsWith("1", b.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditGroup.aspx?QType=1&GroupId=" + id + "&FeatureId=12&allow=false")));
            string page = b.DownloadString(app.Host.Url(edit));
            Assert.Contains("Cashiers (Office Staff)", page);
            Assert.Contains("<td>12</td><td>Party Creation</td><td>Entry</td><td>0</td>", page);
            Assert.Contains("<td>13</td><td>Party Modification</td><td>Entry</td><td>1</td>", page);

            Assert.StartsWith("1", b.DownloadString(app.Host.Url("/CalriMex/UserManagement/EditGroup.aspx?QType=1&GroupId=" + id + "&FeatureId=12&allow=true")));
            Assert.Contains("<td>12</td><td>Party Creation</td><td>Entry</td><td>1</td>", b.DownloadString(app.Host.Url(edit)));
        }
    }
}
