using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The report pages of ~/Master/Reports through the host, signed in as the administrator.
    public class ReportPagesTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public ReportPagesTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        // The challans of the year chosen, paid or not deleted, come as a workbook, one row each with the party's name
        // and PAN, the year, the challan's number, date, amount, mode and nature of payment.
        [Fact]
        public void ChallansOfTheYearComeAsAWorkbook()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, paccno, statu, tax, tds) VALUES ('CL1', 'Challan Party', 'ABCPC1111D', '1', 1, 0);" +
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, PaymentMode, PayType, Total, ChallanNo, ChallanDate)" +
                    " VALUES (1, '280', 'CL1', 2022, 3, 1, 15000, '00045', '2022-06-15');" +
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, PaymentMode, PayType, Total, ChallanNo, ChallanDate)" +
                    " VALUES (1, '280', 'CL1', 2021, 1, 2, 900, '00012', '2021-07-01');" +
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, PaymentMode, PayType, Total, ChallanNo)" +
                    " VALUES (1, '280', 'CL1', 2022, 1, 1, 100, '')", con).ExecuteNonQuery();
            }

            var url = app.Host.Url("/Master/Reports/ChallanList.aspx");
            string page = browser.DownloadString(url);
            byte[] xls = browser.UploadValues(url, Form(page, "RdoLst1", "0", "DDLyear", "2022", "DDLSoft", "0", "DDLEpay", "0", "DDL_Nature", "0", "btnpreview", "Preview"));

            Assert.Contains("ChallanList.xls", browser.ResponseHeaders["Content-Disposition"]);
            NativeExcel.IWorksheet sheet = NativeExcel.Factory.OpenWorkbook(new MemoryStream(xls)).Worksheets[1];
            Assert.Equal("Challan No.", sheet.Cells[3, 7].Value.ToString());
            Assert.Equal(new[] { "CL1", "Challan Party", "ABCPC1111D", "2022-2023", "00045", "15-Jun-2022", "15000", "Epayment", "Advance Tax" },
                new[] { 2, 3, 4, 5, 7, 8, 9, 10, 11 }.Select(c => Convert.ToString(sheet.Cells[4, c].Value)));
            Assert.True(sheet.Cells[5, 2].Value == null || sheet.Cells[5, 2].Value.ToString() == "");
        }

        // The pending-return report's choices: the year chosen by default for a financial year after 2010 (the session's,
        // which the tax module's pages, or the challan list, set), and the SMS button for a user of a level other than 3.
        [Fact]
        public void PendingReturnOffersItsChoicesForTheSessionsYear()
        {
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            string page = browser.DownloadString(app.Host.Url("/Master/Reports/PendingReturn.aspx"));
            Assert.Matches("value=\"2022\" checked=\"checked\"|checked=\"checked\" value=\"2022\"", page);
            Assert.Contains("name=\"btnsms\"", page);
        }
    

        // The VAT report's preview goes to the VAT report forms of the state the user's defaults name (Uttar Pradesh when none).
        [Fact]
        public void VatReportGoesToTheStatesReportForms()
        {
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            var url = app.Host.Url("/Master/Reports/vatreport.aspx");
            string page = browser.DownloadString(url);
            Assert.Matches("value=\"2011\" checked=\"checked\"|checked=\"checked\" value=\"2011\"", page);
            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(page, "rdoyear", "2011", "btnpreview", "Preview"));
            Assert.EndsWith("/CyleTec/UPVAT/GenralReport/FrmUpvatReportAppForms.aspx?masterrep=1", browser.LastResponse.Headers["Location"]);
        }

        // The remark report offers the year 2011 with no Excel export; the mail report its choice of parties.
        [Fact]
        public void RemarkAndMailReportsOfferTheirChoices()
        {
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            string page = browser.DownloadString(app.Host.Url("/Master/Reports/frmRemarkRep.aspx"));
            Assert.Matches("value=\"2011\" checked=\"checked\"|checked=\"checked\" value=\"2011\"", page);
            Assert.DoesNotContain("btnexcelexport", page);
            Assert.Contains("id=\"RdoLst1\"", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/frmRepMailmst.aspx")));
        }
    

        // The list of PANs of the modules' parties, by code, of those with a PAN only: as a report, then as a workbook.
        [Fact]
        public void PanListOfTheModulesParties()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, paccno, fName, tax, tds) VALUES ('PL1', 'Pan Holder', 'AAAPH1234K', 'Old Holder', 1, 0)," +
                    " ('PL2', 'No Pan', NULL, NULL, 1, 0), ('PL3', 'Tds Only', 'AAAPT1234K', NULL, 0, 1)", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/Reports.aspx"));
            var url = app.Host.Url("/Master/Reports/reports2.aspx?RID=1&prn=0&swstr=(1)");
            string page = browser.DownloadString(url);
            string result = System.Text.Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "RdoLstall", "2", "RdoLst1", "1", "btnok", "Preview")));
            Assert.Contains("window.open('RTF.aspx')", result);
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
            Assert.Contains("AAAPH1234K", rtf);
            Assert.Contains("Old Holder", rtf);
            Assert.DoesNotContain("No Pan", rtf);
            Assert.DoesNotContain("Tds Only", rtf);

            page = browser.DownloadString(url);
            byte[] xls = browser.UploadValues(url, Form(page, "RdoLstall", "2", "RdoLst1", "1", "btnexcelexport", "Excel"));
            NativeExcel.IWorksheet sheet = NativeExcel.Factory.OpenWorkbook(new MemoryStream(xls)).Worksheets[1];
            Assert.Equal("PL1", Convert.ToString(sheet.Cells[5, 2].Value));
            Assert.Equal("AAAPH1234K", Convert.ToString(sheet.Cells[5, 6].Value));
        }


        // The PAN list's group choice goes to the group picker; the group picked there is the list's, under its name.
        [Fact]
        public void PanListOfTheGroupPicked()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, paccno, tax, GRPNO) VALUES ('PG1', 'Pan Group Member', 'AAAPG1234K', 1, 'PGA')," +
                    " ('PG2', 'Pan Other Member', 'AAAPG5678K', 1, 'PGB'); INSERT INTO pmgroup (grpno, groupnam) VALUES ('PGA', 'Pan Group A')", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/dsc/DSCManagement.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            var url = app.Host.Url("/Master/Reports/reports2.aspx?RID=1&prn=0&swstr=(1)");
            string page = browser.DownloadString(url);
            string result = System.Text.Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "RdoLstall", "1", "RdoLst1", "4", "btnok", "Preview")));
            Assert.Contains("frmGroupSelect.aspx?rid=1p", result);
            var picker = app.Host.Url("/Master/Reports/frmGroupSelect.aspx?rid=1p&prn=0&allote=0&swstr=(1)&bPrintexcel=False&rpttype=4&busflag=0");
            page = browser.DownloadString(picker);
            browser.UploadValues(picker, Form(page, "Ulc$HSV", "PGA", "Ulc$BtOK", "OK"));
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
            Assert.Contains("Pan Group A", rtf);
            Assert.Contains("AAAPG1234K", rtf);
            Assert.DoesNotContain("Pan Other Member", rtf);
        }    

        // The client-wise reports: by name for the names starting with the letters given, each party with its address,
        // phone and modules; the PAN list hands on to its own page.
        [Fact]
        public void ClientWiseReportsOfTheModulesParties()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, statu, tax, tds) VALUES ('CW1', 'Zara Client', '1', 1, 1), ('CW2', 'Zorba Tds', '1', 0, 1)," +
                    " ('CW3', 'Yash Client', '1', 1, 0);" +
                    "INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, flatno, city, Phone1, Mobile) VALUES ('CW1', 1, 2, '12 Mall Road', 'Pune', '', '9822200001')", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/Reports.aspx"));
            var url = app.Host.Url("/Master/Reports/selectReportCr.aspx?swstr=(tax=1 )&id=1&prn=2");
            string page = browser.DownloadString(url);
            string result = System.Text.Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "RdoLst1", "F", "txtalpha", "Z", "btnpreview", "Preview")));
            Assert.Contains("window.open('RTF.aspx')", result);
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
            Assert.Contains("Zara Client", rtf);
            Assert.Contains("12 Mall Road Pune", rtf);
            Assert.Contains("9822200001", rtf);
            Assert.Contains("Tax,Tds", rtf);
            Assert.DoesNotContain("Zorba Tds", rtf);
            Assert.DoesNotContain("Yash Client", rtf);

            page = browser.DownloadString(url);
            result = System.Text.Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "RdoLst1", "P", "btnpreview", "Preview")));
            Assert.Contains("value=\"reports2.aspx?rid=1&amp;prn=2&amp;swstr=(tax=1 )", result);
        }

        // The client list of a particular group: the report page's choice goes to the group picker, whose group is printed
        // under its name with its parties and their addresses.
        [Fact]
        public void ClientListOfTheGroupPicked()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, statu, tax, GRPNO) VALUES ('CG1', 'Grouped Client', '1', 1, 'CGA'), ('CG2', 'Ungrouped Client', '1', 1, NULL);" +
                    "INSERT INTO pmgroup (grpno, groupnam) VALUES ('CGA', 'Client Group A');" +
                    "INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, flatno, city) VALUES ('CG1', 1, 2, '7 Lake View', 'Nagpur')", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/dsc/DSCManagement.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            var url = app.Host.Url("/Master/Reports/selectReportCr.aspx?swstr=(tax=1 )&id=1&prn=2");
            string page = browser.DownloadString(url);
            string result = System.Text.Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, "RdoLst1", "O", "btnpreview", "Preview")));
            Assert.Contains("frmGroupSelect.aspx?rid=1&amp;prn=2", result);
            var picker = app.Host.Url("/Master/Reports/frmGroupSelect.aspx?rid=1&prn=2&allote=0&swstr=(tax=1 )&bPrintExcel=False");
            page = browser.DownloadString(picker);
            browser.UploadValues(picker, Form(page, "Ulc$HSV", "CGA", "Ulc$BtOK", "OK"));
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
            Assert.Contains("Client Group A", rtf);
            Assert.Contains("Grouped Client", rtf);
            Assert.Contains("7 Lake View Nagpur", rtf);
            Assert.DoesNotContain("Ungrouped Client", rtf);
        }

        // The pending-return preview of the report page (Action=17): the year's parties of the module chosen that have
        // filed no return for it, as the report.
        [Fact]
        public void PendingReturnsOfTheYearComeAsTheReport()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, NameCont, tax, tds) VALUES ('PR1', 'Pending Party', 'Ravi Contact', 1, 0)," +
                    " ('PR2', 'Filed Party', NULL, 1, 0), ('PR3', 'Tds Pending', NULL, 0, 1);" +
                    "INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr) VALUES ('PR2', 1, '2022-2023'), ('PR1', 1, '2021-2022')", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/Reports.aspx"));
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/AjexReport.aspx?Action=17&year=2022&RdoLst1=0&swstr=(1)&prn=2"));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Pending Party", rtf);
            Assert.Contains("Ravi Contact", rtf);
            Assert.DoesNotContain("Filed Party", rtf);
            Assert.DoesNotContain("Tds Pending", rtf);
        }

        // The pending returns of GST alone (swstr "(16)"): the module's code is matched whole, so the tax (1) and VAT (6)
        // parties are not among them.
        [Fact]
        public void PendingReturnsOfGstLeaveOutTaxAndVatParties()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, tax, vat, gst) VALUES ('GP1', 'Gst Pending', 0, 0, 1), ('GP2', 'Tax Only Pending', 1, 0, 0)," +
                    " ('GP3', 'Vat Only Pending', 0, 1, 0)", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/Reports.aspx"));
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/AjexReport.aspx?Action=17&year=2022&RdoLst1=0&swstr=(16)&prn=2"));
            Assert.Contains("Gst Pending", rtf);
            Assert.DoesNotContain("Tax Only Pending", rtf);
            Assert.DoesNotContain("Vat Only Pending", rtf);
        }

        // The appeals in Form 35 filed for the year (Action=15): the forms of the year with an acknowledgement, by code.
        [Fact]
        public void AppealsFiledInTheYearComeAsTheReport()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, statu) VALUES ('AF1', 'Appeal Filed', '01'), ('AF2', 'Appeal Drafted', '01'), ('AF3', 'Old Appeal', '01');" +
                    "INSERT INTO tbl_itf_Form35 (SrNo, PartyCode, AssYear, Ackno, Dateoffiling) VALUES (9101, 'AF1', 2022, 'ACK35991', '2022-09-10')," +
                    " (9102, 'AF2', 2022, NULL, NULL), (9103, 'AF3', 2021, 'ACK35000', '2021-08-01')", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/Reports.aspx"));
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/AjexReport.aspx?Action=15&year=2022&RdoLst1=0"));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Appeal Filed", rtf);
            Assert.Contains("ACK35991", rtf);
            Assert.DoesNotContain("Appeal Drafted", rtf);
            Assert.DoesNotContain("Old Appeal", rtf);
        }

        // The returns filed for one module (Action=18, swstr without a comma): the year's returns of that module in the
        // register, through the one-module report's period procedure (no period chosen: the whole year).
        [Fact]
        public void ReturnsFiledForOneModuleComeAsTheReport()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, statu) VALUES ('RF1', 'Return Filed', '01'), ('RF2', 'Tds Filed', '01'), ('RF3', 'Last Year Filed', '01');" +
                    "INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, QuarterNo, FilingDate, SNo, ModeOfFiling) VALUES" +
                    " ('RF1', 1, '2022-2023', 5, '2022-07-20', 'ACK18991', 1), ('RF2', 2, '2022-2023', 1, '2022-07-21', 'ACK18992', 1)," +
                    " ('RF3', 1, '2021-2022', 5, '2021-07-20', 'ACK18993', 1)", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/Reports.aspx"));
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/AjexReport.aspx?Action=18&year=2022&RdoLst1=0&swstr=(1)&prn=2"));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Return Filed", rtf);
            Assert.Contains("ACK18991", rtf);
            Assert.DoesNotContain("Tds Filed", rtf);
            Assert.DoesNotContain("Last Year Filed", rtf);
        }

        // The returns filed of the group chosen on the group picker, of one period (qtr, the register's QuarterNo): a return of
        // another period, of another group, and a remark entry of the register (ReturnType 99) are not among them.
        [Fact]
        public void ReturnsFiledOfTheGroupAndPeriodChosenLeaveOutRemarkEntries()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, statu, GRPNO) VALUES ('RG1', 'Group A Filer', '01', 'RGA'), ('RG2', 'Group B Filer', '01', 'RGB');" +
                    "INSERT INTO pmgroup (grpno, groupnam) VALUES ('RGA', 'Returns Group A'), ('RGB', 'Returns Group B');" +
                    "INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, QuarterNo, ReturnType, FilingDate, SNo, ModeOfFiling) VALUES" +
                    " ('RG1', 1, '2011-2012', 2, 0, '2011-10-15', 'ACKQ2', 1), ('RG1', 1, '2011-2012', 1, 0, '2011-07-15', 'ACKQ1', 1)," +
                    " ('RG1', 1, '2011-2012', 2, 99, '2011-10-20', 'REMARK99', 1), ('RG2', 1, '2011-2012', 2, 0, '2011-10-16', 'ACKOTHER', 1)", con).ExecuteNonQuery();
            }
            browser.DownloadString(app.Host.Url("/Master/dsc/DSCManagement.aspx"));
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            var picker = app.Host.Url("/Master/Reports/frmGroupSelect.aspx?rid=7&prn=2&swstr=(1)&mmflag=0&entrytype=0&modeRet=0&qtr=2&bPrintExcel=False");
            string page = browser.DownloadString(picker);
            browser.UploadValues(picker, Form(page, "Ulc$HSV", "RGA", "Ulc$BtOK", "OK"));
            string rtf = browser.DownloadString(app.Host.Url("/Master/Reports/RTF.aspx"));
            Assert.Contains("Group A Filer", rtf);
            Assert.Contains("ACKQ2", rtf);
            Assert.DoesNotContain("ACKQ1", rtf);
            Assert.DoesNotContain("REMARK99", rtf);
            Assert.DoesNotContain("Group B Filer", rtf);
        }
    }
}
