using System;
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;
using Tests.Part035;
using Xunit;

namespace Tests.Part005
{
    // The 26QB (TDS on property) online page (web/ChallanRegister/Form26QB_webdriver.aspx) through the web host: the party's
    // portal login for e-payment is kept and read back, and the demand payment answers the steps the Chrome helper runs on
    // the portal (the purchaser's and seller's PAN, the acknowledgement and the year filled in).
    public class Form26QBOnlineTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public Form26QBOnlineTests(WebAppFixture app) { this.app = app; }

        string Get(Browser browser, string query)
        {
            Uri url = app.Host.Url("/ChallanRegister/Form26QB_webdriver.aspx?" + query);
            try { return browser.DownloadString(url); }
            catch (WebException e) when (e.Response != null)
            { throw new Exception(url + ": " + new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        [Fact]
        public void ThePortalLoginIsKeptAndTheDemandPaymentStepsCarryThePansAndTheAcknowledgement()
        {
            var browser = app.SignedIn();
            Assert.Equal("{ \"status\":\"success\", \"data\":{\"ITDSignBELVANEX\": \"\"}}", Get(browser, "ActionType=GetITD_epay&codeno=Q601"));
            Assert.Equal("{ \"status\":\"success\"}", Get(browser, "ActionType=SaveITD_epay&codeno=Q601&ITDUserid=ABCPQ1234R&ITDSignBELVANEX=s3cret"));
            Get(browser, "ActionType=SaveITD_epay&codeno=Q601&ITDUserid=ABCPQ1234R&ITDSignBELVANEX=n3w");   // saved again: replaced
            Assert.Equal("{ \"status\":\"success\", \"data\":{\"ITDSignBELVANEX\": \"n3w\"}}", Get(browser, "ActionType=GetITD_epay&codeno=Q601"));
            // its TDS portal login (usp_cr_Form26QB 11): none kept yet
            Assert.Equal("~~abc", Get(browser, "ActionType=LoginDetail&codeno=Q601&assYear=2025"));

            var steps = JObject.Parse(Get(browser, "ActionType=DemandPay26QB&assYear=2025-26&AckNo=AB1234567&SellerPanNo=SELLR1234K&PanNo=BUYER1234L"));
            Assert.Equal("success", (string)steps["status"]);
            string data = steps["data"].ToString();
            Assert.Contains("Demand Payment for TDS on Property (Form 26QB)", data);
            Assert.Contains("BUYER1234L", data);
            Assert.Contains("SELLR1234K", data);
            Assert.Contains("AB1234567", data);
            Assert.Contains("option[text()='2025-26']", data);
        }
    }
}
