using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // Issue 36 (035 G3), the jobs whose procedures came last: a party's password asked before it is opened, ...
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
    }
}
