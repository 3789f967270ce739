using System;
using System.Data.SqlClient;
using System.IO;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using Tests.Part035;
using Xunit;

namespace Tests.Part017
{
    // Billing in Chromium from the login, as a user works its pages (their scripts running): a saved bill opened again
    // from the search, edited (a line added, one deleted), saved with its new totals, previewed and printed so; a receipt
    // printed, its cheque marked dishonoured (the first screen's Cheque dishonour, the receipt search, ~/Bill/FrmChequeDisHo.aspx,
    // which lists the company's cost centres); the format pages opened from billing's first page, a default format's Modify
    // refused and its Add opening the editor, a company's letter head edited; a bill and a receipt with no party refused on their pages;
    // each bill's and receipt's PDF (~/Bill/Reports2.aspx), a receipt mailed (the mail compose page), the bills' and receipts' range
    // prints (the first screen's Print bills (range), Print receipts (range)) and receipts printed by their numbers (Print receipts), a group's
    // receipt (its Group receipt, ~/Bill/frmGroupReceipt.aspx), a bill's and a receipt's party's account (Account), a receipt's party's
    // new bill (Bill), a reimbursement bill.
    public class BillBrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public BillBrowserTests(WebAppFixture app) { this.app = app; }

        string Query(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return Convert.ToString(new SqlCommand(sql, con).ExecuteScalar());
            }
        }

        // The party (with SQL: PartyCreation has its own test) and the company with GST (its page); Chromium signed in, into
        // billing from the switchboard, the company's row and OK: the first screen.
        Chromium FirstScreen(string company, string prefix, string party, string name, params string[] fields)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var p = new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES (@c, @n)", con);
                p.Parameters.AddWithValue("@c", party);
                p.Parameters.AddWithValue("@n", name);
                p.ExecuteNonQuery();
            }
            var with = new System.Collections.Generic.List<string>(fields) { "ChkSTax_Applicable", "on" };
            BillSteps.MakeCompany(app, BillSteps.IntoBilling(app), company, prefix, "2024-2025", with.ToArray());
            return BillSteps.FirstScreen(app, company);
        }

        // Does what posts the page (or leaves it) and waits for the page that follows.
        static void Posted(Chromium c, Action act)
        {
            IWebElement html = c.Driver.FindElement(By.TagName("html"));
            act();
            // The old page's element is gone (stale, or no longer in the document) once the next page comes; an answer with no
            // value (Selenium 3 throws NullReferenceException on it) comes while the page is changing: asked again.
            c.Wait(() => { try { return html.TagName == null; } catch (WebDriverException) { return true; } catch (NullReferenceException) { return false; } });
            c.Wait(() => (string)c.Driver.ExecuteScript("return document.readyState") == "complete");
        }

        static string Value(Chromium c, string css) { return c.Find(css).GetAttribute("value"); }

        static string Chosen(Chromium c, string css) { return new SelectElement(c.Find(css)).SelectedOption.Text; }

        static string Line(int n, string box) { return "input[name='Grid$ctl0" + (n + 1) + "$" + box + "']"; }

        // The bill page's first line and date, then the party's code (its leave fills the party in).
        static void EnterBill(Chromium c, string party, string particular, string amount)
        {
            c.Type("#TxtBillDate", "15/06/2024");
            c.Type(Line(1, "TxtParticular"), particular);
            c.Type(Line(1, "TxtAmount"), amount);
            if (party == null) return;
            c.Type("#TxtCodeNo", party);
            Posted(c, () => c.Leave("#TxtCodeNo"));
        }

        // A bill of the party saved from the bill page (its Exit saves it): back on the first screen.
        internal static void Bill(Chromium c, string party, string amount)
        {
            Posted(c, () => c.Click("#BtnBill"));
            EnterBill(c, party, "Audit fees", amount);
            Posted(c, () => c.Click("#BtnExit"));
        }

        // From the first screen, the receipt page: a receipt of the party paying its first bill due by cheque, saved.
        static void Receipt(Chromium c, string party, string amount)
        {
            Posted(c, () => c.Click("#BtnReceipt"));
            c.Type("#TxtReceiptDate", "20/06/2024");
            c.Type("#TxtCodeNo", party);
            Posted(c, () => c.Leave("#TxtCodeNo"));
            c.Type("#R_Amount_0", amount);
            c.Click("#RdoCheque");
            c.Type("#TxtCheque_Amount", amount);
            c.Type("#TxtCheque_No", "123456");
            c.Type("#TxtCheque_Date", "20/06/2024");
            Posted(c, () => c.Click("#BtnSave"));
        }

        // From the first screen, the bill page's Search: the party's bills listed and printed (Print), in the file the company's
        // format gives; back on the first screen.
        internal static string SearchPrinted(Chromium c, string party, string file)
        {
            Posted(c, () => c.Click("#BtnBill"));
            Posted(c, () => c.Click("#BtnSearch"));
            c.Type("#TxtCodeNo", party);
            Posted(c, () => c.Leave("#TxtCodeNo"));
            Posted(c, () => c.Click("#btnprint"));
            string text = c.Downloaded(file);
            c.Open("/Bill/FrmFirstScreen.aspx");
            return text;
        }

        // The button clicked (it posts the page), the PDF the page then opens in a window of its own: its text.
        static string Pdf(Chromium c, string button)
        {
            var before = c.Driver.WindowHandles;
            Posted(c, () => c.Click(button));
            c.SwitchToNewWindow(before);
            c.Wait(() => c.Driver.Url.Contains("/Bill/Reports2.aspx"));
            string pdf = (string)c.Driver.ExecuteAsyncScript("var done = arguments[0]; fetch(location.href).then(r => r.arrayBuffer())" +
                ".then(a => done(btoa(new Uint8Array(a).reduce((s, b) => s + String.fromCharCode(b), ''))));");
            c.Driver.Close();
            c.Driver.SwitchTo().Window(before[0]);
            return Tests.RtfConv.RtfConvTests.PdfText(Convert.FromBase64String(pdf));
        }

        // The receipt page's Account (the receipt saved first): the date range page in a window of its own, whose OK prints
        // the party's ledger: its text.
        static string Account(Chromium c)
        {
            var before = c.Driver.WindowHandles;
            Posted(c, () => c.Click("#BtnAccount"));
            c.SwitchToNewWindow(before);
            c.WaitForPage("/Bill/frmDateRange.aspx");
            c.Click("#btnok");
            string ledger = c.Downloaded("clt.rtf");
            c.Driver.Close();
            c.Driver.SwitchTo().Window(before[0]);
            return ledger;
        }

        [Fact]
        public void EachBillsPdfOpensWithItsFigures()
        {
            using (var c = FirstScreen("Patil & Co", "PC/", "P001", "Patil Traders"))
            {
                Bill(c, "P001", "8500");
                Posted(c, () => c.Click("#BtnBill"));
                EnterBill(c, "P001", "Tax return", "2000");
                string pdf = Pdf(c, "#BtnPDF");    // the bill saved first
                Assert.Contains("PC/2", pdf);
                Assert.Contains("Tax return", pdf);
                Assert.Contains("2360.00", pdf);

                // The first bill opened again from the bill search.
                Posted(c, () => c.Click("#BtnSearch"));
                c.Type("#TxtCodeNo", "P001");
                Posted(c, () => c.Leave("#TxtCodeNo"));
                Posted(c, () => c.Driver.FindElement(By.XPath("//tr[td='PC/1']")).Click());
                pdf = Pdf(c, "#BtnPDF");
                Assert.Contains("PC/1", pdf);
                Assert.Contains("10030.00", pdf);
                Assert.Equal("2", Query("SELECT COUNT(*) FROM tbl_bill_Master WHERE CodeNo = 'P001'"));
                // the company's state no union territory: its bills take SGST, not UTGST
                Assert.Equal("0", Query("SELECT COUNT(*) FROM tbl_bill_Master WHERE CodeNo = 'P001' AND apply_UTGST = 1"));

                // Its party's account (Account): the date range page in a window of its own, whose Cancel closes it,
                // whose OK prints the party's ledger (the next download).
                var before = c.Driver.WindowHandles;
                Posted(c, () => c.Click("#BtnAccount"));
                c.SwitchToNewWindow(before);
                c.WaitForPage("/Bill/frmDateRange.aspx");
                c.Click("#btncancel");
                c.Driver.SwitchTo().Window(c.Wait(() => c.Driver.WindowHandles.Count == before.Count ? before[0] : null));
                Posted(c, () => c.Click("#BtnAccount"));
                c.SwitchToNewWindow(before);
                c.WaitForPage("/Bill/frmDateRange.aspx");
                c.Click("#btnok");
                string ledger = c.Downloaded("clt.rtf");
                Assert.Contains("PC/1", ledger);
                Assert.Contains("PC/2", ledger);
            }
        }

        [Fact]
        public void EachReceiptsPdfOpensAndAReceiptIsMailed()
        {
            using (var c = FirstScreen("Desai & Co", "DC/", "D001", "Desai Motors"))
            {
                Bill(c, "D001", "8500");
                Receipt(c, "D001", "6000");
                // The receipt's Account prints its party's ledger; its Bill opens a new bill of the party (its Exit saves it).
                string ledger = Account(c);
                Assert.Contains("DC/1", ledger);
                Assert.Contains("6000", ledger);
                Posted(c, () => c.Click("#BtnBill"));
                Assert.Equal("D001", Value(c, "#TxtCodeNo"));
                EnterBill(c, null, "Tax return", "1000");
                Posted(c, () => c.Click("#BtnExit"));
                Assert.Equal("DC/2|1180", Query("SELECT Bill_No + '|' + CAST(Grand_Total AS varchar(20)) FROM tbl_bill_Master WHERE CodeNo = 'D001' AND Bill_No <> 'DC/1'"));
                // A second party's: Account before a receipt is saved refused; Bill and Account so.
                Query("INSERT INTO pmnam (codeno, name) VALUES ('D002', 'Desai Foods')");
                Posted(c, () => c.Click("#BtnReceipt"));
                c.Type("#TxtCodeNo", "D002");
                Posted(c, () => c.Leave("#TxtCodeNo"));
                c.Click("#BtnAccount");
                Assert.Equal("Please Save This Receipt", c.Alert());
                Posted(c, () => c.Click("#BtnBill"));
                Assert.Equal("D002", Value(c, "#TxtCodeNo"));
                EnterBill(c, null, "Audit fees", "2000");
                Posted(c, () => c.Click("#BtnExit"));
                Receipt(c, "D002", "2360");
                ledger = Account(c);
                Assert.Contains("DC/3", ledger);
                Assert.Contains("2360", ledger);
                Assert.DoesNotContain("DC/1", ledger);
                Posted(c, () => c.Click("#BtnExit"));
                Receipt(c, "D001", "4030");
                string pdf = Pdf(c, "#BtnPDF");
                Assert.Contains("4030", pdf);
                Assert.Contains("20/06/2024", pdf);     // day first

                // The first receipt opened again from the receipt search: its PDF; mailed, the mail compose page with it attached.
                Posted(c, () => c.Click("#BtnSearch"));
                c.Type("#TxtCodeNo", "D001");
                Posted(c, () => c.Leave("#TxtCodeNo"));
                Posted(c, () => c.Driver.FindElement(By.XPath("//tr[td='R/1']")).Click());
                pdf = Pdf(c, "#BtnPDF");
                Assert.Contains("6000", pdf);
                Assert.Contains("20/06/2024", pdf);
                Assert.DoesNotContain("4030", pdf);
                c.Click("#BtnMailBill");
                // no outgoing mail setting: the compose page asks whether to open the settings, Cancel stays on it
                Assert.Equal("Outgoing Setting Not Available. Press 'Ok' for setting else 'Cancel'", c.Alert(accept: false));
                c.WaitForPage("/Master/Forms/FrmMailCompose.aspx");
                c.Driver.SwitchTo().Frame("ifrm");
                Assert.Contains("Receipt.pdf", c.Find("body").Text);
            }
        }

        // A company of the default format (the formats other tests add not chosen); each party's bills also printed from the bill search.
        [Fact]
        public void BillsAndReceiptsArePrintedAsARangeAndByNumber()
        {
            using (var c = FirstScreen("Mehta & Co", "MC/", "M001", "Mehta Steels", "DDlbillformat", "-2"))
            {
                Bill(c, "M001", "1000");
                Bill(c, "M001", "2000");
                Bill(c, "M001", "3000");
                Receipt(c, "M001", "1180");
                Posted(c, () => c.Click("#BtnExit"));
                Receipt(c, "M001", "2360");
                Posted(c, () => c.Click("#BtnExit"));

                Posted(c, () => c.Click("#BtnBillPreview2"));
                c.Type("#txtbfrom", "1");
                c.Type("#txtbto", "2");
                Posted(c, () => c.Click("#btnshowbill"));
                string rtf = c.Downloaded("clt.rtf");
                Assert.Contains("MC/1", rtf);
                Assert.Contains("MC/2", rtf);
                Assert.DoesNotContain("MC/3", rtf);

                Posted(c, () => c.Click("#btnexit"));
                Posted(c, () => c.Click("#BtnReceiptPreview2"));
                c.Type("#txtbfrom", "1");
                c.Type("#txtbto", "2");
                Posted(c, () => c.Click("#btnshowbill"));
                rtf = c.Downloaded("clt.rtf");
                Assert.Contains("1180", rtf);
                Assert.Contains("2360", rtf);
                Assert.Contains("20/06/2024", rtf);

                // Printed by their numbers (Print receipts): a number no receipt has prints nothing.
                Posted(c, () => c.Click("#btnexit"));
                Posted(c, () => c.Click("#BtnReceiptPreview"));
                int windows = c.Driver.WindowHandles.Count;
                c.Type("#txtbillno", "R/9");
                Posted(c, () => c.Click("#Btnprint"));
                Assert.Equal(windows, c.Driver.WindowHandles.Count);
                foreach (string[] r in new[] { new[] { "R/1", "1180" }, new[] { "R/2", "2360" } })
                {
                    c.Type("#txtbillno", r[0]);
                    Posted(c, () => c.Click("#Btnprint"));
                    rtf = c.Downloaded("clt.rtf");
                    Assert.Contains(r[1], rtf);
                    Assert.Contains("20/06/2024", rtf);
                }

                // A bill printed by its number (Print bills); each picker's Exit back to the first screen.
                Posted(c, () => c.Click("#btnexit"));
                Posted(c, () => c.Click("#BtnBillPreview"));
                c.Type("#txtbillno", "MC/2");
                Posted(c, () => c.Click("#Btnprint"));
                rtf = c.Downloaded("clt.rtf");
                Assert.Contains("MC/2", rtf);
                Assert.Contains("2360.00", rtf);
                Assert.DoesNotContain("MC/3", rtf);

                // Each party's bills printed from the bill search.
                Query("INSERT INTO pmnam (codeno, name) VALUES ('M002', 'Mehta Foods')");
                Posted(c, () => c.Click("#btnexit"));
                Bill(c, "M002", "4000");
                rtf = SearchPrinted(c, "M001", "clt.rtf");
                Assert.Contains("MC/1", rtf);
                Assert.Contains("MC/3", rtf);
                Assert.DoesNotContain("MC/4", rtf);
                rtf = SearchPrinted(c, "M002", "clt.rtf");
                Assert.Contains("MC/4", rtf);
                Assert.DoesNotContain("MC/3", rtf);
            }
        }

        // The bill page's Top, Next, Previous and Bottom walk the company's bills of the year in the order they were made (Next
        // with no bill open and none made finds none); the receipt page's walk its receipts.
        [Fact]
        public void BillsAndReceiptsAreWalkedThroughWithTopNextPreviousAndBottom()
        {
            using (var c = FirstScreen("Joshi & Co", "JC/", "J001", "Joshi Motors"))
            {
                Posted(c, () => c.Click("#BtnBill"));
                c.Click("#BtnNext");
                Assert.Equal("No Record Found", c.Alert());
                Posted(c, () => c.Click("#BtnExit"));
                foreach (string amount in new[] { "1000", "2000", "3000" })
                    Bill(c, "J001", amount);
                Posted(c, () => c.Click("#BtnBill"));
                foreach (string step in new[] { "Top JC/1", "Next JC/2", "Next JC/3", "Previous JC/2", "Bottom JC/3" })
                {
                    Posted(c, () => c.Click("#Btn" + step.Split(' ')[0]));
                    Assert.Equal(step.Split(' ')[1], Value(c, "#TxtBillNo"));
                }
                Posted(c, () => c.Click("#BtnExit"));
                foreach (string amount in new[] { "1180", "2360", "3540" })
                {
                    Receipt(c, "J001", amount);
                    Posted(c, () => c.Click("#BtnExit"));
                }
                Posted(c, () => c.Click("#BtnReceipt"));
                foreach (string step in new[] { "Top R/1 1180", "Next R/2 2360", "Next R/3 3540", "Previous R/2 2360", "Bottom R/3 3540" })
                {
                    string[] s = step.Split(' ');
                    Posted(c, () => c.Click("#Btn" + s[0]));
                    Assert.Equal(s[1], Value(c, "#TxtReceiptNo"));
                    Assert.Equal(s[2], Value(c, "#R_Amount_0"));
                }
            }
        }

        // A receipt by cheque on a branch of the bank master (two banks added on its page): the bank and branch picked from the
        // receipt page's lists; opened again from the search with them, its 5000 changed to 6000 and saved; opened again it
        // reads 6000 and prints with its bank. The company keeps the last bank: the party's next receipt starts on it.
        [Fact]
        public void AReceiptByChequeKeepsItsBankAndIsChangedAndSavedAgain()
        {
            using (var c = FirstScreen("Bhatt & Co", "BH/", "B001", "Bhatt Exports", "ChkkeepLastBankDetail", "on"))
            {
                foreach (string[] b in new[] { new[] { "0510101", "Canara Bank", "MG Road" }, new[] { "0510102", "Kotak Bank", "Civil Lines" } })
                {
                    c.Open("/Master/CommonBankMaster/Form26_BankNewAdd.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("Type=Add"));
                    c.Type("#txtBsrCode", b[0]);
                    c.Type("#txtBankName_tDt", b[1]);
                    c.Type("#txtBranchNm", b[2]);
                    c.Type("#txtCity", "Jaipur");
                    c.Select("#DrpDwnState", "Rajasthan");
                    c.ClickAndWait("#BtnAdd");
                }
                c.Open("/Bill/FrmFirstScreen.aspx");
                Bill(c, "B001", "8500");
                Posted(c, () => c.Click("#BtnReceipt"));
                c.Type("#TxtReceiptDate", "20/06/2024");
                c.Type("#TxtCodeNo", "B001");
                Posted(c, () => c.Leave("#TxtCodeNo"));
                Posted(c, () => c.Select("#DrpDwnBSR", "KOTAK BANK"));
                c.Select("#DrpDwnBranchNm", "Civil Lines");
                c.Type("#R_Amount_0", "5000");
                c.Click("#RdoCheque");
                c.Click("#RdoModeofPayment1");
                c.Type("#TxtCheque_Amount", "5000");
                c.Type("#TxtCheque_No", "223344");
                c.Type("#TxtCheque_Date", "20/06/2024");
                Posted(c, () => c.Click("#BtnSave"));
                const string saved = "SELECT CAST(r.Grand_Total AS varchar(20)) + '|' + CAST(r.Cheque_Amount AS varchar(20)) + '|' + b.BankName + '|' + b.Branch " +
                    "FROM tbl_bill_receipt r JOIN tbl_Mst_Bank b ON b.BankId = r.Bank_id WHERE r.CodeNo = 'B001'";
                Assert.Equal("5000|5000|Kotak Bank|Civil Lines", Query(saved));

                Action open = () =>
                {
                    Posted(c, () => c.Click("#BtnSearch"));
                    c.Type("#TxtCodeNo", "B001");
                    Posted(c, () => c.Leave("#TxtCodeNo"));
                    Posted(c, () => c.Driver.FindElement(By.XPath("//tr[td='R/1']")).Click());
                    Assert.Equal("KOTAK BANK", Chosen(c, "#DrpDwnBSR"));
                    Assert.Equal("Civil Lines", Chosen(c, "#DrpDwnBranchNm"));
                };
                open();
                Assert.Equal("5000", Value(c, "#R_Amount_0"));
                Posted(c, () => c.Click("#BtnEdit"));
                c.Type("#R_Amount_0", "6000");
                c.Type("#TxtCheque_Amount", "6000");
                Posted(c, () => c.Click("#BtnSave"));
                Assert.Equal("6000|6000|Kotak Bank|Civil Lines", Query(saved));
                Assert.Equal("1|6000", Query("SELECT CAST(COUNT(*) AS varchar(5)) + '|' + CAST(MAX(a.R_Amount) AS varchar(20)) FROM tbl_bill_Adjustment a JOIN tbl_bill_receipt r ON r.receipt_id = a.Receipt_Id WHERE r.CodeNo = 'B001'"));
                open();
                Assert.Equal("6000", Value(c, "#R_Amount_0"));
                Assert.Equal("6000", Value(c, "#TxtCheque_Amount"));
                Posted(c, () => c.Click("#Btnprint"));
                string rtf = c.Downloaded("emp.rtf");
                Assert.Contains("Kotak Bank Civil Lines", rtf);
                Assert.Contains("6000", rtf);

                Posted(c, () => c.Click("#BtnExit"));
                Posted(c, () => c.Click("#BtnReceipt"));
                c.Type("#TxtCodeNo", "B001");
                Posted(c, () => c.Leave("#TxtCodeNo"));
                Assert.Equal("KOTAK BANK", Chosen(c, "#DrpDwnBSR"));
                Assert.Equal("Civil Lines", Chosen(c, "#DrpDwnBranchNm"));
            }
        }

        [Fact]
        public void AReimbursementBillIsMadeAndSaved()
        {
            using (var c = FirstScreen("Nair & Co", "NC/", "N001", "Nair Mills"))
            {
                Posted(c, () => c.Click("#BtnBillReim"));
                Assert.Contains("Generate Reimbursement Bill", c.Find("body").Text);
                EnterBill(c, "N001", "Travel", "1500");
                Posted(c, () => c.Click("#BtnSave"));
                Assert.Equal("REM/1|1|1500", Query("SELECT Bill_No + '|' + CAST(Is_reim AS varchar(5)) + '|' + CAST(Grand_Total AS varchar(20)) FROM tbl_bill_Master WHERE CodeNo = 'N001'"));
            }
        }

        [Fact]
        public void AGroupsReceiptIsMadeFromTheGroupReceiptPage()
        {
            Query("INSERT INTO pmnam (codeno, name, GRPNO) VALUES ('GR02', 'Ghai Foods', 'G6'), ('GR03', 'Ghai Exports', 'G6'); INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('G6', 'Ghai family', 'GH1')");
            using (var c = FirstScreen("Ghai & Co", "GC/", "GR01", "Ghai Textiles"))
            {
                Query("UPDATE pmnam SET GRPNO = 'G6' WHERE codeno = 'GR01'");
                Bill(c, "GR01", "1000");
                Bill(c, "GR02", "2000");
                // The third party's bill goes with it to its ZZXX code when it is deleted (Utility, Delete party), and
                // the group's receipt and the bills' SMS and mail lists below leave it out.
                Bill(c, "GR03", "500");
                c.Open("/CalriMexV2/switchboard.aspx");
                c.Module("Utility");
                c.ClickAndWait(c.Driver.FindElementByLinkText("Delete party"));
                c.Wait(() => c.Driver.FindElementByXPath("//table[@id='tblParties']//tr[td='GR03']//input")).Click();
                c.ClickAndWait("#btnOk");
                c.WaitForPage("/Master/Forms/DeleteParty.aspx");
                c.Click("#BtnOK");
                Assert.Equal("Delete the parties listed?", c.Alert());
                Assert.Equal("Parties Deleted Successfully", c.Alert().Trim());
                Assert.Equal("590", Query("SELECT CAST(Grand_Total AS varchar(20)) FROM tbl_bill_Master WHERE CodeNo LIKE 'ZZXX%'"));
                c.Open("/Bill/FrmFirstScreen.aspx");
                Posted(c, () => c.Click("#BtnGroupReceipt"));
                c.Type("#TxtGrpNo", "ZZ9");
                c.Click("#BtnfillData");
                Assert.Equal("Group Code Not Found or No Client Exists for Group Code", c.Alert());
                c.Type("#TxtGrpNo", "GH1");
                Posted(c, () => c.Click("#BtnfillData"));
                Assert.Equal("3540", Value(c, "#TxtTotal_Amount"));
                Assert.Contains("Ghai Foods", c.Find("#GridOutstandingBill").Text);

                // The second party's row opens its receipt page; the receipt saved, the group lists the first party alone.
                var before = c.Driver.WindowHandles;
                c.Driver.FindElement(By.XPath("//tr[td='Ghai Foods']//input[@value='Receipt']")).Click();
                c.SwitchToNewWindow(before);
                c.WaitForPage("/Bill/FrmReceipt.aspx");
                Assert.Equal("Ghai Foods", Value(c, "#TxtPartyName"));
                c.Type("#R_Amount_0", "2360");
                c.Click("#RdoCheque");
                c.Type("#TxtCheque_Amount", "2360");
                c.Type("#TxtCheque_No", "654321");
                c.Type("#TxtCheque_Date", "20/06/2024");
                Posted(c, () => c.Click("#BtnSave"));
                Assert.Equal("GR02|2360", Query("SELECT CodeNo + '|' + CAST(Grand_Total AS varchar(20)) FROM tbl_bill_receipt WHERE CodeNo LIKE 'GR%'"));
                c.Driver.SwitchTo().Window(before[0]);
                Posted(c, () => c.Click("#BtnfillData"));
                Assert.Equal("1180", Value(c, "#TxtTotal_Amount"));
                Assert.DoesNotContain("Ghai Exports", c.Find("#GridOutstandingBill").Text);
                Posted(c, () => c.Click("#BtnExit"));
                Assert.EndsWith("/Bill/FrmFirstScreen.aspx", c.PagePath);
                foreach (string[] l in new[] { new[] { "#btnsms", "#btnBills", "#tblList" }, new[] { "#btnsendmailout", "#BtnBills", "#TblMail" } })
                {
                    c.Open("/Bill/FrmFirstScreen.aspx");
                    c.ClickAndWait("#BtnReport");
                    c.Click("#RadioButtonCMPout_1");
                    c.ClickAndWait(l[0]);
                    c.ClickAndWait(l[1]);
                    string list = c.Find(l[2]).Text;
                    Assert.Contains("Ghai Textiles", list);
                    Assert.Contains("1180", list);
                    Assert.DoesNotContain("590", list);
                    Assert.DoesNotContain("Ghai Exports", list);
                }
            }
        }

        [Fact]
        public void ABillOpenedAgainIsEditedAndSavedWithItsNewTotalsAndPrintedSo()
        {
            using (var c = FirstScreen("Kapoor & Co", "KA/", "K001", "Kapoor Textiles"))
            {
                Posted(c, () => c.Click("#BtnBill"));
                EnterBill(c, null, "Audit fees", "8500");
                c.Click("#BtnSave");
                Assert.Equal("Enter the party code.", c.Alert());
                Assert.Equal("0", Query("SELECT COUNT(*) FROM tbl_bill_Master WHERE CodeNo = 'K001'"));

                c.Type("#TxtCodeNo", "K001");
                Posted(c, () => c.Leave("#TxtCodeNo"));
                Assert.Equal("Kapoor Textiles", Value(c, "#TxtPartyName"));
                Assert.Equal("10030", Value(c, "#TxtGrandTotal"));
                Posted(c, () => c.Click("#BtnSave"));
                Assert.Equal("KA/1|10030", Query("SELECT Bill_No + '|' + CAST(Grand_Total AS varchar(20)) FROM tbl_bill_Master WHERE CodeNo = 'K001'"));

                // Opened again from the bill search, edited: a line added, the first deleted, saved.
                Posted(c, () => c.Click("#BtnSearch"));
                c.Type("#TxtCodeNo", "K001");
                Posted(c, () => c.Leave("#TxtCodeNo"));
                Posted(c, () => c.Driver.FindElement(By.XPath("//tr[td='KA/1']")).Click());
                Assert.Equal("10030", Value(c, "#TxtGrandTotal"));
                Posted(c, () => c.Click("#BtnEdit"));
                c.Type(Line(2, "TxtParticular"), "Tax return");
                c.Type(Line(2, "TxtAmount"), "2000");
                c.Leave(Line(2, "TxtAmount"));
                Assert.Equal("12390", Value(c, "#TxtGrandTotal"));
                c.Click("#Grid tr:nth-child(2) td");
                Posted(c, () => c.Click("#BtnPDelete"));
                Assert.Equal("Tax return", Value(c, Line(1, "TxtParticular")));
                Assert.Equal("2360", Value(c, "#TxtGrandTotal"));
                Posted(c, () => c.Click("#BtnSave"));
                string bill = Query("SELECT bill_id FROM tbl_bill_Master WHERE CodeNo = 'K001'");
                Assert.Equal("KA/1|2000|180|2360", Query("SELECT Bill_No + '|' + CAST(Total_Amount AS varchar(20)) + '|' + SGST_Amount + '|' + CAST(Grand_Total AS varchar(20)) FROM tbl_bill_Master WHERE CodeNo = 'K001'"));
                Assert.Equal("1|Tax return", Query("SELECT CAST(COUNT(*) AS varchar(5)) + '|' + MAX(Particular) FROM tbl_bill_Tran WHERE bill_id = " + int.Parse(bill)));

                // Its preview (which saves first) prints what is stored.
                Posted(c, () => c.Click("#BtnPreview"));
                c.Wait(() => c.Driver.WindowHandles.Count == 2);
                c.Driver.SwitchTo().Window(c.Driver.WindowHandles[1]);
                string rtf = c.Wait(() => c.Driver.FindElement(By.TagName("body")).Text.Contains("\\rtf") ? c.Driver.FindElement(By.TagName("body")).Text : null);
                Assert.Contains("Tax return", rtf);
                Assert.Contains("2360.00", rtf);
                Assert.DoesNotContain("Audit fees", rtf);
                Assert.Equal("1", Query("SELECT COUNT(*) FROM tbl_bill_Tran WHERE bill_id = " + int.Parse(bill)));

                // Print prints it the same way.
                c.Driver.SwitchTo().Window(c.Driver.WindowHandles[0]);
                Assert.Equal("Print", Value(c, "#BtnPrint"));
                Posted(c, () => c.Click("#BtnPrint"));
                c.Wait(() => c.Driver.WindowHandles.Count == 3);
                c.Driver.SwitchTo().Window(c.Driver.WindowHandles[2]);
                Assert.True(c.Wait(() => c.Driver.FindElement(By.TagName("body")).Text.Contains("2360.00")));
            }
        }

        [Fact]
        public void AReceiptsChequeIsMarkedDishonoured()
        {
            using (var c = FirstScreen("Rao & Co", "RC/", "R001", "Rathi Foods", "GridCostCenter$ctl02$TxtCostCenter", "Pune office"))
            {
                Posted(c, () => c.Click("#BtnBill"));
                EnterBill(c, "R001", "Audit fees", "8500");
                Posted(c, () => c.Click("#BtnExit"));
                Posted(c, () => c.Click("#BtnReceipt"));

                // A receipt with no party is refused.
                c.Type("#TxtReceiptDate", "20/06/2024");
                c.Click("#BtnSave");
                Assert.Equal("Enter the party code.", c.Alert());
                Assert.Equal("0", Query("SELECT COUNT(*) FROM tbl_bill_receipt WHERE CodeNo = 'R001'"));

                c.Type("#TxtCodeNo", "R001");
                Posted(c, () => c.Leave("#TxtCodeNo"));
                c.Type("#R_Amount_0", "10030");
                c.Click("#RdoCheque");
                c.Type("#TxtCheque_Amount", "10030");
                c.Type("#TxtCheque_No", "123456");
                c.Type("#TxtCheque_Date", "20/06/2024");
                Posted(c, () => c.Click("#BtnSave"));
                Assert.Equal("10030", Query("SELECT Cheque_Amount FROM tbl_bill_receipt WHERE CodeNo = 'R001'"));
                Assert.Equal("Print", Value(c, "#Btnprint"));
                Posted(c, () => c.Click("#Btnprint"));
                Assert.Contains("Rathi Foods", c.Downloaded("emp.rtf"));
                Posted(c, () => c.Click("#BtnExit"));

                // The first screen's cheque dishonour: the party's receipts paid by cheque, the one clicked marked dishonoured.
                Posted(c, () => c.Click("#BtnCheqDis"));
                c.Type("#TxtCodeNo", "R001");
                Posted(c, () => c.Leave("#TxtCodeNo"));
                Posted(c, () => c.Driver.FindElement(By.XPath("//tr[td='R/1']")).Click());
                Assert.EndsWith("/Bill/FrmChequeDisHo.aspx", c.PagePath);
                Assert.Equal("10030", Value(c, "#TxtCheque_Amount"));
                Assert.Equal("Pune office", c.Find("#DDLstCostCenter option:last-child").Text);
                c.Click("#chkdishonour");
                Assert.Equal("10030", Value(c, "#TxtDishonourAmt"));
                c.Type("#TxtdateDis", "25/06/2024");
                Posted(c, () => c.Click("#BtnSave"));
                Assert.EndsWith("/Bill/FrmFirstScreen.aspx", c.PagePath);
                Assert.Equal("10030|123456|2024-06-25", Query("SELECT CAST(disAmt AS varchar(20)) + '|' + disCheque_No + '|' + CONVERT(varchar(10), disCheque_Date, 120) FROM tbl_bill_receipt WHERE CodeNo = 'R001'"));

                // Opened again, it shows so.
                Posted(c, () => c.Click("#BtnCheqDis"));
                c.Type("#TxtCodeNo", "R001");
                Posted(c, () => c.Leave("#TxtCodeNo"));
                Posted(c, () => c.Driver.FindElement(By.XPath("//tr[td='R/1']")).Click());
                Assert.True(c.Find("#chkdishonour").Selected);
                Assert.Equal("25/06/2024", Value(c, "#TxtdateDis"));
                Posted(c, () => c.Click("#BtnExit"));
                Assert.EndsWith("/Bill/FrmFirstScreen.aspx", c.PagePath);
            }
        }

        [Fact]
        public void TheFormatPagesAndALetterHeadOpenFromBillingsFirstPage()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Billing");
                foreach (var page in new[] { "btnbillformat billFormat.aspx Default Format2", "btnReceiptformat ReceiptFormat.aspx Default Format", "btndrcrformat DrCrFormat.aspx Default formats" })
                {
                    string[] p = page.Split(new[] { ' ' }, 3);
                    Posted(c, () => c.Click("#" + p[0]));
                    Assert.EndsWith("/Bill/" + p[1], c.PagePath, StringComparison.OrdinalIgnoreCase);
                    Assert.Contains(p[2], c.Source);
                    Posted(c, () => c.Click("#BtnOk"));
                    Assert.EndsWith("/Bill/Default.aspx", c.PagePath);
                }

                // A default bill format's Modify is refused on the page; its Add then opens the editor with it.
                Posted(c, () => c.Click("#btnbillformat"));
                c.Driver.FindElement(By.XPath("//tr[td='Default Format2']")).Click();
                Posted(c, () => c.Click("#BtnModify"));
                Assert.Equal("Default Templete Can't be Modified", c.Find("b").Text);
                Posted(c, () => c.Click("#BtnAdd"));
                Assert.EndsWith("/Bill/FrmEditBillDocAx.aspx", c.PagePath);
                Assert.Contains("\\rtf", c.Find("#controlObjectText").GetAttribute("value"));
                c.Open("/Bill/Default.aspx");

                // A new company's Letter Head: the company saved, the letter head typed in the editor and kept by its Exit.
                Posted(c, () => c.Click("#BtnAdd"));
                c.Type("#TxtName", "Letter Co");
                Posted(c, () => c.Click("#BtnLetterHead"));
                Assert.EndsWith("/Bill/LetterHead.aspx", c.PagePath);
                IWebElement head = c.Find("textarea");
                Assert.Contains("Letter head", head.GetAttribute("value"));
                head.Clear();
                head.SendKeys(@"{\rtf1 Letter Co, Pune\par }");
                Posted(c, () => c.Click("#ButtonExit"));
                Assert.EndsWith("/Bill/FrmCompany.aspx", c.PagePath);
                Assert.Contains("Letter Co, Pune", File.ReadAllText(Path.Combine(app.Host.Root, "Bill", "formats", "LetterHeadUser.rtf")));
                Assert.Equal("1", Query("SELECT COUNT(*) FROM tbl_bill_CompanyMaster WHERE Name = 'Letter Co'"));
            }
        }

        // A bill format of the office's own (made with SQL as BillPagesTests' own-format test makes it: the formats page's
        // editor is an ActiveX control), its RTF the text given: its id, to be chosen on the company page.
        string OwnFormat(string name, string text)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var f = new SqlCommand("INSERT INTO tbl_bill_Format (DocName, bDocFile, formtype, IsDefault) VALUES (@n, @b, 0, 0); SELECT SCOPE_IDENTITY()", con);
                f.Parameters.AddWithValue("@n", name);
                f.Parameters.AddWithValue("@b", System.Text.Encoding.ASCII.GetBytes("{\\rtf1\\ansi " + text + "\\par}"));
                return Convert.ToString(Convert.ToInt32(f.ExecuteScalar()));
            }
        }

        // A bill in the company's own format previewed from the bill page (~/Bill/AjaxBill.aspx, Action 7) and printed from
        // the first screen's Print bills (range) (~/Bill/frmSelectBillNoRange.aspx) is dated day first, as its PDF; each
        // party's bills printed from the bill search in that format.
        [Fact]
        public void ABillInTheCompanysOwnFormatIsPreviewedAndRangePrintedDatedDayFirst()
        {
            string format = OwnFormat("Dated format", "Dated [DATE] [NAME]");
            using (var c = FirstScreen("Sharma & Co", "SH/", "S051", "Sharma Mills", "DDlbillformat", format))
            {
                Posted(c, () => c.Click("#BtnBill"));
                EnterBill(c, "S051", "Audit fees", "8500");
                Posted(c, () => c.Click("#BtnPreview"));
                c.Wait(() => c.Driver.WindowHandles.Count == 2);
                c.Driver.SwitchTo().Window(c.Driver.WindowHandles[1]);
                Assert.True(c.Wait(() => c.Driver.FindElement(By.TagName("body")).Text.Contains("Dated 15/06/2024")));
                c.Driver.Close();
                c.Driver.SwitchTo().Window(c.Driver.WindowHandles[0]);
                Posted(c, () => c.Click("#BtnExit"));
                Posted(c, () => c.Click("#BtnBillPreview2"));
                c.Type("#txtbfrom", "1");
                c.Type("#txtbto", "1");
                Posted(c, () => c.Click("#btnshowbill"));
                Assert.Contains("Dated 15/06/2024", c.Downloaded("Bill.rtf"));

                Query("INSERT INTO pmnam (codeno, name) VALUES ('S052', 'Sharma Forge')");
                Posted(c, () => c.Click("#btnexit"));
                Bill(c, "S052", "4000");
                string rtf = SearchPrinted(c, "S051", "Bill.rtf");
                Assert.Contains("Dated 15/06/2024 Sharma Mills", rtf);
                Assert.DoesNotContain("Sharma Forge", rtf);
                rtf = SearchPrinted(c, "S052", "Bill.rtf");
                Assert.Contains("Sharma Forge", rtf);
                Assert.DoesNotContain("Sharma Mills", rtf);
            }
        }

        // A company of a union territory (Chandigarh) billing its party there labels its state tax UTGST, one of a state
        // (Rajasthan) SGST: each bill as PDF and printed (its preview) through the company's own format, and printed in the
        // default format by a company with no format of its own.
        [Fact]
        public void AUnionTerritorysBillReadsUtgstAndAStatesSgst()
        {
            string format = OwnFormat("Tax label format", "[SGSTLBL]: [SGSTAMT]");
            foreach (string[] s in new[] { new[] { "Chandigarh", "04", "UTGST", "SGST" }, new[] { "Rajasthan", "08", "SGST", "UTGST" } })
                foreach (string own in new[] { "T", "D" })
                {
                    Query("INSERT INTO tbl_Mst_PartyAddress (codeno, state) VALUES ('" + own + s[1] + "', '" + s[0] + "')");
                    using (var c = FirstScreen(s[0] + " " + own + " Associates", own + s[1] + "/", own + s[1], s[0] + " Traders", "DrpDwnState", s[1], "DDlbillformat", own == "T" ? format : "-2"))
                    {
                        Posted(c, () => c.Click("#BtnBill"));
                        EnterBill(c, own + s[1], "Audit fees", "8500");
                        string label = own == "T" ? s[2] + " @ 9%: 765.00" : s[2];
                        if (own == "T") Assert.Contains(label, Pdf(c, "#BtnPDF"));
                        Posted(c, () => c.Click("#BtnPreview"));
                        c.Wait(() => c.Driver.WindowHandles.Count == 2);
                        c.Driver.SwitchTo().Window(c.Driver.WindowHandles[1]);
                        Assert.True(c.Wait(() => c.Driver.FindElement(By.TagName("body")).Text.Contains(label)));
                        Assert.DoesNotContain(s[3], c.Driver.FindElement(By.TagName("body")).Text);
                    }
                }
        }
    }
}
