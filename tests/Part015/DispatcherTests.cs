using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using Tests.Web;
using Xunit;

namespace Tests.Part015
{
    // 015's controllers answering their actions through the dispatcher of the web root (~/COfficeExt.ashx).
    [Collection("SqlServer")]
    public class DispatcherTests : IDisposable
    {
        readonly SqlServerFixture sql;
        readonly AppHost host;

        public DispatcherTests(SqlServerFixture sql)
        {
            this.sql = sql;
            host = new AppHost(sql.Server);
        }

        public void Dispose() { host.Dispose(); }

        string Get(string query) { return new Browser().DownloadString(host.Url("/COfficeExt.ashx?" + query)); }

        [Fact]
        public void AuditorControllerAnswersTheLogin()
        {
            int id;
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO Tbl_Mst_AuditorInfo (RegUserId, RegPassword) VALUES ('ca.shah', 'p&w d')", con).ExecuteNonQuery();
                id = Convert.ToInt32(new SqlCommand("SELECT MAX(AuditorID) FROM Tbl_Mst_AuditorInfo", con).ExecuteScalar());
            }
            Assert.Equal("{ \"status\":\"success\", \"data\":{\"userid\": \"ca.shah\",\"password\": \"p%26w+d\"}}", Get("CURSERVICE=auditor&ActionType=logindetail&CAtype=" + id));
            Assert.Equal("{ \"status\":\"enerror\", \"msg\":\"Invalid Request\"}", Get("CURSERVICE=auditor&ActionType=other"));
        }

        [Fact]
        public void TaxControllerExportsPostedSheetAsExcelAndRtf()
        {
            string sheet = "{\"Name\":\"Demand\",\"Title\":[\"Outstanding demand\"],\"Column\":[{\"Width\":10,\"Caption\":\"Party\",\"Field\":\"code\",\"Type\":\"string\"},"
                + "{\"Width\":12,\"Caption\":\"Amount\",\"Field\":\"amt\",\"Type\":\"number\"}],\"Table\":[{\"code\":\"P001\",\"amt\":1250.5}]}";
            string reply = Encoding.UTF8.GetString(new Browser().UploadData(host.Url("/COfficeExt.ashx?CURSERVICE=tax&ActionType=EXPORT&extension=.xls"), Encoding.UTF8.GetBytes(sheet)));
            string b64 = reply.Substring(reply.IndexOf("\"msg\":\"") + 7).TrimEnd('}', '"');
            var book = NativeExcel.Factory.OpenWorkbook(new MemoryStream(Convert.FromBase64String(b64)));
            Assert.Equal("Demand", book.Worksheets[1].Name);
            Assert.Equal("Outstanding demand", book.Worksheets[1].Cells["A1"].Value);
            Assert.Equal("Amount", book.Worksheets[1].Cells["B2"].Value);
            Assert.Equal(1250.5, book.Worksheets[1].Cells["B3"].Value);

            string table = "{\"Column\":[{\"Width\":1500,\"Caption\":\"Party\",\"Field\":\"code\",\"Type\":\"string\",\"Bold\":true,\"Align\":\"C\"}],\"Table\":[{\"code\":\"P{001}\"}]}";
            reply = Encoding.UTF8.GetString(new Browser().UploadData(host.Url("/COfficeExt.ashx?CURSERVICE=tax&ActionType=EXPORT&extension=.rtf"), Encoding.UTF8.GetBytes(table)));
            string rtf = Encoding.ASCII.GetString(Convert.FromBase64String(reply.Substring(reply.IndexOf("\"msg\":\"") + 7).TrimEnd('}', '"')));
            Assert.StartsWith("{\\rtf1", rtf);
            Assert.Contains("\\landscape", rtf);
            Assert.Contains("\\cellx1500", rtf);
            Assert.Contains("\\qc\\b P\\{001\\}\\b0\\cell", rtf);
        }

        [Fact]
        public void DemandIsRecordedWithItsNoticeListedAndTheNoticeOpensEncrypted()
        {
            string code = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var pdf = new MemoryStream();
            var doc = new iTextSharp.text.Document();
            iTextSharp.text.pdf.PdfWriter.GetInstance(doc, pdf);
            doc.Open(); doc.Add(new iTextSharp.text.Paragraph("Demand notice")); doc.Close();
            string boundary = "b" + Guid.NewGuid().ToString("N");
            var body = new StringBuilder();
            foreach (var f in new[] { "AssYear=2025", "ReferenceNo=R77", "Amt=$1250.50", "Interest=$10", "Status=Open", "SectionCode=143(1)" })
                body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Split('=')[0] + "\"\r\n\r\n" + f.Substring(f.IndexOf('=') + 1) + "\r\n");
            body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"notice\"; filename=\"n.pdf\"\r\nContent-Type: application/pdf\r\n\r\n");
            byte[] head = Encoding.ASCII.GetBytes(body.ToString()), tail = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            var post = new MemoryStream();
            post.Write(head, 0, head.Length); pdf.WriteTo(post); post.Write(tail, 0, tail.Length);
            var browser = new Browser();
            browser.Headers[System.Net.HttpRequestHeader.ContentType] = "multipart/form-data; boundary=" + boundary;
            Assert.Equal("{ \"status\":\"success\"}", Encoding.UTF8.GetString(
                browser.UploadData(host.Url("/COfficeExt.ashx?CURSERVICE=tax&ActionType=BAPDU&codeno=" + code + "&forYear=2025"), post.ToArray())));
            Assert.True(File.Exists(Path.Combine(host.Root, "PData", "CompuTax", "2025", code, "Demand_R77.pdf")));

            string list = Get("CURSERVICE=tax&ActionType=BELVANEX&codeno=" + code);
            Assert.Contains("\"AssYear\":2025,\"RefId\":\"R77\",\"Outstanding\":1250.50,\"Interest\":10.00,\"SectionCode\":\"143(1)\",\"Status\":\"Open\",\"Notice\":\"Demand_R77.pdf\"", list);

            string open = Get("CURSERVICE=tax&ActionType=OOP&codeno=" + code + "&forYear=2025&FileName=Demand_R77.pdf&Pass=");
            byte[] encrypted = Convert.FromBase64String(open.Substring(open.IndexOf("\"msg\":\"") + 7).TrimEnd('}', '"'));
            Assert.True(new iTextSharp.text.pdf.PdfReader(encrypted).IsEncrypted());
            Assert.Contains("File Not Found", Get("CURSERVICE=tax&ActionType=OOP&codeno=" + code + "&forYear=2025&FileName=..%2F..%2F..%2F..%2Fweb.config&Pass="));
        }

        [Fact]
        public void DriverToolKeepsThePostedFileInfoForTheNextLoad()
        {
            string info = "{\"files\":[\"26AS_" + Guid.NewGuid().ToString("N") + ".pdf\"]}";
            Assert.Equal("{ \"status\":\"success\"}", Encoding.UTF8.GetString(
                new Browser().UploadData(host.Url("/COfficeExt.ashx?CURSERVICE=drivertool&ActionType=TEMPSAVE"), Encoding.UTF8.GetBytes(info))));
            Assert.Equal("{ \"status\":\"success\", \"data\":" + info + "}", Get("CURSERVICE=drivertool&ActionType=load"));
        }

        [Fact]
        public void UnknownServiceActionOrExtensionIsRefused()
        {
            Assert.Equal("{ \"status\":\"enerror\", \"msg\":\"Invalid Request\"}", Get("CURSERVICE=none"));
            Assert.Equal("{ \"status\":\"enerror\", \"msg\":\"Invalid Requests\"}", Get("CURSERVICE=tax&ActionType=XYZ"));
            Assert.Equal("{ \"status\":\"enerror\", \"msg\":\"Invalid extension\"}", Encoding.UTF8.GetString(
                new Browser().UploadData(host.Url("/COfficeExt.ashx?CURSERVICE=tax&ActionType=EXPORT&extension=.pdf"), new byte[0])));
        }
    }
}
