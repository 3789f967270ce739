using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Web;
using Xunit;

namespace Tests.Part027
{
    // 027's jobs through the web root (web/DepartmentalLetter/*.aspx on the WebHost stand-in, the schema of
    // web/App_Data/CalriMex.sql on the SQL Server stand-in): a letter saved by the office editor, searched, and given
    // back as RTF and as PDF.
    [Collection("SqlServer")]
    public class DepartmentalLetterTests : IDisposable
    {
        readonly SqlServerFixture sql;
        readonly AppHost host;
        const string Main = "/DepartmentalLetter/DefaultDL.aspx?CodeNo=P1";

        public DepartmentalLetterTests(SqlServerFixture sql)
        {
            this.sql = sql;
            host = new AppHost(sql.Server);
            Exec("DELETE FROM tbl_dpt_PartyForm; DELETE FROM pmnam; INSERT INTO pmnam (codeno, name) VALUES ('P1', 'Asha Rao')");
        }

        public void Dispose() { host.Dispose(); }

        object Exec(string text)
        {
            using (var c = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                c.Open();
                return new SqlCommand(text, c).ExecuteScalar();
            }
        }

        static string Call(Func<string> request)
        {
            try { return request(); }
            catch (WebException e) when (e.Response != null)
            {
                throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e);
            }
        }

        string Press(Browser b, string html, string button, params string[] values)
        {
            var v = new NameValueCollection { { "IsActiveX", "false" }, { button, button } };
            for (int i = 0; i < values.Length; i += 2) v[values[i]] = values[i + 1];
            return Call(() => host.PostBack(b, Main, html, v));
        }

        // The Refund template picked for a new letter, and the office editor's save of it: "name###base64" with '+'
        // sent as '#' (Mono gives a form body with no '=' back with '=' after it: the base64 goes without its padding).
        int SaveLetter(Browser b, string name, string rtf, Action beforeSave = null)
        {
            string main = Call(() => b.DownloadString(host.Url(Main)));
            Assert.Contains("<option value=\"1~1\">Refund request</option>", main);
            Press(b, main, "BtnCreate", "LstRefund", "1~1");
            beforeSave?.Invoke();
            while (rtf.Length % 3 != 2) rtf += " ";
            string body = name + "###" + Convert.ToBase64String(Encoding.ASCII.GetBytes(rtf)).Replace('+', '#').TrimEnd('=');
            b.Headers["Content-Type"] = "application/x-www-form-urlencoded";
            Call(() => b.UploadString(host.Url("/DepartmentalLetter/FrmDLSaveByAjax.aspx"), body));
            return Convert.ToInt32(Exec("SELECT DocId FROM tbl_dpt_PartyForm WHERE DocName LIKE '%" + name + "'"));
        }

        [Fact]
        public void LetterIsSavedSearchedByItsTextAndGivenAsRtfAndPdf()
        {
            var b = new Browser();
            int docId = SaveLetter(b, "Refund claim", "{\\rtf1\\ansi{\\fonttbl{\\f0 Arial;}}\\pard Please release the refund of the year.\\par}");
            Assert.Contains("release the refund", (string)Exec("SELECT content_Data FROM tbl_dpt_PartyForm WHERE DocId = " + docId));

            string main = Call(() => b.DownloadString(host.Url(Main)));
            Assert.Contains("Refund claim", Press(b, main, "BtnShow", "TxtSearch", "release"));
            Assert.DoesNotContain("Refund claim", Press(b, Call(() => b.DownloadString(host.Url(Main))), "BtnShow", "TxtSearch", "appeal"));

            string rtf = Encoding.ASCII.GetString(Convert.FromBase64String(Call(() => b.DownloadString(host.Url("/DepartmentalLetter/RtfAjax.aspx?DocId=" + docId + "&isPrint=0&isPdf=false")))));
            Assert.StartsWith("{\\rtf1", rtf);
            Assert.Contains("Please release the refund", rtf);
            byte[] pdf = Convert.FromBase64String(Call(() => b.DownloadString(host.Url("/DepartmentalLetter/RtfAjax.aspx?DocId=" + docId + "&isPrint=0&isPdf=true&Categry=General"))));
            Assert.Equal("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
        }

        // A letter clicked in the grid: the hidden fields its row's rowOnClick sets (template, id, year, software, category).
        static NameValueCollection Chosen(string main, string name)
        {
            string row = Regex.Match(main, "<tr[^>]*rowOnClick[^>]*>((?:(?!</tr>).)*>[^<]*" + name + "<.*?)</tr>",
                RegexOptions.Singleline).Groups[1].Value;
            var cells = Regex.Matches(row, "<td>(.*?)</td>", RegexOptions.Singleline);
            Func<int, string> text = i => Regex.Replace(cells[i].Groups[1].Value, "<[^>]*>", "").Trim();
            return new NameValueCollection { { "IsActiveX", "" }, { "HdnFormId", text(cells.Count - 2) }, { "HdnAssYear", text(2) }, { "HdnSoftId", text(5) }, { "HdnCatId", text(cells.Count - 1) },
                { "HdnDocId", Regex.Match(row, "type=\"hidden\"[^>]*value=\"(\\d+)\"").Groups[1].Value } };
        }

        [Fact]
        public void LetterChosenInTheGridOpensInTheEditor()
        {
            var b = new Browser();
            int docId = SaveLetter(b, "Refund reminder", "{\\rtf1\\ansi\\pard Refund still awaited.\\par}");
            string main = Call(() => b.DownloadString(host.Url(Main)));
            NameValueCollection chosen = Chosen(main, "Refund reminder");
            Assert.Equal(docId.ToString(), chosen["HdnDocId"]);

            chosen["BtnEdit"] = "Edit";
            string editor = Call(() => host.PostBack(b, Main, main, chosen));
            var obj = Regex.Match(editor, "NAME=\"b64code\" VALUE=\"([^\"]*)\"");
            Assert.Contains("Refund still awaited", Encoding.ASCII.GetString(Convert.FromBase64String(obj.Groups[1].Value)));
        }

        [Fact]
        public void NewLetterOpensInTheEditorPageWithTheTemplateAndTheClientsDetails()
        {
            var b = new Browser();
            string main = Call(() => b.DownloadString(host.Url(Main)));
            foreach (string f in new[] { "setMouseover", "setMouseout", "ShowMsg" }) Assert.Contains("function " + f + "(", main);
            Assert.Contains("/Master/script/CheckAX.js", main);
            // Create's ShowMsg asks the letter's name (HdncrtFlname), which the editor page's name box takes.
            var v = new NameValueCollection { { "IsActiveX", "true" }, { "BtnCreate", "BtnCreate" }, { "LstRefund", "1~1" }, { "HdncrtFlname", "Refund of 2024" } };
            string page = Call(() => host.PostBack(b, Main, main, v));
            Assert.Contains("value=\"Refund of 2024\" name=\"TxtLetterName\"", page);
            var obj = System.Text.RegularExpressions.Regex.Match(page, "NAME=\"b64code\" VALUE=\"([^\"]*)\"><PARAM NAME=\"replacement\" VALUE=\"([^\"]*)\"");
            Assert.True(obj.Success, page);
            Assert.StartsWith("{\\rtf1\\ansi", Encoding.ASCII.GetString(Convert.FromBase64String(obj.Groups[1].Value)));
            Assert.Contains("To the Assessing Officer", Encoding.ASCII.GetString(Convert.FromBase64String(obj.Groups[1].Value)));
            Assert.Contains("Asha Rao<R>[FNAME]", Encoding.Default.GetString(Convert.FromBase64String(obj.Groups[2].Value)));
        }

        [Fact]
        public void DefaultTemplateStaysAndAUsedTemplateIsNotDeleted()
        {
            var b = new Browser();
            string main = Call(() => b.DownloadString(host.Url(Main)));
            Assert.Contains("Default Templete Can't be Modified", Press(b, main, "BtnTempModify", "LstRefund", "1~1"));

            Exec("INSERT INTO tbl_dpt_FormMaster (FormID, CategoryID, SoftId, FormName, IsDefault) VALUES (7, 1, 1, 'Own request', 0); INSERT INTO tbl_dpt_FormMaster_user (FormID, FormName) VALUES (7, 'Own request')");
            Exec("INSERT INTO tbl_dpt_PartyForm (AssYear, PartyCode, FormID, CategoryID, DocName, SoftId) VALUES ('2023', 'P2', 7, 1, 'Sent', 1)");
            main = Call(() => b.DownloadString(host.Url(Main)));
            Assert.Contains("First Delete the documents created using this Template in All Parties", Press(b, main, "BtnTempDelete", "LstRefund", "7~0"));
            Exec("DELETE FROM tbl_dpt_PartyForm");
            Assert.DoesNotContain(">Own request</option>", Press(b, Call(() => b.DownloadString(host.Url(Main))), "BtnTempDelete", "LstRefund", "7~0"));
            Assert.Equal(0, Convert.ToInt32(Exec("SELECT COUNT(*) FROM tbl_dpt_FormMaster_user")));
        }

        [Fact]
        public void AnotherLetterOfTheSameNameIsFound()
        {
            var b = new Browser();
            int docId = SaveLetter(b, "Stay petition", "{\\rtf1\\ansi\\pard Stay of demand.\\par}");
            // (under Mono the name comes back from the form body with a '=' before it)
            string name = (string)Exec("SELECT DocName FROM tbl_dpt_PartyForm WHERE DocId = " + docId);
            string check = "/DepartmentalLetter/DLDocExistAjax.aspx?DocName=" + Uri.EscapeDataString(name);
            Assert.Equal("0", Call(() => b.DownloadString(host.Url(check))));
            Exec("INSERT INTO tbl_dpt_PartyForm (AssYear, PartyCode, FormID, CategoryID, DocName, SoftId) VALUES ('2023', 'P1', 1, 1, '" + name + "', 1)");
            Assert.Equal("1", Call(() => b.DownloadString(host.Url(check))));
        }

        // The year list goes on to the current year, and a search text with '&' goes whole to the advanced search.
        [Fact]
        public void YearListReachesTheCurrentYearAndTheAdvancedSearchTakesTheWholeText()
        {
            var b = new Browser();
            string main = Call(() => b.DownloadString(host.Url(Main)));
            int year = DateTime.Today.Year;
            Assert.Contains(">" + year + " - " + (year + 1) + "</option>", main);
            b.FollowRedirects = false; // (the advanced search page itself does not compile under Mono)
            Press(b, main, "BtnAdvSearch", "TxtSearch", "Rent & Tax");
            string to = b.LastResponse.Headers["Location"];
            Assert.Equal("Rent & Tax", System.Web.HttpUtility.ParseQueryString(to.Substring(to.IndexOf('?')))["SearchText"]);
        }

        // A template numbered past 32767, changed in the editor, is saved.
        [Fact]
        public void TemplateNumberedPast32767IsSavedFromTheEditor()
        {
            Exec("INSERT INTO tbl_dpt_FormMaster (FormID, CategoryID, SoftId, FormName, IsDefault, bDocFile) VALUES (40000, 1, 1, 'Own request', 0, 0x7B5C72746631207D); INSERT INTO tbl_dpt_FormMaster_user (FormID, FormName) VALUES (40000, 'Own request')");
            try
            {
                var b = new Browser();
                string main = Call(() => b.DownloadString(host.Url(Main)));
                b.FollowRedirects = false; // (the editor's page it leads to is not needed for the save)
                Press(b, main, "BtnTempModify", "LstRefund", "40000~0", "IsActiveX", "true");
                string rtf = "{\\rtf1\\ansi\\pard Own request.\\par}";
                while (rtf.Length % 3 != 2) rtf += " ";
                b.Headers["Content-Type"] = "application/x-www-form-urlencoded";
                string answer = Call(() => b.UploadString(host.Url("/DepartmentalLetter/FrmDLSaveByAjax.aspx"), "Own request###" + Convert.ToBase64String(Encoding.ASCII.GetBytes(rtf)).Replace('+', '#').TrimEnd('=')));
                Assert.StartsWith("sucess", answer);
            }
            finally
            {
                Exec("DELETE FROM tbl_dpt_FormMaster WHERE FormID = 40000; DELETE FROM tbl_dpt_FormMaster_user WHERE FormID = 40000");
            }
        }

        // The notes server (web.config's NoteApiUrl) does not answer: no note is shown or kept.
        [Fact]
        public void NoteServerOutOfReachGivesNoNote()
        {
            Exec("DELETE FROM tbl_dpt_note");
            string reply = Call(() => new Browser().DownloadString(host.Url("/DepartmentalLetter/noteAPI/NOTEAPIcall.aspx?action=getNote")));
            Assert.StartsWith("{ \"status\": \"nodata\"", reply);
            Assert.Equal(0, Convert.ToInt32(Exec("SELECT COUNT(*) FROM tbl_dpt_note")));
        }

        [Fact]
        public void LetterWaitingForTheDmsIsWrittenToItsFolder()
        {
            var b = new Browser();
            string marker = System.IO.Path.Combine(host.Root, "ShowDocMaster.txt");
            int docId = SaveLetter(b, "Appeal", "{\\rtf1\\ansi\\pard Appeal against the order.\\par}", () => System.IO.File.WriteAllText(marker, ""));
            string file = (string)Exec("SELECT ContentFilePath FROM tbl_dpt_PartyForm WHERE DocId = " + docId);
            string year = (string)Exec("SELECT AssYear FROM tbl_dpt_PartyForm WHERE DocId = " + docId);
            string path = System.IO.Path.Combine(host.Root, "PData", "DepartMentalLetter", year, "P1", file);
            Assert.True(System.IO.File.Exists(path));
            System.IO.File.Delete(path);
            Call(() => b.DownloadString(host.Url("/DepartmentalLetter/frmDLtoDMS.aspx")));
            Assert.Contains("Appeal against the order", System.IO.File.ReadAllText(path));
            Assert.False(Convert.ToBoolean(Exec("SELECT isMoveDms FROM tbl_dpt_PartyForm WHERE DocId = " + docId)));
        }
    }
}
