using System.Data.SqlClient;
using System.IO;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using Xunit;

namespace Tests.Part035
{
    // The office assistance's jobs in Chromium as a user works them, from the login through the switchboard's
    // "Office Assistance" and its dashboard: the return register's edit, delete, remark and refund, the applications
    // u/s 154, the advance-tax estimate with its print and the challan register's 280, ERI status; the intimations
// u/s 143(1).
    public class OfficeAssistanceBrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public OfficeAssistanceBrowserTests(WebAppFixture app) { this.app = app; }

        // A party of the tax software (as the party creation page, with its own test, makes it).
        void Party(string code, string name, string sex, string birth, string pan)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new SqlCommand("INSERT INTO pmnam (codeno, name, statu, sex, Birth, Paccno, tax) VALUES (@c, @n, '01', @s, @b, @p, 1)", con);
                cmd.Parameters.AddWithValue("@c", code);
                cmd.Parameters.AddWithValue("@n", name);
                cmd.Parameters.AddWithValue("@s", sex);
                cmd.Parameters.AddWithValue("@b", birth);
                cmd.Parameters.AddWithValue("@p", pan);
                cmd.ExecuteNonQuery();
            }
        }

        static Chromium Dashboard(WebAppFixture app)
        {
            var c = new Chromium(app.Host.Address);
            try
            {
                c.SignIn();
                c.Module("Office Assistance");
                return c;
            }
            catch { c.Dispose(); throw; }
        }

        // A return filed is entered, chosen with its Edit and updated, then deleted; the Remark and Refund buttons open their
        // pages in a window of their own, where a remark (the reason "Other", its text typed) and a refund are entered, and the
        // register comes back with the remark's text.
        [Fact]
        public void FiledReturnEditedAndDeletedAndItsRemarkAndRefundEntered()
        {
            Party("OB01", "Register Filer", "M", "1980-05-01", "ABCPB1234K");
            using (var c = Dashboard(app))
            {
                c.Click("#Button1");
                c.PickParty("OB01");
                c.WaitForPage("/ReturnFilingForm.aspx");
                c.Click("#RblFilingMode_2");
                c.Type("#txtFilingDate", "15/07/2024");
                c.Leave("#txtFilingDate");
                c.Type("#txtAckNo", "123456789012345");
                c.ClickAndWait("#BtnSave");
                Assert.Contains("123456789012345", c.Find("#GvDetail").Text);

                c.ClickAndWait("#GvDetail input[value=Edit]");
                Assert.Equal("15-Jul-2024", c.Find("#txtFilingDate").GetAttribute("value"));
                Assert.Equal("Update", c.Find("#BtnSave").GetAttribute("value"));
                c.Type("#txtAckNo", "123456789012399");
                c.ClickAndWait("#BtnSave");
                Assert.Contains("123456789012399", c.Find("#GvDetail").Text);
                Assert.DoesNotContain("123456789012345", c.Find("#GvDetail").Text);

                string register = c.Driver.CurrentWindowHandle;
                c.Click("#BtnRemarkEntry");
                c.SwitchToNewWindow(new[] { register });
                c.WaitForPage("/ReturnRemarkForm.aspx");
                c.Select("#CmbReason", "Other");
                c.Type("#txtReason", "books with the auditor");
                c.Click("#BtnOK");
                Assert.Equal("Data Successfully Save", c.Alert());
                c.Driver.SwitchTo().Window(register);
                c.Wait(() => c.Find("#GvDetail").Text.Contains("books with the auditor"));

                c.Driver.ExecuteScript("document.documentElement.setAttribute('data-left', '1')");
                c.Click("#btnRefund");
                c.SwitchToNewWindow(new[] { register });
                c.WaitForPage("/RetrunFiling_Refund.aspx");
                c.Type("#txtRefundAmount", "15250");
                c.Type("#txtRefundDate", "15/03/2025");
                c.Leave("#txtRefundDate");
                c.Type("#txtRemark", "refund via ECS");
                c.ClickAndWait("#btnSave");
                Assert.Contains("refund via ECS", c.Find("#gvManual").Text);
                c.Driver.Close();
                c.Driver.SwitchTo().Window(register);
                c.Wait(() => (bool)c.Driver.ExecuteScript("return !document.documentElement.hasAttribute('data-left') && document.readyState == 'complete'"));

                c.ClickAndWait("#GvDetail input[value=Edit]");
                c.ClickAndWait("#BtnDelete");
                Assert.DoesNotContain("123456789012399", c.Find("#GvDetail").Text);
                Assert.Contains("(Remark)", c.Find("#GvDetail").Text);
            }
        }

        // Two applications u/s 154 added on the party's page (Add leaves the entry's id blank, which the procedure's int takes
        // as 0: a new one) are both kept; one is picked (its row clicked), opened by Modify, its panel cancelled (the boxes
        // cleared), picked again and modified, the other deleted.
        [Fact]
        public void ApplicationsUs154AddedPickedModifiedAndDeleted()
        {
            Party("OB02", "Rectification Seeker", "F", "1985-01-01", "ABCPB2234K");
            using (var c = Dashboard(app))
            {
                c.Click("#Button3");
                c.PickParty("OB02");
                c.WaitForPage("/Application154.aspx");
                foreach (string ward in new[] { "4", "7" })
                {
                    c.Click("#BtnAdd");
                    c.Type("#txtWardNo", ward);
                    c.Type("#txtRange", "R-" + ward);
                    c.Type("#txtFillingDate", "05-Mar-2024");
                    c.Type("#txtRemarks", "rectification " + ward);
                    c.ClickAndWait("#BtnEntrySave");
                }
                string list = c.Find("#GridView1").Text;
                Assert.Contains("rectification 4", list);
                Assert.Contains("rectification 7", list);

                Row(c, "rectification 4").Click();
                c.ClickAndWait("#BtnModify");
                Assert.Equal("4", c.Find("#txtWardNo").GetAttribute("value"));
                c.Click("#BtnEntryCancel");
                Assert.False(c.Find("#PnlEntry").Displayed);
                Assert.Equal("", c.Find("#txtWardNo").GetAttribute("value"));

                Row(c, "rectification 4").Click();
                c.ClickAndWait("#BtnModify");
                c.Type("#txtRemarks", "rectification 4 allowed");
                c.ClickAndWait("#BtnEntrySave");
                Assert.Contains("05/03/2024", Row(c, "rectification 4 allowed").Text);

                Delete(c, "rectification 7");
                Assert.DoesNotContain("rectification 7", c.Find("#GridView1").Text);
                Assert.Contains("rectification 4 allowed", c.Find("#GridView1").Text);
            }
        }

        // A party's bank (the dashboard's Return filing (new), the party's row, Bank, Add New) picked from the bank
        // window (the page's Bank): the branch, made on the bank master by the window's Add new bank for the first party, picked
        // there fills the page's boxes, and the account is saved; the second party picks the same branch from the list.
        [Fact]
        public void BanksOfTwoPartiesArePickedFromTheBankListAndSaved()
        {
            Party("K801", "First Banker", "M", "1980-05-01", "ABCPK8011K");
            Party("K802", "Second Banker", "F", "1985-01-01", "ABCPK8021K");
            using (var c = Dashboard(app))
            {
                foreach (string code in new[] { "K801", "K802" })
                {
                    c.ClickAndWait("#Button12");
                    c.Driver.FindElement(By.XPath("//tr[td='" + code + "']")).Click();
                    c.ClickAndWait("#BtnModifyBank");
                    c.ClickAndWait("#PelriTo"); // Add New
                    string page = c.Driver.CurrentWindowHandle;
                    c.Click("#BtnImportBank");
                    c.SwitchToNewWindow(new[] { page });
                    c.WaitForPage("/FrmBankWindow.aspx");
                    if (code == "K801")
                    {
                        string list = c.Driver.CurrentWindowHandle;
                        c.Click("#btnAddNewBank");
                        c.SwitchToNewWindow(new[] { page, list });
                        c.WaitForPage("/Form26_BankNewAdd.aspx");
                        c.Type("#txtBsrCode", "0810001");
                        c.Type("#txtBankName_tDt", "Union Bank");
                        c.Type("#txtBranchNm", "Ratanada");
                        c.Type("#txtAddress", "Station Road");
                        c.Type("#txtCity", "Jodhpur");
                        c.Select("#DrpDwnState", "Rajasthan");
                        c.Type("#txtMicrCode", "342026001");
                        c.ClickAndWait("#BtnAdd");
                        c.Driver.Close();
                        c.Driver.SwitchTo().Window(list);
                    }
                    c.Wait(() => c.Find("#Ulc").FindElement(By.XPath(".//tr[td='Ratanada']"))).Click();
                    c.Click("#Ulc_BtOK");
                    c.Driver.SwitchTo().Window(page);
                    c.Wait(() => c.Find("#TxtBSRCode").GetAttribute("value") == "0810001");
                    Assert.Equal("Union Bank|Station Road|Jodhpur|342026001", string.Join("|", new[] { "#TxtBankName", "#TxtBankAddress", "#DDLstCity_tDt", "#TxtMICRCode" }
                        .Select(b => c.Find(b).GetAttribute("value"))));
                    c.Type("#TxtAccountNo", code + "0099");
                    c.Click("#RdbtnLstAccountType_0");
                    c.ClickAndWait("#BtnSave");
                    Assert.Equal("Union Bank|Station Road|Jodhpur|342026001|0810001", app.Sql.Scalar("CalriMex", "SELECT bank + '|' + bankad + '|' + bankcity + '|' + bankmicr + '|' + bsr_code FROM pmbnk WHERE bankno = '" + code + "0099'"));
                    c.Open("/Master/OfficeAssistance/Default.aspx");
                }
            }
        }

        // The dashboard's Return filing (new) through the old party selection (FrmSelect_Party): each of two parties,
        // OK'd, opens in the register (its header with the party's PAN), where a return is saved and listed, the
        // register telling its filing date day first; the selection's Group lists the group typed.
        [Fact]
        public void ReturnsOfTwoPartiesAreSavedInTheRegisterThroughThePartySelectionAndItsGroupListsThem()
        {
            Party("OQ01", "Grouped Filer", "M", "1980-05-01", "ABCPQ1234K");
            Party("OQ02", "Grouped Second", "F", "1985-01-01", "ABCPQ2234K");
            Party("OQ03", "Ungrouped Filer", "F", "1986-01-01", "ABCPQ3234K");
            app.Sql.Scalar("CalriMex", "INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('OQG', 'Filing group', 'OQG'); UPDATE pmnam SET GRPNO = 'OQG' WHERE codeno IN ('OQ01', 'OQ02')");
            using (var c = Dashboard(app))
            {
                foreach (string code in new[] { "OQ01", "OQ02" })
                {
                    c.ClickAndWait("#Button12");
                    c.Driver.FindElement(By.XPath("//tr[td='" + code + "']")).Click();
                    c.ClickAndWait("#BtnOk");
                    c.WaitForPage("/ReturnFilingFormNw.aspx");
                    Assert.Contains("ABCPQ" + code[3] + "234K", c.Find("#LblParty").Text);
                    c.Click("#RblFilingMode_2");
                    c.Type("#txtFilingDate", "15/07/2024");
                    c.Leave("#txtFilingDate");
                    c.Type("#txtAckNo", "12345678901234" + code[3]);
                    c.ClickAndWait("#BtnSave");
                    Assert.Contains("12345678901234" + code[3], c.Find("#GvDetail").Text);
                    Assert.Equal("Original Return Filed on Date: 15/07/2024 00:00:00", c.Find("#LblMsg").Text);
                    c.Open("/Master/OfficeAssistance/Default.aspx");
                }
                c.ClickAndWait("#Button12");
                c.Click("#BtnGroupCode");
                c.Prompt("OQG");
                c.WaitForPage("/partyselection.aspx");
                c.Find("#PartyList a[data-code='OQ01']");
                Assert.Equal(new[] { "OQ01", "OQ02" }, c.Driver.FindElements(By.CssSelector("#PartyList a[data-code^='OQ0']")).Select(a => a.GetAttribute("data-code")).OrderBy(x => x));
            }
        }

        // The dashboard's FVU download through the old party selection: each of two deductors, OK'd, opens with its
        // name and TAN, and Download asks TRACES (refusing here) with the deductor's log-in the office keeps.
        [Fact]
        public void FvuDownloadOfTwoDeductorsReachedThroughThePartySelectionAsksTraces()
        {
            foreach (string code in new[] { "OF01", "OF02" })
            {
                app.Sql.Scalar("CalriMex", "INSERT INTO pmnam (codeno, name, statu, tax, tds, Tan) VALUES ('" + code + "', 'Deductor " + code + "', '01', 1, 1, 'JPRO" + code.Substring(2) + "345C')");
                app.Sql.Scalar("CompuTds", "INSERT INTO tbl_tds_TanRegInfo (DeductorCode, Tan_UserId, Tan_Password_New) VALUES ('" + code + "', 'USER" + code + "', 'pw')");
            }
            using (var c = Dashboard(app))
                foreach (string code in new[] { "OF01", "OF02" })
                {
                    c.Open("/Master/OfficeAssistance/Default.aspx");
                    c.ClickAndWait("#bttnfvu");
                    c.Driver.FindElement(By.XPath("//tr[td='" + code + "']")).Click();
                    c.ClickAndWait("#BtnOk");
                    c.WaitForPage("/fvu_Download.aspx");
                    Assert.Equal("Deductor " + code, c.Find("#lblName").Text);
                    Assert.Equal("JPRO" + code.Substring(2) + "345C", c.Find("#hdnTAN").GetAttribute("value"));
                    c.Type("#txtPrn", "123456789012345");
                    c.Select("#ddlAYear", "2023-24");
                    c.Click("#rblForm_1");
                    c.Click("#rblQtr_1");
                    c.ClickAndWait("#Button5");
                    Assert.Contains("The TRACES site", c.Find("#lblresult").Text);
                }
        }

        // The row of the page's grid that has a cell of the text; clicked, the page's row script picks its entry.
        static IWebElement Row(Chromium c, string cell)
        {
            return c.Find("#GridView1").FindElement(By.XPath(".//tr[td[normalize-space()='" + cell + "']]"));
        }

        // The row picked, Delete clicked, its confirm accepted and the page it posts back waited for.
        static void Delete(Chromium c, string cell)
        {
            Row(c, cell).Click();
            Assert.Equal("Are you sure you want to delete", c.ConfirmAndWait("#BtnDelete"));
        }

        // An appeal added on the party's appeals page (reached through the party selection, as the dashboard's pages are) is
        // picked, modified and deleted.
        [Fact]
        public void AppealPickedModifiedAndDeleted()
        {
            Party("OB05", "Appellant", "M", "1975-02-01", "ABCPB5234K");
            using (var c = Dashboard(app))
            {
                c.Open("/Master/Forms/frmSelectParty.aspx?FormName=~//master//OfficeAssistance//AppealPending.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx");
                c.PickParty("OB05");
                c.WaitForPage("/AppealPending.aspx");
                c.Click("#BtnAdd");
                c.Select("#DdlPendingBefore", "T (Tribunal)");
                c.Type("#txtFillingDate", "02/10/2023");
                c.ClickAndWait("#BtnEntrySave");
                Assert.Contains("T (Tribunal)", c.Find("#GridView1").Text);

                Row(c, "T (Tribunal)").Click();
                c.ClickAndWait("#BtnModify");
                Assert.Equal("02/10/2023", c.Find("#txtFillingDate").GetAttribute("value"));
                c.Select("#DdlPendingBefore", "H (High Court)");
                c.ClickAndWait("#BtnEntrySave");
                Assert.Contains("02/10/2023", Row(c, "H (High Court)").Text);

                Delete(c, "H (High Court)");
                Assert.False(c.Has("#GridView1"));
            }
        }

        // The estimate of each of two parties (the dashboard's year 2024-25 chosen: the estimate of A.Y. 2026-27 after its
        // A.Y. 2025-26): last year's figures (its return's, tblct, as the ITR import writes them: ImportTests) copied into it
        // by Import, computed and kept, then computed again as its TDS is typed, printed as RTF, and its first
        // instalment's balance taken by the challan register's 280.
        [Fact]
        public void AdvanceTaxOfTwoPartiesEstimatedPrintedAndTakenByThe280()
        {
            Party("OB03", "Advance Payer", "M", "1980-05-01", "ABCPB3234K");
            Party("OB04", "Second Payer", "F", "1985-01-01", "ABCPB4234K");
            app.Sql.Scalar("Tax", "INSERT INTO tblct (clientid, CTSAL, CT80) VALUES ('OB03', 1200000, 150000), ('OB04', 900000, 0)");
            using (var c = Dashboard(app))
            {
                c.SelectAndWait("#ddlYear", "2024-2025");
                c.Click("#Button8");
                foreach (var p in new[] { new[] { "OB03", "1200000", "20000", "55400", "8310" }, new[] { "OB04", "900000", "0", "36400", "5460" } })
                {
                    c.PickParty(p[0]);
                    c.WaitForPage("/frmadtax.aspx");
                    Assert.Equal(p[1], c.Find("#Textamount1").GetAttribute("value"));
                    c.Click("#ImgBtnImp");
                    c.Wait(() => c.Find("#TxtAD10").GetAttribute("value") == (int.Parse(p[1]) - 50000).ToString());
                    Assert.Equal(p[1] + "|" + (int.Parse(p[1]) - 50000), app.Sql.Scalar("Tax", "SELECT CAST(CAST(AD1 AS int) AS varchar) + '|' + CAST(CAST(AD10 AS int) AS varchar) FROM tbl_OFS_Ad WHERE CodeNo = '" + p[0] + "'"));
                    c.Type("#TxtAD15", p[2]);
                    c.Leave("#TxtAD15");
                    c.Wait(() => c.Find("#TxtAD18").GetAttribute("value") == p[3]);
                    Assert.Equal(p[4], c.Find("#TxtTad16").GetAttribute("value"));

                    c.ClickAndWait("#Button3");
                    string text = c.Downloaded("Computation26A.rtf");
                    Assert.Contains("Advance Tax Estimation for A.Y. 2026-2027", text);
                    Assert.Contains(p[3], text);

                    c.Click("#BtnChallan1");
                    c.WaitForPage("/ChallanEntry.aspx");
                    c.Open("/ChallanRegister/getSwAmount.aspx?CodeNo=" + p[0] + "&FormNo=280&Year=2026&TypeofPayment=1&Qtr=1&Period=0");
                    Assert.StartsWith(p[4] + "~", c.Driver.FindElement(By.TagName("body")).Text);
                    c.Open("/Master/OfficeAssistance/frmadtax.aspx?CodeNo=" + p[0] + "&RefCodeNo=" + p[0]);
                    c.ClickAndWait("#Button4");
                }
            }
        }

        // The advance tax challans (the dashboard's next year, Button9, then a party): two parties' challans typed on the entry's
        // client page (FrmAdTaxEntry.html), saved with their totals worked out, and read back when the first is opened again.
        [Fact]
        public void AdvanceTaxChallansOfTwoPartiesEnteredSavedAndReadBack()
        {
            Party("OE01", "Challan Payer", "M", "1980-05-01", "ABCPE1234K");
            Party("OE02", "Challan Second", "F", "1985-01-01", "ABCPE2234K");
            using (var c = Dashboard(app))
            {
                c.ClickAndWait("#Button9");
                var challans = new[] { new[] { "OE01", "0510308", "2024-06-15", "00012", "9000", "500" }, new[] { "OE02", "0004329", "2024-09-14", "00034", "12500", "0" } };
                foreach (var p in challans)
                {
                    c.PickParty(p[0]);
                    c.WaitForPage("/FrmAdTaxEntry.html");
                    var boxes = Challan(c);
                    for (int i = 0; i < 5; i++)
                        boxes[i].SendKeys(p[i + 1]);
                    c.Click("input[value=Save]");
                    c.Wait(() => c.Find("#challans tr:nth-of-type(2) td:last-child").Text.StartsWith((int.Parse(p[4]) + int.Parse(p[5])).ToString()));
                    c.ClickAndWait("input[value=Exit]");
                }
                c.PickParty("OE01");
                c.WaitForPage("/FrmAdTaxEntry.html");
                Assert.Equal(new[] { "0510308", "2024-06-15", "00012", "9000", "500" }, Challan(c).Take(5).Select(b => b.GetAttribute("value")).ToArray());
            }
        }

        // The boxes of the first challan of the entry's grid, once its list has come.
        static System.Collections.Generic.IList<IWebElement> Challan(Chromium c)
        {
            return c.Wait(() => { var boxes = c.Driver.FindElements(By.CssSelector("#challans tr:nth-of-type(2) input")); return boxes.Count == 7 ? boxes : null; });
        }

        // Group-wise advance tax (the dashboard's year 2024-25): the group picked, Select refused with no party picked, each of
        // its two parties (a row clicked) opened in its advance tax and left by its Exit, back to the group's list.
        [Fact]
        public void GroupWiseAdvanceTaxOpensEachPartyOfTheGroup()
        {
            Party("OG01", "Group Payer", "M", "1980-05-01", "ABCPG1234K");
            Party("OG02", "Group Second", "F", "1985-01-01", "ABCPG2234K");
            app.Sql.Scalar("CalriMex", "INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('OGA', 'Advance group', 'OGA'); UPDATE pmnam SET GRPNO = 'OGA' WHERE codeno LIKE 'OG0_'");
            using (var c = Dashboard(app))
            {
                c.SelectAndWait("#ddlYear", "2024-2025");
                c.ClickAndWait("#Button7");
                c.Find("tr.rSt td").Click();
                c.ClickAndWait("#Ulc_BtOK");
                c.Click("#CmdSelect");
                Assert.Equal("Select a party first.", c.Alert());
                foreach (string code in new[] { "OG01", "OG02" })
                {
                    c.Find("#GridView1").FindElement(By.XPath(".//tr[td[normalize-space()='" + code + "']]")).Click();
                    c.ClickAndWait("#CmdSelect");
                    c.WaitForPage("/frmadtax.aspx");
                    Assert.StartsWith(code, c.Find("#LblPCode").Text);
                    c.ClickAndWait("#Button4");
                    c.WaitForPage("/frmofsgroup.aspx");
                }
            }
        }

        // Challan status inquiry: a TDS statement of the return-filing register listed for its year and filing dates, the
        // reports refused with none picked, then the statement picked (its row clicked) and its challan status report run;
        // the statement ticked and imported, and processed; a second statement, both ticked and requested,
        // and Enter in a date box showing the statements filed in the dates; Enter after an impossible date refused.
        [Fact]
        public void ChallanStatusStatementIsPickedAndItsReportRun()
        {
            Party("OC01", "Status Deductor", "M", "1980-05-01", "ABCPC1234K");
            Party("OC02", "Status Second", "F", "1985-01-01", "ABCPC2234K");
            app.Sql.Scalar("CalriMex", "INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, FormNo, QuarterNo, ReturnNo, FilingDate, SNo) VALUES ('OC01', 2, '2024-2025', '24Q', 2, 1, '2024-10-25', '123456789012345'), ('OC02', 2, '2024-2025', '26Q', 3, 1, '2025-01-20', '223456789012345')");
            using (var c = Dashboard(app))
            {
                c.ClickAndWait("#Button16");
                c.Click("#RadioButtonList1_2"); // All
                c.Select("#ddlAssYear", "2024-2025");
                c.Type("#txtfrom", "01-Apr-2024");
                c.Type("#txtto", "31-Mar-2025");
                c.ClickAndWait("#Button4");
                foreach (string report in new[] { "#Button1", "#Button2" })
                {
                    c.Click(report);
                    Assert.Equal("Select a statement first.", c.Alert());
                }
                c.Find("#Statements").FindElement(By.XPath(".//tr[td[normalize-space()='OC01']]")).Click();
                c.ClickAndWait("#Button1");
                Assert.Contains("Challan status of OC01, form 24Q, Q2, 2024", c.Downloaded("TDS.rtf"));

                // Import and Request with none ticked refused; Import (the rows' first box), Request (their second) and Process
                // selected (their third) list the two statements ticked in their windows, ErrorPage, ErrorPage1 and ErrorPage2
                foreach (string button in new[] { "#BttnImport", "#btnRequest" })
                {
                    c.Click(button);
                    Assert.Equal("please select at least one row...", c.Alert());
                }
                string list = c.Driver.CurrentWindowHandle;
                foreach (var (box, button, page) in new[] { (0, "#BttnImport", "/ErrorPage.aspx"), (1, "#btnRequest", "/ErrorPage1.aspx"), (2, "#Button6", "/ErrorPage2.aspx") })
                {
                    foreach (string code in new[] { "OC01", "OC02" })
                        c.Find("#Statements").FindElements(By.XPath(".//tr[td[normalize-space()='" + code + "']]//input[@type='checkbox']"))[box].Click();
                    c.ClickAndWait(button);
                    c.SwitchToNewWindow(new[] { list });
                    c.WaitForPage(page);
                    Assert.Contains("OC01 2024-2025 24Q 2", c.Find("#GridView1").Text);
                    Assert.Contains("OC02 2024-2025 26Q 3", c.Find("#GridView1").Text);
                    c.Driver.Close();
                    c.Driver.SwitchTo().Window(list);
                }

                // Enter in the From box: the statements filed from 2025 on, OC02's and not OC01's (filed in October 2024)
                c.Find("#txtfrom").Clear();
                c.PressAndWait("#txtfrom", "01-Jan-2025" + Keys.Enter);
                Assert.Contains("OC02", c.Find("#Statements").Text);
                Assert.DoesNotContain("OC01", c.Find("#Statements").Text);

                // Enter after an impossible date refused as leaving the box refuses it (the box emptied), nothing posted
                c.Driver.ExecuteScript("window.stayed = 1");
                c.Find("#txtto").Clear();
                c.Find("#txtto").SendKeys("31/02/2025" + Keys.Enter);
                Assert.Equal("Invalid Date: 31/02/2025 (dd/mm/yyyy)", c.Alert());
                Assert.Equal("", c.Find("#txtto").GetAttribute("value"));
                Assert.Equal(1L, c.Driver.ExecuteScript("return window.stayed"));
            }
        }

        // ERI status opens from the dashboard with its lists, and takes a year and a filter chosen (none sent here).
        [Fact]
        public void EriStatusOpens()
        {
            using (var c = Dashboard(app))
            {
                c.Click("#BtnEri");
                c.WaitForPage("/GetEriStatus.aspx");
                Assert.Contains("No return sent through the ERI gateway.", c.Find("#GridClient").Text);
                c.SelectAndWait("#DdlAssYear", "2025-2026");
                c.SelectAndWait("#DDLTypes", "Filed");
                Assert.Equal("2025", c.Find("#DdlAssYear").GetAttribute("value"));
                Assert.Contains("No return sent through the ERI gateway.", c.Find("#GridClient").Text);
            }
        }

        // Two parties with a CPC compliance mail each (A.Y. 2022 and 2021) left in the web root's Intimation folder (as
        // IntimationMailTests leaves them); the dashboard's intimations (Intimation1), then the list of all of them
        // (Intimation143), whose Refresh reads the mails.
        Chromium Intimations(string code1, string pan1, string code2, string pan2)
        {
            Party(code1, "Intimated " + code1, "M", "1980-05-01", pan1);
            Party(code2, "Intimated " + code2, "F", "1985-01-01", pan2);
            string folder = Path.Combine(app.Host.Root, "Intimation");
            Directory.CreateDirectory(folder);
            foreach (var m in new[] { new[] { pan1, "2022-23" }, new[] { pan2, "2021-22" } })
                File.WriteAllText(Path.Combine(folder, m[0] + ".eml"), "From: CPC <intimations@cpc.example>\r\nSubject: Compliance - Income Tax Return for "
                    + "Assessment Year " + m[1] + " - PAN: " + m[0] + "\r\nMIME-Version: 1.0\r\nContent-Type: text/html\r\n\r\n<p>No return of " + m[0] + ".</p>\r\n");
            var c = Dashboard(app);
            c.ClickAndWait("#BtnInt143");
            c.WaitForPage("/Intimation1.aspx");
            c.Open("/Master/OfficeAssistance/Intimation143.aspx?fromnew=1");
            c.ClickAndWait("#BtnRefresh");
            return c;
        }

        // The intimation page of the number (Intimation1-4) with the intimations of all years.
        static void Listed(Chromium c, string page)
        {
            c.Open("/Master/OfficeAssistance/Intimation" + page + ".aspx");
            c.SelectAndWait("#DdlAssYear", "All");
        }

        // The party's row of the intimations' list clicked (its code's cell): the row the buttons act on.
        static void Pick(Chromium c, string code)
        {
            c.Find("#GvDetail").FindElement(By.XPath(".//td[normalize-space()='" + code + "']")).Click();
        }

        static IWebElement RowOf(Chromium c, string code)
        {
            return c.Find("#GvDetail").FindElement(By.XPath(".//tr[td[normalize-space()='" + code + "']]"));
        }

        // Clicks and gives the address and the text of the window it opens, closed again.
        static string Opened(Chromium c, System.Action click)
        {
            string main = c.Driver.CurrentWindowHandle;
            var before = c.Driver.WindowHandles.ToList();
            click();
            c.SwitchToNewWindow(before);
            string shown = c.Wait(() => c.Driver.Url != "about:blank" ? c.Driver.Url + " " + c.Driver.FindElement(By.TagName("body")).Text : null);
            c.Driver.Close();
            c.Driver.SwitchTo().Window(main);
            return shown;
        }

        object Intimation(string code, string column)
        {
            return app.Sql.Scalar("CompuData", "SELECT " + column + " FROM tbl_tax_Intimation143 WHERE ClientId = '" + code + "'");
        }

        // Intimation1 (all years): its report listing both intimations, a party's intimation viewed (its PAN: the
        // mail kept, in the office editor's window), the other's action chosen in its row's list (it leaves the list: its action
        // is decided), the first's departmental letter and its mail opened for the row picked.
        [Fact]
        public void IntimationsPickedOnIntimation1ViewedActedOnLetteredAndMailed()
        {
            using (var c = Intimations("OI01", "ABCPI1111K", "OI02", "ABCPI2222K"))
            {
                c.ClickAndWait("#Button1");
                c.SelectAndWait("#DdlAssYear", "All");
                c.ClickAndWait("#BtnReport");
                string report = c.Downloaded("IntimationReport.rtf");
                Assert.Contains("Intimated OI01", report);
                Assert.Contains("Intimated OI02", report);
                Assert.Contains("No return of ABCPI1111K.", Opened(c, () => RowOf(c, "OI01").FindElement(By.TagName("a")).Click()));

                new SelectElement(RowOf(c, "OI02").FindElement(By.TagName("select"))).SelectByText("Agreed");
                c.Wait(() => Intimation("OI02", "ActionCode").ToString() == "1");

                Pick(c, "OI01");
                c.ClickAndWait("#BtnDeptL");
                c.WaitForPage("/DefaultDL.aspx");
                Assert.Contains("CodeNo=OI01", c.Driver.Url);
                Listed(c, "1");
                Assert.DoesNotContain("Intimated OI02", c.Find("#GvDetail").Text);
                Pick(c, "OI01");
                c.Click("#BtnMail");
                Assert.Equal("Outgoing Setting Not Available. Press 'Ok' for setting else 'Cancel'", c.Alert(accept: false));
                c.WaitForPage("/FrmMailCompose.aspx");
                Assert.Contains("CodeNo=OI01", c.Driver.Url);
            }
        }

        // Intimation143: 26AS of one party's intimation, the rectification of the other (refused: no return filed); one
        // marked processed, the other archived (its box ticked when the list is read again); the report of the year's
        // intimations, its dates day first.
        [Fact]
        public void IntimationsPickedOnIntimation143AndMarkedProcessedAndArchived()
        {
            using (var c = Intimations("OJ01", "ABCPJ1111K", "OJ02", "ABCPJ2222K"))
            {
                Pick(c, "OJ01");
                Assert.Contains("ImpForm26asNew.aspx?CodeNo=OJ01", Opened(c, () => c.ClickAndWait("#Btn26AS")));
                Pick(c, "OJ02");
                Assert.Equal("Please check, Return is not in lock mode, Return Filling entry not found.", c.ConfirmAndWait("#BtnRect"));

                RowOf(c, "OJ01").FindElement(By.CssSelector("input[id*=ChkAction]")).Click();
                c.Wait(() => Intimation("OJ01", "ActionCode").ToString() == "1");
                RowOf(c, "OJ02").FindElement(By.CssSelector("input[id*=ChkArchive]")).Click();
                c.Wait(() => Intimation("OJ02", "Archive").ToString() == "1");
                c.Open("/Master/OfficeAssistance/Intimation143.aspx?fromnew=1");
                Assert.True(RowOf(c, "OJ02").FindElement(By.CssSelector("input[id*=ChkArchive]")).Selected);
                Assert.False(RowOf(c, "OJ01").FindElement(By.CssSelector("input[id*=ChkArchive]")).Selected);
                c.SelectAndWait("#DdlAssYear", "2022");
                c.ClickAndWait("#BtnReport");
                string report = c.Downloaded("clt.rtf");
                Assert.Contains("Intimated OJ01", report);
                Assert.Contains(System.DateTime.Today.ToString("dd/MM/yyyy"), report);
            }
        }

        // Intimation2-4 list what they are for: two intimations given an action on Intimation1 (its row's list, dated the day
        // chosen) leave it for Intimation2 and 3 (action decided, and its response), where the other's 26AS is opened, the report
        // lists both (Intimation2's), its departmental letter on Intimation3, and a row's computation in the
        // intimation's year (the tax module's page, in no part); one then archived on Intimation143 is listed on Intimation4
        // alone (and its report, "(Archived)"), and its computation opened there; the reports' dates day first.
        [Fact]
        public void IntimationsPickedOnIntimation2To4()
        {
            using (var c = Intimations("OK01", "ABCPK1111K", "OK02", "ABCPK2222K"))
            {
                Listed(c, "1");
                foreach (string code in new[] { "OK01", "OK02" })
                {
                    new SelectElement(RowOf(c, code).FindElement(By.TagName("select"))).SelectByText("Agreed");
                    c.Wait(() => Intimation(code, "ActionCode").ToString() == "1");
                }
                Listed(c, "1");
                Assert.DoesNotContain("Intimated OK", List(c));
                foreach (string page in new[] { "2", "3" })
                {
                    Listed(c, page);
                    Assert.Contains(System.DateTime.Today.ToString("dd/MM/yyyy"), RowOf(c, "OK01").Text);
                    Pick(c, "OK02");
                    Assert.Contains("ImpForm26asNew.aspx?CodeNo=OK02", Opened(c, () => c.ClickAndWait("#Btn26AS")));
                    c.ClickAndWait("#BtnReport");
                    string listed = c.Downloaded("IntimationReport.rtf");
                    Assert.Contains(System.DateTime.Today.ToString("dd/MM/yyyy"), listed);
                    Assert.Contains("Intimated OK01", listed);
                    Assert.Contains("Intimated OK02", listed);
                    if (page == "3")
                    {
                        Pick(c, "OK02");
                        c.ClickAndWait("#BtnDeptL");
                        Assert.Contains("DefaultDL.aspx?CodeNo=OK02", c.Driver.Url);
                        Listed(c, page);
                    }
                    Pick(c, "OK01");
                    c.ClickAndWait("#BtnComputation");
                    Assert.Contains("CodeNo=OK01&RefCodeNo=OK01&YearId=2022", c.Driver.Url);
                }
                Listed(c, "4");
                Assert.DoesNotContain("Intimated OK", List(c));

                c.Open("/Master/OfficeAssistance/Intimation143.aspx?fromnew=1");
                RowOf(c, "OK01").FindElement(By.CssSelector("input[id*=ChkArchive]")).Click();
                c.Wait(() => Intimation("OK01", "Archive").ToString() == "1");
                foreach (string page in new[] { "2", "3" })
                {
                    Listed(c, page);
                    Assert.DoesNotContain("Intimated OK01", List(c));
                    Assert.Contains("Intimated OK02", List(c));
                }
                Listed(c, "4");
                Assert.Contains("Intimated OK01", List(c));
                Assert.DoesNotContain("Intimated OK02", List(c));
                c.ClickAndWait("#BtnReport");
                string report = c.Downloaded("IntimationReport.rtf");
                Assert.Contains("Intimated OK01", report);
                Assert.Contains(System.DateTime.Today.ToString("dd/MM/yyyy"), report);
                Assert.DoesNotContain("Intimated OK02", report);
                Pick(c, "OK01");
                c.ClickAndWait("#BtnComputation");
                Assert.Contains("CodeNo=OK01&RefCodeNo=OK01&YearId=2022", c.Driver.Url);
            }
        }

        // The list's text (none when the page lists nothing).
        static string List(Chromium c)
        {
            return c.Has("#GvDetail") ? c.Find("#GvDetail").Text : "";
        }

        // Intimation1's search opens the search page, its list sorted by year (the 2021 intimation first), where an intimation
        // is viewed, and Close goes back.
        [Fact]
        public void IntimationsSearchedAndSortedByYear()
        {
            using (var c = Intimations("OL01", "ABCPL1111K", "OL02", "ABCPL2222K"))
            {
                c.ClickAndWait("#Button1");
                c.SelectAndWait("#DdlAssYear", "All");
                c.SelectAndWait("#Rdoopt", "Name");
                c.Type("#TxtSearch", "Intimated OL");
                c.ClickAndWait("#BtnSearchAll");
                c.WaitForPage("/SearchIntimation.aspx");
                c.ClickAndWait("#LnkYear");
                string list = c.Find("#GvDetail").Text;
                Assert.True(list.IndexOf("OL02") < list.IndexOf("OL01"), list);
                Assert.Contains("No return of ABCPL2222K.", Opened(c, () => RowOf(c, "OL02").FindElement(By.TagName("a")).Click()));
                c.ClickAndWait("#lnkCloseWindow");
                c.WaitForPage("/Intimation1.aspx");
            }
        }

        // The archiving setup (from Intimation3) saved to archive the intimations whose action is taken, and read back;
        // IntimationToDelete then lists the one marked processed, opens it (its PAN) and, after that post back, archives it as
        // per the setup and lists what is left.
        [Fact]
        public void IntimationSetupSavedAndItsIntimationsArchived()
        {
            using (var c = Intimations("OM01", "ABCPM1111K", "OM02", "ABCPM2222K"))
            {
                RowOf(c, "OM01").FindElement(By.CssSelector("input[id*=ChkAction]")).Click();
                c.Wait(() => Intimation("OM01", "ActionCode").ToString() == "1");
                c.ClickAndWait("#Button3");
                c.ClickAndWait("#BtnSetup");
                c.Click("#RdoArchive_1");
                c.Click("input[value=Save]");
                Assert.Equal("Setup saved.", c.Alert());
                c.Open("/Master/OfficeAssistance/IntimationSetup.aspx");
                Assert.True(c.Find("#RdoArchive_1").Selected);

                c.Open("/Master/OfficeAssistance/Intimation143.aspx?fromnew=1");
                c.ClickAndWait("#Button5");
                Assert.Contains("Intimated OM01", c.Find("#GvDetail").Text);
                Assert.DoesNotContain("Intimated OM02", c.Find("#GvDetail").Text);
                Assert.Contains("No return of ABCPM1111K.", Opened(c, () => RowOf(c, "OM01").FindElement(By.TagName("a")).Click()));
                c.ClickAndWait("input[value='Apply as per setup']");
                Assert.Equal("1", Intimation("OM01", "Archive").ToString());
                Assert.DoesNotContain("Intimated OM01", List(c));
            }
        }

        // An intimation to archive (the setup archives the ITR-Vs not received) whose kept PDF does not open: opened on
        // IntimationToDelete, the page says so.
        [Fact]
        public void IntimationThatDoesNotOpenIsSaidSo()
        {
            app.Sql.Scalar("CompuData", "DELETE FROM tbl_tax_IntimationSetup; INSERT INTO tbl_tax_IntimationSetup (ItrvToArchive) VALUES (1); "
                + "INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr, PanNo, belvanex, Int143Data) "
                + "VALUES ('OV01', 2022, 'CPC/OV01', 'Non-Receipt of ITR-V at CPC,Bangalore', 'ABCPV1111K', 'abcpv1111k', 0x00)");
            using (var c = Dashboard(app))
            {
                c.Open("/Master/OfficeAssistance/IntimationToDelete.aspx");
                RowOf(c, "OV01").FindElement(By.TagName("a")).Click();
                Assert.Equal("Unable to open the file.", c.Alert());
            }
            app.Sql.Scalar("CompuData", "DELETE FROM tbl_tax_Intimation143 WHERE ClientId = 'OV01'");
        }

        // Bulk remarks: two parties ticked in the multi-party picker are given one remark (the reason "Return not
        // due"), entered in the register for each; from the GST dashboard, under GST with the return and period chosen;
        // the form left for the dashboard after the save.
        [Fact]
        public void BulkRemarkIsGivenToThePartiesPicked()
        {
            Party("OR01", "Remark One", "M", "1980-05-01", "ABCPR1234K");
            Party("OR02", "Remark Two", "F", "1981-05-01", "ABCPR2234K");
            using (var c = Dashboard(app))
            {
                string dashboard = c.Driver.Url;
                foreach (bool gst in new[] { false, true })
                {
                    c.Driver.Navigate().GoToUrl(dashboard);
                    if (gst) c.ClickAndWait("#BtnGst");
                    c.ClickAndWait("#btnBulkRemark");
                    foreach (string code in new[] { "OR01", "OR02" })
                        c.Wait(() => c.Driver.FindElementByXPath("//table[@id='tblParties']//tr[td='" + code + "']//input")).Click();
                    c.ClickAndWait("#btnOk");
                    c.WaitForPage("/ReturnRemarkForm.aspx");
                    Assert.Contains("[OR02] : - Remark Two", c.Find("#LblName").Text);
                    if (gst)
                    {
                        Assert.Equal("GST", new SelectElement(c.Find("#DrpSw")).SelectedOption.Text);
                        c.ClickAndWait(c.Driver.FindElementByXPath("//label[text()='GSTR-3B']"));
                        c.Driver.FindElementByXPath("//label[text()='May']").Click();
                    }
                    c.Select("#CmbReason", "Return not due");
                    c.Click("#BtnOK");
                    string said = c.Alert();
                    Assert.Contains("[OR01] :-   Data Successfully Save", said);
                    Assert.Contains("[OR02] :-   Data Successfully Save", said);
                    c.WaitForPage("/OfficeAssistance/Default.aspx");
                }
            }
            Assert.Equal("2", "" + app.Sql.Scalar("CalriMex", "SELECT COUNT(*) FROM tblReturnFilingMaster WHERE CodeNo IN ('OR01', 'OR02') AND ReturnType = 99 AND SNo = '2' AND SoftwareId = 1"));
            Assert.Equal("2", "" + app.Sql.Scalar("CalriMex", "SELECT COUNT(*) FROM tblReturnFilingMaster WHERE CodeNo IN ('OR01', 'OR02') AND ReturnType = 99 AND SNo = '2' AND SoftwareId = 16 AND FormNo = 'GSTR3B' AND QuarterNo = 9"));
        }
    }
}
