using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part034
{
    // The IT forms (034) through the web application, signed in: the dashboard (~/ITForms/Default.aspx) and the
    // forms' entry pages, on the main database (CalriMex) of a SQL Server stand-in.
    public class ITFormsPagesTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public ITFormsPagesTests(WebAppFixture app)
        {
            this.app = app;
            Run("IF NOT EXISTS (SELECT * FROM pmnam WHERE codeno = 'T034') INSERT INTO pmnam (codeno, name, statu, FRNAME, LTNAME) VALUES ('T034', 'SUNITA VERMA', '01', 'SUNITA', 'VERMA')");
            Run("IF NOT EXISTS (SELECT * FROM tbl_Mst_PartyInfo WHERE codeno = 'T034') INSERT INTO tbl_Mst_PartyInfo (codeno, Prefix, paccno) VALUES ('T034', 'Smt.', 'AQZPV1234K')");
            browser = app.SignedIn();
        }

        void Run(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        string Get(string path) { return Call(() => browser.DownloadString(app.Host.Url(path))); }

        // A page's form posted back as the browser would: its hidden fields with the given values set over them.
        string Post(string path, string html, params string[] values)
        {
            var form = new NameValueCollection();
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
                form[Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value] = WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
            return Call(() => System.Text.Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url(path), form)));
        }

        static string Call(Func<string> request)
        {
            try { return request(); }
            catch (WebException e) when (e.Response != null)
            {
                throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e);
            }
        }

        string Current { get { return browser.LastResponse.ResponseUri.PathAndQuery; } }

        [Fact]
        public void DashboardListsTheFormsCreatesOneSavesItAndPrintsIt()
        {
            Run("DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'T034'; DELETE FROM tbl_itf_Form2 WHERE PartyCode = 'T034'");
            string main = Get("/ITForms/Default.aspx?CodeNo=T034");
            Assert.Contains("SUNITA VERMA", main);
            // The income-tax forms are listed once that software is picked.
            string tax = Post("/ITForms/Default.aspx", main, "BtnTax", "BtnTax", "hdnCheckAX", "false");
            Assert.Contains(">Form 2</option>", tax);

            // Create: the form's page opens with the party's name.
            string form = Post(Current, tax, "BtnCreate", "BtnCreate", "Lstforms", "Form of appeal to the Designated Authority", "hdnCheckAX", "false");
            Assert.Contains("form2.aspx", Current.ToLower());
            Assert.Contains("SUNITA VERMA", form);

            // Save: the dashboard lists it.
            string list = Post(Current, form, "txtDesignatedAuthority", "PRINCIPAL CHIEF COMMISSIONER", "txtverifyName", "SUNITA VERMA",
                "txtverifyplace", "JAIPUR", "txtpan", "AQZPV1234K", "btnSaveData", "Save");
            int srNo = Convert.ToInt32(Scalar("SELECT SrNo FROM tbl_itf_Form2 WHERE PartyCode = 'T034'"));
            Assert.Equal("PRINCIPAL CHIEF COMMISSIONER", Scalar("SELECT DesignatedAuthority FROM tbl_itf_Form2 WHERE SrNo = " + srNo));
            Assert.Contains(">Form 2</td>", list);

            // Edit: the saved form opens with its values.
            string edit = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 2", "HdnTblName", "tbl_itf_Form2", "hdnCheckAX", "false");
            Assert.Contains("value=\"PRINCIPAL CHIEF COMMISSIONER\"", edit);

            // Preview (the row picked gives the software): the form printed as RTF.
            list = Get("/ITForms/Default.aspx?CodeNo=T034");
            string rtf = Post(Current, list, "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", "Form 2", "HdnTblName", "tbl_itf_Form2",
                "HdnSoft", "TAX", "hdnCheckAX", "false");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("PRINCIPAL CHIEF COMMISSIONER", rtf);
        }
    }
}
