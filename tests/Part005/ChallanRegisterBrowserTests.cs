using System;
using System.Data.SqlClient;
using OpenQA.Selenium;
using Tests.Part035;
using Xunit;

namespace Tests.Part005
{
    // The challan register in Chromium as a user works it, from the login and the register's start page (switchboard
    // "Challan Register"): its buttons, a 280's amounts (split back from a total, saved and deleted), a 280 on a bank added
    // through New bank, a 281 saved and its download asked for, challans ticked for dispatch, GAR-7 and PMT-6 challans
    // saved and printed, a challan cleared and its clearing date edited.
    public class ChallanRegisterBrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ChallanRegisterBrowserTests(WebAppFixture app) { this.app = app; }

        object Sql(string db, string q)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                return new SqlCommand(q, con).ExecuteScalar();
            }
        }

        // A party of the income-tax, service-tax and GST softwares, as the party master keeps it.
        void Party(string code, string name)
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, tax, srv, gst) VALUES ('" + code + "', '" + name + "', 1, 1, 1)");
        }

        static Chromium Start(WebAppFixture app)
        {
            var c = new Chromium(app.Host.Address);
            try
            {
                c.SignIn();
                c.Module("Challan Register");
                c.WaitForPage("/ChallanRegister/Default.aspx");
                return c;
            }
            catch { c.Dispose(); throw; }
        }

        // The software's button shows its forms; the form's button goes through the party picked to the entry page.
        static void Form(Chromium c, string software, string form, string party, string page)
        {
            c.Open("/ChallanRegister/Default.aspx");
            c.ClickAndWait(software);
            c.Click(form);
            c.PickParty(party);
            c.WaitForPage(page);
        }

        static void Amount(Chromium c, string box, string amount)
        {
            c.Type(box, amount);
            c.Leave(box);
        }

        [Fact]
        public void EachStartPageButtonOpensItsPage()
        {
            using (var c = Start(app))
            {
                foreach (var b in new[] { "Dispatch:DispatchEntry_New.aspx", "Clearing:ClearingEntry.aspx", "Deletion:ChallanDeletion.aspx",
                    "Edit date:ChallanDateEdit.aspx", "Search:PendingChallan.aspx", "Bank:BankList.aspx", "Branch:BankBSRList.aspx", "Exit:switchboard.aspx" })
                {
                    string[] p = b.Split(':');
                    c.Open("/ChallanRegister/Default.aspx");
                    c.Driver.FindElement(By.CssSelector("input[value='" + p[0] + "']")).Click();
                    c.WaitForPage(p[1]);
                    Assert.DoesNotContain("Application Exception", c.Source);
                }
                c.Open("/ChallanRegister/Default.aspx");
                c.Click("input[value='Pending']");
                c.Wait(() => c.Driver.WindowHandles.Count == 2);
                c.Driver.SwitchTo().Window(c.Driver.WindowHandles[1]);
                c.WaitForPage("PendingChallan.aspx");
                Assert.DoesNotContain("Application Exception", c.Source);
            }
        }

        // Advance tax: the year is the next assessment year, the instalment's balance comes from the office's estimate
        // (tbl_OFS_Ad, as 035's advance-tax page keeps it), and the total follows the amounts as they are typed.
        [Fact]
        public void A280TakesItsAdvanceTaxAndSumsItsTotalAsTyped()
        {
            Party("B280", "Asha Traders");
            Sql("Tax", "INSERT INTO tbl_OFS_Ad (CodeNo, AYear, BL1, BL2, BL3, BL4) VALUES ('B280', 2025, 15000, 30000, 30000, 25000)");
            using (var c = Start(app))
            {
                Form(c, "#BtnTax", "#Button1", "B280", "/ChallanRegister/ChallanEntry.aspx");
                c.Click("#RbtnTypeofPayment_0");
                Assert.Equal("2025", c.Find("#DdlAssYear").GetAttribute("value"));
                c.Click("#RdoAdvance_1");
                Assert.Equal("30000", c.Find("#txtTaxAmount").GetAttribute("value"));
                Assert.Equal("30000", c.Find("#txtTotal").GetAttribute("value"));
                Amount(c, "#txtSurcharge", "1200");
                Amount(c, "#txtInterest", "300");
                Assert.Equal("31500", c.Find("#txtTotal").GetAttribute("value"));

                // A total of 11,330 split back at the form's rates (surcharge 10%, cesses 2% and 1%), saved; both 280s deleted.
                string entry = c.Driver.CurrentWindowHandle;
                var before = c.Driver.WindowHandles;
                c.Click("#BtnReverseCalculation");
                c.SwitchToNewWindow(before);
                c.Type("#txtTotal", "11330");
                Assert.Equal("10000", c.Find("#txtTax").GetAttribute("value"));
                c.Click("#BtnOK");
                c.Driver.SwitchTo().Window(entry);
                Assert.Equal("11630", c.Find("#txtTotal").GetAttribute("value"));
                c.Click("#RbtnPayMode_0");
                c.Type("#txtChallanDate", "15-Jun-2024");
                c.Click("#BtnSaveAdd");
                c.Wait(() => Sql("CalriMex", "SELECT CAST(AmountOfTax AS varchar) + '|' + CAST(Surcharge AS varchar) + '|' + CAST(EduCess AS varchar) + '|' + CAST(HEduCess AS varchar) + '|' + CAST(Total AS varchar) FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'B280'") as string == "10000|1000|220|110|11630");
                Sql("CalriMex", "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, PaymentMode, AmountOfTax, Total, ChallanDate) VALUES (1, '280', 'B280', 2025, 1, 5000, 5000, '2024-06-20')");
                c.Open("/ChallanRegister/ChallanDeletion.aspx");
                c.Click("#ChkDeleteAll");
                var rows = c.Driver.FindElements(By.CssSelector("#GrdDelete input[type='checkbox']"));
                Assert.All(rows, r => Assert.True(r.Selected));
                rows[0].Click();
                Assert.False(c.Find("#ChkDeleteAll").Selected);
                rows[0].Click();
                Assert.True(c.Find("#ChkDeleteAll").Selected);
                c.Click("#BtnDelete");
                c.Alert();
                c.Wait(() => Convert.ToInt32(Sql("CalriMex", "SELECT COUNT(*) FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'B280' AND isDeleted = 1")) == 2);
            }
        }

        // A 280 paid by cheque on a branch added through New bank (the bank master's window, closed, the page lists it):
        // the bank and branch chosen fill the BSR code; the date typed dd/mm/yyyy is saved.
        [Fact]
        public void A280IsSavedWithItsTypedDateAndABankAddedThroughNewBank()
        {
            Party("K280", "Kavita Agencies");
            using (var c = Start(app))
            {
                Form(c, "#BtnTax", "#Button1", "K280", "/ChallanRegister/ChallanEntry.aspx");
                c.Click("#RbtnTypeofPayment_0");
                Amount(c, "#txtTaxAmount", "12000");
                c.Click("#RbtnPayMode_1");
                string entry = c.Driver.CurrentWindowHandle;
                var before = c.Driver.WindowHandles;
                c.Click("#BtnBank");
                c.SwitchToNewWindow(before);
                c.WaitForPage("Form26_BankNewAdd.aspx");
                c.Type("#txtBsrCode", "0280111");
                c.Type("#txtBankName_tDt", "Kotak Bank");
                c.Type("#txtBranchNm", "Civil Lines");
                c.Type("#txtCity", "Jaipur");
                c.Select("#DrpDwnState", "Rajasthan");
                c.Type("#txtMicrCode", "302485002");
                c.ClickAndWait("#BtnAdd");
                c.Driver.Close();
                c.Driver.SwitchTo().Window(entry);
                c.Find("#DdlBankName option[value='Kotak Bank']");
                c.SelectAndWait("#DdlBankName", "Kotak Bank");
                c.SelectAndWait("#DdlBranch", "Civil Lines");
                Assert.Equal("0280111", c.Find("#TxtBsrCode").GetAttribute("value"));
                c.Type("#txtChallanDate", "15/06/2024");
                c.Leave("#txtChallanDate");
                Assert.Equal("15-Jun-2024", c.Find("#txtChallanDate").GetAttribute("value"));
                c.ClickAndWait("#BtnSaveAdd");
                Assert.Equal("2024-06-15|0280111|Civil Lines", Sql("CalriMex", "SELECT CONVERT(varchar(10), c.ChallanDate, 120) + '|' + b.BSRCode + '|' + b.Branch " +
                    "FROM tbl_cr_ChallanRegister c JOIN tbl_Mst_Bank b ON b.BankId = c.ChBankId WHERE c.DeductorCode = 'K280' AND c.Total = 12000"));
            }
        }

        // The bank master from the start page's Bank: a branch selected and modified in the master's window (the list read
        // again once it is closed), another deleted; the entry page's bank lists follow.
        [Fact]
        public void BanksAreModifiedAndDeletedFromTheBankMaster()
        {
            Party("M280", "Meera Stores");
            foreach (var b in new[] { "'0280221', 'Axis Bank', 'MG Road'", "'0280222', 'Yes Bank', 'Tonk Road'" })
                Sql("CalriMex", "INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch, City, State) VALUES (" + b + ", 'Jaipur', 'Rajasthan')");
            using (var c = Start(app))
            {
                c.ClickAndWait("input[value='Bank']");
                c.WaitForPage("BankList.aspx");
                string list = c.Driver.CurrentWindowHandle;
                var before = c.Driver.WindowHandles;
                c.Wait(() => c.Driver.FindElement(By.XPath("//table[@id='banks']//tr[td='MG Road']"))).Click();
                c.Click("#BtnModify");
                c.SwitchToNewWindow(before);
                c.WaitForPage("Form26_BankNewAdd.aspx");
                Assert.Equal("Axis Bank", c.Find("#txtBankName_tDt").GetAttribute("value"));
                c.Type("#txtBranchNm", "MI Road");
                c.ClickAndWait("#BtnAdd");
                c.Driver.Close();
                c.Driver.SwitchTo().Window(list);
                c.Wait(() => c.Driver.FindElement(By.XPath("//table[@id='banks']//tr[td='MI Road']")));
                c.Driver.FindElement(By.XPath("//table[@id='banks']//tr[td='Tonk Road']")).Click();
                c.Click("#btnDelete");
                Assert.Equal("Delete this bank?", c.Alert());
                c.Wait(() => !c.Source.Contains("Tonk Road"));

                Form(c, "#BtnTax", "#Button1", "M280", "/ChallanRegister/ChallanEntry.aspx");
                c.Click("#RbtnPayMode_1");
                Assert.False(c.Has("#DdlBankName option[value='Yes Bank']"));
                c.SelectAndWait("#DdlBankName", "Axis Bank");
                c.SelectAndWait("#DdlBranch", "MI Road");
                Assert.Equal("0280221", c.Find("#TxtBsrCode").GetAttribute("value"));
            }
        }

        // TDS's 281 saved under a section of the TDS software; its Download challan reads the deductor's portal login
        // (CompuData's tbl_tds_TanITDRegInfo), which the office keeps for none here, and answers the page's own message.
        [Fact]
        public void A281IsSavedAndItsDownloadAsksForThePortalLogin()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, tds) VALUES ('W281', 'Waman Builders', 1)");
            using (var c = Start(app))
            {
                Form(c, "#BtnTds", "#Button4", "W281", "/ChallanRegister/ChallanEntry.aspx");
                c.Click("#RbtnTypeofPayment input[value='4']");
                c.Select("#DdlSection", "94C - Payments to contractors");
                Amount(c, "#txtTaxAmount", "3200");
                c.Click("#RbtnPayMode_0");
                c.Type("#txtChallanDate", "07-Jul-2024");
                c.ClickAndWait("#BtnSaveAdd");
                Assert.Equal(3200, Convert.ToInt32(Sql("CalriMex", "SELECT Total FROM tbl_cr_ChallanRegister WHERE FormNo = '281' AND DeductorCode = 'W281' AND SectionId = 2")));
                c.Click("#BtnDwnChln");
                Assert.Equal("Enter userid \nEnter password \n", c.Alert());
            }
        }

        // Two pending challans ticked on the dispatch page: each is saved dispatched on the page's date; a dispatch date
        // typed before the challan's is then refused, and the row keeps the date saved.
        [Fact]
        public void TwoTickedChallansAreSavedWithTheirDispatchDate()
        {
            foreach (string p in new[] { "T281", "T282" })
            {
                Party(p, "Party " + p);
                Sql("CalriMex", "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, PaymentMode, AmountOfTax, Total, ChallanDate) " +
                    "VALUES (1, '280', '" + p + "', 2025, 1, 4000, 4000, '2024-06-10')");
            }
            using (var c = Start(app))
            {
                c.ClickAndWait("input[value='Dispatch']");
                c.WaitForPage("DispatchEntry_New.aspx");
                c.Type("#txtDispDate", "18/06/2024");
                c.Leave("#txtDispDate");
                foreach (string p in new[] { "T281", "T282" })
                    c.Driver.FindElement(By.XPath("//tr[td='" + p + "']//input[@type='checkbox']")).Click();
                c.Wait(() => Convert.ToInt32(Sql("CalriMex", "SELECT COUNT(*) FROM tbl_cr_ChallanRegister WHERE DeductorCode IN ('T281', 'T282') " +
                    "AND isDispatch = 1 AND CONVERT(varchar(10), DispatchDate, 120) = '2024-06-18'")) == 2);
                IWebElement date = c.Driver.FindElement(By.XPath("//tr[td='T281']/td[@colid='DispatchDate']"));
                date.Click();
                c.Driver.SwitchTo().ActiveElement().SendKeys("01/06/2024" + Keys.Tab);
                Assert.Equal("The dispatch date cannot be before the challan date (10-Jun-2024)", c.Alert());
                Assert.Equal("18-Jun-2024", date.Text);
                Assert.Equal("2024-06-18", Sql("CalriMex", "SELECT CONVERT(varchar(10), DispatchDate, 120) FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'T281'"));
            }
        }

        // Service tax's GAR-7 for two parties: the month and service chosen, the amounts typed, a filled challan printed
        // (which saves it) as the RTF the browser downloads, with the service's accounting code.
        [Fact]
        public void Gar7ChallansAreSavedAndPrintedForTwoParties()
        {
            Party("G701", "Bhim Couriers");
            Party("G702", "Chetan Tours");
            using (var c = Start(app))
            {
                foreach (var p in new[] { "G701:Bhim Couriers:5000", "G702:Chetan Tours:7000" })
                {
                    string[] v = p.Split(':');
                    Form(c, "#BtnSer", "#Button6", v[0], "/ChallanRegister/ChallanEntry1.aspx");
                    c.Select("#DdlPeriod", "May");
                    c.Select("#DdlServices", "Chartered accountant");
                    c.Leave("#DdlServices");
                    Amount(c, "#txtTaxAmount", v[2]);
                    Amount(c, "#txtEduCess", "100");
                    Amount(c, "#txtInterest", "0");
                    Assert.Equal((int.Parse(v[2]) + 100).ToString(), c.Find("#txtTotal").GetAttribute("value"));
                    c.Click("#RbtnPayMode_0");
                    c.Type("#txtChallanDate", "10/05/2017");
                    c.Click("#RbtnBlankChallan_1");
                    c.Click("#BtnPrintPreview");
                    string rtf = c.Downloaded("ChallanPrintingTR6.rtf");
                    Assert.Contains(v[1], rtf);
                    Assert.Contains(v[2], rtf);
                    Assert.Contains("00441089", rtf);
                    Assert.Equal(int.Parse(v[2]) + 100, Convert.ToInt32(Sql("CalriMex",
                        "SELECT Total FROM tbl_cr_ChallanRegister WHERE FormNo = 'TR-6 / GAR 7' AND DeductorCode = '" + v[0] + "' AND Period = 5 AND ServiceNo = 5")));
                }
            }
        }

        // GST's PMT-6 for two parties, from the start page in the year of the GST software: saved with its month, form and
        // heads, opened again from the page's list and printed.
        [Fact]
        public void GstChallansAreSavedAndPrintedForTwoParties()
        {
            Party("G601", "Devika Foods");
            Party("G602", "Ekta Textiles");
            using (var c = Start(app))
            {
                foreach (var p in new[] { "G601:Devika Foods:1800", "G602:Ekta Textiles:2400" })
                {
                    string[] v = p.Split(':');
                    Form(c, "#btnGST", "#Button9", v[0], "/ChallanRegister/ChallanEntryGST.aspx");
                    c.Select("#DdlPeriod", "May");
                    c.Select("#DDLformNo", "GSTR-3B");
                    Amount(c, "#txtTaxAmount", v[2]);
                    Amount(c, "#txtEduCess", "900");
                    Amount(c, "#txtHEduCess", "900");
                    c.Click("#RbtnPayMode_2");
                    c.Type("#TxtCPIN", "2506060001234" + v[0].Substring(3));
                    c.ClickAndWait("#BtnSaveAdd");
                    Assert.Equal("Successfully Saved", c.Find("#LblResult").Text);
                    string total = (int.Parse(v[2]) + 1800).ToString();
                    Assert.Equal(total, Convert.ToInt32(Sql("CalriMex", "SELECT Total FROM tbl_cr_ChallanRegister WHERE FormNo = 'PMT-6' AND Col1 = '3B' AND Period = 9 " +
                        "AND DeductorCode = '" + v[0] + "'")).ToString());
                    c.ClickAndWait(c.Driver.FindElement(By.LinkText("Edit")));
                    Assert.Equal(total, c.Find("#txtTotal").GetAttribute("value"));
                    c.Click("#BtnPrintPreview");
                    string rtf = c.Downloaded("clt.rtf");
                    Assert.Contains(v[1], rtf);
                    Assert.Contains(total, rtf);
                }
            }
        }

        // A dispatched 280 (as the dispatch page leaves it) cleared on the clearing page with the bank's BSR code, the date
        // and the challan's number, passed on to the tax software; its clearing date then edited on the date edit page.
        // Its date changed to one before its dispatch refused, its saved date kept. Two more (dispatched on 16/09/2024 and
        // 05/11/2024) cleared with the dispatch date as the challan's date.
        [Fact]
        public void ADispatchedChallanIsClearedAndItsClearingDateEdited()
        {
            Party("C280", "Farida Stores");
            object chid = Sql("CalriMex", "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, PaymentMode, PayType, TaxApplicable, " +
                "AmountOfTax, Total, ChallanDate, isDispatch, DispatchDate) VALUES (1, '280', 'C280', 2025, 1, 1, 1, 30000, 30000, '2024-09-10', 1, '2024-09-12'); SELECT @@IDENTITY");
            var dispatched = new[] { new DateTime(2024, 9, 16), new DateTime(2024, 11, 5) };
            foreach (DateTime d in dispatched)
            {
                Party("D" + d.ToString("MMdd"), "Gopal Traders " + d.Month);
                Sql("CalriMex", "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, PaymentMode, PayType, TaxApplicable, AmountOfTax, " +
                    "Total, ChallanDate, isDispatch, DispatchDate) VALUES (1, '280', 'D" + d.ToString("MMdd") + "', 2025, 1, 1, 1, 5000, 5000, '2024-09-10', 1, '" + d.ToString("yyyy-MM-dd") + "')");
            }
            using (var c = Start(app))
            {
                c.Click("input[value='Clearing']");
                c.WaitForPage("ClearingEntry.aspx");
                c.Type("#txtClearDate", "20/09/2024");
                c.Type("#txtBSrCode", "0510077");
                IWebElement row = c.Driver.FindElement(By.XPath("//tr[td='C280']"));
                IWebElement number = row.FindElement(By.CssSelector("input[id*='TxtChlnNo']"));
                number.SendKeys("00123");
                number.SendKeys(Keys.Tab);
                c.Wait(() => Sql("CalriMex", "SELECT CAST(isClear AS int) FROM tbl_cr_ChallanRegister WHERE Chid = " + chid).ToString() == "1");
                Assert.Equal("0510077|00123", Sql("Tax", "SELECT BSRCODE + '|' + CHNO FROM TblAnnTDS WHERE CHSRNO = " + chid));
                Assert.Equal(new DateTime(2024, 9, 20), Convert.ToDateTime(Sql("Tax", "SELECT PaymtDate FROM TblAnnTDS WHERE CHSRNO = " + chid)));

                c.Type("#txtClearDate", "20/11/2024");
                IWebElement date = c.Driver.FindElement(By.XPath("//tr[td='C280']")).FindElement(By.CssSelector("input[id*='TxtClearDate']"));
                date.Click();
                date.SendKeys("10/09/2024");
                date.SendKeys(Keys.Tab);
                Assert.Equal("The clearing date cannot be before the dispatch date (12-Sep-2024)", c.Alert());
                Assert.Equal("20-Sep-2024", date.GetAttribute("value"));
                Assert.Equal(new DateTime(2024, 9, 20), Convert.ToDateTime(Sql("CalriMex", "SELECT ClearingDate FROM tbl_cr_ChallanRegister WHERE Chid = " + chid)));
                c.Click("#RdbDisp");
                foreach (DateTime d in dispatched)
                {
                    number = c.Driver.FindElement(By.XPath("//tr[td='D" + d.ToString("MMdd") + "']")).FindElement(By.CssSelector("input[id*='TxtChlnNo']"));
                    number.SendKeys("0" + d.ToString("MMdd"));
                    number.SendKeys(Keys.Tab);
                    c.Wait(() => Sql("Tax", "SELECT PaymtDate FROM TblAnnTDS WHERE CHNO = '0" + d.ToString("MMdd") + "'") != null);
                    Assert.Equal(d, Convert.ToDateTime(Sql("Tax", "SELECT PaymtDate FROM TblAnnTDS WHERE CHNO = '0" + d.ToString("MMdd") + "'")));
                }

                c.Open("/ChallanRegister/Default.aspx");
                c.Click("input[value='Edit date']");
                c.WaitForPage("ChallanDateEdit.aspx");
                IWebElement cleared = c.Driver.FindElement(By.XPath("//tr[td='C280']")).FindElement(By.CssSelector("input[id*='TxtClearingDate']"));
                Assert.Equal("20-Sep-2024", cleared.GetAttribute("value"));
                cleared.Clear();
                cleared.SendKeys("25/09/2024");
                cleared.SendKeys(Keys.Tab);
                c.Wait(() => Convert.ToDateTime(Sql("Tax", "SELECT PaymtDate FROM TblAnnTDS WHERE CHSRNO = " + chid)) == new DateTime(2024, 9, 25));
                Assert.Equal(new DateTime(2024, 9, 25), Convert.ToDateTime(Sql("CalriMex", "SELECT ClearingDate FROM tbl_cr_ChallanRegister WHERE Chid = " + chid)));
            }
        }
    }
}
