using System;
using System.Linq;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium;
using Tests.Part034;
using Tests.Part035;
using Xunit;

namespace Tests.Part034Vat
{
    // The VAT forms in Chromium from the login: the user's VAT state chosen on the page the switchboard links
    // (FrmSwitchBoardVatSelect), then the party's dashboard (the switchboard's Forms), its VAT list and the forms' pages.
    public class VatBrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public VatBrowserTests(WebAppFixture app) { this.app = app; }

        // A dealer with his VAT details, his PAN and default address, and none of his forms.
        void Party(string code)
        {
            app.Sql.Scalar("CalriMex", "DELETE FROM pmnam WHERE codeno = '" + code + "'; DELETE FROM tbl_Mst_PartyInfo WHERE codeno = '" + code + "'; " +
                "DELETE FROM tbl_Mst_PartyAddress WHERE codeno = '" + code + "'; DELETE FROM tbl_itf_PartyForms WHERE PartyCode = '" + code + "';" +
                "INSERT INTO pmnam (codeno, name, statu, BusinessNm, VRN, CSTNO, NameRt, Desig) VALUES ('" + code + "', 'RAMESH GUPTA', '01', " +
                "'SUNRISE TRADERS', '09123456789', '09123456790', 'RAMESH GUPTA', 'PROPRIETOR');" +
                "INSERT INTO tbl_Mst_PartyInfo (codeno, Prefix, paccno) VALUES ('" + code + "', 'Shri', 'AAAPG1234F');" +
                "INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, flatno, city) VALUES ('" + code + "', 1, 2, '12 Hazratganj', 'Lucknow')");
        }

        // Signed in, the VAT state chosen from the switchboard's link, the party's dashboard and its VAT forms.
        Chromium Vat(string code, string state)
        {
            var c = new Chromium(app.Host.Address);
            try
            {
                c.SignIn();
                State(c, state);
                c.Module("Forms");
                c.PickParty(code);
                c.WaitForPage("/ITForms/Default.aspx");
                c.ClickAndWait("#BtnVat");
                return c;
            }
            catch { c.Dispose(); throw; }
        }

        static void State(Chromium c, string state)
        {
            c.Driver.FindElement(By.LinkText("VAT State")).Click();
            c.WaitForPage("/Master/Forms/FrmSwitchBoardVatSelect.aspx");
            c.Driver.FindElement(By.XPath("//label[text()='" + state + "']")).Click();
            c.ClickAndWait("#Button1");
            c.WaitForPage("/CalriMexV2/switchboard.aspx");
        }

        [Fact]
        public void VatStateIsChosenAndTheRajasthanListOffersTheFormsThePagesMake()
        {
            Party("BV81");
            app.Sql.Scalar("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastRvat04 WHERE ClientId = 'BV81'");
            using (var c = Vat("BV81", "Rajasthan VAT"))
            {
                string list = c.Find("#Lstforms").Text;
                foreach (string form in new[] { "FormVAT04", "FrmRvat27", "FrmRvatVAT29", "Form_ETLA_5", "FrmRvatETLA01", "FrmRvatLTH01", "FormWT1online" })
                    Assert.Contains(form, list);
                ITFormsBrowserTests.Create(c, "FormVAT04", "/ITForms/RVAT/FormVAT04.aspx");
                c.Type("#txtplace", "UDAIPUR");
                c.ClickAndWait("#Button1");
                c.WaitForPage("/ITForms/Default.aspx");
                ITFormsBrowserTests.Row(c, "FormVAT04");
                c.ClickAndWait("#BtnEdit");
                c.WaitForPage("/ITForms/RVAT/FormVAT04.aspx");
                Assert.Equal("UDAIPUR", c.Find("#txtplace").GetAttribute("value"));
            }
        }

        // Rajasthan VAT-02's Add address opens the party's address page, whose Exit comes back to it; there, and on VAT-16 and
        // VAT-64, Select address offers the address added (the party's second), the one picked fills the address boxes and is
        // saved with the form; the picker's Blank address clears them.
        [Fact]
        public void AddressAddedFromVat02IsPickedOnVat02Vat16AndVat64()
        {
            Party("BV86");
            app.Sql.Scalar("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastRvat02 WHERE ClientId = 'BV86'; DELETE FROM tbl_rvt_16 WHERE ClientId = 'BV86'");
            using (var c = Vat("BV86", "Rajasthan VAT"))
            {
                ITFormsBrowserTests.Create(c, "FormVAT02", "/ITForms/RVAT/FormVAT02.aspx");
                c.ClickAndWait("#btnAdd1");
                c.WaitForPage("/Master/Forms/FrmAddress.aspx");
                c.ClickAndWait("#BtnAdd");
                c.ClickAndWait("#Rdbadresstype_0");
                c.Type("#TxtFlatNO", "7 Civil Lines");
                c.Type("#txtCity", "Kanpur");
                c.ClickAndWait("#BtnSave");
                c.ClickAndWait("#BtnExit");
                c.WaitForPage("/ITForms/RVAT/FormVAT02.aspx");
                Pick(c, "#BtnOK");
                Pick(c, "#Button1"); // Blank address
                Assert.Equal("", c.Find("#txtFlatNo").GetAttribute("value"));
                foreach (var f in new[] { new[] { "FormVAT02", "#Button3" }, new[] { "Application VAT 16", "#Button2" }, new[] { "Form VAT 64", null } })
                {
                    if (f[0] != "FormVAT02") ITFormsBrowserTests.Create(c, f[0], "/ITForms/RVAT/" + f[0].Replace(" ", "") + ".aspx");
                    Pick(c, "#BtnOK");
                    Assert.Equal("7 Civil Lines", c.Find("#txtFlatNo").GetAttribute("value"));
                    if (f[1] == null) break;
                    c.ClickAndWait(f[1]);
                    c.WaitForPage("/ITForms/Default.aspx");
                    ITFormsBrowserTests.Row(c, f[0]);
                    c.ClickAndWait("#BtnEdit");
                    Assert.Equal("Kanpur", c.Find("#txtCity").GetAttribute("value"));
                    c.ClickAndWait(f[1]);
                }
            }
        }

        // Select address: the party's Kanpur address clicked in the picker, then the picker's button (ITFormsBrowserTests.Pick); the
        // city box shows the choice.
        static void Pick(Chromium c, string button)
        {
            ITFormsBrowserTests.Pick(c, "#ImpAdd", "Kanpur", button);
            c.Wait(() => c.Find("#txtCity").GetAttribute("value") == (button == "#BtnOK" ? "Kanpur" : ""));
        }

        // C.S.T.-A of UP and of MP, each of its own party: the applicant and the way the accounts of sales are made up (UP's: the
        // business's kind and father or husband too) are saved with its date (UP's the one the form offers, today day first as its
        // box asks; MP's one typed), and the form opens again and is printed with them.
        [Fact]
        public void CstaOfUpAndOfMpIsSavedWithItsApplicantAndChoicesAndOpenedAgain()
        {
            Party("BV82");
            Party("BV87");
            app.Sql.Scalar("CyleTec_UPVAT", "DELETE FROM tbl_upvat_MastCSTA WHERE ClientId = 'BV82'");
            app.Sql.Scalar("CyleTec_MPVAT", "DELETE FROM tbl_mpvat_MastCSTA WHERE ClientId = 'BV87'");
            foreach (var f in new[] { new[] { "UP VAT", "FormCST-A", "/ITForms/UPVAT/FormCST-A.aspx", "BV82", "" }, new[] { "MP VAT", "Form_CST-A", "/ITForms/MPVAT/Form_CST-A.aspx", "BV87", "25/11/2024" } })
                using (var c = Vat(f[3], f[0]))
                {
                    ITFormsBrowserTests.Create(c, f[1], f[2]);
                    DateTime date = DateTime.Today;
                    Assert.Equal(date.ToString("dd/MM/yyyy"), c.Find("#TxtDtDate").GetAttribute("value"));
                    if (f[4] != "")
                    {
                        c.Type("#TxtDtDate", f[4]);
                        c.Leave("#TxtDtDate");
                        date = new DateTime(2024, 11, 25);
                    }
                    c.Type("#TxtTo", "COMMERCIAL TAX OFFICER");
                    c.Type("#TxtApplicantName", "SURESH GUPTA");
                    c.Click("#Rdooptaccountsale_1");
                    bool up = f[0] == "UP VAT";
                    if (up)
                    {
                        // Business mainly of the kind: its box alone is open.
                        c.Click("#RdoBussType_1");
                        Assert.True(c.Find("#txtmainly").Enabled);
                        Assert.False(c.Find("#Txtwholly").Enabled);
                        c.Click("#RdoFatherHusband_1");
                    }
                    c.ClickAndWait("#Button1");
                    c.WaitForPage("/ITForms/Default.aspx");
                    ITFormsBrowserTests.Row(c, f[1]);
                    c.ClickAndWait("#BtnEdit");
                    c.WaitForPage(f[2]);
                    Assert.Equal("COMMERCIAL TAX OFFICER", c.Find("#TxtTo").GetAttribute("value"));
                    Assert.True(c.Find("#Rdooptaccountsale_1").Selected);
                    Assert.Equal("SURESH GUPTA", c.Find("#TxtApplicantName").GetAttribute("value"));
                    Assert.Equal(date.ToString("dd-MMM-yyyy"), c.Find("#TxtDtDate").GetAttribute("value"));
                    if (up)
                    {
                        Assert.True(c.Find("#RdoBussType_1").Selected);
                        Assert.True(c.Find("#RdoFatherHusband_1").Selected);
                    }
                    c.ClickAndWait("#Button1");
                    c.WaitForPage("/ITForms/Default.aspx");
                    ITFormsBrowserTests.Row(c, f[1]);
                    c.Click("#BtnPreview");
                    Assert.Contains("Date\\cell \\b " + date.ToString("dd/MM/yyyy"), c.Downloaded("Form.rtf"));
                }
        }

        // Rajasthan ETLA-05 of two dealers: the "Import from ETLA-03" tick, with no ETLA-03 returns kept, imports nothing and
        // makes no form; the tax payable left gives the balance due (less the tax paid: none yet), saved once with the form and
        // printed.
        [Fact]
        public void Etla05BalanceDueIsSavedAtTheFirstSaveAndPrinted()
        {
            foreach (var d in new[] { new[] { "BV91", "48000" }, new[] { "BV92", "36500" } })
            {
                Party(d[0]);
                string form = "FROM tbl_rvt_ETLA05 WHERE ClientId = '" + d[0] + "'";
                app.Sql.Scalar("CyleTec_RVAT", "DELETE " + form);
                using (var c = Vat(d[0], "Rajasthan VAT"))
                {
                    ITFormsBrowserTests.Create(c, "Form_ETLA_5", "/ITForms/RVAT/Form_ETLA_5.aspx");
                    c.Click("#chkImportETLA3");
                    c.Wait(() => !c.Find("#chkImportETLA3").Selected);
                    Assert.Equal("", c.Find("#TxtTaxPayable").GetAttribute("value"));
                    Assert.Equal(0L, Convert.ToInt64(app.Sql.Scalar("CyleTec_RVAT", "SELECT COUNT(*) " + form)));
                    c.Type("#TxtTaxPayable", d[1]);
                    c.Leave("#TxtTaxPayable");
                    c.Wait(() => c.Find("#txtAmountBalance").GetAttribute("value") == d[1]);
                    c.ClickAndWait("#BtnSaveExit");
                    c.WaitForPage("/ITForms/Default.aspx");
                    Assert.Equal(Convert.ToDecimal(d[1]), Convert.ToDecimal(app.Sql.Scalar("CyleTec_RVAT", "SELECT Amount " + form)));
                    ITFormsBrowserTests.Row(c, "Form_ETLA_5");
                    c.Click("#BtnPreview");
                    Assert.Contains("Balance due/Excess paid\\cell \\b " + d[1], c.Downloaded("Form.rtf"));
                }
            }
        }

        // MP Form 1: the applicant's status and the employer's class chosen, saved on Exit, printed from the dashboard.
        [Fact]
        public void MpForm1IsSavedWithItsStatusAndPrinted()
        {
            Party("BV83");
            app.Sql.Scalar("CalriMex", "DELETE FROM tbl_mpvat_Form1 WHERE ClientId = 'BV83'");
            using (var c = Vat("BV83", "MP VAT"))
            {
                ITFormsBrowserTests.Create(c, "MP_Vat_Form1", "/ITForms/MPVAT/MP_Vat_Form1.aspx");
                c.Select("#Ddl_Status", "Secretary");
                c.Select("#Ddl_EmpCls", "Corporation");
                c.ClickAndWait("#btn_Exit");
                c.WaitForPage("/ITForms/Default.aspx");
                ITFormsBrowserTests.Row(c, "MP_Vat_Form1");
                c.Click("#BtnPreview");
                string rtf = c.Downloaded("Form.rtf");
                Assert.Contains("Secretary", rtf);
                Assert.Contains("Corporation", rtf);
            }
        }

        // UP Form VII printed from the dashboard with its annexure A (the persons its grid saved).
        [Fact]
        public void UpFormViiPrintHoldsItsAnnexureA()
        {
            Party("BV84");
            app.Sql.Scalar("CyleTec_UPVAT", "DELETE FROM tbl_upvat_AppRegistration WHERE CodeNo = 'BV84'; DELETE FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'BV84'");
            using (var c = Vat("BV84", "UP VAT"))
            {
                ITFormsBrowserTests.Create(c, "UPVAT_Form7", "/ITForms/UPVAT/UPVAT_Form7.aspx");
                c.Type("#txtTo", "REGISTERING AUTHORITY, LUCKNOW");
                c.ClickAndWait("#btnExit");
                c.WaitForPage("/ITForms/Default.aspx");
                app.Sql.Scalar("CyleTec_UPVAT", "INSERT INTO tbl_upvat_Form7_Annexure_A (CodeNo, AssYear, SrNo, RowIndex, Pname, fname, PresentAdd, Age, Nature) " +
                    "SELECT CodeNo, AssYear, SrNo, 1, 'SITA DEVI', 'RAM DAS', 'ALIGANJ, LUCKNOW', '41', 'PARTNER' FROM tbl_upvat_AppRegistration WHERE CodeNo = 'BV84'");
                ITFormsBrowserTests.Row(c, "UPVAT_Form7");
                c.Click("#BtnPreview");
                string rtf = c.Downloaded("Form.rtf");
                Assert.Contains("Annexure A", rtf);
                Assert.Contains("SITA DEVI", rtf);
                Assert.Contains("ALIGANJ, LUCKNOW", rtf);
            }
        }

        // MP Form 6 and its Part A page: Next and Previous move between the page's tabs.
        [Fact]
        public void MpForm6NextAndPreviousMoveBetweenItsTabs()
        {
            Party("BV85");
            app.Sql.Scalar("CalriMex", "DELETE FROM tbl_mpvat_Form6 WHERE CodeNo = 'BV85'");
            using (var c = Vat("BV85", "MP VAT"))
            {
                c.Select("#Lstforms", "Form 6");
                c.ClickAndWait("#BtnCreate");
                c.Click("#btnNext");
                Assert.True(c.Find("#btn_Trading").Displayed);
                Assert.False(c.Find("#txtCapital").Displayed);
                c.Click("#btnPrevious");
                Assert.True(c.Find("#txtCapital").Displayed);
                c.ClickAndWait("#btnPartA");
                c.WaitForPage("/Form6_PartA.aspx", 120);
                c.Click("#btnNext");
                Assert.True(c.Find("#txtAuthName").Displayed);
                c.Click("#btnPrevious");
                Assert.True(c.Find("#txtCapital").Displayed);
                Assert.False(c.Find("#txtAuthName").Displayed);
            }
        }

        // MP Form 6's Part B opens the firm's partners: one picked with the row's import button (the office's parties, with
        // their address), one typed by code; each row filled from the party (name, PAN, address, Aadhaar), a retirement
        // before the joining refused as the box is left, the shares totalled, saved by Exit and listed again.
        [Fact]
        public void MpForm6PartBPartnersArePickedAndTypedFromTheParties()
        {
            app.Sql.Scalar("CalriMex", "DELETE FROM pmnam WHERE codeno IN ('F185', 'P185A', 'P185B'); " +
                "DELETE FROM tbl_Mst_PartyAddress WHERE codeno IN ('P185A', 'P185B'); DELETE FROM tbl_mpvat_Form6 WHERE CodeNo = 'F185'; DELETE FROM tbl_Mst_Partner WHERE ClientId = 'F185';" +
                "INSERT INTO pmnam (codeno, name, statu, Paccno, AadharNo) VALUES ('F185', 'SHARMA TRADERS', '05', NULL, NULL), " +
                "('P185A', 'ANIL SHARMA', '01', 'ABCPS1234A', '123456789012'), ('P185B', 'SUNIL SHARMA', '01', 'ABCPS5678B', '987654321098');" +
                "INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, flatno, area, city, PIN, state) VALUES ('P185A', 1, 2, '12', 'Arera Colony', 'Bhopal', '462016', 'Madhya Pradesh'), " +
                "('P185B', 1, 2, '7', 'Vijay Nagar', 'Indore', '452010', 'Madhya Pradesh')");
            using (var c = Vat("F185", "MP VAT"))
            {
                c.Select("#Lstforms", "Form 6");
                c.ClickAndWait("#BtnCreate");
                c.Click("#btnNext");
                c.ClickAndWait("#btn_PartB");
                c.WaitForPage("/frmPartners.aspx");
                Func<int, string, string> box = (row, name) => "input[name='grdPartners$ctl0" + (row + 1) + "$" + name + "']";
                Func<int, string, string> value = (row, name) => c.Find(box(row, name)).GetAttribute("value");
                string main = c.Driver.CurrentWindowHandle;
                c.Click(box(1, "BttnImport"));
                c.SwitchToNewWindow(new[] { main });
                c.Driver.FindElement(By.XPath("//td[normalize-space()='P185A']")).Click();
                c.Click("input[value='OK']");
                c.Wait(() => c.Driver.WindowHandles.Count == 1);
                c.Driver.SwitchTo().Window(main);
                c.Wait(() => value(1, "TxtprAadhar") == "123456789012");
                Assert.Equal("P185A|ANIL SHARMA|ABCPS1234A|12 Arera Colony|Bhopal|462016", string.Join("|", new[] { "TxtCode", "TxtName", "TxtPan", "TxtAddress", "TxtCity", "TxtPin" }.Select(n => value(1, n))));
                Assert.Equal("Madhya Pradesh", new SelectElement(c.Find("select[name='grdPartners$ctl02$DdlState']")).SelectedOption.Text);

                c.Type(box(2, "TxtCode"), "P185B");
                c.Leave(box(2, "TxtCode"));
                c.Wait(() => value(2, "TxtprAadhar") == "987654321098");
                Assert.Equal("SUNIL SHARMA|ABCPS5678B|7 Vijay Nagar|Indore|452010", string.Join("|", new[] { "TxtName", "TxtPan", "TxtAddress", "TxtCity", "TxtPin" }.Select(n => value(2, n))));

                c.Type(box(2, "TxtJoinDate"), "01/04/2020");
                c.Type(box(2, "TxtRetireDate"), "31/03/2019");
                c.Leave(box(2, "TxtRetireDate"));
                Assert.Equal("The retirement date is before the joining date.", c.Alert());
                c.Type(box(2, "TxtRetireDate"), "");
                c.Click("input[name='RdoShareIn'][value='2']");
                foreach (var share in new[] { "1:TxtNum:1", "1:TxtDen:2", "2:TxtNum:1", "2:TxtDen:3" })
                {
                    string[] s = share.Split(':');
                    c.Type(box(int.Parse(s[0]), s[1]), s[2]);
                    c.Leave(box(int.Parse(s[0]), s[1]));
                }
                Assert.Equal("5/6", c.Find("#TxtTotalNum").GetAttribute("value") + "/" + c.Find("#TxtTotalDeno").GetAttribute("value"));
                c.Click("#btnExit");
                Assert.Equal("The profit shares total 5/6, not 1.", c.Alert());
                c.Type(box(2, "TxtDen"), "2");
                c.Leave(box(2, "TxtDen"));
                c.ClickAndWait("#btnExit");
                c.WaitForPage("/Form06.aspx");
                c.Click("#btnNext");
                c.ClickAndWait("#btn_PartB");
                c.WaitForPage("/frmPartners.aspx");
                Assert.Equal("ANIL SHARMA|123456789012|SUNIL SHARMA|987654321098|2/2", value(1, "TxtName") + "|" + value(1, "TxtprAadhar") + "|" + value(2, "TxtName") + "|"
                    + value(2, "TxtprAadhar") + "|" + c.Find("#TxtTotalNum").GetAttribute("value") + "/" + c.Find("#TxtTotalDeno").GetAttribute("value"));
            }
        }
    }
}
