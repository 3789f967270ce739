using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part041
{
    // An ITR-4S return of AY 2012 imported the way 035's import page imports an ITR XML (the folder's returns listed by
    // imporStatusWistPartySelection, the one ticked imported by AjxImport): the party from the file, its tax data from
    // XmlToDataSet's ITR-4S mapping into the year's tax database.
    public class Itr4sImportTests : IClassFixture<Tests.Part035.WebAppFixture>
    {
        readonly Tests.Part035.WebAppFixture app;
        readonly Browser browser;

        public Itr4sImportTests(Tests.Part035.WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        static string Here([CallerFilePath] string path = null) { return Path.GetDirectoryName(path); }

        static string Body(Func<string> get)
        {
            try { return get(); }
            catch (WebException e) when (e.Response != null)
            {
                string page = new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                throw new Exception(WebUtility.HtmlDecode(Regex.Match(page, "exceptionMessage\">([^<]*)").Groups[1].Value), e);
            }
        }

        object Scalar(string db, string text)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                return new SqlCommand(text, con).ExecuteScalar();
            }
        }

        [Fact]
        public void Itr4sXmlIsImportedAsAPartyWithItsTaxData()
        {
            const string Others = "/Master/ImportMasters/ImportOthers/";
            string dir = Path.Combine(Path.GetTempPath(), "itr4s" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(Here(), "ITR4S_AY2012.xml"), Path.Combine(dir, "sunil.xml"));
            var url = app.Host.Url(Others + "imporStatusWistPartySelection.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("imptype=xml&folderpath=" + dir + "&IsItrTag=false"));
            string page = Body(() => browser.DownloadString(url));
            Assert.Contains("ABHPP4321Q", page);
            Assert.Equal("sunil", Regex.Match(page, "lbnFl_0\">([^<]*)<").Groups[1].Value);
            Scalar("CalriMex", "IF NOT EXISTS (SELECT 1 FROM tblAppDatabases WHERE SoftId = 1 AND [Year] = 2012) INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, 2012, 'Tax')");

            Assert.Equal("OK", Body(() => browser.DownloadString(app.Host.Url(Others + "AjxImport.aspx?SoftID=xml&folderpath=" + Uri.EscapeDataString(dir) +
                "&IsItrTag=false&Trans=false&UpdatePmNam=false&rdBtnTanPan=2&chk=true&txtCode=S4S&txt_Code1=&Code4Pan=&Status=01&sFileName=sunil"))));
            var st = Body(() => browser.DownloadString(app.Host.Url(Others + "AjxImport.aspx?SoftID=ImportStatus"))); Assert.True(st == "DONE", st);

            Assert.Equal("SUNIL DATTA PATIL|ABHPP4321Q|NASHIK", Scalar("CalriMex", "SELECT p.name + '|' + p.paccno + '|' + a.city FROM pmnam p " +
                "JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno WHERE p.codeno = 'S4S'"));
            // The sheets of the mapping: CT's business income and salary, ScheduleBP's 44AD turnover, Ginfo's place of verification.
            Assert.Equal(240000m, Convert.ToDecimal(Scalar("Tax", "SELECT CTBP FROM tblct WHERE clientid = 'S4S'")));
            Assert.Equal(3000000m, Convert.ToDecimal(Scalar("Tax", "SELECT PLAmt52a FROM tbl_tax_balpl44ad WHERE codeno = 'S4S'")));
            Assert.Equal(300000m, Convert.ToDecimal(Scalar("Tax", "SELECT CTSAL FROM tblct WHERE clientid = 'S4S'")));
            Assert.Equal("NASHIK", Scalar("Tax", "SELECT rplace FROM tblnt WHERE clientid = 'S4S'"));
            Directory.Delete(dir, true);
        }

        // The import page's OK: posted back, the server's import of the rows ticked (an ITR-1, its year from the list's
        // AssYear); in a browser, its script's call of AjxImport for each row ticked (an ITR-4S), then ImportStatus.
        [Fact]
        public void ReturnsTickedOnTheImportPageAreImportedByItsOk()
        {
            const string Others = "/Master/ImportMasters/ImportOthers/";
            string dir = Path.Combine(Path.GetTempPath(), "itrok" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(Here(), "ITR1_AY2012.xml"), Path.Combine(dir, "ravi.xml"));
            // Another name and PAN than the other test's party of this file, which would be on file already.
            File.WriteAllText(Path.Combine(dir, "patil.xml"), File.ReadAllText(Path.Combine(Here(), "ITR4S_AY2012.xml")).Replace("ABHPP4321Q", "ABHPP4322Q"));
            File.WriteAllText(Path.Combine(dir, "cut.xml"), File.ReadAllText(Path.Combine(dir, "ravi.xml")).Substring(0, 2000));
            Scalar("CalriMex", "IF NOT EXISTS (SELECT 1 FROM tblAppDatabases WHERE SoftId = 1 AND [Year] = 2012) INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, 2012, 'Tax')");
            var url = app.Host.Url(Others + "imporStatusWistPartySelection.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("imptype=xml&folderpath=" + dir + "&IsItrTag=false"));
            string page = Body(() => browser.DownloadString(url));
            Assert.Contains("ABCPS1234K", page);
            Assert.DoesNotContain("lbnFl_2", page);
            Func<string, string> row = file => "GridView1$ctl" + (int.Parse(Regex.Match(page, "lbnFl_(\\d)\">" + file + "<").Groups[1].Value) + 2).ToString("00") + "$";

            var post = new System.Collections.Specialized.NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (string f in new[] { "ravi", "patil" }) { post[row(f) + "TextBox1"] = f; post[row(f) + "DrpDwnStatusLst"] = "01"; }
            post[row("ravi") + "CheckBox1"] = "on";
            post["rdBtnTanPan"] = "1";
            post["btnOK"] = "OK";
            Assert.Contains("Successfully Imported.", Body(() => System.Text.Encoding.UTF8.GetString(browser.UploadValues(url, post))));
            Assert.Equal("RAVI KUMAR SHARMA", Scalar("CalriMex", "SELECT name FROM pmnam WHERE codeno = 'ravi'"));
            Assert.Equal(540000m, Convert.ToDecimal(Scalar("Tax", "SELECT CTSAL FROM tblct WHERE clientid = 'ravi'")));

            Assert.Equal("OK", Body(() => browser.DownloadString(app.Host.Url(Others + "AjxImport.aspx?SoftID=xml&folderpath=" + Uri.EscapeDataString(dir) +
                "&IsItrTag=False&Trans=false&UpdatePmNam=false&rdBtnTanPan=1&chk=true&txtCode=patil&txt_Code1=&Code4Pan=&Status=01&sFileName=patil&PanNo=ABHPP4322Q&Tan=&itrpwd="))));
            Assert.Equal("DONE", Body(() => browser.DownloadString(app.Host.Url(Others + "AjxImport.aspx?SoftID=ImportStatus&_=1"))));
            Assert.Equal(3000000m, Convert.ToDecimal(Scalar("Tax", "SELECT PLAmt52a FROM tbl_tax_balpl44ad WHERE codeno = 'patil'")));
            Directory.Delete(dir, true);
        }
    }
}
