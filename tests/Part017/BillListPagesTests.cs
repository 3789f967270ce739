using System;
using System.Data.SqlClient;
using Tests.Part035;
using Xunit;

namespace Tests.Part017
{
    // Billing's pages that list a party's or a group's work, through the web host as a browser drives them: the group bill
    // page, the receipt search and the mail and SMS lists of outstanding bills.
    public class BillListPagesTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public BillListPagesTests(WebAppFixture app) { this.app = app; }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // The group bill page (~/Bill/FrmGroupBillv2.aspx, from the first screen's group bill button for a year from 2017 on):
        // the group's parties listed by the group's reference code, a bill made for each from its row (GST within the state,
        // IGST outside it) and printed by the page's preview (~/Bill/RTF.aspx). The group and its parties are made with SQL (the
        // group and party pages have their own tests).
        [Fact]
        public void AGroupsPartiesAreBilledFromTheGroupBillPage()
        {
            Scalar("INSERT INTO pmnam (codeno, name, GRPNO) VALUES ('GB01', 'Gupta Mills', 'G9'); INSERT INTO pmnam (codeno, name, GRPNO) VALUES ('GB02', 'Gill Fabrics', 'G9'); " +
                "INSERT INTO pmnam (codeno, name) VALUES ('GB03', 'Goel Stores'); INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('G9', 'Gupta family', 'GF1')");
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Ghosh & Co", "GC/", "2024-2025", "DrpDwnState", "27",
                "TxtSGST_Rate", "9", "TxtCGST_Rate", "9", "TxtIGST_Rate", "18");
            string page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnGroupBill", "Group bill");
            var url = browser.LastResponse.ResponseUri;
            Assert.Equal("/bill/frmgroupbillv2.aspx", url.AbsolutePath.ToLowerInvariant());
            page = BillSteps.Post(browser, url, page, "TxtGrpNo", "GF1", "__EVENTTARGET", "BtnfillData");
            Assert.Contains("Gupta Mills", page);
            Assert.Contains("Gill Fabrics", page);
            Assert.DoesNotContain("Goel Stores", page);
            string json = BillSteps.Get(browser, app.Host.Url("/Bill/AjaxGroupBill.aspx?Action=1&TxtGrpNo=GF1&AssYear=2024-2025"));   // the group's rows as JSON
            Assert.StartsWith("{ \"status\":\"success\"", json);
            Assert.Contains("\"PartyName\":\"Gill Fabrics\"", json);

            page = BillSteps.Post(browser, url, page, "TxtGrpNo", "GF1", "TxtBillDate", "15-Jun-2024", "DDLstAssYear", "2024", "HdnSave", "true",
                "GrdGrpBill$ctl02$ddlplaceofsupply", "Maharashtra", "GrdGrpBill$ctl02$TxtParticular", "Audit fees", "GrdGrpBill$ctl02$TxtAmount", "1000",
                "GrdGrpBill$ctl02$ChkSTax", "on", "GrdGrpBill$ctl02$ChkPrint", "on",
                "GrdGrpBill$ctl03$ddlplaceofsupply", "Gujarat", "GrdGrpBill$ctl03$TxtParticular", "Return filing", "GrdGrpBill$ctl03$TxtAmount", "500",
                "GrdGrpBill$ctl03$ChkSTax", "on", "GrdGrpBill$ctl03$ChkPrint", "on", "BtnPreview", "Preview");
            Assert.Contains("window.open('RTF.aspx')", page);
            Assert.Equal("GC/1|GB01|1180|G9", Scalar("SELECT Bill_No + '|' + CodeNo + '|' + CAST(Grand_Total AS varchar(20)) + '|' + GrpNo FROM tbl_bill_Master WHERE Company_Id = " + company + " AND CodeNo = 'GB01'"));
            Assert.Equal("GC/2|GB02|590|G9", Scalar("SELECT Bill_No + '|' + CodeNo + '|' + CAST(Grand_Total AS varchar(20)) + '|' + GrpNo FROM tbl_bill_Master WHERE Company_Id = " + company + " AND CodeNo = 'GB02'"));
            Assert.Contains("GC/2", page);    // the rows listed again with their bills

            string rtf = BillSteps.Get(browser, app.Host.Url("/Bill/RTF.aspx"));
            Assert.Contains("GC/1", rtf);
            Assert.Contains("Gupta Mills", rtf);
            Assert.Contains("Return filing", rtf);
            Assert.Contains("Gill Fabrics", rtf);
        }

        // The group bill page of the years before 2017 (~/Bill/FrmGroupBill.aspx, service tax): a bill made for a party of
        // the group from its row.
        // On the group bill page a row with its particular but no amount (its bill saved all the same) before the
        // others: Preview prints the bills of the rows ticked to print, and only those.
        [Fact]
        public void TheGroupBillPagePrintsTheBillsOfTheTickedRowsOnly()
        {
            Scalar("INSERT INTO pmnam (codeno, name, GRPNO) VALUES ('GP01', 'Grover Mills', 'G8'), ('GP02', 'Garg Fabrics', 'G8'), ('GP03', 'Gandhi Stores', 'G8'); " +
                "INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('G8', 'Grover family', 'GR8')");
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Goyal & Co", "GY/", "2024-2025");
            string page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnGroupBill", "Group bill");
            var url = browser.LastResponse.ResponseUri;
            page = BillSteps.Post(browser, url, page, "TxtGrpNo", "GR8", "__EVENTTARGET", "BtnfillData");
            page = BillSteps.Post(browser, url, page, "TxtGrpNo", "GR8", "TxtBillDate", "15-Jun-2024", "DDLstAssYear", "2024", "HdnSave", "true",
                "GrdGrpBill$ctl02$TxtParticular", "Audit fees",
                "GrdGrpBill$ctl03$TxtParticular", "Return filing", "GrdGrpBill$ctl03$TxtAmount", "500",
                "GrdGrpBill$ctl04$TxtParticular", "Tax audit", "GrdGrpBill$ctl04$TxtAmount", "800", "GrdGrpBill$ctl04$ChkPrint", "on", "BtnPreview", "Preview");
            Assert.Contains("window.open('RTF.aspx')", page);
            string rtf = BillSteps.Get(browser, app.Host.Url("/Bill/RTF.aspx"));
            Assert.Contains("Gandhi Stores", rtf);
            Assert.DoesNotContain("Garg Fabrics", rtf);
        }

        [Fact]
        public void AGroupsPartyIsBilledOnTheGroupBillPageBefore2017()
        {
            Scalar("INSERT INTO pmnam (codeno, name, GRPNO) VALUES ('GO01', 'Grover Tiles', 'G8'); INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('G8', 'Grover family', 'GR1')");
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Gandhi & Co", "GD/", "2016-2017");
            string page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnGroupBill", "Group bill");
            var url = browser.LastResponse.ResponseUri;
            Assert.Equal("/Bill/FrmGroupBill.aspx", url.AbsolutePath);
            page = BillSteps.Post(browser, url, page, "TxtGrpNo", "GR1", "__EVENTTARGET", "BtnfillData");
            Assert.Contains("Grover Tiles", page);
            page = BillSteps.Post(browser, url, page, "TxtGrpNo", "GR1", "TxtBillDate", "15-Jun-2016", "DDLstAssYear", "2016", "HdnSave", "true",
                "GrdGrpBill$ctl02$TxtParticular", "Audit fees", "GrdGrpBill$ctl02$TxtAmount", "800", "GrdGrpBill$ctl02$ChkPrint", "on", "BtnPreview", "Preview");
            Assert.Equal("1|GO01|800|G8", Scalar("SELECT Bill_No + '|' + CodeNo + '|' + CAST(Grand_Total AS varchar(20)) + '|' + GrpNo FROM tbl_bill_Master WHERE Company_Id = " + company));
            Assert.Equal("Audit fees", Scalar("SELECT t.Particular FROM tbl_bill_Tran t JOIN tbl_bill_Master b ON b.bill_id = t.bill_id WHERE b.Company_Id = " + company));
        }

        // The receipt search (~/Bill/FrmReceiptSearch.aspx, the receipt page's search): the party's receipts with the company,
        // each row opening its receipt. The receipts are made with SQL (the receipt page has its own test).
        [Fact]
        public void APartysReceiptsAreListedByTheReceiptSearch()
        {
            Scalar("INSERT INTO pmnam (codeno, name) VALUES ('RS01', 'Reddy Motors'); INSERT INTO pmnam (codeno, name) VALUES ('RS02', 'Rana Books')");
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Roy & Co", "RC/", "2024-2025");
            int receipt = Convert.ToInt32(Scalar("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Grand_Total, Cheque_No, Cheque_Amount, Ass_Year) " +
                "VALUES (" + company + ", 'RS01', 'R/1', '2024-07-01', 1180, '654321', 1180, '2024-2025'); " +
                "INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Grand_Total, Ass_Year) VALUES (" + company + ", 'RS02', 'R/2', '2024-07-02', 700, '2024-2025'); " +
                "SELECT MIN(receipt_id) FROM tbl_bill_receipt WHERE Company_Id = " + company));
            string page = BillSteps.OpenCompany(app, browser, company);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnReceipt", "Receipt");
            var url = new Uri(browser.LastResponse.ResponseUri, System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(page, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value));
            page = BillSteps.Post(browser, url, page, "HdnSave", "false", "BtnSearch", "Search");
            url = browser.LastResponse.ResponseUri;
            Assert.Equal("/bill/frmreceiptsearch.aspx", url.AbsolutePath.ToLowerInvariant());
            Assert.Contains("Receipt Search (Roy & Co)", page);
            page = BillSteps.Post(browser, url, page, "TxtCodeNo", "RS01", "Year", "RdbAllYear", "rdosort", "Receipt no.", "__EVENTTARGET", "BtnfillData");
            Assert.Contains("654321", page);
            Assert.Contains("1180", page);
            Assert.DoesNotContain("R/2", page);
            Assert.Contains("FrmReceipt.aspx?RefCodeNo=RS01&amp;CodeNo=RS01&amp;Receiptid=" + receipt, page);
        }

        // The mail list of outstanding bills: the report page's mail button (this company) opens frmoutrepmail, whose Bills
        // opens the mail page (Mailoutstanding, its templates listed); the list its script loads (Ajex_SendMail Func_id 1)
        // holds each bill still due with its party's mail. Parties and bills are made with SQL (their pages have their tests).
        [Fact]
        public void TheOutstandingBillsAreListedForMailWithTheirPartysMail()
        {
            Scalar("INSERT INTO pmnam (codeno, name) VALUES ('ML01', 'Mehra Foods'); INSERT INTO tbl_Mst_PartyAddress (codeno, MailId1) VALUES ('ML01', 'accounts@mehra.test')");
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Mishra & Co", "MC/", "2024-2025");
            int other = BillSteps.MakeCompany(app, browser, "Malik & Co", "MK/", "2024-2025");
            Scalar("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (" + company + ", 'ML01', 'MC/1', '2024-06-01', '2024-2025', 1000, 1180); " +
                "INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (" + other + ", 'ML01', 'MK/1', '2024-06-01', '2024-2025', 500, 500)");
            BillSteps.OpenCompany(app, browser, company);
            var report = app.Host.Url("/Bill/frmReport.aspx");
            string page = BillSteps.Post(browser, report, BillSteps.Get(browser, report), "RadioButtonCMPout", "1", "btnsendmailout", "Mail");
            Assert.Equal("/bill/frmoutrepmail.aspx", browser.LastResponse.ResponseUri.AbsolutePath.ToLowerInvariant());
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "BtnBills", "Bills");
            Assert.Equal("/Bill/Mailoutstanding.aspx?RID=1&singlemail=0", browser.LastResponse.ResponseUri.PathAndQuery);
            string list = BillSteps.Get(browser, app.Host.Url("/Bill/Ajex_SendMail.aspx?Func_id=1&RID=1&singlemail=0"));
            Assert.StartsWith("{ \"status\":\"success\"", list);
            Assert.Contains("\"Name\":\"Mehra Foods\"", list);
            Assert.Contains("\"bill_no\":\"MC/1\"", list);
            Assert.Contains("\"email\":\"accounts@mehra.test\"", list);
            Assert.Contains("\"FeesDue\":\"1180\"", list);
            Assert.DoesNotContain("MK/1", list);
            // A template kept from the mail page (its script posts it to Ajex_SendMail) is offered the next time.
            browser.UploadValues(app.Host.Url("/Bill/Ajex_SendMail.aspx?singlemail=0"), new System.Collections.Specialized.NameValueCollection {
                { "savenewtemplate", "1" }, { "flnm", "Fees reminder" }, { "SMSSUBJECT", "Fees due" }, { "SMSText", "Please pay*~*Thanks" } });
            Assert.Contains(">Fees reminder</option>", BillSteps.Get(browser, app.Host.Url("/Bill/Mailoutstanding.aspx?RID=1&singlemail=0")));
            Assert.Equal("Fees due", Scalar("SELECT MailSubjectout FROM tbl_bill_CompanyMaster WHERE company_id = " + company));

            // The bills of a period (frmoutrepmail's dates: Mailoutstanding's RID 3).
            Scalar("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (" + company + ", 'ML01', 'MC/2', '2024-09-01', '2024-2025', 300, 300)");
            var outrep = app.Host.Url("/Bill/frmoutrepmail.aspx");
            BillSteps.Post(browser, outrep, BillSteps.Get(browser, outrep), "TxtDateFrom", "01/08/2024", "TxtDateTo", "30/09/2024", "BtnBills", "Bills");
            Assert.Equal("/Bill/Mailoutstanding.aspx?RID=3&singlemail=0", browser.LastResponse.ResponseUri.PathAndQuery);
            list = BillSteps.Get(browser, app.Host.Url("/Bill/Ajex_SendMail.aspx?Func_id=1&RID=3&singlemail=0"));
            Assert.Contains("\"bill_no\":\"MC/2\"", list);
            Assert.DoesNotContain("MC/1", list);
            // Every party's bills of a period on the mail list of frmoutrepmail's All parties (the period chosen on frmDateRange,
            // then frmRepbillmail's list).
            page = BillSteps.Post(browser, outrep, BillSteps.Get(browser, outrep), "btnAllParty", "All parties");
            Assert.Equal("/Bill/frmDateRange.aspx?RID=3&mailflag=1", browser.LastResponse.ResponseUri.PathAndQuery);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "TxtDateFrom", "01/08/2024", "txtDateTo", "30/09/2024", "btnok", "OK");
            Assert.Equal("/Bill/frmRepbillmail.aspx?RID=3", browser.LastResponse.ResponseUri.PathAndQuery);
            Assert.Contains("MC/2", page);
            Assert.Contains("accounts@mehra.test", page);
            Assert.DoesNotContain("MC/1", page);
        }

        // The SMS list of outstanding bills: the report page's SMS button (this company) opens frmoutrepsms, whose Bills lists
        // each bill due (frmRepbillSMS2) with its party's mobile, ticked where there is one.
        [Fact]
        public void TheOutstandingBillsAreListedForSmsWithTheirPartysMobile()
        {
            Scalar("INSERT INTO pmnam (codeno, name, NameCont) VALUES ('SM01', 'Shetty Hotels', 'Mr Shetty'); INSERT INTO tbl_Mst_PartyAddress (codeno, Mobile) VALUES ('SM01', '9820012345')");
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Sahni & Co", "SH/", "2024-2025");
            Scalar("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (" + company + ", 'SM01', 'SH/1', '2024-06-01', '2024-2025', 1000, 1180)");
            BillSteps.OpenCompany(app, browser, company);
            var report = app.Host.Url("/Bill/frmReport.aspx");
            string page = BillSteps.Post(browser, report, BillSteps.Get(browser, report), "RadioButtonCMPout", "1", "btnsms", "SMS");
            Assert.Equal("/bill/frmoutrepsms.aspx", browser.LastResponse.ResponseUri.AbsolutePath.ToLowerInvariant());
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "btnBills", "Bills");
            Assert.Equal("/Bill/frmRepbillSMS2.aspx?RID=1", browser.LastResponse.ResponseUri.PathAndQuery);
            Assert.Contains("<td>Shetty Hotels</td>", page);
            Assert.Contains("<td>1180</td>", page);
            Assert.Contains("value=\"9820012345\"", page);
            Assert.Contains("checked=\"checked\"", page);
            // The list's report button opens the SMS report's dates (frmSelectDateRangeSMSbill_report, dd/MM/yyyy), whose OK leaves
            // the messages sent in them (usp_Mst_GetSMSQueue, billing's SwId 1, as the SMS server keeps them) for the preview it opens.
            Assert.Contains("display_report('frmSelectDateRangeSMSbill_report.aspx','rid=1')", System.Net.WebUtility.HtmlDecode(page));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
            {
                con.Open();
                new SqlCommand("INSERT INTO tbl_co_SMSQueue (ToMobile, [Message], DeliveryTime, UserId, SwId) VALUES ('9820012345', 'Fees of 1180 due', '2024-06-05', 1, 1), " +
                    "('9820012345', 'Fees of 700 due', '2024-08-05', 1, 1)", con).ExecuteNonQuery();
            }
            var dates = app.Host.Url("/Bill/frmSelectDateRangeSMSbill_report.aspx?rid=1");
            page = BillSteps.Post(browser, dates, BillSteps.Get(browser, dates), "txtdatefrom", "01/06/2024", "txtdateto", "30/06/2024", "btnok", "OK");
            Assert.Contains("window.open('../WordReport/RTF.aspx')", page);
            string rtf = BillSteps.Get(browser, app.Host.Url("/WordReport/RTF.aspx"));
            Assert.Contains("Fees of 1180 due", rtf);
            Assert.DoesNotContain("Fees of 700 due", rtf);
            // A message's fields filled for a party of the list (frmSMSmsgconvBill, which the list's script calls per party).
            Assert.Equal("Dear Shetty Hotels (Mr Shetty), 1180 is due", BillSteps.Get(browser, app.Host.Url("/Bill/frmSMSmsgconvBill.aspx?codeno=SM01&sname=Shetty+Hotels&RID=1&msg=" +
                Uri.EscapeDataString("Dear #partyName# (#cntper#), #fees Due# is due"))));
        }
    }
}
