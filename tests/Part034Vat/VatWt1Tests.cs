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

            // The works contracts' grid saves a row through its endpoint (the cell saved, the row's other cells beside it).
            const string grid = "/ITForms/RVAT/FormVATWt1_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=1&ColId=Name_Awarder&Add_Awarder=&Desc_Contractor=" +
                "&Date_Contract=&Period_Contract=&Tot_value=880000&Place_Execution=&Rate=&Exemption_fee=";
            string added = Get(grid + "&RowId=&CellText=PWD%20AJMER");
            Assert.Matches("^[0-9]+~true~~$", added);
            Get(grid + "&RowId=" + added.Split('~')[0] + "&CellText=PWD%20JAIPUR");
            Assert.Equal("PWD JAIPUR", Scalar("CyleTec_RVAT", "SELECT Name_Awarder FROM tbl_rvt_formWt1_Grid1 WHERE ClientId = 'V034' AND SrNo = 1"));
            string rtf = RvatPreview("FrmRvatWt1", "tbl_rvt_W1", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("WARD 3, AJMER", rtf);
            Assert.Contains("ROAD BUILDING", rtf);
            Assert.Contains("7500", rtf);
            Assert.Contains("PWD JAIPUR", rtf);
            Assert.Contains("880000", rtf);
        }

        // The Rajasthan dashboard (the user's VAT state 1, financial year 2012-13, VAT forms picked) previews a saved form.
        string RvatPreview(string form, string table, int srNo)
        {
            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 1 FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                return Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", srNo.ToString(), "HdnFormName", form, "HdnTblName", table,
                    "HdnSoft", "RVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }

        // Form VAT WT-02 (FrmRvatWt2): saved on Exit, opened again, printed with its enclosures.
        [Fact]
        public void FormWt2SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_W2 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_formWt2_Grid2 WHERE ClientId = 'V034'");
            string page = Open("FrmRvatWt2", 0);
            Assert.Contains("/itforms/rvat/frmrvatwt2.aspx", Current.ToLower());

            Post(Current, page, "Button1", "Button1", "txtCircle", "WARD 5, KOTA", "TxtNotifiNo", "F.12(15)FD/2012", "RdoOpt_IWe", "0");
            Assert.Contains("/itforms/default.aspx", Current.ToLower());
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_W2 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("FrmRvatWt2", 1);
            Assert.Contains("value=\"WARD 5, KOTA\"", page);
            Assert.Contains("value=\"F.12(15)FD/2012\"", page);

            Run("CyleTec_RVAT", "INSERT INTO tbl_rvt_formWt2_Grid2 (ClientId, SrNo, MasterId, GridName, RowIndex, Particulars) VALUES ('V034', 1, 1, 'Wt2_grid2', 0, 'TREASURY CHALLAN COPY')");
            string rtf = RvatPreview("FrmRvatWt2", "tbl_rvt_W2", 1);
            Assert.Contains("WARD 5, KOTA", rtf);
            Assert.Contains("TREASURY CHALLAN COPY", rtf);
        }

        // Form VAT-29's item 8(d) prints the penalty or interest chosen on the form.
        [Fact]
        public void FormVat29PrintsThePenaltyOrInterestChosenFor8d()
        {
            SaveRvatApplicationAndOpenAgain("FrmRvatVAT29", "tbl_rvt_29", "Button2", "TxtAppealNo", "112/2012", "RdoPenalty1", "1", "RdoPenalty2", "0");
            Assert.Contains("Section under which Penalty is disputed", PreviewRvatApplication("tbl_rvt_29"));
        }
    }
}
