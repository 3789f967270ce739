using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part017
{
    // The bill formats page (~/Bill/billFormat.aspx): a format made from a default one in the editor is saved
    // (FrmDLSaveByFormat), listed among the user's formats, picked for editing and deleted.
    public class BillFormatTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public BillFormatTests(WebAppFixture app) { this.app = app; }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        string Post(Browser browser, string path, string page, params string[] pairs)
        {
            try { return Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url(path), Form(page, pairs))); }
            catch (WebException e) when (e.Response != null)
            { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd() + app.Host.Log, e); }
        }

        [Fact]
        public void AFormatIsMadeFromADefaultListedPickedAndDeleted()
        {
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill"));
            browser.DownloadString(app.Host.Url("/Bill/Default.aspx"));   // puts the default formats in
            string list = browser.DownloadString(app.Host.Url("/Bill/billFormat.aspx"));
            Assert.True(list.Contains("Default Format2"), list + app.Host.Log);
            Assert.Contains("1~1", list);

            browser.FollowRedirects = false;
            Post(browser, "/Bill/billFormat.aspx", list, "Hddnselect", "1~1", "ddltype", "Default formats", "BtnAdd", "Add");
            Assert.Equal("/Bill/FrmEditBillDocAx.aspx", browser.LastResponse.Headers["Location"]);
            browser.FollowRedirects = true;
            Assert.Contains("id=\"divMain\"", browser.DownloadString(app.Host.Url("/Bill/FrmEditBillDocAx.aspx")));

            // The editor posts the name and the document (base64, '+' sent as '#').
            string rtf = "{\\rtf1 Bill of «PartyName» for «Grand Total»}";
            while (rtf.Length % 3 != 0) rtf += " ";
            browser.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            string saved = browser.UploadString(app.Host.Url("/Bill/FrmDLSaveByFormat.aspx"), "POST",
                "Kapoor format###" + Convert.ToBase64String(Encoding.UTF8.GetBytes(rtf)).Replace('+', '#'));
            Assert.Equal("1", saved);

            list = browser.DownloadString(app.Host.Url("/Bill/billFormat.aspx"));
            Assert.DoesNotContain("Kapoor format", list);
            list = Post(browser, "/Bill/billFormat.aspx", list, "__EVENTTARGET", "ddltype", "ddltype", "User formats");
            Match row = Regex.Match(list, "(\\d+)~0");
            Assert.True(row.Success && list.Contains("Kapoor format"), list);
            string id = row.Groups[1].Value;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new SqlCommand("SELECT bDocFile FROM tbl_bill_Format WHERE DocId = " + id, con);
                Assert.Equal(rtf, Encoding.UTF8.GetString((byte[])cmd.ExecuteScalar()));
            }

            browser.FollowRedirects = false;
            Post(browser, "/Bill/billFormat.aspx", list, "Hddnselect", id + "~0", "ddltype", "User formats", "BtnModify", "Modify");
            Assert.Equal("/Bill/FrmEditBillDocAx.aspx", browser.LastResponse.Headers["Location"]);
            browser.FollowRedirects = true;
            Assert.Contains("value=\"Kapoor format\"", browser.DownloadString(app.Host.Url("/Bill/FrmEditBillDocAx.aspx")));

            // A default format can't be modified; a user's is deleted.
            list = Post(browser, "/Bill/billFormat.aspx", list, "Hddnselect", "2~1", "ddltype", "User formats", "BtnModify", "Modify");
            Assert.Contains("Default Templete Can", list);
            list = Post(browser, "/Bill/billFormat.aspx", list, "Hddnselect", id + "~0", "ddltype", "User formats", "BtnDelete", "Delete");
            Assert.DoesNotContain("Kapoor format", list);
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal(2, Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM tbl_bill_Format WHERE formtype = 0", con).ExecuteScalar()));
            }
        }
    }
}
