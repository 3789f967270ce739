using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using Tests.Web;
using Xunit;

namespace Tests.Part028
{
    // 028 through the web root: its input controls on a page (tests/Part028/root/Controls028.aspx), and the DMS
    // controllers behind ~/DMSControls.ashx; the grid print as 018's search page calls it.
    [Collection("SqlServer")]
    public class DmsTests : IDisposable
    {
        readonly AppHost host;

        public DmsTests(SqlServerFixture sql) { host = new AppHost(sql.Server, "tests/Part028/root"); }

        public void Dispose() { host.Dispose(); }

        [Fact]
        public void InputControlsRenderAndPostBackTheirValues()
        {
            var browser = new Browser();
            string html = browser.DownloadString(host.Url("/Controls028.aspx"));
            Assert.Contains("dateonleave(&#39;Dt&#39;,1,&#39;-&#39;)", html);
            Assert.Contains("IsValidPan(&#39;Pan&#39;)", html);
            string reply = host.PostBack(browser, "/Controls028.aspx", html, new NameValueCollection {
                { "Dt", "05-03-2024" }, { "Pan", "ABCDE1234F" },
                { "Tm$Txt_HH_DMS", "11" }, { "Tm$Txt_MM_DMS", "45" }, { "Tm$Txt_SS_DMS", "09" }, { "Tm$Txt_AMPM_DMS", "PM" } });
            Assert.Contains("date=05-03-2024 pan=ABCDE1234F time=11:45:09 PM", reply);
        }

        // A date with the month's three letters (31/Dec/2024) fits its box; a multi-line box is a textarea.
        [Fact]
        public void MonthDateFitsItsBoxAndAMultiLineBoxIsATextarea()
        {
            string html = new Browser().DownloadString(host.Url("/Controls028.aspx"));
            Assert.Matches("<input[^>]*maxlength=\"11\"[^>]*id=\"DtM\"|<input[^>]*id=\"DtM\"[^>]*maxlength=\"11\"", html);
            Assert.Matches("<input[^>]*maxlength=\"10\"[^>]*id=\"Dt\"|<input[^>]*id=\"Dt\"[^>]*maxlength=\"10\"", html);
            Assert.Matches("<textarea[^>]*id=\"Note\"[^>]*>\\s*first line</textarea>", html);
        }

        [Fact]
        public void GstControllerAnswersTheClientsDocumentThroughTheWebRoot()
        {
            string dir = Path.Combine(host.Root, "PData", "RenlarelGst", "2025", "P001");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "GSTR1_4.pdf"), "%PDF-1.4");
            string reply = new Browser().DownloadString(host.Url("/DMSControls.ashx?CURSERVICE=data7&ActionType=getfile&docName=GSTR1_4.pdf&codeno=P001&AssYear=2025"));
            Assert.Equal("{ \"status\":\"sucess\", \"msg\":\".pdf0000" + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("%PDF-1.4")) + "\"}", reply);
            // a name outside the client's folder is not looked up
            reply = new Browser().DownloadString(host.Url("/DMSControls.ashx?CURSERVICE=data7&ActionType=getfile&docName=..%2F..%2F..%2F..%2Fweb.config&codeno=P001&AssYear=2025"));
            Assert.Contains("File not found in this period", reply);
        }

        [Fact]
        public void TaxControllerListsTheClientsDocuments()
        {
            string dir = Path.Combine(host.Root, "PData", "RenlarelTax", "2024", "P009");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Computation.rtf"), "{\\rtf1}");
            string reply = new Browser().DownloadString(host.Url("/DMSControls.ashx?CURSERVICE=data13&ActionType=getfiles&codeno=P009&AssYear=2024"));
            Assert.Equal("{ \"status\":\"sucess\", \"data\":[\"Computation.rtf\"]}", reply);
        }
    }

    public class PrintTests
    {
        [Fact]
        public void GridPrintWritesTheHistoryOnThePaperGiven()
        {
            var ds = new DataSet();
            DataTable rows = ds.Tables.Add("hist");
            foreach (string c in new[] { "Doc", "Cat", "By", "On", "Ver", "Note" }) rows.Columns.Add(c);
            rows.Rows.Add("Form16.pdf", "TDS", "asha", "05/03/2024", "1", "scanned");
            DataTable setup = ds.Tables.Add("setup");
            setup.Columns.Add("CName"); setup.Columns.Add("CID"); setup.Columns.Add("Ctype");
            foreach (string c in new[] { "Doc", "Cat", "By", "On", "Ver", "Note" }) setup.Rows.Add("Col " + c, c, "Text");
            var rtf = new RTFDoc.RTF();
            new DMSControls.ClsDMSPrintGrd(ds).PrintRTF(rtf, 8.27f, 11.69f);
            byte arr = 0, orientation = 0; bool comp = false, first = true;
            string text = rtf.closeRTFWeb(ref arr, ref orientation, ref comp, ref first);
            Assert.Contains("\\paperw11909\\paperh16834", text);
            Assert.Contains("Col Doc", text);
            Assert.Contains("Form16.pdf", text);
        }
    }
}
