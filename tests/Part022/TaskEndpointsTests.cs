using System;
using System.IO;
using System.Linq;
using Tests.Part040;
using Tests.Web;
using Xunit;

namespace Tests.Part022
{
    // 022's endpoints in the web root (Task/AjaxTask.ashx, MivaTia/AjaxTaskNew.aspx, MivaTia/RTF.aspx) through the host,
    // against the task manager's database on the SQL Server stand-in.
    [Collection("SqlServer")]
    public class TaskEndpointsTests : IDisposable
    {
        readonly AppHost host;

        public TaskEndpointsTests(SqlServerFixture sql)
        {
            host = new AppHost(sql.Server, "tests/Part022/root");
            // the page compiled first (minutes under Mono), so that the logins are dated the day the tests then ask for
            Get("/MivaTia/AjaxTaskNew.aspx?ActionID=3");
            TaskData.Seed(sql);
        }

        public void Dispose() { host.Dispose(); }

        string Get(string path) { return new Browser().DownloadString(host.Url(path)); }

        static string Day { get { return DateTime.Today.ToString("dd-MMM-yyyy"); } }

        [Fact]
        public void TaskListsAndDetailAsJson()
        {
            Assert.Contains("\"UserRemark\":\"file return\"", Get("/Task/AjaxTask.ashx?ActionID=1"));
            string inProcess = Get("/Task/AjaxTask.ashx?ActionID=2");
            Assert.Contains("\"UserName\":\"ravi\"", inProcess);
            Assert.Contains("\"UserRemark\":\"last year\"", Get("/Task/AjaxTask.ashx?ActionID=4"));
            string id = System.Text.RegularExpressions.Regex.Match(inProcess, "\"TaskID\":(\\d+)").Groups[1].Value;
            string detail = Get("/Task/AjaxTask.ashx?ActionID=9&TaskDesc=InProcess&TaskID=" + id);
            Assert.StartsWith("{\"TaskMaster\":[{\"TaskID\":" + id, detail);
            Assert.Contains("\"TaskDetail\":[{", detail);
            Assert.Contains("\"Remark\":\"challan pending\"", detail);
        }

        [Fact]
        public void LoginAndWorkReportsOfTheDay()
        {
            string logins = Get("/MivaTia/AjaxTaskNew.aspx?ActionID=1");
            Assert.StartsWith("{\"status\":\"success\",\"data\":{\"table1\":[", logins);
            Assert.Contains("\"loginid\":\"asha\",\"rmode\":\"server\",\"staus\":\"active\",\"loginM\":\"09:00:00\",\"userid\":\"11\",\"logoutM\":\"13:00:00\"", logins);
            string work = Get("/MivaTia/AjaxTaskNew.aspx?ActionID=2&userid=11&loginM=&loginM1=&dtfrom=" + Day + "&dtto=" + Day);
            Assert.Contains("\"pname\":\"Mehta Traders\",\"phr\":\"09:30:00\",\"workdone\":\"computation\",\"intime\":\"09:30:00\",\"outime\":\"10:45:00\",\"totaltime\":\"01:15:00\"", work);
            Assert.Equal(DateTime.Today.AddHours(9).ToString("dd/MM/yyyy h:mm tt", new System.Globalization.CultureInfo("en-GB")), Get("/MivaTia/AjaxTaskNew.aspx?ActionID=7&userid=11&ipaddress=192.168.1.5"));
            Assert.Equal("Shah & Co~Pune~", Get("/MivaTia/AjaxTaskNew.aspx?ActionID=5"));
        }

        [Fact]
        public void SessionUsersNameLevelAndLastLogin()
        {
            var admin = new Browser();
            admin.DownloadString(host.Url("/SignIn022.aspx?id=11"));
            Assert.Equal("asha", admin.DownloadString(host.Url("/MivaTia/AjaxTaskNew.aspx?ActionID=9")));
            Assert.Equal("1", admin.DownloadString(host.Url("/MivaTia/AjaxTaskNew.aspx?ActionID=10")));
            Assert.Equal(DateTime.Today.AddHours(9).ToString("dd/MM/yyyy h:mm tt", new System.Globalization.CultureInfo("en-GB")), admin.DownloadString(host.Url("/MivaTia/AjaxTaskNew.aspx?ActionID=8")));
            var staff = new Browser();
            staff.DownloadString(host.Url("/SignIn022.aspx?id=22"));
            Assert.Equal("0", staff.DownloadString(host.Url("/MivaTia/AjaxTaskNew.aspx?ActionID=10")));
            // without a session user there is no last login
            Assert.Equal("", Get("/MivaTia/AjaxTaskNew.aspx?ActionID=8"));
        }

        [Fact]
        public void WorkReportExportsAsExcel()
        {
            string b64 = Get("/MivaTia/AjaxTaskNew.aspx?ActionID=6&userid=11&loggedby=asha&ipadd=192.168.1.5&dtfrom=" + Day + "&dtto=" + Day);
            NativeExcel.IWorksheet sheet = NativeExcel.Factory.OpenWorkbook(new MemoryStream(Convert.FromBase64String(b64))).Worksheets[1];
            Assert.Equal("MivaTia", sheet.Name);
            Assert.Equal("Details of IP address: 192.168.1.5", sheet.Cells["A1"].Value);
            Assert.Equal("logged in by: asha", sheet.Cells["A2"].Value);
            Assert.Equal("S.no.", sheet.Cells["A4"].Value);
            Assert.Equal("Duration", sheet.Cells["H4"].Value);
            Assert.Equal("Date and time : " + DateTime.Today.ToString("dd/MM/yyyy"), sheet.Cells["A5"].Value);
            Assert.Equal(new object[] { "1", "P001", "Mehta Traders", "Tax", "computation", "09:30", "10:45", "01:15:00" },
                new[] { "A", "B", "C", "D", "E", "F", "G", "H" }.Select(c => sheet.Cells[c + "6"].Value).ToArray());
        }

        [Fact]
        public void RtfStreamsTheSessionsDocumentOnce()
        {
            var browser = new Browser();
            browser.DownloadString(host.Url("/SetRtf.aspx?name=letter.rtf&text=%7B%5Crtf1+Dear+Sir%7D"));
            Assert.Equal("{\\rtf1 Dear Sir}", browser.DownloadString(host.Url("/MivaTia/RTF.aspx")));
            Assert.Equal("attachment; filename=\"letter.rtf\"", browser.LastResponse.Headers["Content-Disposition"]);
            // the document was taken out of the session: a second request gets the page, not the file
            Assert.DoesNotContain("Dear Sir", browser.DownloadString(host.Url("/MivaTia/RTF.aspx")));
            browser.DownloadString(host.Url("/SetRtf.aspx?name=x.rtf&bytes=1&text=%7B%5Crtf1+raw%7D"));
            Assert.Equal("{\\rtf1 raw}", browser.DownloadString(host.Url("/MivaTia/RTF.aspx?dispatch=ajax&action=ws_binary")));
        }

        [Fact]
        public void ExcelOpenWithNoWorkbookPendingSendsAnEmptyFile()
        {
            var browser = new Browser();
            Assert.Equal("", browser.DownloadString(host.Url("/MivaTia/RTF.aspx?excelopen=1")));
            Assert.Equal("attachment; filename=\"clt.xls\"", browser.LastResponse.Headers["Content-Disposition"]);
        }
    }
}
