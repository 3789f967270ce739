using System;
using Tests.Part035;
using Xunit;

namespace Tests.Part017
{
    // The way into billing from the switchboard: its module call (~/Master/Forms/frmswitchboardreturnstr.aspx) sets the
    // user's rights in the billing software (Session["SwRights"]) and answers billing's first page, which lets the user in
    // only then.
    public class BillStartTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public BillStartTests(WebAppFixture app) { this.app = app; }

        string Get(System.Net.WebClient browser, string path)
        {
            try { return browser.DownloadString(app.Host.Url(path)); }
            catch (System.Net.WebException e) when (e.Response != null)
            { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd() + app.Host.Log, e); }
        }

        [Fact]
        public void TheSwitchboardsModuleCallSetsTheBillingRightsAndOpensBilling()
        {
            var browser = app.SignedIn();
            Get(browser, "/Bill/Default.aspx");
            Assert.DoesNotContain("/Bill/", browser.LastResponse.ResponseUri.AbsolutePath);

            string reply = Get(browser, "/Master/Forms/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill");
            string[] parts = reply.Split('#');
            Assert.True(parts[0] == "1", reply + app.Host.Log);
            Assert.EndsWith("Bill/Default.aspx", parts[1]);

            Get(browser, "/Bill/Default.aspx");
            Assert.Equal("/Bill/Default.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            // Its first visit puts the default bill and receipt formats in.
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal("Default Format,Default Format2,Default Format~1", Convert.ToString(new System.Data.SqlClient.SqlCommand(
                    "SELECT (SELECT DocName FROM tbl_bill_Format WHERE DocId = 1) + ',' + (SELECT DocName FROM tbl_bill_Format WHERE DocId = 2) + ',' + (SELECT DocName + '~' + CAST(formtype AS varchar(2)) FROM tbl_bill_Format WHERE formtype = 1)", con).ExecuteScalar()));
            }
        }

        // A company is made on its page (the first page's Add), with a cost centre in its grid, is listed on the first
        // page, and opens again with what was saved (the first page's Modify).
        [Fact]
        public void ACompanyIsMadeOnItsPageAndOpensAgain()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Patel & Associates", "PA/", "2024-2025",
                "TxtPan", "AAAFP1234K", "RdbLstBill_Choice", "Yearly", "GridCostCenter$ctl02$TxtCostCenter", "Head office");
            var first = app.Host.Url("/Bill/Default.aspx");
            string page = BillSteps.Post(browser, first, Get(browser, "/Bill/Default.aspx"), "Hddnselect", company.ToString(), "BtnModify", "Modify");
            Assert.Equal("/Bill/FrmCompany.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("value=\"Patel &amp; Associates\"", page);
            Assert.Contains("value=\"PA/\"", page);
            Assert.Contains("value=\"AAAFP1234K\"", page);
            Assert.Contains("value=\"Head office\"", page);
            Assert.Matches("<option selected=\"selected\" value=\"2024-2025\">", page);
            Assert.Matches("checked=\"checked\" value=\"Yearly\"|value=\"Yearly\" checked=\"checked\"", page);
        }

        // A company's password is asked for on its page (~/Bill/Password.aspx, T=G), which shows its hint: OK lets in the
        // password typed right and no other, and the page holds none of the password.
        [Fact]
        public void ACompanysPasswordIsCheckedOnOKAndNotSentToItsPage()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Rao & Partners", "RP/", "2024-2025");
            using (var con = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new System.Data.SqlClient.SqlCommand("UPDATE tbl_bill_CompanyMaster SET Belvanex = 'Rao2024', BelvanexHint = 'firm and year' WHERE company_id = " + company, con).ExecuteNonQuery();
            }
            var ask = app.Host.Url("/Bill/Password.aspx?I=" + company + "&T=G");
            string page = Get(browser, ask.PathAndQuery);
            Assert.Contains("firm and year", page);
            Assert.DoesNotContain("Rao2024", page);
            Assert.Contains("PWDresults('Alr')", BillSteps.Post(browser, ask, page, "TxtBelvanex", "Rao2023", "BtnOK", "OK"));
            Assert.Contains("PWDresults('Yes')", BillSteps.Post(browser, ask, page, "TxtBelvanex", "Rao2024", "BtnOK", "OK"));
        }

        // The captions offered for the company's first input field: the company page's button opens their list
        // (~/Bill/InputFieldCaptionlist.aspx), whose save returns to the company and keeps them for the bill page.
        [Fact]
        public void TheCaptionsOfACompanysInputFieldAreKeptOnTheirPage()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Iyer & Co", "IC/", "2024-2025");
            var first = app.Host.Url("/Bill/Default.aspx");
            string page = BillSteps.Post(browser, first, Get(browser, "/Bill/Default.aspx"), "Hddnselect", company.ToString(), "BtnModify", "Modify");
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "chkinput1", "on", "txtinputcaption1", "Forum", "btninput1", "List");
            Assert.Equal("/Bill/InputFieldCaptionlist.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            page = BillSteps.Post(browser, browser.LastResponse.ResponseUri, page, "Grid$ctl02$TxtParticular", "Income Tax Appellate Tribunal",
                "Grid$ctl03$TxtParticular", "High Court", "BtnExit", "Save");
            Assert.Equal("/Bill/FrmCompany.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            Assert.Contains("value=\"Forum\"", page);
            page = Get(browser, "/Bill/InputFieldCaptionlist.aspx?Company_Id=" + company + "&id=0");
            Assert.Contains("value=\"Income Tax Appellate Tribunal\"", page);
            Assert.Contains("value=\"High Court\"", page);
        }

        // An empty line between the captions: the ones after it are kept too.
        [Fact]
        public void CaptionsAfterAnEmptyLineAreKept()
        {
            var browser = BillSteps.IntoBilling(app);
            int company = BillSteps.MakeCompany(app, browser, "Joshi & Co", "JC/", "2024-2025");
            var url = app.Host.Url("/Bill/InputFieldCaptionlist.aspx?Company_Id=" + company + "&id=1");
            BillSteps.Post(browser, url, Get(browser, url.PathAndQuery), "Grid$ctl02$TxtParticular", "Sales Tax Tribunal", "Grid$ctl04$TxtParticular", "Supreme Court",
                "BtnExit", "Save");
            string page = Get(browser, url.PathAndQuery);
            Assert.Contains("value=\"Sales Tax Tribunal\"", page);
            Assert.Contains("value=\"Supreme Court\"", page);
        }

        // The new switchboard's module call (~/CalriMexV2/frmswitchboardreturnstr.aspx) does the same for billing, and
        // answers a module's party selection by its software id.
        [Fact]
        public void TheNewSwitchboardsModuleCallOpensBillingAndTheModules()
        {
            var browser = app.SignedIn();
            string reply = Get(browser, "/CalriMexV2/frmswitchboardreturnstr.aspx?sessionSoftware=CompuBill&buttontext=CompuBill");
            string[] parts = reply.Split('#');
            Assert.True(parts[0] == "1" && parts[1] == "../Bill/Default.aspx", reply + app.Host.Log);
            Get(browser, "/Bill/Default.aspx");
            Assert.Equal("/Bill/Default.aspx", browser.LastResponse.ResponseUri.AbsolutePath);

            parts = Get(browser, "/CalriMexV2/frmswitchboardreturnstr.aspx?swid=2&sessionSoftware=TDS&buttontext=TDS").Split('#');
            Assert.Equal("1", parts[0]);
            Assert.Equal("../CalriMexV2/partyselection.aspx?swId=2", parts[1]);
        }
    }
}
