using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Tests.Part035;
using Xunit;

namespace Tests.Part034Vat
{
    // The VAT forms of 034 (Rajasthan): an entry page loaded and saved through the dashboard's session, an
    // annexure grid saved cell by cell through its save endpoint, a form printed from its DataSet, and the dealer
    // lookups on the state's site, answered here by a saved page (setting RajTaxSite).
    public partial class VatFormsTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public VatFormsTests(WebAppFixture app)
        {
            this.app = app;
            Run("CalriMex", "IF NOT EXISTS (SELECT * FROM pmnam WHERE codeno = 'V034') INSERT INTO pmnam (codeno, name, statu, BusinessNm, VRN, CSTNO, NameRt, Desig) " +
                "VALUES ('V034', 'RAMESH GUPTA', '01', 'SUNRISE TRADERS', '08123456789', '08123456790', 'RAMESH GUPTA', 'PROPRIETOR')");
            browser = new Browser();
            browser.DownloadString(app.Host.Url("/Default.aspx"));
            Assert.StartsWith("79~~Success~", browser.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=admin&PassWd=admin&_=1"));
        }

        void Run(string db, string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        object Scalar(string db, string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        string Get(string path) { return Call(() => browser.DownloadString(app.Host.Url(path))); }

        // A page's form posted back as the browser would: its hidden fields with the given values set over them.
        string Post(string path, string html, params string[] values)
        {
            var form = new NameValueCollection();
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
                form[Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value] = WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
            return Call(() => Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url(path), form)));
        }

        static string Call(Func<string> request, bool again = true)
        {
            try { return request(); }
            catch (WebException e) when (e.Response != null)
            {
                string page = new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                // A folder's first compilation under Mono can outlast the request's time; it goes on, and the page is asked again.
                if (again && page.Contains("The request timed out")) return Call(request, false);
                throw new Exception(page, e);
            }
        }

        string Current { get { return browser.LastResponse.ResponseUri.PathAndQuery; } }

        // Opens a Rajasthan VAT form of the party from the dashboard (its Edit), which leaves the party, year and form
        // number in the session.
        string Open(string form, int srNo, string soft = "RVAT")
        {
            string main = Get("/ITForms/Default.aspx?CodeNo=V034");
            return Post("/ITForms/Default.aspx?CodeNo=V034", main, "BtnEdit", "BtnEdit", "HdnSrNo", srNo.ToString(), "HdnAssYear", "2012",
                "HdnFormName", form, "HdnSoft", soft, "HdnFileDate", "", "hdnCheckAX", "false");
        }

        // A form of the user's VAT state (usp_Coo_DefaultSetup QType 3, as FrmSwitchBoardVatSelect saves it) created from
        // the dashboard's VAT list for 2012.
        string Create(int state, string form, string desc)
        {
            Run("CalriMex", "DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'V034'; EXEC usp_Coo_DefaultSetup @QType = 3, @UserId = 1, @VatId = " + state);
            string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
            Assert.Contains(">" + form + "</option>", vat);
            return Post(Current, vat, "BtnCreate", "BtnCreate", "Lstforms", desc, "ddlAssYear", "2012", "hdnCheckAX", "false");
        }

        // The form saved, listed among the party's forms on the dashboard, opened again from there.
        string Reopen(string form, string soft)
        {
            Assert.Contains(">" + form + "</td>", Get("/ITForms/Default.aspx?CodeNo=V034"));
            return Open(form, 1, soft);
        }

        [Fact]
        public void UpFormXIIISavesOnExitAndOpensWithTheSurety()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_UndertakingSurety WHERE CodeNo = 'V034'");
            string page = Open("Form XIII", 0, "UPVAT");
            Assert.Contains("/itforms/upvat/formxiii.aspx", Current.ToLower());
            Assert.Contains("value=\"RAMESH GUPTA\"", page);

            // Exit saves the undertaking (a new form takes the party's next number) and goes back to the dashboard.
            Post(Current, page, "btnExit", "btnExit", "txtSuretyName", "MOHAN LAL", "txtPhone1", "0141-2345678", "txtTin1", "09111111111", "txtWef1", "01-Apr-2012", "txtWef2", "15-Apr-2012");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_UPVAT", "SELECT SrNo FROM tbl_upvat_UndertakingSurety WHERE CodeNo = 'V034' AND AssYear = 2012")));

            page = Open("Form XIII", 1, "UPVAT");
            Assert.Contains("value=\"MOHAN LAL\"", page);
            Assert.Contains("value=\"0141-2345678\"", page);
            Assert.Contains("value=\"09111111111\"", page);
            Assert.Contains("value=\"01-Apr-2012\"", page);
            Assert.Contains("value=\"15-Apr-2012\"", page);
        }

        // Exit keeps the dealer's address (the page fills it from the party's address) as the dealer's address.
        [Fact]
        public void UpFormXIIISavesTheDealersAddress()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_UndertakingSurety WHERE CodeNo = 'V034'");
            string page = Open("Form XIII", 0, "UPVAT");
            Post(Current, page, "btnExit", "btnExit", "txtSuretyName", "MOHAN LAL", "txtDealerName", "RAMESH GUPTA", "txtAddress", "12, STATION ROAD, LUCKNOW");
            Assert.Equal("12, STATION ROAD, LUCKNOW", Scalar("CyleTec_UPVAT", "SELECT cDealerAdd FROM tbl_upvat_UndertakingSurety WHERE CodeNo = 'V034' AND AssYear = 2012"));
        }

        [Fact]
        public void MpForm3SavesOnExitAndOpensWithTheSavedValues()
        {
            Run("CalriMex", "DELETE FROM tbl_mpvat_Form3 WHERE ClientId = 'V034'");
            string page = Open("form3", 0, "MPVAT");
            Assert.Contains("/itforms/mpvat/form3.aspx", Current.ToLower());
            Assert.Contains("value=\"RAMESH GUPTA\"", page);
            Assert.Contains("value=\"08123456790\"", page);

            Post(Current, page, "btnExit", "btnExit", "txtsociety", "SHREE RAM SAMITI", "txtemployee", "14", "txtGrossturn", "2500000", "txtothName1", "KAMAL JAIN");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CalriMex", "SELECT SrNo FROM tbl_mpvat_Form3 WHERE ClientId = 'V034'")));

            page = Open("form3", 1, "MPVAT");
            Assert.Contains("value=\"SHREE RAM SAMITI\"", page);
            Assert.Contains("value=\"14\"", page);
            Assert.Contains("value=\"2500000", page);
            Assert.Contains("value=\"KAMAL JAIN\"", page);
        }

        [Fact]
        public void UpFormVIIGSavesOnExitAndOpensWithTheSavedValues()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_FormVIIG WHERE CodeNo = 'V034'");
            string page = Create(2, "UPVAT_Form7G", "Form VII-G, application for registration of a government department (UP VAT)");
            Assert.Contains("/itforms/upvat/upvat_form7g.aspx", Current.ToLower());

            Post(Current, page, "btnExit", "btnExit", "txtTo", "ASSISTANT COMMISSIONER, AGRA", "txtDrawOfficer", "TREASURY OFFICER", "txtDateBusiness", "01-May-2012", "txtComm_Goods1", "IRON RODS");
            Assert.Equal("TREASURY OFFICER", Scalar("CyleTec_UPVAT", "SELECT cDdoName FROM tbl_upvat_FormVIIG WHERE CodeNo = 'V034' AND AssYear = 2012 AND SrNo = 1"));

            page = Reopen("UPVAT_Form7G", "UPVAT");
            Assert.Contains("value=\"ASSISTANT COMMISSIONER, AGRA\"", page);
            Assert.Contains("value=\"01-May-2012\"", page);
            Assert.Contains("value=\"IRON RODS\"", page);
        }

        [Fact]
        public void UpFormVIIASavesOnExitAndOpensWithTheSavedValues()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_AppRegistration_7A WHERE CodeNo = 'V034'");
            string page = Create(2, "UPVAT_Form7A", "Form VII-A, application for registration (UP VAT)");
            Assert.Contains("/itforms/upvat/upvat_form7a.aspx", Current.ToLower());

            Post(Current, page, "btnExit", "btnExit", "txtTo", "DEPUTY COMMISSIONER, MEERUT", "txtRcNo", "4417", "txtApplicable", "AR-2012-9", "txt_cod_gods_1", "SUGAR", "ddlStatus", "Partner");
            Assert.Equal("AR-2012-9", Scalar("CyleTec_UPVAT", "SELECT Appli_RegiNo FROM tbl_upvat_AppRegistration_7A WHERE CodeNo = 'V034' AND AssYear = 2012 AND SrNo = 1"));

            page = Reopen("UPVAT_Form7A", "UPVAT");
            Assert.Contains("value=\"DEPUTY COMMISSIONER, MEERUT\"", page);
            Assert.Contains("value=\"4417\"", page);
            Assert.Contains("value=\"SUGAR\"", page);
            Assert.Contains("selected=\"selected\" value=\"Partner\"", page);

            // Its bank accounts' page opens beside it.
            Post(Current, page, "btn_Bank", "btn_Bank");
            Assert.Contains("/itforms/upvat/upvat_form7a_bankdetail.aspx", Current.ToLower());
        }

        // A new Form VII-A saved by its applicable box (the page stays) is the one its exit saves again, not a second form.
        [Fact]
        public void UpFormVIIASavedByItsApplicableBoxIsNotAddedAgainOnExit()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_AppRegistration_7A WHERE CodeNo = 'V034'");
            string page = Create(2, "UPVAT_Form7A", "Form VII-A, application for registration (UP VAT)");
            page = Post(Current, page, "__EVENTTARGET", "chkApplicable", "chkApplicable", "on");
            Post(Current, page, "btnExit", "btnExit");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_UPVAT", "SELECT COUNT(*) FROM tbl_upvat_AppRegistration_7A WHERE CodeNo = 'V034'")));
        }

        [Fact]
        public void UpFormVIISavesOnExitWithItsGoodsAndPersonsAndPrintsThem()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_AppRegistration WHERE CodeNo = 'V034'; DELETE FROM tbl_upvat_AppRegistration_Commodity WHERE CodeNo = 'V034'; " +
                "DELETE FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'V034'; DELETE FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = 'V034'; " +
                "DELETE FROM tbl_upvat_immovableProperties WHERE CodeNo = 'V034'; DELETE FROM tbl_upvat_FormVII_Annexure_C8 WHERE CodeNo = 'V034'; " +
                "DELETE FROM tbl_upvat_BankDetail WHERE CodeNo = 'V034'");
            string page = Create(2, "UPVAT_Form7", "Form VII, application for registration (UP VAT)");
            Assert.Contains("/itforms/upvat/upvat_form7.aspx", Current.ToLower());

            Post(Current, page, "btnExit", "btnExit", "txtTo", "REGISTERING AUTHORITY, VARANASI", "txtRcNo", "R-2290", "txt_dat_cum_bus", "02-Apr-2012",
                "ddl_StatusCode2", "Partner", "txtName", "GOPAL DAS");
            Assert.Equal("R-2290", Scalar("CyleTec_UPVAT", "SELECT Rcno FROM tbl_upvat_AppRegistration WHERE CodeNo = 'V034' AND AssYear = 2012 AND SrNo = 1"));

            page = Reopen("UPVAT_Form7", "UPVAT");
            Assert.Contains("value=\"REGISTERING AUTHORITY, VARANASI\"", page);
            Assert.Contains("value=\"02-Apr-2012\"", page);
            Assert.Contains("value=\"GOPAL DAS\"", page);
            Assert.Contains("selected=\"selected\" value=\"Partner\"", page);

            // The goods' grid saves a row at a time.
            Get("/ITForms/UPVAT/Form7_annexARowAjex.aspx?ToDo=4&RowId=1&comm=5701&commName=CARPETS&isExporter=true&Other=WEAVING");
            Assert.Equal("CARPETS", Scalar("CyleTec_UPVAT", "SELECT commodityName FROM tbl_upvat_AppRegistration_Commodity WHERE CodeNo = 'V034' AND SrNo = 1 AND rowid = 1"));

            // Annexure A: a person added through its grid's endpoint, one cell of the row changed through the cell endpoint.
            string added = Get("/ITForms/UPVAT/A_save.aspx?ActionType=UPDATE&RowId=&RowIndex=0&ColIndex=1&ColId=Pname&CellText=SITA%20DEVI&fname=RAM%20DAS" +
                "&PresentAdd=LANKA&PermanantAdd=SARNATH&Age=40&Nature=PARTNER&FatherHusband=Husband");
            Assert.Matches("^[0-9]+~true~~$", added);
            Assert.Equal("1~true~~", Get("/ITForms/UPVAT/AnnexAsave.aspx?ActionType=UPDATE&RowId=" + added.Split('~')[0] + "&RowIndex=0&ColId=Age&CellText=41"));
            string annexure = Get("/ITForms/UPVAT/UPVAT_Form7_AnxA.aspx");
            Assert.Contains("SITA DEVI", annexure);
            Assert.Contains("41", annexure);
            // Another party's person is neither changed nor deleted by its row id.
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'X034'; INSERT INTO tbl_upvat_Form7_Annexure_A (CodeNo, AssYear, SrNo, Pname) VALUES ('X034', 2012, 1, 'HARI RAM')");
            object other = Scalar("CyleTec_UPVAT", "SELECT RowID FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'X034'");
            Get("/ITForms/UPVAT/A_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=1&ColId=Pname&CellText=SITA%20DEVI&fname=&PresentAdd=&PermanantAdd=&Age=&Nature=&FatherHusband=&RowId=" + other);
            Get("/ITForms/UPVAT/A_save.aspx?ActionType=DELETE&RowIndex=0&RowId=" + other);
            Assert.Equal("HARI RAM", Scalar("CyleTec_UPVAT", "SELECT Pname FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = 'X034'"));
            // Annexure B: a person added through its grid's endpoint; another party's person is neither changed nor deleted by its
            // row id, the party's own is deleted by its.
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_Form7_Annexure_B WHERE CodeNo IN ('V034', 'X034'); INSERT INTO tbl_upvat_Form7_Annexure_B (CodeNo, AssYear, SrNo, Pname) VALUES ('X034', 2012, 1, 'HARI RAM')");
            const string annexureB = "/ITForms/UPVAT/B_save.ashx?ActionType=UPDATE&RowIndex=0&ColIndex=1&ColId=Pname&CellText=MOHAN%20LAL&fname=HARI%20LAL" +
                "&PresentAdd=LANKA&PermanantAdd=SARNATH&RDealer=NO&Status=PARTNER&FatherHusband=Father&RowId=";
            string personB = Get(annexureB);
            Assert.Matches("^[0-9]+~true~~$", personB);
            other = Scalar("CyleTec_UPVAT", "SELECT RowID FROM tbl_upvat_Form7_Annexure_B WHERE CodeNo = 'X034'");
            Get(annexureB + other);
            Get("/ITForms/UPVAT/B_save.ashx?ActionType=DELETE&RowIndex=0&RowId=" + other);
            Assert.Equal("HARI RAM", Scalar("CyleTec_UPVAT", "SELECT Pname FROM tbl_upvat_Form7_Annexure_B WHERE CodeNo = 'X034'"));
            Get("/ITForms/UPVAT/B_save.ashx?ActionType=DELETE&RowIndex=0&RowId=" + personB.Split('~')[0]);
            Assert.Equal(0L, Convert.ToInt64(Scalar("CyleTec_UPVAT", "SELECT COUNT(*) FROM tbl_upvat_Form7_Annexure_B WHERE CodeNo = 'V034'")));
            // With no person picked, a person's row is cleared by the statement the Ajax page hands its procedure.
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_FormVII_Annexure_A WHERE CodeNo = 'V034'; INSERT INTO tbl_upvat_FormVII_Annexure_A (CodeNo, AssYear, SrNo, Name, Age) VALUES ('V034', 2012, 3, 'HARI RAM', '52')");
            Get("/ITForms/UPVAT/Form7_annexARowAjex.aspx?ToDo=3&patId=&RowId=3");
            Assert.Equal("", Scalar("CyleTec_UPVAT", "SELECT Name FROM tbl_upvat_FormVII_Annexure_A WHERE CodeNo = 'V034' AND SrNo = 3"));
            // Annexure C, part 1, through the grids' endpoint (the part's table name in the grid's parameters).
            Assert.Matches("^[0-9]+~true~~$", Get("/ITForms/UPVAT/SaveGrid.aspx?ProcName=usp_upvat_FormVII_Annexure_C1ToC8&Fields=Code~GoodsName&DbType=STR~STR" +
                "&ExtraFields=TableName&ExtraFieldType=STR&ExtraFieldValue=tbl_upvat_FormVII_Annexure_C1&ActionType=UPDATE&RowId=&RowIndex=0&ColId=GoodsName&cellText=DURRIES&Code=5702"));
            Assert.Contains("DURRIES", Get("/ITForms/UPVAT/UPVAT_Form7_AnxC12.aspx"));
            // The property grid saves a cell at a time (formVIWeltador, usp_upvat_OthForm_Annex with the grid's table and the
            // cell's column): a new row answers its id, the next cell goes to that row; a key column is no cell to write.
            const string property = "/ITForms/UPVAT/formVIWeltador.aspx?Count=3&ActionType=UPDATE&DataType=STRING&cellValue=-1&ColIndex=2&RowIndex=0";
            string row = Get(property + "&RowId=&ColId=Name&CellText=GOPAL%20DAS");
            Assert.Matches("^[0-9]+~true~$", row);
            Get(property + "&RowId=" + row.Split('~')[0] + "&ColId=PropertyLocation&CellText=LANKA%2C%20VARANASI");
            Get(property + "&RowId=" + row.Split('~')[0] + "&ColId=CodeNo&CellText=X034");
            string properties = Get("/ITForms/UPVAT/UPVAT_Form7_Property.aspx");
            Assert.Contains("GOPAL DAS", properties);
            Assert.Contains("LANKA, VARANASI", properties);
            Assert.Equal(0L, Convert.ToInt64(Scalar("CyleTec_UPVAT", "SELECT COUNT(*) FROM tbl_upvat_immovableProperties WHERE CodeNo = 'X034'")));
            Get("/ITForms/UPVAT/formVIWeltador.aspx?Count=3&ActionType=DELETE&RowIndex=0&RowId=" + row.Split('~')[0]);
            Assert.Equal(0L, Convert.ToInt64(Scalar("CyleTec_UPVAT", "SELECT COUNT(*) FROM tbl_upvat_immovableProperties WHERE CodeNo = 'V034'")));
            // Annexure C8 keeps a row per source, by its index (UPVAT_Form7_AnnexSave).
            Assert.Equal("2~true~", Get("/ITForms/UPVAT/UPVAT_Form7_AnnexSave.aspx?Annex=C8&ActionType=UPDATE&DataType=STRING&RowId=&RowIndex=1&ColIndex=2&ColId=Capacity&CellText=250%20KVA"));
            Assert.Contains("250 KVA", Get("/ITForms/UPVAT/UPVAT_Form7_AnxC7.aspx"));
            // A bank saved through the bank grid's endpoint (Count 2) shows on the bank page in the bank's column, which has the banks' list.
            Assert.Matches("^[0-9]+~true~$", Get("/ITForms/UPVAT/formVIWeltador.aspx?Count=2&ActionType=UPDATE&DataType=STRING&cellValue=-1&ColIndex=1&RowIndex=0&RowId=&ColId=BankName&CellText=STATE%20BANK"));
            Assert.Matches("ColId=\"BankName\" callon=\"onblur\"[^>]*>STATE BANK<", Get("/ITForms/UPVAT/UPVAT_Form7_BankDetail.aspx"));

            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 2 FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                string rtf = Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", "1", "HdnFormName", "Form VII", "HdnTblName", "tbl_upvat_AppRegistration",
                    "HdnSoft", "UPVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
                Assert.Contains("REGISTERING AUTHORITY, VARANASI", rtf);
                Assert.Contains("R-2290", rtf);
                Assert.Contains("CARPETS", rtf);
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }

        [Fact]
        public void CstaSignatoryGridSavesItsRowsThroughItsEndpoint()
        {
            Run("CyleTec_MPVAT", "DELETE FROM tbl_mpvat_MastCSTA_Signatory WHERE ClientId = 'V034'; DELETE FROM tbl_mpvat_MastCSTA WHERE ClientId = 'V034'");
            // MP Form C.S.T.-A: its signatories' button saves the form and opens their grid, which starts with the party's signatory.
            string page = Create(3, "Form_CST-A", "Form C.S.T.-A, application for registration under the Central Sales Tax Act (MP VAT)");
            Assert.Contains("/itforms/mpvat/form_cst-a.aspx", Current.ToLower());
            Assert.Contains("RAMESH GUPTA", Post(Current, page, "Button3", "Button3", "txtTo", "COMMERCIAL TAX OFFICER, INDORE"));
            Assert.Contains("/itforms/mpvat/formvatcsta_signatory.aspx", Current.ToLower());

            const string grid = "/ITForms/MPVAT/FormVATCSTA_Signatory_save.aspx?ActionType=UPDATE&RowIndex=1&ColIndex=1&ColId=Name_Authorize&CellText=KAMAL%20JAIN" +
                "&Age=44&Extent_Interest=PARTNER&Permanent_Add=INDORE";
            string added = Get(grid + "&RowId=&FName=SURESH");
            Assert.Matches("^[0-9]+~true~~$", added);
            string id = added.Split('~')[0];
            Get(grid + "&RowId=" + id + "&FName=SURESH%20JAIN");
            Assert.Equal("SURESH JAIN", Scalar("CyleTec_MPVAT", "SELECT FName FROM tbl_mpvat_MastCSTA_Signatory WHERE ClientId = 'V034' AND SrNo = 1 AND RowId = " + id));
            string rows = Get("/ITForms/MPVAT/FormVATCSTA_Signatory.aspx");
            Assert.Contains("RAMESH GUPTA", rows);
            Assert.Contains("SURESH JAIN", rows);

            Get("/ITForms/MPVAT/FormVATCSTA_Signatory_save.aspx?ActionType=DELETE&RowIndex=1&RowId=" + id);
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_MPVAT", "SELECT COUNT(*) FROM tbl_mpvat_MastCSTA_Signatory WHERE ClientId = 'V034'")));
            // The form saved by the signatories' button is listed among the party's forms.
            Assert.Contains(">Form_CST-A</td>", Get("/ITForms/Default.aspx?CodeNo=V034"));
        }

        [Fact]
        public void RvatCstaSavesAndItsSignatoriesGridStartsWithThePartysSignatory()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastCSTA WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_MastCSTA_Signatory WHERE ClientId = 'V034'");
            // Rajasthan's C.S.T.-A is opened from VAT-01 (not the dashboard) with the party's session.
            Open("FormVat67", 0);
            string page = Get("/ITForms/RVAT/FormCST-A.aspx");
            Assert.Contains("RAMESH GUPTA", Post(Current, page, "Button3", "Button3", "TxtTo", "ASSESSING AUTHORITY, JAIPUR"));
            Assert.Contains("/itforms/rvat/formvatcsta_signatory.aspx", Current.ToLower());
            Assert.Equal("ASSESSING AUTHORITY, JAIPUR", Scalar("CyleTec_RVAT", "SELECT [To] FROM tbl_rvt_MastCSTA WHERE ClientId = 'V034' AND SrNo = 1"));

            string added = Get("/ITForms/RVAT/FormVATCSTA_Signatory_save.aspx?ActionType=UPDATE&RowId=&RowIndex=1&ColIndex=1&ColId=Name_Authorize&CellText=MOHAN%20LAL" +
                "&FName=HARI%20LAL&Age=51&Extent_Interest=PARTNER&Presant_Add=JAIPUR&Permanent_Add=AJMER");
            Assert.Matches("^[0-9]+~true~~$", added);
            Assert.Equal("JAIPUR", Scalar("CyleTec_RVAT", "SELECT Presant_Add FROM tbl_rvt_MastCSTA_Signatory WHERE ClientId = 'V034' AND SrNo = 1 AND RowId = " + added.Split('~')[0]));
            // Another party's signatory is neither changed nor deleted by its row id.
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastCSTA_Signatory WHERE ClientId = 'X034'; INSERT INTO tbl_rvt_MastCSTA_Signatory (ClientId, SrNo, RowIndex, Name_Authorize) VALUES ('X034', 1, 1, 'GOPAL DAS')");
            object other = Scalar("CyleTec_RVAT", "SELECT RowId FROM tbl_rvt_MastCSTA_Signatory WHERE ClientId = 'X034'");
            Get("/ITForms/RVAT/FormVATCSTA_Signatory_save.aspx?ActionType=UPDATE&RowIndex=1&ColIndex=1&ColId=Name_Authorize&CellText=SHYAM%20DAS" +
                "&FName=&Age=&Extent_Interest=&Presant_Add=&Permanent_Add=&RowId=" + other);
            Get("/ITForms/RVAT/FormVATCSTA_Signatory_save.aspx?ActionType=DELETE&RowIndex=1&RowId=" + other);
            Assert.Equal("GOPAL DAS", Scalar("CyleTec_RVAT", "SELECT Name_Authorize FROM tbl_rvt_MastCSTA_Signatory WHERE ClientId = 'X034'"));

            // The dashboard of the user's Rajasthan forms previews it: item 11 lists the signatories of the party's VAT-01 of
            // the same number.
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_01_Signatory WHERE ClientId = 'V034'; INSERT INTO tbl_rvt_01_Signatory (ClientId, SrNo, EditSrNo, " +
                "PersonName, FHName, Age, ExtentInterest, Status) VALUES ('V034', 1, 1, 'MOHAN LAL', 'HARI LAL', '51', '60', 'PARTNER')");
            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 1 FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                string rtf = Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", "1", "HdnFormName", "Form CST-A", "HdnTblName", "tbl_rvt_MastCSTA",
                    "HdnSoft", "RVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
                Assert.StartsWith("{\\rtf", rtf.TrimStart());
                Assert.Contains("ASSESSING AUTHORITY, JAIPUR", rtf);
                Assert.Contains("MOHAN LAL", rtf);
                Assert.Contains("60%", rtf);
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
            // The party's own signatory is deleted by its row id.
            Get("/ITForms/RVAT/FormVATCSTA_Signatory_save.aspx?ActionType=DELETE&RowIndex=1&RowId=" + added.Split('~')[0]);
            Assert.Equal(0L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_MastCSTA_Signatory WHERE RowId = " + added.Split('~')[0])));
        }

        [Fact]
        public void MpForm1SavesOnExitAndOpensWithTheSavedValues()
        {
            Run("CalriMex", "DELETE FROM tbl_mpvat_Form1 WHERE ClientId = 'V034'");
            string page = Create(3, "MP_Vat_Form1", "Form 1 (MP VAT)");
            Assert.Contains("/itforms/mpvat/mp_vat_form1.aspx", Current.ToLower());

            Post(Current, page, "btn_Exit", "btn_Exit", "txt_VKA", "VK/2012/7788");
            Assert.Equal("VK/2012/7788", Scalar("CalriMex", "SELECT VKAdhiniyam FROM tbl_mpvat_Form1 WHERE ClientId = 'V034' AND SrNo = 1"));

            Assert.Contains("value=\"VK/2012/7788\"", Reopen("MP_Vat_Form1", "MPVAT"));
        }

        [Fact]
        public void FormCst09SavesAndOpensWithTheSavedValues()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_09 WHERE ClientId = 'V034'");
            string page = Open("09", 0);
            Assert.Contains("/itforms/rvat/09.aspx", Current.ToLower());

            Post(Current, page, "Button1", "Button1", "txtCircle", "CIRCLE B, JAIPUR", "txtGIRno", "GIR/117", "txtBearingNo", "C-4411", "txtRs", "4500");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_09 WHERE ClientId = 'V034'")));

            page = Open("09", 1);
            Assert.Contains("value=\"CIRCLE B, JAIPUR\"", page);
            Assert.Contains("value=\"GIR/117\"", page);
            Assert.Contains("value=\"C-4411\"", page);
            Assert.Contains("value=\"4500", page);
        }

        // The form declares the dealer's registration certificate in force and not cancelled.
        [Fact]
        public void FormCst09DeclaresTheCertificateNotCancelled()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_09 WHERE ClientId = 'V034'");
            string page = Open("09", 0);
            Post(Current, page, "Button1", "Button1", "txtGIRno", "GIR/117");
            Assert.Contains("is in force and has not been cancelled by this date.", RvatPreview("09", "tbl_rvt_09", 1));
        }

        [Fact]
        public void RvatGridRowsSaveThroughSaveGridRvat()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_01_Encloser WHERE ClientId = 'V034'");
            Open("FormVat67", 2);
            // Form CST-01's business grid (FormCST01_WhollyDetails): the procedure and its fields come in the grid's fixed
            // parameters; the grid sends the other cells of the row beside the cell it saves.
            const string grid = "/ITForms/SaveGrid_RVAT.aspx?ProcName=usp_Rvat_01_Encloser&Fields=Encloser~CommCode~Description1&DbType=STR~STR~STR&ExtraFields=GridName~MasterId&ExtraFieldType=STR~INT&ExtraFieldValue=grdCSTWholly~0";
            string added = Get(grid + "&ActionType=UPDATE&ColId=Encloser&cellText=MANUFACTURER&CommCode=RETAILER&Description1=&RowId=&RowIndex=0&ColIndex=1");
            Assert.Matches("^[0-9]+~true~~$", added);
            string id = added.Split('~')[0];
            Assert.Equal(id + "~true~~", Get(grid + "&ActionType=UPDATE&ColId=Description1&cellText=LEASING&Encloser=MANUFACTURER&CommCode=RETAILER&RowId=" + id + "&RowIndex=0&ColIndex=3"));
            Assert.Equal("RETAILER", Scalar("CyleTec_RVAT", "SELECT CommCode FROM tbl_rvt_01_Encloser WHERE ClientId = 'V034' AND GridName = 'grdCSTWholly' AND SrNo = 2"));
            Assert.Equal("LEASING", Scalar("CyleTec_RVAT", "SELECT Description1 FROM tbl_rvt_01_Encloser WHERE Id = " + id));

            Assert.Equal("", Get(grid + "&ActionType=DELETE&RowId=" + id));
            Assert.Equal(0L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_01_Encloser WHERE ClientId = 'V034'")));
            // Another party's row is neither changed nor deleted by its id.
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_01_Encloser WHERE ClientId = 'X034'; INSERT INTO tbl_rvt_01_Encloser (ClientId, SrNo, GridName, MasterId, Encloser) VALUES ('X034', 2, 'grdCSTWholly', 0, 'TRADER')");
            object other = Scalar("CyleTec_RVAT", "SELECT Id FROM tbl_rvt_01_Encloser WHERE ClientId = 'X034'");
            Get(grid + "&ActionType=UPDATE&ColId=Encloser&cellText=MANUFACTURER&CommCode=&Description1=&RowIndex=0&ColIndex=1&RowId=" + other);
            Get(grid + "&ActionType=DELETE&RowId=" + other);
            Assert.Equal("TRADER", Scalar("CyleTec_RVAT", "SELECT Encloser FROM tbl_rvt_01_Encloser WHERE ClientId = 'X034'"));
        }

        [Fact]
        public void FormVat67SavesAndOpensWithTheSavedValues()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_67 WHERE ClientId = 'V034'");
            string page = Open("FormVat67", 0);
            Assert.Contains("/itforms/rvat/formvat67.aspx", Current.ToLower());
            // The dealer's details come from the party's master.
            Assert.Contains("value=\"SUNRISE TRADERS\"", page);
            Assert.Contains("value=\"08123456789\"", page);

            Post(Current, page, "Button1", "Button1", "rbl1", "1", "txt1", "125000", "txt2", "HIGH COURT", "txt3", "12-Mar-2013", "txt5", "APPEAL 7/2013");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_67 WHERE ClientId = 'V034'")));

            page = Open("FormVat67", 1);
            Assert.Contains("value=\"125000\"", page);
            Assert.Contains("value=\"HIGH COURT\"", page);
            Assert.Contains("value=\"12-Mar-2013\"", page);
            Assert.Contains("value=\"APPEAL 7/2013\"", page);
            Assert.Matches("checked=\"checked\"[^>]*value=\"1\"|value=\"1\"[^>]*checked=\"checked\"", page);
        }

        [Fact]
        public void RvatFormPrintsFromTheDashboardsPreview()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_67 WHERE ClientId = 'V034'; INSERT INTO tbl_rvt_67 (ClientId, SrNo, AssYear, PartyCode, opt1, OutTax, Stayed) " +
                "VALUES ('V034', 5, '2012', 'V034', 1, 98000, 'TAX BOARD')");
            // The user's VAT forms are Rajasthan's (state 1).
            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 1 FROM tblUsers WHERE username = 'admin'");
            try
            {
                // The dashboard opened for the financial year (its print classes read the year from there), VAT forms picked.
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                string rtf = Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", "5", "HdnFormName", "Form VAT-67", "HdnTblName", "tbl_rvt_67",
                    "HdnSoft", "RVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
                Assert.StartsWith("{\\rtf", rtf.TrimStart());
                Assert.Contains("98000", rtf);
                Assert.Contains("TAX BOARD", rtf);
                Assert.Contains("SUNRISE TRADERS", rtf);
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }

        [Fact]
        public void AnnexureGridSavesItsCellsThroughItsEndpointAndShowsThem()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_18Annex WHERE CodeNo = 'V034'");
            // The session of form 4 (the annexure belongs to the form open).
            Open("FormVat67", 4);
            // A new row's cell: the endpoint answers the next row's index.
            Assert.Equal("1~true~", Get("/ITForms/RVAT/ITFormsAnnexSave.aspx?ActionType=UPDATE&ColId=Reasons&cellText=SALES%20NOT%20CONSIDERED&cellValue=-1&DataType=STRING&RowId=&Annex=18&RowIndex=0&ColIndex=1"));
            Assert.Equal("2~true~", Get("/ITForms/RVAT/ITFormsAnnexSave.aspx?ActionType=UPDATE&ColId=Reasons&cellText=EXEMPT%20GOODS&cellValue=-1&DataType=STRING&RowId=&Annex=18&RowIndex=1&ColIndex=1"));
            // A row that is there is changed in place.
            Assert.Equal("0~true~", Get("/ITForms/RVAT/ITFormsAnnexSave.aspx?ActionType=UPDATE&ColId=Reasons&cellText=SALES%20OMITTED&cellValue=-1&DataType=STRING&RowId=1&Annex=18&RowIndex=0&ColIndex=1"));
            Assert.Equal(2L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_18Annex WHERE CodeNo = 'V034' AND SrNo = 4")));

            string grid = Get("/ITForms/RVAT/Form18Annex.aspx");
            Assert.Contains("SALES OMITTED", grid);
            Assert.Contains("EXEMPT GOODS", grid);
            Assert.DoesNotContain("SALES NOT CONSIDERED", grid);
        }

        [Fact]
        public void UpFormVIIGAnnexureListsTheProprietorAndSavesAPersonThroughItsEndpoint()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_FormVIIG_AnnexA WHERE CodeNo = 'V034'; DELETE FROM tbl_upvat_FormVIIG WHERE CodeNo = 'V034'; " +
                "INSERT INTO tbl_upvat_FormVIIG (CodeNo, AssYear, SrNo) VALUES ('V034', 2012, 3)");
            string page = Open("UPVAT_Form7G", 3, "UPVAT");
            // The form's button opens the annexure beside it; its grid starts with the party's signatory.
            page = Post(Current, page, "btnAnnexA", "btnAnnexA");
            Assert.Contains("/itforms/upvat/upvat_form7g_annexa.aspx", Current.ToLower());
            Assert.Contains("RAMESH GUPTA", page);

            string answer = Get("/ITForms/UPVAT/UPVAT_Form7G_AnnexASave.aspx?ActionType=UPDATE&RowId=&ColId=PName&CellText=SITA%20GUPTA&Address=JAIPUR&Status=PARTNER&RowIndex=1&ColIndex=1");
            Assert.Matches("^[0-9]+~true~~", answer);
            Assert.Equal("JAIPUR", Scalar("CyleTec_UPVAT", "SELECT Address FROM tbl_upvat_FormVIIG_AnnexA WHERE CodeNo = 'V034' AND SrNo = 3 AND PName = 'SITA GUPTA'"));
            page = Get("/ITForms/UPVAT/UPVAT_Form7G_AnnexA.aspx");
            Assert.Contains("SITA GUPTA", page);
            Post(Current, page, "btnExit", "btnExit");
            Assert.Contains("/itforms/upvat/upvat_form7g.aspx?tab=2", Current.ToLower());
        }

        [Fact]
        public void MpForm6PartsSaveAndTheDashboardPreviewsTheForm()
        {
            Run("CalriMex", "DELETE FROM tbl_mpvat_Form6 WHERE CodeNo = 'V034'; DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'V034' AND TableName = 'tbl_mpvat_Form6'; " +
                "DELETE FROM tbl_mpvat_Form06Trading WHERE ClientId = 'V034'; DELETE FROM tbl_mpvat_form6_PartG WHERE PartyCode = 'V034'; " +
                "DELETE FROM tbl_mpvat_Form06Addr WHERE PartyCode = 'V034'; DELETE FROM tbl_MPVAT_IntOtherBuss WHERE ClientId = 'V034'; " +
                "DELETE FROM tbl_MPVAT_Reg_Licence WHERE ClientId = 'V034'; DELETE FROM tbl_mpvat_form6_PartB WHERE PartyCode = 'V034'; " +
                "DELETE FROM tbl_Mst_Partner WHERE ClientId = 'V034'; " +
                "INSERT INTO tbl_Mst_Partner (ClientId, Status, AssYear, SrNo, TName, TPan, PRAdd, PRrt) VALUES ('V034', 2, 2012, 1, 'ANIL MEHTA', 'ABCPM1234K', 'ARERA COLONY', '50')");
            string page = Open("Form 6", 0, "MPVAT");
            Assert.Contains("/itforms/mpvat/form6.aspx", Current.ToLower());

            // The form page saves the form (a new one takes the dashboard list's next number, as MP VAT's) and opens part A,
            // which shows it from the same (main) database.
            page = Post(Current, page, "btnPartA", "btnPartA", "TxtCircle", "BHOPAL-2", "txtManufacturing", "DAL MILLING", "txtCapital", "500000", "txtSource", "250000");
            Assert.Contains("/itforms/mpvat/form6_parta.aspx", Current.ToLower());
            Assert.Contains("value=\"DAL MILLING\"", page);
            Assert.Contains("value=\"500000\"", page);
            Assert.Contains("value=\"250000\"", page); // the source of investment, text on the form page, an amount to part A
            string srNo = Convert.ToString(Scalar("CalriMex", "SELECT SrNo FROM tbl_itf_PartyForms WHERE PartyCode = 'V034' AND SoftId = 63 AND TableName = 'tbl_mpvat_Form6'"));
            Assert.Equal(srNo, Convert.ToString(Scalar("CalriMex", "SELECT SrNo FROM tbl_mpvat_Form6 WHERE CodeNo = 'V034' AND AssYear = 2012")));

            // Part A saves its fields on that form on Exit.
            browser.FollowRedirects = false;
            try { Post(Current, page, "btnExit", "btnExit", "txtAuthName", "KAMAL JAIN", "txtManufacturing", "DAL MILLING", "txtCapital", "500000", "txtSource", "250000", "txtDateBusiness", "2012-04-01"); }
            finally { browser.FollowRedirects = true; }
            Assert.Equal("KAMAL JAIN", Scalar("CalriMex", "SELECT cAuthName FROM tbl_mpvat_Form6 WHERE CodeNo = 'V034' AND SrNo = " + srNo));

            // The parts' grids save their rows through their endpoints (a new row, RowId empty, takes the next number).
            Assert.Equal("1", Get("/ITForms/MPVAT/MPVAT_6_Ajax.aspx?Count=3&ActionType=UPDATE&ColId=cmdty&CellText=TUR%20DAL&cmdtyCode=0713&indusCode=&RevPer=60&RowId=&RowIndex=0"));
            Assert.Equal("2", Get("/ITForms/MPVAT/MPVAT_6_Ajax.aspx?Count=3&ActionType=UPDATE&ColId=cmdty&CellText=MOONG&cmdtyCode=&indusCode=&RevPer=40&RowId=&RowIndex=1"));
            Assert.Equal("1", Get("/ITForms/MPVAT/MPVAT_6_Ajax.aspx?Count=3&ActionType=UPDATE&ColId=cmdty&CellText=TUR%20DAL%20(ARHAR)&cmdtyCode=0713&indusCode=&RevPer=60&RowId=1&RowIndex=0"));
            Get("/ITForms/MPVAT/MPVAT_6_Ajax.aspx?Count=3&ActionType=DELETE&RowId=2&RowIndex=1");
            Get("/ITForms/MPVAT/MPVAT_6_Ajax.aspx?Count=2&ActionType=UPDATE&ColId=cName&CellText=SHOP%20AT%20ITARSI&cAddress=MAIN%20MARKET&cTIN=&RegNo=REG-31&RegDate=2010-03-05&RegAddr=&RowId=&RowIndex=0");
            Get("/ITForms/MPVAT/MPVAT_6_Ajax.aspx?Count=1&ActionType=UPDATE&ColId=RegDetail&CellText=MANDI-4471&Name_Act=Krishi%20Upaj%20Mandi&Date=2011-04-01&RowId=&RowIndex=2");
            Get("/ITForms/MPVAT/MPVAT_Form06PartGSaveGrid.aspx?ActionType=UPDATE&ColId=ACNO&CellText=CA-778812&BankName=BANK%20OF%20INDORE&Address=&ACType=CURRENT&isImport=&RowId=");
            Get("/ITForms/MPVAT/MPVAT_SaveGrid.aspx?ActionType=UPDATE&ColId=Address&CellText=GODOWN,%20HAMIDIA%20ROAD&isWithIn=true&isOutSide=false&isPartD=true&isPartE=false&isPartF=false&RowId=");
            Get("/ITForms/MPVAT/MPVAT_Form06PartBSaveGrid.aspx?ActionType=UPDATE&ColId=DLNO&CellText=MP04-2003-1187&Name=ANIL%20MEHTA&Age=41&LocalAddr=TT%20NAGAR&PrAddr=ARERA%20COLONY&PassportNo=&VoterIdNo=&NameWithAdd_Sign=&RowId=1");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CalriMex", "SELECT COUNT(*) FROM tbl_mpvat_Form06Trading WHERE ClientId = 'V034' AND SrNo = " + srNo)));

            // The parts' pages show what was saved.
            Assert.Contains("TUR DAL (ARHAR)", Get("/ITForms/MPVAT/Form6_Trading.aspx"));
            Assert.Contains("CA-778812", Get("/ITForms/MPVAT/Form6_PartF_G.aspx"));
            Assert.Contains("GODOWN, HAMIDIA ROAD", Get("/ITForms/MPVAT/Form6_PartD_E.aspx"));
            Assert.Contains("MP04-2003-1187", Get("/ITForms/MPVAT/Form6_PartB.aspx"));
            string partHI = Get("/ITForms/MPVAT/Form6_PartH_I.aspx");
            Assert.Contains("MANDI-4471", partHI);
            Assert.Contains("SHOP AT ITARSI", partHI);

            // The dashboard of MP (the user's VAT state 3) lists the form and previews it with its parts.
            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 3 FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                string rtf = Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", srNo, "HdnFormName", "Form 6", "HdnTblName", "tbl_mpvat_Form6",
                    "HdnSoft", "MPVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
                Assert.StartsWith("{\\rtf", rtf.TrimStart());
                foreach (string s in new[] { "BHOPAL-2", "DAL MILLING", "KAMAL JAIN", "500000", "TUR DAL (ARHAR)", "CA-778812",
                    "GODOWN, HAMIDIA ROAD", "SHOP AT ITARSI", "MANDI-4471", "ANIL MEHTA", "TT NAGAR", "MP04-2003-1187", "250000" })
                    Assert.Contains(s, rtf);
                Assert.DoesNotContain("MOONG", rtf);
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }

        [Fact]
        public void MpForm6PartBListsEveryPartnerWithHisSavedRowOrTheMastersAddress()
        {
            Run("CalriMex", "DELETE FROM tbl_mpvat_form6_PartB WHERE PartyCode = 'V034'; DELETE FROM tbl_Mst_Partner WHERE ClientId = 'V034'");
            Open("Form 6", 7, "MPVAT");
            // With no partners there is nothing to list: the part goes back to the form.
            Get("/ITForms/MPVAT/Form6_PartB.aspx");
            Assert.Contains("/itforms/mpvat/form06.aspx", Current.ToLower());

            // Fewer saved rows than partners: every partner is listed, the saved row as saved, the others with the master's address.
            Run("CalriMex", "INSERT INTO tbl_Mst_Partner (ClientId, Status, AssYear, SrNo, TName, PRAdd) VALUES ('V034', 2, 2012, 1, 'ANIL MEHTA', 'ARERA COLONY'); " +
                "INSERT INTO tbl_Mst_Partner (ClientId, Status, AssYear, SrNo, TName, PRAdd) VALUES ('V034', 2, 2012, 2, 'SUNIL MEHTA', 'NEW MARKET'); " +
                "INSERT INTO tbl_mpvat_form6_PartB (PartyCode, AssYear, SrNo, RowNo, Name, LocalAddr, PrAddr) VALUES ('V034', 2012, 7, 1, 'ANIL MEHTA', 'TT NAGAR', 'SHAHPURA')");
            string grid = Get("/ITForms/MPVAT/Form6_PartB.aspx");
            foreach (string s in new[] { "ANIL MEHTA", "TT NAGAR", "SHAHPURA", "SUNIL MEHTA", "NEW MARKET" })
                Assert.Contains(s, grid);
            Assert.DoesNotContain("ARERA COLONY", grid);
        }

        [Fact]
        public void FormVat58PrintsFromItsDataSet()
        {
            var ds = new DataSet();
            var form = ds.Tables.Add("Table");
            foreach (string c in "TO58 DATEOFORDER DATEOFSERVICE SECTION AUTHORITY DATEOFFILLING GROUNDFORRECTIFICATION DECLAREPLACE DECLARENAME DECLARENAMEID DECLARENAMECLIENTID DECLARENAMECHANGED DECLAREDATE DECLARESTATUS VERIFYName VERIFYNAMEID VERIFYNAMECLIENTID VERIFYNAMECHANGED VERIFYPlace VERIFYDate VERIFYStatus".Split(' '))
                form.Columns.Add(c);
            var row = form.NewRow();
            row["TO58"] = "ASSISTANT COMMISSIONER, WARD 3";
            row["DATEOFORDER"] = "10-Jan-2013";
            row["SECTION"] = "24";
            row["GROUNDFORRECTIFICATION"] = "NOTICE NOT SERVED";
            row["VERIFYName"] = "RAMESH GUPTA";
            row["VERIFYPlace"] = "JAIPUR";
            form.Rows.Add(row);
            var address = ds.Tables.Add("MasterData");
            foreach (string c in "flatno bunm hno street area postoffice city taluka district pin state phone1 phone2 mobile fax mailid1 mailid2 STD".Split(' '))
                address.Columns.Add(c);
            var a = address.NewRow();
            a["hno"] = "12"; a["area"] = "Raja Park"; a["city"] = "Jaipur"; a["pin"] = "302004";
            address.Rows.Add(a);
            var dealer = ds.Tables.Add("masTable");
            foreach (string c in "businessnm vrn namert desig".Split(' ')) dealer.Columns.Add(c);
            dealer.Rows.Add("SUNRISE TRADERS", "08123456789", "RAMESH GUPTA", "PROPRIETOR");

            var rtf = new RTFDoc.RTF();
            new ITForms.Form58(ds).PrintRTF(rtf);
            byte open = 1, appends = 0; bool readOnly = true, ask = true;
            string text = rtf.closeRTFWeb(ref open, ref appends, ref readOnly, ref ask);

            Assert.StartsWith("{\\rtf", text);
            Assert.Contains("Form VAT - 58", text);
            Assert.Contains("ASSISTANT COMMISSIONER, WARD 3", text);
            Assert.Contains("NOTICE NOT SERVED", text);
            Assert.Contains("SUNRISE TRADERS", text);
            Assert.Contains("08123456789", text);
            Assert.Contains("12, Raja Park", text);
        }

        // Runs a print in an application domain with the settings of the tests' SQL Server stand-in (the print reads the
        // party's master).
        public class PrintDomain : MarshalByRefObject
        {
            public string FormVII(DataSet ds)
            {
                var rtf = new RTFDoc.RTF();
                new Form_VII(ds, "V034", 2012).PrintRTF(rtf);
                byte open = 1, appends = 0; bool readOnly = true, ask = true;
                return rtf.closeRTFWeb(ref open, ref appends, ref readOnly, ref ask);
            }

            public override object InitializeLifetimeService() { return null; }
        }

        [Fact]
        public void UpFormVIIPrintsItsApplicationUnderFormVIIAsHeadingAndDeclaration()
        {
            var ds = new DataSet();
            var main = ds.Tables.Add("Main");
            foreach (string c in "ToName Rcno cName Status".Split(' ')) main.Columns.Add(c);
            main.Rows.Add("ASSISTANT COMMISSIONER, LUCKNOW", "R-118", "SUNRISE TRADERS", "PROPRIETOR");
            var bank = ds.Tables.Add("BankDetail");
            foreach (string c in "BankName BranchAdd Ac_Nature AcNo".Split(' ')) bank.Columns.Add(c);
            bank.Rows.Add("STATE BANK OF INDIA", "HAZRATGANJ", "CURRENT", "30012345678");
            var goods = ds.Tables.Add("Commodity");
            foreach (string c in "Id Name Code".Split(' ')) goods.Columns.Add(c);
            goods.Rows.Add("1", "IRON AND STEEL", "C-72");
            ds.Tables.Add("Setup").Columns.Add("ReturnPlace");
            ds.Tables["Setup"].Rows.Add("Lucknow");

            string text = Tests.Web.SettingsDomain.Create<PrintDomain>(app.Sql.Server).FormVII(ds);

            Assert.StartsWith("{\\rtf", text);
            Assert.Contains("FORM - VII", text);
            Assert.Contains("Application for Registration", text);
            Assert.DoesNotContain("casual traders", text);
            Assert.Contains("ASSISTANT COMMISSIONER, LUCKNOW", text);
            // A bank account a row: the bank with its branch, the nature of the account, its number.
            Assert.Matches("STATE BANK OF INDIA, HAZRATGANJ[^A-Z]*CURRENT[^A-Z]*30012345678", text);
            Assert.Contains("IRON AND STEEL", text);
            // The declaration: the signatory from the party's master, the place of the setup, the status of the application.
            Assert.Contains("DECLARATION", text);
            Assert.Contains("RAMESH GUPTA", text);
            Assert.Contains("LUCKNOW", text);
            Assert.Matches("Status[^A-Z]*PROPRIETOR", text);
        }

        // The state's site, answered from saved pages on the address of the setting RajTaxSite.
        internal sealed class TaxSite : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            public readonly List<string> Requests = new List<string>();
            readonly Func<string, string, string> answer;

            public TaxSite(string site, Func<string, string, string> answer)
            {
                this.answer = answer;
                listener.Prefixes.Add(site.TrimEnd('/') + "/");
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                while (listener.IsListening)
                {
                    HttpListenerContext c;
                    try { c = listener.GetContext(); } catch (Exception) { return; }
                    string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                    string request = c.Request.HttpMethod + " " + c.Request.Url.PathAndQuery + " " + body;
                    lock (Requests) Requests.Add(request);
                    byte[] page = Encoding.UTF8.GetBytes(answer(c.Request.Url.AbsolutePath, body));
                    c.Response.ContentType = "text/html";
                    c.Response.AppendCookie(new Cookie("JSESSIONID", "S1"));
                    c.Response.OutputStream.Write(page, 0, page.Length);
                    c.Response.Close();
                }
            }

            public void Dispose() { listener.Stop(); listener.Close(); }
        }

        const string LoginPage = "<html><body><form name=\"loginForm\" method=\"post\" action=\"/vatweb/login.do;jsessionid=S1\">" +
            "<input type=\"hidden\" name=\"org.apache.struts.taglib.html.TOKEN\" value=\"7f3a9c\"></form></body></html>";

        const string SuretyPage = "<html><body><h3>Surety search</h3>\r\n<table class=\"list\"><tr><td colspan=\"2\">Number of dealers who have taken your surety is 2</td></tr>\r\n" +
            "<tr><td>08123456789</td><td>SUNRISE&nbsp;&nbsp;TRADERS</td></tr><tr><td> 08987654321 </td><td>MOON AGENCIES</td></tr></table></body></html>";

        [Fact]
        public void SuretyLookupPostsTheSitesTokenAndGivesTheLastDealerListed()
        {
            string site = Regex.Match(File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "key=\"RajTaxSite\" value=\"([^\"]*)\"").Groups[1].Value;
            using (var rajtax = new TaxSite(site, (path, body) => path.EndsWith("suretySearch.do") ? SuretyPage : LoginPage))
            {
                Assert.Equal("08987654321", SureTin("08555555555"));
                Assert.Equal("GET /vatweb ", rajtax.Requests[0]);
                Assert.Equal("POST /vatweb/suretySearch.do org.apache.struts.taglib.html.TOKEN=7f3a9c&rcno=08555555555", rajtax.Requests[1]);
            }
            using (var rajtax = new TaxSite(site, (path, body) => path.EndsWith("suretySearch.do") ? "<html><body>Sorry. The TIN number does not exist.</body></html>" : LoginPage))
                Assert.Equal("NA", SureTin("08000000000"));
            // No TIN: the site is not asked.
            Assert.Equal("NA", SureTin(""));
        }

        // The lookup reads its setting: it runs in an app domain of its own with this run's config file, clear of the
        // tests that start ASP.NET's configuration in this one.
        static string SureTin(string tin)
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            AppDomain domain = AppDomain.CreateDomain("surety", null, setup);
            try
            {
                domain.SetData("tin", tin);
                domain.DoCallBack(SureTinCall);
                return (string)domain.GetData("result");
            }
            finally { AppDomain.Unload(domain); }
        }

        static void SureTinCall()
        {
            AppDomain d = AppDomain.CurrentDomain;
            d.SetData("result", Cls_VAT_01_online.SureTin_Info((string)d.GetData("tin")));
        }

        [Fact]
        public void DealerNameLookupHandsOnTheSitesAnswer()
        {
            string site = Regex.Match(File.ReadAllText(Path.Combine(app.Source, "web.config")), "key=\"RajTaxSite\" value=\"([^\"]*)\"").Groups[1].Value;
            using (var rajtax = new TaxSite(site, (path, body) => "08123456789~SUNRISE TRADERS~JAIPUR"))
            {
                Assert.Equal("08123456789~SUNRISE TRADERS~JAIPUR", Get("/ITForms/RVAT/GetDealerName.aspx?TIN=08123456789"));
                Assert.Equal("POST /vatweb/vatRegistration.do?dispatch=getdealerDetails tinNo=08123456789", rajtax.Requests[0]);
            }
        }

        // A saved Form VAT-43 whose addresses' ids have grown past 32767 opens for editing.
        [Fact]
        public void FormVat43OpensAnEntryWhoseAddressIdsArePast32767()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastRvat43 WHERE ClientId = 'V034'; INSERT INTO tbl_rvt_MastRvat43 (ClientId, SrNo, PartyCode, addressid, addressid1, To43) " +
                "VALUES ('V034', 1, 'V034', '40000', '40001', 'COMMERCIAL TAX OFFICER, WARD 3')");
            Assert.Contains("value=\"COMMERCIAL TAX OFFICER, WARD 3\"", Open("FormVAT43", 1));
        }

        // VAT-53's qualifications: Delete row takes the row picked, and what is typed in the other rows stays.
        [Fact]
        public void FormVat53DeleteRowTakesThePickedRowAndKeepsWhatIsTypedInTheOthers()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_53 WHERE ClientId = 'V034'");
            string page = Open("ApplicationVAT53", 0);
            page = Post(Current, page, "ButtonDeleteRow", "ButtonDeleteRow", "Hdn", "1", "grvP3$ctl02$TxtExam", "CHARTERED ACCOUNTANT",
                "grvP3$ctl03$TxtExam", "COMPANY SECRETARY");
            Assert.Contains("value=\"CHARTERED ACCOUNTANT\"", page);
            Assert.DoesNotContain("COMPANY SECRETARY", page);
        }

        // The surety search answered with another page than the surety list (the site's error page): no dealer is given.
        [Fact]
        public void SuretyLookupAnsweredWithAnotherPageGivesNoDealer()
        {
            string site = Regex.Match(File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "key=\"RajTaxSite\" value=\"([^\"]*)\"").Groups[1].Value;
            using (new TaxSite(site, (path, body) => path.EndsWith("suretySearch.do") ? "<html><body>Service temporarily unavailable</body></html>" : LoginPage))
                Assert.Equal("", SureTin("08555555555"));
        }

        // Form VAT-05's declaration is saved with the date the user typed, not today's.
        [Fact]
        public void FormVat05SavesTheDeclarationDateTyped()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'V034'");
            string page = Open("FormVAT05", 0);
            Post(Current, page, "Button1", "Button1", "txtDDate", "05-Jun-2012", "ddlmode", "offline");
            Assert.Equal(new DateTime(2012, 6, 5), Convert.ToDateTime(Scalar("CyleTec_RVAT", "SELECT VariDate1 FROM tbl_rvt_05 WHERE ClientId = 'V034' AND SrNo = 1")));
        }

        // Form VAT-05's businesses amalgamated: an entry given an address, then Add: the new entry is saved without that address.
        [Fact]
        public void FormVat05AmalgamationAddedAfterAnEntryWithAnAddressTakesNoneOfIt()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_05_Amalgamation WHERE ClientId = 'V034'");
            Open("FormVAT05", 0);
            const string amalgamation = "/ITForms/RVAT/FormVAT05_Amalgamation.aspx?id=6&SrNo=1";
            string page = Post(amalgamation, Get(amalgamation), "btnAdd", "btnAdd", "ddlSrNo", "1", "txtName", "KRISHNA TRADERS", "HdnAddId", "7");
            Post(amalgamation, page, "btnExit", "btnExit", "ddlSrNo", "2", "txtName", "GOPAL TRADERS");
            Assert.Equal(7, Convert.ToInt32(Scalar("CyleTec_RVAT", "SELECT addressid FROM tbl_rvt_05_Amalgamation WHERE ClientId = 'V034' AND bName = 'KRISHNA TRADERS'")));
            Assert.Equal(0, Convert.ToInt32(Scalar("CyleTec_RVAT", "SELECT addressid FROM tbl_rvt_05_Amalgamation WHERE ClientId = 'V034' AND bName = 'GOPAL TRADERS'")));
        }

        // Form VAT-64 of a proprietor gives his age in whole years: a year less while his birthday of the year is to come.
        [Fact]
        public void FormVat64GivesTheProprietorsAgeBeforeHisBirthday()
        {
            Run("CalriMex", "UPDATE pmnam SET Birth = '" + DateTime.Today.AddYears(-40).AddDays(1).ToString("yyyy-MM-dd") + "' WHERE codeno = 'V034'");
            try
            {
                Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_64 WHERE ClientId = 'V034'");
                Assert.Matches("id=\"TxtAge\"[^>]*value=\"39\"|value=\"39\"[^>]*id=\"TxtAge\"", Open("FormVAT64", 0));
            }
            finally { Run("CalriMex", "UPDATE pmnam SET Birth = NULL WHERE codeno = 'V034'"); }
        }

        // A saved VAT-16 whose address id is past 32767 opens again.
        [Fact]
        public void FormVat16WithAnAddressIdPast32767OpensAgain()
        {
            SaveRvatApplicationAndOpenAgain("ApplicationVAT16", "tbl_rvt_16", "Button2", "Txt_To", "ASSISTANT COMMISSIONER WARD 3");
            Run("CyleTec_RVAT", "UPDATE tbl_rvt_16 SET AddressId = 40000 WHERE ClientId = 'V034'");
            Assert.Contains("value=\"ASSISTANT COMMISSIONER WARD 3", Open("ApplicationVAT16", 1));
        }

        // MP Form C.S.T.-A's places of business (grid CSTA_BusinessPlace): a row changed is answered as saved, as a row added is.
        [Fact]
        public void CstaBusinessPlaceRowChangedIsAnsweredAsSaved()
        {
            Run("CyleTec_MPVAT", "DELETE FROM tbl_mpvat_MastCSTADetail WHERE ClientId = 'V034'; DELETE FROM tbl_mpvat_MastCSTA WHERE ClientId = 'V034'");
            string page = Create(3, "Form_CST-A", "Form C.S.T.-A, application for registration under the Central Sales Tax Act (MP VAT)");
            Post(Current, page, "Button3", "Button3", "txtTo", "COMMERCIAL TAX OFFICER, INDORE");
            const string grid = "/ITForms/MPVAT/FormVATCSTA_BusinessPlace_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=1&ColId=Registration";
            string id = Get(grid + "&RowId=&CellText=MP%2F1001").Split('~')[0];
            Assert.Equal(id + "~true~~", Get(grid + "&RowId=" + id + "&CellText=MP%2F1002"));
            Assert.Equal("MP/1002", Scalar("CyleTec_MPVAT", "SELECT RegistrationNo FROM tbl_mpvat_MastCSTADetail WHERE RowId = " + id));
            // Another party's place is neither changed nor deleted by its row id.
            Run("CyleTec_MPVAT", "DELETE FROM tbl_mpvat_MastCSTADetail WHERE ClientId = 'X034'; INSERT INTO tbl_mpvat_MastCSTADetail (ClientId, SrNo, RowIndex, RegistrationNo) VALUES ('X034', 1, 0, 'MP/2001')");
            object other = Scalar("CyleTec_MPVAT", "SELECT RowId FROM tbl_mpvat_MastCSTADetail WHERE ClientId = 'X034'");
            Get(grid + "&RowId=" + other + "&CellText=MP%2F1003");
            Get("/ITForms/MPVAT/FormVATCSTA_BusinessPlace_save.aspx?ActionType=DELETE&RowIndex=0&RowId=" + other);
            Assert.Equal("MP/2001", Scalar("CyleTec_MPVAT", "SELECT RegistrationNo FROM tbl_mpvat_MastCSTADetail WHERE ClientId = 'X034'"));
        }

        // Form VAT-34 opened by a number not saved yet: its entries' button saves it and opens its entries.
        [Fact]
        public void FormVat34OfANumberNotSavedYetOpensItsEntries()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_34 WHERE ClientId = 'V034'");
            string page = Open("FormVAT34", 2);
            Post(Current, page, "btn_grid", "btn_grid", "TxtQtyWTIn", "QUINTALS");
            Assert.Contains("/itforms/rvat/formvat34_detail.aspx", Current.ToLower());
        }
    }
}
