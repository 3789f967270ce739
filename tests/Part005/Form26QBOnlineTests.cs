using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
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

        // The party's Form 16B requests (ConsoOnlineActivities, opened with the party picked for the TDS software and the
        // register's year): the portal login kept on the page and the requests the portal helper saved (SaveStatus) are listed,
        // a submitted request holding back a new one for its acknowledgement; the justification reports in the second grid.
        [Fact]
        public void TheOnlineActivitiesPageListsTheLoginAndTheForm16BRequests()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, statu, paccno, tax) VALUES ('Q602', 'Property Buyer', '01', 'BUYPQ6021K', 1)", con).ExecuteNonQuery();
            }
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url("/ITForms/Default.aspx?CodeNo=Q602&FinYear=2024-2025"));
            var picker = app.Host.Url("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
            browser.FollowRedirects = false;
            browser.UploadValues(picker, Form(browser.DownloadString(picker), "ULC$HSV", "Q602", "RbtnSwList", "202", "BtnOk", "OK"));
            browser.FollowRedirects = true;
            browser.DownloadString(app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2025-2026&FormType=280&CodeNo=Q602"));
            foreach (var r in new[] { "{ 'AckNo':'AK1001', 'ReqNo':'R11', 'ReqStatus':'Available', 'fileproc':'Form 16B' }",
                "{ 'AckNo':'AK1002', 'ReqNo':'R12', 'ReqStatus':'Submitted', 'fileproc':'Form 16B' }",
                "{ 'AckNo':'AK1003', 'ReqNo':'R13', 'ReqStatus':'Available', 'fileproc':'Justification Report' }" })
            {
                browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
                try { browser.UploadString(app.Host.Url("/ChallanRegister/Form26QB_webdriver.aspx?ActionType=SaveStatus&codeno=Q602&assYear=2025"),
                    r.Replace("{ ", "{ 'assYear':'2026-27', 'formtype':'26QB', 'reqdate':'2025-06-10', ").Replace("'", "\"")); }
                catch (WebException e) when (e.Response != null) { throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
                browser.Headers.Remove(HttpRequestHeader.ContentType);
            }
            var page = app.Host.Url("/ChallanRegister/ConsoOnlineActivities.aspx");
            string html = browser.DownloadString(page);
            Assert.Contains("BUYPQ6021K", html);
            html = System.Text.Encoding.UTF8.GetString(browser.UploadValues(page, Form(html, "txtUsrID", "BUYPQ6021K", "txtBELVANEX", "pw1", "HdnBELVANEX", "pw1", "BtnEditUID", "x")));
            Assert.Contains("value=\"BUYPQ6021K\"", html);
            string grid = html.Substring(html.IndexOf("GrdOnline\""), html.IndexOf("GrdOnline1\"") - html.IndexOf("GrdOnline\""));
            Assert.Contains("AK1001", grid);
            Assert.Contains("R12", grid);
            Assert.DoesNotContain("AK1003", grid);
            string row = Regex.Match(grid, "<tr>((?!</tr>).)*AK1002((?!</tr>).)*</tr>", RegexOptions.Singleline).Value;
            Assert.Contains("Submitted", row);
            Assert.Contains("disabled", row);   // no new request while one is submitted
            Assert.DoesNotContain("disabled", Regex.Match(grid, "<tr>((?!</tr>).)*AK1001((?!</tr>).)*</tr>", RegexOptions.Singleline).Value);
            Assert.Contains("AK1003", html.Substring(html.IndexOf("GrdOnline1\"")));
            // a Form 16B the portal helper unzipped in its folder opens on the page; a PDF kept in another folder does not
            string folder = Path.Combine(app.Host.Root, "TDS", "SELVOTECForm16B");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "BUYxxxxx1K_2026-27_AK1001.pdf"), "%PDF 16B");
            File.WriteAllText(Path.Combine(app.Host.Root, "TDS", "Challan.pdf"), "%PDF challan");
            Assert.Contains(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("%PDF 16B")),
                browser.DownloadString(page + "?pdfPath=" + Uri.EscapeDataString(Path.Combine(folder, "BUYxxxxx1K_2026-27_AK1001.pdf"))));
            Assert.DoesNotContain(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("%PDF challan")),
                browser.DownloadString(page + "?pdfPath=" + Uri.EscapeDataString(Path.Combine(app.Host.Root, "TDS", "Challan.pdf"))));
            Assert.Equal(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("%PDF 16B")),
                Get(browser, "ActionType=Open26QBPdf&pdfPath=" + Uri.EscapeDataString(Path.Combine(folder, "BUYxxxxx1K_2026-27_AK1001.pdf"))));
            Assert.StartsWith("E01", Get(browser, "ActionType=Open26QBPdf&pdfPath=" + Uri.EscapeDataString(Path.Combine(app.Host.Root, "TDS", "Challan.pdf"))));
            // the login kept on the page is the one the portal helper reads with an acknowledgement's requests (SaveReqid)
            browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            Assert.Contains("\"userid\": \"BUYPQ6021K\",\"tdspwd\": \"pw1\"", browser.UploadString(app.Host.Url(
                "/ChallanRegister/Form26QB_webdriver.aspx?ActionType=SaveReqid&codeno=Q602&assYear=2025&AckNo=AK1001&panOfSeller="), "{ \"ReqId\":\"R21\" }"));
        }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }
    }
}
