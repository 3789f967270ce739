using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text.RegularExpressions;
using Tests.Web;
using Xunit;

namespace Tests.Part008
{
    // 008's jobs through the web root (web/ClientLetters/*.aspx on the WebHost stand-in, the schema of
    // web/App_Data/CalriMex.sql on the SQL Server stand-in), on the pages' own editor path (IsActiveX "false").
    [Collection("SqlServer")]
    public class ClientLetterTests : IDisposable
    {
        readonly SqlServerFixture sql;
        readonly AppHost host;
        const string Main = "/ClientLetters/DefaultCL.aspx";

        public ClientLetterTests(SqlServerFixture sql)
        {
            this.sql = sql;
            host = new AppHost(sql.Server);
            Exec("DELETE FROM tbl_cl_PartyForms; DELETE FROM tbl_CL_FormMaster WHERE FormType = 0; DELETE FROM pmnam; DELETE FROM tbl_Mst_PartyInfo; DELETE FROM tbl_Mst_PartyAddress; DELETE FROM tbl_Mst_SelectedPartyCaption");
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

        // The main page's form posted back with a button pressed (its caption posted, as a browser does; and the template
        // or letter picked).
        string Press(Browser b, string html, string button, params string[] values)
        {
            var v = new NameValueCollection { { "IsActiveX", "false" }, { button, Regex.Match(html, "name=\"" + button + "\" value=\"([^\"]*)\"").Groups[1].Value } };
            for (int i = 0; i < values.Length; i += 2) v[values[i]] = values[i + 1];
            return Post(b, Main, html, v);
        }

        // A post whose server error shows its page in the failure.
        string Post(Browser b, string path, string html, NameValueCollection values)
        {
            return Call(() => host.PostBack(b, path, html, values));
        }

        static string Call(Func<string> request)
        {
            try { return request(); }
            catch (WebException e) when (e.Response != null)
            {
                throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e);
            }
        }

        static string Editor(string html)
        {
            return WebUtility.HtmlDecode(Regex.Match(html, "<textarea[^>]*name=\"FCKeditor1\"[^>]*>([^<]*)</textarea>").Groups[1].Value);
        }

        // A letter made from the default Refund template for the year 2024, saved through the letter page.
        string CreateLetter(Browser b, string name, string text)
        {
            string main = b.DownloadString(host.Url(Main));
            string page = Press(b, main, "BtnCreate", "LstRefund", "1", "DCLAssYear", "2023");
            Assert.Contains("Dear &#171;Name&#187;", Editor(page));
            return Post(b, "/ClientLetters/FormCLSaveLetter.aspx", page, new NameValueCollection {
                { "FCKeditor1", text }, { "TxtLetterName", name }, { "Button1", "Save" } });
        }

        [Fact]
        public void TemplateIsCreatedFromADefaultOneAndSavedAsRtf()
        {
            var b = new Browser();
            string main = b.DownloadString(host.Url(Main));
            Assert.Matches("<select name=\"LstRefund\"[^>]*>\\s*<option value=\"1\">Refund reminder</option>", main);
            string page = Press(b, main, "BtnTempNew", "LstRefund", "1");
            Assert.Contains("Dear &#171;Name&#187;", Editor(page));
            string back = Post(b, "/ClientLetters/FrmCLSaveTemplates.aspx", page, new NameValueCollection {
                { "FCKeditor1", "<p>Dear «Name», please send your <b>bank statement</b>.</p>" }, { "TxtLetterName", "Bank statement" }, { "Button1", "Save" } });
            Assert.Contains("<option value=\"2\">Bank statement</option>", back);
            string rtf = (string)Exec("SELECT DocFile FROM tbl_CL_FormMaster WHERE FormName = 'Bank statement' AND FormType = 0 AND CategoryID = 1 AND SoftId = 1");
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("bank statement", rtf);
        }

        [Fact]
        public void DefaultTemplateIsNotModifiedAndAUsedTemplateIsNotDeleted()
        {
            var b = new Browser();
            string main = b.DownloadString(host.Url(Main));
            string reply = Press(b, main, "BtnTempModify", "LstRefund", "1");
            Assert.Contains("Default Templete Can't be Modified", reply);

            Exec("INSERT INTO tbl_CL_FormMaster (FormID, CategoryID, SoftId, FormName, FormType, DocFile) VALUES (7, 1, 1, 'Own', 0, '{\\rtf1 x}')");
            Exec("INSERT INTO tbl_cl_PartyForms (UserId, AssYear, PartyCode, FormID, DocName, DocFile, SoftId) VALUES ('0', '2024', 'P1', 7, 'Sent', '{\\rtf1 x}', 1)");
            main = b.DownloadString(host.Url(Main));
            reply = Press(b, main, "BtnTempDelete", "LstRefund", "7");
            Assert.Contains("First Delete the documents created using this Template", reply);
            Assert.Equal(1, Convert.ToInt32(Exec("SELECT COUNT(*) FROM tbl_CL_FormMaster WHERE FormID = 7")));
            Exec("DELETE FROM tbl_cl_PartyForms");
            reply = Press(b, b.DownloadString(host.Url(Main)), "BtnTempDelete", "LstRefund", "7");
            Assert.Equal(0, Convert.ToInt32(Exec("SELECT COUNT(*) FROM tbl_CL_FormMaster WHERE FormID = 7")));
            Assert.DoesNotContain(">Own</option>", reply);
        }

        [Fact]
        public void LetterIsSavedEditedAndListedByYear()
        {
            var b = new Browser();
            string main = CreateLetter(b, "Refund 2023", "<p>Dear «Name», your refund is due.</p>");
            int docId = Convert.ToInt32(Exec("SELECT DocId FROM tbl_cl_PartyForms WHERE DocName = 'Refund 2023'"));
            Assert.Contains("Refund 2023", main);

            string page = Press(b, main, "BtnEdit", "HdnDocId", docId.ToString(), "HdnFormId", "1");
            Assert.Contains("your refund is due", Editor(page));
            Post(b, "/ClientLetters/FormCLSaveLetter.aspx", page, new NameValueCollection {
                { "FCKeditor1", "<p>Dear «Name», your refund was paid.</p>" }, { "TxtLetterName", "Refund 2023" }, { "Button1", "Save" } });
            Assert.Equal(1, Convert.ToInt32(Exec("SELECT COUNT(*) FROM tbl_cl_PartyForms")));
            Assert.Contains("refund was paid", (string)Exec("SELECT DocFile FROM tbl_cl_PartyForms WHERE DocId = " + docId));

            // the letters of the year picked, and of another year
            main = b.DownloadString(host.Url(Main));
            Assert.Contains("Refund 2023", Press(b, main, "RadioButtonListAssYear", "RadioButtonListAssYear", "1", "DCLAssYear", "2023"));
            Assert.DoesNotContain("Refund 2023", Press(b, b.DownloadString(host.Url(Main)), "RadioButtonListAssYear", "RadioButtonListAssYear", "1", "DCLAssYear", "2021"));

            // the office editor's handler gives the letter and saves the document posted to it
            string ed = "/ClientLetters/ajaxofficeeditor.ashx?CLFORTEMP=0&AssYr=2023&FormId=1&SoftId=1&LetterName=Refund 2023&UserId=0&EditFormId=" + docId + "&dispatch=";
            Assert.Contains("refund was paid", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(Call(() => b.DownloadString(host.Url(ed + "getofficeeditor_docfile1"))))));
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "{\\rtf1 Dear Name, your refund was adjusted.}");
            Assert.Equal("sucess~" + docId + "~0", Call(() => System.Text.Encoding.UTF8.GetString(b.UploadFile(host.Url(ed + "savedoc"), file))));
            Assert.Contains("refund was adjusted", (string)Exec("SELECT DocFile FROM tbl_cl_PartyForms WHERE DocId = " + docId));
            System.IO.File.Delete(file);
        }

        [Fact]
        public void LetterWrittenInThePagesEditorIsPrinted()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('P1', 'Asha Rao')");
            var b = new Browser();
            string main = CreateLetter(b, "Refund due", "<p>Dear «Name», your refund of 500 is due.</p>");
            int docId = Convert.ToInt32(Exec("SELECT DocId FROM tbl_cl_PartyForms WHERE DocName = 'Refund due'"));
            string reply = Press(b, main, "BtnPrint", "HdnDocId", docId.ToString(), "HdnFormId", "1");
            Assert.Contains("window.open('FrmCLReportAX.aspx?DocName=Refund+due'", reply);
            string letter = Call(() => b.DownloadString(host.Url("/ClientLetters/FrmCLReportAX.aspx?DocName=Refund%20due")));
            Assert.StartsWith("{\\rtf", letter);
            Assert.Contains("Asha Rao, your refund of", letter);
        }

        // The party's incomes by head, from its return imported by the ITR import's pages (tested in
        // Tests.Part035.ImportTests: the party and its computation, tblct), merged into the letter.
        [Fact]
        public void LetterIsPrintedWithThePartysIncomesByHead()
        {
            var b = new Browser();
            const string Others = "/Master/ImportMasters/ImportOthers/";
            var start = host.Url(Others + "ImportFromTaxXML.aspx?importType=2513");
            string page = Call(() => b.DownloadString(start));
            var form = new NameValueCollection { { "btnPost", "OK" } };
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            byte[] xml = System.IO.File.ReadAllBytes(System.IO.Path.Combine(Tests.Mail.MailServerFixture.RepoRoot, "tests", "Part041", "ITR1_AY2012.xml"));
            Call(() => Tests.Part035.BankPartnerTests.PostFile(b, start, form, "FlUpldr", "p3.xml", xml));
            string to = b.LastResponse.ResponseUri.PathAndQuery;
            string dir = new CalriMex.Function.QueryStringEncryption(to.Substring(to.IndexOf('?') + 1)).QueryString["folderpath"];
            Assert.Equal("OK", Call(() => b.DownloadString(host.Url(Others + "AjxImport.aspx?SoftID=xml&folderpath=" + Uri.EscapeDataString(dir) +
                "&IsItrTag=false&Trans=false&UpdatePmNam=false&rdBtnTanPan=2&chk=true&txtCode=P3&txt_Code1=&Code4Pan=&Status=01&sFileName=p3"))));
            Assert.Equal("DONE", Call(() => b.DownloadString(host.Url(Others + "AjxImport.aspx?SoftID=ImportStatus"))));
            string main = CreateLetter(b, "Incomes", "<p>Dear «Name», salary «Income From Salary», other «Income From Other Source».</p>");
            int docId = Convert.ToInt32(Exec("SELECT DocId FROM tbl_cl_PartyForms WHERE DocName = 'Incomes'"));
            Press(b, main, "BtnPrint", "HdnDocId", docId.ToString(), "HdnFormId", "1");
            string letter = Call(() => b.DownloadString(host.Url("/ClientLetters/FrmCLReportAX.aspx?DocName=Incomes")));
            Assert.Matches("salary 540000(\\.00)?, other 12000(\\.00)?\\.", letter);
        }

        [Fact]
        public void MainPageOpensOnTheCurrentYear()
        {
            int year = DateTime.Now.Month <= 3 ? DateTime.Now.Year - 1 : DateTime.Now.Year;
            Assert.Contains("<option selected=\"selected\" value=\"" + year + "\">", new Browser().DownloadString(host.Url(Main)));
        }

        [Fact]
        public void ClientWithoutAComputationGetsNoIncomesOfTheClientBefore()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('P1', 'Asha Rao'); INSERT INTO pmnam (codeno, name) VALUES ('P2', 'Vikram Shah')");
            sql.Scalar("Tax", "DELETE FROM tblct WHERE clientid IN ('P1', 'P2'); INSERT INTO tblct (clientid, CTSAL) VALUES ('P1', 500000)");
            var b = new Browser();
            string main = CreateLetter(b, "Salaries", "<p>Dear «Name», salary «Income From Salary».</p>");
            int docId = Convert.ToInt32(Exec("SELECT DocId FROM tbl_cl_PartyForms WHERE DocName = 'Salaries'"));
            Press(b, main, "BtnPrint", "HdnDocId", docId.ToString(), "HdnFormId", "1");
            string letter = Call(() => b.DownloadString(host.Url("/ClientLetters/FrmCLReportAX.aspx?DocName=Salaries")));
            sql.Scalar("Tax", "DELETE FROM tblct WHERE clientid IN ('P1', 'P2')");
            Assert.Matches("Asha Rao, salary 500000(\\.00)?\\.", letter);
            Assert.Contains("Vikram Shah, salary .", letter);
        }

        [Fact]
        public void PartiesAllUntickedLeaveNoSelection()
        {
            Exec("DELETE FROM tbl_CL_SelectedClient; INSERT INTO pmnam (codeno, name) VALUES ('P1', 'Asha Rao')");
            var b = new Browser();
            Press(b, b.DownloadString(host.Url(Main)), "RadioButtonListAssYear", "RadioButtonListAssYear", "1", "DCLAssYear", "2023");
            Exec("INSERT INTO tbl_CL_SelectedClient (UserId, AssYear, SelClient) VALUES ('0', 2023, 'P1')");
            const string Picker = "/ClientLetters/FrmCLSelect.aspx?Select%20Party";
            Post(b, Picker, Call(() => b.DownloadString(host.Url(Picker))), new NameValueCollection { { "ButtonOK", "OK" } });
            Assert.Equal(0, Convert.ToInt32(Exec("SELECT COUNT(*) FROM tbl_CL_SelectedClient")));
        }

        [Fact]
        public void LetterIsMergedWithEachClientsDetails()
        {
            Exec("INSERT INTO pmnam (codeno, name) VALUES ('P1', 'Asha Rao'); INSERT INTO pmnam (codeno, name) VALUES ('P2', 'Vikram Shah')");
            Exec("INSERT INTO tbl_Mst_PartyInfo (codeno, Prefix, paccno) VALUES ('P1', 'Ms.', 'ABCDE1234F'); INSERT INTO tbl_Mst_PartyInfo (codeno, paccno) VALUES ('P2', 'XYZAB9876K')");
            Exec("INSERT INTO tbl_Mst_PartyAddress (codeno, bunm, street, area, city, PIN, state) VALUES ('P1', 'Sun Towers', 'MG Road', 'Fort', 'Pune', '411001', 'Maharashtra')");
            var b = new Browser();
            string main = b.DownloadString(host.Url(Main));
            Press(b, main, "BtnCreate", "LstRefund", "1", "DCLAssYear", "2023");
            // the office editor's save: the letter's name, then its RTF in base64 with '+' sent as '#'
            string rtf = "{\\rtf1\\ansi{\\fonttbl{\\f0 Arial;}}\\pard Dear \\'abName\\'bb of \\'abCity\\'bb (\\'abPANNO\\'bb),\\par}";
            // (Mono reads a form body with no '=' as a name with an empty value and gives it back with '=' after it: the
            // base64 is sent without its one '=' of padding.)
            while (rtf.Length % 3 != 2) rtf += " ";
            string body = "For all###" + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(rtf)).Replace('+', '#').TrimEnd('=');
            b.Headers["Content-Type"] = "application/x-www-form-urlencoded";
            Assert.Equal("1", Call(() => b.UploadString(host.Url("/ClientLetters/FrmSaveByAjax.aspx"), body)));
            int docId = Convert.ToInt32(Exec("SELECT DocId FROM tbl_cl_PartyForms WHERE DocName LIKE '%For all'"));
            main = b.DownloadString(host.Url(Main));
            string reply = Press(b, main, "BtnPreview", "HdnDocId", docId.ToString(), "HdnFormId", "1");
            Assert.Contains("window.open('FrmCLReportAX.aspx?DocName=For+all'", reply);
            string letter = b.DownloadString(host.Url("/ClientLetters/FrmCLReportAX.aspx?DocName=For%20all"));
            Assert.Equal("application/msword", b.LastResponse.ContentType);
            Assert.StartsWith("{\\rtf", letter);
            Assert.Contains("Dear Ms. Asha Rao of Pune (ABCDE1234F),", letter);
            Assert.Contains("Dear  Vikram Shah of  (XYZAB9876K),", letter);
            Assert.Contains("\\sect", letter);

            // the clients of a saved selection only
            int sel = Convert.ToInt32(Exec("INSERT INTO tbl_Mst_SelectedPartyCaption (SwId, CaptionParty, CapType, PartyCodes) VALUES (1, 'Pune clients', 1, 'P2'); SELECT @@IDENTITY"));
            main = b.DownloadString(host.Url(Main));
            Press(b, main, "BtnPreview", "HdnDocId", docId.ToString(), "HdnFormId", "1", "RdoClient", "1", "DDLClient", sel.ToString());
            letter = b.DownloadString(host.Url("/ClientLetters/FrmCLReportAX.aspx?DocName=For%20all"));
            Assert.Contains("Vikram Shah", letter);
            Assert.DoesNotContain("Asha Rao", letter);
        }
    }
}
