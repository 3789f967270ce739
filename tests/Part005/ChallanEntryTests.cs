using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part005
{
    // The challan entry page (~/ChallanRegister/ChallanEntry.aspx) through the web host, signed in, with the SQL Server
    // stand-in behind it: a challan entered on the form is saved to the register and listed by the page.
    public class ChallanEntryTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ChallanEntryTests(WebAppFixture app)
        {
            this.app = app;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("IF NOT EXISTS (SELECT codeno FROM pmnam WHERE codeno = 'P005') INSERT INTO pmnam (codeno, name) VALUES ('P005', 'Asha Traders')", con).ExecuteNonQuery();
            }
        }

        const string Entry = "/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=280&CodeNo=P005";

        // The form's hidden state fields with the given values, posted as the browser posts the form.
        static string Post(Browser browser, Uri url, string page, NameValueCollection values)
        {
            var form = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            form.Add(values);
            return Encoding.UTF8.GetString(browser.UploadValues(url, "POST", form));
        }

        static NameValueCollection Challan(string tax, string payMode)
        {
            return new NameValueCollection
            {
                { "DdlAssYear", "2025" }, { "RbtnPayMode", payMode }, { "txtChallanDate", "15-Jun-2024" },
                { "RbtnTypeofPayment", "1" }, { "RbtnApplicable", "1" }, { "RdoAdvance", "1" },
                { "txtTaxAmount", tax }, { "txtSurcharge", "1000" }, { "txtEduCess", "200" }, { "txtHEduCess", "100" },
                { "BtnSaveAdd", "Save" },
            };
        }

        [Fact]
        public void AChallanEnteredIsSavedAndListedInTheRegister()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry);
            string page = browser.DownloadString(url);
            Assert.Contains("Asha Traders (P005)", page);

            page = Post(browser, url, page, Challan("10000", "1"));

            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var reader = new SqlCommand("SELECT FormNo, SoftNo, AssessmentYear, PaymentMode, PayType, TaxApplicable, Quarter, Total FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'P005' AND isDeleted = 0", con).ExecuteReader();
                Assert.True(reader.Read(), app.Host.Log);
                Assert.Equal("280", reader["FormNo"]);
                Assert.Equal(1, Convert.ToInt32(reader["SoftNo"]));
                Assert.Equal(2025, Convert.ToInt32(reader["AssessmentYear"]));
                Assert.Equal(1, Convert.ToInt32(reader["PaymentMode"]));
                Assert.Equal(1, Convert.ToInt32(reader["Quarter"]));
                // The total is worked out by the page from the parts, whatever was typed in it.
                Assert.Equal(11300m, Convert.ToDecimal(reader["Total"]));
                Assert.False(reader.Read());
            }
            // The page reloads after the save and lists the challan in its register grid.
            Assert.Contains("11300", page);
            Assert.Contains("Asha Traders", page);
        }
    

        [Fact]
        public void PrintPreviewOfAFilledChallanSavesItAndServesTheForm280AsRtf()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry.Replace("P005", "P280"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('P280', 'Ravi Kumar')", con).ExecuteNonQuery();
            }
            string page = browser.DownloadString(url);
            var values = Challan("5000", "1");
            values.Remove("BtnSaveAdd");
            values["RbtnBlankChallan"] = "1";
            values["BtnPrintPreview"] = "Print";
            page = Post(browser, url, page, values);
            Assert.Contains("RTF2.aspx", page);

            string rtf = browser.DownloadString(app.Host.Url("/ChallanRegister/RTF2.aspx"));
            Assert.StartsWith("attachment; filename=\"ChallanPrinting280.rtf\"", browser.ResponseHeaders["Content-Disposition"]);
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("ITNS", rtf);
            Assert.Contains("Ravi Kumar", rtf);
            Assert.Contains("6300", rtf);
            Assert.Matches(@"SIX THOUSAND +THREE HUNDRED Only", rtf);
        }
    }
}
