using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The TDS deductor master (~/Master/PMPages/FrmPM_TDS.aspx, as the TDS software opens it: swid=2 and the year)
    // and the office's own records behind the online-service pages, through the host, signed in as the administrator.
    public class DeductorMasterTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public DeductorMasterTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            // what a browser posts: the hidden and text fields with their values (those disabled left out)
            foreach (Match m in Regex.Matches(page, "<input ([^>]*)>"))
            {
                string tag = m.Groups[1].Value, name = Regex.Match(tag, "name=\"([^\"]*)\"").Groups[1].Value;
                if (Regex.IsMatch(tag, "type=\"(hidden|text)\"") && name != "" && !tag.Contains("disabled="))
                    post[name] = WebUtility.HtmlDecode(Regex.Match(tag, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        string Post(System.Uri url, string page, params string[] pairs) => Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, pairs)));

        // A company deductor made from the master with its type and responsible person, read back when opened by its code,
        // and its responsible person changed from the party picker's link.
        [Fact]
        public void DeductorIsMadeReadBackAndChanged()
        {
            var url = app.Host.Url("/Master/PMPages/FrmPM_TDS.aspx?swid=2&YearId=2020&CodeNo=&Status=12&ToPage=~/Master/Forms/utilityForm.aspx");
            string page = browser.DownloadString(url);
            Assert.Contains(">Company</option>", page);
            Post(url, page, "txtCode", "TD01", "txtName", "Deductor Traders Ltd", "txtTan", "JPRD12345E", "txtPAN", "AAACD1234K",
                "txtDedType", "Company", "txtSignName", "Ravi Kumar", "txtSignCity", "Jaipur", "txtSignPin", "302001", "btnExit", "Save");
            Assert.EndsWith("/Master/Forms/utilityForm.aspx", browser.LastResponse.ResponseUri.AbsolutePath);

            var open = app.Host.Url("/Master/PMPages/FrmPM_TDS.aspx?swid=2&YearId=2020&CodeNo=TD01&Status=12&ToPage=~/Master/Forms/utilityForm.aspx");
            page = browser.DownloadString(open);
            Assert.Contains("value=\"Ravi Kumar\"", page);
            Assert.Contains("value=\"Company\"", page);
            Assert.Contains("value=\"Deductor Traders Ltd\"", page);

            // changed from the party picker's encrypted link (FrmSelect_Party: CodeNo and Status), which carries no plain CodeNo
            var picked = app.Host.Url("/Master/PMPages/FrmPM_TDS.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=TD01&Status=12") +
                "&ToPage=~/Master/Forms/utilityForm.aspx");
            page = browser.DownloadString(picked);
            Assert.Contains("value=\"Ravi Kumar\"", page);
            Post(picked, page, "txtSignName", "Asha Mehta", "btnExit", "Save");
            Assert.EndsWith("/Master/Forms/utilityForm.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            page = browser.DownloadString(open);
            Assert.Contains("value=\"Asha Mehta\"", page);
            Assert.Contains("value=\"302001\"", page);
        }

        // A deductor saved from a link whose ToPage names another site goes on to the party selection, not to that site.
        [Fact]
        public void DeductorSavedFromALinkToAnotherSiteGoesToThePartySelection()
        {
            var url = app.Host.Url("/Master/PMPages/FrmPM_TDS.aspx?swid=2&YearId=2020&CodeNo=&Status=12&ToPage=http://www.example.org/");
            string page = browser.DownloadString(url);
            browser.FollowRedirects = false;
            Post(url, page, "txtCode", "TD02", "txtName", "Other Traders Ltd", "txtTan", "JPRD12346E", "txtPAN", "AAACD1235K",
                "txtDedType", "Company", "btnExit", "Save");
            Assert.Contains("/Master/Forms/FrmSelectParty.aspx", browser.LastResponse.Headers["Location"]);
        }

        // A firm made on the party page (?Status=5) and opened by the TDS software (its status the one saved with it): the
        // name typed on the deductor master is saved as the firm's row.
        [Fact]
        public void FirmMadeOnThePartyPageIsSavedAsADeductor()
        {
            var party = app.Host.Url("/CalriMexV2/PartyCreation.aspx?Status=5&SwId=2");
            Post(party, browser.DownloadString(party), "TxtRefCodeNo", "TF05", "TxtFirstName", "Five Traders", "btnSaveDt", "Save");
            var url = app.Host.Url("/Master/PMPages/FrmPM_TDS.aspx?swid=2&YearId=2020&CodeNo=TF05&ToPage=~/Master/Forms/utilityForm.aspx");
            Post(url, browser.DownloadString(url), "txtName", "Five Traders and Co", "txtCity", "Jaipur", "btnExit", "Save");
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal("05|Five Traders and Co", new System.Data.SqlClient.SqlCommand("SELECT statu + '|' + name FROM pmnam WHERE codeno = 'TF05' AND changedt IS NULL", con).ExecuteScalar());
            }
        }

        // A deductor's TRACES registration kept by the office: the page shows the TAN of the deductor made on the master, and
        // the registration number, user id, password, question and answer entered after Modify are saved and shown again (the
        // password masked); the TAN registration report lists the deductor among those whose number is taken.
        [Fact]
        public void TracesRegistrationIsKeptForTheDeductor()
        {
            var master = app.Host.Url("/Master/PMPages/FrmPM_TDS.aspx?swid=2&YearId=2020&CodeNo=&Status=12&ToPage=~/Master/Forms/utilityForm.aspx");
            Post(master, browser.DownloadString(master), "txtCode", "TR1", "txtName", "Traces Deductor", "txtTan", "JPRT12345A",
                "txtPAN", "AAACT1234K", "txtDedType", "Company", "btnExit", "Save");
            var url = app.Host.Url("/TDS/Tan_Reg/TanReg.aspx?CodeNo=TR1");
            string page = browser.DownloadString(url);
            Assert.Contains("JPRT12345A", page);
            page = Post(url, page, "btnModify", "Modify");
            Post(url, page, "txtTanRegNo", "998877665544", "txtUserId", "TRUSER1", "txtPass_new", "Secret123", "txtEmail", "REF42",
                "ddlQuestion", "1", "txtAnswer", "Akbar", "btnSave", "Save");

            page = browser.DownloadString(url);
            Assert.Contains("value=\"998877665544\"", page);
            Assert.Contains("value=\"TRUSER1\"", page);
            Assert.Contains("value=\"***********\"", page);
            Assert.Contains("<option selected=\"selected\" value=\"1\">", page);
            Assert.Contains("value=\"REF42\"", page);

            var report = app.Host.Url("/Master/OfficeAssistance/Tan_Reg_Rpt.aspx");
            Assert.Contains("window.open('RTF.aspx')", Post(report, browser.DownloadString(report), "__EVENTTARGET", "LinkButton1", "CheckBox1", "on"));
            Assert.Matches("TR1[\\s\\S]*Traces Deductor[\\s\\S]*JPRT12345A[\\s\\S]*998877665544",
                browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/RTF.aspx")));

            // the user id page (its TRACES step refuses) finds the deductor but no TRACES defaults in the TDS setup
            page = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Update_UserId.aspx"));
            Assert.Contains("Traces Deductor", page);
            Assert.Contains("Please Fill  'TAN Registration Default Information'  in TDS-Setup", page);
        }

        object Sql(string db, string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                return new System.Data.SqlClient.SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // An individual and a company opened from the party selection's Modify with the TDS module chosen on the switchboard:
        // the deductor master shows the father's prefix kept with the party; the father's name and the TAN changed there are
        // saved and shown when it is opened again, and each party, changed, is listed once, in TDS and in CompuTax's party
        // selection (the softwares the master does not send kept).
        [Fact]
        public void IndividualsAreModifiedFromTheTdsPartySelection()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, statu, tax, tds, FRNAME, FPrefix, ffrname, Tan) VALUES ('DI01', 'Mohan Lal', '01', 1, 1, 'Mohan', 'S/o', 'Ram', 'JPRM11111A'),"
                + " ('DI02', 'Chand Traders Ltd', '12', 1, 1, 'Chand Traders Ltd', NULL, NULL, 'JPRC11111A')");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("TDS");
                c.Open("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
                foreach (var p in new[] { new[] { "DI01", "S/o", "Ramesh", "JPRM22222B" }, new[] { "DI02", "", "", "JPRC22222B" } })
                {
                    for (int pass = 0; pass < 2; pass++)
                    {
                        c.Find("#BtnModifyName");
                        c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[td='" + p[0] + "']")).Click();
                        c.ClickAndWait("#BtnModifyName");
                        c.WaitForPage("/Master/PMPages/FrmPM_TDS.aspx");
                        if (p[1] != "") Assert.Equal(p[1], c.Find("#txtfPrefix").GetAttribute("value"));
                        if (pass == 0)
                        {
                            if (p[1] != "") c.Type("#txtffname", p[2]);
                            c.Type("#txtTan", p[3]);
                        }
                        else
                        {
                            if (p[1] != "") Assert.Equal(p[2], c.Find("#txtffname").GetAttribute("value"));
                            Assert.Equal(p[3], c.Find("#txtTan").GetAttribute("value"));
                        }
                        c.ClickAndWait("#btnExit");
                        c.WaitForPage("/Master/Forms/FrmSelect_Party.aspx");
                    }
                    Assert.Single(c.Driver.FindElements(OpenQA.Selenium.By.XPath("//tr[td='" + p[0] + "']")));
                }
                c.Open("/CalriMexV2/partyselection.aspx?swId=1");
                foreach (string code in new[] { "DI01", "DI02" })
                {
                    c.Find("#PartyList a[data-code='" + code + "']");
                    Assert.Single(c.Driver.FindElements(OpenQA.Selenium.By.CssSelector("#PartyList a[data-code='" + code + "']")));
                }
            }
        }

        // Parties changed through the deductor master (one of them in a group) and one of them deleted on the utility
        // menu: the client-wise report by code, the groups' report and the index register (with the ward of the party's city)
        // list each party once and the deleted one not at all; the groups names only lists the group with its contact.
        [Fact]
        public void ChangedPartiesAreListedOnceByTheClientWiseReports()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, statu, tax, tds, GRPNO, FRNAME, LTNAME, Tan) VALUES ('CR01', 'Kamal Nath', '01', 1, 1, 'CRG', 'Kamal', 'Nath', 'JPRK11111A'),"
                + " ('CR02', 'Ratan Mills Ltd', '12', 1, 1, NULL, 'Ratan Mills Ltd', NULL, 'JPRR11111A'), ('CR03', 'Shut Agencies', '05', 1, 1, NULL, 'Shut Agencies', NULL, 'JPRS11111A');"
                + " INSERT INTO pmgroup (grpno, groupnam, ContactPerson, Email) VALUES ('CRG', 'Nath Family', 'Sita Devi', 'nath@family.in');"
                + " INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, city) VALUES ('CR01', 1, 2, 'Kota'); INSERT INTO tbl_Mst_Cities (City, ITWard) VALUES ('Kota', 'Ward 2(1) Kota')");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("TDS");
                c.Open("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
                foreach (var p in new[] { new[] { "CR01", "JPRK22222B" }, new[] { "CR01", "JPRK33333C" }, new[] { "CR02", "JPRR22222B" }, new[] { "CR03", "JPRS22222B" } })
                {
                    c.Find("#BtnModifyName");
                    c.Driver.FindElement(OpenQA.Selenium.By.XPath("//tr[td='" + p[0] + "']")).Click();
                    c.ClickAndWait("#BtnModifyName");
                    c.WaitForPage("/Master/PMPages/FrmPM_TDS.aspx");
                    c.Type("#txtTan", p[1]);
                    c.ClickAndWait("#btnExit");
                    c.WaitForPage("/Master/Forms/FrmSelect_Party.aspx");
                }
                c.Open("/CalriMexV2/switchboard.aspx");
                c.Module("Utility");
                c.ClickAndWait(c.Driver.FindElementByLinkText("Delete party"));
                c.Wait(() => c.Driver.FindElementByXPath("//table[@id='tblParties']//tr[td='CR03']//input")).Click();
                c.ClickAndWait("#btnOk");
                c.WaitForPage("/Master/Forms/DeleteParty.aspx");
                c.Click("#BtnOK");
                Assert.Equal("Delete the parties listed?", c.Alert());
                Assert.Equal("Parties Deleted Successfully", c.Alert().Trim());

                c.Open("/Master/Reports/selectReportCr.aspx?swstr=(tax=1 or tds=1 )&id=1&prn=2");
                foreach (string kind in new[] { "#RdoLst1_0", "#RdoLst1_3", "#RdoLst1_6" }) // by code; groups with details of all files; index register
                {
                    c.Click(kind);
                    c.ClickAndWait("#btnpreview");
                    string rtf = c.Downloaded("clt.rtf");
                    Assert.Single(Regex.Matches(rtf, "Kamal +Nath"));
                    Assert.Single(Regex.Matches(rtf, "Ratan Mills Ltd"));
                    Assert.DoesNotContain("Shut Agencies", rtf);
                    if (kind == "#RdoLst1_6") Assert.Contains("Ward 2(1) Kota", rtf); // the ward of the party's city
                }
                c.Click("#RdoLst1_4"); // groups names only: the group with its contact person and mail
                c.ClickAndWait("#btnpreview");
                string groups = c.Downloaded("clt.rtf");
                foreach (string s in new[] { "CRG", "Nath Family", "Sita Devi", "nath@family.in" }) Assert.Contains(s, groups);
                Assert.DoesNotContain("Ratan Mills Ltd", groups);
            }
        }

        // The consolidated file of a statement asked for on the FVU download page: the year, form and quarter are taken, and
        // the request goes to TRACES with the deductor's log-in the office keeps (TanReg's), where it is refused.
        [Fact]
        public void FvuDownloadTakesItsChoicesAndAsksTraces()
        {
            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, tds, Tan) VALUES ('FV1', 'Fvu Deductor', 1, 'JPRF12345C')");
            Sql("CompuTds", "INSERT INTO tbl_tds_TanRegInfo (DeductorCode, Tan_UserId, Tan_Password_New) VALUES ('FV1', 'FVUSER', 'fvpw')");
            var url = app.Host.Url("/Master/OfficeAssistance/fvu_Download.aspx?CodeNo=FV1");
            string page = browser.DownloadString(url);
            Assert.Contains("Fvu Deductor", page);
            Assert.Contains("Please select atleast one Form Type.", Post(url, page, "txtPrn", "123456789012345", "ddlAYear", "202324", "Button5", ""));
            Assert.Contains("The TRACES site", Post(url, page, "txtPrn", "123456789012345", "ddlAYear", "202324", "rblForm", "26Q", "rblQtr", "2",
                "Button5", ""));
        }

        // The challan status page opens on its defaults and shows the statements of the year, form and quarter chosen (none
        // here: the TDS package's data); a statement's defaults file asked for (GetChallanStatus2, with the receipt number of
        // the original statement in the register) goes to TRACES, where it is refused.
        [Fact]
        public void ChallanStatusTakesItsChoicesAndTheDefaultsAskTraces()
        {
            var url = app.Host.Url("/Master/OfficeAssistance/Challan_Status_Inquiry.aspx");
            string page = Post(url, browser.DownloadString(url), "RadioButtonList1", "2", "ddlAssYear", "2023-2024", "ddlFormNo", "26Q", "ddlQtr", "2",
                "Button4", "Button4");
            Assert.Contains("<option selected=\"selected\" value=\"2023-2024\">", page);
            Assert.Contains("<option selected=\"selected\" value=\"2\">", page);

            Sql("CalriMex", "INSERT INTO pmnam (codeno, name, tds, Tan) VALUES ('CS1', 'Status Deductor', 1, 'JPRS12345D')");
            Assert.Contains("The TRACES site", browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/GetChallanStatus2.aspx?CodeNo=CS1&FormNo=26Q&Qtr=2&AssYear=2023-2024")));
        }
    }
}
