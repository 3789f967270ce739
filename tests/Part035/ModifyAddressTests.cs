using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // A party's addresses (ModifyAddress): added, listed, one made the default on exit.
    public class ModifyAddressTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ModifyAddressTests(WebAppFixture app) { this.app = app; }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        [Fact]
        public void AddressesAddedAreListedAndTheOneChosenBecomesTheDefault()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax) VALUES ('AD01', 'Ravi Kumar', '01', 1)");
            var browser = app.SignedIn();
            var url = app.Host.Url("/CalriMexV2/ModifyAddress.aspx?CodeNo=AD01");
            string page = browser.DownloadString(url);
            string[][] addresses = { new[] { "2", "Office", "MI Road" }, new[] { "1", "Residence", "Tonk Road" } };
            foreach (var a in addresses)
            {
                page = Text(browser.UploadValues(url, Form(page, "BtnAdd", "Add")));
                page = Text(browser.UploadValues(url, Form(page, "Rdbadresstype", a[0], "txtAddTitle", a[1], "TxtFlatNO", "12",
                    "txtStreet", a[2], "txtCity", "Jaipur", "TxtPin", "302001", "DrpDwnStateList", "8", "ddlCountry", "INDIA",
                    "SameReadd", "RdbNo", "BtnSave", "Save")));
                Assert.Contains(a[2], page);
            }
            Assert.Contains("1-Residence", page);   // the default address list
            Assert.Matches("<input[^>]*disabled[^>]*value=\"2\"|value=\"2\"[^>]*disabled", page); // one address of a kind

            string residence = Regex.Match(page, "<option[^>]*value=\"([^\"]*)\">1-Residence").Groups[1].Value;
            browser.FollowRedirects = false;
            browser.UploadValues(url, Form(page, "DDlDefaultAddress", WebUtility.HtmlDecode(residence), "BtnExit", "Exit"));
            Assert.Equal(302, (int)browser.LastResponse.StatusCode);
            Assert.Equal("2 Residence", Scalar("SELECT CAST(id AS varchar(5)) + ' ' + AddrsTitle FROM tbl_Mst_PartyAddress WHERE codeno = 'AD01' AND isdefault = 1"));
        }

        // The party the picker's Address button puts in the session (the page's link names none): Exit goes back with its code.
        [Fact]
        public void ExitOfThePartyInTheSessionGoesBackWithItsCode()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax) VALUES ('AD02', 'Mohan Lal', '01', 1)");
            var browser = app.SignedIn();
            var picker = app.Host.Url("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
            browser.FollowRedirects = false;
            browser.UploadValues(picker, Form(browser.DownloadString(picker), "ULC$HSV", "AD02", "BtnModifyAddress", "Address"));
            Assert.Contains("FrmAddress.aspx", browser.LastResponse.Headers["Location"]);
            var url = app.Host.Url("/Master/Forms/FrmAddress.aspx");
            browser.UploadValues(url, Form(browser.DownloadString(url), "BtnExit", "Exit"));
            Assert.EndsWith("FrmSelectparty.aspx?CodeNo=AD02", browser.LastResponse.Headers["Location"]);
        }

        static string Text(byte[] b) { return System.Text.Encoding.UTF8.GetString(b); }
    }
}
