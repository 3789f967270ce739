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
    // The master area's SMS templates, backup, reports, intimations and DSC list through the host, signed in as the administrator the login made.
    public class SmsBackupReportsAndDscTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public SmsBackupReportsAndDscTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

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

        // A template saved for the software picked in its list keeps it.
        [Fact]
        public void SmsTemplateKeepsTheSoftwarePicked()
        {
            var url = app.Host.Url("/Master/SMSManager/TemplateSMS.aspx");
            string page = Post(url, browser.DownloadString(url), "BttnAdd", "Add");
            string list = Regex.Match(page, "name=\"ddlsoftware\".*?</select>", RegexOptions.Singleline).Value;
            string sw = Regex.Match(list, "value=\"([1-9][0-9]*)\"").Groups[1].Value;
            Post(url, page, "TxtTemplateName", "TDS due", "TxtTemplateDesc", "", "CboEventType", "3", "ddlsoftware", sw,
                "TxtMessageBody", "Dear {Name}, your TDS is due.", "CboViewFor", "0", "BttnSave", "Save");
            object softid = Query("CompuData", "SELECT softid FROM tblSMSTemplate WHERE TemplateName = 'TDS due'").Rows[0][0];
            Query("CompuData", "DELETE FROM tblSMSTemplate WHERE TemplateName = 'TDS due'");
            Assert.Equal(sw, Convert.ToString(softid));
        }

        [Fact]
        public void BackupPageListsTheDatabasesAndHandsTheChosenOnesToTheBackupUtility()
        {
            var url = app.Host.Url("/Master/BackupRestore/frmDBBackup.aspx");
            string page = browser.DownloadString(url);
            browser.FollowRedirects = false;
            page = Post(url, page, "TxtPath", System.IO.Path.Combine(app.Host.Root, "Backup"), "ChkOption$0", "1", "BttnOk", "Backup");
            Assert.True(browser.LastResponse.Headers["Location"] != null, page);
            string to = browser.LastResponse.Headers["Location"];
            Match m = Regex.Match(to, "BackupDB.aspx\\?util=true&xml=([^&]+)&path=(.+)$");
            Assert.True(m.Success, to);
            string xml = System.IO.File.ReadAllText(System.IO.Path.Combine(app.Host.Root, "Backup", m.Groups[1].Value));
            Assert.Contains("<DBName>CalriMex</DBName>", xml);
            Assert.Contains("<DBName>CompuData</DBName>", xml);
            // the utility (013's BrariVia.exe, which the build puts in the web root) is started from the web root's folder
            browser.FollowRedirects = true;
            page = browser.DownloadString(app.Host.Url("/Master/BackupRestore/" + to.Substring(to.LastIndexOf('/') + 1)));
            Assert.Contains("RefreshBackupLog()", page);
            Assert.True(StartedProgram.Stop(System.IO.Path.Combine(app.Host.Root, "BrariVia.exe")), "BrariVia.exe was not started");
        }

        // A report link of the reports page for the softwares ticked; the report (RTF) is then handed over by RTF.aspx.
        string Report(string link, params string[] softwares)
        {
            var url = app.Host.Url("/Master/Reports/Reports.aspx");
            string page = browser.DownloadString(url);
            var pairs = new System.Collections.Generic.List<string> { "__EVENTTARGET", link, "__EVENTARGUMENT", "" };
            string[] all = { "tax", "tds", "srv", "fbt", "bal", "vat", "roc", "cma", "chk", "gst" };
            foreach (string s in softwares) { pairs.Add("CheckBoxList1$" + Array.IndexOf(all, s)); pairs.Add(s); }
            page = Post(url, page, pairs.ToArray());
            Assert.Contains("window.open('RTF.aspx')", page);
            return browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
        }

        [Fact]
        public void ReportsListThePartiesOfTheSoftwaresTicked()
        {
            Query("CalriMex", "INSERT INTO pmnam (codeno, name, tax, tds) VALUES ('R001', 'Ravi Tax', 1, 0), ('R002', 'Rita Tds', 0, 1)");
            Query("CalriMex", "INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, Phone1, Mobile) VALUES ('R001', 1, 2, '2551234', '9811100001'), ('R002', 1, 2, '2559999', '9811100002')");
            string rtf = Report("LnkPhoneDirectory", "tax");
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Ravi Tax", rtf);
            Assert.Contains("9811100001", rtf);
            Assert.DoesNotContain("Rita Tds", rtf);

            rtf = Report("LnkActDactList", "tax", "tds");
            Assert.Contains("Ravi Tax", rtf);
            Assert.Contains("Rita Tds", rtf);
            Assert.Contains("Ravi Tax\\cell Yes\\cell No\\cell", rtf);
        }

        [Fact]
        public void IntimationsAreSearchedByYearAndTextAndTheirSetupIsSaved()
        {
            Query("CalriMex", "INSERT INTO pmnam (codeno, name) VALUES ('I001', 'Isha Intimation'), ('I002', 'Ivan Other')");
            Query("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr, PanNo, ImpDate, TaxClaimed, TaxAllowed, IntimationDate, ActionCode) VALUES " +
                "('I001', 2024, 'CPC/24/1', 'ITR-1', 'AAAPI1111A', '2024-09-01', 1000, 800, '2024-08-20', 2), " +
                "('I002', 2023, 'CPC/23/7', 'ITR-2', 'BBBPI2222B', '2023-09-01', 500, 500, '2023-08-20', 0)");
            string page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/SearchIntimation.aspx?AssYear=2024&Sortcol=2&DDLItrTypes=&SearchStr=Isha&pageno=1"));
            Assert.Contains("Isha Intimation", page);
            Assert.Contains("<td>-200</td>", page);
            Assert.Contains("<option selected=\"selected\" value=\"2\">Rectification</option>", page);
            Assert.DoesNotContain("Ivan Other", page);
            // the year 2023 has only the other one; all years have both
            Assert.DoesNotContain("Isha Intimation", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/SearchIntimation.aspx?AssYear=2023&Sortcol=1&DDLItrTypes=&SearchStr=")));
            page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/SearchIntimation.aspx?AssYear=0&Sortcol=1&DDLItrTypes=&SearchStr="));
            Assert.True(page.IndexOf("Isha Intimation") > 0 && page.IndexOf("Isha Intimation") < page.IndexOf("Ivan Other"));

            var setup = app.Host.Url("/Master/OfficeAssistance/IntimationSetup.aspx");
            Assert.Equal("", browser.DownloadString(setup + "?ActionType=save&chk1=true&tamt=500&rdo=1&rdo2=0&chk2=false"));
            page = browser.DownloadString(setup);
            Assert.Matches("<input id=\"Chkpoint1\" type=\"checkbox\" name=\"Chkpoint1\" checked=\"checked\"", page);
            Assert.Contains("value=\"500\"", page);
            Assert.Contains("<input id=\"RdoItrvArchive_1\" type=\"radio\" name=\"RdoItrvArchive\" value=\"1\" checked=\"checked\"", page);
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
