using System;
using System.Data.SqlClient;
using Xunit;

namespace Tests.Part035
{
    // A party's data exported (ExportParty, 026's BackupData) and put back through the import page (frmImport, 026's
    // RestoreDataBase): the tables of tbl_co_SoftTableDetails, taken out and restored by the party's code. The page also
    // lists the party of the file picked among those on the vendor's CMS.
    public class PartyImportTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public PartyImportTests(WebAppFixture app) { this.app = app; }

        object Scalar(string db, string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // The party and its tax computation are the party page's and the ITR import's (tested in their classes). The export
        // holds the party's rows of both databases, and the import page lists the party from the file uploaded.
        [Fact]
        public void ExportedPartyIsListedOnTheImportPageAndRestored()
        {
            Scalar("CalriMex", "INSERT INTO pmnam (codeno, name, statu) VALUES ('RS01', 'Restored Party', '1')");
            Scalar("Tax", "INSERT INTO tblct (clientid, CTSAL) VALUES ('RS01', 512000)");
            // Its balance sheet's ledger and line, as 025's F9 import (OLE DB, Windows alone) writes them.
            Scalar("Tax", "INSERT INTO tbl_bal_Group (id, sub_id, Name, Parent_id, is_ledger, status, Client_id) VALUES (50000, 50000, 'Sundry Debtors', 133, 1, 0, 'RS01')");
            Scalar("Tax", "INSERT INTO tbl_bal_Account (master_id, acc_id, ledger_grp_id, Horizontal_Order, DrAmount, Client_id) VALUES (3, 1, 50000, 0, 7500, 'RS01')");
            var browser = app.SignedIn();
            byte[] zip = browser.DownloadData(app.Host.Url("/Master/Forms/ExportParty.aspx?RqType=ExportFile&CodeNO=RS01&Year=2023&SwId=1&SwName=CompuTax"));
            using (var z = new ICSharpCode.SharpZipLib.Zip.ZipFile(new System.IO.MemoryStream(zip)) { Password = "pwdexpfl" })
            {
                Assert.Contains("<name>Restored Party</name>", new System.IO.StreamReader(z.GetInputStream(z.GetEntry("RS01_Master.xml"))).ReadToEnd());
                string backup = new System.IO.StreamReader(z.GetInputStream(z.GetEntry("RS01_Backup.xml"))).ReadToEnd();
                Assert.Contains("<CTSAL>512000", backup);
                Assert.Matches("<tbl_bal_Import_Group>\\s*<id>50000</id>\\s*<sub_id>50000</sub_id>\\s*<Name>Sundry Debtors</Name>", backup);
                Assert.Matches("<tbl_bal_Import_Account>\\s*<master_id>3</master_id>", backup);
                Assert.Contains("<DrAmount>7500", backup);
            }

            // The import is opened from the utility menu (in the tax software's year, 2023 as installed), the export
            // file chosen lists its party.
            string file = System.IO.Path.Combine(app.Host.Root, "Export_Tax23.zip");
            System.IO.File.WriteAllBytes(file, zip);
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/Master/Forms/utilityForm.aspx?FromMaster=true");
                c.Driver.FindElementByLinkText("Import a party's data").Click();
                // The file on the vendor's CMS (a site of its own here, which the web root's locreq.txt names): the CMS
                // import lists it, and its row picked lists its party.
                string cms = "http://127.0.0.1:" + Tests.Mail.MailServerFixture.FreePort() + "/cms/";
                using (new Tests.Part034Vat.VatFormsTests.TaxSite(cms, (path, body) => "<string>" + System.Security.SecurityElement.Escape(path.EndsWith("GetDataFileList")
                    ? "<NewDataSet><Table><ID>7</ID><FileName>Export_Tax23.zip</FileName></Table></NewDataSet>" : Convert.ToBase64String(zip)) + "</string>"))
                {
                    System.IO.File.WriteAllText(System.IO.Path.Combine(app.Host.Root, "locreq.txt"), cms + "webservice.asmx");
                    c.ClickAndWait("#btnImportCMS");
                    c.ClickAndWait("#grvCMS a");
                    Assert.Equal("RS01", c.Find("#GridView1 tr:nth-child(2) td:nth-child(2)").Text);
                }
                c.Open("/Master/Forms/utilityForm.aspx?FromMaster=true");
                c.Driver.FindElementByLinkText("Import a party's data").Click();
                // A file that is no export (a zip without its Export.xml) is refused with its message.
                string notExport = System.IO.Path.Combine(app.Host.Root, "Notes.zip");
                using (var z = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(System.IO.File.Create(notExport)))
                    z.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("Notes.txt"));
                c.Find("#FluRestore").SendKeys(notExport);
                Assert.Equal("Invalid Export File Selected. Please Select Valid Export File.", c.Alert());
                c.Find("#FluRestore").SendKeys(file);
                Assert.Equal("RS01", c.Find("#GridView1 tr:nth-child(2) td:nth-child(2)").Text);

                // The party changed after its export (a tax row added, its name and salary changed, a group that this
                // installation lacks) comes back as it was exported when its row is ticked and imported.
                Scalar("CalriMex", "UPDATE pmnam SET name = 'Changed Party', GRPNO = 'G9', tax = 0 WHERE codeno = 'RS01'");
                Scalar("Tax", "UPDATE tblct SET CTSAL = 1 WHERE clientid = 'RS01'");
                Scalar("Tax", "INSERT INTO tblct (clientid, CTSAL) VALUES ('RS01', 7)");
                Scalar("Tax", "DELETE FROM tbl_bal_Group WHERE Client_id = 'RS01'");
                Scalar("Tax", "UPDATE tbl_bal_Account SET DrAmount = 1 WHERE Client_id = 'RS01'");
                c.Click("#BttnImport");
                Assert.Equal("Please Select a Party to Import.", c.Alert());
                c.Click("#GridView1 input[type=checkbox]");
                c.Click("#BttnImport");
                Assert.Contains("already exists", c.Alert());
                Assert.Equal("Data import completed. would you like to open party ?", c.Alert(120, false));
            }
            Assert.Equal("Restored Party||1", Scalar("CalriMex", "SELECT name + '|' + ISNULL(GRPNO, '') + '|' + CAST(tax AS varchar) FROM pmnam WHERE codeno = 'RS01'"));
            Assert.Equal("1|512000", Scalar("Tax", "SELECT CAST(COUNT(*) AS varchar) + '|' + CAST(CAST(MAX(CTSAL) AS int) AS varchar) FROM tblct WHERE clientid = 'RS01'"));
            Assert.Equal("Sundry Debtors|7500|0", Scalar("Tax", "SELECT g.Name + '|' + CAST(CAST(a.DrAmount AS int) AS varchar) + '|' + "
                + "CAST((SELECT COUNT(*) FROM tbl_bal_Import_Group) AS varchar) FROM tbl_bal_Group g JOIN tbl_bal_Account a ON a.ledger_grp_id = g.id AND a.Client_id = g.Client_id WHERE g.Client_id = 'RS01'"));
        }
    }
}
