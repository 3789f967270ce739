using System;
using Xunit;

namespace Tests.Part034Vat
{
    public partial class VatFormsTests
    {
        // Form VAT WT-01 (FrmRvatWt1): opened from the dashboard, saved on Exit into the Rajasthan VAT database of the year,
        // opened again with the saved values, and printed by the dashboard's preview with its works contracts.
        [Fact]
        public void FormWt1SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_W1 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_formWt1_Grid1 WHERE ClientId = 'V034'");
            string page = Open("FrmRvatWt1", 0);
            Assert.Contains("/itforms/rvat/frmrvatwt1.aspx", Current.ToLower());

            Post(Current, page, "Button1", "Button1", "txtCircle", "WARD 3, AJMER", "Txt_DealerName", "RAMESH GUPTA", "txtNatureOfCont", "ROAD BUILDING",
                "txtExemFeeAmt", "7500", "TxtChallanNo", "CH-991", "TxtVarDate", "12-Mar-2013", "RdoOpt_IWe", "1", "RdoOpt_IWe4", "1");
            Assert.Contains("/itforms/default.aspx", Current.ToLower());
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_W1 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("FrmRvatWt1", 1);
            Assert.Contains("value=\"WARD 3, AJMER\"", page);
            Assert.Contains("value=\"ROAD BUILDING\"", page);
            Assert.Contains("value=\"CH-991\"", page);
            Assert.Contains("value=\"12-Mar-2013\"", page);
            Assert.Matches("id=\"RdoOpt_IWe4_1\"[^>]*checked=\"checked\"|checked=\"checked\"[^>]*id=\"RdoOpt_IWe4_1\"", page);

            Run("CyleTec_RVAT", "INSERT INTO tbl_rvt_formWt1_Grid1 (ClientId, SrNo, MasterId, GridName, RowIndex, Name_Awarder, Tot_value) " +
                "VALUES ('V034', 1, 1, 'Wt1_grid1', 0, 'PWD JAIPUR', 880000)");
            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 1 FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                string rtf = Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", "1", "HdnFormName", "FrmRvatWt1", "HdnTblName", "tbl_rvt_W1",
                    "HdnSoft", "RVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
                Assert.StartsWith("{\\rtf", rtf.TrimStart());
                Assert.Contains("WARD 3, AJMER", rtf);
                Assert.Contains("ROAD BUILDING", rtf);
                Assert.Contains("7500", rtf);
                Assert.Contains("PWD JAIPUR", rtf);
                Assert.Contains("880000", rtf);
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }
    }
}
