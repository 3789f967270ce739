using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The master area's reports through the host, signed in as the administrator.
    public class ReturnsFiledReportTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public ReturnsFiledReportTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        string Post(System.Uri url, string page, params string[] pairs) => Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, pairs)));

        // The returns filed between two dates: a return entered in the register on a day inside the range is printed (RTF),
        // one filed outside it is not.
        [Fact]
        public void ReturnsFiledBetweenTwoDatesArePrinted()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('DR1', 'July Filer'), ('DR2', 'March Filer')", con).ExecuteNonQuery();
            }
            foreach (var r in new[] { new[] { "DR1", "2023-07-20" }, new[] { "DR2", "2024-03-02" } })
            {
                var entry = app.Host.Url("/Master/OfficeAssistance/ReturnFilingFormNw.aspx?CodeNo=" + r[0] + "&SoftwareId=1&AssYear=2023");
                Assert.Contains("Filed on Date:", Post(entry, browser.DownloadString(entry), "DdlAssYear", "2023-2024", "RblForm", "----",
                    "RblPeriod", "5", "RblFilingMode", "ED", "ddlReturnType", "0", "DdlUnderSection", "139(1)", "txtFilingDate", r[1],
                    "txtAckNo", "12345678901234" + r[0].Substring(2), "BtnSave", "Save"));
            }
            // the reports page, which opens the date range, has its year set (its Ajax report calls set it)
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/Reports.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/AjexReport.aspx?Action=15&year=2023&RdoLst1=0"));
            var url = app.Host.Url("/Master/Reports/frmSelectDateRange.aspx?rid=1&prn=1&mmflag=0&bid=0&swstr=1&entrytype=0&modeRet=0");
            string result = Post(url, browser.DownloadString(url), "txtdatefrom", "01/07/2023", "txtdateto", "31/07/2023", "btnok", "OK");
            Assert.Contains("window.open('RTF.aspx')", result);
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("July Filer", rtf);
            Assert.DoesNotContain("March Filer", rtf);
        }

        // The same range for an SMS (smsflag) goes to the SMS list with the quarter asked for, once.
        [Fact]
        public void ReturnsFiledForAnSmsGoToTheListWithTheQuarterOnce()
        {
            var url = app.Host.Url("/Master/Reports/frmSelectDateRange.aspx?rid=1&prn=1&mmflag=0&bid=0&swstr=1&entrytype=0&modeRet=0&smsflag=1&qtr=2");
            string page = browser.DownloadString(url);
            browser.FollowRedirects = false;
            Post(url, page, "txtdatefrom", "01/07/2023", "txtdateto", "31/07/2023", "btnok", "OK");
            string location = browser.LastResponse.Headers["Location"];
            Assert.Contains("frmRepSMSmaster.aspx?id=2&prn=1", location);
            Assert.Equal(1, Regex.Matches(location, "[?&]qtr=").Count);
            Assert.Contains("&qtr=2", location);
        }
    }
}
