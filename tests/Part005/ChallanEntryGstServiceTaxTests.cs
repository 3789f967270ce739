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
