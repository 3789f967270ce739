using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The master area's second half (issue 21) through the host, signed in as the administrator the login made.
    public class SecondTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public SecondTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        // The page's own post-back fields (view state, event validation) with the given values.
        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        string Post(Uri url, string page, params string[] pairs)
        {
            return Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, pairs)));
        }

        DataTable Query(string db, string sql, params object[] nameValues)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            using (var cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                con.Open();
                var t = new DataTable();
                using (var r = cmd.ExecuteReader()) t.Load(r);
                return t;
            }
        }

        [Fact]
        public void SmsTemplateIsAddedListedByItsEventAndRemoved()
        {
            var url = app.Host.Url("/Master/SMSManager/TemplateSMS.aspx");
            string page = browser.DownloadString(url);
            page = Post(url, page, "BttnAdd", "Add");
            Assert.Contains("id=\"BttnSave\"", page);
            page = Post(url, page, "TxtTemplateName", "ITR filed", "TxtTemplateDesc", "after filing", "CboEventType", "4",
                "TxtMessageBody", "Dear {Name}, your return is filed.", "CboViewFor", "0", "BttnSave", "Save");
            Assert.Contains("Dear {Name}, your return is filed.", page);
            var row = Query("CompuData", "SELECT TemplateId, EventId FROM tblSMSTemplate WHERE TemplateName = 'ITR filed'").Rows[0];
            Assert.Equal(4, Convert.ToInt32(row["EventId"]));
            string id = row["TemplateId"].ToString();

            // the list for another event leaves it out
            Assert.DoesNotContain("ITR filed", Post(url, page, "CboViewFor", "1"));
            page = Post(url, page, "CboViewFor", "0", "HdnAutoId", id, "BttnRemove", "Remove");
            Assert.DoesNotContain("ITR filed", page);
            Assert.Equal(0, Query("CompuData", "SELECT * FROM tblSMSTemplate").Rows.Count);
        }

        [Fact]
        public void DscExpiryListShowsTheCertificatesExpiringByTheDate()
        {
            Query("CompuData", "INSERT INTO tbl_tax_ProcessPfx (ClientId, PfxPAN, PfxName, pfxExpiryDt) VALUES ('D1', 'AAAPA1111A', 'Anil Soon', @d)",
                "@d", DateTime.Today.AddDays(10));
            Query("CompuData", "INSERT INTO tbl_tax_ProcessPfx (ClientId, PfxPAN, PfxName, pfxExpiryDt, GeneratedFile) VALUES ('D2', 'BBBPB2222B', 'Bina Later', @d, '')",
                "@d", DateTime.Today.AddDays(60));
            var url = app.Host.Url("/Master/dsc/PfxExpiryList.aspx");
            string page = browser.DownloadString(url);
            // the list looks 15 days ahead by default
            Assert.Contains(DateTime.Today.AddDays(15).ToString("dd-MMM-yyyy"), page);
            string list = Post(url, page, "txtExpiryDate", DateTime.Today.AddDays(15).ToString("dd-MMM-yyyy"), "rblGen", "2", "btnView", "View");
            Assert.Contains("Anil Soon", list);
            Assert.DoesNotContain("Bina Later", list);
            Assert.Contains("Bina Later", Post(url, page, "txtExpiryDate", DateTime.Today.AddDays(90).ToString("dd-MMM-yyyy"), "rblGen", "2", "btnView", "View"));
            Assert.Contains("No DSC Expiry upto :" + DateTime.Today.AddDays(5).ToString("dd-MMM-yyyy"),
                Post(url, page, "txtExpiryDate", DateTime.Today.AddDays(5).ToString("dd-MMM-yyyy"), "rblGen", "2", "btnView", "View"));
        }
    }
}
