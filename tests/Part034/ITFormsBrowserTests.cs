using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using OpenQA.Selenium;
using Tests.Part035;
using Xunit;

namespace Tests.Part034
{
    // The IT forms (034) in Chromium from the login, as a user works them: switchboard "Forms", the party clicked, the
    // dashboard (~/ITForms/Default.aspx) and the forms' pages, their own scripts running.
    public class ITFormsBrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ITFormsBrowserTests(WebAppFixture app) { this.app = app; }

        object Run(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // A party of the status given (01 an individual, 12 a company) with its PAN and default address.
        void Party(string code, string status, string city)
        {
            Run("DELETE FROM pmnam WHERE codeno = '" + code + "'; DELETE FROM tbl_Mst_PartyInfo WHERE codeno = '" + code + "'; DELETE FROM tbl_Mst_PartyAddress WHERE codeno = '" + code + "';" +
                "INSERT INTO pmnam (codeno, name, statu) VALUES ('" + code + "', 'PARTY " + code + "', '" + status + "');" +
                "INSERT INTO tbl_Mst_PartyInfo (codeno, Prefix, paccno) VALUES ('" + code + "', 'M/s', 'AAACB1234F');" +
                "INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, flatno, city) VALUES ('" + code + "', 1, 2, '4 Shivaji Nagar', '" + city + "')");
        }

        // Signed in, the party's dashboard and its income-tax forms.
        Chromium Dashboard(string code)
        {
            var c = new Chromium(app.Host.Address);
            try
            {
                c.SignIn();
                c.Module("Forms");
                c.PickParty(code);
                c.WaitForPage("/ITForms/Default.aspx");
                c.ClickAndWait("#BtnTax");
                return c;
            }
            catch { c.Dispose(); throw; }
        }

        internal static void Create(Chromium c, string form, string page)
        {
            c.Select("#Lstforms", form);
            c.ClickAndWait("#BtnCreate");
            c.WaitForPage(page);
        }

        // A form of the party's list clicked (the page's rowOnClick sets what the list's buttons read).
        internal static void Row(Chromium c, string form)
        {
            c.Driver.FindElement(By.XPath("//table[@id='GrvCreatedForms']//tr[td[normalize-space()='" + form + "']]")).Click();
        }

        // Form 29C's totals (item 10, the adjusted total income, and the alternate minimum tax on it) are worked out as its items
        // are typed, and printed.
        [Fact]
        public void Form29CIsSavedWithItsPrefilledCityAndTotalsAndPrinted()
        {
            Party("B29C", "01", "Pune");
            using (var c = Dashboard("B29C"))
            {
                Create(c, "Form 29C", "/ITForms/Form29C.aspx");
                Assert.Equal("Pune", c.Find("#TxtPlace").GetAttribute("value"));
                c.Type("#txtNameSignatory", "CA R K GUPTA");
                foreach (var item in new[] { new[] { "#TxtPoint5", "1000000" }, new[] { "#TxtPoint8", "50000" }, new[] { "#txtclaimed35AD", "20000" } })
                {
                    c.Type(item[0], item[1]);
                    c.Leave(item[0]);
                }
                Assert.Equal("1070000", c.Find("#TxtPoint9").GetAttribute("value"));
                Assert.Equal("197950", c.Find("#TxtPoint11").GetAttribute("value"));
                c.ClickAndWait("#Button1");
                c.WaitForPage("/ITForms/Default.aspx");
                Assert.Equal("Pune", Run("SELECT place FROM tbl_itf_Form29C WHERE PartyCode = 'B29C'"));

                Row(c, "Form 29C");
                c.ClickAndWait("#BtnEdit");
                c.WaitForPage("/ITForms/Form29C.aspx");
                Assert.Equal("CA R K GUPTA", c.Find("#txtNameSignatory").GetAttribute("value"));
                c.Click("#BtnPrint");
                string rtf = c.Downloaded("Form.rtf");
                Assert.Contains("Pune", rtf);
                Assert.Contains("1070000", rtf);
                Assert.Contains("197950", rtf);
                c.ClickAndWait(c.Driver.FindElement(By.XPath("//input[@value=\"Save and auditors' list\"]")));
                c.WaitForPage("/Master/Forms/AuditorsList.aspx");
            }
        }

        [Fact]
        public void Form29BIsMadeForACompanySavedAndPreviewed()
        {
            Party("B29B", "12", "Jaipur");
            using (var c = Dashboard("B29B"))
            {
                Create(c, "Form 29B", "/ITForms/Form29B.aspx");
                Assert.Equal("Jaipur", c.Find("#TxtPlace").GetAttribute("value"));
                c.Type("#txtNameSignatory", "CA R K GUPTA");
                c.ClickAndWait("#btnonlysave");
                Assert.Equal("CA R K GUPTA", c.Find("#txtNameSignatory").GetAttribute("value"));
                c.ClickAndWait("#Button1");
                c.WaitForPage("/ITForms/Default.aspx");
                // The dashboard's check before Create left no form behind: the one saved is the party's only one.
                Assert.Equal(1, Convert.ToInt32(Run("SELECT COUNT(*) FROM tbl_itf_Form29B WHERE PartyCode = 'B29B'")));
                Assert.Equal("M/s PARTY B29B", Run("SELECT p1 FROM tbl_itf_Form29B WHERE PartyCode = 'B29B'"));

                Row(c, "Form 29B");
                c.Click("#BtnPreview");
                string rtf = c.Downloaded("Form.rtf");
                Assert.Contains("115JB", rtf);
                Assert.Contains("PARTY B29B", rtf);
                c.ClickAndWait("#BtnEdit");
                c.WaitForPage("/ITForms/Form29B.aspx");
                Assert.Equal("CA R K GUPTA", c.Find("#txtNameSignatory").GetAttribute("value"));
            }
        }

        // Form 29B's Import: the utility's file of another party (its PAN) refused, the party's own imported and the form opened
        // with its values.
        [Fact]
        public void Form29BFileOfThePartyIsImportedAndAnothersRefused()
        {
            Party("B29I", "12", "Jaipur");
            string dir = Path.Combine(Path.GetTempPath(), "f29b-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                using (var c = Dashboard("B29I"))
                {
                    Create(c, "Form 29B", "/ITForms/Form29B.aspx");
                    int year = Convert.ToInt32(c.Find("#HdnAssYear").GetAttribute("value"));
                    string other = Path.Combine(dir, "other.json"), own = Path.Combine(dir, "own.json");
                    File.WriteAllText(other, ITFormsPagesTests.Json29B("ZZZZZ9999Z", year));
                    File.WriteAllText(own, ITFormsPagesTests.Json29B("AAACB1234F", year));
                    c.Find("#fl29BImport").SendKeys(other);
                    c.Click("#btnImport29B");
                    Assert.Equal("Party Pan(AAACB1234F) not equal json Pan(ZZZZZ9999Z)", c.Alert());
                    c.Find("#fl29BImport").SendKeys(own);
                    c.ClickAndWait("#btnImport29B");
                    Assert.Equal(4500000m, Convert.ToDecimal(c.Find("#TxtPoint9").GetAttribute("value"), System.Globalization.CultureInfo.InvariantCulture));
                    Assert.Equal("CA R K GUPTA", c.Find("#txtNameSignatory").GetAttribute("value"));
                }
            }
            finally { Directory.Delete(dir, true); }
        }

        // Form 29B's New business (the form saved, then its page of businesses): a business given its sector, its sub-sector and
        // code from the lists the choice before narrows, each saved as chosen, and read back when the page is opened again.
        [Fact]
        public void Form29BNewBusinessIsGivenASectorSubSectorAndCode()
        {
            Party("B29N", "12", "Jaipur");
            using (var c = Dashboard("B29N"))
            {
                Create(c, "Form 29B", "/ITForms/Form29B.aspx");
                c.ClickAndWait("#BtnNBuss");
                c.WaitForPage("/ITForms/frm29b_sectorSubsector.htm");
                c.Click("input[value='New business']");
                c.Select("#business tr:nth-of-type(2) td:nth-child(1) select", "MANUFACTURING INDUSTRY");
                c.Select("#business tr:nth-of-type(2) td:nth-child(2) select", "Iron and steel");
                c.Select("#business tr:nth-of-type(2) td:nth-child(3) select", "01019");
                c.ClickAndWait("input[value=Exit]");
                c.WaitForPage("/ITForms/Form29B.aspx");
                c.ClickAndWait("#BtnNBuss");
                c.WaitForPage("/ITForms/frm29b_sectorSubsector.htm");
                c.Find("#business tr:nth-of-type(2)");
                Assert.Equal(new[] { "MANUFACTURING INDUSTRY", "Iron and steel", "01019" }, c.Driver.FindElements(By.CssSelector("#business select")).Select(s => s.GetAttribute("value")).ToArray());
                Assert.Equal("01019", Run("SELECT code FROM tbl_itf_Form29B_Tran WHERE PartyCode = 'B29N' AND isFor = 3"));
            }
        }

        // Form 29B's Part B and C totals and Part A's book profit are worked out as the figures are left, saved (the totals
        // closed for typing), opened again and printed, item 19 too with the tax computation linked (a new form's default);
        // point 9's file is attached, kept with the form and removed.
        [Fact]
        public void Form29BTotalsAreSavedAndPrintedAndAPointsFileAttached()
        {
            Party("B29T", "12", "Jaipur");
            using (var c = Dashboard("B29T"))
            {
                Create(c, "Form 29B", "/ITForms/Form29B.aspx");
                foreach (var item in new[] { new[] { "#txtPBIncreaseAccount", "100000" }, new[] { "#txtPBDecreaseAccount", "40000" },
                    new[] { "#txtPBsurplus", "5000" }, new[] { "#txtPCOtherEquity", "200000" }, new[] { "#txtPCCapitalReserve", "50000" }, new[] { "#txtPCTransition", "90000" },
                    new[] { "#txtPCPrecedingYear", "30000" } })
                {
                    c.Type(item[0], item[1]);
                    c.Leave(item[0]);
                }
                string file = Path.Combine(Path.GetTempPath(), "b29t-working.pdf");
                File.WriteAllText(file, "%PDF-1.4 working");
                c.Find("#flPoint9").SendKeys(file);
                c.Wait(() => c.Find("#lblflPoint9").Text == "Form29Bp9.pdf");
                Assert.True(c.Find("#ChkLinkFromTax").Selected);
                string p19 = c.Find("#TxtPoint13").GetAttribute("value");
                Assert.NotEqual("0", p19);
                c.ClickAndWait("#Button1");
                c.WaitForPage("/ITForms/Default.aspx");
                Assert.Equal(p19, Run("SELECT p13 FROM tbl_itf_Form29B WHERE PartyCode = 'B29T'"));
                Assert.Equal("65000", Run("SELECT txtPBTotal FROM tbl_itf_Form29B WHERE PartyCode = 'B29T'"));
                Assert.Equal("50000", Run("SELECT txtpcTotalcarried FROM tbl_itf_Form29B WHERE PartyCode = 'B29T'"));
                Assert.Equal("60000", Run("SELECT txtPCAdjustedsubsequentyear FROM tbl_itf_Form29B WHERE PartyCode = 'B29T'"));
                Assert.Equal("115000", Run("SELECT p12 FROM tbl_itf_Form29B WHERE PartyCode = 'B29T'"));
                Assert.Equal("Form29Bp9.pdf", Run("SELECT flPoint9 FROM tbl_itf_Form29B WHERE PartyCode = 'B29T'"));
                string kept = Directory.GetFiles(Path.Combine(app.Host.Root, "QuareVex"), "Form29Bp9.pdf", SearchOption.AllDirectories)[0];
                Assert.Contains("B29T", kept);

                Row(c, "Form 29B");
                c.Click("#BtnPreview");
                string rtf = c.Downloaded("Form.rtf");
                Assert.Contains("65000", rtf);
                Assert.Contains("115000", rtf);
                c.ClickAndWait("#BtnEdit");
                c.WaitForPage("/ITForms/Form29B.aspx");
                Assert.Equal("Form29Bp9.pdf", c.Find("#lblflPoint9").Text);
                Assert.Equal(p19, c.Find("#TxtPoint13").GetAttribute("value"));
                c.Click("#LnkflPoint9");
                c.Wait(() => !File.Exists(kept));
                c.ClickAndWait("#Button1");
                c.WaitForPage("/ITForms/Default.aspx");
                Assert.Equal("", Run("SELECT flPoint9 FROM tbl_itf_Form29B WHERE PartyCode = 'B29T'"));
            }
        }

        // Form 29C's auditor chosen fills his details (the auditors' master), saved and printed with the form.
        [Fact]
        public void Form29CAuditorChosenIsSavedAndPrinted()
        {
            Party("B29A", "01", "Pune");
            Run("DELETE FROM Tbl_Mst_AuditorInfo WHERE MembershipNo = '407711'; INSERT INTO Tbl_Mst_AuditorInfo (Name, SigningName, SigningMiddleName, SigningLastName, MembershipNo, Capacity, Registration, Address) " +
                "VALUES ('GUPTA AND CO', 'RAKESH', 'K', 'GUPTA', '407711', 'Partner', '001234C', '12 MI Road, Jaipur')");
            using (var c = Dashboard("B29A"))
            {
                Create(c, "Form 29C", "/ITForms/Form29C.aspx");
                c.Select("#ddlAuditorName", "GUPTA AND CO");
                Assert.Equal("RAKESH K GUPTA", c.Find("#txtAudSignName").GetAttribute("value"));
                Assert.Equal("001234C", c.Find("#TxtFRNNo").GetAttribute("value"));
                c.ClickAndWait("#Button1");
                c.WaitForPage("/ITForms/Default.aspx");
                Assert.Equal("407711", Run("SELECT AudMembershipNo FROM tbl_itf_Form29C WHERE PartyCode = 'B29A'"));
                Assert.Equal("12 MI Road, Jaipur", Run("SELECT CA_Addr FROM tbl_itf_Form29C WHERE PartyCode = 'B29A'"));

                Row(c, "Form 29C");
                c.Click("#BtnPreview");
                string rtf = c.Downloaded("Form.rtf");
                Assert.Contains("407711", rtf);
                Assert.Contains("RAKESH K GUPTA", rtf);
            }
        }

        // Form 1 (Dispute Resolution Scheme) and Form 1 (Equalisation levy): their totals worked out as the amounts are left,
        // saved and printed.
        [Fact]
        public void Form1TotalsAreSavedAndPrinted()
        {
            Party("BF1D", "01", "Jaipur");
            using (var c = Dashboard("BF1D"))
            {
                Create(c, "Form 1 (Dispute Resolution Scheme, 2016)", "/ITForms/Form1.aspx");
                foreach (var item in new[] { new[] { "#txttax", "10000" }, new[] { "#txtinterest", "1500" }, new[] { "#txttaxinterestout", "40000" },
                    new[] { "#txtMinimumpenalty", "8000" }, new[] { "#txtAmountpaid", "3000" } })
                {
                    c.Type(item[0], item[1]);
                    c.Leave(item[0]);
                }
                c.ClickAndWait("#btnSaveData");
                Assert.Equal(11500m, Convert.ToDecimal(Run("SELECT Total FROM tbl_itf_Form1 WHERE PartyCode = 'BF1D'")));
                Assert.Equal(39000m, Convert.ToDecimal(Run("SELECT Totalpayble FROM tbl_itf_Form1 WHERE PartyCode = 'BF1D'")));
                c.WaitForPage("/ITForms/Default.aspx");
                Row(c, "Form 1 (Dispute Resolution Scheme, 2016)");
                c.Click("#BtnPreview");
                Assert.Contains("39000", c.Downloaded("Form.rtf"));

                Create(c, "Form 1 (Equalisation levy)", "/ITForms/FORM1_1.aspx");
                foreach (var item in new[] { new[] { "#txtlevy", "72000" }, new[] { "#txttotallevypaid", "69550" } })
                {
                    c.Type(item[0], item[1]);
                    c.Leave(item[0]);
                }
                c.ClickAndWait("#btnSaveData");
                Assert.Equal(2450m, Convert.ToDecimal(Run("SELECT totallevyrefund FROM tbl_itf_Form1_1 WHERE PartyCode = 'BF1D'")));
                c.WaitForPage("/ITForms/Default.aspx");
                Row(c, "Form 1 (Equalisation levy)");
                c.Click("#BtnPreview");
                Assert.Contains("2450", c.Downloaded("Form.rtf"));
            }
        }

        // Select address clicked, the party's address of the city given clicked in the picker, then the picker's button (Select or
        // Blank address), once the picker can hand its choice back (the opener's feDialog has hooked its close: window.feHooked), as
        // it can by the time a user has read it. The picker's page waited for first (WaitForPage: its first compilation too), then
        // a script run in the new window while chromedriver still counts its load as pending waits out the page-load timeout:
        // a minute here, and a call that times out (the load stopped) is tried again.
        internal static void Pick(Chromium c, string button, string city, string choice)
        {
            var before = c.Driver.WindowHandles;
            c.Click(button);
            c.SwitchToNewWindow(before);
            c.WaitForPage("SelectAddress.aspx");
            c.Driver.Manage().Timeouts().PageLoad = TimeSpan.FromSeconds(60);
            c.Wait(() => { try { return true.Equals(c.Driver.ExecuteScript("return window.feHooked")); } catch (WebDriverTimeoutException) { return false; } });
            c.Driver.Manage().Timeouts().PageLoad = TimeSpan.FromMinutes(10);
            c.Driver.FindElement(By.XPath("//table[@id='GridView1']//tr[td[normalize-space()='" + city + "']]")).Click();
            c.Click(choice);
            c.Driver.SwitchTo().Window(before[0]);
        }

        // Form 1 (Dispute Resolution Scheme) of two parties, each with a home and a shop: the residence and the office picked from
        // them (one the other way round from the other's), shown on the form, saved and shown again when the form is opened again;
        // the date of withdrawal open only once Yes is chosen (the first party Yes and its date, the second No; the first turned to
        // No, saved, printed and opened again with no date); the demand outstanding carried into the amount payable and its total,
        // the specified tax payable less the amount paid.
        [Fact]
        public void Form1ResidenceAndOfficePickedAreSavedAndOpenedAgain()
        {
            foreach (var p in new[] { new[] { "BF1R", "Ajmer", "Jaipur", "0" }, new[] { "BF1O", "Jaipur", "Ajmer", "1" } })
            {
                Party(p[0], "01", "Jaipur");
                Run("INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, flatno, city) VALUES ('" + p[0] + "', 2, 1, '9 MI Road', 'Ajmer')");
                using (var c = Dashboard(p[0]))
                {
                    Create(c, "Form 1 (Dispute Resolution Scheme, 2016)", "/ITForms/Form1.aspx");
                    Pick(c, "#ImpAdd", p[1], "#BtnOK");
                    Pick(c, "#ImpAddO", p[2], "#BtnOK");
                    string[] shown = p.Skip(1).Take(2).Select(city => city == "Ajmer" ? "9 MI Road Ajmer" : "4 Shivaji Nagar Jaipur").ToArray();
                    c.Wait(() => c.Find("#txtaddressRes").GetAttribute("value") == shown[0] && c.Find("#txtaddress").GetAttribute("value") == shown[1]);
                    Assert.False(c.Find("#txtdateofwithdrawal").Enabled);
                    c.Click("#rdoyesno1_" + p[3]);
                    Assert.Equal(p[3] == "0", c.Find("#txtdateofwithdrawal").Enabled);
                    if (p[3] == "0") c.Type("#txtdateofwithdrawal", "10/01/2017");
                    foreach (var item in new[] { new[] { "#txtpenalty", "3000" }, new[] { "#txtdemand", "52000" }, new[] { "#txttaxspecifiedtax", "90000" }, new[] { "#txtAmtPaidspecifiedtax", "20000" } })
                    {
                        c.Type(item[0], item[1]);
                        c.Leave(item[0]);
                    }
                    string date = c.Find("#txtdateofwithdrawal").GetAttribute("value");
                    c.ClickAndWait("#btnSaveData");
                    Assert.Equal(p[1] == "Ajmer" ? "2 1" : "1 2", Run("SELECT addridR + ' ' + addridO FROM tbl_itf_Form1 WHERE PartyCode = '" + p[0] + "'"));
                    Assert.Equal(new[] { 52000m, 55000m, 70000m }, new[] { "amtp", "totalP", "amtpayablespecifiedtax" }.Select(col => Convert.ToDecimal(Run("SELECT " + col + " FROM tbl_itf_Form1 WHERE PartyCode = '" + p[0] + "'"))));
                    c.WaitForPage("/ITForms/Default.aspx");
                    Row(c, "Form 1 (Dispute Resolution Scheme, 2016)");
                    c.ClickAndWait("#BtnEdit");
                    c.WaitForPage("/ITForms/Form1.aspx");
                    Assert.Equal(shown, new[] { c.Find("#txtaddressRes").GetAttribute("value"), c.Find("#txtaddress").GetAttribute("value") });
                    Assert.True(c.Find("#rdoyesno1_" + p[3]).Selected);
                    Assert.Equal(p[3] == "0", c.Find("#txtdateofwithdrawal").Enabled);
                    Assert.Equal(date, c.Find("#txtdateofwithdrawal").GetAttribute("value"));
                    if (p[3] == "1") continue;
                    c.Click("#rdoyesno1_1");
                    c.ClickAndWait("#btnSaveData");
                    c.WaitForPage("/ITForms/Default.aspx");
                    Row(c, "Form 1 (Dispute Resolution Scheme, 2016)");
                    c.Click("#BtnPreview");
                    Assert.DoesNotContain("10/01/2017", c.Downloaded("Form.rtf"));
                    c.ClickAndWait("#BtnEdit");
                    c.WaitForPage("/ITForms/Form1.aspx");
                    Assert.True(c.Find("#rdoyesno1_1").Selected);
                    Assert.Equal("", c.Find("#txtdateofwithdrawal").GetAttribute("value"));
                }
            }
        }

        // Form 13 (New and Latest): item (vii), the average rate, worked out as (v) and (vi) are typed; Annexure I chosen shows
        // the schedule of the kind of payment ticked, whose row is saved and printed with the form.
        [Fact]
        public void Form13RateAndAnnexureScheduleAreSavedAndPrinted()
        {
            Party("BF13", "01", "Jaipur");
            using (var c = Dashboard("BF13"))
            {
                c.ClickAndWait("#BtnTds");
                foreach (var form in new[] { "Form 13 New", "Form 13 Latest" })
                {
                    Create(c, form, "/ITForms/" + form.Replace(" ", "") + ".aspx");
                    c.Type("#txtP2v", "500000");
                    c.Type("#txtP2vi", "62500");
                    Assert.Equal("12.5", c.Find("#txtP2vii").GetAttribute("value"));
                    Assert.False(c.Find("#PanelAnIShI").Displayed);
                    c.Click("#ChkListPay_0");
                    c.Click("#RblstSch1_1");
                    c.Type("#PanelAnIShI input[name='GridViewAnIShI$ctl02$txtField1']", "SUNITA STEELS");
                    c.ClickAndWait("#Button1");
                    c.WaitForPage("/ITForms/Default.aspx");
                    string table = "tbl_itf_" + form.Replace(" ", "");
                    Assert.Equal("12.5", Run("SELECT p2vii FROM " + table + " WHERE PartyCode = 'BF13'"));
                    Assert.Equal("1", Run("SELECT anxsch1 FROM " + table + " WHERE PartyCode = 'BF13'"));

                    Row(c, form);
                    c.Click("#BtnPreview");
                    string rtf = c.Downloaded("Form.rtf");
                    Assert.Contains("SCHEDULE I", rtf);
                    Assert.Contains("SUNITA STEELS", rtf);
                }
            }
        }

        // Form 13 New and Latest (a party each): no lone Add more; grids V to IX take row 11 by their Add more and row 12 by Enter
        // in row 11's last box (its digits kept, a letter refused), both saved and there when the form is opened again.
        [Fact]
        public void Form13GridsVToIXTakeRows11And12SavedAndOpenedAgain()
        {
            foreach (var f in new[] { new[] { "Form 13 New", "BG13" }, new[] { "Form 13 Latest", "BH13" } })
            {
                Party(f[1], "01", "Jaipur");
                using (var c = Dashboard(f[1]))
                {
                    string page = "/ITForms/" + f[0].Replace(" ", "") + ".aspx";
                    c.ClickAndWait("#BtnTds");
                    Create(c, f[0], page);
                    Assert.False(c.Has("#AddMoreRow"));
                    foreach (var g in new[] { "V", "VI", "VII", "VIII", "IX" })
                    {
                        string last = "#GridView" + g + " tr:last-child ";
                        c.ClickAndWait("#BtnAddMoreGRD" + g);
                        c.Type(last + "td:first-child input", "R11" + g);
                        c.Find(last + "td:last-child input").SendKeys("1x1");
                        c.PressAndWait(last + "td:last-child input", Keys.Enter);
                        Assert.Equal(13, c.Driver.FindElements(By.CssSelector("#GridView" + g + " tr")).Count);
                        c.Type(last + "td:first-child input", "R12" + g);
                    }
                    c.ClickAndWait("#Button1");
                    c.WaitForPage("/ITForms/Default.aspx");
                    Row(c, f[0]);
                    c.ClickAndWait("#BtnEdit");
                    c.WaitForPage(page);
                    foreach (var g in new[] { "V", "VI", "VII", "VIII", "IX" })
                    {
                        var row = c.Find("#GridView" + g + " input[value='R11" + g + "']").FindElement(By.XPath("ancestor::tr"));
                        Assert.Equal("11", row.FindElement(By.CssSelector("td:last-child input")).GetAttribute("value"));
                        Assert.True(c.Has("#GridView" + g + " input[value='R12" + g + "']"));
                    }
                }
            }
        }

        // Form 12BB's lender of the house loan of the type Others, named, saved and printed.
        [Fact]
        public void Form12BBLenderOfTypeOthersIsSavedAndPrinted()
        {
            Party("B12B", "01", "Jaipur");
            using (var c = Dashboard("B12B"))
            {
                c.ClickAndWait("#BtnTds");
                Create(c, "Form 12BB", "/ITForms/Form12bb.aspx");
                c.Select("#ddllender_pan_type", "Others");
                c.Type("#txtlender_other", "JAIPUR CO-OPERATIVE BANK");
                c.ClickAndWait("#btnSaveData");
                c.WaitForPage("/ITForms/Default.aspx");
                Assert.Equal("3", Convert.ToString(Run("SELECT lender_pan_type FROM tbl_itf_Form12BB WHERE PartyCode = 'B12B'")));
                Row(c, "Form 12BB");
                c.Click("#BtnPreview");
                Assert.Contains("JAIPUR CO-OPERATIVE BANK", c.Downloaded("Form.rtf"));
            }
        }

        // Form ST-6 saved with its cross-objection's date typed day first, opened again with it, and deleted from the dashboard.
        [Fact]
        public void FormST6IsSavedWithADayFirstDateAndOpenedAgain()
        {
            Party("BST6", "01", "Jaipur");
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuServe")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tbl_srv_FormMaster WHERE CodeNo = 'BST6'; INSERT INTO tbl_srv_FormMaster (CodeNo, Period, AssName, Comm_City) VALUES ('BST6', 1, 'PARTY BST6', 'JAIPUR')", con).ExecuteNonQuery();
            }
            using (var c = Dashboard("BST6"))
            {
                c.ClickAndWait("#BtnSer");
                Create(c, "Form ST-6", "/ITForms/FormSt-6.aspx");
                c.Type("#txtCrossObjNo", "CO/31/2024");
                c.Type("#txtCrossObjDate", "25/05/2024");
                c.ClickAndWait("#btnExit");
                c.WaitForPage("/ITForms/Default.aspx");
                Row(c, "Form ST-6");
                c.ClickAndWait("#BtnEdit");
                c.WaitForPage("/ITForms/FormSt-6.aspx");
                Assert.Equal("25/05/2024", c.Find("#txtCrossObjDate").GetAttribute("value"));
                c.ClickAndWait("#btnExit");
                c.WaitForPage("/ITForms/Default.aspx");
                Row(c, "Form ST-6");
                c.ConfirmAndWait("#BtnDelete");
                Assert.Empty(c.Driver.FindElements(By.XPath("//table[@id='GrvCreatedForms']//td[normalize-space()='Form ST-6']")));
                Assert.Equal(0, Convert.ToInt32(Run("SELECT COUNT(*) FROM tbl_srv_FormST6 WHERE ClientId = 'BST6'")));
            }
        }

        // Forms 1 (Dispute Resolution Scheme) and 1 (Equalisation levy) saved, each picked in the party's list: its creation date
        // set by Update, its filing date by File, both then shown in the list (a date that is none refused as it is left); then
        // mailed (Mail with no form picked refused): the mail page opens with the form attached, and its Cancel comes back.
        [Fact]
        public void FormsCreationAndFilingDatesAreSavedAndTheFormsMailed()
        {
            Party("BDTM", "01", "Jaipur");
            using (var c = Dashboard("BDTM"))
            {
                c.Click("#BtnMail");
                Assert.Equal("Please Select Form From List of document", c.Alert());
                foreach (var f in new[] { new[] { "Form 1 (Dispute Resolution Scheme, 2016)", "/ITForms/Form1.aspx", "05/06/2024", "25/07/2024" },
                    new[] { "Form 1 (Equalisation levy)", "/ITForms/FORM1_1.aspx", "14/06/2024", "30/07/2024" } })
                {
                    Create(c, f[0], f[1]);
                    c.ClickAndWait("#btnSaveData");
                    c.WaitForPage("/ITForms/Default.aspx");
                    Row(c, f[0]);
                    c.Type("#txtCreateDate", "31/02/2024");
                    c.Leave("#txtCreateDate");
                    Assert.Equal("Invalid Date: 31/02/2024 (dd/mm/yyyy)", c.Alert());
                    c.Type("#txtCreateDate", f[2]);
                    c.ClickAndWait("#BtnUpdate");
                    c.Type("#txtFileDate", f[3]);
                    c.ClickAndWait("#BtnFile");
                    var cells = c.Driver.FindElements(By.XPath("//table[@id='GrvCreatedForms']//tr[td[normalize-space()='" + f[0] + "']]/td"));
                    Assert.Equal(new[] { f[2], f[3] }, new[] { cells[3].Text, cells[4].Text });

                    Row(c, f[0]);
                    c.Click("#BtnMail");
                    Assert.Equal("Outgoing Setting Not Available. Press 'Ok' for setting else 'Cancel'", c.Alert(accept: false));
                    c.WaitForPage("/Master/Forms/FrmMailCompose.aspx");
                    Assert.Equal(f[0], c.Find("#TxtSub").GetAttribute("value"));
                    c.Driver.SwitchTo().Frame("ifrm");
                    Assert.Contains(f[0].Replace(" ", "") + ".rtf", c.Find("body").Text);
                    c.Driver.SwitchTo().DefaultContent();
                    c.ClickAndWait("#BtnCancel");
                    c.WaitForPage("/ITForms/Default.aspx");
                }
            }
        }

        // The service-tax forms ST-4, ST-5, ST_7, the service tax code and A-STR-1/2 saved and printed with a date whose day is
        // past 12 typed day first, and opened again with it (A-STR's box writes it dd-Mon-yyyy as it is left).
        [Fact]
        public void ServiceTaxFormsAreSavedPrintedAndOpenedAgainWithADayFirstDate()
        {
            Party("BSTD", "01", "Jaipur");
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuServe")))
            {
                con.Open();
                new SqlCommand("DELETE FROM tbl_srv_FormMaster WHERE CodeNo = 'BSTD'; INSERT INTO tbl_srv_FormMaster (CodeNo, Period, AssName, Comm_City) VALUES ('BSTD', 1, 'PARTY BSTD', 'JAIPUR')", con).ExecuteNonQuery();
            }
            using (var c = Dashboard("BSTD"))
            {
                c.ClickAndWait("#BtnSer");
                foreach (var f in new[] { new[] { "Form ST-4", "/ITForms/FormST-4.aspx", "#txtAppDate", "#btnPreview", "#btnExit", "25/11/2024" },
                    new[] { "Form ST-5", "/ITForms/FormSt-5.aspx", "#txtAppDate", "#btnPreview", "#btnExit", "25/11/2024" },
                    new[] { "Form ST_7", "/ITForms/FormSt_7.aspx", "#txtAppealDate", "#btnPreview", "#btnExit", "25/11/2024" },
                    new[] { "frmServiceTaxCode", "/ITForms/frmServiceTaxCode.aspx", "#txtDate", "#Button2", "#btnBack", "25/11/2024" },
                    new[] { "frmFormASTR1", "/ITForms/frmFormASTR1.aspx", "#TxtDate", "#BttnPrintASTR1", "#btnExit", "25-Nov-2024" },
                    new[] { "frmFormASTR2", "/ITForms/frmFormASTR2.aspx", "#TxtDate", "#Button2", "#btnExit", "25-Nov-2024" } })
                {
                    Create(c, f[0], f[1]);
                    c.Type(f[2], "25/11/2024");
                    c.Leave(f[2]);
                    c.ClickAndWait(f[3]);
                    Assert.Contains("25/11/2024", c.Downloaded("form.rtf"));
                    c.ClickAndWait(f[4]);
                    c.WaitForPage("/ITForms/Default.aspx");
                    Row(c, f[0]);
                    c.ClickAndWait("#BtnEdit");
                    c.WaitForPage(f[1]);
                    Assert.Equal(f[5], c.Find(f[2]).GetAttribute("value"));
                    c.ClickAndWait(f[4]);
                    c.WaitForPage("/ITForms/Default.aspx");
                }
            }
        }

        // Form 35 saved with question 4 answered "2" (its details closed), then answered "1": the details typed are saved with it,
        // and printed with its order's and filing's dates day first.
        [Fact]
        public void Form35DetailsAreSavedWhenItsAnswerIsChanged()
        {
            Party("BF35", "01", "Jaipur");
            using (var c = Dashboard("BF35"))
            {
                Create(c, "Form 35", "/ITForms/Form35.aspx");
                c.Click("#rdoyesno1_1");
                c.ClickAndWait("#btnSaveData");
                c.WaitForPage("/ITForms/Default.aspx");
                Row(c, "Form 35");
                c.ClickAndWait("#BtnEdit");
                c.WaitForPage("/ITForms/Form35.aspx");
                Assert.False(c.Find("#txtCommissioner").Enabled);
                c.Click("#rdoyesno1_0");
                c.Type("#txtCommissioner", "CIT (APPEALS)-2, JAIPUR");
                c.Click("#rdoyesno2_0");
                foreach (var date in new[] { new[] { "#DateofsuchOrder", "03/04/2022" }, new[] { "#txtDateoffiling", "15/05/2022" } })
                {
                    c.Type(date[0], date[1]);
                    c.Leave(date[0]);
                }
                c.ClickAndWait("#btnSaveData");
                c.WaitForPage("/ITForms/Default.aspx");
                Assert.Equal("1", Convert.ToString(Run("SELECT yesno1 FROM tbl_itf_Form35 WHERE PartyCode = 'BF35'")));
                Row(c, "Form 35");
                c.Click("#BtnPreview");
                string rtf = c.Downloaded("Form.rtf");
                Assert.Contains("03/04/2022", rtf);
                Assert.Contains("15/05/2022", rtf);
                c.ClickAndWait("#BtnEdit");
                c.WaitForPage("/ITForms/Form35.aspx");
                Assert.Equal("CIT (APPEALS)-2, JAIPUR", c.Find("#txtCommissioner").GetAttribute("value"));
            }
        }

        [Fact]
        public void Form49AIsPrintedAsItsPdfOpened()
        {
            Party("B49A", "01", "Ajmer");
            using (var c = Dashboard("B49A"))
            {
                Create(c, "Form 49A", "/ITForms/Form49ANew.aspx");
                c.Type("#txtFName", "SUNITA");
                c.ClickAndWait("#btnExit");
                c.WaitForPage("/ITForms/Default.aspx");

                Row(c, "Form 49A");
                c.ClickAndWait("#BtnPreview");
                c.Wait(() => c.Driver.WindowHandles.Count > 1);
                c.Driver.SwitchTo().Window(c.Driver.WindowHandles[1]);
                c.WaitForPage("/ITForms/49a.pdf");
                Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(app.Host.Root, "ITForms", "49a.pdf")));
            }
        }

        // Forms 49A and 49AA of two firms, one an LLP (pmnam's IsLLP): each names the firm's kind, is saved, and printed on its PDF
        // with the kind's box ticked (page 2: a firm's, an LLP's).
        [Fact]
        public void Forms49AAnd49AAOfAFirmAndAnLlpAreSavedAndPrinted()
        {
            foreach (var f in new[] { new[] { "B49F", "0", "FIRM", " 338 585 Tm", " 310 523 Tm" }, new[] { "B49L", "1", "Limited Liability Partnership (LLP)", " 458 570 Tm", " 424 505 Tm" } })
            {
                Party(f[0], "05", "Kota");
                Run("UPDATE pmnam SET IsLLP = " + f[1] + " WHERE codeno = '" + f[0] + "'");
                using (var c = Dashboard(f[0]))
                    foreach (var form in new[] { new[] { "Form 49A", "Form49ANew.aspx", "49a.pdf", f[3] }, new[] { "Form 49AA", "Form49AA.aspx", "49aa.pdf", f[4] } })
                    {
                        Create(c, form[0], "/ITForms/" + form[1]);
                        Assert.Equal(f[2], c.Find("#LblStatus").Text);
                        c.ClickAndWait("#btnExit");
                        c.WaitForPage("/ITForms/Default.aspx");
                        Row(c, form[0]);
                        var before = c.Driver.WindowHandles;
                        c.ClickAndWait("#BtnPreview");
                        c.SwitchToNewWindow(before);
                        c.WaitForPage("/ITForms/" + form[2]);
                        var pdf = new iTextSharp.text.pdf.PdfReader(Path.Combine(app.Host.Root, "ITForms", form[2]));
                        Assert.Contains(form[3], System.Text.Encoding.ASCII.GetString(pdf.GetPageContent(2)));
                        c.Driver.Close();
                        c.Driver.SwitchTo().Window(before[0]);
                    }
            }
        }

        // Form 49B (TAN application, the TDS forms) of a company: its master's status picks the category and shows its panel
        // (the list's change shows another's), the company's kind ticked is saved with it, and the print fills in block (c)
        // alone (the seven others "Not Applicable").
        [Fact]
        public void Form49BIsSavedForACompanysCategoryAndPrintedWithIt()
        {
            Party("B49B", "12", "Jaipur");
            using (var c = Dashboard("B49B"))
            {
                c.ClickAndWait("#BtnTds");
                Create(c, "Form 49B", "/ITForms/Form49B.aspx");
                Assert.Equal("(c) Company", c.Driver.FindElement(By.CssSelector("#DropDownList1 option:checked")).Text);
                Assert.True(c.Find("#P3TxtNameOfCompany").Displayed);
                c.Select("#DropDownList1", "(g) Firm / association of persons / body of individuals / artificial juridical person");
                Assert.True(c.Find("#TextBox39").Displayed);
                Assert.False(c.Find("#P3TxtNameOfCompany").Displayed);
                c.Select("#DropDownList1", "(c) Company");
                c.Click("#CheckBoxList3_1");
                c.Type("#P3TxtDes", "DIRECTOR");
                c.ClickAndWait("#btnSaveData");
                c.WaitForPage("/ITForms/Default.aspx");
                Assert.Equal("3", Run("SELECT StatusID FROM tbl_itf_F49BMaster WHERE PartyCode = 'B49B'"));
                Assert.Equal("NYNN", Run("SELECT Fld1 FROM tbl_itf_F49BMaster WHERE PartyCode = 'B49B'"));

                Row(c, "Form 49B");
                c.Click("#BtnPreview");
                string rtf = c.Downloaded("Form.rtf");
                // The designation, a letter a box.
                Assert.Matches(string.Join("[^A-Z]*", "DIRECTOR".ToCharArray()), rtf);
                Assert.Equal(7, System.Text.RegularExpressions.Regex.Matches(rtf, "Not Applicable").Count);
            }
        }

        // Forms 49A Modify, 49B and 49B Modify of two parties show the PAN typed on the party creation page (pmnam's
        // alone, as that page saves it).
        [Fact]
        public void Forms49AModifyAnd49BShowThePanOfTheParty()
        {
            foreach (string code in new[] { "BPN1", "BPN2" })
            {
                string pan = "AAACP" + code[3] + "234F";
                Party(code, "12", "Jaipur");
                Run("DELETE FROM tbl_Mst_PartyInfo WHERE codeno = '" + code + "'; UPDATE pmnam SET Paccno = '" + pan + "' WHERE codeno = '" + code + "'");
                using (var c = Dashboard(code))
                    foreach (var f in new[] { new[] { "#BtnTax", "Form 49A Modify", "Form49AModifyNew" }, new[] { "#BtnTds", "Form 49B", "Form49B" }, new[] { "#BtnTds", "Form 49B Modify", "Form49BModify" } })
                    {
                        c.Open("/ITForms/Default.aspx");
                        c.ClickAndWait(f[0]);
                        Create(c, f[1], "/ITForms/" + f[2] + ".aspx");
                        Assert.Equal(pan, c.Find("#TxtPan").GetAttribute("value"));
                    }
            }
        }

        // Form A's partners: a partner saved, his row clicked fills the boxes, the change saved is that partner's; Add empties
        // the boxes for a new one.
        [Fact]
        public void FormAPartnerIsEdited()
        {
            Party("BFMA", "05", "Ajmer");
            Run("DELETE FROM tbl_itf_FormAPartner WHERE PartyCode = 'BFMA'");
            using (var c = Dashboard("BFMA"))
            {
                Create(c, "Form A", "/ITForms/FormA.aspx");
                c.ClickAndWait("#ButtonPartner");
                c.WaitForPage("/ITForms/FormAPartner.aspx");
                c.Type("#TxtFirstName", "RAMESH");
                c.Type("#TxtLastName", "AGARWAL");
                c.ClickAndWait("#Button1");
                c.Driver.FindElement(By.XPath("//table[@id='GridView1']//td[normalize-space()='RAMESH']")).Click();
                Assert.Equal("AGARWAL", c.Find("#TxtLastName").GetAttribute("value"));
                c.Type("#TxtFirstName", "MAHESH");
                c.ClickAndWait("#Button1");
                Assert.Equal("MAHESH", Run("SELECT FirstName FROM tbl_itf_FormAPartner WHERE PartyCode = 'BFMA'"));
                Assert.Equal(1, Convert.ToInt32(Run("SELECT COUNT(*) FROM tbl_itf_FormAPartner WHERE PartyCode = 'BFMA'")));

                c.Driver.FindElement(By.XPath("//table[@id='GridView1']//td[normalize-space()='MAHESH']")).Click();
                c.Click("#ButtonAdd");
                Assert.Equal("", c.Find("#TxtLastName").GetAttribute("value"));
                Assert.Equal("0", c.Find("#PartnerId").GetAttribute("value"));
            }
        }

        // Form 13 Latest's first grid: Delete row with no row picked deletes none, and takes the grid's last row when it is the
        // one entered.
        [Fact]
        public void Form13LatestDeleteRowTakesThePickedLastRowAndNoneUnpicked()
        {
            Party("BJ13", "01", "Jaipur");
            using (var c = Dashboard("BJ13"))
            {
                c.ClickAndWait("#BtnTds");
                Create(c, "Form 13 Latest", "/ITForms/Form13Latest.aspx");
                int rows = c.Driver.FindElements(By.CssSelector("#GridView1 tr")).Count;
                c.ConfirmAndWait("#ButtonDeleteRow1");
                Assert.Equal(rows, c.Driver.FindElements(By.CssSelector("#GridView1 tr")).Count);
                c.Type("#GridView1 tr:last-child td:first-child input", "LAST");
                c.ConfirmAndWait("#ButtonDeleteRow1");
                Assert.False(c.Has("#GridView1 input[value='LAST']"));
                Assert.Equal(rows - 1, c.Driver.FindElements(By.CssSelector("#GridView1 tr")).Count);
            }
        }

        // Form 29B's save keeps the date of its declaration (the second date box).
        [Fact]
        public void Form29BSavesItsDeclarationDate()
        {
            Party("B29D", "12", "Jaipur");
            Run("DELETE FROM tbl_itf_Form29B WHERE PartyCode = 'B29D'");
            using (var c = Dashboard("B29D"))
            {
                Create(c, "Form 29B", "/ITForms/Form29B.aspx");
                c.Type("#TxtDDate", "25/09/2024");
                c.ClickAndWait("#btnonlysave");
                Assert.Equal("25-Sep-2024", Run("SELECT dtDate FROM tbl_itf_Form29B WHERE PartyCode = 'B29D'"));
            }
        }
    }
}
