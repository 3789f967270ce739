using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The intimation page (~/Master/OfficeAssistance/Intimation143.aspx) reads the CPC's mails left in ~/Intimation on its
    // refresh and lists what it kept.
    public class IntimationMailTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public IntimationMailTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        void Exec(string db, string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            using (var cmd = new SqlCommand(sql, con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // The page's own post-back fields (view state, event validation) with the given values.
        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        string Refresh(string file, string subject, string body = "<p>Our records show no return of income filed for the year.</p>")
        {
            string folder = Path.Combine(app.Host.Root, "Intimation");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, file), "From: CPC <intimations@cpc.example>\r\nTo: office@example.com\r\nSubject: " + subject +
                "\r\nMIME-Version: 1.0\r\nContent-Type: text/html; charset=us-ascii\r\n\r\n" + body + "\r\n");
            browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Intimation143.aspx?RefreshFiles=1"));
            return browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Intimation143.aspx?fromnew=1"));
        }

        [Fact]
        public void ComplianceMailIsKeptForThePartyOfItsPanAndListed()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, tax, Paccno) VALUES ('M143', 'Mira Mailed', 1, 'ABCPM1430K')");
            string page = Refresh("compliance1.eml", "Compliance - Income Tax Return for Assessment Year 2015-16 - PAN: ABCPM1430K");
            Assert.Contains("Mira Mailed", page);
            Assert.Contains("<td>Compliance-eFiling of ITR</td><td>2015</td><td>COMPLIANCEM1432015</td>", page);
            Assert.True(File.Exists(Path.Combine(app.Host.Root, "PData", "CompuTax", "2015", "M143", "compliance1.eml")));
            page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/SearchIntimation.aspx?AssYear=2015&Sortcol=2&DDLItrTypes=&SearchStr=Mira&pageno=1"));
            Assert.Contains("Mira Mailed", page);
            // its row opens the mail kept
            var url = app.Host.Url("/Master/OfficeAssistance/Intimation143.aspx?fromnew=1");
            page = browser.DownloadString(url);
            string row = Regex.Match(page, "SelectRowClick\\((\\d+),this,[^>]*>\\s*<td>M143</td>").Groups[1].Value;
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "__EVENTTARGET", "GvDetail", "__EVENTARGUMENT", "Select$" + row)));
            string kept = Regex.Match(page, "objCOUtil.OpenFile\\('([^']*)'").Groups[1].Value;
            Assert.Contains("Our records show no return of income filed", Encoding.ASCII.GetString(Convert.FromBase64String(kept)));
        }

        // The non-filers' compliance mail (NMS) of a year is kept as the party's compliance letter, not deleted with the
        // other NMS mails.
        [Fact]
        public void NonFilersComplianceMailIsKeptForThePartyOfItsPan()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, tax, Paccno) VALUES ('Q143', 'Quila Nonfiler', 1, 'ABCPQ1430K')");
            string page = Refresh("compliance4.eml", "Compliance of Non-filers Monitoring System (NMS) for AY 2016-17 PAN - ABCPQ1430K");
            Assert.Contains("<td>Compliance-eFiling of ITR</td><td>2016</td><td>COMPLIANCEQ1432016</td>", page);
        }

        [Fact]
        public void ComplianceMailGoesToThePartyOfThePanWhoseReturnIsNotFiled()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, tax, Paccno) VALUES ('N001', 'Nita Filed', 1, 'ABCPN1430K'), ('N002', 'Nita Huf', 1, 'ABCPN1430K')");
            Exec("CalriMex", "INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, SNo) VALUES ('N001', 1, '2016-2017', '123456789012345')");
            string page = Refresh("compliance2.eml", "Compliance - Income Tax Return for Assessment Year 2016-17 - PAN: ABCPN1430K");
            Assert.Contains("COMPLIANCEN0022016", page);
            Assert.DoesNotContain("COMPLIANCEN0012016", page);
        }

        [Fact]
        public void RefundMailIsKeptForTheReturnOfItsAcknowledgement()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, tax, Paccno) VALUES ('R143', 'Ravi Refund', 1, 'ABCPR1430K')");
            Exec("CalriMex", "INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, SNo) VALUES ('R143', 1, '2017-2018', '987654321098765')");
            string page = Refresh("refund1.eml", "Claim of Refund in your Income Tax Return for AY 2017-18",
                "<p>Your return (Acknowledgement No. 987654321098765) claims a refund.</p>");
            Assert.Contains("<td>Claim of Refund in your ITR</td><td>2017</td><td>987654321098765</td>", page);
            Assert.True(File.Exists(Path.Combine(app.Host.Root, "PData", "CompuTax", "2017", "R143", "refund1.eml")));
        }

        // The archiving setup picks a kept intimation once its action is taken: IntimationToDelete lists it, applying the
        // setup archives it.
        [Fact]
        public void IntimationWhoseActionIsTakenIsArchivedAsPerSetup()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, tax, Paccno) VALUES ('T143', 'Tara ToArchive', 1, 'ABCPT1430K')");
            Refresh("compliance3.eml", "Compliance - Income Tax Return for Assessment Year 2014-15 - PAN: ABCPT1430K");
            Assert.Equal("", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/IntimationSetup.aspx?ActionType=save&chk1=false&tamt=&rdo=0&rdo2=1&chk2=false")));
            var toDelete = app.Host.Url("/Master/OfficeAssistance/IntimationToDelete.aspx");
            Assert.DoesNotContain("Tara ToArchive", browser.DownloadString(toDelete));
            string rowId;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
            using (var cmd = new SqlCommand("SELECT RowId FROM tbl_tax_Intimation143 WHERE ClientId = 'T143'", con)) { con.Open(); rowId = cmd.ExecuteScalar().ToString(); }
            Assert.StartsWith("YES~", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/UpdateIntStatus.aspx?Ayear=2014&RowId=" + rowId + "&actTaken=1&Adate=&remark=Filed")));

            string page = browser.DownloadString(toDelete);
            Assert.Contains("<td>T143</td><td>Tara ToArchive</td>", page);
            Assert.Contains("onClick=\"MarkArchive(2014)\"", page);
            Assert.StartsWith("YES~", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/UpdateIntStatus.aspx?ApplySetup=1")));
            Assert.DoesNotContain("Tara ToArchive", browser.DownloadString(toDelete));
        }

        // The other intimation pages' status updates (UpdateIntStatus pageno 2-4): the action with its date and the demand's
        // (2), the department's response (3), the action alone (4).
        [Fact]
        public void IntimationStatusUpdatedFromTheOtherPages()
        {
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr) VALUES ('U143', 2020, 'CPC/2021/A1/9', 'ITR-1')");
            string rowId, status = "/Master/OfficeAssistance/UpdateIntStatus.aspx?Ayear=2020&RowId=";
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
            using (var cmd = new SqlCommand("SELECT RowId FROM tbl_tax_Intimation143 WHERE ClientId = 'U143'", con)) { con.Open(); rowId = cmd.ExecuteScalar().ToString(); }
            Func<string, string> row = cols =>
            {
                using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
                using (var cmd = new SqlCommand("SELECT " + cols + " FROM tbl_tax_Intimation143 WHERE RowId = " + rowId, con)) { con.Open(); return cmd.ExecuteScalar().ToString(); }
            };
            Assert.Equal("YES~1~", browser.DownloadString(app.Host.Url(status + rowId + "&pageno=2&actTaken=1&actDt=2021-02-01&chkdemand=true" +
                "&demanddt=2021-01-15&remark=Demand%20paid")));
            Assert.Equal("1|2021-02-01|1|2021-01-15|Demand paid", row("CAST(ActionCode AS varchar) + '|' + CONVERT(varchar(10), ActionDate, 120) + '|' + " +
                "CAST(chkdemand AS varchar) + '|' + CONVERT(varchar(10), DemandDt, 120) + '|' + Remark"));
            Assert.Equal("YES~1~", browser.DownloadString(app.Host.Url(status + rowId + "&pageno=3&actTaken=2&actDt=&sResponse=Rectification%20allowed" +
                "&chkreOpen=false&responsedt=2021-03-10&remark=Rectified")));
            Assert.Equal("2|Rectification allowed|0|2021-03-10|Rectified|", row("CAST(ActionCode AS varchar) + '|' + ResponseDeptt + '|' + " +
                "CAST(ReOpen AS varchar) + '|' + CONVERT(varchar(10), ResponsDt, 120) + '|' + Remark + '|' + ISNULL(CONVERT(varchar(10), ActionDate, 120), '')"));
            Assert.Equal("YES~1~", browser.DownloadString(app.Host.Url(status + rowId + "&pageno=4&actTaken=3")));
            Assert.Equal("3", row("ActionCode"));
        }

        // The computation button leaves the page's search by session; the computation's return (FromTax=1) finds it again.
        [Fact]
        public void ComputationKeepsThePagesSearchForItsReturn()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, name, tax, Paccno) VALUES ('C143', 'Chetan Comp', 1, 'ABCPC1430K'), ('D143', 'Dev Other', 1, 'ABCPD1430K')");
            Exec("CompuData", "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr) VALUES ('C143', 2019, 'CPC/1920/A1/5', 'ITR-1'), ('D143', 2019, 'CPC/1920/A1/6', 'ITR-1')");
            var url = app.Host.Url("/Master/OfficeAssistance/Intimation143.aspx?fromnew=1");
            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(browser.DownloadString(url), "TxtSearch", "C143", "RdoDate", "2", "HdnSelectedRow", "0", "BtnComputation", "Computation"));
            browser.FollowRedirects = true;
            Assert.Contains("/Tax/TaxHomeV2.aspx", browser.LastResponse.Headers["Location"]);
            string page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Intimation143.aspx?FromTax=1"));
            Assert.Contains("value=\"C143\"", page);
            Assert.Contains("value=\"2\" checked=\"checked\"", page);
            Assert.Contains("Chetan Comp", page);
            Assert.DoesNotContain("Dev Other", page);
        }

        // The intimations' report page (Intimation143Rep) opens in the session's year (the challan list sets it) with its
        // sort choices and years, and takes them on its preview (whose handler, in the first commit, prints nothing).
        [Fact]
        public void IntimationReportTakesItsChoices()
        {
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            var url = app.Host.Url("/Master/OfficeAssistance/Intimation143Rep.aspx");
            string page = browser.DownloadString(url);
            Assert.Contains("value=\"2010\" checked=\"checked\"", page);
            page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "RdoLst1", "2", "rdoyear", "2012", "btnpreview", "btnpreview")));
            Assert.Contains("value=\"2\" checked=\"checked\"", page);
            Assert.Contains("value=\"2012\" checked=\"checked\"", page);
        }
    }
}
