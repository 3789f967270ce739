using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Tests.Part001;
using Tests.Part035;
using Xunit;

namespace Tests.Part019
{
    // The forms pages (019) and their library (029) through the web application, signed in, with the forms
    // database (software 99, CompuData) of a SQL Server stand-in.
    public class FormsPagesTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public FormsPagesTests(WebAppFixture app)
        {
            this.app = app;
            browser = app.SignedIn();
            // The party is made on the office's party page; the forms' database sees it through frm_Party.
            if (Convert.ToInt32(Run("SELECT COUNT(*) FROM pmnam WHERE codeno = 'F001'", "CalriMex")) == 0)
            {
                var url = app.Host.Url("/CalriMexV2/PartyCreation.aspx?Status=1&SwId=1");
                var form = new NameValueCollection();
                foreach (Match m in Regex.Matches(browser.DownloadString(url), "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                    form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
                string[] fields = { "TxtRefCodeNo", "F001", "TxtFirstName", "RAVI", "TxtLastName", "KUMAR", "TxtPan", "ABCPK1234F",
                    "chkSwList$1", "1", "hdnStatus", "1", "btnSaveDt", "Save" };
                for (int i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
                browser.UploadValues(url, form);
            }
            // The forms' first page takes the party and year into the session.
            browser.DownloadString(app.Host.Url("/CompuForms/Forms/Default.aspx?CodeNo=F001&ayear=2024"));
        }

        object Run(string sql, string db = "CompuData")
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        string Get(string path)
        {
            try { return browser.DownloadString(app.Host.Url(path)); }
            catch (WebException e) when (e.Response != null)
            {
                throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e);
            }
        }

        [Fact]
        public void FirstPageListsTheFormsForTheParty()
        {
            string html = Get("/CompuForms/Forms/Default.aspx?CodeNo=F001&ayear=2024");
            Assert.Contains("RAVI KUMAR", html);
            Assert.Contains("FORM NO. 15CB", html);
            Assert.Contains("ABCPK1234F", html);
            // The forms opening on the new screens are handed to the script.
            Assert.Contains("8~30~36", html);
        }

        [Fact]
        public void FirstPageCreatesAnEntryOfAFormSavedOnAllFormsAndOpensItAgain()
        {
            Run("DELETE FROM frm_Entry WHERE PartyCode = 'F001' AND FormId = 8");
            string html = Get("/CompuForms/Forms/Default.aspx?CodeNo=F001&ayear=2024");
            Assert.Contains("href=\"Default.aspx?taxformid=8\"", html);

            // Create opens the form on a new entry of the party's year; the entry is then opened again, not made anew.
            html = Get("/CompuForms/Forms/Default.aspx?taxformid=8");
            Assert.Contains("/AllForms.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("RAVI KUMAR(F001)", html);
            string entry = Regex.Match(html, "name=\"Hdn_Entry_Id\" value=\"(\\d+)\"").Groups[1].Value;
            Assert.Equal(entry, Convert.ToString(Run("SELECT EntryID FROM frm_Entry WHERE PartyCode = 'F001' AND AssYear = '2024-2025' AND FormId = 8")));
            // The page's script (AllFormsPageLoad) saves an element as it changes, through the page's own ajaxAction call.
            Assert.Contains("AllFormsPageLoad(" + entry + ",'F001',8,", html);
            Assert.Equal("done", Get("/CompuForms/Forms/AllForms.aspx?FormId=8&EntryID=" + entry + "&ajaxAction=Y&fieldName=NameOfParty&fieldValue=SUNRISE%20TRADERS"));
            html = Get("/CompuForms/Forms/Default.aspx?taxformid=8");
            Assert.Equal(entry, Regex.Match(html, "name=\"Hdn_Entry_Id\" value=\"(\\d+)\"").Groups[1].Value);
            Assert.Equal(1, Convert.ToInt32(Run("SELECT COUNT(*) FROM frm_Entry WHERE PartyCode = 'F001' AND FormId = 8")));
            Assert.Contains("value=\"SUNRISE TRADERS\" name=\"NameOfParty\"", html);
            Assert.Contains("SUNRISE TRADERS", Get("/CompuForms/Forms/PreviewFormOnlineAjax.aspx?EntryID=" + entry + "&FormId=8&formName=8"));
        }

        [Fact]
        public void FirstPageOpensForms61And15CBOnTheirOwnPagesOnTheEntryCreateMakes()
        {
            Run("DELETE FROM frm_Entry WHERE PartyCode = 'F001' AND FormId IN (30, 36)");
            string html = Get("/CompuForms/Forms/Default.aspx?CodeNo=F001&ayear=2024");
            // The page's script turns the Create of the new-screen forms to their own pages.
            Assert.Contains("PageLoadDefault();", html);
            Assert.Contains("'30': 'FORM61.aspx'", html);
            Assert.Contains("href=\"Default.aspx?taxformid=30\"", html);

            // As the script does: Create makes the entry (handed on to AllForms), the form opens on it.
            string entry = Regex.Match(Get("/CompuForms/Forms/Default.aspx?taxformid=30"), "name=\"Hdn_Entry_Id\" value=\"(\\d+)\"").Groups[1].Value;
            Assert.Equal(entry, Convert.ToString(Run("SELECT EntryID FROM frm_Entry WHERE PartyCode = 'F001' AND AssYear = '2024-2025' AND FormId = 30")));
            Assert.Contains("SaveFieldsOnChange('FORM61.aspx'", Get("/CompuForms/Forms/FORM61.aspx?EntryID=" + entry));
            Get("/CompuForms/Forms/FORM61.aspx?EntryID=" + entry + "&ajaxAction=Y&fieldName=ReportingEntity_Name&fieldValue=MOON%20BANK");
            // Create again opens the same entry, with what was saved; it prints.
            Assert.Equal(entry, Regex.Match(Get("/CompuForms/Forms/Default.aspx?taxformid=30"), "name=\"Hdn_Entry_Id\" value=\"(\\d+)\"").Groups[1].Value);
            Assert.Contains("value=\"MOON BANK\"", Get("/CompuForms/Forms/FORM61.aspx?EntryID=" + entry));
            string rtf = Get("/CompuForms/Forms/PreviewFormOnlineAjax.aspx?EntryID=" + entry + "&FormId=30&formName=61");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("MOON BANK", rtf);

            // Form 15CB the same way; its print is its e-filing XML.
            entry = Regex.Match(Get("/CompuForms/Forms/Default.aspx?taxformid=36"), "name=\"Hdn_Entry_Id\" value=\"(\\d+)\"").Groups[1].Value;
            Assert.Equal(entry, Convert.ToString(Run("SELECT EntryID FROM frm_Entry WHERE PartyCode = 'F001' AND AssYear = '2024-2025' AND FormId = 36")));
            Assert.Contains("SaveFieldsOnChange('FORM15CB.aspx'", Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=" + entry));
            Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=" + entry + "&ajaxAction=Y&fieldName=NameRemitter&fieldValue=MOON%20EXPORTS");
            Assert.Equal(entry, Regex.Match(Get("/CompuForms/Forms/Default.aspx?taxformid=36"), "name=\"Hdn_Entry_Id\" value=\"(\\d+)\"").Groups[1].Value);
            Assert.Contains("value=\"MOON EXPORTS\"", Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=" + entry));
            string xml = Encoding.ASCII.GetString(Convert.FromBase64String(Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=" + entry + "&ajaxGenXml=Y&genFor=V")));
            Assert.Contains(">MOON EXPORTS<", xml);
        }

        [Fact]
        public void Form8IsFilledOnItsOwnPageSavedOpenedAgainAndPrinted()
        {
            Run("DELETE FROM frm_Entry WHERE PartyCode = 'F001' AND FormId = 8");
            Assert.Contains("'8': '../../MireBex/Forms/Form8.aspx'", Get("/CompuForms/Forms/Default.aspx?CodeNo=F001&ayear=2024"));
            // As the first page's script does: Create makes the entry, the form opens on its own page, whose script saves
            // each field as it changes.
            string entry = Regex.Match(Get("/CompuForms/Forms/Default.aspx?taxformid=8"), "name=\"Hdn_Entry_Id\" value=\"(\\d+)\"").Groups[1].Value;
            string page = "/MireBex/Forms/Form8.aspx?EntryID=" + entry;
            Assert.Contains("RunLoadForm8(" + entry + ",'F001')", Get(page));
            string[] fields = { "NameOfAssessee", "RAVI KUMAR", "IsAre", "are", "NameOfParty", "SUNRISE TRADERS", "Pan", "ABCPK1234F", "city", "JAIPUR" };
            for (int i = 0; i < fields.Length; i += 2)
                Assert.Equal("done", Get(page + "&ajaxAction=Y&fieldName=" + fields[i] + "&fieldValue=" + Uri.EscapeDataString(fields[i + 1])));

            string html = Get(page);
            Assert.Contains("value=\"SUNRISE TRADERS\"", html);
            Assert.Contains("<option selected=\"selected\" value=\"are\">", html);
            string rtf = Get("/CompuForms/Forms/PreviewFormOnlineAjax.aspx?EntryID=" + entry + "&FormId=8&formName=8");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("FORM NO. 8", rtf);
            Assert.Contains("law are pending in", rtf);
            Assert.Contains("ABCPK1234F", rtf);
            Assert.Contains("JAIPUR", rtf);
        }

        [Fact]
        public void Form15CBFieldsSavedOneByOneGiveWellFormedXml()
        {
            Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=5&ajaxAction=Y&fieldName=NameRemitter&fieldValue=ACME%20EXPORTS");
            Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=5&ajaxAction=Y&fieldName=AmtPayForgnRem&fieldValue=2500");
            Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=5&ajaxAction=Y&fieldName=NameAcctnt&fieldValue=s%20sharma");
            Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=5&ajaxAction=Y&fieldName=RegNoAcctnt&fieldValue=12345");
            Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=5&ajaxAction=Y&fieldName=AcctntAddrs_State&fieldValue=8");

            string answer = Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=5&ajaxGenXml=Y&genFor=V");

            var xml = new XmlDocument();
            xml.LoadXml(Encoding.ASCII.GetString(Convert.FromBase64String(answer)));
            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("cb", "http://incometaxindiaefiling.gov.in/FORM15CAB");
            Assert.Equal("FORM15CB", xml.DocumentElement.LocalName);
            Assert.Equal("ACME EXPORTS", xml.SelectSingleNode("//cb:NameRemitter", ns).InnerText);
            Assert.Equal("2500", xml.SelectSingleNode("//cb:AmtPayForgnRem", ns).InnerText);
            Assert.Equal("S SHARMA", xml.SelectSingleNode("//cb:NameAcctnt", ns).InnerText);
            // The accountant's registration number is padded to eight digits, a one-digit state code to two.
            Assert.Equal("00012345", xml.SelectSingleNode("//cb:RegNoAcctnt", ns).InnerText);
            ns.AddNamespace("c", "http://incometaxindiaefiling.gov.in/common");
            Assert.Equal("08", xml.SelectSingleNode("(//c:State)[last()]", ns).InnerText);
        }

        [Fact]
        public void Form15CBXmlOfAnEntryNeverSavedAnswersAnError()
        {
            Assert.StartsWith("ERROR#", Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=404&ajaxGenXml=Y&genFor=V"));
        }

        [Fact]
        public void PreviewOfAFormNameNotKnownGivesNoDocument()
        {
            string rtf = Get("/CompuForms/Forms/PreviewFormOnlineAjax.aspx?EntryID=7&FormId=8&formName=8X");
            // No layout routine runs: no document is begun, and no error is raised.
            Assert.DoesNotContain("{\\rtf", rtf);
            Assert.DoesNotContain("FORM NO.", rtf);
        }

        [Fact]
        public void Form61StatementAndItsPersonsGiveWellFormedXmlAndTheFormOpensWithThem()
        {
            Get("/CompuForms/Forms/FORM61.aspx?EntryID=3&ajaxAction=Y&fieldName=ReportingEntity_Name&fieldValue=SUNRISE%20BANK");
            Get("/CompuForms/Forms/FORM61.aspx?EntryID=3&ajaxAction=Y&fieldName=StatementType&fieldValue=NB");
            Run("DELETE FROM frm_Form61Items WHERE RecId = 3");
            Run("INSERT INTO frm_Form61Items (PartyCode, AssYear, RecId, ReportSlNo, NameOfPerson, TransactionAmt) VALUES ('F001', '2024-2025', 3, '1', 'MOHAN LAL', '60000')");

            string answer = Get("/CompuForms/Forms/FORM61.aspx?EntryID=3&generateXml=Y&genFor=V");

            var xml = new XmlDocument();
            xml.Load(new MemoryStream(Convert.FromBase64String(answer)));
            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("f", "http://incometaxindiaefiling.gov.in/Form61");
            Assert.Equal("SUNRISE BANK", xml.SelectSingleNode("//f:ReportingEntity/f:Name", ns).InnerText);
            Assert.Equal("MOHAN LAL", xml.SelectSingleNode("//f:NameOfPerson", ns).InnerText);
            Assert.Equal("60000", xml.SelectSingleNode("//f:TransactionAmt", ns).InnerText);
            // Without a registration number the original statement is "0".
            Assert.Equal("0", xml.SelectSingleNode("//f:OrgStatementId", ns).InnerText);
            // The saved statement opens with its values.
            Assert.Contains("value=\"SUNRISE BANK\"", Get("/CompuForms/Forms/FORM61.aspx?EntryID=3"));
            // The file is kept under the party's year and entry.
            Assert.True(File.Exists(Path.Combine(app.Host.Root, "RenlarelForms", "XML", "2024", "F001", "30", "3", "61.xml")));
        }

        [Fact]
        public void SavedForm15CAOpensWithItsFieldsInTheirControls()
        {
            Run("DELETE FROM frm_Form15CA WHERE EntryID = 9");
            Run("INSERT INTO frm_Form15CA (EntryID, PartyCode, AssYear, PartAB, A_RemitterNm, A_RemitanceAmout, A_RemitancePrpsdDate, BA_RemitterITWC) " +
                "VALUES (9, 'F001', '2024', 'PA', 'ACME EXPORTS', '2500', '01/04/2024', 'WARD 1(2)')");

            string html = Get("/MireBex/Forms/Form15CA.aspx?EntryID=9");

            Assert.Contains("value=\"ACME EXPORTS\"", html);
            // The amount and date boxes of the controls library take their saved values too.
            Assert.Contains("value=\"2500\"", html);
            Assert.Contains("value=\"01/04/2024\"", html);
            Assert.Contains("NumericText(event", html);
            // A ward saved with the entry is kept.
            Assert.Contains("value=\"WARD 1(2)\"", html);
        }
        [Fact]
        public void Form15CBImportsThe15CAPartBAndHandsOnItsAccountant()
        {
            object auditor = Run("INSERT INTO Tbl_Mst_AuditorInfo (Name, SigningName, SigningLastName, MembershipNo, RegUserId, RegPassword) " +
                "VALUES ('SHARMA AND CO', 'SURESH', 'SHARMA', '401234', 'ARCA401234', 'pw1'); SELECT @@IDENTITY", "CalriMex");
            Run("DELETE FROM frm_Form15CA WHERE EntryID = 21");
            Run("INSERT INTO frm_Form15CA (EntryID, PartyCode, AssYear, PartAB, BA_RemitterNm, BA_RemitteeNm, BA_RemitteeCity, BB_RemittanceAmtPybl, " +
                "BB_RemittanceBankNm, BB_DtaaIsCert, BA_Acnt, BA_AcntNm) VALUES (21, 'F001', '2024', 'PB', 'ACME EXPORTS', 'GLOBEX GMBH', 'BERLIN', " +
                "'12000', '9011', 'Yes', '" + auditor + "', 'S SHARMA')");
            // Before the import no accountant is chosen for the 15CB.
            Assert.Contains("Accountant not selected", Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=21&ajaxAddCA=Y"));

            Assert.Equal("done", Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=21&ajaxImport=Y"));

            string html = Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=21");
            Assert.Contains("value=\"GLOBEX GMBH\"", html);
            Assert.Contains("value=\"BERLIN\"", html);
            Assert.Contains("value=\"12000\"", html);
            // The 15CA's Yes/No is the 15CB's Y/N, its bank code (9000 on) the 15CB's list value.
            Assert.Contains("id=\"TaxResidCert\" type=\"text\" value=\"Y\"", html);
            Assert.Contains("selected=\"selected\" value=\"11\">Axis Bank", html);
            // The accountant taken over is handed to the portal step with his login.
            var ca = Newtonsoft.Json.Linq.JObject.Parse(Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=21&ajaxAddCA=Y"));
            Assert.Equal("success", (string)ca["status"]);
            Assert.Equal("401234", (string)ca["data"]["CAno"]);
            Assert.Equal("SURESH SHARMA", (string)ca["data"]["CAN"]);
            Assert.Equal("ARCA401234", (string)ca["data"]["CAuserid"]);
        }

        [Fact]
        public void Form61PartBImportedFromTheWorkbookBecomesTheStatementsPersons()
        {
            Get("/CompuForms/Forms/FORM61.aspx?EntryID=4&ajaxAction=Y&fieldName=ReportingEntity_Name&fieldValue=SUNRISE%20BANK");
            Run("DELETE FROM frm_Form61Items WHERE RecId = 4");
            Run("INSERT INTO frm_Form61Items (PartyCode, AssYear, RecId, ReportSlNo, NameOfPerson) VALUES ('F001', '2024-2025', 4, '9', 'OLD ROW')");
            var cells = new object[28];
            for (int i = 0; i < cells.Length; i++) cells[i] = "";
            cells[0] = "1"; cells[3] = "MOHAN LAL"; cells[8] = "06-Passport"; cells[9] = "P1234567"; cells[14] = "JAIPUR";
            cells[16] = "Rajasthan"; cells[23] = "2024-04-01"; cells[24] = "T-77"; cells[26] = "60000";
            byte[] book = File.ReadAllBytes(StatementFiles.Excel(".xls", new object[] { "Report Sl No" }, cells));

            string path = "/CompuForms/Forms/XlImport.aspx?EntryID=4";
            string answer = PostBack(path, Get(path), new NameValueCollection { { "BtnImport", "Import" } }, "FlUpFile", "Form61.xls", book);

            // The page hands the user back to the statement's Part B.
            Assert.Contains("ShowMessage('FORM61PartB.aspx?EntryID=4')", answer);
            string xml = Encoding.UTF8.GetString(Convert.FromBase64String(Get("/CompuForms/Forms/FORM61.aspx?EntryID=4&generateXml=Y&genFor=V")));
            // The sheet's one row replaces the rows the statement had; its lists' texts are their codes.
            Assert.DoesNotContain("OLD ROW", xml);
            Assert.Contains(">MOHAN LAL<", xml);
            Assert.Contains(">P1234567<", xml);
            Assert.Contains(">06<", xml);
            Assert.Contains(">RJ<", xml);
            Assert.Contains(">2024-04-01<", xml);
        }

        [Fact]
        public void AllFormsFormOpensWithItsTabsAndElementsAndAgainWithItsSavedValues()
        {
            Run("DELETE FROM frm_Forms WHERE FormId = 90");
            Run("DELETE FROM tbl_frm_AllFormat WHERE FormId = 90");
            Run("DELETE FROM tbl_frm_AllFormatTabs WHERE FormId = 90");
            Run("INSERT INTO frm_Forms (FormId, FormName, Description, NewScreen) VALUES (90, 'FORM NO. 10AB', 'Application for registration', 0)");
            Run("INSERT INTO tbl_frm_AllFormatTabs (FormId, FormNoTab, TabOrder) VALUES (90, 'Applicant', 1)");
            Run("INSERT INTO tbl_frm_AllFormatTabs (FormId, FormNoTab, TabOrder) VALUES (90, 'Verification', 2)");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, DefaultValOf) " +
                "VALUES (90, 19, 'Applicant', 1, 'PANNo', 'PAN of the applicant', 'text', 'pan', 'true', 'Paccno')");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) " +
                "VALUES (90, 2, 'Verification', 1, 'VerPlace', 'Place', 'text', 'text', 'true')");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) " +
                "VALUES (90, 3, 'Verification', 2, 'VerCapacity', 'Capacity', 'list', 'text', 'true', '1^Trustee~2^Secretary')");

            // Opened without an entry, the form makes a new one; its elements start from the party's values.
            string html = Get("/CompuForms/Forms/AllForms.aspx?FormNo=FORM%20NO.%2010AB&FormId=90");
            Assert.Contains("FORM NO. 10AB", html);
            Assert.Contains("onclick='ActiveDeactive(1)'>Applicant</a>", html);
            Assert.Contains("onclick='ActiveDeactive(2)'>Verification</a>", html);
            Assert.Contains("PAN of the applicant", html);
            Assert.Contains("value=\"ABCPK1234F\" name=\"PANNo\"", html);
            string entry = Regex.Match(html, "name=\"Hdn_Entry_Id\" value=\"(\\d+)\"").Groups[1].Value;
            Assert.NotEqual("", entry);

            // Opened again, the entry shows what was saved, and no party value where nothing was.
            Run("EXEC usp_frm_AllFormat @QryType = 7, @FormId = 90, @EntryID = " + entry + ", @Id = 2, @ElementName = 'VerPlace', @ElementData = 'JAIPUR', @ElementText = 'JAIPUR'");
            Run("EXEC usp_frm_AllFormat @QryType = 7, @FormId = 90, @EntryID = " + entry + ", @Id = 3, @ElementName = 'VerCapacity', @ElementData = '2', @ElementText = 'Secretary'");
            html = Get("/MireBex/Forms/AllForms.aspx?FormNo=FORM%20NO.%2010AB&FormId=90&EntryID=" + entry);
            // A list element offers its layout's items with the saved one chosen.
            Assert.Contains("<option selected=\"selected\" value=\"2\">Secretary</option>", html);
            Assert.Contains("value=\"JAIPUR\" name=\"VerPlace\"", html);
            Assert.DoesNotContain("value=\"ABCPK1234F\" name=\"PANNo\"", html);
        }

        [Fact]
        public void Form15CAPrintsAsRtfWithItsRemittanceAndItsCertificate()
        {
            Run("DELETE FROM frm_Form15CA WHERE EntryID = 22");
            Run("INSERT INTO frm_Form15CA (EntryID, PartyCode, AssYear, PartAB, BA_RemitterNm, BA_RemitteeNm, BB_RemittanceAmtPybl, BA_AcntNm) " +
                "VALUES (22, 'F001', '2024', 'PB', 'ACME EXPORTS', 'GLOBEX GMBH', '12000', 'S SHARMA')");
            Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=22&ajaxImport=Y");

            string rtf = Get("/CompuForms/Forms/PreviewFormOnlineAjax.aspx?EntryID=22&FormId=0&formName=15CA");

            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("15CA", rtf);
            Assert.Contains("GLOBEX GMBH", rtf);
            Assert.Contains("12000", rtf);
        }

        [Fact]
        public void AllFormsEntryPrintsAsRtfFromItsLayoutAndValues()
        {
            Run("DELETE FROM tbl_frm_AllFormat WHERE FormId = 91");
            Run("DELETE FROM tbl_frm_AllFormatTabs WHERE FormId = 91");
            for (int t = 1; t <= 5; t++)
                Run("INSERT INTO tbl_frm_AllFormatTabs (FormId, FormNoTab, TabOrder) VALUES (91, 'Part " + t + "', " + t + ")");
            // The print reads the form's five tabs in order and its elements by their ID.
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, CtrlType, IsInput) VALUES (91, 2, 'Part 1', 1, 'Prefix', 'text', 'true')");
            object entry = Run("EXEC usp_frm_AllFormat @QryType = 10, @FormId = 91, @PartyCode = 'F001', @AssYear = '2024-2025'");
            Run("EXEC usp_frm_AllFormat @QryType = 7, @FormId = 91, @EntryID = " + entry + ", @Id = 2, @ElementData = 'ABCPK1234F'");

            string rtf = Get("/CompuForms/Forms/PreviewFormOnlineAjax.aspx?EntryID=" + entry + "&FormId=91&formName=10AB");

            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("FORM NO. 10AB", rtf);
            // The value of the layout's element 2 (the applicant's PAN) is printed a character a box.
            var cells = new System.Collections.Generic.List<string>();
            foreach (Match m in Regex.Matches(rtf, @" ([^ \\{}]{1,20})\\cell")) cells.Add(m.Groups[1].Value);
            Assert.Contains("PAN A B C P K 1 2 3 4 F", string.Join(" ", cells));
        }

        [Fact]
        public void Bulk15CAXmlHasAFileForEachEntryPicked()
        {
            Run("DELETE FROM tbl_Frm_Form15CANew WHERE PartyCode = 'F001'");
            Run("INSERT INTO tbl_Frm_Form15CANew (RecID, PartyCode, AssYear, PartAB, A_RemitterNm, A_RemitterPAN, A_RemitterStatus, A_RemiteeNm, A_RemiteeCountry, A_RemitanceAmout) " +
                "VALUES (31, 'F001', '2024-2025', 'PA', 'ACME EXPORTS', 'ABCPK1234F', '1', 'GLOBEX GMBH', '49', '2500')");
            Run("INSERT INTO tbl_Frm_Form15CANew (RecID, PartyCode, AssYear, PartAB, A_RemitterNm, A_RemitterPAN, A_RemitterStatus, A_RemiteeNm, A_RemiteeCountry, A_RemitanceAmout) " +
                "VALUES (32, 'F001', '2024-2025', 'PA', 'ACME EXPORTS', 'ABCPK1234F', '1', 'INITECH LTD', '44', '900')");
            Run("INSERT INTO tbl_Frm_Form15CANew (RecID, PartyCode, AssYear, PartAB, A_RemitterNm, A_RemiteeNm) VALUES (33, 'F001', '2024-2025', 'PA', 'ACME EXPORTS', 'NOT PICKED')");
            // The library's call as an e-filing page makes it: the entries' ids, a folder for the files; the zip's path back.
            File.WriteAllText(Path.Combine(app.Host.Root, "CompuForms", "Forms", "Bulk15CA.aspx"),
                "<%@ Page Language=\"C#\" %><script runat=\"server\">protected void Page_Load(object s, EventArgs e) { " +
                "string dir = Server.MapPath(\"~/tempdata\"); System.IO.Directory.CreateDirectory(dir); " +
                "string zip = new FormsFunctions.GenerateXML(Session[\"FormsPartyCode\"].ToString(), Session[\"FormsAssYear\"].ToString()).GenerateBulk15CAXml(Request[\"ids\"], dir); " +
                "using (var z = Ionic.Zip.ZipFile.Read(zip)) foreach (var f in z) { var m = new System.IO.MemoryStream(); f.Extract(m); Response.Write(System.Text.Encoding.UTF8.GetString(m.ToArray()) + \"\\n#FILE#\\n\"); } }</script>");

            string[] files = Get("/CompuForms/Forms/Bulk15CA.aspx?ids=31~32").Split(new[] { "#FILE#" }, StringSplitOptions.RemoveEmptyEntries);

            var names = new System.Collections.Generic.List<string>();
            foreach (string f in files)
            {
                if (f.Trim() == "") continue;
                var xml = new XmlDocument();
                xml.LoadXml(f.Trim().TrimStart('\uFEFF'));
                Assert.Equal("FORM15CA", xml.DocumentElement.LocalName);
                var ns = new XmlNamespaceManager(xml.NameTable);
                ns.AddNamespace("ns5", "http://incometaxindiaefiling.gov.in/FORM15CAB");
                Assert.Equal("ACME EXPORTS", xml.SelectSingleNode("//ns5:NameRemitter", ns).InnerText);
                names.Add(xml.SelectSingleNode("//ns5:NameRemittee", ns).InnerText);
            }
            names.Sort();
            Assert.Equal(new[] { "GLOBEX GMBH", "INITECH LTD" }, names);
        }

        [Fact]
        public void Bulk15CAXmlFilesTheRemitterRoadAndCityAndThePartCAnswersWhereTheyBelong()
        {
            Run("DELETE FROM tbl_Frm_Form15CANew WHERE RecID IN (41, 42)");
            Run("INSERT INTO tbl_Frm_Form15CANew (RecID, PartyCode, AssYear, PartAB, BA_RemitterNm, BA_RemitterRoad, BA_RemitterCity) " +
                "VALUES (41, 'F001', '2024-2025', 'PB', 'ACME EXPORTS', 'MG ROAD', 'PUNE')");
            Run("INSERT INTO tbl_Frm_Form15CANew (RecID, PartyCode, AssYear, PartAB, CA_RemitterNm, CB_TaxPyblGrsUp, CA_AcntFlat, CA_AcntBuild, CA_AcntCity) " +
                "VALUES (42, 'F001', '2024-2025', 'PC', 'ACME EXPORTS', 'No', '12', 'SUNRISE TOWER', 'JAIPUR')");
            File.WriteAllText(Path.Combine(app.Host.Root, "CompuForms", "Forms", "Bulk15CA.aspx"),
                "<%@ Page Language=\"C#\" %><script runat=\"server\">protected void Page_Load(object s, EventArgs e) { " +
                "string dir = Server.MapPath(\"~/tempdata\"); System.IO.Directory.CreateDirectory(dir); " +
                "string zip = new FormsFunctions.GenerateXML(Session[\"FormsPartyCode\"].ToString(), Session[\"FormsAssYear\"].ToString()).GenerateBulk15CAXml(Request[\"ids\"], dir); " +
                "using (var z = Ionic.Zip.ZipFile.Read(zip)) foreach (var f in z) { var m = new System.IO.MemoryStream(); f.Extract(m); Response.Write(System.Text.Encoding.UTF8.GetString(m.ToArray()) + \"\\n#FILE#\\n\"); } }</script>");

            string all = "";
            foreach (string f in Get("/CompuForms/Forms/Bulk15CA.aspx?ids=41~42").Split(new[] { "#FILE#" }, StringSplitOptions.RemoveEmptyEntries))
                if (f.Trim() != "") all += Regex.Replace(f.Trim().TrimStart('\uFEFF'), @"<\?xml[^>]*\?>", "");
            var xml = new XmlDocument();
            xml.LoadXml("<all>" + all + "</all>");
            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("ns5", "http://incometaxindiaefiling.gov.in/FORM15CAB");
            Assert.Equal("PUNE", xml.SelectSingleNode("//ns5:RemitterAddrs/ns5:TownCityDistrict", ns).InnerText);
            Assert.Equal("MG ROAD", xml.SelectSingleNode("//ns5:RemitterAddrs/ns5:RoadStreet", ns).InnerText);
            Assert.Equal("N", xml.SelectSingleNode("//ns5:TaxPayGrossSecb", ns).InnerText);
            Assert.Equal("JAIPUR", xml.SelectSingleNode("//ns5:AcctntAddrs/ns5:TownCityDistrict", ns).InnerText);
            Assert.Equal("12", xml.SelectSingleNode("//ns5:AcctntAddrs/ns5:FlatDoorBuilding", ns).InnerText);
        }

        [Fact]
        public void Form15CAPartAPrintsTheWholeEmailOfARemitterWithoutAPostalAddress()
        {
            Run("DELETE FROM frm_Form15CA WHERE EntryID = 23");
            Run("INSERT INTO frm_Form15CA (EntryID, PartyCode, AssYear, PartAB, A_RemitterNm, A_RemitterEmailID, A_RemiteeNm, A_RemiteeEmail) " +
                "VALUES (23, 'F001', '2024', 'PA', 'ACME EXPORTS', 'ravi@acme.in', 'GLOBEX GMBH', 'hans@globex.de')");
            Get("/CompuForms/Forms/FORM15CB.aspx?EntryID=23&ajaxImport=Y");

            string rtf = Get("/CompuForms/Forms/PreviewFormOnlineAjax.aspx?EntryID=23&FormId=0&formName=15CA");

            Assert.Contains("ravi@acme.in", rtf);
            Assert.Contains("hans@globex.de", rtf);
        }

        [Fact]
        public void Form61StatementPrintsAsRtfWithItsPersons()
        {
            Get("/CompuForms/Forms/FORM61.aspx?EntryID=6&ajaxAction=Y&fieldName=ReportingEntity_Name&fieldValue=SUNRISE%20BANK");
            Run("DELETE FROM frm_Form61Items WHERE RecId = 6");
            Run("INSERT INTO frm_Form61Items (PartyCode, AssYear, RecId, ReportSlNo, NameOfPerson, TransactionAmt) VALUES ('F001', '2024-2025', 6, '1', 'SITA DEVI', '75000')");

            string rtf = Get("/CompuForms/Forms/PreviewFormOnlineAjax.aspx?EntryID=6&FormId=30&formName=61");

            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("SUNRISE BANK", rtf);
            Assert.Contains("SITA DEVI", rtf);
            Assert.Contains("75000", rtf);
        }

        [Fact]
        public void AllFormsGridRowOpensWithTheRowsValues()
        {
            Run("DELETE FROM tbl_frm_AllFormat WHERE FormId = 92");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (92, 10, 'Donations', 1, 'Donors', 'Donors', 'btn', 'btngrid', 'true')");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (92, 11, 10, 1, 'DonorName', 'Name of the donor', 'text', 'text', 'true')");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (92, 12, 10, 2, 'Amount', 'Amount', 'text', 'decimal', 'true')");
            object entry = Run("EXEC usp_frm_AllFormat @QryType = 10, @FormId = 92, @PartyCode = 'F001', @AssYear = '2024-2025'");
            Run("EXEC usp_frm_AllFormat @QryType = 7, @FormId = 92, @EntryID = " + entry + ", @Id = 11, @ParentID = 10, @RowIndex = 2, @ElementData = 'MOHAN LAL'");
            Run("EXEC usp_frm_AllFormat @QryType = 7, @FormId = 92, @EntryID = " + entry + ", @Id = 11, @ParentID = 10, @RowIndex = 3, @ElementData = 'SITA DEVI'");

            string html = Get("/CompuForms/Forms/AllFormsGridRow.aspx?FormId=92&EntryID=" + entry + "&ParentID=10&ERI=2");

            Assert.Contains("Name of the donor", html);
            Assert.Contains("value=\"MOHAN LAL\" name=\"DonorName\"", html);
            Assert.DoesNotContain("SITA DEVI", html);
        }

        [Fact]
        public void AllFormsGridOpensWithItsColumnsAndRows()
        {
            Run("DELETE FROM tbl_frm_AllFormat WHERE FormId = 93");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (93, 10, 'Donations', 1, 'Donors', 'Details of donors', 'btn', 'btngrid', 'true')");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (93, 11, 10, 1, 'DonorName', 'Name of the donor', 'text', 'text', 'true')");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (93, 12, 10, 2, 'Amount', 'Amount', 'text', 'decimal', 'true')");
            object entry = Run("EXEC usp_frm_AllFormat @QryType = 10, @FormId = 93, @PartyCode = 'F001', @AssYear = '2024-2025'");
            string[][] rows = { new[] { "MOHAN LAL", "5000" }, new[] { "SITA DEVI", "7000" } };
            for (int r = 0; r < rows.Length; r++)
            {
                Run("EXEC usp_frm_AllFormat @QryType = 7, @FormId = 93, @EntryID = " + entry + ", @Id = 11, @ParentID = 10, @RowIndex = " + r + ", @ElementName = 'DonorName', @ElementData = '" + rows[r][0] + "'");
                Run("EXEC usp_frm_AllFormat @QryType = 7, @FormId = 93, @EntryID = " + entry + ", @Id = 12, @ParentID = 10, @RowIndex = " + r + ", @ElementName = 'Amount', @ElementData = '" + rows[r][1] + "'");
            }

            string html = Get("/CompuForms/Forms/AllFormsGrid.aspx?FormId=93&EntryID=" + entry + "&Id=10");

            Assert.Contains("Details of donors", html);
            Assert.Contains("Name of the donor", html);
            // The rows' values in their columns, the amounts in the decimal column's format.
            Assert.Matches("ColId=\"DonorName\"[^>]*>MOHAN LAL<", html);
            Assert.Matches("ColId=\"DonorName\"[^>]*>SITA DEVI<", html);
            Assert.Matches("ColId=\"Amount\"[^>]*>7000.00<", html);
        }

        // Entries are numbered on as they accumulate: a form's pages open on an entry numbered above 32767.
        [Fact]
        public void FormsPagesOpenOnAnEntryNumberedAbove32767()
        {
            Run("DELETE FROM frm_Forms WHERE FormId = 94");
            Run("DELETE FROM tbl_frm_AllFormat WHERE FormId = 94");
            Run("DELETE FROM tbl_frm_AllFormatTabs WHERE FormId = 94");
            Run("DELETE FROM tbl_frm_AllFormatData WHERE EntryID = 40000");
            Run("INSERT INTO frm_Forms (FormId, FormName, Description, NewScreen) VALUES (94, 'FORM NO. 10BD', 'Statement of donations', 0)");
            Run("INSERT INTO tbl_frm_AllFormatTabs (FormId, FormNoTab, TabOrder) VALUES (94, 'Donations', 1)");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (94, 9, 'Donations', 1, 'VerPlace', 'Place', 'text', 'text', 'true')");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (94, 10, 'Donations', 2, 'Donors', 'Details of donors', 'btn', 'btngrid', 'true')");
            Run("INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (94, 11, 10, 1, 'DonorName', 'Name of the donor', 'text', 'text', 'true')");
            Run("EXEC usp_frm_AllFormat @QryType = 7, @FormId = 94, @EntryID = 40000, @Id = 9, @ElementName = 'VerPlace', @ElementData = 'JAIPUR', @ElementText = 'JAIPUR'");
            Run("EXEC usp_frm_AllFormat @QryType = 7, @FormId = 94, @EntryID = 40000, @Id = 11, @ParentID = 10, @RowIndex = 1, @ElementName = 'DonorName', @ElementData = 'MOHAN LAL'");

            Assert.Contains("value=\"JAIPUR\" name=\"VerPlace\"", Get("/CompuForms/Forms/AllForms.aspx?FormNo=FORM%20NO.%2010BD&FormId=94&EntryID=40000"));
            Assert.Matches("ColId=\"DonorName\"[^>]*>MOHAN LAL<", Get("/CompuForms/Forms/AllFormsGrid.aspx?FormId=94&EntryID=40000&Id=10"));
            Assert.Contains("value=\"MOHAN LAL\" name=\"DonorName\"", Get("/CompuForms/Forms/AllFormsGridRow.aspx?FormId=94&EntryID=40000&ParentID=10&ERI=1"));
            // The grid's Excel Import and its import page.
            Assert.Contains("Download Excel", Get("/CompuForms/Forms/ExcelDownImp.aspx?FormId=94&FormNo=FORM%20NO.%2010BD&EntryID=40000&Id=10"));
            Assert.DoesNotContain("Error occured", Get("/CompuForms/Forms/ExcelImport.aspx?Import=1&FormId=94&FormNo=FORM%20NO.%2010BD&EntryID=40000&Id=10"));
        }

        // A 15CB XML as the utility writes it (the remittee's address with its zip code, the accountant's with its PIN), here
        // without a bank code, fills Part C of the new screen of Form 15CA with the accountant's PIN.
        [Fact]
        public void NewScreenForm15CAPartCTakesTheAccountantsPinFromA15CBXmlWithoutABankCode()
        {
            object entry = Run("EXEC usp_frm_AllFormat @QryType = 10, @FormId = 62, @PartyCode = 'F001', @AssYear = '2024-2025'");
            string xml = "<FORM15CB:FORM15CB xmlns:FORM15CB=\"http://incometaxindiaefiling.gov.in/FORM15CAB\" xmlns:Form=\"http://incometaxindiaefiling.gov.in/common\">" +
                "<FORM15CB:RemitteeDetls><FORM15CB:NameRemittee>HOOLI GMBH</FORM15CB:NameRemittee><FORM15CB:RemitteeAddrs>" +
                "<FORM15CB:TownCityDistrict>BERLIN</FORM15CB:TownCityDistrict><FORM15CB:ZipCode>10115</FORM15CB:ZipCode><Form:State>99</Form:State>" +
                "</FORM15CB:RemitteeAddrs></FORM15CB:RemitteeDetls><FORM15CB:AcctntDetls><FORM15CB:NameAcctnt>ANIL SHARMA</FORM15CB:NameAcctnt>" +
                "<FORM15CB:AcctntAddrs><FORM15CB:TownCityDistrict>JAIPUR</FORM15CB:TownCityDistrict><FORM15CB:Pincode>302001</FORM15CB:Pincode>" +
                "<Form:State>08</Form:State></FORM15CB:AcctntAddrs></FORM15CB:AcctntDetls></FORM15CB:FORM15CB>";

            string path = "/CompuForms/Forms/FORM15CANew.aspx?EntryID=" + entry;
            string answer = PostBack(path, Get(path), new NameValueCollection { { "btn15XmlImp", "Import 15CB XML" } }, "flUp15Cb", "Form15CB.xml", Encoding.UTF8.GetBytes(xml));

            Assert.Contains("Import Successfully", answer);
            Assert.Equal("HOOLI GMBH", Run("SELECT CA_RemitteeNm FROM tbl_Frm_Form15CANew WHERE RecID = " + entry));
            Assert.Equal("302001", Run("SELECT CA_AcntPin FROM tbl_Frm_Form15CANew WHERE RecID = " + entry));
        }

        // Import's list of the party's remittees (Form 15CA's new screen) gives a state by its name where a code is kept,
        // and a state typed as text as it was typed.
        [Fact]
        public void RemitteesListedForImportShowTheirStatesName()
        {
            Run("DELETE FROM tbl_Frm_Form15CANew WHERE RecID IN (39001, 39002)");
            Run("INSERT INTO tbl_Frm_Form15CANew (RecID, PartyCode, AssYear, A_RemiteeNm, A_RemiteeState) VALUES (39001, 'F001', '2024-2025', 'GLOBEX INDIA', '08')");
            Run("INSERT INTO tbl_Frm_Form15CANew (RecID, PartyCode, AssYear, A_RemiteeNm, A_RemiteeState) VALUES (39002, 'F001', '2024-2025', 'INITECH GMBH', 'BAVARIA')");

            string html = Get("/CompuForms/Forms/SelectGridRow.aspx?FormID=62&ActionTyp=1&EntryID=39001");

            Assert.Matches("GLOBEX INDIA</td>(\\s*<td>[^<]*</td>){6}\\s*<td>Rajasthan</td>", html);
            Assert.Matches("INITECH GMBH</td>(\\s*<td>[^<]*</td>){6}\\s*<td>BAVARIA</td>", html);
        }

        // Posts a page's form back with its state fields, and a file where one is given.
        string PostBack(string path, string page, NameValueCollection fields, string fileField, string fileName, byte[] file)
        {
            foreach (string hidden in new[] { "__VIEWSTATE", "__EVENTVALIDATION", "__VIEWSTATEGENERATOR" })
            {
                Match m = Regex.Match(page, "id=\"" + hidden + "\" value=\"([^\"]*)\"");
                if (m.Success) fields[hidden] = WebUtility.HtmlDecode(m.Groups[1].Value);
            }
            string boundary = "----forms" + Guid.NewGuid().ToString("N");
            var body = new MemoryStream();
            Action<string> w = s => { byte[] b = Encoding.UTF8.GetBytes(s); body.Write(b, 0, b.Length); };
            foreach (string k in fields) w("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + k + "\"\r\n\r\n" + fields[k] + "\r\n");
            w("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fileField + "\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            body.Write(file, 0, file.Length);
            w("\r\n--" + boundary + "--\r\n");
            browser.Headers[HttpRequestHeader.ContentType] = "multipart/form-data; boundary=" + boundary;
            return Encoding.UTF8.GetString(browser.UploadData(app.Host.Url(path), body.ToArray()));
        }
    }
}
