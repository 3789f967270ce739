using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using Tests.Part001;
using Tests.Part035;
using Xunit;

namespace Tests.Part019
{
    // The statutory forms (019) in Chromium from the login, as a user reaches them: the switchboard's "Online Forms",
    // the party clicked, the forms' first page (~/CompuForms/Forms/Default.aspx), its scripts running.
    public class FormsBrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public FormsBrowserTests(WebAppFixture app) { this.app = app; }

        [Fact]
        public void FormsPageIsReachedFromTheSwitchboardAndLeftWithExit()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("IF NOT EXISTS (SELECT * FROM pmnam WHERE codeno = 'B019') INSERT INTO pmnam (codeno, name, statu) VALUES ('B019', 'ONLINE FORMS PARTY', '01')", con).ExecuteNonQuery();
            }
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Online Forms");
                c.PickParty("B019");
                c.WaitForPage("/CompuForms/Forms/Default.aspx");
                Assert.Contains("ONLINE FORMS PARTY", c.Find("#lblPartyName").Text);
                c.ClickAndWait("#BtnExit");
                // Exit leads to the page its code names when no caller named one (itexit): the IT forms' dashboard.
                c.WaitForPage("/ITForms/Default.aspx");
            }
        }

        // Signed in, the party (an individual) picked for the online forms, and the form's Create clicked on the forms page.
        Chromium Create(string code, string form, string page)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, statu) VALUES ('" + code + "', 'PARTY " + code + "', '01')", con).ExecuteNonQuery();
            }
            var c = new Chromium(app.Host.Address);
            try
            {
                c.SignIn();
                c.Module("Online Forms");
                c.PickParty(code);
                c.WaitForPage("/CompuForms/Forms/Default.aspx");
                c.Driver.FindElement(By.XPath("//tr[td='" + form + "']//a[.='Create']")).Click();
                c.WaitForPage(page);
                return c;
            }
            catch { c.Dispose(); throw; }
        }

        // Form 8: a field typed wrong and corrected at once keeps the correction, in the table and on the form opened again.
        [Fact]
        public void Form8KeepsAFieldCorrectedAtOnce()
        {
            using (var c = Create("B08F", "FORM NO. 8", "/MireBex/Forms/Form8.aspx"))
            {
                Form15CABrowserTests.TypeAndCorrect(c, "ABCPK1234F", "NameOfAssessee", "RAVI KUMAR", "FatherHusbandName", "MOHAN LAL",
                    "Capacity", "SELF", "NameOfParty", "SUNRISE TRADERS", "Pan", "ABCPK1234G");
                Assert.Equal("ABCPK1234F", app.Sql.Scalar("CompuData", "SELECT d.ElementData FROM tbl_frm_AllFormatData d " +
                    "JOIN frm_Entry e ON e.EntryID = d.EntryID WHERE e.PartyCode = 'B08F' AND d.ElementName = 'Pan'"));
                Form15CABrowserTests.Create(c, "B08F", 8, "/MireBex/Forms/Form8.aspx");
                Assert.Equal("ABCPK1234F", c.Find("#Pan").GetAttribute("value"));
            }
        }

        // Form 1: its fields saved as they change (its dates typed day first), two tax payments typed in its annexure's grid, all
        // printed, and the dates shown again as typed when it is opened again.
        [Fact]
        public void Form1WithTwoTaxPaymentsIsSavedAndPrinted()
        {
            using (var c = Create("B01F", "FORM NO. 1", "/MireBex/Forms/FORM1.aspx"))
            {
                string entry = Convert.ToString(app.Sql.Scalar("CompuData", "SELECT RecId FROM tbl_Frm_Form1 WHERE PartyCode = 'B01F'"));
                c.Type("#DeclarantFirstName", "RAVI");
                c.Select("#Status", "Individual");
                c.Type("#FOrigDate", "05/11/2024");
                c.Type("#VerDate", "25/11/2024");
                c.Leave("#VerDate");
                c.Wait(() => Convert.ToString(app.Sql.Scalar("CompuData", "SELECT DeclarantFirstName + Status + CONVERT(varchar, FOrigDate, 112) + " +
                    "CONVERT(varchar, VerDate, 112) FROM tbl_Frm_Form1 WHERE RecId = " + entry)) == "RAVI12024110520241125");

                var before = new List<string>(c.Driver.WindowHandles);
                c.Driver.FindElement(By.LinkText("TaxPayment")).Click();
                c.SwitchToNewWindow(before);
                c.WaitForPage("/RenlarelForms/Forms/FORM1Detail.aspx");
                string[][] rows = { new[] { "0510308", "5000" }, new[] { "0004329", "7000" } };
                for (int r = 0; r < rows.Length; r++)
                {
                    string row = "#Grd_sT tr:nth-child(" + (r + 1) + ") ";
                    c.Click(row + "td[colid=Column1]");
                    c.Driver.SwitchTo().ActiveElement().SendKeys(rows[r][0] + Keys.Tab);
                    // the row's id comes back with the first cell saved; the next cell is saved on that row
                    c.Wait(() => !string.IsNullOrEmpty(c.Find(row + "td[colid=Column4]").GetAttribute("rowid")));
                    c.Click(row + "td[colid=Column4]");
                    c.Driver.SwitchTo().ActiveElement().SendKeys(rows[r][1] + Keys.Tab);
                }
                c.Wait(() => Convert.ToInt32(app.Sql.Scalar("CompuData", "SELECT COUNT(*) FROM tbl_Frm_Form1Detail WHERE RecId = " + entry + " AND GridId = 'TaxPayment' AND Column4 <> ''")) == 2);

                c.Driver.Close();
                c.Driver.SwitchTo().Window(before[0]);
                c.Click("#lnkPrint");
                string rtf = c.Downloaded("clt.rtf");
                Assert.Contains("RAVI", rtf);
                Assert.Contains("Individual", rtf);
                Assert.Contains("0510308", rtf);
                Assert.Contains("7000", rtf);
                Assert.Contains("05/11/2024", rtf);
                Assert.Contains("25/11/2024", rtf);
                Form15CABrowserTests.Create(c, "B01F", 70, "/MireBex/Forms/FORM1.aspx");
                c.Wait(() => c.Find("#VerDate").GetAttribute("value") == "25/11/2024");
                Assert.Equal("05/11/2024", c.Find("#FOrigDate").GetAttribute("value"));
            }
        }

        // Form 61's Part B: the sheet's format opened from the import page, a sheet of two persons imported, with the
        // import's message, and the Part B page listing them.
        [Fact]
        public void Form61PartBIsImportedFromASheetAndListed()
        {
            using (var c = Create("B61F", "FORM NO. 61", "/CompuForms/Forms/FORM61.aspx"))
            {
                c.ClickAndWait("a[href^='XlImport.aspx']");
                c.Click("#btnNew");
                Assert.Equal("New file created.", c.Alert());
                c.Wait(() => c.Find("#BtnOpenExcelFile").Enabled && c.Find("#btnDel").Enabled);
                c.Click("#BtnOpenExcelFile");
                Assert.Contains("Name of the person", c.Downloaded("Xl_B61F.xls"));

                var cells = new object[28];
                for (int i = 0; i < cells.Length; i++) cells[i] = "";
                object[] second = (object[])cells.Clone();
                cells[0] = "1"; cells[3] = "MOHAN LAL"; cells[26] = "60000";
                second[0] = "2"; second[3] = "SITA DEVI"; second[26] = "75000";
                c.Find("#FlUpFile").SendKeys(StatementFiles.Excel(".xls", new object[] { "Report Sl No" }, cells, second));
                Assert.Equal("Import Succesfully Completed.", c.Alert(600));
                c.WaitForPage("/CompuForms/Forms/FORM61PartB.aspx");
                string grid = c.Find("#Grd").Text;
                Assert.Contains("MOHAN LAL", grid);
                Assert.Contains("SITA DEVI", grid);
                // a person's name corrected in the grid is saved on its row
                c.Click("#Grd_sT tr:nth-child(2) td[colid=NameOfPerson]");
                c.Driver.SwitchTo().ActiveElement().SendKeys("SITA DEVI SHARMA" + Keys.Tab);
                c.Wait(() => Convert.ToInt32(app.Sql.Scalar("CompuData", "SELECT COUNT(*) FROM frm_Form61Items WHERE PartyCode = 'B61F' AND NameOfPerson = 'SITA DEVI SHARMA' AND TransactionAmt = '75000'")) == 1);
            }
        }

        // Form 10BD's donations grid from Excel: its Excel Import opens the Excel page (ExcelDownImp.aspx), whose Download gives
        // the grid's workbook; that workbook filled with two donations and imported (Import with no file chosen refused
        // first) is the grid's rows; Exit goes back to the form's entry, whose Click Here shows those rows in the grid's window,
        // where two rows typed are saved and shown again when it is opened again; a row deleted there is gone when it is opened
        // again, the later rows (and a row typed below an empty one) in their places, and a change made there lands on its row.
        [Fact]
        public void Form10BDDonationsAreImportedFromItsWorkbook()
        {
            using (var c = Create("B0XL", "FORM NO. 10BD", "/CompuForms/Forms/AllForms.aspx"))
            {
                object entry = app.Sql.Scalar("CompuData", "SELECT EntryID FROM frm_Entry WHERE PartyCode = 'B0XL'");
                string year = Convert.ToString(app.Sql.Scalar("CompuData", "SELECT AssYear FROM frm_Entry WHERE PartyCode = 'B0XL'")).Substring(0, 4);
                c.ClickAndWait("#BtnImp_Donations");
                c.WaitForPage("/CompuForms/Forms/ExcelDownImp.aspx");
                c.Click("#LBtnDownloadExcel");
                IWorkbook book;
                using (var fs = File.OpenRead(c.DownloadedFile("B0XL_" + year + "_50_9_" + entry + ".xls"))) book = new HSSFWorkbook(fs);
                ISheet sheet = book.GetSheetAt(0);
                Assert.Equal("Name of donor", sheet.GetRow(1).GetCell(7).StringCellValue);
                string[][] donations = { new[] { "MOHAN LAL", "5000" }, new[] { "SITA DEVI", "7000" } };
                for (int r = 0; r < donations.Length; r++)
                {
                    IRow row = sheet.CreateRow(3 + r);
                    row.CreateCell(0).SetCellValue(r + 1);
                    row.CreateCell(7).SetCellValue(donations[r][0]);
                    row.CreateCell(11).SetCellValue(donations[r][1]);
                }
                string filled = StatementFiles.NewPath(".xls"), wrong = StatementFiles.NewPath(".xls");
                using (var fs = File.Create(filled)) book.Write(fs);
                sheet.GetRow(1).GetCell(7).SetCellValue("Donor");
                using (var fs = File.Create(wrong)) book.Write(fs);

                c.ClickAndWait("#LBtnImportExcel");
                c.WaitForPage("/CompuForms/Forms/ExcelImport.aspx");
                c.Click("#btnImport");
                Assert.Equal("Select Excel file to Import.", c.Alert());
                c.Find("#FlUpFile").SendKeys(wrong);
                c.Click("#btnImport");
                Assert.Equal("Excel Sheet have  Following Invalid Data", c.Alert(600));
                c.Find("#FlUpFile").SendKeys(filled);
                c.Click("#btnImport");
                Assert.Equal("Successfully Imported From Excel", c.Alert(600));
                c.WaitForPage("/CompuForms/Forms/AllForms.aspx");
                for (int r = 0; r < donations.Length; r++)
                    foreach (var cell in new[] { new[] { "ID_16", donations[r][0] }, new[] { "DonationAmount", donations[r][1] } })
                        Assert.Equal(cell[1], app.Sql.Scalar("CompuData", "SELECT ElementData FROM tbl_frm_AllFormatData WHERE EntryID = " + entry +
                            " AND ParentID = 9 AND RowIndex = " + r + " AND ElementName = '" + cell[0] + "'"));

                c.ClickAndWait("#BtnImp_Donations");
                c.ClickAndWait("#LBtnexit");
                c.WaitForPage("/CompuForms/Forms/AllForms.aspx");
                Assert.Equal(entry.ToString(), c.Find("#Hdn_Entry_Id").GetAttribute("value"));

                string[][] typed = { new[] { "RAM PRASAD", "3000" }, new[] { "GITA RANI", "4000" } };
                var before = new List<string>(c.Driver.WindowHandles);
                c.Click("#Donations");
                c.SwitchToNewWindow(before);
                c.WaitForPage("/CompuForms/Forms/AllFormsGrid.aspx");
                Assert.Contains("SITA DEVI", c.Find("#Grd_sT tr:nth-child(2) td[colid=ID_16]").Text);
                for (int r = 0; r < typed.Length; r++)
                    foreach (var cell in new[] { new[] { "ID_16", typed[r][0] }, new[] { "DonationAmount", typed[r][1] } })
                    {
                        c.Click("#Grd_sT tr:nth-child(" + (3 + r) + ") td[colid=" + cell[0] + "]");
                        c.Driver.SwitchTo().ActiveElement().SendKeys(cell[1] + Keys.Tab);
                    }
                c.Wait(() => Convert.ToInt32(app.Sql.Scalar("CompuData", "SELECT COUNT(*) FROM tbl_frm_AllFormatData WHERE EntryID = " + entry +
                    " AND ParentID = 9 AND RowIndex = 3 AND Id = 20 AND ElementName = 'DonationAmount'")) == 1);
                c.Driver.Close();
                c.Driver.SwitchTo().Window(before[0]);
                c.Click("#Donations");
                c.SwitchToNewWindow(before);
                c.WaitForPage("/CompuForms/Forms/AllFormsGrid.aspx");
                for (int r = 0; r < typed.Length; r++)
                    Assert.Equal(typed[r][0], c.Find("#Grd_sT tr:nth-child(" + (3 + r) + ") td[colid=ID_16]").Text);
                Assert.Contains("4000", c.Find("#Grd_sT tr:nth-child(4) td[colid=DonationAmount]").Text);

                // of the four rows the second deleted (its right-click Delete Row), and a row typed below an empty one (the sixth)
                new Actions(c.Driver).ContextClick(c.Find("#Grd_sT tr:nth-child(2) td[colid=ID_16]")).Perform();
                c.Driver.FindElement(By.XPath("//div[@id='coGridMenu']/div[.='Delete Row']")).Click();
                Assert.Equal("Delete this row?", c.Alert());
                c.Click("#Grd_sT tr:nth-child(5) td[colid=ID_16]");
                c.Driver.SwitchTo().ActiveElement().SendKeys("HARI OM" + Keys.Tab);
                c.Wait(() => Convert.ToInt32(app.Sql.Scalar("CompuData", "SELECT COUNT(*) FROM tbl_frm_AllFormatData WHERE EntryID = " + entry +
                    " AND ParentID = 9 AND RowIndex = 4 AND ElementData = 'HARI OM'")) == 1);
                c.Driver.Close();
                c.Driver.SwitchTo().Window(before[0]);
                c.Click("#Donations");
                c.SwitchToNewWindow(before);
                c.WaitForPage("/CompuForms/Forms/AllFormsGrid.aspx");
                string[] shown = { "MOHAN LAL", "RAM PRASAD", "GITA RANI", "", "HARI OM" };
                for (int r = 0; r < shown.Length; r++)
                    Assert.Equal(shown[r], c.Find("#Grd_sT tr:nth-child(" + (1 + r) + ") td[colid=ID_16]").Text.Trim());
                // the third changed in place
                c.Click("#Grd_sT tr:nth-child(3) td[colid=DonationAmount]");
                c.Driver.SwitchTo().ActiveElement().SendKeys(Keys.Control + "a" + Keys.Control + "4500" + Keys.Tab);
                c.Wait(() => Convert.ToString(app.Sql.Scalar("CompuData", "SELECT ElementData FROM tbl_frm_AllFormatData WHERE EntryID = " + entry +
                    " AND ParentID = 9 AND RowIndex = 2 AND ElementName = 'DonationAmount'")).StartsWith("4500"));
                Assert.Equal("GITA RANI", app.Sql.Scalar("CompuData", "SELECT ElementData FROM tbl_frm_AllFormatData WHERE EntryID = " + entry +
                    " AND ParentID = 9 AND RowIndex = 2 AND ElementName = 'ID_16'"));
            }
        }

        // Form 15CB filled from its e-filing XML: the import page reached from the form, the file imported, the form again.
        [Fact]
        public void Form15CBIsFilledFromItsXml()
        {
            using (var c = Create("B15F", "FORM NO. 15CB", "/CompuForms/Forms/FORM15CB.aspx"))
            {
                c.ClickAndWait("a[href^='Import15CBXml.aspx']");
                string xml = StatementFiles.Text(".xml", "<FORM15CB:FORM15CB xmlns:FORM15CB=\"http://incometaxindiaefiling.gov.in/FORM15CAB\" " +
                    "xmlns:Form=\"http://incometaxindiaefiling.gov.in/common\"><Form:Form_Details><Form:FormName>FORM15CB</Form:FormName></Form:Form_Details>" +
                    "<FORM15CB:RemitterDetails><FORM15CB:NameRemitter>ACME EXPORTS</FORM15CB:NameRemitter></FORM15CB:RemitterDetails>" +
                    "<FORM15CB:RemitteeDetls><FORM15CB:NameRemittee>GLOBEX GMBH</FORM15CB:NameRemittee></FORM15CB:RemitteeDetls></FORM15CB:FORM15CB>");
                c.Find("#file").SendKeys(xml);
                c.ClickAndWait("#import_button");
                Assert.Contains("imported successfully", c.Find("#status").Text);
                c.WaitForPage("/CompuForms/Forms/FORM15CB.aspx");
                Assert.Equal("GLOBEX GMBH", c.Find("#NameRemittee").GetAttribute("value"));
                Assert.Equal("ACME EXPORTS", c.Find("#NameRemitter").GetAttribute("value"));
            }
        }
    }
}
