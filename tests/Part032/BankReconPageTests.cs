using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Tests.Part001;
using Xunit;

namespace Tests.Part032
{
    // The bank reconciliation screen's calls to ~/BankRecon/default.aspx, served by the web host with the application's
    // web root, its settings pointed at the SQL Server stand-in.
    [Collection("SqlServer")]
    public class BankReconPageTests
    {
        readonly SqlServerFixture sql;

        public BankReconPageTests(SqlServerFixture sql) { this.sql = sql; }

        internal class StandInHost : WebHostFixture
        {
            public StandInHost(string root) : base(root) { }
        }

        internal static byte[] Multipart(string boundary, params string[] files)
        {
            var body = new MemoryStream();
            for (int i = 0; i < files.Length; i += 2)
            {
                byte[] head = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + files[i] + "\"; filename=\"" +
                    Path.GetFileName(files[i + 1]) + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
                body.Write(head, 0, head.Length);
                byte[] data = File.ReadAllBytes(files[i + 1]);
                body.Write(data, 0, data.Length);
                body.Write(new byte[] { 13, 10 }, 0, 2);
            }
            byte[] end = Encoding.UTF8.GetBytes("--" + boundary + "--\r\n");
            body.Write(end, 0, end.Length);
            return body.ToArray();
        }

        /// <summary>A copy of the web root with its settings pointed at the stand-in.</summary>
        internal static string WebRoot(SqlServerFixture sql)
        {
            string root = Path.Combine(Path.GetTempPath(), "bankreconweb-" + Guid.NewGuid().ToString("N"));
            foreach (string dir in Directory.GetDirectories(Path.Combine(WebHostFixture.RepoRoot, "web"), "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(Path.Combine(WebHostFixture.RepoRoot, "web"), root));
            foreach (string file in Directory.GetFiles(Path.Combine(WebHostFixture.RepoRoot, "web"), "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(Path.Combine(WebHostFixture.RepoRoot, "web"), root));
            string config = Path.Combine(root, "web.config");
            File.WriteAllText(config, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(config),
                "key=\"DBServer\" value=\"[^\"]*\"", "key=\"DBServer\" value=\"" + sql.Server + "\""));
            return root;
        }

        [Fact]
        public void ProcessReconcilesTheUploadedFilesThenHistoryUnmatchUserMatchAndReloadsUseTheStoredRows()
        {
            string root = WebRoot(sql);

            string bank = StatementFiles.Excel(".xlsx",
                new object[] { "Date", "Narration", "Chq./Ref.No.", "Value Dt", "Withdrawal Amt.", "Deposit Amt.", "Closing Balance" },
                new object[] { "03/04/2019", "CHQ PAID-MICR CTS-000456", "000456", "03/04/19", 2500.0, null, 9500.0 });
            string ledger = StatementFiles.Text(".json", @"{ ""ExportDtls"": { ""LedgerName"": ""ICICI Current"" }, ""Voucher"": [
  { ""Date"": ""03/04/2019"", ""DrCr"": ""Cr"", ""Party"": ""Zed Supplies"", ""Vchtype"": ""Payment"", ""Vchno"": ""2"", ""Debit"": """", ""Credit"": ""2500"", ""SlNo"": ""W2"", ""TrnTyp"": ""Cheque"", ""InstNo"": ""000456"", ""InstDt"": ""03/04/2019"", ""Nrr"": ""cheque"", ""Guid"": ""g2"" } ] }");

            using (var host = new StandInHost(root))
            {
                Directory.Delete(root, true);
                var browser = new Browser();
                string boundary = "b" + Guid.NewGuid().ToString("N");
                browser.Headers["Content-Type"] = "multipart/form-data; boundary=" + boundary;
                byte[] reply = browser.UploadData(host.Url("/BankRecon/default.aspx?CodeNo=P032&dispatch=process&bankID=20&acswID=1&acnoID=x%5E7001"),
                    "POST", Multipart(boundary, "BankFile", bank, "AccountFile", ledger));
                JObject result = JObject.Parse(Encoding.UTF8.GetString(reply));

                Assert.Equal("success", (string)result["Status"]);
                JObject statement = (JObject)result["Bank"].Single(), book = (JObject)result["Account"].Single();
                Assert.False(string.IsNullOrEmpty((string)statement["MatchedId"]));
                Assert.Equal((string)statement["MatchedId"], (string)book["MatchedId"]);

                JObject history = JObject.Parse(browser.DownloadString(host.Url("/BankRecon/default.aspx?dispatch=reconHistory")));
                Assert.Equal("ICICI Current", (string)history["history"].Single()["Acntledger"]);

                // (Mono's ScriptModule takes an application/json POST to a page for a page-method call.)
                browser.Headers["Content-Type"] = "text/plain";
                browser.UploadString(host.Url("/BankRecon/default.aspx?dispatch=userUnmatch"),
                    "{ \"bankId\": " + statement["AutoId"] + ", \"acntId\": " + book["AutoId"] + " }");
                using (var con = new SqlConnection(sql.ConnectionString("CompuData")))
                {
                    con.Open();
                    var cmd = new SqlCommand("SELECT COUNT(*) FROM tbl_altalor_BankRecon_BankStatement WHERE Codeno = 'P032' AND MatchedId IS NULL", con);
                    Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
                }

                // The user matches the pair by hand; the screen reloads the last period and then a chosen one.
                browser.UploadString(host.Url("/BankRecon/default.aspx?dispatch=userMatch"), "{ \"bankId\": " + statement["AutoId"] + ", \"acntId\": " + book["AutoId"] +
                    ", \"GUId\": \"by-user-1\", \"bankDesc\": \"CHQ PAID-MICR CTS-000456\", \"acntDesc\": \"cheque\" }");
                string selection = "\"bankId\": 20, \"acntId\": 1, \"bankacno\": \"7001\", \"acntLedger\": \"ICICI Current\"";
                JObject reloaded = JObject.Parse(browser.UploadString(host.Url("/BankRecon/default.aspx?dispatch=loadDefaults"), "{ " + selection + " }"));
                Assert.Equal("by-user-1", (string)reloaded["Bank"].Single()["MatchedId"]);
                Assert.Equal("User", (string)reloaded["Account"].Single()["MatchedBy"]);
                JObject april = JObject.Parse(browser.UploadString(host.Url("/BankRecon/default.aspx?dispatch=dateFilter"), "{ " + selection + ", \"from\": \"2019-04-01\", \"to\": \"2019-04-30\" }"));
                Assert.Equal("by-user-1", (string)april["Bank"].Single()["MatchedId"]);
                JObject may = JObject.Parse(browser.UploadString(host.Url("/BankRecon/default.aspx?dispatch=dateFilter"), "{ " + selection + ", \"from\": \"2019-05-01\", \"to\": \"2019-05-31\" }"));
                Assert.Empty(may["Bank"]);
                Assert.Empty(may["Account"]);
            }

        }

        [Fact]
        public void TheLedgerTallyPostedIsReconciledByItsIdentifier()
        {
            string root = WebRoot(sql);
            string bank = StatementFiles.Excel(".xlsx",
                new object[] { "Date", "Narration", "Chq./Ref.No.", "Value Dt", "Withdrawal Amt.", "Deposit Amt.", "Closing Balance" },
                new object[] { "05/04/2019", "CHQ PAID-MICR CTS-000789", "000789", "05/04/19", 1200.0, null, 8800.0 });
            // The Tally connector's export: the ledger's details, then one element per voucher.
            string tally = StatementFiles.Text(".xml", "<ExportDtls><Company>Acme</Company><LedgerName>ICICI 7002</LedgerName><From>01/04/2019</From><To>30/04/2019</To></ExportDtls>" +
                "<Voucher><Date>05/04/2019</Date><DrCr>Cr</DrCr><Party>Bee Traders</Party><Vchtype>Payment</Vchtype><Vchno>9</Vchno><Debit></Debit><Credit>1200</Credit>" +
                "<SlNo>T9</SlNo><TrnTyp>Cheque</TrnTyp><InstNo>000789</InstNo><InstDt>05/04/2019</InstDt><Nrr>cheque</Nrr><Guid>t9</Guid></Voucher>");

            using (var host = new StandInHost(root))
            {
                Directory.Delete(root, true);
                var browser = new Browser();
                Assert.Equal("Ok", Encoding.UTF8.GetString(browser.UploadFile(host.Url("/BankRecon/MSXmlHttpRequest.aspx?dispatch=tallyData&codeNo=P033&Identifier=ICICI7002"), tally)));

                string boundary = "b" + Guid.NewGuid().ToString("N");
                browser.Headers["Content-Type"] = "multipart/form-data; boundary=" + boundary;
                JObject result = JObject.Parse(Encoding.UTF8.GetString(browser.UploadData(
                    host.Url("/BankRecon/default.aspx?CodeNo=P033&dispatch=process&bankID=20&acswID=1&acnoID=x%5E7002&fileID=ICICI7002"), "POST", Multipart(boundary, "BankFile", bank))));

                Assert.Equal("success", (string)result["Status"]);
                JObject statement = (JObject)result["Bank"].Single(), book = (JObject)result["Account"].Single();
                Assert.Equal("Bee Traders", (string)book["VchName"]);
                Assert.False(string.IsNullOrEmpty((string)statement["MatchedId"]));
                Assert.Equal((string)statement["MatchedId"], (string)book["MatchedId"]);
            }
        }

        // The screen opens for a party the party master holds no name of: its code is shown.
        [Fact]
        public void ScreenOpensForAPartyWithoutAName()
        {
            string root = WebRoot(sql);
            using (var host = new StandInHost(root))
            {
                Directory.Delete(root, true);
                Assert.Contains("P034", new Browser().DownloadString(host.Url("/BankRecon/default.aspx?CodeNo=P034")));
            }
        }
    }
}
