using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The office assistance's advance tax (estimate, challans) and the other jobs whose procedures it left,
    // through the host, signed in as the administrator.
    public class OfficeAdvanceTaxTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public OfficeAdvanceTaxTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        void Sql(string db, string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                new System.Data.SqlClient.SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        static string Value(string page, string id)
        {
            var m = Regex.Match(page, "id=\"" + id + "\"[^>]*value=\"([^\"]*)\"|value=\"([^\"]*)\"[^>]*id=\"" + id + "\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value + m.Groups[2].Value) : "";
        }

        // The incomes typed on the estimate give the tax of the new scheme less TDS, in four instalments; a challan entered
        // on the challan entry (its page's JSON) counts as deposited by the first instalment's date.
        [Fact]
        public void AdvanceTaxEstimatedAndItsChallanDeposited()
        {
            // an individual made on the party page as README's link opens it
            var party = app.Host.Url("/CalriMexV2/PartyCreation.aspx?Status=1&SwId=1");
            browser.UploadValues(party, Form(browser.DownloadString(party), "TxtRefCodeNo", "AT1", "TxtFirstName", "Advance", "TxtLastName", "Payer",
                "rdoSex", "M", "TxtDOB", "1980-05-01", "TxtPan", "ABCPA1234K", "chkSwList$1", "1", "btnSaveDt", "Save"));
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx")); // the session's year
            // the office assistance's year: the e-filing password list sets its default one
            browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Forgot_Belvanex.aspx"));
            string page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/FrmAdTax.aspx?CodeNo=AT1"));
            Assert.Contains("Individual (Male)", page);
            string fy = Regex.Match(page, "id=\"LblAY1\">(\\d{4})").Groups[1].Value;
            Assert.NotEqual("", fy);

            string json = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/frmofsAjax.aspx?CodeNo=AT1&AD1=1200000&AD2=0&AD3=0&AD4=0&AD5=0" +
                "&AD6=0&AD7=0&AD8=0&AD9=150000&AD10=0&AD11=0&AD12=0&AD14=0&AD15=20000&Newded=0&AD18=0&AGI=0&chk=0&SchemeType=1&ST_New=0&LT_New=0"));
            Assert.StartsWith("{\"status\":\"success\"", json);
            // 11,50,000 after the standard deduction (no other deduction in the new scheme): 50,000 + 15% of 1,50,000, 4% cess
            Assert.Contains("\"AD10\":1150000", json);
            Assert.Contains("\"AD14\":75400", json);
            Assert.Contains("\"AD18\":55400", json);
            Assert.Contains("\"Tad16\":8310", json);

            var challans = "{\"record\":[{\"bsr_code\":\"0510308\",\"chdate\":\"" + fy + "-06-10\",\"stype\":\"00012\",\"chamount\":\"9000\"," +
                "\"EduCess\":\"\",\"HEduCess\":\"\",\"Surcharge\":\"\"}]}";
            string entry = "/Master/OfficeAssistance/FrmAdTaxEntryAjax.aspx?CodeNo=AT1&softid=1&AssYear=" + fy + "&siAssYear=" + (int.Parse(fy) + 1);
            browser.UploadData(app.Host.Url(entry + "&Action=SaveGrid"), Encoding.UTF8.GetBytes(challans));
            Assert.Contains("\"bsr_code\":\"0510308\"", browser.DownloadString(app.Host.Url(entry + "&Action=FillGrid")));

            page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/FrmAdTax.aspx?CodeNo=AT1"));
            Assert.Equal("55400", Value(page, "TxtAD18"));
            Assert.Equal("8310", Value(page, "TxtTad16"));
            Assert.Equal("9000", Value(page, "TxtTOTSUM1"));
            Assert.Equal("-690", Value(page, "TxtBL1"));
            Assert.Contains("0510308", page);
            // the challan register's ITNS 280 advance tax takes the instalment's balance kept with the estimate (tbl_OFS_Ad)
            Assert.StartsWith("15930~0~0~0~15930~0~0~99", browser.DownloadString(app.Host.Url("/ChallanRegister/getSwAmount.aspx?CodeNo=AT1&FormNo=280&Year=2025&TypeofPayment=1&Qtr=2&Period=0")));
        }

        // A challan typed on the challan page with only its amount (the other boxes left empty) is kept when the grid is saved.
        [Fact]
        public void ChallanWithOnlyItsAmountIsKept()
        {
            string entry = "/Master/OfficeAssistance/FrmAdTaxEntryAjax.aspx?CodeNo=AT2&softid=1&AssYear=2024&siAssYear=2025";
            browser.UploadData(app.Host.Url(entry + "&Action=SaveGrid"), Encoding.UTF8.GetBytes("{\"record\":[{\"bsr_code\":\"\",\"chdate\":\"\"," +
                "\"stype\":\"\",\"chamount\":\"7000\",\"Surcharge\":\"\",\"EduCess\":\"\",\"HEduCess\":\"\"}]}"));
            Assert.Contains("\"chamount\":7000", browser.DownloadString(app.Host.Url(entry + "&Action=FillGrid")));
        }

        // The estimate of a party of a group (its incomes typed, as above) is listed group-wise (frmofsgroup, the group's parties),
        // and printed from the estimate's page (Button3: csPrintAdvanceTax's RTF, shown by RTF.aspx).
        [Fact]
        public void AdvanceTaxListedGroupWiseAndPrinted()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, statu, sex, Birth, Paccno, GRPNO) VALUES ('AG1', 'Group Payer', '01', 'M', '1980-05-01', 'ABCPG1234K', 'AG01')");
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, statu, sex, Birth, GRPNO) VALUES ('AG2', 'Group Other', '01', 'F', '1985-01-01', 'AG01')");
            browser.DownloadString(app.Host.Url("/Master/Reports/ChallanList.aspx"));
            browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Forgot_Belvanex.aspx"));
            browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/frmofsAjax.aspx?CodeNo=AG1&AD1=1200000&AD2=0&AD3=0&AD4=0&AD5=0" +
                "&AD6=0&AD7=0&AD8=0&AD9=150000&AD10=0&AD11=0&AD12=0&AD14=0&AD15=20000&Newded=0&AD18=0&AGI=0&chk=0&SchemeType=1&ST_New=0&LT_New=0"));

            string group = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/frmofsgroup.aspx?GrpCode=AG01"));
            Assert.Contains("Group Other", group);
            Assert.Matches("Group Payer</td>(.|\\s)*?>1150000</span>(.|\\s)*?>55400</span>", group);

            var url = app.Host.Url("/Master/OfficeAssistance/FrmAdTax.aspx?CodeNo=AG1");
            browser.UploadValues(url, Form(browser.DownloadString(url), "Button3", "Button3"));
            string rtf = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/RTF.aspx"));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Advance Tax Estimation for A.Y.", rtf);
            Assert.Contains("ABCPG1234K", rtf);
            Assert.Contains("55400", rtf);
        }

        // The group-wise list opened with no group (no GrpCode) sends the user to the group picker, which comes back with one.
        [Fact]
        public void GroupWiseListWithNoGroupAsksForTheGroup()
        {
            browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Forgot_Belvanex.aspx")); // the office assistance's year
            browser.FollowRedirects = false;
            browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/FrmOfsgroup.aspx"));
            Assert.Contains("/Master/Forms/frmSelectGroup.aspx?GoToPage=", browser.LastResponse.Headers["Location"]);
        }

        // A deposit against a demand typed in the demand's deposit grid (its cells saved one by one, the first making the row)
        // is listed with its date and amount; deleted, it is gone.
        [Fact]
        public void DemandDepositIsTypedListedAndDeleted()
        {
            string grid = "/Master/OfficeAssistance/DemandDepositDetail.aspx?ClintId=DD1&AssYear=2023&DRowid=4";
            string id = browser.DownloadString(app.Host.Url(grid + "&ActionType=UPDATE&RowId=&ColIndex=2&colId=DepositDate&DataType=date&cellText=2024-01-15"));
            Assert.Matches("^\\d+$", id);
            Assert.Equal(id, browser.DownloadString(app.Host.Url(grid + "&ActionType=UPDATE&RowId=" + id + "&ColIndex=3&colId=Amount&DataType=number&cellText=12500")));
            string page = browser.DownloadString(app.Host.Url(grid));
            Assert.Matches("ColId=\"DepositDate\"[^>]*>15-Jan-2024</td><td[^>]*ColId=\"Amount\"[^>]*>12500</td>", page);
            Assert.DoesNotContain("12500", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/DemandDepositDetail.aspx?ClintId=DD1&AssYear=2023&DRowid=5")));

            browser.DownloadString(app.Host.Url(grid + "&ActionType=DELETE&RowId=" + id + "&ColIndex=2"));
            Assert.DoesNotContain("15-Jan-2024", browser.DownloadString(app.Host.Url(grid)));
        }

        // The cash deposits of a party's portal page, posted by the helper (FrmSavePostFile), are listed (FrmCashDep_Ajax); the
        // response to one typed on its page (OnlineTrans: its fields through OnlineCash_Ajax, a withdrawal in grid B3 through
        // SaveGrid; a receipt imported from a workbook) leaves the deposit less the income disclosed, the withdrawal and the
        // receipt as cash from unexplained sources.
        [Fact]
        public void CashTransactionListedAndAnswered()
        {
            string html = "<table><tr><th>No.</th><th>Bank</th></tr><tr><td><a href=\"view.html?x=1&amp;accSeqNo=7\">View</a></td>" +
                "<td>Cash Bank</td><td>30120</td><td>2,50,000</td></tr></table>";
            browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            browser.UploadData(app.Host.Url("/Master/OfficeAssistance/FrmSavePostFile.aspx?typ=TAX_CASH&codeNo=CT1&AssYear=2017"), Encoding.UTF8.GetBytes(html));
            string list = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/FrmCashDep_Ajax.aspx?ActionType=GetCashDep&codeno=CT1&AssYear=2017"));
            Assert.Matches("\"SNo\":7,\"AssYear\":2017,\"bankName\":\"Cash Bank\",\"AcNo\":\"30120\",\"Amount\":250000", list);

            Assert.Contains("30120", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/OnlineTrans.aspx?codeno=CT1&AssYear=2017&srno=7")));
            string ajax = "/Master/OfficeAssistance/OnlineCash_Ajax.aspx?actionType=Ajax&SRNO=7&FormType=&fieldName=";
            browser.DownloadString(app.Host.Url(ajax + "cashDepositsConfirmed&fieldValue=250000"));
            browser.DownloadString(app.Host.Url(ajax + "disclosedInc&fieldValue=100000"));
            string save = "/Master/OfficeAssistance/SaveGrid.aspx?ProcName=usp_tax_OnlineCash_details&ExtraFields=FormType~SNO&ExtraFieldType=STR~STR" +
                "&ExtraFieldValue=GridB3~7&ActionType=UPDATE&RowIndex=0&cellValue=-1";
            string id = browser.DownloadString(app.Host.Url(save + "&RowId=&ColId=BankName&cellText=Cash+Bank")).Split('~')[0];
            Assert.Matches("^\\d+$", id);
            browser.DownloadString(app.Host.Url(save + "&RowId=" + id + "&ColId=Amt1&cellText=60000"));
            Assert.Matches("^90000(\\.0+)?$", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/OnlineCash_Ajax.aspx?actionType=updatebalance&SRNO=7&codeno=CT1&AssYear=2017")));
            Assert.Matches("ColId=\"Amt1\"[^>]*>60,000<", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/OnlineTrans.aspx?codeno=CT1&AssYear=2017&srno=7")));

            // a receipt from a person with a PAN imported into grid B4 from a workbook (xlImport, its upload posting back Import)
            var xl = app.Host.Url("/Master/OfficeAssistance/xlImport.aspx?id=B4");
            byte[] book = System.IO.File.ReadAllBytes(Tests.Part001.StatementFiles.Excel(".xlsx", new object[] { "PAN", "Name", "Nature", "Amount", "Remarks" },
                new object[] { "ABCPL1234K", "Lender One", "Loan received in Cash", "40000", "" }));
            string done = BankPartnerTests.PostFile(browser, xl, Form(browser.DownloadString(xl), "__EVENTTARGET", "BtnImport"), "FlUpFile", "B4.xlsx", book);
            Assert.Contains("Import Succesfully Completed.", done);
            Assert.Matches("^50000(\\.0+)?$", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/OnlineCash_Ajax.aspx?actionType=updatebalance&SRNO=7&codeno=CT1&AssYear=2017")));
            Assert.Matches("ColId=\"Point2\"[^>]*>Lender One<", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/OnlineTrans.aspx?codeno=CT1&AssYear=2017&srno=7")));

            // the withdrawal's row id deleted from another party's page leaves the row with its party
            browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/OnlineTrans.aspx?codeno=CT2&AssYear=2017&srno=7"));
            browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/SaveGrid.aspx?ProcName=usp_tax_OnlineCash_details&ActionType=DELETE&RowId=" + id));
            Assert.Matches("ColId=\"Amt1\"[^>]*>60,000<", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/OnlineTrans.aspx?codeno=CT1&AssYear=2017&srno=7")));
        }

        // A cash deposit's PDF posted by the helper as form data (its bytes URL-encoded, then in Base64) is saved as it came,
        // and the helper is answered with the file's address alone.
        [Fact]
        public void CashDepositPdfPostedAsFormDataIsSavedWhole()
        {
            byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n%\0\0\0\0\n1 0 obj << >> endobj\n%%EOF\n");
            pdf[10] = 0xE2; pdf[11] = 0xE3; pdf[12] = 0xCF; pdf[13] = 0xD3;
            string data = System.Convert.ToBase64String(WebUtility.UrlEncodeToBytes(pdf, 0, pdf.Length));
            string answer = Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url("/Master/OfficeAssistance/FrmCashDep_Ajax.aspx?ActionType=DwnPDF&codeno=CP1&AssYear=2017&srno=5"),
                new NameValueCollection { { "data", data } }));
            Assert.Equal("ajax~open~/tempdata/RenlarelTax/2017/CP1/5.pdf", answer);
            Assert.Equal(pdf, System.IO.File.ReadAllBytes(System.IO.Path.Combine(app.Host.Root, "tempdata", "RenlarelTax", "2017", "CP1", "5.pdf")));
        }

        // The office-assistance dashboard (Master_OfficeAssistance_Default) opens on the income-tax software (its button's caption names it) in the
        // year set for that software on the year page (SwYearSetting), and keeps the year after it as the office's year.
        [Fact]
        public void DashboardOpensInTheTaxSoftwaresYear()
        {
            // from the switchboard's module call on a fresh install: the softwares' installed years (tax 2023, TDS 2024 below)
            Assert.StartsWith("1#../Master/OfficeAssistance/Default.aspx#", browser.DownloadString(app.Host.Url("/CalriMexV2/frmswitchboardreturnstr.aspx?sessionSoftware=Office+Assistance&buttontext=Office+Assistance")));
            string dash = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Default.aspx"));
            Assert.Contains("<option selected=\"selected\" value=\"2023\">2023-2024</option>", dash);

            // the year saved, the page goes back to the page it was opened from (the ribbon's, which keeps the session's year)
            var url = app.Host.Url("/Master/Forms/SwYearSetting.aspx?FromPage=~/Master/Reports/ChallanList.aspx");
            string page = browser.DownloadString(url);
            Match row = Regex.Match(page, "name=\"(GridView1\\$ctl\\d+\\$)hdnSoftwareId\" value=\"1\"");
            Assert.True(row.Success, page);
            browser.UploadValues(url, Form(page, row.Groups[1].Value + "DropDownList1", "2022", "Button1", "Save"));
            Assert.EndsWith("/Master/Reports/ChallanList.aspx", browser.LastResponse.ResponseUri.AbsolutePath);

            page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Default.aspx"));
            Assert.Contains("<option selected=\"selected\" value=\"2022\">2022-2023</option>", page);
            Assert.Contains("value=\"A. Y. 2023 - 2024\"", page);
            page = Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url("/Master/OfficeAssistance/Default.aspx"), Form(page, "BtnTds", "TDS")));
            Assert.Contains("<option selected=\"selected\" value=\"2024\">2024-2025</option>", page);

            // the other softwares' buttons (captioned by their softwares' names) open each in its year with its own buttons;
            // reopened, the dashboard stays on the last one (GST, with its GSTR-9 button)
            string[] steps = { "BtnFbt", "2017", "u/s 154", "BtnSer", "2017", "u/s 74", "BtnVat", "2017", "Submitted to CTD", "BtnGst", "2024", "id=\"ButtonGst\"" };
            for (int i = 0; i < steps.Length; i += 3)
            {
                page = Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url("/Master/OfficeAssistance/Default.aspx"), Form(page, steps[i], steps[i])));
                Assert.Contains("<option selected=\"selected\" value=\"" + steps[i + 1] + "\">", page);
                Assert.Contains(steps[i + 2], page);
            }
            page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Default.aspx"));
            Assert.Contains("<option selected=\"selected\" value=\"2024\">", page);
            Assert.Contains("id=\"ButtonGst\"", page);
        }

        // The UDIN register printed (its page's PRINTUDIN) as a workbook with the register's columns.
        [Fact]
        public void UdinRegisterPrinted()
        {
            string xls = Encoding.ASCII.GetString(browser.DownloadData(app.Host.Url("/Master/UDIN/Ajax_report.aspx?action=PRINTUDIN"))).Replace("\0", "");
            Assert.Contains("TypeOfCert", xls);
            Assert.Contains("PartyName", xls);
        }

        // A demand the portal helper records (015's dispatcher, BAPDU) is printed on the outstanding demand report of its year,
        // for the tax party whose e-filing login the ITR import's list keeps (BulkXMLImport's update: the common database's
        // tbl_tax_Nt, a synonym of CompuData's table).
        [Fact]
        public void OutstandingDemandPrinted()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, tax) VALUES ('OD1', 'Owing Payer', 1)");
            Assert.Contains("success", Encoding.UTF8.GetString(browser.UploadData(app.Host.Url("/Master/OfficeAssistance/BulkXMLImport.aspx?action=update"),
                Encoding.UTF8.GetBytes("[{\"code\":\"OD1\",\"pan\":\"ABCPO1234K\",\"belvanex\":\"od1pw\",\"belvanex_new\":\"\"}]"))));
            browser.UploadValues(app.Host.Url("/COfficeExt.ashx?CURSERVICE=tax&ActionType=BAPDU&codeno=OD1&forYear=2024"), new NameValueCollection {
                { "AssYear", "2024" }, { "ReferenceNo", "2024DM0481" }, { "Amt", "$48200" }, { "Interest", "$1500" }, { "Status", "Demand confirmed" },
                { "SectionCode", "143(1)(a)" } });
            string rtf = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/ajaxPrintOutstanding.aspx?Action=1&forYear=2024"));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Outstanding Demand for year 2024-2025", rtf);
            Assert.Matches("Owing Payer[\\s\\S]*?ABCPO1234K[\\s\\S]*?2024DM0481[\\s\\S]*?48200[\\s\\S]*?1500[\\s\\S]*?Demand confirmed", rtf);
        }

        // The refund status list its page posts (its rows as JSON) printed: an RTF with the year and each row.
        [Fact]
        public void RefundStatusPrinted()
        {
            string rows = "{\"data\":[{\"codeno\":\"RS8\",\"name\":\"Refund Printer\",\"paccno\":\"ABCPR8888K\",\"refund\":\"3100\"," +
                "\"RefundStatusRemark\":\"Refund paid\"}]}";
            browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            string rtf = Encoding.UTF8.GetString(browser.UploadData(app.Host.Url("/Master/OfficeAssistance/ajaxPrintRefundStatus.aspx?Action=2&yr=2023-2024"),
                Encoding.UTF8.GetBytes(rows)));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Refund Status for the year : 2023-2024", rtf);
            Assert.Contains("Refund Printer", rtf);
            Assert.Contains("Refund paid", rtf);
        }

        // A return entered in the register (its page, tested with it) is listed among those whose ITR-V date is picked from the
        // portal, marked as lacking the party's e-filing login; once the login is there, the pick reaches the portal's log-in.
        [Fact]
        public void ReturnOfTheRegisterListedForItsItrvDatePick()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, Paccno) VALUES ('PK1', 'Pick Waiter', 'ABCPK1111K')");
            var register = app.Host.Url("/Master/OfficeAssistance/ReturnFilingFormNw.aspx?CodeNo=PK1&SoftwareId=1&AssYear=2023");
            browser.UploadValues(register, Form(browser.DownloadString(register), "DdlAssYear", "2023-2024", "RblForm", "----", "RblPeriod", "5",
                "RblFilingMode", "ED", "ddlReturnType", "0", "DdlUnderSection", "139(1)", "txtFilingDate", "2023-07-20", "txtAckNo", "888456789012345",
                "BtnSave", "Save"));

            var url = app.Host.Url("/Master/OfficeAssistance/PickCPCDate.aspx");
            string page = Encoding.UTF8.GetString(browser.UploadValues(url, Form(browser.DownloadString(url), "txtDate", "", "txtDateFrom", "",
                "txtCodeNo", "", "Button1", "Show")));
            Assert.Contains("Pick Waiter", page);
            Assert.Contains("888456789012345", page);
            Assert.Contains("Insufficient Login Detail", page);

            // with the party's e-filing login of the year (its password, birth date and hint), the pick goes on to the portal's
            // log-in, which refuses (the portal is not had here)
            Sql("Tax", "INSERT INTO tblpm (clientid) VALUES ('PK1'); INSERT INTO tblnt (clientid, belvanex, dobdod, SecretQue, Answer) " +
                "VALUES ('PK1', 'pk1pw', '1980-05-01', 1, 'Akbar')");
            Assert.Equal("08~~~~~Login Failed.~", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/PickCPCDate.aspx?CheckForDt=1" +
                "&AsYr=2023-2024&CodeNo=PK1&PanNo=ABCPK1111K&AckNo=888456789012345&downmht=false")));
        }

        // A party's e-filing login of the year without its hint question: the pick says so instead of trying the portal.
        [Fact]
        public void ItrvDatePickWithoutTheHintQuestionSaysSo()
        {
            Sql("Tax", "INSERT INTO tblpm (clientid) VALUES ('PK2'); INSERT INTO tblnt (clientid, belvanex, dobdod, Answer) " +
                "VALUES ('PK2', 'pk2pw', '1981-06-02', 'Akbar')");
            Assert.Equal("04~~~~~Hint Question Not Available~", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/PickCPCDate.aspx?CheckForDt=1" +
                "&AsYr=2023-2024&CodeNo=PK2&PanNo=ABCPK2222K&AckNo=888456789012346&downmht=false")));
        }
    }
}
