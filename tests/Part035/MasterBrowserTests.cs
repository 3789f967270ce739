using System;
using System.Data.SqlClient;
using OpenQA.Selenium;
using Xunit;

namespace Tests.Part035
{
    // The master area worked in Chromium from the login: users and groups made on the user management screen and
    // their rights unticked (its login system switched off and on), a code changed, a party's addresses, a bank account with
    // an unknown IFSC, the balance-sheet module's party list; the reports page's address changes and deleted parties.
    public class MasterBrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public MasterBrowserTests(WebAppFixture app) { this.app = app; }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // The user management screen's frame, once it shows the element.
        static void InFrame(Chromium c, string css)
        {
            c.Wait(() =>
            {
                try
                {
                    c.Driver.SwitchTo().DefaultContent();
                    c.Driver.SwitchTo().Frame(c.Driver.FindElement(By.Id("iFrameMain")));
                    return c.Driver.FindElement(By.CssSelector(css));
                }
                catch (NotFoundException) { return null; } // the screen or its frame still loading
            });
        }

        // The box of the row of a rights or groups grid.
        static IWebElement Box(Chromium c, string row)
        {
            return c.Wait(() => c.Driver.FindElement(By.XPath("//tr[td='" + row + "']//input[@type='checkbox']")));
        }

        // A group made on the user management screen (its Party Creation unticked) and a user made there and put in it (its
        // own Party Modification unticked on its permission page): each page shows what was saved when opened again, and the
        // user, signed in, makes no party.
        [Fact]
        public void UsersAndGroupsMadeThereWithRightsUntickedRefuseTheUserPartyCreation()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/CalriMex/UserCreation.aspx"); // the user management screen
                foreach (string state in new[] { "Disabled", "Enabled" }) // its login system switched off, then on again
                {
                    c.ClickAndWait("#BtnLoginSystem");
                    Assert.Contains("Login System is currently " + state, c.Find("#LblLogin").Text);
                }
                c.ClickAndWait("#btnCreateGroup");
                InFrame(c, "#txtGroupName");
                c.Type("#txtGroupName", "Clerks");
                c.Click("#rblGroupType_0");
                c.Click("#btnSave");
                Assert.Equal("Successfully Created", c.Alert());
                InFrame(c, "#GvRightsEntry");
                Box(c, "Party Creation").Click();
                c.Driver.Navigate().Refresh();
                InFrame(c, "#GvRightsEntry");
                Assert.False(Box(c, "Party Creation").Selected);
                Assert.True(Box(c, "Party Modification").Selected);

                c.Driver.SwitchTo().DefaultContent();
                c.ClickAndWait("#btnCreateUser");
                InFrame(c, "#txtUserName");
                c.Type("#txtUserName", "clerk");
                c.Type("#txtUserDisplayName", "Clerk");
                c.Type("#txtPassword", "pw3");
                c.Type("#txtConfirm", "pw3");
                c.Driver.FindElement(By.XPath("//label[.='Office']")).Click();
                c.Click("#btnSave");
                Assert.Equal("Successfully Created", c.Alert());
                InFrame(c, "#GvGroupEntry");
                Box(c, "Clerks").Click();
                string user = c.Find("#hdnUserId").GetAttribute("value");
                c.Driver.Navigate().Refresh();
                c.Driver.SwitchTo().DefaultContent();
                Assert.Contains("clerk", c.Find("#grvUsers").Text);
                InFrame(c, "#GvGroupEntry");
                Assert.True(Box(c, "Clerks").Selected);

                c.Open("/CalriMex/SetUserPermission.aspx?QType=2&UserId=" + user + "&UserName=clerk");
                Assert.False(Box(c, "Party Creation").Selected); // the group's
                Box(c, "Party Modification").Click();
                c.Driver.Navigate().Refresh();
                Assert.False(Box(c, "Party Modification").Selected);
                Assert.True(Box(c, "Right 13").Selected);

                c.Open("/CalriMex/logout.aspx");
                c.SignIn("clerk", "pw3");
                c.Open("/CalriMexV2/PartyCreation.aspx?Status=1&SwId=1");
                c.Type("#TxtRefCodeNo", "CL1");
                c.Type("#TxtFirstName", "Kiran");
                c.Type("#TxtLastName", "Rao");
                c.Click("#btnSaveDt");
                c.WaitForPage("/PartySelection.aspx");
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmnam WHERE codeno = 'CL1'")));
            }
        }

        // An individual and a firm added from the Forms module's party selection with their and their signatory's
        // dates of birth typed day first, then modified on the party page (its own link back, ?CodeNo=) with the two dates
        // swapped: each kept and shown again as typed.
        [Fact]
        public void PartiesDatesOfBirthTypedDayFirstAreKeptOnAddAndModify()
        {
            string may = "01/05/1980", feb = "14/02/1985";
            Func<string, DateTime> day = d => DateTime.ParseExact(d, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            Func<string, string> shown = d => day(d).ToString("dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                foreach (string[] p in new[] { new[] { "DB1", "Individual" }, new[] { "DB2", "Firm" } })
                {
                    c.Open("/CalriMexV2/switchboard.aspx");
                    c.Module("Forms");
                    c.Select("#ddlStatus", p[1]);
                    c.ClickAndWait("#btnAdd");
                    c.Type("#TxtRefCodeNo", p[0]);
                    c.Type("#TxtFirstName", "Born " + p[0]);
                    foreach (string[] dates in new[] { new[] { may, feb }, new[] { feb, may } })
                    {
                        c.Type("#TxtDOB", dates[0]);
                        c.Type("#txtSignDOB", dates[1]);
                        c.ClickAndWait("#btnSaveDt");
                        // the party made is opened in the module, the one modified marked selected on the party selection
                        c.WaitForPage(dates[0] == may ? "/ITForms/Default.aspx" : "/PartySelection.aspx");
                        Assert.Equal(day(dates[0]), Scalar("SELECT Birth FROM pmnam WHERE codeno = '" + p[0] + "'"));
                        Assert.Equal(day(dates[1]), Scalar("SELECT SignDob FROM pmnam WHERE codeno = '" + p[0] + "'"));
                        c.Open("/CalriMexV2/PartyCreation.aspx?CodeNo=" + p[0]);
                        Assert.Equal(shown(dates[0]), c.Find("#TxtDOB").GetAttribute("value"));
                        Assert.Equal(shown(dates[1]), c.Find("#txtSignDOB").GetAttribute("value"));
                    }
                }
            }
        }

        // A party group made from ManageGroup's Add/Modify (its window: a code already used refused), then two of all the
        // parties ticked and put into it by Update; of the two parties left in no group, one then put into it.
        [Fact]
        public void PartyGroupIsMadeAndTwoPartiesArePutIntoIt()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu) VALUES ('MP01', 'First Member', '01'); INSERT INTO pmnam (codeno, name, statu) VALUES ('MP02', 'Second Member', '01'); INSERT INTO pmnam (codeno, name, statu) VALUES ('MP03', 'Outsider', '01'); INSERT INTO pmnam (codeno, name, statu) VALUES ('MP04', 'Other Outsider', '01')");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/Master/Forms/ManageGroup.aspx");
                string list = c.Driver.CurrentWindowHandle;
                c.Click("#lnkAddModify");
                c.SwitchToNewWindow(new[] { list });
                c.WaitForPage("/Forms/FrmGroup.aspx");
                c.Type("#TxtGroupRefCodeNo", "MPG");
                c.Type("#TxtGroupName", "Members");
                c.ClickAndWait("#BtnSave");
                c.Type("#TxtGroupRefCodeNo", "MPG");
                c.Leave("#TxtGroupRefCodeNo");
                Assert.Equal("Code MPG is already used.", c.Alert());
                Assert.Equal("", c.Find("#TxtGroupRefCodeNo").GetAttribute("value"));
                c.Click("#Exit");
                c.Driver.SwitchTo().Window(list);
                c.Wait(() => c.Find("#DropDownList1").Text.Contains("MPG"));

                c.Select("#DropDownList1", "MPG");
                c.ClickAndWait("#Button4"); // All parties
                c.Click("#Parties input[value='MP01']");
                c.Click("#Parties input[value='MP02']");
                Assert.Contains("MP01,MP02", c.ConfirmAndWait("#Button1"));
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmnam WHERE GRPNO = 'MPG'")));
                Assert.Equal(DBNull.Value, Scalar("SELECT GRPNO FROM pmnam WHERE codeno = 'MP03'"));

                c.ClickAndWait("#Button2"); // Parties in no group
                Assert.True(c.Has("#Parties input[value='MP03']") && c.Has("#Parties input[value='MP04']"));
                Assert.False(c.Has("#Parties input[value='MP01']"));
                c.Click("#Parties input[value='MP03']");
                c.ConfirmAndWait("#Button1");
                Assert.Equal("MPG", Scalar("SELECT GRPNO FROM pmnam WHERE codeno = 'MP03'"));
                Assert.False(c.Has("#Parties input[value='MP03']"));
                Assert.True(c.Has("#Parties input[value='MP04']"));
            }
        }

        // A firm's partners from its MP VAT Form 6 (Part B): two saved with their dates on Exit, read the same when opened
        // again and saved again, Delete refused with no row picked, then one picked and deleted.
        [Fact]
        public void PartnersOfAFirmAreSavedWithTheirDatesAndOneDeleted()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, VRN) VALUES ('PF81', 'Gupta and Sons', '05', '23123456789')");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Driver.FindElement(By.LinkText("VAT State")).Click();
                c.WaitForPage("/FrmSwitchBoardVatSelect.aspx");
                c.Driver.FindElement(By.XPath("//label[text()='MP VAT']")).Click();
                c.ClickAndWait("#Button1");
                c.Module("Forms");
                c.PickParty("PF81");
                c.WaitForPage("/ITForms/Default.aspx");
                c.ClickAndWait("#BtnVat");
                c.Select("#Lstforms", "Form 6");
                c.ClickAndWait("#BtnCreate");
                PartB(c);
                c.Type("[id$=TxtName_0]", "Ravi Gupta");
                c.Type("[id$=TxtJoinDate_0]", "01/04/2015");
                c.Type("[id$=TxtName_1]", "Mohan Gupta");
                c.Type("[id$=TxtJoinDate_1]", "15/06/2018");
                c.Type("[id$=TxtRetireDate_1]", "31/03/2024");
                for (int i = 0; i < 2; i++)
                {
                    c.ClickAndWait("#btnExit");
                    PartB(c);
                    Assert.Equal("01/04/2015", c.Find("[id$=TxtJoinDate_0]").GetAttribute("value"));
                    Assert.Equal("31/03/2024", c.Find("[id$=TxtRetireDate_1]").GetAttribute("value"));
                }
                c.Click("#BttnDelete");
                Assert.Equal("Select a row first.", c.Alert());
                c.Find("#grdPartners tr:nth-child(2) td").Click();
                Assert.Equal("Are you sure you want to delete this row?", c.ConfirmAndWait("#BttnDelete"));
                c.ClickAndWait("#btnExit");
                Assert.Equal("Mohan Gupta|15/06/2018", Scalar("SELECT TName + '|' + JoinDate FROM tbl_Mst_Partner WHERE ClientId = 'PF81'"));
            }
        }

        // Form 6's Part B button stands on its second tab (Next).
        static void PartB(Chromium c)
        {
            if (!c.Find("#btn_PartB").Displayed)
                c.Click("#btnNext");
            c.ClickAndWait("#btn_PartB");
        }

        // From the utility menu's link; Exit goes back to the menu. A return filed and a remark entered in the return
        // register (the office assistance's) and a bill (billing's bill page) for each of two parties follow its code, one
        // changed here, the other merged into a third party's (Merge code, where the third is in no software the second is in):
        // the new codes' registers list the returns and remarks, the bill search prints the bills.
        [Fact]
        public void CodeIsChangedOnChangeCodeEx()
        {
            Scalar("INSERT INTO pmnam (codeno, RefCodeNo, name, statu, tax) VALUES ('CC01', 'CC01', 'Code Traders', '01', 1),"
                + " ('CM01', 'CM01', 'Merged Traders', '01', 1), ('CM02', 'CM02', 'Merging Traders', '01', 0)");
            Tests.Part017.BillSteps.MakeCompany(app, Tests.Part017.BillSteps.IntoBilling(app), "Coders Co", "CB/", "2024-2025", "ChkSTax_Applicable", "on");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                var parties = new[] { new[] { "CC01", "CC02", "123456789011111" }, new[] { "CM01", "CM02", "123456789012222" } };
                foreach (string[] p in parties)
                {
                    string code = p[0];
                    Register(c, code);
                    c.Click("#RblFilingMode_2");
                    c.Type("#txtFilingDate", "15/07/2024");
                    c.Leave("#txtFilingDate");
                    c.Type("#txtAckNo", p[2]);
                    c.ClickAndWait("#BtnSave");
                    Assert.Contains(p[2], c.Find("#GvDetail").Text);
                    string register = c.Driver.CurrentWindowHandle;
                    c.Click("#BtnRemarkEntry");
                    c.SwitchToNewWindow(new[] { register });
                    c.WaitForPage("/ReturnRemarkForm.aspx");
                    c.Select("#CmbReason", "Other");
                    c.Type("#txtReason", "books of " + code);
                    c.Click("#BtnOK");
                    Assert.Equal("Data Successfully Save", c.Alert());
                    c.Driver.SwitchTo().Window(register);
                    c.Wait(() => c.Find("#GvDetail").Text.Contains("books of " + code));
                }
                c.Open("/CalriMexV2/switchboard.aspx");
                c.Module("Billing");
                c.Driver.FindElementByXPath("//tr[td[normalize-space()='Coders Co']]").Click();
                c.ClickAndWait("#BtnOk");
                foreach (string[] p in parties)
                    Tests.Part017.BillBrowserTests.Bill(c, p[0], "5000");
                c.Open("/Master/Forms/utilityForm.aspx?FromMaster=true");
                c.Driver.FindElementByLinkText("Change party code").Click();
                c.WaitForPage("/ChangeCodeEx.aspx");
                c.Type("#Grd input[id*=TxtOldCode]", "CC01");
                c.Type("#Grd input[id*=TxtNewCode]", "CC02");
                c.Click("#BtnChange");
                Assert.Equal("CC01 -> CC02: Done", c.Alert());
                Assert.Equal("CC02", Scalar("SELECT codeno FROM pmnam WHERE name = 'Code Traders'"));
                c.ClickAndWait("#BttnExit");
                Assert.EndsWith("/Master/Forms/utilityForm.aspx", c.PagePath);

                c.Driver.FindElementByLinkText("Merge party codes").Click();
                c.WaitForPage("/MergeCode.aspx");
                c.Type("#txtCodeFr", "CM01");
                c.Type("#txtCodeIn", "CM02");
                c.Click("#BtnN1");
                Assert.Equal("Successfully Update", c.Alert());
                c.WaitForPage("/UtilityForm.aspx");
                foreach (string[] p in parties)
                {
                    Register(c, p[1]);
                    Assert.Contains(p[2], c.Find("#GvDetail").Text);
                    Assert.Contains("books of " + p[0], c.Find("#GvDetail").Text);
                }
                c.Open("/Bill/FrmFirstScreen.aspx");
                Assert.Contains("CB/1", Tests.Part017.BillBrowserTests.SearchPrinted(c, "CC02", "clt.rtf"));
                Assert.Contains("CB/2", Tests.Part017.BillBrowserTests.SearchPrinted(c, "CM02", "clt.rtf"));
            }
        }

        // The office assistance's return register (Return filing) of the party picked.
        static void Register(Chromium c, string code)
        {
            c.Open("/CalriMexV2/switchboard.aspx");
            c.Module("Office Assistance");
            c.Click("#Button1");
            c.PickParty(code);
            c.WaitForPage("/ReturnFilingForm.aspx");
        }

        // A party's addresses from the party selection's Address (FrmAddress.aspx, the address page): two added as the page is
        // worked (Add, Save with no kind refused, the kind, which posts the page back before "Same as residence" is answered,
        // the fields, Save), the kind the party has not offered again after any post, the second made the default; Exit goes
        // back to the party selection, whose Address opens the page again listing both: one corrected (only its street
        // retyped), the other changed twice, each kept with its area, city, district and PIN, no kind offered after the row
        // clicked, Correct or Change, each shown with its state (any state, here Karnataka and Chandigarh) and
        // country (the office's in Nepal); the corrected one deleted. The reports page's Address Changed and Clients
        // Added for today.
        [Fact]
        public void TwoAddressesAreSavedForAParty()
        {
            // another party's address changed before the reports' period (with SQL: this page makes it below)
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax, entrydate) VALUES ('AD07', 'Ravi Kumar', '01', 1, '" + DateTime.Today.ToString("dd/MM/yyyy") + "'),"
                + " ('AD08', 'Old Mover', '01', 1, '16/01/2020');"
                + " INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, street, oldadrid, ChangeDate) VALUES ('AD08', 1, 1, 'Near Lane', 0, NULL),"
                + " ('AD08', 2, 1, 'Far Lane', 1, '2020-01-15')");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
                Addresses(c);
                foreach (var a in new[] { new[] { "0", "Home", "Tonk Road", "Bapu Nagar", "Karnataka", "INDIA" }, new[] { "1", "Works", "MI Road", "C Scheme", "Chandigarh", "NEPAL" } })
                {
                    c.ClickAndWait("#BtnAdd");
                    c.Click("#BtnSave");
                    Assert.Equal("Please Select Address Type", c.Alert());
                    Assert.Equal(a[0] == "0", c.Find("#Rdbadresstype_0").Enabled);
                    c.ClickAndWait("#Rdbadresstype_" + a[0]);
                    Assert.Equal(a[0] == "0", c.Find("#Rdbadresstype_0").Enabled);
                    c.Type("#txtAddTitle", a[1]);
                    c.Type("#txtStreet", a[2]);
                    c.Type("#txtArea", a[3]);
                    c.Type("#txtCity", "Jaipur");
                    c.Type("#txtDistrict", "Jaipur East");
                    c.Type("#TxtPin", "302001");
                    c.Select("#DrpDwnStateList", a[4]);
                    c.Select("#ddlCountry", a[5]);
                    c.ClickAndWait("#BtnSave");
                    Assert.Contains(a[2], c.Find("#grdAddress").Text);
                }
                c.Select("#DDlDefaultAddress", "1-Office");
                Assert.Equal("MI Road C Scheme Jaipur", c.Find("#LblAdd").Text);
                c.ClickAndWait("#BtnExit");
                c.WaitForPage("/Master/Forms/FrmSelect_Party.aspx");
                Assert.Equal("Works", Scalar("SELECT AddrsTitle FROM tbl_Mst_PartyAddress WHERE codeno = 'AD07' AND isdefault = 1"));

                Addresses(c);
                Assert.Contains("Tonk Road", c.Find("#grdAddress").Text);
                foreach (var a in new[] { new[] { "MI Road", "#BtnCorrect", "JLN Marg", "C Scheme", "Chandigarh", "NEPAL" },
                    new[] { "Tonk Road", "#BtnChange", "Ajmer Road", "Bapu Nagar", "Karnataka", "INDIA" }, new[] { "Ajmer Road", "#BtnChange", "Sikar Road", "Bapu Nagar", "Karnataka", "INDIA" } })
                {
                    c.ClickAndWait(c.Driver.FindElement(By.XPath("//table[@id='grdAddress']//tr[td='" + a[0] + "']")));
                    Assert.False(c.Find("#Rdbadresstype_0").Enabled || c.Find("#Rdbadresstype_1").Enabled);
                    Assert.Equal(a[4], c.Find("#DrpDwnStateList option:checked").Text);
                    Assert.Equal(a[5], c.Find("#ddlCountry option:checked").Text);
                    c.ClickAndWait(a[1]);
                    Assert.False(c.Find("#Rdbadresstype_0").Enabled || c.Find("#Rdbadresstype_1").Enabled);
                    c.Type("#txtStreet", a[2]);
                    c.ClickAndWait("#BtnSave");
                    Assert.Equal(a[3] + " Jaipur Jaipur East 302001", Scalar("SELECT area + ' ' + city + ' ' + district + ' ' + PIN FROM tbl_Mst_PartyAddress"
                        + " WHERE codeno = 'AD07' AND street = '" + a[2] + "'"));
                }
                Assert.DoesNotContain("Tonk Road", c.Find("#grdAddress").Text);
                c.ClickAndWait(c.Driver.FindElement(By.XPath("//table[@id='grdAddress']//tr[td='JLN Marg']")));
                c.ClickAndWait("#btnDelete");
                Assert.Equal("Sikar Road", c.Find("#grdAddress tr:nth-child(2) td:nth-child(5)").Text);
                Assert.DoesNotContain("JLN Marg", c.Find("#grdAddress").Text);

                // The reports page's Address Changed for today: each change's new address after the one it replaced, the first
                // as New; the change made before not listed.
                string change = Report(c, "Address Changed");
                int was = change.IndexOf("Tonk Road Bapu Nagar Jaipur"), mid = change.IndexOf("Ajmer Road Bapu Nagar Jaipur"),
                    mid2 = change.IndexOf("Ajmer Road Bapu Nagar Jaipur", mid + 1), now = change.IndexOf("Sikar Road Bapu Nagar Jaipur");
                Assert.True(change.IndexOf("Ravi Kumar") < was && was < change.IndexOf("New", was + 1) && change.IndexOf("New", was + 1) < mid
                    && mid < mid2 && mid2 < now, change);
                Assert.Contains(DateTime.Today.ToString("dd/MM/yyyy"), change.Substring(now));
                Assert.DoesNotContain("Far Lane", change);

                // Clients Added for today: the party added today with its address in use, not the one added before.
                string added = Report(c, "Clients Added");
                Assert.Contains("Ravi Kumar", added);
                Assert.Contains("Sikar Road Bapu Nagar Jaipur", added);
                Assert.DoesNotContain("Tonk Road", added);
                Assert.DoesNotContain("Old Mover", added);
            }
        }

        // The utility menu's Delete party: two parties ticked in the multi-party picker are deleted (a reason given
        // to one, the other taking the page's "Party Deleted on .."), then listed by the reports page's Clients Deleted for
        // today under their old codes with their PAN, address in use (one changed), the day and the reason; one deleted
        // before (with SQL: the page deletes today only) not listed; none of them listed by the pickers.
        [Fact]
        public void PartiesPickedAreDeletedAndListedWithTheirReason()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, Paccno, tax) VALUES ('GT01', 'Gone Traders', '01', 'ABCPG1234K', 1), ('GT02', 'Shut Traders', '01', 'ABCPS1234K', 1),"
                + " ('ZZXX00001', 'Old Traders', '01', '', 1), ('GT03', 'Open Traders', '01', '', 1);"
                + " INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, street, area, city, oldadrid) VALUES ('GT01', 1, 2, 'Station Road', 'Civil Lines', 'Kota', 0),"
                + " ('GT01', 2, 2, 'Nayapura Main', 'Nayapura', 'Kota', 1);"
                + " INSERT INTO tbl_mst_DeletedParty (Oldcode, Remark, DeleteDate) VALUES ('OT01', 'sold', '2020-01-15')");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Utility");
                c.ClickAndWait(c.Driver.FindElementByLinkText("Delete party"));
                foreach (string code in new[] { "GT01", "GT02" })
                    c.Wait(() => c.Driver.FindElementByXPath("//table[@id='tblParties']//tr[td='" + code + "']//input")).Click();
                c.ClickAndWait("#btnOk");
                c.WaitForPage("/Master/Forms/DeleteParty.aspx");
                c.Driver.FindElementByXPath("//tr[td='GT01']//input").SendKeys("firm closed");
                c.Click("#BtnOK");
                Assert.Equal("Delete the parties listed?", c.Alert());
                Assert.Equal("Parties Deleted Successfully", c.Alert().Trim());
                string list = Report(c, "Clients Deleted");
                foreach (string s in new[] { "GT01", "Gone Traders", "ABCPG1234K", "Nayapura Main Nayapura Kota", DateTime.Today.ToString("dd/MM/yyyy"), "firm closed",
                    "GT02", "Shut Traders", "Party Deleted on " + DateTime.Today.ToString("dd-MMM-yyyy") })
                    Assert.Contains(s, list);
                Assert.DoesNotContain("Station Road", list);
                Assert.DoesNotContain("Old Traders", list);

                // the deleted parties listed by no picker: the multi-party picker and the party selection
                c.Open("/CalriMexV2/switchboard.aspx");
                c.Module("Utility");
                c.ClickAndWait(c.Driver.FindElementByLinkText("Delete party"));
                string picker = c.Wait(() => c.Driver.FindElementByXPath("//table[@id='tblParties']//tr[td='GT03']/..")).Text;
                c.Open("/Master/Forms/FrmSelect_Party.aspx?FormName=../../CalriMexV2/switchboard.aspx");
                c.Wait(() => c.Driver.FindElementByXPath("//tr[td='GT03']"));
                foreach (string name in new[] { "Gone Traders", "Shut Traders", "Old Traders" })
                    Assert.DoesNotContain(name, picker + c.Driver.FindElementByTagName("body").Text);
            }
        }

        // The reports page's Registration of two softwares (CompuTax and CompuTds ticked): the parties of either listed on the
        // page with whether each is in each, the others left out; its Preview gives the report of the same.
        [Fact]
        public void RegistrationReportOfTwoSoftwaresIsShown()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, Paccno, tax, tds) VALUES ('RG01', 'Tax Only', '01', 'ABCPR1234K', 1, 0);"
                + " INSERT INTO pmnam (codeno, name, statu, tax, tds) VALUES ('RG02', 'Tds Only', '01', 0, 1);"
                + " INSERT INTO pmnam (codeno, name, statu, tax, tds, bal) VALUES ('RG03', 'Balance Only', '01', 0, 0, 1)");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Reports");
                c.Click("#CheckBoxList1_0");
                c.Click("#CheckBoxList1_1");
                c.ClickAndWait(c.Driver.FindElementByLinkText("Registration"));
                c.WaitForPage("/Master/Reports/frmActiveDactiveRep.aspx");
                Assert.Matches("Tax Only\\s+ABCPR1234K\\s+01\\s+Yes\\s+No", c.Find("#Ulc").Text);
                Assert.Matches("Tds Only\\s+01\\s+No\\s+Yes", c.Find("#Ulc").Text);
                Assert.DoesNotContain("Balance Only", c.Find("#Ulc").Text);
                c.ClickAndWait("#Btnpreview");
                string rtf = c.Downloaded("clt.rtf");
                Assert.Contains("Tds Only", rtf);
                Assert.DoesNotContain("Balance Only", rtf);
            }
        }

        // Two parties given a password on SetPartyPassword (ticked in the multi-party picker) listed by the reports
        // page's Password Protected, a third by Password Unprotected.
        [Fact]
        public void PasswordProtectedAndUnprotectedListTheirParties()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax) VALUES ('PP01', 'Locked One', '01', 1), ('PP02', 'Locked Two', '01', 1), ('PP03', 'Open Three', '01', 1)");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/Master/Forms/SelectMultipleParty.aspx?FormName=SetPartyPassword.aspx&ExitForm=utilityForm.aspx&rtype=1");
                foreach (string code in new[] { "PP01", "PP02" })
                    c.Wait(() => c.Driver.FindElementByXPath("//table[@id='tblParties']//tr[td='" + code + "']//input")).Click();
                c.ClickAndWait("#btnOk");
                c.WaitForPage("/Master/Forms/SetPartyPassword.aspx");
                c.Type("#TextBox1", "s3cret");
                c.Type("#txtConfrim", "s3cret");
                c.Click("#BtnOK");
                Assert.Equal("Password Updated Successfully", c.Alert());
                string locked = Report(c, "Password Protected"), open = Report(c, "Password Unprotected");
                Assert.Contains("PP01\\cell Locked One\\cell", locked);
                Assert.Contains("PP02\\cell Locked Two\\cell", locked);
                Assert.DoesNotContain("Open Three", locked);
                Assert.Contains("Open Three", open);
                Assert.DoesNotContain("Locked", open);
            }
        }

        // The reports page's Deactive with CompuTds ticked, then CompuTax and CompuTds: the parties out of one of
        // them, each with its mobile and group under their headings and No where it is out; a party in both not listed.
        [Fact]
        public void DeactiveListsThePartiesOutOfTheSoftwaresTicked()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax, tds, GRPNO) VALUES ('DA01', 'Tds Out', '01', 1, 0, 'DAG'), ('DA02', 'Tax Out', '01', 0, 1, NULL),"
                + " ('DA03', 'Both In', '01', 1, 1, NULL); INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, Mobile, oldadrid) VALUES ('DA01', 1, 1, '9829012345', 0)");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                foreach (string[] ticks in new[] { new[] { "1" }, new[] { "0", "1" } })
                {
                    c.Open("/CalriMexV2/switchboard.aspx");
                    c.Module("Reports");
                    foreach (string t in ticks)
                        c.Click("#CheckBoxList1_" + t);
                    c.Driver.FindElementByLinkText("Deactive").Click();
                    string list = c.Downloaded("clt.rtf").Replace("\\cell ", "|");
                    Assert.Contains("Mobile|Groupno|" + (ticks.Length == 2 ? "tax|tds|" : "tds|"), list);
                    Assert.Contains("DA01|Tds Out|9829012345|DAG|" + (ticks.Length == 2 ? "Yes|No|" : "No|"), list);
                    Assert.Equal(ticks.Length == 2, list.Contains("Tax Out"));
                    Assert.DoesNotContain("Both In", list);
                }
            }
        }

        // Two branches added on the bank master's page listed by the reports page's Bank List with their fields.
        [Fact]
        public void BankListShowsTheBranchesOfTheBankMaster()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                foreach (string[] b in new[] { new[] { "0510201", "Punjab Bank", "Mall Road", "Shimla", "171002001", "PUNB0000101" },
                    new[] { "0510202", "Indian Bank", "Fort", "Mumbai", "400019002", "IDIB0000202" } })
                {
                    c.Open("/Master/CommonBankMaster/Form26_BankNewAdd.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("Type=Add"));
                    c.Type("#txtBsrCode", b[0]);
                    c.Type("#txtBankName_tDt", b[1]);
                    c.Type("#txtBranchNm", b[2]);
                    c.Type("#txtAddress", b[2] + " Chowk");
                    c.Type("#txtCity", b[3]);
                    c.Select("#DrpDwnState", "Rajasthan");
                    c.Type("#txtMicrCode", b[4]);
                    c.Type("#txtIFSCCode", b[5]);
                    c.ClickAndWait("#BtnAdd");
                }
                string list = Report(c, "Bank List").Replace("\\cell \\ql ", "|");
                Assert.Contains("Indian Bank|Fort|Fort Chowk|Mumbai|0510202|400019002|IDIB0000202", list);
                Assert.Contains("Punjab Bank|Mall Road|Mall Road Chowk|Shimla|0510201|171002001|PUNB0000101", list);
            }
        }

        // The reports page's All ticks every software; with CompuTax ticked, the Preview of Pending Return and of
        // Return Filed for the year (the session's year set by the page's Challan List): the two parties with no return of the
        // year, then the two with one filed, with its acknowledgement and filing date; both dated day first; each with the From
        // and To empty and typed.
        [Fact]
        public void PendingAndFiledReturnsOfTwoPartiesArePreviewed()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tax, NameCont) VALUES ('PF01', 'Pending One', '01', 1, 'Asha Contact'), ('PF02', 'Pending Two', '01', 1, NULL),"
                + " ('PF03', 'Filed One', '01', 1, NULL), ('PF04', 'Filed Two', '01', 1, NULL);"
                + " INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, QuarterNo, FilingDate, SNo, ModeOfFiling) VALUES"
                + " ('PF03', 1, '2022-2023', 5, '2022-07-20', 'ACKPF03', 1), ('PF04', 1, '2022-2023', 5, '2022-07-21', 'ACKPF04', 1)");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Reports");
                c.ClickAndWait(c.Driver.FindElementByLinkText("Challan List"));
                c.Open("/CalriMexV2/switchboard.aspx");
                c.Module("Reports");
                c.Click("#CheckBox1");
                Assert.All(c.Driver.FindElements(By.CssSelector("#CheckBoxList1 input")), box => Assert.True(box.Selected));
                c.Click("#CheckBox1");
                // each with the page's From and To empty, then typed (left, the boxes write them 13-Jan-2025)
                foreach (string[] range in new[] { new[] { "", "" }, new[] { "13/01/2025", "31/03/2025" } })
                    foreach (string link in new[] { "Pending Return", "Return Filed" })
                    {
                        c.Open("/CalriMexV2/switchboard.aspx");
                        c.Module("Reports");
                        c.Type("#TextBox1", range[0]);
                        c.Type("#TextBox2", range[1]);
                        c.Leave("#TextBox2");
                        c.Click("#CheckBoxList1_0");
                        c.ClickAndWait(c.Driver.FindElementByLinkText(link));
                        c.Click("#btnpreview");
                        string rtf = c.Downloaded("clt.rtf");
                        bool pending = link == "Pending Return";
                        foreach (string s in pending ? new[] { "Pending One", "Asha Contact", "Pending Two", "Date : " + DateTime.Today.ToString("dd/MM/yyyy") }
                            : new[] { "Filed One", "ACKPF03", "20/07/2022", "Filed Two", "ACKPF04" }) Assert.Contains(s, rtf);
                        Assert.DoesNotContain(pending ? "Filed One" : "Pending One", rtf);
                    }
            }
        }

        // The reports page's Return Filed (35), the year chosen, previewed: the two appeals in Form 35 of the year
        // with their acknowledgements, not the one drafted; its Exit back on the reports page.
        [Fact]
        public void AppealsInForm35OfTheYearArePreviewed()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu) VALUES ('AP01', 'First Appellant', '01'), ('AP02', 'Second Appellant', '01'), ('AP03', 'Draft Appellant', '01');"
                + " INSERT INTO tbl_itf_Form35 (SrNo, PartyCode, AssYear, Ackno, Dateoffiling) VALUES (9201, 'AP01', 2022, 'ACK35AP1', '2022-09-10'),"
                + " (9202, 'AP02', 2022, 'ACK35AP2', '2022-10-11'), (9203, 'AP03', 2022, NULL, NULL)");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Reports");
                c.ClickAndWait(c.Driver.FindElementByLinkText("Challan List"));
                c.Open("/CalriMexV2/switchboard.aspx");
                c.Module("Reports");
                c.ClickAndWait(c.Driver.FindElementByLinkText("Return Filed (35)"));
                c.Select("#rdoyear", "2022");
                c.Click("#btnpreview");
                string rtf = c.Downloaded("clt.rtf");
                foreach (string s in new[] { "First Appellant", "ACK35AP1", "Second Appellant", "ACK35AP2" }) Assert.Contains(s, rtf);
                Assert.DoesNotContain("Draft Appellant", rtf);
                c.ClickAndWait("#BtnExit");
                c.WaitForPage("/Master/Reports/Reports.aspx");
                Assert.NotNull(c.Driver.FindElementByLinkText("Return Filed (35)"));
            }
        }

        // The switchboard's Reports, today typed as its From and To, the link clicked there: the report it opens (RTF.aspx's
        // download).
        static string Report(Chromium c, string link)
        {
            c.Open("/CalriMexV2/switchboard.aspx");
            c.Module("Reports");
            c.Type("#TextBox1", DateTime.Today.ToString("dd/MM/yyyy"));
            c.Type("#TextBox2", DateTime.Today.ToString("dd/MM/yyyy"));
            c.Driver.FindElementByLinkText(link).Click();
            return c.Downloaded("clt.rtf");
        }

        // The party picked on the party selection, its Address clicked.
        static void Addresses(Chromium c)
        {
            c.Driver.FindElement(By.XPath("//tr[td='AD07']")).Click();
            c.ClickAndWait("#BtnModifyAddress");
            c.WaitForPage("/Master/Forms/FrmAddress.aspx");
        }

        [Fact]
        public void AccountWithAnUnknownIfscIsSavedOnceConfirmed()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu) VALUES ('BK07', 'Bank Holder', '01')");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/Master/Forms/FrmBank.aspx?CodeNo=BK07");
                c.ClickAndWait("#PelriTo"); // Add New
                c.Type("#TxtBankName", "State Bank");
                c.Type("#TxtAccountNo", "12345678");
                c.Type("#txtIFSCCode", "ZZZZ0000001");
                c.Click("#RdbtnLstAccountType_0");
                c.Click("#BtnSave");
                Assert.Contains("ZZZZ0000001 is not in the bank branch list", c.Alert());
                c.Wait(() => c.Find("#Grid").Text.Contains("ZZZZ0000001"));
                Assert.Equal("12345678 0", Scalar("SELECT bankno + ' ' + CAST(isvalid AS varchar(2)) FROM pmbnk WHERE IFSCCode = 'ZZZZ0000001'"));
            }
        }

        // The balance-sheet module (the switchboard's Bal) lists the parties marked for it, not the others.
        [Fact]
        public void BalanceSheetPartyListShowsItsParties()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, bal) VALUES ('BS01', 'Balance Party', '01', 1); INSERT INTO pmnam (codeno, name, statu, tax) VALUES ('BS02', 'Tax Party', '01', 1)");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Bal");
                c.Find("#PartyList a[data-code='BS01']");
                Assert.False(c.Has("#PartyList a[data-code='BS02']"));
            }
        }
    }
}
