using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part012
{
    // The product ribbon of ~/Ribbon.ascx (CalriMex.ElbeBexCtl over ElbeBex.RibbonCtrl) on the first commit's page
    // RibbonTest.aspx, and on the tests' RibbonProduct.aspx for the product a session names, served by the WebHost stand-in.
    public class RibbonTests : IClassFixture<RibbonHost>
    {
        readonly RibbonHost host;

        public RibbonTests(RibbonHost host) { this.host = host; }

        static string ActiveTab(string html)
        {
            var tabs = Regex.Matches(html, "<div id=\"Ribbon1_Div(\\w+)\" class=\"ActTab\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            return tabs.Length == 1 ? tabs[0] : string.Join(",", tabs);
        }

        static string[] Tables(string html)
        {
            return Regex.Matches(html, "id=\"Ribbon1_(tbl\\w+)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void TestPageShowsTheTaxRibbon()
        {
            var browser = new Browser();
            string html = browser.DownloadString(host.Url("/RibbonTest.aspx"));

            Assert.Equal("Tax", ActiveTab(html));
            Assert.Equal(new[] { "tblTax" }, Tables(html));
            // The tax tab's groups, in order, with their items.
            var groups = Regex.Matches(html, "id=\"Ribbon1_(RGTax\\w+)_PnlRibbon_Group\"").Cast<Match>().Select(m => m.Groups[1].Value);
            Assert.Equal(new[] { "RGTaxSelect", "RGTaxPinfo", "RGTaxMainPage", "RGTaxBill", "RGTaxUtility", "RGTaxHome", "RGTaxRdyReck", "RGTaxCHPRT", "RGTaxOfcAst" }, groups);
            Assert.Matches("id=\"Ribbon1_RGTaxPinfo_RSITaxMST_LbtSI\" class=\"RbnLnk\" href=\"javascript:__doPostBack\\(&#39;Ribbon1\\$RGTaxPinfo\\$RSITaxMST\\$LbtSI&#39;", html);
            // The page filled the bill selector through TaxControl(Tax.CmbBill), and the code box shows the session's code.
            Assert.Matches("<select name=\"Ribbon1\\$RGTaxBill\\$DDLTaxBill\"[^>]*>\\s*<option value=\"0\">a</option>\\s*<option value=\"1\">b</option>", html);
            Assert.Matches("<input type=\"text\" value=\"G01\" name=\"Ribbon1\\$txtRibbonCodeNo\"", html);
            // Products the page can't switch to are shown disabled.
            Assert.Contains("<a id=\"Ribbon1_LbtTds\" class=\"aspNetDisabled LnkHeader\">Tds</a>", html);

            // The ribbon's stylesheet and script come from ElbeBex's embedded resources.
            string css = Regex.Match(html, "<link id=\"ElbeBex_LnkCSS\" href=\"([^\"]+)\"").Groups[1].Value;
            Assert.Contains(".ActTab", browser.DownloadString(host.Url(css.Replace("&amp;", "&"))));
            string js = Regex.Matches(html, "<script src=\"(/WebResource.axd[^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value).Single();
            Assert.Contains("OpenGallery", browser.DownloadString(host.Url(js.Replace("&amp;", "&"))));
        }

        [Fact]
        public void TabsSwitchOnPostBack()
        {
            var browser = new Browser();
            Uri url = host.Url("/RibbonTest.aspx");
            string html = browser.DownloadString(url);

            html = RibbonHost.PostBack(browser, url, html, "Ribbon1$LbtBal");
            Assert.Equal("Bal", ActiveTab(html));
            Assert.Equal(new[] { "tblBal" }, Tables(html));
            Assert.Contains("id=\"Ribbon1_RGBalMPs_RSIBalBS_LbtSI\"", html);
            // The open tab's own link does not post back again.
            Assert.Matches("<a id=\"Ribbon1_LbtBal\" class=\"LnkHeader\" onclick=\"return false;\"", html);
            Assert.Matches("<div id=\"Ribbon1_DivTax\" class=\"UnActTab\">", html);

            html = RibbonHost.PostBack(browser, url, html, "Ribbon1$LbtPayroll");
            Assert.Equal("Payroll", ActiveTab(html));
            Assert.Equal(new[] { "tblPayroll" }, Tables(html));
            Assert.Contains("id=\"Ribbon1_RGPayReport_RSIPayReturns_LbtSI\"", html);

            html = RibbonHost.PostBack(browser, url, html, "Ribbon1$LbtTax");
            Assert.Equal("Tax", ActiveTab(html));
            Assert.Equal(new[] { "tblTax" }, Tables(html));
        }

        [Fact]
        public void TypedPartyCodeIsTakenOn()
        {
            var browser = new Browser();
            Uri url = host.Url("/RibbonTest.aspx");
            // The code box's script posts a checked code through the hidden button.
            string html = RibbonHost.PostBack(browser, url, browser.DownloadString(url), "", "Ribbon1$txtRibbonCodeNo", "g02", "Ribbon1$btnRibboncodeno", "");

            Assert.Equal("Tax", ActiveTab(html));
            string box = Regex.Match(html, "<input type=\"text\"[^>]*id=\"Ribbon1_txtRibbonCodeNo\"[^>]*>").Value;
            Assert.Contains("value=\"g02\"", box);
            // The new code is the one to release next time; the old one ("product-code") was released.
            Assert.Contains("OC=\"G02\"", box);
            Assert.Contains("sk=\"CyraVel-G01\"", box);
        }

        [Fact]
        public void ItemOfAnotherProductGoesToThatProduct()
        {
            var browser = new Browser { FollowRedirects = false };
            Uri url = host.Url("/RibbonProduct.aspx?Software=CyraVel&UserId=1&FinancialYear=2023-2024&RCodeNo=G01");
            string html = RibbonHost.PostBack(browser, url, browser.DownloadString(url), "Ribbon1$LbtBal");
            Assert.Equal(HttpStatusCode.OK, browser.LastResponse.StatusCode);

            // The balance sheet item of the Bal tab, opened from the tax product: Bal's page takes the command.
            RibbonHost.PostBack(browser, url, html, "Ribbon1$RGBalMPs$RSIBalBS$LbtSI");
            Assert.Equal(HttpStatusCode.Found, browser.LastResponse.StatusCode);
            Assert.Equal("/QuareVex/RibbonDefault.aspx?RCodeNo=G01&CmdName=BS&BillCmpId=", browser.LastResponse.Headers["Location"]);
        }

        [Fact]
        public void EachProductOpensItsOwnTab()
        {
            var products = new[]
            {
                new[] { "CyraVel", "Tax" }, new[] { "CompuTds", "Tds" }, new[] { "QuareVex", "Bal" }, new[] { "compuserve", "Serve" },
                new[] { "CyleTec", "Vat" }, new[] { "CompuRoc", "Roc" }, new[] { "CompuCma", "Cma" }, new[] { "CompuChk", "Chk" }, new[] { "CompuPay", "Payroll" },
            };
            foreach (string[] p in products)
            {
                string html = new Browser().DownloadString(host.Url("/RibbonProduct.aspx?Software=" + p[0] + "&UserId=1"));
                Assert.Equal(p[1], ActiveTab(html));
                Assert.Equal(new[] { "tbl" + p[1] }, Tables(html));
                Assert.Matches("id=\"Ribbon1_RG" + p[1].Substring(0, 3) + "\\w+_PnlRibbon_Group\"", html);
                // Without bShowContentAlways the groups start hidden, and the tab's double click shows them.
                Assert.Contains("<div id=\"Ribbon1_Main_Menu_Div\" style=\"border-bottom:solid 1px blue;display:none;\">", html);
            }
            // A product the ribbon doesn't know opens no tab.
            string none = new Browser().DownloadString(host.Url("/RibbonProduct.aspx?Software=CompuDMS&UserId=1"));
            Assert.Equal("", ActiveTab(none));
            Assert.Empty(Tables(none));
        }
    }
}
