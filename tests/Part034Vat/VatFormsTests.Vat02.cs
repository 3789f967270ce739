using System;
using Xunit;

namespace Tests.Part034Vat
{
    public partial class VatFormsTests
    {
        // Form VAT-02 (FormVAT02.aspx, created from the dashboard's VAT list, listed there once saved) saves its business manager
        // on Exit and opens again with his values; a person of his saved through Form02_save prints with him from the dashboard's
        // Rajasthan preview.
        [Fact]
        public void FormVat02SavesOpensAndPrintsWithItsPersons()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastRvat02 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_MastRvat02Detail WHERE ClientId = 'V034'");
            string page = Create(1, "FormVAT02", "Form VAT-02, authorisation of a business manager (Rajasthan VAT)");
            Assert.Contains("/itforms/rvat/formvat02.aspx", Current.ToLower());
            Assert.Contains("value=\"SUNRISE TRADERS\"", page);

            Post(Current, page, "Button3", "Button3", "txtbusinmanagername", "SURESH VERMA", "TxtDTauthdate", "10-Apr-2012", "Rdooptiwe", "1",
                "Rdooptmeus", "1", "Rdooptfileregis", "0", "TxtDTacceptdate", "12-Apr-2012", "txtacceptname", "RAMESH GUPTA", "txtacceptplace", "JAIPUR",
                "txtacceptstatus", "PROPRIETOR");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_MastRvat02 WHERE ClientId = 'V034' AND Mngr_No = 1")));

            page = Reopen("FormVAT02", "RVAT");
            Assert.Contains("value=\"SURESH VERMA\"", page);
            Assert.Contains("value=\"10/Apr/2012\"", page);
            Assert.Contains("value=\"JAIPUR\"", page);
            Assert.Contains("value=\"PROPRIETOR\"", page);
            Assert.Matches("Rdooptiwe_1\"[^>]*checked=\"checked\"|checked=\"checked\"[^>]*Rdooptiwe_1\"", page);
            // The persons' grid saves under the manager's entry the save left in the session.
            Assert.Matches("^[0-9]+~true~~$", Get("/ITForms/RVAT/Form02_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=0&ColId=Name&Status=PARTNER&Interest=40&RowId=&CellText=ANIL%20MEHTA"));

            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 1 FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                string rtf = Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", "1", "HdnFormName", "Form VAT-02", "HdnTblName", "tbl_rvt_MastRvat02",
                    "HdnSoft", "RVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
                Assert.StartsWith("{\\rtf", rtf.TrimStart());
                Assert.Contains("SURESH VERMA", rtf);
                Assert.Contains("ANIL MEHTA", rtf);
                Assert.Contains("SUNRISE TRADERS", rtf);
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }

        // WT-02's grid pages (reached from Wt02.aspx, which saves on the way) go back to it on their own tab.
        [Fact]
        public void FormWt02GridsGoBackToIt()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_W2 WHERE ClientId = 'V034'");
            string page = Open("Wt02", 0);
            string grid = Post(Current, page, "Button4", "Button4", "txtCircle", "WARD 2, AJMER");
            Assert.Contains("/itforms/rvat/formvatwt2_grid1.aspx", Current.ToLower());
            page = Post(Current, grid, "Button2", "Button2");
            Assert.EndsWith("/itforms/rvat/wt02.aspx?tab=2", Current.ToLower());
            Assert.Contains("value=\"WARD 2, AJMER\"", page);

            grid = Post(Current, page, "Button2", "Button2");
            Assert.Contains("/itforms/rvat/formvatwt2_grid2.aspx", Current.ToLower());
            Post(Current, grid, "Button2", "Button2");
            Assert.EndsWith("/itforms/rvat/wt02.aspx?tab=3", Current.ToLower());
        }
    }
}
