using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Tests.Part012;
using Xunit;

namespace Tests.Part038
{
    // The web root of the ribbon tests with its settings pointed at a SQL Server stand-in of its own.
    public class LayoutHost : RibbonHost, IDisposable
    {
        public readonly SqlServerFixture Sql;

        public LayoutHost() : this(new SqlServerFixture()) { }

        LayoutHost(SqlServerFixture sql) : base(sql.Server)
        {
            Sql = sql;
            using (var c = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                c.Open();
                new SqlCommand("INSERT INTO tbl_bill_CompanyMaster (Name) VALUES ('Beta & Co'); INSERT INTO tbl_bill_CompanyMaster (Name) VALUES ('Alpha Associates')", c).ExecuteNonQuery();
            }
        }

        public new void Dispose()
        {
            base.Dispose();
            Sql.Dispose();
        }
    }

    // Ribbon.SetRibbon's per-product layouts, which 011's ElbeBexComman loads from ~/bin/Ribbon.SetRibbon.dll when the
    // ribbon opens a product's tab from another product; the firms come from UspBillCompany.
    public class SetRibbonLayoutTests : IClassFixture<LayoutHost>
    {
        readonly LayoutHost host;

        public SetRibbonLayoutTests(LayoutHost host) { this.host = host; }

        const string Firms = "\\s*<option value=\"2\">Alpha Associates</option>\\s*<option value=\"1\">Beta &amp; Co</option>\\s*</select>";

        static string Link(string html, string group, string item)
        {
            return Regex.Match(html, "<a id=\"Ribbon1_" + group + "_" + item + "_LbtSI\"[^>]*>").Value;
        }

        [Fact]
        public void ServeTabFromTheTaxProduct()
        {
            var browser = new Browser();
            Uri url = host.Url("/RibbonTest.aspx");
            string html = RibbonHost.PostBack(browser, url, browser.DownloadString(url), "Ribbon1$LbtServe");

            Assert.Matches("<select name=\"Ribbon1\\$RGServeBill\\$DDLServeBilling\"[^>]*>" + Firms, html);
            // No serve page visited yet: the last-page group is off.
            Assert.Contains("<a id=\"Ribbon1_RGServeSelect_LbtRibbon_Group\" class=\"aspNetDisabled RbnLnk\"", html);
            // Indirect tax export and accounts are not in CompuServe.
            Assert.DoesNotContain("RSIServeST3", html);
            Assert.DoesNotContain("RSIServeAcct", html);
            Assert.Contains("onclick=\"window.open(&#39;CompuServe/ExportParty.aspx&#39;); return false;\"", Link(html, "RGServeUtility", "RSIServeExp"));
            Assert.Contains("st-circulars-home.htm", Link(html, "RGServeRdyReck", "RSIServeCirl"));
            Assert.DoesNotContain("aspNetDisabled", Link(html, "RGServeMainPage", "RSIServeERet"));
        }

        [Fact]
        public void TaxTabFromAnotherProduct()
        {
            var browser = new Browser();
            Uri url = host.Url("/RibbonProduct.aspx?Software=CompuServe&UserId=198&TCodeNo=G01&TStatus=13");
            string html = RibbonHost.PostBack(browser, url, browser.DownloadString(url), "Ribbon1$LbtTax");

            Assert.Matches("<select name=\"Ribbon1\\$RGTaxBill\\$DDLTaxBill\"[^>]*>" + Firms, html);
            Assert.Contains("<a id=\"Ribbon1_RGTaxSelect_LbtRibbon_Group\" class=\"aspNetDisabled RbnLnk\"", html);
            Assert.DoesNotContain("trAYear", html);
            // A company (status 12 and on) has no link to the balance sheet product; accounts are off.
            Assert.Contains("aspNetDisabled", Link(html, "RGTaxSelect", "RSITaxBal"));
            Assert.Contains("aspNetDisabled", Link(html, "RGTaxBill", "RSITaxAcct"));
            Assert.Contains("ImpForm26asNew.aspx?CodeNo=G01&amp;down=2", Link(html, "RGTaxOfcAst", "RSITax26AS"));
            // The help and ready reckoner files are not installed.
            Assert.Contains("alert(&#39;Template File Not Found.&#39;);return false;", Link(html, "RGTaxHome", "RSITaxNew"));
            Assert.Contains("alert(&#39;File Not Found.&#39;);return false;", Link(html, "RGTaxRdyReck", "RSITaxDepC"));
        }

        [Fact]
        public void TaxTabOfTheTaxProductWithItsFiles()
        {
            Directory.CreateDirectory(Path.Combine(host.Root, "Master", "Stru"));
            File.WriteAllText(Path.Combine(host.Root, "Master", "Stru", "CompuTax.htm"), "");
            Directory.CreateDirectory(Path.Combine(host.Root, "Tax", "ReadyReckoner"));
            File.WriteAllText(Path.Combine(host.Root, "Tax", "ReadyReckoner", "WORDDEP.htm"), "");
            var browser = new Browser();
            Uri url = host.Url("/RibbonProduct.aspx?Software=CompuTax&UserId=198&TCodeNo=G01&TStatus=1");
            string html = RibbonHost.PostBack(browser, url, browser.DownloadString(url), "Ribbon1$LbtTax");

            // CompuTax's own page is remembered as the last tax page, so that group is on.
            Assert.Contains("<a id=\"Ribbon1_RGTaxSelect_LbtRibbon_Group\" class=\"RbnLnk\"", html);
            Assert.DoesNotContain("aspNetDisabled", Link(html, "RGTaxSelect", "RSITaxBal"));
            Assert.Contains("window.open(&#39;Master/Stru/WhatsNew.aspx?pagepath=CompuTax&#39;);", Link(html, "RGTaxHome", "RSITaxNew"));
            Assert.Contains("window.open(&#39;Tax/ReadyReckoner/WORDDEP.htm&#39;);return false;", Link(html, "RGTaxRdyReck", "RSITaxDepC"));
            Assert.Contains("alert(&#39;File Not Found.&#39;);return false;", Link(html, "RGTaxRdyReck", "RSITaxCGIx"));
        }

        [Fact]
        public void PayrollTabForAnEmployeeLogin()
        {
            // No payroll period can be read here; an employee's own login still may not change the party code.
            var browser = new Browser();
            Uri url = host.Url("/RibbonProduct.aspx?Software=CyraVel&UserId=198&EmpIdAtLogin=7");
            string html = RibbonHost.PostBack(browser, url, browser.DownloadString(url), "Ribbon1$LbtPayroll");

            Assert.Contains("id=\"Ribbon1_tblPayroll\"", html);
            Assert.Matches("<input type=\"text\" name=\"Ribbon1\\$txtRibbonCodeNo\" disabled=\"disabled\"", html);
        }

        [Fact]
        public void TaxPagesAreStillRememberedAfterAReceipt()
        {
            var browser = new Browser { FollowRedirects = false };
            browser.DownloadString(host.Url("/RibbonProduct.aspx?Software=CompuServe&UserId=198&TCodeNo=G01&TStatus=1&AssYear=2024&cmd=TaxRECPT"));
            Assert.Equal(HttpStatusCode.Found, browser.LastResponse.StatusCode);
            Uri url = host.Url("/RibbonProduct.aspx");
            string html = RibbonHost.PostBack(browser, url, browser.DownloadString(url), "Ribbon1$LbtTax");

            // The receipt command leaves the tax product as the session's software, so this page is the last tax page.
            Assert.Contains("<a id=\"Ribbon1_RGTaxSelect_LbtRibbon_Group\" class=\"RbnLnk\"", html);
        }

        [Fact]
        public void ChallanCommandReturnsToTheComputationOfTheClient()
        {
            var browser = new Browser { FollowRedirects = false };
            browser.DownloadString(host.Url("/RibbonProduct.aspx?Software=CompuTax&UserId=198&TCodeNo=G01&TStatus=1&cmd=TaxCHLN"));
            Assert.Equal(HttpStatusCode.Found, browser.LastResponse.StatusCode);
            string location = browser.LastResponse.Headers["Location"];
            var query = System.Web.HttpUtility.ParseQueryString(location.Substring(location.IndexOf('?') + 1));
            Assert.Equal("G01", query["CodeNo"]);
            Assert.Equal("~/Tax/frmComputation.aspx?CodeNo=G01&RefCodeNo=G01", query["gotopage"]);
        }

        [Theory]
        [InlineData("13", "Frmcompany", "Company Public Not Interested")]
        [InlineData("3", "Frmhuf", "H.U.F.")]
        [InlineData("1", "Frmindividual", "Individual")]
        public void ClientMasterOpensTheFormOfTheClientsStatus(string status, string form, string statusName)
        {
            var browser = new Browser { FollowRedirects = false };
            browser.DownloadString(host.Url("/RibbonProduct.aspx?Software=CompuTax&UserId=198&TCodeNo=G01&TStatus=" + status + "&cmd=TaxMST"));
            Assert.Equal(HttpStatusCode.Found, browser.LastResponse.StatusCode);
            string location = browser.LastResponse.Headers["Location"];
            Assert.StartsWith("/Master/Forms/" + form + ".aspx?ENC", location);
            string query = CalriMex.Function.QueryStringEncryption.DecryptQueryString(location.Substring(location.IndexOf('?') + 1));
            Assert.Equal("Status=" + status.PadLeft(2, '0') + "&StatusName=" + statusName + "&CodeNo=G01", query);
        }
    }
}
