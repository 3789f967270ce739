using System;
using System.Data.SqlClient;
using Xunit;

namespace Tests.Part035
{
    // The utility menu and the upkeep pages it leads to, worked in Chromium from the login.
    public class UtilityMenuTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public UtilityMenuTests(WebAppFixture app) { this.app = app; }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // Each link of the menu opens the page its feature names (the vendor's complaint and CMS windows say that the CMS
        // is not set up, the CD key opens its window, where a made-up key is refused); the masters import's links reach the folder browser.
        [Fact]
        public void MenuLinksOpenTheirPages()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Utility");
                Assert.EndsWith("/Master/Forms/utilityForm.aspx", c.PagePath);
                foreach (var link in new[] { new[] { "Backup databases", "/Master/BackupRestore/frmDBBackup.aspx" },
                    new[] { "Restore databases", "/Master/BackupRestore/frmDBRestore.aspx" },
                    new[] { "Import a party's data", "/Master/BackupRestore/frmImport.aspx" },
                    new[] { "Activate or deactivate parties", "/Master/Forms/ActiveDactiveParty.aspx" },
                    new[] { "Merge party codes", "/Master/Forms/MergeCode.aspx" },
                    new[] { "Licence", "/Master/Licence/FrmSwLicence.aspx" },
                    new[] { "Change party code", "/Master/Forms/ChangeCodeEx.aspx" },
                    new[] { "Delete party", "/Master/Forms/SelectMultipleParty.aspx" },
                    new[] { "Import masters", "/Master/ImportMasters/ImportMaster.aspx" } })
                {
                    c.Open("/Master/Forms/utilityForm.aspx?FromMaster=true");
                    c.Driver.FindElementByLinkText(link[0]).Click();
                    c.WaitForPage(link[1]);
                    Assert.DoesNotContain("Error 500", c.Source);
                }
                c.Driver.FindElementByLinkText("Tax masters").Click();
                c.WaitForPage("/Master/ImportMasters/BrowseDirectory.aspx");
                Assert.NotNull(c.Find("#lstDirs"));

                c.Open("/Master/Forms/utilityForm.aspx?FromMaster=true");
                c.Driver.FindElementByLinkText("Complaint").Click();
                Assert.Equal("Configuration Not Available for Support", c.Alert());
                c.Driver.FindElementByLinkText("CMS").Click();
                Assert.Equal("Configuration Not Available for Support", c.Alert());
                c.Driver.FindElementByLinkText("CD key").Click();
                c.Driver.SwitchTo().Window(c.Wait(() => c.Driver.WindowHandles.Count == 2 ? c.Driver.WindowHandles[1] : null));
                c.WaitForPage("/Master/Licence/FrmSwCDKey.aspx");
                c.Type("#txtCDKey", "ABCD-1234-EFGH-5678");
                c.Click("#Button2");
                Assert.Equal("Invalid Licence Key", c.Alert());
            }
        }

        // The menu's Objects' versions of databases with CalriMex, Tax and CompuTds ticked: Generate gives a zip of
        // the three databases' objects' versions.
        [Fact]
        public void ObjectsVersionsOfTheDatabasesTickedAreGenerated()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/Master/Forms/utilityForm.aspx?FromMaster=true");
                c.Driver.FindElementByLinkText("Objects' versions of databases").Click();
                c.WaitForPage("/Master/Forms/GenerateDBObjectVersion.aspx");
                foreach (string db in new[] { "CalriMex", "Tax", "CompuTds" })
                    c.Driver.FindElementByXPath("(//label[.='" + db + "'])[1]").Click();
                c.Click("#btnGenerateXML");
                var names = new System.Collections.Generic.List<string>();
                using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(System.IO.File.OpenRead(c.DownloadedFile("ObjectVersions.zip"))))
                    for (var e = zip.GetNextEntry(); e != null; e = zip.GetNextEntry())
                        names.Add(e.Name);
                names.Sort();
                Assert.Equal(new[] { "CalriMex.xml", "CompuTds.xml", "Tax.xml" }, names);
            }
        }

        // Backup databases' "..." opens the folder browser, where the folders are opened from the root with double
        // clicks and OK puts the folder open in the path box, which Backup hands on to the backup utility (BrariVia: its own
        // window makes the backup, made here as it makes it, with 026's BackupDatabase). Restore databases' "..." opens the file
        // browser: the backup picked there and OK, the page lists its databases; the one ticked is restored, the database as it
        // was backed up first. CompuTax unticked in Backup databases, none of its years is in the backup's list.
        [Fact]
        public void ABackupChosenInTheRestoresFileBrowserIsRestored()
        {
            string dir = System.IO.Path.Combine(app.Source, "Mine");
            System.IO.Directory.CreateDirectory(dir);
            Action<Chromium, string> browse = (c, file) =>
            {
                string page = c.Driver.CurrentWindowHandle;
                var before = c.Driver.WindowHandles;
                c.Click("#BttnBrowse");
                c.SwitchToNewWindow(before);
                foreach (string folder in dir.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                    c.DoubleClickAndWait(c.Wait(() => c.Driver.FindElementByXPath("//select[@id='LstFolder']/option[.='[" + folder + "]']")));
                if (file != null) c.Driver.FindElementByXPath("//select[@id='LstFolder']/option[.='" + file + "']").Click();
                c.Click("#BttnOk");
                c.Driver.SwitchTo().Window(page);
            };
            var cs = new SqlConnectionStringBuilder(app.Sql.ConnectionString("CompuData"));
            Func<string, object> query = sql => { using (var con = new SqlConnection(cs.ConnectionString)) { con.Open(); return new SqlCommand(sql, con).ExecuteScalar(); } };
            query("INSERT INTO tbl_co_DscSetup (ProposerName, Place) VALUES ('Before', 'Pune')");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/Master/BackupRestore/frmDBBackup.aspx");
                browse(c, null);
                Assert.Equal(dir, c.Find("#TxtPath").GetAttribute("value"));
                c.Driver.FindElementByXPath("//td[span[.='CompuTax']]//input[@type='checkbox']").Click();
                c.Click("#BttnOk");
                c.WaitForPage("/Master/BackupRestore/BackupDB.aspx");
                string list = System.IO.File.ReadAllText(System.IO.Path.Combine(app.Host.Root, "Backup", System.Text.RegularExpressions.Regex.Match(c.Driver.Url, "xml=([^&]+)").Groups[1].Value));
                Assert.DoesNotContain("<SwId>1</SwId>", list);
                Assert.Contains("<SwId>99</SwId>", list);
                Assert.EndsWith("&path=" + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(dir)), Uri.UnescapeDataString(c.Driver.Url));
                Assert.True(StartedProgram.Stop(System.IO.Path.Combine(app.Host.Root, "BrariVia.exe")), "BrariVia.exe was not started");
                new DBBackupRestore.BackupDatabase(cs.DataSource, cs.UserID, cs.Password, false, dir, "CompuData").StartBackup("CompuData", "99~CompuData~0");
                query("UPDATE tbl_co_DscSetup SET ProposerName = 'After'");

                c.Open("/Master/BackupRestore/frmDBRestore.aspx");
                browse(c, "CompuData.bak");
                var database = c.Wait(() => c.Driver.FindElementByXPath("//tr[.//input[@value='CompuData']]//input[@type='checkbox']"));
                Assert.Equal(System.IO.Path.Combine(dir, "CompuData.bak"), c.Find("#TxtPath").GetAttribute("value"));
                database.Click();
                c.Click("#BttnOk");
                c.WaitForPage("/Master/BackupRestore/FrmRestoreExit.aspx");
                Assert.EndsWith("RestoreStatus=1", c.Driver.Url);
            }
            SqlConnection.ClearAllPools(); // the restore ended the connections to the database
            Assert.Equal("Before", query("SELECT ProposerName FROM tbl_co_DscSetup"));
            string auto = System.IO.Path.Combine(app.Host.Root, "Backup", "AutoBackup", DateTime.Now.ToString("dd/MM/yyy").Replace("/", "_"), "CompuData.bak");
            Assert.True(System.IO.File.Exists(auto), auto);
        }

        // The menu's OTP setup: the employees' OTP switched on and saved, ticked when the page is opened again.
        [Fact]
        public void OtpSwitchIsSavedFromTheMenu()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Utility");
                c.Driver.FindElementByLinkText("OTP setup").Click();
                c.WaitForPage("/CalriMex/OTPSetup.aspx");
                Assert.False(c.Find("#chkEmployeeapplicable").Selected);
                c.Click("#chkEmployeeapplicable");
                c.ClickAndWait("#btnShow");
                c.Open("/Master/Forms/utilityForm.aspx?FromMaster=true");
                c.Driver.FindElementByLinkText("OTP setup").Click();
                c.WaitForPage("/CalriMex/OTPSetup.aspx");
                Assert.True(c.Find("#chkEmployeeapplicable").Selected);
                Assert.False(c.Find("#chkAdminapplicable").Selected);
            }
        }

        // The user management screen reached from the switchboard (the setup page's link, the administrator's): a user made
        // there, its OTP setup button opening the OTP setup in its frame (Save and exit back to the screen); the
        // user made, signed in, is offered no such link.
        [Fact]
        public void UserManagementIsReachedFromTheSwitchboard()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Driver.FindElementByLinkText("User management").Click();
                c.WaitForPage("/CalriMex/UserManagement/UserGroupManagement.aspx");
                c.ClickAndWait("#btnCreateUser");
                InFrame(c, "#txtUserName");
                c.Type("#txtUserName", "typist");
                c.Type("#txtUserDisplayName", "Typist");
                c.Type("#txtPassword", "pw4");
                c.Type("#txtConfirm", "pw4");
                c.Driver.FindElementByXPath("//label[.='Office']").Click();
                c.Click("#btnSave");
                Assert.Equal("Successfully Created", c.Alert());
                c.Driver.SwitchTo().DefaultContent();
                c.ClickAndWait("#btnSetup");
                InFrame(c, "#chkEmployeeapplicable");
                Assert.EndsWith("/CalriMex/OTPSetup.aspx", new Uri((string)c.Driver.ExecuteScript("return location.href;")).AbsolutePath);
                c.Click("#btnExit");
                InFrame(c, "#lblUserExist");

                c.Driver.SwitchTo().DefaultContent();
                c.Open("/CalriMex/logout.aspx");
                c.SignIn("typist", "pw4");
                Assert.Empty(c.Driver.FindElementsByLinkText("User management"));
            }
        }

        // The screen's frame, once it shows the element.
        static void InFrame(Chromium c, string css)
        {
            c.Wait(() =>
            {
                try
                {
                    c.Driver.SwitchTo().DefaultContent();
                    c.Driver.SwitchTo().Frame("iFrameMain");
                    return c.Driver.FindElementByCssSelector(css);
                }
                catch (OpenQA.Selenium.NotFoundException) { return null; }
            });
        }

        // Two backups saved more than two years ago, listed by the menu's Delete backups (the user's), ticked, and deleted.
        [Fact]
        public void OldBackupsAreListedAndDeletedFromTheMenu()
        {
            string dir = System.IO.Path.Combine(app.Host.Root, "Backup");
            System.IO.Directory.CreateDirectory(dir);
            var old = new[] { "Backup_01_01_2020.zip", "Backup_01_02_2020.zip" };
            foreach (string name in old)
            {
                System.IO.File.WriteAllText(System.IO.Path.Combine(dir, name), "zip");
                System.IO.File.SetLastWriteTime(System.IO.Path.Combine(dir, name), DateTime.Now.AddMonths(-30));
            }
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/Master/Forms/utilityForm.aspx?FromMaster=true");
                c.Driver.FindElementByLinkText("Delete backups").Click();
                c.WaitForPage("/Master/BackupRestore/DeleteBackup.aspx");
                Assert.Equal("( 2 Files Found )", c.Find("#LblCount1").Text);
                Assert.True(c.Find("#GrdBackup input[type=checkbox]").Selected);
                c.ClickAndWait("input[value='Delete']");
            }
            foreach (string name in old) Assert.False(System.IO.File.Exists(System.IO.Path.Combine(dir, name)));
        }

        // A failed database update is listed on the update page; Proceed runs the update of each database listed again
        // and shows its answer.
        [Fact]
        public void DatabaseUpdateProceedsWithTheFailedDatabases()
        {
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/CalriMex/ajaxUpdateDB.aspx?swid=3&dbname=QuareVex2099"); // an update whose file is not there
                c.Open("/CalriMex/webUpdateDb.aspx");
                Assert.Equal("QuareVex2099", c.Find("#grvSwDetail tr:nth-child(2) td:nth-child(2)").Text);
                c.Click("#btnProceed");
                Assert.StartsWith("[QuareVex2099]COU file", c.Find("#divResult div").Text);
            }
        }

        // A party taken out of a software on the page the menu opens: OK without a software is refused on the page; with
        // one chosen, its years are listed and the party's flag of that software is cleared while its others stay.
        [Fact]
        public void PartyIsTakenOutOfASoftwareFromTheMenu()
        {
            Scalar("INSERT INTO pmnam (codeno, name, paccno, statu, tax, tds) VALUES ('DL1', 'Delete Party', 'ABCPD1111D', '1', 1, 1)");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Open("/Master/Forms/utilityForm.aspx?FromMaster=true");
                c.Driver.FindElementByLinkText("Delete a party from a software").Click();
                c.Type("#TxtCode", "DL1");
                c.Click("#BttnOk");
                Assert.Equal("Please Select a Software and its Year.", c.Alert());

                c.SelectAndWait("#CboSoftware", "CompuTds");
                Assert.True(c.Has("#CboYear option"));
                c.Type("#TxtCode", "DL1");
                c.Click("#BttnOk");
                Assert.StartsWith("Delete DL1 from CompuTds", c.Alert());
                Assert.Equal("Code Deleted Sucessfully.", c.Alert());
            }
            Assert.Equal("1|0", Scalar("SELECT CAST(tax AS varchar) + '|' + CAST(tds AS varchar) FROM pmnam WHERE codeno = 'DL1'"));
        }

        // Two parties ticked in the multi-party picker are deactivated in TDS, then activated again; a third, not
        // ticked, keeps its TDS. The picker lists only the parties the action changes (UA03 active, UA04 not).
        [Fact]
        public void PartiesPickedAreDeactivatedInTdsAndActivatedAgain()
        {
            Scalar("INSERT INTO pmnam (codeno, name, statu, tds) VALUES ('UA01', 'Active One', '01', 1), ('UA02', 'Active Two', '01', 1), ('UA03', 'Active Three', '01', 1), ('UA04', 'Inactive Four', '01', 0)");
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Utility");
                foreach (string action in new[] { "Deactivate", "Activate" })
                {
                    c.ClickAndWait(c.Driver.FindElementByLinkText("Activate or deactivate parties"));
                    c.Driver.FindElementByXPath("//label[.='" + action + "']").Click();
                    c.Driver.FindElementByXPath("//label[.='TDS']").Click();
                    c.ClickAndWait("#BtnOK");
                    foreach (string code in new[] { "UA01", "UA02" })
                        c.Wait(() => c.Driver.FindElementByXPath("//table[@id='tblParties']//tr[td='" + code + "']//input")).Click();
                    Assert.Equal(action == "Deactivate" ? 1 : 0, c.Driver.FindElementsByXPath("//table[@id='tblParties']//tr[td='UA03']").Count);
                    Assert.Equal(action == "Activate" ? 1 : 0, c.Driver.FindElementsByXPath("//table[@id='tblParties']//tr[td='UA04']").Count);
                    c.Click("#btnOk");
                    Assert.Equal("Successfully Updated", c.Alert().Trim());
                    c.WaitForPage("/Master/Forms/utilityform.aspx");
                    Assert.Equal(action == "Activate" ? 2 : 0, Convert.ToInt32(Scalar("SELECT SUM(tds) FROM pmnam WHERE codeno IN ('UA01', 'UA02')")));
                    Assert.Equal(1, Convert.ToInt32(Scalar("SELECT tds FROM pmnam WHERE codeno = 'UA03'")));
                }
            }
        }
    }
}
