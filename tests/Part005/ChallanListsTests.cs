using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using Tests.Part035;
using Xunit;

namespace Tests.Part005
{
    // The dispatch and clearing lists of the challan register through the web host, signed in: each lists the challans
    // of the software chosen on it (the pages' software choices, web/ChallanRegister/DispatchEntry_New.aspx and
    // ClearingEntry.aspx, as their scripts ask for them: RqType=GetData), or of all softwares.
    public class ChallanListsTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ChallanListsTests(WebAppFixture app) { this.app = app; }

        internal static string Get(Browser browser, Uri url)
        {
            try { return browser.DownloadString(url); }
            catch (WebException e) when (e.Response != null)
            { throw new Exception(url + ": " + new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        [Fact]
        public void TheDispatchAndClearingListsHoldTheChallansOfTheSoftwareChosen()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('S101', 'Sethi Income Tax'); INSERT INTO pmnam (codeno, name) VALUES ('S102', 'Sodhi Deductions'); " +
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, Total, ChallanDate) VALUES (1, '280', 'S101', 2025, 5000, '2024-06-15'); " +
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, Total, ChallanDate) VALUES (2, '281', 'S102', 2025, 7000, '2024-06-16'); " +
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, Total, ChallanDate, isDispatch, DispatchDate) VALUES (1, '280', 'S101', 2025, 3000, '2024-06-10', 1, '2024-06-12'); " +
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, Total, ChallanDate, isDispatch, DispatchDate) VALUES (2, '281', 'S102', 2025, 9000, '2024-06-11', 1, '2024-06-12')", con).ExecuteNonQuery();
            }
            var browser = app.SignedIn();
            Get(browser, app.Host.Url("/ChallanRegister/Default.aspx?FromMaster=1&swid=1"));

            string dispatchTax = Get(browser, app.Host.Url("/ChallanRegister/DispatchEntry_New.aspx?RqType=GetData&RbtnSoftware=1&RblType=0&txtDispDate="));
            Assert.Contains("Sethi Income Tax", dispatchTax);
            Assert.DoesNotContain("Sodhi Deductions", dispatchTax);
            Assert.Equal("1", browser.ResponseHeaders["SoftNo"]);
            // The page's grid saves each row through the page itself.
            Assert.Contains("'DispatchEntry_New.aspx'", Get(browser, app.Host.Url("/ChallanRegister/DispatchEntry_New.aspx")));
            string dispatchAll = Get(browser, app.Host.Url("/ChallanRegister/DispatchEntry_New.aspx?RqType=GetData&RbtnSoftware=220&RblType=0&txtDispDate="));
            Assert.Contains("Sethi Income Tax", dispatchAll);
            Assert.Contains("Sodhi Deductions", dispatchAll);
            // a row's tick sent after the session has ended is not saved: the login page follows
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                string chid = Convert.ToString(new SqlCommand("SELECT Chid FROM tbl_cr_ChallanRegister WHERE Total = 5000", con).ExecuteScalar());
                Assert.NotEqual("OK", Get(new Browser(), app.Host.Url("/ChallanRegister/DispatchEntry_New.aspx?ChId=" + chid + "&CheckBox=true&DispatchDate=20-Jun-2024")));
                Assert.False(Convert.ToBoolean(new SqlCommand("SELECT isDispatch FROM tbl_cr_ChallanRegister WHERE Chid = " + chid, con).ExecuteScalar()));
            }

            // The clearing list holds the dispatched challans only.
            string clearTax = Get(browser, app.Host.Url("/ChallanRegister/ClearingEntry.aspx?RqType=GetData&RbtnSoftware=1&RblType=0&txtClearDate="));
            Assert.Contains("3000", clearTax);
            Assert.DoesNotContain("5000", clearTax);
            Assert.DoesNotContain("9000", clearTax);
            string clearAll = Get(browser, app.Host.Url("/ChallanRegister/ClearingEntry.aspx?RqType=GetData&RbtnSoftware=-1&RblType=0&txtClearDate="));
            Assert.Contains("3000", clearAll);
            Assert.Contains("9000", clearAll);
            Assert.DoesNotContain("7000", clearAll);

            // The register's print of the challans dispatched on a day numbers them as the register does.
            Uri print = app.Host.Url("/ChallanRegister/PendingChallan.aspx?Register=1");
            ChallanEntryTests.Post(browser, print, Get(browser, print), new System.Collections.Specialized.NameValueCollection { { "TxtDateFrom", "12-Jun-2024" }, { "Button1", "Print" } });
            string rtf = System.Text.RegularExpressions.Regex.Replace(Get(browser, app.Host.Url("/ChallanRegister/RTF.aspx")), @"\\[a-z]+-?\d* ?|[{}\s]", "");
            Assert.Contains("1S101SethiIncomeTax", rtf);
            Assert.Contains("2S102SodhiDeductions", rtf);
        }

        // The rate setup page's Save and exit, no bifurcation chosen: the e-payment choice is kept and the register's start
        // page follows.
        [Fact]
        public void TheRateSetupIsSavedWithNoBifurcationChosen()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url("/ChallanRegister/FrmRateSetup.aspx");
            string page = Get(browser, url);
            browser.FollowRedirects = false;
            ChallanEntryTests.Post(browser, url, page, new System.Collections.Specialized.NameValueCollection { { "chkPayOption", "on" }, { "Button1", "Save and exit" } });
            Assert.EndsWith("/ChallanRegister/Default.aspx", browser.ResponseHeaders["Location"]);
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal(1, new SqlCommand("SELECT PayMode FROM tbl_Coo_DefaultSetup", con).ExecuteScalar());
            }
        }

        // The reverse calculation window (opened from the entry page's button) splits a gross amount by the rates of the
        // form's software: income tax has a surcharge, service tax none, and from 2016 its Swachh Bharat and Krishi
        // Kalyan cesses.
        [Fact]
        public void TheReverseCalculationWindowTakesTheRatesOfTheFormsSoftware()
        {
            var browser = app.SignedIn();
            Get(browser, app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=280&CodeNo=P005"));
            string page = Get(browser, app.Host.Url("/ChallanRegister/ReverseCalculationWindow.aspx"));
            Assert.Matches("value=\"10(\\.00)?\" name=\"txtSurC\"", page);
            Assert.Matches("value=\"2(\\.00)?\" name=\"txtCsRate\"", page);

            Get(browser, app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2016-2017&FormType=TR6&CodeNo=P005"));
            page = Get(browser, app.Host.Url("/ChallanRegister/ReverseCalculationWindow.aspx?AssYear=2016&Period=1"));
            Assert.Matches("value=\"0(\\.00)?\" name=\"txtSurC\"", page);
            Assert.Matches("value=\"0.5\" name=\"txtSBCRate\"[^>]*style=\"display:inline;", page);
            Assert.Matches("value=\"0.5\" name=\"txtKKCRate\"[^>]*style=\"display:inline;", page);
        }
    }
}
