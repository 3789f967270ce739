using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part005
{
    // The GST (ChallanEntryGST) and service-tax (ChallanEntry1) challan entry pages through the web host, signed in; the
    // challan year is the one the register's entry page keeps in the session.
    public class ChallanEntryGstServiceTaxTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ChallanEntryGstServiceTaxTests(WebAppFixture app) { this.app = app; }

        void Sql(string q)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand(q, con).ExecuteNonQuery();
            }
        }

        string Get(System.Net.WebClient browser, string path)
        {
            try { return browser.DownloadString(app.Host.Url(path)); }
            catch (System.Net.WebException e) when (e.Response != null)
            { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd() + app.Host.Log, e); }
        }

        static string Selected(string page, string list)
        {
            Match select = Regex.Match(page, "<select name=\"" + list + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
            Assert.True(select.Success, list + " not on the page");
            Match m = Regex.Match(select.Groups[1].Value, "<option selected=\"selected\" value=\"[^\"]*\">([^<]*)</option>");
            return m.Success ? m.Groups[1].Value : null;
        }

        [Fact]
        public void TheGstChallanPicksThePartysOwnBankInItsBankLists()
        {
            Sql("INSERT INTO pmnam (codeno, name) VALUES ('G505', 'Gopal Agencies')");
            Sql("INSERT INTO pmbnk (CodeNo, bank, bankad, bankno, banktype) VALUES ('G505', 'Canara Bank', 'MG Road, Pune', '0123456789', 'Current')");
            // an account closed (changed) is not the party's bank any more
            Sql("INSERT INTO pmbnk (CodeNo, bank, bankno, changedt) VALUES ('G505', 'HDFC Bank', '555', '2020-01-01')");
            var browser = app.SignedIn();
            Get(browser, "/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=280&CodeNo=G505");
            string page = Get(browser, "/ChallanRegister/ChallanEntryGST.aspx?CodeNo=G505");
            Assert.Contains("Gopal Agencies (G505)", page);
            Assert.Equal("Canara Bank", Selected(page, "DdlRemtBankName"));
        }

        // A party's PMT-6 of 3600 for May 2024 saved on the GST page: the page's answer.
        string SaveGstChallan(Browser browser, string code, Uri url)
        {
            Sql("INSERT INTO pmnam (codeno, name) VALUES ('" + code + "', 'Ganga Traders')");
            Get(browser, "/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=280&CodeNo=" + code);
            string page = ChallanEntryTests.Post(browser, url, Get(browser, url.PathAndQuery), new System.Collections.Specialized.NameValueCollection
            {
                { "DdlAssYear", "2024" }, { "RbtnPayMode", "3" }, { "txtChallanDate", "18-Jun-2024" }, { "RbtnTypeofPayment", "2" },
                { "RblstPeriod", "4" }, { "DdlPeriod", "9" }, { "DDLformNo", "3B" }, { "TxtCPIN", "24060600012345" },
                { "txtTaxAmount", "1800" }, { "txtEduCess", "900" }, { "txtHEduCess", "900" }, { "txtTotal", "3600" }, { "BtnSaveAdd", "Save" },
            });
            Assert.Contains(">3600<", page);
            return page;
        }

        // A PMT-6 filled on the GST page is saved to the register (through the head office's database) with its form,
        // month and heads, listed on the page, and opens again for editing with them.
        [Fact]
        public void AGstChallanIsSavedToTheRegisterAndOpensAgain()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url("/ChallanRegister/ChallanEntryGST.aspx?CodeNo=G606");
            string page = SaveGstChallan(browser, "G606", url);
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var r = new SqlCommand("SELECT SoftNo, FormNo, AssessmentYear, Period, PeriodType, Col1, CPIN, Total FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'G606'", con).ExecuteReader();
                Assert.True(r.Read(), page);
                Assert.Equal(16, Convert.ToInt32(r["SoftNo"]));
                Assert.Equal("PMT-6", r["FormNo"]);
                Assert.Equal(2024, Convert.ToInt32(r["AssessmentYear"]));
                Assert.Equal(9, Convert.ToInt32(r["Period"]));
                Assert.Equal(4, Convert.ToInt32(r["PeriodType"]));
                Assert.Equal("3B", r["Col1"]);
                Assert.Equal("24060600012345", r["CPIN"]);
                Assert.Equal(3600m, Convert.ToDecimal(r["Total"]));
            }
            page = ChallanEntryTests.Post(browser, url, page, new System.Collections.Specialized.NameValueCollection { { "__EVENTTARGET", "GvEdit" }, { "__EVENTARGUMENT", "Select$0" } });
            Assert.Equal("May", Selected(page, "DdlPeriod"));
            Assert.Equal("GSTR-3B", Selected(page, "DDLformNo"));
            Assert.Matches("value=\"1800(\\.00)?\"[^>]*name=\"txtTaxAmount\"|name=\"txtTaxAmount\"[^>]*value=\"1800(\\.00)?\"", page);
        }

        // The PMT-6's print: the preview button's answer asks for printChallan1 with the challan's id and year, which the page
        // holds; its call to ChallanEntryGSTAjax's PrintChallan leaves the challan's RTF for the preview, RTF.aspx.
        [Fact]
        public void AGstChallanPrintsThroughThePreviewButton()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url("/ChallanRegister/ChallanEntryGST.aspx?CodeNo=G616");
            string page = SaveGstChallan(browser, "G616", url);
            page = ChallanEntryTests.Post(browser, url, page, new System.Collections.Specialized.NameValueCollection { { "__EVENTTARGET", "GvEdit" }, { "__EVENTARGUMENT", "Select$0" } });
            page = ChallanEntryTests.Post(browser, url, page, new System.Collections.Specialized.NameValueCollection { { "BtnPrintPreview", "Print" } });
            Assert.Contains("printChallan1('HdnChid', 'DdlAssYear');", page);
            Assert.Contains("function printChallan1(chid, year)", page);
            string chid = Regex.Match(page, "name=\"HdnChid\"[^>]*value=\"(\\d+)\"").Groups[1].Value;
            string year = Regex.Match(page, "<select name=\"DdlAssYear\".*?<option selected=\"selected\" value=\"(\\d+)\"", RegexOptions.Singleline).Groups[1].Value;
            var answer = Newtonsoft.Json.Linq.JObject.Parse(Get(browser, "/ChallanRegister/ChallanEntryGSTAjax.aspx?action=PrintChallan&formtype=PMT-6&Chid=" + chid + "&year=" + year));
            Assert.Equal("success", (string)answer["status"]);
            string rtf = Get(browser, "/ChallanRegister/RTF.aspx");
            Assert.Contains("{\\rtf", rtf);
            Assert.Contains("3600", rtf);
        }

        // The GST challan's amounts from the GST software (ChallanEntryGSTAjax GETGST_SWDATA, the month's PMT-6 period): the
        // GSTR-3B's tax on outward and reverse-charge supplies less its credit and the cash already paid, a head's excess
        // credit set off against the others.
        [Fact]
        public void TheGstChallanTakesTheMonthsNetTaxFromTheGstSoftware()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuGst")))
            {
                con.Open();
                new SqlCommand("INSERT INTO tbl_gst_3BSummary (codeno, Period, tag, iamt, camt, samt, csamt) VALUES ('G707', 5, 'taxl_os', 5000, 2000, 2000, 0)", con).ExecuteNonQuery();
                new SqlCommand("INSERT INTO tbl_gst_3BSummary (codeno, Period, tag, iamt, camt, samt, csamt) VALUES ('G707', 5, 'tloi', 0, 500, 500, 0)", con).ExecuteNonQuery();
                new SqlCommand("INSERT INTO tbl_gst_3BSummary (codeno, Period, tag, iamt, camt, samt, csamt) VALUES ('G707', 5, 'tiitc', 6000, 1000, 1000, 0)", con).ExecuteNonQuery();
                new SqlCommand("INSERT INTO tbl_gst_3BOffset_Tx_Pmt (codeno, period, trans_typ, tx_pmt_type, ipd, cpd, spd, cspd) VALUES ('G707', 5, 30002, 'pd_cash', 0, 200, 0, 0)", con).ExecuteNonQuery();
            }
            var browser = app.SignedIn();
            var answer = Newtonsoft.Json.Linq.JObject.Parse(Get(browser, "/ChallanRegister/ChallanEntryGSTAjax.aspx?action=GETGST_SWDATA&codeno=G707&year=2024&Period=9"));
            Assert.Equal("success", (string)answer["status"]);
            var net = answer["data"]["CData"][0];
            // IGST: 5000 - 6000 leaves 1000 of credit, taken off CGST (2500 - 1000 credit - 200 paid = 1300, less 1000: 300)
            Assert.Equal("0.00", (string)net["IGST"]);
            Assert.Equal("300.00", (string)net["CGST"]);
            Assert.Equal("1500.00", (string)net["SGST"]);
            Assert.Equal("1800.00", (string)net["Total"]);
        }

        // A GSTR-3B month paid late bears interest at the setup's rate from the day after its due date to the filing date.
        [Fact]
        public void TheGstChallansInterestRunsFromTheDueDateToTheFilingDate()
        {
            var browser = app.SignedIn();
            var answer = Newtonsoft.Json.Linq.JObject.Parse(Get(browser, "/ChallanRegister/ChallanEntryGSTAjax.aspx?action=getintrate_new&codeno=G808&year=2024&period=5" +
                "&Aggr_TurnoverPY=0&taxval=0&igst=36500&cgst=0&sgst=0&cess=0&duedate=20-Jun-2024&filedate=30-Jun-2024&statecd=08&Qtr1Opt=M&Qtr2Opt=M&Qtr3Opt=M&Qtr4Opt=M"));
            Assert.Equal("success", (string)answer["status"]);
            Assert.Equal(180m, Math.Round((decimal)answer["igst_int"], 2));
            Assert.Contains("for 10 days after due date", (string)answer["intdetails"]);
        }

        [Fact]
        public void TheServiceTaxChallanCarriesThePartysServiceTaxCode()
        {
            Sql("INSERT INTO pmnam (codeno, name, statu, srvSTCNo) VALUES ('S505', 'Sen Brothers', '05', 'AAAFS1234KST001')");
            var browser = app.SignedIn();
            Get(browser, "/ChallanRegister/ChallanEntry.aspx?ChallanYear=2016-2017&FormType=TR6&CodeNo=S505");
            string page = Get(browser, "/ChallanRegister/ChallanEntry1.aspx?CodeNo=S505");
            Assert.Contains("Sen Brothers", page);
            Assert.Matches("<input[^>]*value=\"AAAFS1234KST001\"[^>]*name=\"hdnAssesse_Code\"", page);
        }
    
        // A service's amounts for the GAR-7 (getSwAmount.aspx, as the page asks for them): the service-tax software holds no
        // tax payable of the party, so none is proposed.
        [Fact]
        public void TheServiceTaxChallanIsProposedNoTaxTheSoftwareDoesNotHold()
        {
            var browser = app.SignedIn();
            Assert.Equal("0~0~0~0~0~0~0~99", Get(browser, "/ChallanRegister/getSwAmount.aspx?CodeNo=S909&FormNo=" + Uri.EscapeDataString("TR-6 / GAR 7") +
                "&Year=2016&TypeofPayment=0&Qtr=0&Period=1&Svc=902"));
        }

        // The GAR-7's e-payment takes the accounting codes of the service chosen and of each head filled: at most six.
        [Fact]
        public void TheServiceTaxEPaymentTakesAtMostSixAccountingCodes()
        {
            Sql("INSERT INTO pmnam (codeno, name) VALUES ('S808', 'Sood Couriers')");
            Sql("INSERT INTO tbl_cr_Services (ServiceNo, ServiceName, Code1, Code2, Code) VALUES (902, 'Courier service', '00440067', '00440068', '00440069')");
            var browser = app.SignedIn();
            Get(browser, "/ChallanRegister/ChallanEntry.aspx?ChallanYear=2016-2017&FormType=TR6&CodeNo=S808");
            string page = Get(browser, "/ChallanRegister/ChallanEntry1.aspx?CodeNo=S808");
            Assert.Contains("<option value=\"902\">Courier service</option>", page);
            page = ChallanEntryTests.Post(browser, app.Host.Url("/ChallanRegister/ChallanEntry1.aspx?CodeNo=S808"), page, new System.Collections.Specialized.NameValueCollection
            {
                { "DdlServices", "902" }, { "txtTaxAmount", "1000" }, { "txtEduCess", "20" }, { "txtHEduCess", "10" }, { "txtInterest", "3" },
                { "txtPenalty", "5" }, { "TxtSBCess", "5" }, { "TxtKKCess", "5" }, { "btnEPay", "E-Pay" },
            });
            Assert.Contains("Only Six MinorHead Codes are allowed.", page);
        }

        [Fact]
        public void TheRajasthanVatChallanCarriesThePartysAdvanceAndDemand()
        {
            Sql("INSERT INTO pmnam (codeno, name) VALUES ('V505', 'Verma Steels')");
            using (var con = new SqlConnection(app.Sql.ConnectionString("CyleTec_RVAT")))
            {
                con.Open();
                new SqlCommand("INSERT INTO tbl_rvt_PermanentInfo (ClientId, AssYear, FormType, VAT_advance, VAT_Demand) VALUES ('V505', 2013, 'Transfer', 1500, 700)", con).ExecuteNonQuery();
            }
            var browser = app.SignedIn();
            string page = Get(browser, "/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=RJVAT1&CodeNo=V505");
            Assert.Contains("Verma Steels", page);
            Assert.Matches("name=\"hdnVATADV\"[^>]*value=\"1500(\\.00)?\"", page);
            Assert.Matches("name=\"hdnVATDemand\"[^>]*value=\"700(\\.00)?\"", page);
        }

        [Fact]
        public void TheRegistersServiceTaxChallanListsTheServices()
        {
            Sql("INSERT INTO tbl_cr_Services (ServiceNo, ServiceName) VALUES (901, 'Courier service')");
            var browser = app.SignedIn();
            string page = Get(browser, "/ChallanRegister/ChallanEntry.aspx?ChallanYear=2016-2017&FormType=TR6&CodeNo=S707");
            Assert.Contains("<option value=\"901\">Courier service</option>", page);
        }
    }
}
