using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part005
{
    // A challan cleared on the register's clearing page (~/ChallanRegister/ClearingEntry.aspx, as its grid's script calls
    // it) is passed on to its software's database of the challan's year.
    public class ChallanPassOnTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ChallanPassOnTests(WebAppFixture app) { this.app = app; }

        static string Post(Browser browser, Uri url, string page, NameValueCollection values)
        {
            var form = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (string key in values) form[key] = values[key];
            return Encoding.UTF8.GetString(browser.UploadValues(url, "POST", form));
        }

        string Clear(Browser browser, string chid, string chNo)
        {
            Assert.Equal("OK", ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/DispatchEntry_New.aspx?ChId=" + chid + "&CheckBox=true&DispatchDate=20-Jun-2024")));
            return ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/ClearingEntry.aspx?chId=" + chid + "&bsrNo=0510308&chNo=" + chNo + "&chDate=24-Jun-2024&trnType=Clearing"));
        }

        // An advance tax challan 280 goes to the income-tax database's taxes paid, keyed by the register's challan id.
        [Fact]
        public void AClearedAdvanceTaxChallanIsPassedOnToTheTaxSoftware()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url("/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=280&CodeNo=A280");
            string chid;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('A280', 'Arora Textiles')", con).ExecuteNonQuery();
                Post(browser, url, browser.DownloadString(url), new NameValueCollection
                {
                    { "DdlAssYear", "2025" }, { "RbtnPayMode", "2" }, { "txtChallanDate", "15-Jun-2024" }, { "RbtnTypeofPayment", "1" },
                    { "RbtnApplicable", "1" }, { "RdoAdvance", "1" }, { "txtTaxAmount", "8000" }, { "txtEduCess", "320" }, { "BtnSaveAdd", "Save" },
                });
                chid = Convert.ToString(new SqlCommand("SELECT Chid FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'A280'", con).ExecuteScalar());
            }
            Assert.Equal("pass", Clear(browser, chid, "00091"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("Tax")))
            {
                con.Open();
                var reader = new SqlCommand("SELECT HeadId, AmtPaid, PaymtDate, BSRCODE, CHNO FROM TblAnnTDS WHERE ClientId = 'A280' AND CHSRNO = " + chid, con).ExecuteReader();
                Assert.True(reader.Read(), app.Host.Log);
                Assert.Equal("CINA", reader["HeadId"]);
                Assert.Equal(8320m, Convert.ToDecimal(reader["AmtPaid"]));
                Assert.Equal(new DateTime(2024, 6, 24), Convert.ToDateTime(reader["PaymtDate"]));
                Assert.Equal("0510308", reader["BSRCODE"]);
                Assert.Equal("00091", reader["CHNO"]);
                Assert.False(reader.Read());
            }
        }
    }
}
