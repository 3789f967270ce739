using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Tests.Part001;
using Tests.Part035;
using Xunit;

namespace Tests.Part019
{
    // Form 15CA's two screens in Chromium from the forms page (switchboard "Online Forms", the party picked): Create opens
    // the party's entry on the form's page, whose fields are saved as they are typed; the entry opens again with them
    // and prints (its Print link: the RTF as a download); Add address goes to the party's address page.
    public class Form15CABrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public Form15CABrowserTests(WebAppFixture app)
        {
            this.app = app;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                foreach (string p in new[] { "A", "B", "C" })
                    new SqlCommand("IF NOT EXISTS (SELECT * FROM pmnam WHERE codeno = 'CA1" + p + "') " +
                        "INSERT INTO pmnam (codeno, name, statu) VALUES ('CA1" + p + "', 'REMITTER " + p + "', '01')", con).ExecuteNonQuery();
            }
        }

        // The party's forms page (the switchboard, the party picked) and the form's Create: the page opens on its entry.
        internal static void Create(Chromium c, string party, int formId, string page)
        {
            c.Open("/CalriMexV2/switchboard.aspx");
            c.Module("Online Forms");
            c.PickParty(party);
            c.WaitForPage("/CompuForms/Forms/Default.aspx");
            c.ClickAndWait("a[href='Default.aspx?taxformid=" + formId + "']");
            c.WaitForPage(page);
        }

        // Part A chosen and the boxes typed, then waited for until the page's save of each has come back.
        static void Fill(Chromium c, params string[] boxes)
        {
            c.Select("#PartAB", "Part A");
            var fields = new List<string> { "PartAB" };
            for (int i = 0; i < boxes.Length; i += 2)
            {
                c.Type("#" + boxes[i], boxes[i + 1]);
                c.Leave("#" + boxes[i]);
                fields.Add(boxes[i]);
            }
            foreach (string field in fields)
                c.Wait(() => (bool)c.Driver.ExecuteScript("return performance.getEntriesByType('resource')" +
                    ".some(function (e) { return e.name.indexOf('fieldName=" + field + "&') > 0; })"));
        }

        // The boxes typed one after another and the last one typed again at once, its save not waited for (as a user
        // corrects a slip); then waited for until the correction's save has come back.
        internal static void TypeAndCorrect(Chromium c, string correction, params string[] boxes)
        {
            for (int i = 0; i <= boxes.Length; i += 2)
            {
                string box = "#" + boxes[Math.Min(i, boxes.Length - 2)];
                c.Type(box, i < boxes.Length ? boxes[i + 1] : correction);
                c.Leave(box);
            }
            c.Wait(() => (bool)c.Driver.ExecuteScript("var v = 'fieldValue=' + encodeURIComponent(arguments[0]); return performance" +
                ".getEntriesByType('resource').some(function (e) { return e.name.indexOf(v) > 0; })", correction));
        }

        static string Value(Chromium c, string box) { return c.Find("#" + box).GetAttribute("value"); }

        [Fact]
        public void Form15CAIsMadeForTwoPartiesOpenedAgainWithItsRemitteeImportedAndPrinted()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                foreach (string p in new[] { "A", "B" })
                {
                    Create(c, "CA1" + p, 61, "/MireBex/Forms/Form15CA.aspx");
                    Fill(c, "A_RemitterNm", "REMITTER " + p, "A_RemiteeNm", "GLOBEX " + p, "A_RemitanceAmout", p == "A" ? "2500" : "7100",
                        "A_RemitancePrpsdDate", "25/11/2024", // the date typed with its slashes
                        "BA_AooCertDate", "31/02/2024"); // a date the box refuses, emptied as it is left and so saved
                }
                Create(c, "CA1A", 61, "/MireBex/Forms/Form15CA.aspx");
                Assert.Equal("GLOBEX A", Value(c, "A_RemiteeNm"));
                Assert.Equal("25/11/2024", Value(c, "A_RemitancePrpsdDate"));
                Assert.Equal("PA", Value(c, "PartAB"));
                Assert.Equal("", Value(c, "BA_AooCertDate"));

                // Import lists the party's remittees (not the other party's); the one clicked fills Part B's remittee.
                string main = c.Driver.CurrentWindowHandle;
                c.Click("#BtnImportRecRemitB");
                c.SwitchToNewWindow(new[] { main });
                Assert.DoesNotContain("GLOBEX B", c.Find("#grdRowSelect").Text);
                c.Click("#grdRowSelect tr:nth-child(2)");
                c.Driver.SwitchTo().Window(main);
                c.Wait(() => Value(c, "BA_RemitteeNm") == "GLOBEX A");

                c.Click("#lnkPrint");
                string rtf = c.Downloaded("clt.rtf");
                Assert.Contains("FORM NO. 15CA", rtf);
                Assert.Contains("GLOBEX A", rtf);
                Assert.Contains("2500", rtf);
                Assert.DoesNotContain("GLOBEX B", rtf);
                // Part B chosen, its print has the date of the order/certificate empty (the refused date was not kept).
                c.Select("#PartAB", "Part B");
                c.Click("#lnkPrint");
                rtf = c.Downloaded("clt.rtf");
                Assert.Contains("Date of order/certificate", rtf);
                Assert.DoesNotContain("31/02/2024", rtf);

                // Add address: the party's address page (in no part), with the way back to the entry.
                c.ClickAndWait("#BtnAddAddrs");
                c.WaitForPage("/Master/Forms/FrmAddress.aspx");
                Assert.Contains("CodeNo=CA1A&GoToPage=~/MireBex/Forms/Form15CA.aspx?EntryID=", Uri.UnescapeDataString(c.Driver.Url));
            }
        }

        [Fact]
        public void NewScreenForm15CAIsMadeForTwoPartiesOpenedAgainAndPrinted()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                foreach (string p in new[] { "A", "B" })
                {
                    Create(c, "CA1" + p, 62, "/CompuForms/Forms/FORM15CANew.aspx");
                    Fill(c, "A_RemitterNm", "REMITTER " + p, "A_RemiteeNm", "INITECH " + p, "A_RemitterResStatus", "Resident " + p);
                }
                Create(c, "CA1B", 62, "/CompuForms/Forms/FORM15CANew.aspx");
                Assert.Equal("INITECH B", Value(c, "A_RemiteeNm"));
                Assert.Equal("Resident B", Value(c, "A_RemitterResStatus"));

                c.Click("#lnkPrint");
                string rtf = c.Downloaded("clt.rtf");
                Assert.Contains("INITECH B", rtf);
                Assert.Contains("Resident B", rtf);
                Assert.DoesNotContain("INITECH A", rtf);
            }
        }
    
        // A date typed wrong and corrected at once: the table and the entry opened again hold the correction.
        [Fact]
        public void NewScreenForm15CAKeepsAFieldCorrectedAtOnce()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                Create(c, "CA1C", 62, "/CompuForms/Forms/FORM15CANew.aspx");
                TypeAndCorrect(c, "15/02/2025", "A_RemitanceBankNm", "STATE BANK", "A_RemitanceBranchNm", "FORT", "A_RemitanceNature", "ROYALTY",
                    "A_RemitanceAmout", "5000", "A_RemitancePrpsdDate", "31/02/2025");
                Assert.Equal("15/02/2025", app.Sql.Scalar("CompuData", "SELECT A_RemitancePrpsdDate FROM tbl_Frm_Form15CANew WHERE PartyCode = 'CA1C'"));
                Create(c, "CA1C", 62, "/CompuForms/Forms/FORM15CANew.aspx");
                Assert.Equal("15/02/2025", Value(c, "A_RemitancePrpsdDate"));
            }
        }

        // Part C filled from a 15CB XML file the user chooses (the file box's Import), for two parties, each opened again.
        [Fact]
        public void NewScreenForm15CAPartCIsFilledFromA15CBXmlFile()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                foreach (string p in new[] { "A", "B" })
                {
                    Create(c, "CA1" + p, 62, "/CompuForms/Forms/FORM15CANew.aspx");
                    c.Find("#flUp15Cb").SendKeys(StatementFiles.Text(".xml", "<FORM15CB:FORM15CB xmlns:FORM15CB=\"http://incometaxindiaefiling.gov.in/FORM15CAB\">" +
                        "<FORM15CB:NameRemittee>HOOLI " + p + "</FORM15CB:NameRemittee><FORM15CB:TownCityDistrict>BERLIN " + p + "</FORM15CB:TownCityDistrict>" +
                        "<FORM15CB:NameBankCode>7</FORM15CB:NameBankCode></FORM15CB:FORM15CB>"));
                    c.Click("#btn15XmlImp");
                    Assert.Equal("Import Successfully", c.Alert());
                    c.Wait(() => Value(c, "CA_RemitteeNm") == "HOOLI " + p);
                }
                Create(c, "CA1A", 62, "/CompuForms/Forms/FORM15CANew.aspx");
                Assert.Equal("HOOLI A", Value(c, "CA_RemitteeNm"));
                Assert.Equal("BERLIN A", Value(c, "CA_RemitteeCity"));
                Assert.Equal("HOOLI B", app.Sql.Scalar("CompuData", "SELECT CA_RemitteeNm FROM tbl_Frm_Form15CANew WHERE PartyCode = 'CA1B'"));
            }
        }
    }
}
