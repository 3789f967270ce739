using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The office-assistance pages through the host, signed in as the administrator.
    public class OfficeAssistanceTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public OfficeAssistanceTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        string Post(System.Uri url, NameValueCollection form) => Encoding.UTF8.GetString(browser.UploadValues(url, form));

        // The applications u/s 154 report: those not yet disposed, by code, from the report page; then those of one ward
        // from the ward page it sends the ward-wise choice to.
        [Fact]
        public void ApplicationsUs154ReportOfTheStateAndOfAWard()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, GRPNO) VALUES ('AP1', 'Rectify Pending', 'G54'), ('AP2', 'Rectify Disposed', NULL);" +
                    "INSERT INTO pmgroup (grpno, groupnam) VALUES ('G54', 'Rectifiers Group');" +
                    "INSERT INTO tbl_ofs_Application154 (CodeNo, SwId, AssYear, WardName, WardNo, Range, FillingDate, CPC_RefNo, Rect_IsPDF, CPCStatus, Resp_Date, Remark)" +
                    " VALUES ('AP1', 0, 2022, 'Ward', '3(1)', 'R-2', '2023-01-10', 'CPC/77', 1, 1, '2023-02-01', 'sent twice');" +
                    "INSERT INTO tbl_ofs_Application154 (CodeNo, SwId, AssYear, WardName, WardNo, DisposalDate)" +
                    " VALUES ('AP2', 0, 2021, 'Circle', '2', '2022-05-05')", con).ExecuteNonQuery();
            }
            var url = app.Host.Url("/Master/OfficeAssistance/frmRepapp154.aspx?codeno=AP1");
            string page = browser.DownloadString(url);
            string result = Post(url, Form(page, "RdoLst1", "0", "RdoLstall", "1", "RDOMODE", "0", "rdoacc", "0", "btnpreview", "Preview"));
            Assert.Contains("window.open('../Reports/RTF.aspx')", result);
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
            Assert.True(rtf.StartsWith("{\\rtf"), rtf);
            Assert.Contains("Not disposed", rtf);
            Assert.Contains("Rectify Pending", rtf);
            Assert.Contains("sent twice", rtf);
            Assert.Contains("CPC/77", rtf);
            Assert.Contains("10/01/2023", rtf);
            Assert.Contains("01/02/2023 Accepted", rtf);
            Assert.DoesNotContain("Rectify Disposed", rtf);

            // The ward-wise choice goes to the ward page, which prints the applications of the ward given.
            page = browser.DownloadString(url);
            result = Post(url, Form(page, "RdoLst1", "2", "RdoLstall", "0", "RDOMODE", "0", "rdoacc", "0", "btnpreview", "Preview"));
            Assert.Contains("frmrepSelectWard.aspx?rid=26&amp;prn=2", result);
            var ward = app.Host.Url("/Master/Reports/frmrepSelectWard.aspx?rid=26&prn=2&bPrintExcel=False&trantype=-1&repfl=0&cpcstatus=0&SoftId=0");
            page = browser.DownloadString(ward);
            Post(ward, Form(page, "txtwardname", "Circle", "txtrange", "", "txtwardno", "2", "btnok", "OK"));
            rtf = browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
            Assert.Contains("Rectify Disposed", rtf);
            Assert.DoesNotContain("Rectify Pending", rtf);

            // By group: each group's row, then its applications numbered within it (the parties of no group first).
            page = browser.DownloadString(url);
            Post(url, Form(page, "RdoLst1", "3", "RdoLstall", "0", "RDOMODE", "0", "rdoacc", "0", "btnpreview", "Preview"));
            rtf = browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
            Assert.Matches("Rectifiers Group[\\s\\S]*2\\.1\\.[\\s\\S]*Rectify Pending", rtf);
        }


        // The group choice of the 154 report opens the group picker, which lists the groups; the group chosen there narrows
        // the report to its parties. (The picker's GF wants the session's Software and FinancialYear: nothing on the way
        // from the login sets them, so the DSC page (Software) and the challan list (FinancialYear) are passed first.)
        [Fact]
        public void GroupChosenOnTheGroupPickerNarrowsThe154Report()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, GRPNO) VALUES ('GS1', 'Picked Group Party', 'GP1'), ('GS2', 'Other Group Party', 'GP2');" +
                    "INSERT INTO pmgroup (grpno, groupnam) VALUES ('GP1', 'Picked Group'), ('GP2', 'Other Group');" +
                    "INSERT INTO tbl_ofs_Application154 (CodeNo, SwId, AssYear, WardName, WardNo) VALUES ('GS1', 0, 2022, 'Ward', '1'), ('GS2', 0, 2022, 'Ward', '2')", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/dsc/DSCManagement.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            var url = app.Host.Url("/Master/OfficeAssistance/frmRepapp154.aspx?codeno=GS1");
            string page = browser.DownloadString(url);
            string result = Post(url, Form(page, "RdoLst1", "4", "RdoLstall", "0", "RDOMODE", "0", "rdoacc", "0", "btnpreview", "Preview"));
            Assert.Contains("frmGroupSelect.aspx?rid=26&amp;prn=2", result);

            var picker = app.Host.Url("/Master/Reports/frmGroupSelect.aspx?rid=26&prn=2&bPrintExcel=False&trantype=-1&repfl=0&cpcstatus=0&SoftId=0");
            page = browser.DownloadString(picker);
            Assert.Contains("Picked Group", page);
            Assert.Contains("Other Group", page);
            result = Post(picker, Form(page, "Ulc$HSV", "GP1", "Ulc$BtOK", "OK"));
            Assert.Contains("window.open('RTF.aspx')", result);
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
            Assert.Contains("Picked Group Party", rtf);
            Assert.DoesNotContain("Other Group Party", rtf);
        }

        // An application u/s 154 added on the entry page is listed there. The page reads the session's OfsFinancialYear,
        // which only the office-assistance home (Master_OfficeAssistance_Default, not built) sets for the year chosen; of the pages built, the
        // password list of the e-filing portal (Forgot_Belvanex) sets its default year (2012), which is passed first.
        [Fact]
        public void ApplicationUs154AddedOnTheEntryPageIsListed()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('AE1', 'Entry Party')", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Forgot_Belvanex.aspx"));
            var url = app.Host.Url("/Master/OfficeAssistance/Application154.aspx?CodeNo=AE1&RefCodeNo=AE1");
            string page = browser.DownloadString(url);
            Assert.Contains("value=\"2012\"", page);
            page = Post(url, Form(page, "DdlassYear", "2011", "DdlWard", "Circle", "txtWardName", "Circle", "txtRange", "R-4", "txtWardNo", "7",
                "txtOrderRecDate", "", "txtCPCRefNo", "CPC/154/9", "txtFillingDate", "2012-03-05", "txtRectRefNo", "", "txtBankDate", "",
                "txtRespDate", "", "txtRespDetail", "", "DropDownList1", "0", "txtDisposalDate", "", "txtRemarks", "first rectification",
                "DdlassYear2", "0", "BtnEntrySave", "Save"));
            page = browser.DownloadString(url);
            Assert.Contains("first rectification", page);
            Assert.Contains("05/03/2012", page);
            Assert.Contains("R-4", page);
        }
    
        // A party's income-tax return entered in the return-filing register (e-filed, signed) and found there again on
        // opening the page; a second one of the same year is its first revision, which can be cancelled.
        [Fact]
        public void ReturnFiledIsKeptInTheRegisterAndASecondIsItsRevision()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, gstin) VALUES ('RF1', 'Return Filer', '27AAAPR1234K1Z5')", con).ExecuteNonQuery();
            }
            var url = app.Host.Url("/Master/OfficeAssistance/ReturnFilingFormNw.aspx?CodeNo=RF1&SoftwareId=1&AssYear=2023");
            string page = browser.DownloadString(url);
            Assert.Contains("Return Filer", page);
            Assert.Contains("27AAAPR1234K1Z5", page);
            Assert.Contains("Original Return", page);
            string result = Post(url, Form(page, "DdlAssYear", "2023-2024", "RblForm", "----", "RblPeriod", "5", "RblFilingMode", "ED",
                "ddlReturnType", "0", "DdlUnderSection", "139(1)", "txtFilingDate", "2023-07-20", "txtAckNo", "123456789012345",
                "txtVDate", "", "txtVSNo", "", "txtCPCDispatchDate", "", "txtAssOrdDate", "", "txtAssIncome", "", "txtAmtRefund", "",
                "txtOrderPassed", "", "BtnSave", "Save"));
            Assert.Contains("Original Return Filed on Date:", result);

            page = browser.DownloadString(url);
            Assert.Contains("123456789012345", page);
            Assert.Contains(">Original<", page);
            Assert.Contains("Revised Return", page);
            result = Post(url, Form(page, "DdlAssYear", "2023-2024", "RblForm", "----", "RblPeriod", "5", "RblFilingMode", "ED",
                "ddlReturnType", "2", "DdlUnderSection", "139(5)", "txtFilingDate", "2023-11-02", "txtAckNo", "223456789012345",
                "txtVDate", "", "txtVSNo", "", "txtCPCDispatchDate", "", "txtAssOrdDate", "", "txtAssIncome", "", "txtAmtRefund", "",
                "txtOrderPassed", "", "BtnSave", "Save"));
            Assert.Contains("Revised 1 Filed on Date:", result);
            Assert.Contains(">Revised 1<", result);

            // The last revision cancelled: the original is the period's return again.
            browser.FollowRedirects = false;
            Post(url, Form(result, "DdlAssYear", "2023-2024", "RblForm", "----", "RblPeriod", "5", "BtnCancelRevise", "Cancel Last Revised"));
            browser.FollowRedirects = true;
            page = browser.DownloadString(url);
            Assert.Contains("123456789012345", page);
            Assert.DoesNotContain("223456789012345", page);
        }
    
        // The third intimation page lists the intimations of the year with the action taken on each, and those of one
        // action when it is chosen.
        [Fact]
        public void ThirdIntimationPageListsTheIntimationsOfTheActionChosen()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, tax) VALUES ('IN1', 'Intimated Agreed', 1), ('IN2', 'Intimated Appealed', 1)", con).ExecuteNonQuery();
            }
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
            {
                con.Open();
                new SqlCommand("INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr, ActionCode, IntimationDate) VALUES " +
                    "('IN1', 2023, 'CPC/2324/I/1', 'ITR-1', 1, '2023-09-01'), ('IN2', 2023, 'CPC/2324/I/2', 'ITR-2', 3, '2023-09-02')", con).ExecuteNonQuery();
            }
            var url = app.Host.Url("/Master/OfficeAssistance/Intimation3.aspx");
            string page = browser.DownloadString(url);
            Assert.Contains("Intimated Agreed", page);
            Assert.Contains("Intimated Appealed", page);
            Assert.Contains("02/09/2023", page);
            page = Post(url, Form(page, "__EVENTTARGET", "DdlAssYear", "DdlAssYear", "0", "DDLItrTypes", "0", "Rdoopt", "Code", "Rdoopt2", "Code",
                "DDLAction", "3", "Rdooption", "1"));
            Assert.Contains("Intimated Appealed", page);
            Assert.DoesNotContain("Intimated Agreed", page);
        }

        // The page that shows the answer of a registration or download (kept in the session), opened once the answer is gone
        // (directly, or after the session ran out), comes up empty.
        [Fact]
        public void AnswerPageOpenedWithoutAnAnswerComesUpEmpty()
        {
            Assert.Equal("", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Default2.aspx")).Trim());
        }
    }
}
