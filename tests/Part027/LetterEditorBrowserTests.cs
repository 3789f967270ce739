using System;
using System.Data.SqlClient;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using Tests.Part035;
using Xunit;

namespace Tests.Part027
{
    // The letters (027 departmental, 008 client) in Chromium from the login, with the office editor's stand-in
    // (web/Master/script/OfficeEditor.js) on the editor pages: a letter made from a template, saved, reopened and printed
    // (the client letter with the browser's blocking of pop-ups on: its print comes as a download); the parties picked for
    // the client letters. Parties are seeded in pmnam (the party creation page has its own test).
    public class LetterEditorBrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public LetterEditorBrowserTests(WebAppFixture app) { this.app = app; }

        object Exec(string sql)
        {
            using (var c = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        void Party(string code, string name) { Exec("INSERT INTO pmnam (codeno, name, statu) VALUES ('" + code + "', '" + name + "', '01')"); }

        static IWebElement Cell(Chromium c, string grid, string text)
        {
            return c.Wait(() => c.Driver.FindElement(By.XPath("//table[@id='" + grid + "']//td[.='" + text + "']")));
        }

        // In the editor: the text typed before the document's last "\par}", saved by Save and Exit.
        static void WriteAndSave(Chromium c, string text)
        {
            IWebElement box = c.Find("#controlObjectText");
            c.Driver.ExecuteScript("var t = arguments[0], i = t.value.lastIndexOf('\\\\par}'); t.focus(); t.setSelectionRange(i, i);", box);
            box.SendKeys(text);
            c.Click("#ButtonExit");
        }

        // A control that posts the page back as it is clicked: clicked, and the page it gives waited for.
        static void PostBack(Chromium c, string css, string page)
        {
            c.ClickAndWait(css);
            c.WaitForPage(page);
        }

        // The letter chosen in the grid printed: the office's control opens it in a window.
        static string Print(Chromium c, string grid, string letter, string button)
        {
            Cell(c, grid, letter).Click();
            var before = c.Driver.WindowHandles.ToList();
            c.Click(button);
            c.SwitchToNewWindow(before);
            return c.Wait(() => c.Driver.FindElement(By.TagName("body")).Text);
        }

        [Fact]
        public void DepartmentalLetterIsMadeSavedReopenedAndPrinted()
        {
            Party("DL1", "Asha Rao");
            // her address in Kota changed to one in Pune, whose ward is in the city master (with SQL: the address and city pages
            // have their tests)
            Exec("INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, street, city, state, oldadrid) VALUES ('DL1', 1, 2, 'Station Road', 'Kota', 'Rajasthan', 0),"
                + " ('DL1', 2, 2, 'MG Road', 'Pune', 'Maharashtra', 1);"
                + " INSERT INTO tbl_Mst_Cities (City, District, State, ITRange, ITWard) VALUES ('Pune', 'Pune', 'Maharashtra', 'Range 3', 'Ward 3(2)')");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Departmental Letter");
                c.PickParty("DL1");
                c.WaitForPage("/DepartmentalLetter/DefaultDL.aspx");
                c.Select("#LstRefund", "Refund request");
                c.Click("#BtnCreate");
                Assert.Equal("Letter Name", c.Prompt("Refund claim"));
                c.WaitForPage("/DepartmentalLetter/FrmEditDocAx.aspx");
                // the template's place-holders [WARD] (her new address's city's) and [NAME] filled in by the editor
                Assert.Contains("Officer Ward 3(2),", c.Find("#controlObjectText").GetAttribute("value"));
                Assert.Contains("Asha Rao\\par}", c.Find("#controlObjectText").GetAttribute("value"));
                WriteAndSave(c, "\\par Please release it.");
                c.WaitForPage("/DepartmentalLetter/DefaultDL.aspx");

                Cell(c, "GrvCreatedForms", "Refund claim").Click();
                c.Click("#BtnEdit");
                c.WaitForPage("/DepartmentalLetter/FrmEditDocAx.aspx");
                Assert.Equal("Refund claim", c.Find("#TxtLetterName").GetAttribute("value"));
                Assert.Contains("Asha Rao\\par Please release it.\\par}", c.Find("#controlObjectText").GetAttribute("value"));
                WriteAndSave(c, " Kindly.");
                c.WaitForPage("/DepartmentalLetter/DefaultDL.aspx");

                Assert.Contains("Please release it. Kindly.\\par}", Print(c, "GrvCreatedForms", "Refund claim", "#BttnPrint"));
            }
            Assert.Equal(1, Convert.ToInt32(Exec("SELECT COUNT(*) FROM tbl_dpt_PartyForm WHERE PartyCode = 'DL1'")));
        }

        [Fact]
        public void ClientLetterIsMadeSavedReopenedAndPrintedForTwoParties()
        {
            Party("CL1", "Vikram Shah");
            Party("CL2", "Anita Desai");
            using (var c = new Chromium(app.Host.Address, blockPopups: true))
            {
                c.SignIn();
                c.Module("Client Letter");
                c.WaitForPage("/ClientLetters/DefaultCL.aspx");
                c.Select("#LstRefund", "Refund reminder");
                c.Click("#BtnCreate");
                Assert.Equal("Letter Name", c.Prompt("Bank statement"));
                c.WaitForPage("/ClientLetters/FrmEditDocAx.aspx");
                Assert.Equal("Bank statement", c.Find("#TxtLetterName").GetAttribute("value"));
                Assert.Contains("Dear \\'abName\\'bb,", c.Find("#controlObjectText").GetAttribute("value"));
                WriteAndSave(c, "\\par Please send your bank statement.");
                c.WaitForPage("/ClientLetters/DefaultCL.aspx");

                Cell(c, "GrvCreatedForms", "Bank statement").Click();
                c.Click("#BtnEdit");
                c.WaitForPage("/ClientLetters/FrmEditDocAx.aspx");
                Assert.Contains("is due.\\par Please send your bank statement.\\par}", c.Find("#controlObjectText").GetAttribute("value"));
                c.Click("#ButtonExit");
                c.WaitForPage("/ClientLetters/DefaultCL.aspx");

                // merged with each client's details; the page that comes back hands it to the office's control
                Cell(c, "GrvCreatedForms", "Bank statement").Click();
                c.ClickAndWait("#BtnPrint");
                string letter = c.Downloaded("Document.rtf");
                Assert.Contains("Dear  Vikram Shah,", letter);
                Assert.Contains("Dear  Anita Desai,", letter);
                Assert.Contains("Please send your bank statement.", letter);
                Cell(c, "GrvCreatedForms", "Bank statement").Click();
                c.ClickAndWait("#BtnPreview");
                Assert.Contains("Dear  Anita Desai,", c.Downloaded("Document.rtf"));
            }
        }

        // Two client letter templates made with New Template from the default one, each chosen and modified (Modify Template
        // opens the template saved, under its name) and saved again.
        [Fact]
        public void ClientLetterTemplatesAreMadeAndModified()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Client Letter");
                c.WaitForPage("/ClientLetters/DefaultCL.aspx");
                foreach (var name in new[] { "Bank reminder", "PAN reminder" })
                {
                    c.Select("#LstRefund", "Refund reminder");
                    c.Click("#BtnTempNew");
                    Assert.Equal("Template Name", c.Prompt(name));
                    c.WaitForPage("/ClientLetters/FrmEditDocAx.aspx");
                    WriteAndSave(c, "\\par Made as " + name + ".");
                    c.WaitForPage("/ClientLetters/DefaultCL.aspx");

                    c.Select("#LstRefund", name);
                    c.ClickAndWait("#BtnTempModify");
                    c.WaitForPage("/ClientLetters/FrmEditDocAx.aspx");
                    Assert.Equal(name, c.Find("#TxtLetterName").GetAttribute("value"));
                    Assert.Contains("Made as " + name + ".\\par}", c.Find("#controlObjectText").GetAttribute("value"));
                    WriteAndSave(c, " Modified.");
                    c.WaitForPage("/ClientLetters/DefaultCL.aspx");
                    Assert.Contains("Made as " + name + ". Modified.", (string)Exec("SELECT DocFile FROM tbl_CL_FormMaster WHERE FormName = '" + name + "'"));
                }
            }
        }

        [Fact]
        public void PartiesArePickedForTheClientLettersAndTheSelectionsOkLeadsToTheLabelPrint()
        {
            Party("SL1", "Picked Party");
            Party("SL2", "Other Party");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Client Letter");
                c.WaitForPage("/ClientLetters/DefaultCL.aspx");
                PostBack(c, "#RdoClient_1", "/ClientLetters/DefaultCL.aspx");
                c.Click("#BtnNewSelection");
                Assert.Equal("Name of the new selection", c.Prompt("Refund clients"));
                c.WaitForPage("/Master/OfficeAssistance/FrmClientSelect.aspx");
                string picker = c.Driver.Url;
                c.Type("#TextBox1", "Picked");
                Assert.False(Cell(c, "GridView1", "SL2").Displayed);
                Cell(c, "GridView1", "SL1").Click();
                c.Click("#ButtonOK");
                c.WaitForPage("/ClientLetters/DefaultCL.aspx");

                Assert.Equal("Refund clients", new SelectElement(c.Find("#DDLClient")).SelectedOption.Text);
                c.Click("#ButtonSelClient");
                c.WaitForPage("/Master/OfficeAssistance/FrmClientSelect.aspx");
                Func<string, bool> ticked = code => Cell(c, "GridView1", code).FindElement(By.XPath("../td[1]//input")).Selected;
                Assert.True(ticked("SL1"));
                Assert.False(ticked("SL2"));

                // opened with no page to go back to, its OK leads to the label print beside it
                c.Open(picker.Substring(0, picker.IndexOf('&')));
                c.Click("#ButtonOK");
                c.WaitForPage("/Master/OfficeAssistance/FrmLabelPrint.aspx");
                c.Find("#BtnPrintLabel");

                // the letters' own picker: every party selected for the year
                c.Open("/ClientLetters/FrmCLSelect.aspx?Select%20Party");
                c.Click("#ButtonSelect");
                Assert.True(ticked("SL2"));
                c.Click("#ButtonOK");
                c.WaitForPage("/ClientLetters/DefaultCL.aspx");
            }
            Assert.Contains("SL2", (string)Exec("SELECT SelClient FROM tbl_CL_SelectedClient"));
        }
    }
}
