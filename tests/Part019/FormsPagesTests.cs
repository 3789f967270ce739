using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Xml;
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
            Run("IF NOT EXISTS (SELECT * FROM frm_Party WHERE codeno = 'F001') INSERT INTO frm_Party (codeno, name, namert, Statu, Paccno, Tan, city, pin) " +
                "VALUES ('F001', 'RAVI KUMAR', 'RAVI KUMAR', '01', 'ABCPK1234F', '', 'JAIPUR', '302001')");
            browser = app.SignedIn();
            // The forms' first page takes the party and year into the session.
            browser.DownloadString(app.Host.Url("/CompuForms/Forms/Default.aspx?CodeNo=F001&ayear=2024"));
        }

        void Run(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        string Get(string path) { return browser.DownloadString(app.Host.Url(path)); }

        [Fact]
        public void FirstPageListsTheFormsForTheParty()
        {
            string html = Get("/CompuForms/Forms/Default.aspx?CodeNo=F001&ayear=2024");
            Assert.Contains("RAVI KUMAR", html);
            Assert.Contains("FORM NO. 15CB", html);
            Assert.Contains("ABCPK1234F", html);
            // The forms opening on the new screens are handed to the script.
            Assert.Contains("30~36", html);
        }

        [Fact]
        public void SavedForm8OpensAndPrintsAsRtf()
        {
            Run("DELETE FROM frm_Form8 WHERE EntryID = 7");
            Run("INSERT INTO frm_Form8 (EntryID, NameOfAssessee, NameOfParty, AssessmentYear, pan, place) VALUES (7, 'RAVI KUMAR', 'SUNRISE TRADERS', '2024-25', 'ABCPK1234F', 'JAIPUR')");

            string rtf = Get("/CompuForms/Forms/PreviewFormOnlineAjax.aspx?EntryID=7&FormId=8&formName=8");

            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("FORM NO. 8", rtf);
            Assert.Contains("SUNRISE TRADERS", rtf);
            Assert.Contains("ABCPK1234F", rtf);
            // The form itself opens with the saved entry.
            Assert.Contains("value=\"SUNRISE TRADERS\"", Get("/MireBex/Forms/Form8.aspx?EntryID=7"));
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
    }
}
