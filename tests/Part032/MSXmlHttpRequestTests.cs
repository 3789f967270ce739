using System.IO;
using System.Net;
using System.Text;
using Xunit;

namespace Tests.Part032
{
    // The Tally connector posts its ledger export to ~/BankRecon/MSXmlHttpRequest.aspx (dispatch=tallyData), served by the web host
    // (with its database, as start-web.sh runs it).
    public class MSXmlHttpRequestTests : IClassFixture<Tests.Part035.WebAppFixture>
    {
        readonly WebHostFixture host;

        public MSXmlHttpRequestTests(Tests.Part035.WebAppFixture app) { host = app.Host; }

        [Fact]
        public void TallyDataIsStoredInThePartyFolder()
        {
            string file = Path.Combine(host.Root, "ledger.xml");
            File.WriteAllText(file, "<ExportDtls><Company>Acme</Company></ExportDtls>");

            byte[] reply = new Browser().UploadFile(host.Url("/BankRecon/MSXmlHttpRequest.aspx?dispatch=tallyData&codeNo=C001&Identifier=HDFC"), file);

            Assert.Equal("Ok", Encoding.UTF8.GetString(reply));
            Assert.Equal(File.ReadAllText(file), File.ReadAllText(Path.Combine(host.Root, "IndustrySolution", "BankRecon", "Data", "C001", "HDFC.xml")));
        }

        [Fact]
        public void TheVb6AppIsSentAFileOfTheBankReconFolderOnly()
        {
            string file = Path.Combine(host.Root, "ledger3.xml");
            File.WriteAllText(file, "<ExportDtls><Company>Acme</Company></ExportDtls>");
            new Browser().UploadFile(host.Url("/BankRecon/MSXmlHttpRequest.aspx?dispatch=tallyData&codeNo=C003&Identifier=SBI"), file);

            string sent = new Browser().DownloadString(host.Url("/BankRecon/MSXmlHttpRequest.aspx?dispatch=vb6App&location=~/IndustrySolution/BankRecon/Data/C003/SBI.xml"));
            Assert.Equal(File.ReadAllText(file), Encoding.UTF8.GetString(System.Convert.FromBase64String(sent)));

            // A page of the application is no file of the bank reconciliation's folder.
            Assert.Throws<WebException>(() => new Browser().DownloadString(host.Url("/BankRecon/MSXmlHttpRequest.aspx?dispatch=vb6App&location=~/BankRecon/default.aspx")));
        }

        [Fact]
        public void APartyCodeLeavingTheDataFolderIsRefused()
        {
            string file = Path.Combine(host.Root, "ledger2.xml");
            File.WriteAllText(file, "<x/>");

            var ex = Assert.Throws<WebException>(() => new Browser().UploadFile(host.Url("/BankRecon/MSXmlHttpRequest.aspx?dispatch=tallyData&codeNo=..%2F..&Identifier=x"), file));

            // Mono's runtime answers the page's HttpException(400) with its error page (status 500).
            Assert.Contains("Bad Request", new StreamReader(ex.Response.GetResponseStream()).ReadToEnd());
            Assert.False(File.Exists(Path.Combine(host.Root, "IndustrySolution", "x.xml")));
        }
    }
}
