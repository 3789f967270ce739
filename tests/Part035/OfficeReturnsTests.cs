using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The office assistance's pages of the returns (TRPs, refunds) through the host, signed in as the
    // administrator.
    public class OfficeReturnsTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public OfficeReturnsTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        string Post(System.Uri url, NameValueCollection form) => Encoding.UTF8.GetString(browser.UploadValues(url, form));

        // A TRP added on the TRP page is listed; a second with the same id is refused, and the first keeps its name. Two TRPs
        // are listed on the page opened again, one renamed in the grid and the other deleted.
        [Fact]
        public void TrpAddedIsListedAndItsIdTakenOnce()
        {
            var url = app.Host.Url("/Master/Forms/TrpsDetail.aspx");
            string page = browser.DownloadString(url);
            string result = Post(url, Form(page, "txtTRPID", "TRP0042", "TxtTRPName", "Preparer One", "BtnAdd", "Add"));
            Assert.Contains("TRP0042", result);
            Assert.Contains("Preparer One", result);
            Assert.DoesNotContain("already exist", result);

            result = Post(url, Form(result, "txtTRPID", "TRP0042", "TxtTRPName", "Preparer Two", "BtnAdd", "Add"));
            Assert.Contains("TRP with this TRP Id already exist", result);
            Assert.DoesNotContain("Preparer Two", result);

            result = Post(url, Form(result, "txtTRPID", "", "TxtTRPName", "Nobody", "BtnAdd", "Add"));
            Assert.Contains("Enter TRP ID", result);

            // a second TRP: both listed when the page is opened again, the second renamed in the grid, the first deleted
            Post(url, Form(result, "txtTRPID", "TRP0043", "TxtTRPName", "Preparer Three", "BtnAdd", "Add"));
            page = browser.DownloadString(url);
            Assert.Matches("Preparer One[\\s\\S]*Preparer Three", page);
            page = Post(url, Form(page, "__EVENTTARGET", "GridView1", "__EVENTARGUMENT", "Edit$1"));
            string box = Regex.Match(page, "name=\"(GridView1[^\"]*TextBox1)\"").Groups[1].Value;
            page = Post(url, Form(page, box, "Preparer Renamed", "__EVENTTARGET", box.Replace("TextBox1", "ctl00"), "__EVENTARGUMENT", ""));
            page = Post(url, Form(page, "__EVENTTARGET", "GridView1", "__EVENTARGUMENT", "Delete$0"));
            page = browser.DownloadString(url);
            Assert.Contains("Preparer Renamed", page);
            Assert.DoesNotContain("Preparer One", page);
        }

        // A refund entered on a return's refund page is listed among the party's manual entries, and deleted from there.
        [Fact]
        public void RefundEnteredIsListedAndDeleted()
        {
            var url = app.Host.Url("/Master/OfficeAssistance/RetrunFiling_Refund.aspx?CodeNo=RR1&SoftwareId=1&sYear=2023");
            string page = browser.DownloadString(url);
            string result = Post(url, Form(page, "ddlAssYear", "", "ddlRefundYear", "2023", "ddlPayMode", "ECS", "txtRefundAmount", "15250",
                "txtInterest", "610", "txtRefundDate", "2024-03-15", "txtAmountAdjust", "", "txtRemark", "refund via ECS", "btnSave", "Save"));
            Assert.Contains("refund via ECS", result);
            Assert.Contains("15250", result);
            Assert.Contains("Manual", result);

            page = browser.DownloadString(url);
            Assert.Contains("refund via ECS", page);
            var button = Regex.Match(page, "name=\"(gvManual[^\"]*Button1)\"").Groups[1].Value;
            Assert.NotEqual("", button);
            result = Post(url, Form(page, "ddlAssYear", "", button, "Delete"));
            Assert.DoesNotContain("refund via ECS", result);
            Assert.DoesNotContain("refund via ECS", browser.DownloadString(url));
        }

        // An appeal entered on the appeals page with a hearing is listed there; opened again it brings its hearing back.
        [Fact]
        public void AppealEnteredWithItsHearingIsListedAndOpened()
        {
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            var url = app.Host.Url("/Master/OfficeAssistance/AppealPending.aspx?CodeNo=AQ1&RefCodeNo=AQ1");
            string page = browser.DownloadString(url);
            Assert.Contains("Party Code:AQ1", page);
            string year = Regex.Match(page, "<option selected=\"selected\" value=\"(\\d{4})\"").Groups[1].Value;
            Assert.NotEqual("", year);
            string result = Post(url, Form(page, "DdlassYear", year, "DdlPendingBefore", "T (Tribunal)", "txtPending", "T (Tribunal)",
                "txtFillingDate", "", "txtOrderDate", "", "txtEffectDate", "", "txtHearingDate", "2024-01-09", "txtRemarks", "first hearing", "BtnOk", "OK"));
            Assert.Contains("first hearing", result);
            result = Post(url, Form(result, "DdlassYear", year, "DdlPendingBefore", "T (Tribunal)", "txtPending", "T (Tribunal)",
                "txtFillingDate", "2023-10-02", "txtOrderDate", "2023-09-01", "txtEffectDate", "", "txtHearingDate", "", "txtRemarks", "",
                "BtnEntrySave", "Save"));
            Assert.Contains("T (Tribunal)", result);
            Assert.Contains("02/10/2023", result);

            result = Post(url, Form(browser.DownloadString(url), "HdnAutoId", "1", "BtnModify", "Modify"));
            Assert.Contains("first hearing", result);
            Assert.Contains("09/01/2024", result);
            Assert.Contains("value=\"02/10/2023\"", result);
        }

        // A return entered in the register is listed on the bulk return status of its year; a status kept for it is listed
        // with it, and the list is given as a workbook.
        [Fact]
        public void ReturnStatusKeptForAReturnOfTheRegister()
        {
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new System.Data.SqlClient.SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('RS1', 'Status Seeker')", con).ExecuteNonQuery();
            }
            var url = app.Host.Url("/Master/OfficeAssistance/ReturnFilingFormNw.aspx?CodeNo=RS1&SoftwareId=1&AssYear=2023");
            string page = browser.DownloadString(url);
            Post(url, Form(page, "DdlAssYear", "2023-2024", "RblForm", "----", "RblPeriod", "5", "RblFilingMode", "ED",
                "ddlReturnType", "0", "DdlUnderSection", "139(1)", "txtFilingDate", "2023-07-20", "txtAckNo", "555456789012345",
                "txtVDate", "", "txtVSNo", "", "txtCPCDispatchDate", "", "txtAssOrdDate", "", "txtAssIncome", "", "txtAmtRefund", "",
                "txtOrderPassed", "", "BtnSave", "Save"));

            string json = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/frmRetstatue.aspx?ActionType=load&forYear=2023-2024"));
            Assert.Contains("\"status\":\"success\"", json);
            Assert.Contains("Status Seeker", json);
            Assert.Contains("555456789012345", json);

            string saved = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/frmRetstatue.aspx?ActionType=savestatus&forYear=2023-2024" +
                "&codeno=RS1&Status=Processed%20with%20refund&dt=2024-02-01&SNo=555456789012345"));
            Assert.Contains("success", saved);
            json = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/frmRetstatue.aspx?ActionType=load&forYear=2023-2024"));
            Assert.Contains("Processed with refund", json);
            Assert.Contains("01/02/2024", json);

            browser.DownloadData(app.Host.Url("/Master/OfficeAssistance/frmRetstatue.aspx?ActionType=BulkReturnStatus&printexcel=1&forYear=2023-2024"));
            Assert.Contains("ReturnStatus.xls", browser.ResponseHeaders["Content-Disposition"]);
        }

        // An intimation with no action (Intimation1), its action set through the status endpoint, shows among those whose action
        // is decided (Intimation2) with its remark.
        [Fact]
        public void IntimationStatusUpdatedShowsOnTheIntimationsPage()
        {
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CompuData")))
            {
                con.Open();
                new System.Data.SqlClient.SqlCommand("INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr, ActionCode, IntimationDate) " +
                    "VALUES ('IU1', 2023, 'CPC/2324/U1/7007', 'ITR-2', 0, '2023-10-03')", con).ExecuteNonQuery();
            }
            Assert.Contains("CPC/2324/U1/7007", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Intimation1.aspx"))); // RowId 1
            string reply = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/UpdateIntStatus.aspx?Ayear=2023&RowId=1&actTaken=2" +
                "&Adate=2024-01-05&remark=rectification%20filed"));
            Assert.StartsWith("YES~1~", reply);
            string page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Intimation2.aspx"));
            Assert.Contains("<option selected=\"selected\" value=\"2\">Rectification</option>", page);
            Assert.Contains("rectification filed", page);
        }

        // A return entered in the register is listed among the ITR-V dispatch dates of its year; the CPC's date set for it
        // is shown (the ITR-V ticked as received) and cleared again.
        [Fact]
        public void CpcDateSetForAReturnOfTheRegister()
        {
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new System.Data.SqlClient.SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('CP1', 'Dispatch Waiter')", con).ExecuteNonQuery();
            }
            // The year list ends at the tax module's year after the current one: the return is of the latest year listed.
            var url = app.Host.Url("/Master/OfficeAssistance/CPCDispatch.aspx");
            string year = Regex.Match(browser.DownloadString(url), "<option[^>]*value=\"(\\d{4}-\\d{4})\"").Groups[1].Value;
            Assert.NotEqual("", year);
            var register = app.Host.Url("/Master/OfficeAssistance/ReturnFilingFormNw.aspx?CodeNo=CP1&SoftwareId=1&AssYear=" + year.Substring(0, 4));
            Post(register, Form(browser.DownloadString(register), "DdlAssYear", year, "RblForm", "----", "RblPeriod", "5", "RblFilingMode", "ED",
                "ddlReturnType", "0", "DdlUnderSection", "139(1)", "txtFilingDate", "2022-07-25", "txtAckNo", "777456789012345",
                "txtVDate", "", "txtVSNo", "", "txtCPCDispatchDate", "", "txtAssOrdDate", "", "txtAssIncome", "", "txtAmtRefund", "",
                "txtOrderPassed", "", "BtnSave", "Save"));

            string page = Post(url, Form(browser.DownloadString(url), "DropDownList1", year, "DropDownList2", "0", "txtCPCDate", "01-Jan-2020",
                "txtRDateFrom", "", "txtRDateTo", "", "BtnShow", "Show"));
            Assert.Contains("Dispatch Waiter", page);
            string id = Regex.Match(page, "<td>(\\d+)</td><td>CP1</td>").Groups[1].Value;
            Assert.NotEqual("", id);
            Assert.DoesNotContain("checked=\"checked\"", page);

            Assert.StartsWith("YES2~1~", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/CPCDispatch.aspx?AId=" + id + "&CPDate=2022-09-14")));
            page = Post(url, Form(browser.DownloadString(url), "DropDownList1", year, "DropDownList2", "0", "txtCPCDate", "01-Jan-2020",
                "txtRDateFrom", "", "txtRDateTo", "", "BtnShow", "Show"));
            Assert.Contains("14-Sep-2022", page);
            Assert.Contains("checked=\"checked\"", page);

            Assert.StartsWith("YES1~1~", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/CPCDispatch.aspx?AId=" + id + "&CPDate=")));
            page = Post(url, Form(browser.DownloadString(url), "DropDownList1", year, "DropDownList2", "0", "txtCPCDate", "01-Jan-2020",
                "txtRDateFrom", "", "txtRDateTo", "", "BtnShow", "Show"));
            Assert.DoesNotContain("14-Sep-2022", page);
        }

        // A date typed with a quote on the ITR-V dispatch list is refused with a message; the list stays up.
        [Fact]
        public void CpcDateTypedWithAQuoteIsRefused()
        {
            var url = app.Host.Url("/Master/OfficeAssistance/CPCDispatch.aspx");
            string page = browser.DownloadString(url);
            // the earliest year listed: the register's other test takes the latest
            string year = Regex.Matches(page, "<option[^>]*value=\"(\\d{4}-\\d{4})\"").Cast<Match>().Last().Groups[1].Value;
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, FilingDate, CPCDate) VALUES ('CPQ', 1, @yr, '2022-07-25', '2022-09-14')", con);
                cmd.Parameters.AddWithValue("@yr", year);
                cmd.ExecuteNonQuery();
            }
            page = Post(url, Form(page, "DropDownList1", year, "DropDownList2", "0", "txtCPCDate", "01-Jan-2020'",
                "txtRDateFrom", "", "txtRDateTo", "", "BtnShow", "Show"));
            Assert.Contains("Invalid Date", page);
        }

        // A VAT return of the register waits on VFormEntry for its verification (V-form) date and number; set there, it leaves the list.
        [Fact]
        public void VFormDateSetForAReturnOfTheRegister()
        {
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new System.Data.SqlClient.SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('VF1', 'Verify Waiter')", con).ExecuteNonQuery();
                // the user's VAT state, as FrmSwitchBoardVatSelect keeps it (VatFormsTests sets it so too): its forms on the register
                new System.Data.SqlClient.SqlCommand("EXEC usp_Coo_DefaultSetup @QType = 3, @UserId = 1, @VatId = 1", con).ExecuteNonQuery();
            }
            var register = app.Host.Url("/Master/OfficeAssistance/ReturnFilingFormNw.aspx?CodeNo=VF1&SoftwareId=6&AssYear=2023");
            string reg = browser.DownloadString(register);
            // the state's first form picked (its list posts back), then the return typed and saved
            string form = Regex.Match(reg, "name=\"RblForm\" value=\"([^\"]*)\"").Groups[1].Value;
            reg = Post(register, Form(reg, "__EVENTTARGET", "RblForm$0", "DdlAssYear", "2022-2023", "RblForm", form));
            var post = Form(reg, "DdlAssYear", "2022-2023", "RblForm", form, "RblPeriod", "1", "txtFilingDate", "2023-07-20", "txtAckNo", "666456789012345", "BtnSave", "Save");
            foreach (string choice in new[] { "RblFilingMode" })
            {
                Match first = Regex.Match(reg, "name=\"" + choice + "\" value=\"([^\"]*)\"");
                if (first.Success) post[choice] = first.Groups[1].Value;
            }
            Post(register, post);

            var url = app.Host.Url("/Master/OfficeAssistance/VFormEntry.aspx");
            string list = browser.DownloadString(url);
            Assert.Contains("Verify Waiter", list);
            string id = Regex.Match(list, "\"autoreturnid\":(\\d+),\"CodeNo\":\"VF1\"").Groups[1].Value;
            Assert.NotEqual("", id);
            Assert.StartsWith("YES2~1~", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/VFormEntry.aspx?AId=" + id + "&VDate=2023-08-01&VNo=V77")));
            Assert.DoesNotContain("Verify Waiter", browser.DownloadString(url));
        }

        // The cache the Chrome helper (006/007) reports its work through: a session's entry made, set as the helper goes
        // (start, then done with its data), read by the page's checks, and removed.
        [Fact]
        public void HelperCacheReportsTheHelpersWork()
        {
            string svc = "/Master/OfficeAssistance/ChormePostServices.aspx?ActionType=";
            string sid = browser.DownloadString(app.Host.Url(svc + "Createcache")).Trim();
            Assert.NotEqual("", sid);
            Assert.Contains("notfound", browser.DownloadString(app.Host.Url(svc + "Checkcache&Id=" + sid)));
            Assert.Equal("Success", browser.DownloadString(app.Host.Url(svc + "setcache&Id=" + sid + "&val=start")));
            Assert.Contains("\"status\" :\"start\"", browser.DownloadString(app.Host.Url(svc + "Checkcache&Id=" + sid)));
            browser.DownloadString(app.Host.Url(svc + "setcache&Id=" + sid + "&val=" + System.Uri.EscapeDataString("done {\"ack\":\"123\"}")));
            Assert.Contains("\"status\" :\"done\", \"data\" : {\"ack\":\"123\"}", browser.DownloadString(app.Host.Url(svc + "Checkcache&Id=" + sid)));
            browser.DownloadString(app.Host.Url(svc + "setcache&Id=" + sid + "&val=" + System.Uri.EscapeDataString("error portal\nrefused")));
            Assert.Contains("\"status\" :\"error\", \"msg\" : \"portal refused\"", browser.DownloadString(app.Host.Url(svc + "Checkcache&Id=" + sid)));
            Assert.Equal("Success", browser.DownloadString(app.Host.Url(svc + "getcache&Id=" + sid)));
            Assert.Contains("notfound", browser.DownloadString(app.Host.Url(svc + "Checkcache&Id=" + sid)));
        }

        // A remark entry made on the remark page (return not due) stands in the party's register as a remark, once a year, and in
        // the remark entries' log report of its year.
        [Fact]
        public void RemarkEntryStandsInTheRegisterOnce()
        {
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new System.Data.SqlClient.SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('RM1', 'Remark Party')", con).ExecuteNonQuery();
            }
            var url = app.Host.Url("/Master/OfficeAssistance/ReturnRemarkForm.aspx?CodeNo=RM1&SoftwareId=1&sYear=2023-2024");
            string page = browser.DownloadString(url);
            string result = Post(url, Form(page, "txtCodeNo", "RM1", "txtDate", "10-Aug-2023", "CmbAssYear", "2023-2024", "CmbReason", "2",
                "txtReason", "", "BtnOK", "OK"));
            Assert.Contains("Data Successfully Save", result);
            result = Post(url, Form(browser.DownloadString(url), "txtCodeNo", "RM1", "txtDate", "11-Aug-2023", "CmbAssYear", "2023-2024",
                "CmbReason", "1", "txtReason", "", "BtnOK", "OK"));
            Assert.Contains("Entry already exist", result);

            string register = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/ReturnFilingFormNw.aspx?CodeNo=RM1&SoftwareId=1&AssYear=2023"));
            Assert.Contains("(Remark)", register);
            Assert.Contains("Return not due", register);
            Assert.DoesNotContain("Client not exist in this year", register);

            string rtf = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/ajaxPrintRemark.aspx?year=2023-2024&swid=1"));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Remark Party", rtf);
            Assert.Contains("Return not due", rtf);
            Assert.StartsWith("E01", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/ajaxPrintRemark.aspx?year=2022-2023&swid=1")));
        }

        // The refund status list the page posts (its rows as JSON) is given as a workbook.
        [Fact]
        public void RefundStatusGivenAsWorkbook()
        {
            string rows = "{\"data\":[{\"codeno\":\"RS9\",\"name\":\"Refund Awaiter\",\"paccno\":\"ABCPR9999K\",\"refund\":\"4200\"," +
                "\"RefundStatusRemark\":\"Refund paid\"}]}";
            browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            byte[] book = browser.UploadData(app.Host.Url("/Master/OfficeAssistance/ajaxPrintRefundStatus.aspx?Action=1"), Encoding.UTF8.GetBytes(rows));
            Assert.Contains("RefundStatus.xls", browser.ResponseHeaders["Content-Disposition"]);
            var sheet = NPOI.SS.UserModel.WorkbookFactory.Create(new System.IO.MemoryStream(book)).GetSheetAt(0);
            Assert.Equal("Refund status", sheet.GetRow(0).GetCell(5).StringCellValue);
            Assert.Equal("Refund Awaiter", sheet.GetRow(1).GetCell(2).StringCellValue);
            Assert.Equal(4200, sheet.GetRow(1).GetCell(4).NumericCellValue);
            Assert.Equal("Refund paid", sheet.GetRow(1).GetCell(5).StringCellValue);
        }
    }
}
