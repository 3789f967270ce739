using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part017
{
    // The steps a user takes in billing, as a browser takes them: into billing from the switchboard, a company made on
    // its page (~/Bill/Default.aspx's Add, ~/Bill/FrmCompany.aspx's save), a party made on PartyCreation.
    static class BillSteps
    {
        public static string Get(Browser browser, Uri url)
        {
            try { return browser.DownloadString(url); }
            catch (WebException e) when (e.Response != null)
            { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        // Posts the page's form back: its hidden fields, with the given fields set over them.
        public static string Post(Browser browser, Uri url, string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            try { return Encoding.UTF8.GetString(browser.UploadValues(url, post)); }
            catch (WebException e) when (e.Response != null)
            { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        // Signed in and into billing through the switchboard's module call (which sets the billing rights).
        public static Browser IntoBilling(WebAppFixture app)
        {
            var browser = app.SignedIn();
            Assert.StartsWith("1#", Get(browser, app.Host.Url("/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill")));
            return browser;
        }

        // Billing's first page's Add opens the company page, whose save (BtnExit) returns to the first page; answers the
        // company's id as the first page lists it.
        public static int MakeCompany(WebAppFixture app, Browser browser, string name, string billPrefix, string year, params string[] fields)
        {
            var first = app.Host.Url("/Bill/Default.aspx");
            string page = Post(browser, first, Get(browser, first), "BtnAdd", "Add");
            Assert.EndsWith("/Bill/FrmCompany.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            var pairs = new System.Collections.Generic.List<string> { "TxtName", name, "txtbillPrefix", billPrefix, "txtReceiptPrefix", "R/",
                "TxtAccounting_Year", year, "TxtAcc_Display_Year", year.Substring(0, 4), "DDLstNoofCopies_Print", "1", "BtnExit", "Save" };
            pairs.AddRange(fields);
            page = Post(browser, browser.LastResponse.ResponseUri, page, pairs.ToArray());
            Assert.EndsWith("/Bill/Default.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            var row = Regex.Match(page, "value=\"(\\d+)\" />" + Regex.Escape(name) + "<");
            Assert.True(row.Success, page);
            return int.Parse(row.Groups[1].Value);
        }

        // Chromium signed in, into billing from the switchboard, the company's row and OK: its first screen.
        public static Chromium FirstScreen(WebAppFixture app, string company)
        {
            var c = new Chromium(app.Host.Address);
            try
            {
                c.SignIn();
                c.Module("Billing");
                c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[td[normalize-space()='" + company + "']]")).Click();
                c.ClickAndWait("#BtnOk");
                Assert.EndsWith("/Bill/FrmFirstScreen.aspx", c.PagePath);
                return c;
            }
            catch { c.Dispose(); throw; }
        }

        // The company chosen on billing's first page (its row, then OK): its first screen opens.
        public static string OpenCompany(WebAppFixture app, Browser browser, int company)
        {
            var first = app.Host.Url("/Bill/Default.aspx");
            string page = Post(browser, first, Get(browser, first), "Hddnselect", company.ToString(), "BtnOk", "OK");
            Assert.Equal("/Bill/FrmFirstScreen.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            return page;
        }
    }
}
