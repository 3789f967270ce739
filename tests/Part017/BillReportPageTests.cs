using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part017
{
    // The report page (web/Bill/frmReport.aspx) through the web host, signed in and in billing, its company chosen: the log of
    // deleted bills and the bills of an assessment year (shown by the page's preview, ~/Bill/RTF.aspx); in Chromium from the
    // login, its reports made on the server, those of a period, the outstanding bills and the TDS of a party group, its workbooks
    // and the SMS of bills (the host with an SMS gateway of its own).
    public class BillReportPageTests : IClassFixture<SmsAppFixture>
    {
        readonly SmsAppFixture app;

        public BillReportPageTests(SmsAppFixture app) { this.app = app; }

        void Exec(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        int Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return Convert.ToInt32(new SqlCommand(sql, con).ExecuteScalar());
            }
        }

        int Bill(int company, string party, string no, string date, int total)
        {
            return Scalar("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (" + company + ", '" + party +
                "', '" + no + "', '" + date + "', '2024', " + total + ", " + total + "); SELECT SCOPE_IDENTITY()");
        }

        // The company, its parties (the first in group G7, reference code ST1) and the report page opened for it.
        string Open(Browser browser, string company, string prefix, out int id)
        {
            browser.DownloadString(app.Host.Url("/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill"));
            id = BillSteps.MakeCompany(app, browser, company, prefix, "2024-2025");
            browser.DownloadString(app.Host.Url("/Bill/AjaxBill.aspx?Action=1&Cid=" + id));
            return Get(browser, "/Bill/frmReport.aspx");
        }

        string Get(Browser browser, string path)
        {
            try { return browser.DownloadString(app.Host.Url(path)); }
            catch (WebException e) when (e.Response != null)
            { throw new Exception(path + ": " + new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd() + app.Host.Log, e); }
        }

        string Post(Browser browser, string page, params string[] pairs) { return PostTo(browser, "/Bill/frmReport.aspx", page, pairs); }

        string PostTo(Browser browser, string path, string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            try { return Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url(path), post)); }
            catch (WebException e) when (e.Response != null)
            { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd() + app.Host.Log, e); }
        }

        // The party (with SQL: PartyCreation has its own test) and the company with GST (its page); Chromium at its first screen.
        Chromium FirstScreen(string company, string prefix, string party, string name)
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('" + party + "', '" + name + "')");
            BillSteps.MakeCompany(app, BillSteps.IntoBilling(app), company, prefix, "2024-2025", "ChkSTax_Applicable", "on");
            return BillSteps.FirstScreen(app, company);
        }

        // The company's books for its reports (with SQL: the bill and receipt pages have their tests): the first party's GST bill
        // of August 2024 paid in September and its service-tax bill of 2016, the second party's bill paid in part and one
        // deleted (the bill page's delete, AjaxBill's Action 22); then the report page, from the first screen's Reports.
        void Books(Chromium c, string p1, string p2, string name2)
        {
            int company = Scalar("SELECT MAX(Company_Id) FROM tbl_bill_CompanyMaster");
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('" + p2 + "', '" + name2 + "'); INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, state) VALUES ('" + p1 + "', 1, 2, 'Maharashtra')");
            Func<string, string, string, string, int, int> bill = (party, no, date, taxes, total) => Scalar("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, " +
                "GstinNo, place_ofsupply, CGST_Rate, SGST_Rate, IGST_Rate, CGST_Amount, SGST_Amount, IGST_Amount, Stax_Amount, Total_Amount, Grand_Total) VALUES (" + company + ", '" + party + "', '" +
                no + "', '" + date + "', '" + date.Substring(0, 4) + "', '27AABCS1429B1ZB', 'Maharashtra', " + taxes + ", " + total + "); SELECT SCOPE_IDENTITY()");
            int first = bill(p1, "B/1", "2024-08-01", "'9', '9', '0', '180', '180', '0', 0, 2000", 2360);
            Exec("INSERT INTO tbl_bill_Tran (bill_id, Particular, servicecode, Ass_Year, Amount, is_stax) VALUES (" + first + ", 'Statutory audit', '998221', '2024', 2000, 1)");
            int second = bill(p2, "B/2", "2024-08-02", "'9', '9', '0', '90', '90', '0', 0, 1000", 1180);
            bill(p1, "B/0", "2016-08-01", "'0', '0', '0', '0', '0', '0', 140, 1000", 1150);
            int gone = bill(p2, "B/3", "2024-08-03", "'0', '0', '0', '0', '0', '0', 0, 500", 500);
            foreach (var r in new[] { p1 + " R/1 " + first + " 2360", p2 + " R/2 " + second + " 1000" })
            {
                string[] f = r.Split(' ');
                int id = Scalar("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Cash_Amount, Total_Amount, Grand_Total, Ass_Year) VALUES (" + company + ", '" +
                    f[0] + "', '" + f[1] + "', '2024-09-0" + f[1][2] + "', " + f[3] + ", " + f[3] + ", " + f[3] + ", '2024'); SELECT SCOPE_IDENTITY()");
                Exec("INSERT INTO tbl_bill_Adjustment (Bill_Id, Receipt_Id, R_Amount) VALUES (" + f[2] + ", " + id + ", " + f[3] + ")");
            }
            c.Open("/Bill/AjaxBill.aspx?Action=22&HddnField=" + gone);
            c.Open("/Bill/FrmFirstScreen.aspx?Company_Id=" + company);
            c.ClickAndWait("#BtnReport");
            Assert.EndsWith("/Bill/frmReport.aspx", c.PagePath, StringComparison.OrdinalIgnoreCase);
        }

        // The period of a report on the date range page its button opens in a window (its OK closes it); with no period, its
        // Cancel (which closes it too).
        static void Period(Chromium c, string button, string from, string to)
        {
            string main = c.Driver.CurrentWindowHandle;
            var before = c.Driver.WindowHandles;
            c.Click(button);
            c.SwitchToNewWindow(before);
            string range = c.Driver.CurrentWindowHandle;
            if (from == null) c.Click("#btncancel");
            else
            {
                c.Type("#TxtDateFrom", from);
                c.Type("#txtDateTo", to);
                c.Click("#btnok");
            }
            c.Wait(() => !c.Driver.WindowHandles.Contains(range));
            c.Driver.SwitchTo().Window(main);
        }

        // The reports the page makes on the server, shown (RTF.aspx, the report downloaded): the bills of an assessment year (its
        // list posts the page), the deleted bills' log (Log), the service-tax register of a period and the parties set aside.
        [Fact]
        public void TheReportsMadeOnTheServerAreShown()
        {
            using (var c = FirstScreen("Verma & Co", "VM/", "V001", "Vohra Steels"))
            {
                Books(c, "V001", "V002", "Vij Traders");
                c.Click("#RadioButtonCMPOther_1");
                c.SelectAndWait("#cmbAssyear1", "2024-2025");
                string rtf = c.Downloaded("clt.rtf");
                Assert.Contains("B/1", rtf);
                Assert.Contains("01/08/2024", rtf);     // day first
                Assert.Contains("Vij Traders", rtf);
                Assert.DoesNotContain("B/0", rtf);
                c.ClickAndWait("#Button2");
                rtf = c.Downloaded("clt.rtf");
                Assert.Contains("B/3", rtf);
                Assert.DoesNotContain("B/1", rtf);
                Period(c, "#btnServiceTaxother", "01/04/2016", "31/03/2017");
                rtf = c.Downloaded("clt.rtf");
                Assert.Contains("B/0", rtf);
                Assert.Contains("140", rtf);
                Assert.DoesNotContain("B/1", rtf);

                // The parties set aside in a year (Active/inactive parties, then the year): the first, set aside as a free case
                // (with SQL: the bill page sets a party aside and has its test).
                Exec("INSERT INTO tbl_bill_PartyActDeact (CodeNo, Ass_Year, ActDeact) VALUES ('V001', '2024-2025', 1)");
                c.ClickAndWait("#btnpartyActivateDeass");
                c.SelectAndWait("#cmbAssyear3", "2024-2025");
                rtf = c.Downloaded("clt.rtf");
                Assert.Contains("Vohra Steels", rtf);
                Assert.Contains("Free Case", rtf);
                Assert.DoesNotContain("Vij Traders", rtf);

                // The outstanding tab's choices saved as the company's (Save settings): after Exit (to the first
                // screen) and Reports, each tab has this company chosen and the outstanding its sort by party name.
                c.Click("#RadioButtonCMPout_1");
                c.Click("#RadioSortOut_1");
                c.ClickAndWait("#btnsave");
                c.ClickAndWait("#BtnExit");
                Assert.Equal("/Bill/FrmFirstScreen.aspx", c.PagePath);
                c.ClickAndWait("#BtnReport");
                Assert.True(c.Find("#RadioButtonCMPAc_1").Selected);
                Assert.True(c.Find("#RadioSortOut_1").Selected);
            }
        }

        // The reports of a period chosen first on the date range page: the GST registers of bills and of receipts, the monthly
        // collection summary. The date range cancelled first makes and prints nothing (the next download is that
        // of the period then chosen).
        [Fact]
        public void TheRegistersAndTheMonthlySummaryOfAPeriodAreShown()
        {
            using (var c = FirstScreen("Walia & Co", "WA/", "W001", "Wadhwa Foods"))
            {
                Books(c, "W001", "W002", "Wahi Exports");
                c.Click("#RadioButtonCMPOther_1");
                Period(c, "#btngstTaxother", null, null);
                Period(c, "#btngstTaxother", "01/04/2024", "31/03/2025");
                string rtf = c.Downloaded("clt.rtf");
                Assert.Contains("from 01-Apr-2024 To 31-Mar-2025", rtf);
                Assert.Contains("B/1", rtf);
                Assert.Contains("Wahi Exports", rtf);
                Assert.Contains("180", rtf);
                Assert.DoesNotContain("B/0", rtf);
                Period(c, "#btnGSTTaxReceipt", "01/04/2024", "31/03/2025");
                rtf = c.Downloaded("clt.rtf");
                Assert.Contains("R/1", rtf);
                Assert.Contains("Wadhwa Foods", rtf);
                Assert.Contains("R/2", rtf);
                c.Click("#RadioButtonCMPcol_1");
                Period(c, "#btnMonthlySumCol", null, null);
                Period(c, "#btnMonthlySumCol", "01/04/2024", "31/03/2025");
                rtf = c.Downloaded("clt.rtf");
                Assert.Contains("September", rtf);
                Assert.Contains("3360", rtf);
            }
        }

        // The workbooks (excelFile.aspx) downloaded: the GSTR-1 of a period, and the outstanding list with the Excel box ticked.
        [Fact]
        public void TheGstr1AndTheOutstandingListAreDownloadedAsWorkbooks()
        {
            using (var c = FirstScreen("Kohli & Co", "KH/", "K101", "Khanna Tools"))
            {
                Books(c, "K101", "K102", "Kalra Dyes");
                Period(c, "#btngstr1", "01/04/2024", "31/03/2025");
                string sales = Cells(c.DownloadedFile("Report110.xls"));
                Assert.Contains("|Khanna Tools|27AABCS1429B1ZB|", sales);
                Assert.Contains("|B/1|", sales);
                c.Click("#RadioButtonCMPout_1");
                c.Click("#chkExcel");
                c.Click("#BtnAllparty");
                string due = Cells(c.DownloadedFile("Report4.xls"));
                Assert.Contains("|B/2|", due);
                Assert.Contains("|Date : " + DateTime.Today.ToString("dd'/'MM'/'yyyy") + "|", due);   // day first
                Assert.Contains("Kalra Dyes", due);
                Assert.DoesNotContain("|B/1|", due);
            }
        }

        // The cells of a workbook's sheets, each between bars.
        static string Cells(string path)
        {
            var book = new ImportExportLibrary.ExcelLib().FillExcelInDs(new MemoryStream(File.ReadAllBytes(path)));
            return string.Join("\n", book.Tables.Cast<System.Data.DataTable>().SelectMany(t => t.Rows.Cast<System.Data.DataRow>())
                .Select(r => "|" + string.Join("|", r.ItemArray) + "|"));
        }

        // From the first screen, Reports, this company's SMS, Bills (frmRepbillSMS2), the template chosen.
        static void SmsOfBills(Chromium c, string template)
        {
            c.Open("/Bill/FrmFirstScreen.aspx");
            c.ClickAndWait("#BtnReport");
            c.Click("#RadioButtonCMPout_1");
            c.ClickAndWait("#btnsms");
            c.ClickAndWait("#btnBills");
            c.SelectAndWait("#ddltemplete", template);
        }

        // Reports, SMS, Bills (frmRepbillSMS2): the ticked parties' messages, their fields filled, sent by Send now through the
        // gateway of SMSGatewayUrl (the fixture's listener) with the office's account (saved on its setup page); a template made
        // on the SMS templates page (one with no name refused by its check, Templates.js's CheckMendatory), chosen in the list
        // (after its entry that chooses nothing), gives the message its text: the only template, then the first of two; then
        // one template (its row clicked) edited and updated, the other removed, as the page's list shows.
        [Fact]
        public void TheOutstandingBillsAreSentBySmsToEachPartysMobile()
        {
            app.SignedInWithAccount();
            using (var c = FirstScreen("Sethi & Co", "SE/", "S301", "Saini Mills"))
            {
                int company = Scalar("SELECT MAX(Company_Id) FROM tbl_bill_CompanyMaster");
                Exec("INSERT INTO pmnam (codeno, name) VALUES ('S302', 'Sood Agencies'); INSERT INTO tbl_Mst_PartyAddress (codeno, Mobile) VALUES ('S301', '9820000301'), ('S302', '9820000302'); " +
                    "INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total) VALUES (" + company + ", 'S301', 'SE/1', '2024-06-01', '2024', 1000, 1180), " +
                    "(" + company + ", 'S302', 'SE/2', '2024-06-02', '2024', 500, 590)");
                foreach (string[] t in new[] { new[] { "Reminder", "#partyName#: please pay #fees Due#" }, new[] { "Due notice", "Dear #partyName#, #fees Due# is due" } })
                {
                    c.Open("/Master/SMSManager/TemplateSMS.aspx");
                    c.ClickAndWait("#BttnAdd");
                    c.Click("#BttnSave");
                    Assert.Equal("Please enter the template name.", c.Alert());
                    c.SelectAndWait("#CboEventType", "General");
                    c.Type("#TxtTemplateName", t[0]);
                    c.Type("#TxtMessageBody", t[1]);
                    c.ClickAndWait("#BttnSave");
                    SmsOfBills(c, t[0]);
                    Assert.Equal(t[1], c.Find("#txtmsg").GetAttribute("value"));
                    c.Click("#Bttnsendnow");
                    Assert.Equal("2 SMS sent", c.Alert(120));
                }
                c.Open("/Master/SMSManager/TemplateSMS.aspx");
                c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[td='Reminder']")).Click();
                c.ClickAndWait("#BttnEdit");
                c.Type("#TxtMessageBody", "#partyName#: kindly pay #fees Due#");
                c.ClickAndWait("#BttnUpdate");
                c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[td='Due notice']")).Click();
                Assert.Equal("Delete the selected template?", c.ConfirmAndWait("#BttnRemove"));
                string list = c.Find("table").Text;
                Assert.Contains("#partyName#: kindly pay #fees Due#", list);
                Assert.DoesNotContain("please pay", list);
                Assert.DoesNotContain("Due notice", list);
            }
            lock (app.Calls)
            {
                Assert.Contains(app.Calls, q => q["action"] == "sendsms" && q["mob"] == "9820000301" && q["msg"] == "Saini Mills: please pay 1180");
                Assert.Contains(app.Calls, q => q["action"] == "sendsms" && q["mob"] == "9820000301" && q["msg"] == "Dear Saini Mills, 1180 is due");
                Assert.Contains(app.Calls, q => q["action"] == "sendsms" && q["mob"] == "9820000302" && q["msg"] == "Dear Sood Agencies, 590 is due");
            }
        }

        // The outstanding tab's Group (this company's): the group picked on the group page, its period on the date range page, whose
        // closing ticks the page's Timer1, which prints the outstanding bills of the group's parties. The other tab's
        // TDS details due and TDS details (their lists: all parties, a party, a group) print the TDS the receipts took (with SQL:
        // the receipt page has its tests), a deleted party's (ZZXX) left out of the group's.
        [Fact]
        public void TheOutstandingBillsAndTheTdsOfAGroupAreThoseOfItsParties()
        {
            Exec("INSERT INTO pmnam (codeno, name, GRPNO) VALUES ('S701', 'Sood Steels', 'G7'), ('ZZXX00703', 'Sood Dyes', 'G7'); " +
                "INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('G7', 'Steel traders', 'ST1')");
            using (var c = FirstScreen("Saran & Co", "SC/", "S702", "Sinha Paints"))
            {
                int company = Scalar("SELECT MAX(Company_Id) FROM tbl_bill_CompanyMaster");
                foreach (var b in new[] { new[] { "S701", "1" }, new[] { "S702", "2" }, new[] { "ZZXX00703", "3" } })
                {
                    int id = Scalar("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Cash_Amount, Total_Amount, Grand_Total, Ass_Year) VALUES (" +
                        company + ", '" + b[0] + "', 'SR/" + b[1] + "', '2024-07-01', 100, 100, 100, '2024'); SELECT SCOPE_IDENTITY()");
                    int bill = Bill(company, b[0], "SC/" + b[1], "2024-06-0" + b[1], b[1] == "1" ? 1180 : 500);
                    Exec("INSERT INTO tbl_bill_Adjustment (Bill_Id, Receipt_Id, R_Amount, R_Tds) VALUES (" + bill + ", " + id + ", 100, 1" + b[1] + ")");
                }
                c.ClickAndWait("#BtnReport");
                c.Click("#RadioButtonCMPout_1");
                c.ClickAndWait("#BtnPGroup");
                var before = c.Driver.WindowHandles;
                Group(c);
                c.SwitchToNewWindow(before);
                c.WaitForPage("/Bill/frmDateRange.aspx");
                c.Click("#btnok");
                string rtf = c.Downloaded("clt.rtf");
                Assert.Contains("Steel traders", rtf);
                Assert.Contains("SC/1", rtf);
                Assert.Contains("Sood Steels", rtf);
                Assert.DoesNotContain("SC/2", rtf);
                c.Driver.SwitchTo().Window(before[0]);
                foreach (string list in new[] { "#cmbAllind1", "#cmbAllind2" })
                {
                    rtf = Tds(c, list, "All parties", null);
                    Assert.Contains("SR/3", rtf);
                    rtf = Tds(c, list, "Party", () => c.PickParty("S702"));
                    Assert.Contains("SR/2", rtf);
                    Assert.Matches(@"\\qr 12\b", rtf);     // its TDS
                    Assert.DoesNotContain("SR/1", rtf);
                    rtf = Tds(c, list, "Group", () => Group(c));
                    Assert.Contains("SR/1", rtf);
                    Assert.DoesNotContain("SR/2", rtf);
                    Assert.DoesNotContain("SR/3", rtf);
                }
                Exec("UPDATE tbl_bill_Adjustment SET Certificate_Rec = 1 WHERE R_Tds = 11");
                rtf = Tds(c, "#cmbAllind1", "All parties", null, "Certificate received");
                Assert.Contains("SR/1", rtf);
                Assert.DoesNotContain("SR/3", rtf);
                // A date range page cancelled after that report: the window closed, the page's Timer1 posted, nothing
                // printed (the next download is the next report, a party's).
                Cancelled(c, () => c.SelectAndWait("#cmbAllind2", "All parties"));
                rtf = Tds(c, "#cmbAllind1", "Party", () => c.PickParty("S702"));
                Assert.Contains("SR/2", rtf);
                Assert.DoesNotContain("SR/3", rtf);
                // The SMS list's All parties: its date range page in the same window, whose Cancel goes back to the report page.
                c.ClickAndWait("#btnsms");
                c.ClickAndWait("#btnAllParty");
                c.ClickAndWait("#btncancel");
                Assert.Equal("/Bill/frmReport.aspx", c.PagePath);
            }
        }

        // The group picked on the group page.
        static void Group(Chromium c, string name = "Steel traders")
        {
            c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[contains(@class, 'rSt')]/td[contains(., '" + name + "')]")).Click();
            c.ClickAndWait("#Ulc_BtOK");
        }

        // The list's entry chosen, its party or group picked, then its period (and the due report's certificates, pending unless
        // named) on the date range page that opens: the report printed.
        static string Tds(Chromium c, string list, string entry, Action pick, string certificates = null)
        {
            return Printed(c, () => c.SelectAndWait(list, entry), pick, certificates);
        }

        // The report started, its party or group picked, then its period on the date range page that opens: the report printed.
        static string Printed(Chromium c, Action start, Action pick, string certificates = null)
        {
            string main = c.Driver.CurrentWindowHandle;
            var before = c.Driver.WindowHandles;
            start();
            if (pick != null) pick();
            c.SwitchToNewWindow(before);
            c.WaitForPage("/Bill/frmDateRange.aspx");
            if (certificates != null) c.Select("#cmbcer", certificates);
            c.Click("#btnok");
            c.Driver.SwitchTo().Window(main);
            return c.Downloaded("clt.rtf");
        }

        // The report started, its date range page cancelled: the window closed, the page's Timer1 posted (the page loaded again).
        static void Cancelled(Chromium c, Action start)
        {
            string main = c.Driver.CurrentWindowHandle;
            var before = c.Driver.WindowHandles;
            start();
            c.SwitchToNewWindow(before);
            string range = c.Driver.CurrentWindowHandle;
            c.Driver.SwitchTo().Window(main);
            c.Driver.ExecuteScript("document.documentElement.setAttribute('data-left', '1')");
            c.Driver.SwitchTo().Window(range);
            c.WaitForPage("/Bill/frmDateRange.aspx");
            c.Click("#btncancel");
            c.Driver.SwitchTo().Window(c.Wait(() => c.Driver.WindowHandles.Count == before.Count ? main : null));
            c.Wait(() => (bool)c.Driver.ExecuteScript("return !document.documentElement.hasAttribute('data-left') && document.readyState == 'complete'"));
        }

        // The report page's reports of a party and of a group (this company's), each picked on its selection
        // page, its period on the date range page, printed by the page's Timer1: the outstanding bills, the collection and the
        // ledger; the outstanding's group summary and group detail, printed at once. A party's date range cancelled prints nothing.
        [Fact]
        public void TheReportsOfAPartyAndOfAGroupAreTheirs()
        {
            using (var c = FirstScreen("Mehta & Co", "MT/", "M301", "Mehra Silks"))
            {
                Books(c, "M301", "M302", "Malik Agro");
                Exec("INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('G31', 'Mehra family', 'MH1'), ('G32', 'Malik family', 'ML1'); " +
                    "UPDATE pmnam SET GRPNO = 'G31' WHERE codeno = 'M301'; UPDATE pmnam SET GRPNO = 'G32' WHERE codeno = 'M302'");
                Func<string, string, Action, string> report = (tab, button, pick) => Printed(c, () => { c.Click(tab); c.ClickAndWait(button); }, pick);
                string rtf = report("#RadioButtonCMPout_1", "#btnParty", () => c.PickParty("M302"));
                Assert.Matches("Outstanding of Party +Malik Agro", rtf);
                Assert.Contains("B/2", rtf);
                Assert.Contains("180", rtf);
                rtf = report("#RadioButtonCMPout_1", "#btnParty", () => c.PickParty("M301"));
                Assert.Matches("Outstanding of Party +Mehra Silks", rtf);
                Assert.DoesNotContain("B/2", rtf);
                c.ClickAndWait("#btnGrpSummary");
                rtf = c.Downloaded("clt.rtf");
                Assert.Matches(@"G31\\cell [^}]*Mehra family\\cell [^}]*1150\\cell", rtf);
                Assert.Matches(@"G32\\cell [^}]*Malik family\\cell [^}]*180\\cell", rtf);
                c.ClickAndWait("#btnDetailgroup");
                rtf = c.Downloaded("clt.rtf");
                Assert.Matches(@"G31[\s\S]*B/0[\s\S]*Mehra Silks[\s\S]*G32[\s\S]*B/2[\s\S]*Malik Agro", rtf);

                // The collection of a party, its date range cancelled first: the window closed, the page's Timer1 posted, nothing
                // printed (the next download is the next report).
                Cancelled(c, () => { c.Click("#RadioButtonCMPcol_1"); c.ClickAndWait("#btnPartycol"); c.PickParty("M302"); });
                Action<string, string, string, string> receipts = (text, title, kept, left) =>
                {
                    Assert.Matches(title, text);
                    Assert.Contains(kept, text);
                    Assert.DoesNotContain(left, text);
                };
                receipts(report("#RadioButtonCMPcol_1", "#btnPartycol", () => c.PickParty("M302")), "Collection from Party +Malik Agro", "R/2", "R/1");
                receipts(report("#RadioButtonCMPcol_1", "#btngroupCol", () => Group(c, "Mehra family")), "Collection from Group +Mehra family", "R/1", "R/2");
                rtf = report("#RadioButtonCMPAc_1", "#btnPartyAc", () => c.PickParty("M301"));
                receipts(rtf, "Ledger of Mehra Silks", "R/1", "R/2");
                Assert.Contains("B/1", rtf);
                receipts(report("#RadioButtonCMPAc_1", "#btngroupac", () => Group(c, "Malik family")), @"Group Malik family Ledger[\s\S]*Malik Agro", "R/2", "R/1");
            }
        }

        // The outstanding list from the report page: its all-party button's script (OutAllParty) hands the outstanding
        // tab's choices to AjaxReport (Action 1), then opens the preview (RTF.aspx). The test sends what the script reads
        // from the page as it stands.
        [Fact]
        public void TheOutstandingListComesFromTheReportPage()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('O301', 'Oberoi Tiles')");
            var browser = app.SignedIn();
            string page = Open(browser, "Ojha & Co", "OC/", out int company);
            Bill(company, "O301", "OC/1", "2024-06-01", 1180);
            Assert.Matches("(?i)id=\"BtnAllparty\"[^>]*onclick=\"return OutAllParty\\(3\\);\"|onclick=\"return OutAllParty\\(3\\);\"[^>]*id=\"BtnAllparty\"", page);
            Assert.Contains("function OutAllParty(rid)", page);
            Func<string, int> on = id => Regex.IsMatch(page, "<input id=\"" + id + "\"[^>]*checked") ? 1 : 0;
            Func<string, int, int> pick = (id, n) => { for (int i = 0; i < n; i++) if (on(id + "_" + i) == 1) return i + 1; return 0; };
            string sCase = "0";
            for (int i = 0; i < 4; i++) if (on("CheckcaseOUT_" + i) == 1) sCase += "~" + (i + 1);
            string cost = Regex.Match(page, "id=\"DDLstCostCenterOUT\"[\\s\\S]*?<option selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;
            Get(browser, "/Bill/AjaxReport.aspx?Action=1&RID=" + (on("RadioButtonCMPout_0") == 1 ? 3 : 4) + "&bDoss=" + on("RadioPrinterOut_0") +
                "&bScreen=" + on("RadioPOut_1") + "&nOrder=" + pick("RadioSortOut", 5) + "&ascDsc=" + pick("RadioSortAscOut", 2) + "&costcenter=" + cost +
                "&sCase=" + sCase + "&bCompwise=" + on("chkcompanyWiseOut") + "&continfo=" + on("chkcontinfo") + "&cExcelflag=" + on("chkExcel"));
            string rtf = Get(browser, "/Bill/RTF.aspx");
            Assert.Contains("OC/1", rtf);
            Assert.Contains("Oberoi Tiles", rtf);
            Assert.Contains("1180", rtf);
        }

        // The collection list from the report page: its all-party button's script (ColAllParty(7)) hands the collection tab's
        // choices to AjaxReport (Action 2), then opens the preview. The test sends what the script reads from the page.
        [Fact]
        public void TheCollectionListComesFromTheReportPage()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('C301', 'Chawla Glass')");
            var browser = app.SignedIn();
            string page = Open(browser, "Chopra & Co", "CC/", out int company);
            int bill = Bill(company, "C301", "CC/1", "2024-06-01", 2360);
            int receipt = Scalar("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Cash_Amount, Total_Amount, Grand_Total, Ass_Year) " +
                "VALUES (" + company + ", 'C301', 'CR/7', '2024-07-01', 2360, 2360, 2360, '2024'); SELECT SCOPE_IDENTITY()");
            Exec("INSERT INTO tbl_bill_Adjustment (Bill_Id, Receipt_Id, R_Amount) VALUES (" + bill + ", " + receipt + ", 2360)");
            Assert.Matches("(?i)id=\"btnallpartyCol\"[^>]*onclick=\"return ColAllParty\\(7\\);\"|onclick=\"return ColAllParty\\(7\\);\"[^>]*id=\"btnallpartyCol\"", page);
            Assert.Contains("function ColAllParty(rid, ccw)", page);
            Func<string, int> on = id => Regex.IsMatch(page, "<input id=\"" + id + "\"[^>]*checked") ? 1 : 0;
            Func<string, int, int> pick = (id, n) => { for (int i = 0; i < n; i++) if (on(id + "_" + i) == 1) return i + 1; return 0; };
            string sCase = "0";
            for (int i = 0; i < 4; i++) if (on("CheckcaseCol_" + i) == 1) sCase += "~" + (i + 1);
            string cost = Regex.Match(page, "id=\"DDLstCostCenterColl\"[\\s\\S]*?<option selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;
            Get(browser, "/Bill/AjaxReport.aspx?Action=2&RID=" + (on("RadioButtonCMPcol_0") == 1 ? 7 : 8) + "&bDoss=" + on("RadioPrinterCol_0") +
                "&bScreen=" + on("RadioPCol_1") + "&nOrder=" + pick("RadioSortCol", 4) + "&ascDsc=" + pick("RadioSortAscCol", 2) + "&costcenter=" + cost +
                "&sCase=" + sCase + "&bCompwise=" + on("chkCompanywiseColl") + "&nRec=" + pick("RadioColRec", 3) + "&nCashflag=" + on("chkcashandcheque") +
                "&cExcelflag=" + on("chkExcel") + "&Costcenterwise=0");
            string rtf = Get(browser, "/Bill/RTF.aspx");
            Assert.Contains("CR/7", rtf);
            Assert.Contains("Chawla Glass", rtf);
            Assert.Contains("2360", rtf);
        }

        // The collection of a period by cost centre (the collection tab's btnperiodcolCostcenter, whose script ColAllParty(15, 1)
        // sends AjaxReport Action 3 the tab's choices as the page stands: this company's, RID 16): the receipts under the name of
        // their cost centre, one made on the company page.
        [Fact]
        public void TheCollectionOfAPeriodStandsUnderItsCostCentre()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('C401', 'Chadha Paper')");
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill"));
            int company = BillSteps.MakeCompany(app, browser, "Chauhan & Co", "CH/", "2024-2025", "GridCostCenter$ctl02$TxtCostCenter", "Pune office");
            browser.DownloadString(app.Host.Url("/Bill/AjaxBill.aspx?Action=1&Cid=" + company));
            int bill = Bill(company, "C401", "CH/1", "2024-06-01", 1180);
            int receipt = Scalar("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Cash_Amount, Total_Amount, Grand_Total, Ass_Year, CostCenterID) " +
                "VALUES (" + company + ", 'C401', 'CHR/3', '2024-07-01', 1180, 1180, 1180, '2024', '1'); SELECT SCOPE_IDENTITY()");
            Exec("INSERT INTO tbl_bill_Adjustment (Bill_Id, Receipt_Id, R_Amount) VALUES (" + bill + ", " + receipt + ", 1180)");
            Get(browser, "/Bill/AjaxReport.aspx?Action=3&RID=16&bDoss=0&bScreen=0&nOrder=0&ascDsc=0&costcenter=0&sCase=0&bCompwise=0&nRec=0&nCashflag=0&cExcelflag=0&Costcenterwise=1");
            string rtf = Get(browser, "/Bill/RTF.aspx");
            Assert.Contains("Pune office", rtf);
            Assert.Contains("CHR/3", rtf);
            Assert.Contains("Chadha Paper", rtf);
        }

        // The bill list from the report page's other tab: its script (billListother(23)) hands the tab's choices, and the mail box
        // and address, to AjaxReport (Action 5), then opens the preview.
        [Fact]
        public void TheBillListComesFromTheReportPage()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('L301', 'Lamba Motors')");
            var browser = app.SignedIn();
            string page = Open(browser, "Lall & Co", "LC/", out int company);
            Bill(company, "L301", "LC/4", "2024-06-01", 4720);
            Assert.Matches("(?i)id=\"btnbillListother\"[^>]*onclick=\"return billListother\\(23\\);\"|onclick=\"return billListother\\(23\\);\"[^>]*id=\"btnbillListother\"", page);
            Assert.Contains("function billListother(rid)", page);
            Func<string, int> on = id => Regex.IsMatch(page, "<input id=\"" + id + "\"[^>]*checked") ? 1 : 0;
            Func<string, int, int> pick = (id, n) => { for (int i = 0; i < n; i++) if (on(id + "_" + i) == 1) return i + 1; return 0; };
            string sCase = "";
            for (int i = 0; i < 4; i++) if (on("CheckcaseOther_" + i) == 1) sCase += "~" + (i == 1 ? 3 : i == 2 ? 2 : i + 1);
            string cost = Regex.Match(page, "id=\"DDLstCostCenterOther\"[\\s\\S]*?<option selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;
            string mail = Regex.Match(page, "<input name=\"txtemail\" type=\"text\" value=\"([^\"]*)\"").Groups[1].Value;
            Get(browser, "/Bill/AjaxReport.aspx?Action=5&RID=" + (on("RadioButtonCMPOther_0") == 1 ? 23 : 24) + "&bDoss=" + on("RadioPrinterOther_0") +
                "&bScreen=" + on("RadioPOther_1") + "&nOrder=" + pick("RadioSortOther", 5) + "&ascDsc=" + pick("RadioSortAscOther", 2) + "&costcenter=" + cost +
                "&sCase=" + sCase + "&bCompwise=" + on("chkcompwiseOther") + "&cExcelflag=" + on("chkExcel") + "&mailflag=" + on("Chkemail") +
                "&txtemail=" + WebUtility.UrlEncode(WebUtility.HtmlDecode(mail)));
            string rtf = Get(browser, "/Bill/RTF.aspx");
            Assert.Contains("LC/4", rtf);
            Assert.Contains("Lamba Motors", rtf);
        }

        // The returns filed in the year chosen on billing's first screen for which no bill of that module was made (frmBillPending,
        // opened from the report page): listed, then printed.
        [Fact]
        public void AReturnFiledWithoutItsBillIsPending()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('P601', 'Pandey Traders'); INSERT INTO pmnam (codeno, name) VALUES ('P602', 'Puri Exports'); " +
                "INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, ReturnNo, SNo, FormNo, FilingDate) VALUES ('P601', 1, '2024-2025', 1, 'ACK601', 'ITR-3', '2024-07-30'); " +
                "INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, ReturnNo, SNo, FormNo, FilingDate) VALUES ('P602', 1, '2024-2025', 1, 'ACK602', 'ITR-4', '2024-07-31')");
            var browser = app.SignedIn();
            Open(browser, "Pathak & Co", "PC/", out int company);
            Exec("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Grand_Total, swTax) VALUES (" + company + ", 'P602', 'PC/1', '2024-08-01', '2024', 500, 500, 1)");
            string first = Get(browser, "/Bill/FrmFirstScreen.aspx?Company_Id=" + company);
            browser.FollowRedirects = false;
            PostTo(browser, "/Bill/FrmFirstScreen.aspx", first, "cmbAssyear1", "2024-2025", "BtnReport", "Reports");
            browser.FollowRedirects = true;
            string page = Get(browser, "/Bill/frmReport.aspx");
            page = Post(browser, page, "RadioButtonCMPOther", "1", "btnReturnfiledBill", "Pending");
            Assert.Equal("/Bill/frmBillPending.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            page = PostTo(browser, "/Bill/frmBillPending.aspx?cmpid=" + company, page, "chktax", "on", "btnok", "OK");
            Assert.Contains("Total Records: 1", page);
            Assert.Contains("Pandey Traders", page);
            Assert.DoesNotContain("Puri Exports", page);        // billed for its return
            PostTo(browser, "/Bill/frmBillPending.aspx?cmpid=" + company, page, "chktax", "on", "btnPreview", "Preview");
            string rtf = Get(browser, "/Bill/RTF.aspx");
            Assert.Contains("Pandey Traders", rtf);
            Assert.Contains("ACK601", rtf);
            Assert.DoesNotContain("Puri Exports", rtf);
        }

        // The service-tax register of receipts (the report page's choice, answered by AjaxReport): each receipt with the
        // service tax and cesses its amount carries.
        [Fact]
        public void AReceiptStandsWithTheServiceTaxItCarries()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('T501', 'Tiwari Textiles')");
            var browser = app.SignedIn();
            Open(browser, "Tandon & Tandon", "TT/", out int company);
            int bill = Scalar("INSERT INTO tbl_bill_Master (Company_Id, CodeNo, Bill_No, Bill_Date, Ass_Year, Total_Amount, Stax_Rate, Stax_Amount, SWCess_Amount, KKCess_Amount, Grand_Total) " +
                "VALUES (" + company + ", 'T501', 'TT/9', '2016-08-01', '2016', 1000, 14, 140, 5, 5, 1150); SELECT SCOPE_IDENTITY()");
            int receipt = Scalar("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Cash_Amount, Total_Amount, Grand_Total, Ass_Year) " +
                "VALUES (" + company + ", 'T501', 'R/4', '2016-09-01', 1150, 1150, 1150, '2016'); SELECT SCOPE_IDENTITY()");
            Exec("INSERT INTO tbl_bill_Adjustment (Bill_Id, Receipt_Id, R_Amount) VALUES (" + bill + ", " + receipt + ", 1150)");
            string rtf = Get(browser, "/Bill/AjaxReport.aspx?Action=8&RID=28&reptype=0&bDoss=0&bScreen=0&nOrder=0&ascDsc=0&costcenter=0&sCase=0&bCompwise=0&cExcelflag=0&mailflag=0&txtemail=");
            Assert.Contains("R/4\\cell \\ql TT/9", rtf);
            Assert.Contains("Tiwari Textiles", rtf);
            Assert.Contains("1000\\cell \\qr 140\\cell \\qr 5\\cell \\qr 5\\cell", rtf);   // without its taxes, then the tax and cesses
            Assert.Contains("150.00\\cell \\qr 1150.00", rtf);
        }

        // The service-tax return's annexure (AjaxReport, after the period is chosen on the date range page): month by month the
        // bills raised and what was received.
        [Fact]
        public void TheAnnexureGivesEachMonthsBillsAndReceipts()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('A401', 'Ahuja Metals')");
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill"));
            int company = BillSteps.MakeCompany(app, browser, "Anand & Co", "AC/", "2016-2017");
            int bill = Bill(company, "A401", "AC/3", "2016-08-01", 1150);
            int receipt = Scalar("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Cash_Amount, Total_Amount, Grand_Total, Ass_Year) " +
                "VALUES (" + company + ", 'A401', 'R/1', '2016-09-01', 1150, 1150, 1150, '2016'); SELECT SCOPE_IDENTITY()");
            Exec("INSERT INTO tbl_bill_Adjustment (Bill_Id, Receipt_Id, R_Amount) VALUES (" + bill + ", " + receipt + ", 1150)");
            browser.DownloadString(app.Host.Url("/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill"));
            Get(browser, "/Bill/AjaxBill.aspx?Action=1&Cid=" + company);
            Get(browser, "/Bill/FrmFirstScreen.aspx?Company_Id=" + company);
            string range = Get(browser, "/Bill/frmDateRange.aspx?RID=46");
            PostTo(browser, "/Bill/frmDateRange.aspx?RID=46", range, "TxtDateFrom", "01/04/2016", "txtDateTo", "31/03/2017", "RadioSelect", "0", "btnok", "OK");
            string rtf = Get(browser, "/Bill/AjaxReport.aspx?Action=10&bDoss=0&bScreen=0&nOrder=0&ascDsc=0&costcenter=0&sCase=0&bCompwise=0&cExcelflag=0&mailflag=0&txtemail=");
            Assert.Contains("August/2016\\cell \\ql 1\\cell \\ql 1\\cell \\qr 1150\\cell \\qr 0\\cell", rtf);   // one party, one bill, nothing received yet
            Assert.Matches(@"September/2016(\\cell \\q[lr] \\b0 ){4}\\cell \\qr 1150\\cell \\qr 1150\\cell", rtf);   // received on the earlier month's bill
        }

        [Fact]
        public void ADeletedBillStandsInTheLog()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('L801', 'Lal Brothers')");
            var browser = app.SignedIn();
            string page = Open(browser, "Luthra & Co", "LC/", out int company);
            int bill = Bill(company, "L801", "LC/7", "2024-07-01", 2360);
            Bill(company, "L801", "LC/8", "2024-07-02", 500);
            Assert.Equal("1", Get(browser, "/Bill/AjaxBill.aspx?Action=22&HddnField=" + bill));
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM tbl_bill_Master WHERE bill_id = " + bill));
            Post(browser, page, "RadioButtonCMPOther", "1", "Button2", "Log");
            string rtf = Get(browser, "/Bill/RTF.aspx");
            Assert.Contains("LC/7", rtf);
            Assert.Contains("Lal Brothers", rtf);
            Assert.Contains("2360", rtf);
            Assert.DoesNotContain("LC/8", rtf);
        }

        [Fact]
        public void ADeletedReceiptStandsInTheLog()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('L802', 'Lamba Oils')");
            var browser = app.SignedIn();
            string page = Open(browser, "Lodha & Co", "LD/", out int company);
            int receipt = Scalar("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Cash_Amount, Total_Amount, Grand_Total, Ass_Year) " +
                "VALUES (" + company + ", 'L802', 'R/77', '2024-09-01', 640, 640, 640, '2024'); SELECT SCOPE_IDENTITY()");
            Get(browser, "/Bill/FrmFirstScreen.aspx?Company_Id=" + company);
            string form = Get(browser, "/Bill/FrmReceipt.aspx");     // which hands browsers other than IE on to FrmReceipt_new
            PostTo(browser, "/Bill/FrmReceipt_new.aspx", form, "HddnField", receipt.ToString(), "BtnDelete", "Delete");
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM tbl_bill_receipt WHERE receipt_id = " + receipt));
            Post(browser, page, "RadioButtonCMPOther", "1", "Button3", "Receipt log");
            string rtf = Get(browser, "/Bill/RTF.aspx");
            Assert.Contains("R/77", rtf);
            Assert.Contains("Lamba Oils", rtf);
            Assert.Contains("640", rtf);
        }

        [Fact]
        public void TheBillsOfAnAssessmentYearAreThoseDatedInIt()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('Y901', 'Yadav Foods')");
            var browser = app.SignedIn();
            string page = Open(browser, "Yagnik & Co", "YC/", out int company);
            Bill(company, "Y901", "YC/1", "2024-08-01", 1180);
            Bill(company, "Y901", "YC/0", "2023-08-01", 700);
            Post(browser, page, "RadioButtonCMPOther", "1", "__EVENTTARGET", "cmbAssyear1", "cmbAssyear1", "2024-2025");
            string rtf = Get(browser, "/Bill/RTF.aspx");
            Assert.Contains("YC/1", rtf);
            Assert.Contains("Yadav Foods", rtf);
            Assert.DoesNotContain("YC/0", rtf);
        }

        // Its "not billed" list (cmbAssyear2): the parties with no bill of the company dated in the year chosen.
        [Fact]
        public void ThePartiesNotBilledInAnAssessmentYearAreThoseWithoutItsBill()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('N901', 'Nanda Agencies'), ('N902', 'Naik Stores'), ('N903', 'Nair Mills')");
            var browser = app.SignedIn();
            string page = Open(browser, "Nigam & Co", "NG/", out int company);
            Bill(company, "N901", "NG/1", "2024-08-01", 1180);
            Bill(company, "N902", "NG/0", "2023-08-01", 700);
            Post(browser, page, "RadioButtonCMPOther", "1", "__EVENTTARGET", "cmbAssyear2", "cmbAssyear2", "2024-2025");
            string rtf = Get(browser, "/Bill/RTF.aspx");
            Assert.Contains("Naik Stores", rtf);      // billed only the year before
            Assert.Contains("Nair Mills", rtf);
            Assert.DoesNotContain("Nanda Agencies", rtf);
        }

        // An individual changed once and a company twice through the deductor master (TDS, party selection, Modify: each
        // change keeps the party's old row) and one deleted, in a group, with bills and a receipt (with SQL: their pages have tests):
        // billing's Activate parties and the group bill page list each party once and not the deleted one; the outstanding bills
        // report, the bill register and the collection report each bill and receipt once, with their totals.
        [Fact]
        public void PartiesChangedThroughTheDeductorMasterStandOnceInBillingAndADeletedOneNowhere()
        {
            Exec("INSERT INTO pmnam (codeno, name, statu, tds, FRNAME, FPrefix, ffrname, Tan, GRPNO) VALUES ('D190', 'Dhillon Lal', '01', 1, 'Dhillon', 'S/o', 'Ram', 'JPRD11111A', 'G19'), " +
                "('C190', 'Chadda Mills Ltd', '12', 1, 'Chadda Mills Ltd', NULL, NULL, 'JPRC11111A', 'G19'), ('ZZXX00190', 'Gone Dyes', '01', 1, NULL, NULL, NULL, NULL, 'G19'); " +
                "INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('G19', 'Dhillon family', 'DH1')");
            int company = BillSteps.MakeCompany(app, BillSteps.IntoBilling(app), "Dhillon & Co", "DH/", "2024-2025");
            int first = Bill(company, "D190", "DH/1", "2024-06-01", 1000);
            Bill(company, "C190", "DH/2", "2024-06-02", 700);
            int receipt = Scalar("INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Receipt_No, Receipt_Date, Cash_Amount, Total_Amount, Grand_Total, Ass_Year) VALUES (" +
                company + ", 'D190', 'DR/1', '2024-07-01', 400, 400, 400, '2024'); SELECT SCOPE_IDENTITY()");
            Exec("INSERT INTO tbl_bill_Adjustment (Bill_Id, Receipt_Id, R_Amount) VALUES (" + first + ", " + receipt + ", 400)");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("TDS");
                c.Open("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
                foreach (string[] p in new[] { new[] { "D190", "JPRD22222B" }, new[] { "C190", "JPRC22222B" }, new[] { "C190", "JPRC33333C" } })
                {
                    c.Find("#BtnModifyName");
                    c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[td='" + p[0] + "']")).Click();
                    c.ClickAndWait("#BtnModifyName");
                    c.WaitForPage("/Master/PMPages/FrmPM_TDS.aspx");
                    c.Type("#txtTan", p[1]);
                    c.ClickAndWait("#btnExit");
                    c.WaitForPage("/Master/Forms/FrmSelect_Party.aspx");
                }
                Assert.Equal(5, Scalar("SELECT COUNT(*) FROM pmnam WHERE codeno IN ('D190', 'C190')"));   // the old rows kept
                Action<string, string> once = (text, what) => Assert.True(Regex.Matches(text, Regex.Escape(what)).Count == 1, what + " once in: " + text);
                c.Open("/CalriMexV2/switchboard.aspx");
                c.Module("Billing");
                c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[td[normalize-space()='Dhillon & Co']]")).Click();
                c.ClickAndWait("#BtnOk");
                c.ClickAndWait("#BtnPartyActiveDeactive");
                string list = c.Find("#Repeater1").Text;
                once(list, "D190");
                once(list, "C190");
                Assert.DoesNotContain("ZZXX", list);
                c.Open("/Bill/FrmFirstScreen.aspx");
                c.ClickAndWait("#BtnGroupBill");
                c.Type("#TxtGrpNo", "DH1");
                c.ClickAndWait("#BtnfillData");
                list = c.Find("#GrdGrpBill").Text;
                once(list, "D190");
                once(list, "C190");
                Assert.DoesNotContain("Gone Dyes", list);
                c.Open("/Bill/FrmFirstScreen.aspx");
                c.ClickAndWait("#BtnReport");
                c.Click("#RadioButtonCMPout_1");
                c.Click("#BtnAllparty");
                string rtf = c.Downloaded("clt.rtf");
                once(rtf, "DH/1");
                Assert.Contains("1300", rtf);
                c.Click("#RadioButtonCMPOther_1");
                c.Click("#btnbillListother");
                rtf = c.Downloaded("clt.rtf");
                once(rtf, "DH/1");
                Assert.Contains("1700", rtf);
                c.Click("#RadioButtonCMPcol_1");
                c.Click("#btnallpartyCol");
                rtf = c.Downloaded("clt.rtf");
                once(rtf, "DR/1");
                Assert.Contains("400.00", rtf);
            }
        }

        // Reports, SMS, Bills (frmRepbillSMS2) with a template asking #fees Due# (frmSMSmsgconvBill): a party with two
        // bills due at this company and one at another is sent what it owes on the three, on each of its rows.
        [Fact]
        public void AnSmsFeesDueIsWhatThePartyOwes()
        {
            app.SignedInWithAccount();
            int other = BillSteps.MakeCompany(app, BillSteps.IntoBilling(app), "Rawat & Co", "RW/", "2024-2025");
            using (var c = FirstScreen("Rana & Co", "RA/", "R101", "Rathore Mills"))
            {
                int company = Scalar("SELECT MAX(Company_Id) FROM tbl_bill_CompanyMaster");
                Exec("INSERT INTO tbl_Mst_PartyAddress (codeno, Mobile) VALUES ('R101', '9820000101')");
                Bill(company, "R101", "RA/1", "2024-06-01", 8260);
                Bill(company, "R101", "RA/2", "2024-06-02", 10030);
                Bill(other, "R101", "RW/1", "2024-06-03", 4720);
                c.Open("/Master/SMSManager/TemplateSMS.aspx");
                c.ClickAndWait("#BttnAdd");
                c.SelectAndWait("#CboEventType", "General");
                c.Type("#TxtTemplateName", "Outstanding");
                c.Type("#TxtMessageBody", "#partyName# owes Rs #fees Due#");
                c.ClickAndWait("#BttnSave");
                SmsOfBills(c, "Outstanding");
                c.Click("#Bttnsendnow");
                Assert.Equal("2 SMS sent", c.Alert(120));
            }
            lock (app.Calls)
                Assert.Equal(2, app.Calls.Count(q => q["action"] == "sendsms" && q["mob"] == "9820000101" && q["msg"] == "Rathore Mills owes Rs 23010"));
        }
    }
}
