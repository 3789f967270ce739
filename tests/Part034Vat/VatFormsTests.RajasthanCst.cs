using System;
using Xunit;

namespace Tests.Part034Vat
{
    // Rajasthan Forms CST-03, CST-14, CST-9A, ETLA, LTH and WT-01 (online): opened from the dashboard, saved, opened again
    // with their values, printed by the dashboard's preview.
    public partial class VatFormsTests
    {
        // Form CST-03: a new form makes its entry on opening; its register grid saves a row through its endpoint; the form
        // opened again shows the row, and the preview prints it.
        [Fact]
        public void FormCst03GridSavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_CST03 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_CST03Detail WHERE ClientId = 'V034'");
            Open("FormVATCST_03", 0);
            Assert.Contains("/itforms/rvat/formvatcst_03.aspx", Current.ToLower());
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_CST03 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            const string row = "/ITForms/RVAT/FormVATCST_03_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=2&ColId=Authority&Date_receipt=&BookNo=B-7" +
                "&SerialNo=41&Date_Issue=&BookNo1=&SerialNo1=&Name_Seller=MEHTA%20STEELS&Add_Seller=&No_Order=&Date_Order=&Description_Goods=" +
                "&Value_Goods=64000&ChallanNo=&No_railway_receipt=&Date_railway_receipt=&Surrendered=&Remarks=";
            string added = Get(row + "&RowId=&CellText=CTO%20JAIPUR");
            Assert.Matches("^[0-9]+~true~~$", added);
            Get(row + "&RowId=" + added.Split('~')[0] + "&CellText=CTO%20AJMER");
            // Another party's row is neither changed nor deleted by its id.
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_CST03Detail WHERE ClientId = 'X034'; INSERT INTO tbl_rvt_CST03Detail (ClientId, SrNo, RowIndex, Authority) VALUES ('X034', 1, 1, 'CTO KOTA')");
            object other = Scalar("CyleTec_RVAT", "SELECT Id FROM tbl_rvt_CST03Detail WHERE ClientId = 'X034'");
            Get(row + "&RowId=" + other + "&CellText=CTO%20BIKANER");
            Get("/ITForms/RVAT/FormVATCST_03_save.aspx?ActionType=DELETE&RowIndex=0&RowId=" + other);
            Assert.Equal("CTO KOTA", Scalar("CyleTec_RVAT", "SELECT Authority FROM tbl_rvt_CST03Detail WHERE ClientId = 'X034'"));

            string page = Open("FormVATCST_03", 1);
            Assert.Contains("CTO AJMER", page);
            Assert.Contains("MEHTA STEELS", page);
            // Its Exit leads back to the dashboard.
            Post(Current, page, "Button2", "Exit");
            Assert.Contains("/itforms/default.aspx", Current.ToLower());

            string rtf = RvatPreview("FormVATCST_03", "tbl_rvt_CST03", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("CTO AJMER", rtf);
            Assert.Contains("64000", rtf);
            // The party's own row is deleted by its id.
            Get("/ITForms/RVAT/FormVATCST_03_save.aspx?ActionType=DELETE&RowIndex=0&RowId=" + added.Split('~')[0]);
            Assert.Equal(0L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_CST03Detail WHERE ClientId = 'V034'")));
        }

        [Fact]
        public void FormCst14SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_CST14 WHERE ClientId = 'V034'");
            string page = Open("ITForm_CST14", 0);
            Assert.Contains("/itforms/rvat/itform_cst14.aspx", Current.ToLower());
            Assert.Contains("value=\"SUNRISE TRADERS\"", page);

            Post(Current, page, "Button2", "Button2", "txtAppealNo", "APL-77/2013", "TxtAuthority", "DEPUTY COMMISSIONER (APPEALS)",
                "Txtdtorder", "12-Mar-2013", "txtamountSecurity", "15000", "txtground", "TURNOVER WRONGLY ASSESSED");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_CST14 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("ITForm_CST14", 1);
            Assert.Contains("value=\"APL-77/2013\"", page);
            Assert.Contains("value=\"DEPUTY COMMISSIONER (APPEALS)\"", page);
            Assert.Contains("value=\"12-Mar-2013\"", page);
            Assert.Contains("value=\"15000\"", page);

            string rtf = RvatPreview("ITForm_CST14", "tbl_rvt_CST14", 1);
            Assert.Contains("APL-77/2013", rtf);
            Assert.Contains("TURNOVER WRONGLY ASSESSED", rtf);
        }

        [Fact]
        public void FormCst9ASavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_CST9A WHERE ClientId = 'V034'");
            string page = Open("09A", 0);
            Assert.Contains("/itforms/rvat/09a.aspx", Current.ToLower());

            Post(Current, page, "Button1", "Button1", "txtCircle", "CIRCLE D, UDAIPUR", "txtGIRno", "GIR/902", "txtBearingNo", "C-5120", "txtRs", "6200");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_CST9A WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("09A", 1);
            Assert.Contains("value=\"CIRCLE D, UDAIPUR\"", page);
            Assert.Contains("value=\"GIR/902\"", page);
            Assert.Contains("value=\"C-5120\"", page);

            string rtf = RvatPreview("09A", "tbl_rvt_CST9A", 1);
            Assert.Contains("CIRCLE D, UDAIPUR", rtf);
            Assert.Contains("C-5120", rtf);
        }

        // WT-01 (Wt01.aspx, created from the dashboard's VAT list, listed there once saved) fills the notification date of 2012
        // day first ("26/03/2012") and saves it whatever the server's culture; its grid pages go back to it, on the grid's tab.
        [Fact]
        public void FormWt01SavesTheNotificationDateItFillsInAndItsGridGoesBackToIt()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_W1 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_formWt1_Grid2 WHERE ClientId = 'V034'");
            string page = Create(1, "Wt01", "Form WT-01 (Rajasthan VAT)");
            Assert.Contains("value=\"26/03/2012\"", page);
            Post(Current, page, "Button1", "Button1", "txtCircle", "WARD 1, BIKANER");
            Assert.Equal(new DateTime(2012, 3, 26), Convert.ToDateTime(Scalar("CyleTec_RVAT", "SELECT NotiFyDate FROM tbl_rvt_W1 WHERE ClientId = 'V034'")));

            page = Reopen("Wt01", "RVAT");
            string grid = Post(Current, page, "Button4", "Button4", "txtCircle", "WARD 1, BIKANER");
            Assert.Contains("/itforms/rvat/formvatwt1_grid1.aspx", Current.ToLower());
            page = Post(Current, grid, "Button2", "Button2");
            Assert.EndsWith("/itforms/rvat/wt01.aspx?tab=2", Current.ToLower());
            Assert.Contains("value=\"WARD 1, BIKANER\"", page);

            // The enclosures' grid saves its rows through its endpoint (FormVATWt1_grid2_save.aspx) and the preview prints them;
            // the branches' page opens beside the form.
            grid = Post(Current, page, "Button2", "Button2", "txtCircle", "WARD 1, BIKANER");
            Assert.Contains("/itforms/rvat/formvatwt1_grid2.aspx", Current.ToLower());
            const string enclosure = "/ITForms/RVAT/FormVATWt1_grid2_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=1&ColId=Particulars";
            string added = Get(enclosure + "&RowId=&CellText=CHALLAN%20COPY");
            Assert.Matches("^[0-9]+~true~~$", added);
            Get(enclosure + "&RowId=" + added.Split('~')[0] + "&CellText=TREASURY%20CHALLAN%20COPY");
            Assert.Contains("TREASURY CHALLAN COPY", Get("/ITForms/RVAT/FormVATWt1_grid2.aspx"));
            page = Post("/ITForms/RVAT/FormVATWt1_grid2.aspx", grid, "Button2", "Button2");
            Assert.EndsWith("/itforms/rvat/wt01.aspx?tab=3", Current.ToLower());
            Assert.Contains("TREASURY CHALLAN COPY", RvatPreview("Wt01", "tbl_rvt_W1", 1));
            Post("/ITForms/RVAT/Wt01.aspx?Tab=3", page, "btnBranch", "btnBranch", "txtCircle", "WARD 1, BIKANER");
            Assert.Contains("/itforms/rvat/formvatwt1_branches.aspx", Current.ToLower());
        }

        // Form ETLA-05: saved on its way to the tax paid grid (ETLA05TaxPaidDetail.aspx), whose rows save by their place through
        // their endpoint; the grid's exit opens the form again with the tax paid and the balance, and the preview prints it.
        [Fact]
        public void FormEtla05SavesItsTaxPaidOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_ETLA05 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_ETLA05Detail WHERE ClientId = 'V034'");
            string page = Open("Form_ETLA_5", 0);
            Assert.Contains("/itforms/rvat/form_etla_5.aspx", Current.ToLower());

            string grid = Post(Current, page, "BtnTaxPaid", "BtnTaxPaid", "TxtTaxPayable", "12000", "TxtPlace", "BHILWARA");
            string detail = Current;
            Assert.Contains("/itforms/rvat/etla05taxpaiddetail.aspx", detail.ToLower());
            Assert.Equal("1~true~~", Get("/ITForms/RVAT/ETLA05TaxPaidDetailSave.aspx?ActionType=UPDATE&RowId=&RowIndex=0&ColIndex=3&ColId=Amount&CellText=4000&TaxPaid=CHALLAN&No=77&Date="));
            Assert.StartsWith("12000~4000~8000", Get("/ITForms/RVAT/ETLA05TaxPaidDetailSave.aspx?Func_Id=1"));

            page = Post(detail, grid, "BtnExit", "BtnExit");
            Assert.Contains("/itforms/rvat/form_etla_5.aspx", Current.ToLower());
            Assert.Contains("value=\"BHILWARA\"", page);
            Assert.Contains("value=\"12000\"", page);
            Assert.Contains("value=\"8000", page);

            string rtf = RvatPreview("Form_ETLA_5", "tbl_rvt_ETLA05", 1);
            Assert.Contains("BHILWARA", rtf);
            Assert.Contains("CHALLAN", rtf);
        }

        // A tax paid row deleted from the grid is the row at its place, not the first.
        [Fact]
        public void FormEtla05TaxPaidRowDeletedIsTheRowAtItsPlace()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_ETLA05 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_ETLA05Detail WHERE ClientId = 'V034'");
            string page = Open("Form_ETLA_5", 0);
            Post(Current, page, "BtnTaxPaid", "BtnTaxPaid", "TxtTaxPayable", "12000", "TxtPlace", "BHILWARA");
            const string row = "/ITForms/RVAT/ETLA05TaxPaidDetailSave.aspx?ActionType=UPDATE&RowId=&ColIndex=3&ColId=Amount&TaxPaid=CHALLAN&Date=";
            Get(row + "&RowIndex=0&CellText=4000&No=77");
            Get(row + "&RowIndex=1&CellText=3000&No=78");
            Get("/ITForms/RVAT/ETLA05TaxPaidDetailSave.aspx?ActionType=DELETE&RowId=1&RowIndex=1&ColId=Amount&CellText=");
            Assert.Equal("77", Scalar("CyleTec_RVAT", "SELECT [No] FROM tbl_rvt_ETLA05Detail WHERE ClientId = 'V034'"));
        }

        // Form ETLA-01: saved on its way to its persons' grid, which starts with the party's signatory and saves a row through
        // its endpoint; opened again with its values and printed with the persons.
        [Fact]
        public void FormEtla01SavesWithItsPersonsOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastETLA01 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_MastETLA01_Signatory WHERE ClientId = 'V034'");
            string page = Open("ETLA01", 0);
            Assert.Contains("/itforms/rvat/etla01.aspx", Current.ToLower());

            page = Post(Current, page, "Button5", "Button5", "TxtRegistrationChallanno", "CH-31", "TxtPlace", "JODHPUR", "TxtRegistrationAmount", "2500");
            Assert.Contains("/itforms/rvat/formvatetla01_signatory.aspx", Current.ToLower());
            Assert.Contains("RAMESH GUPTA", page);
            Assert.Matches("^[0-9]+~true~~$", Get("/ITForms/RVAT/FormVATETLA01_Signatory_save.aspx?ActionType=UPDATE&RowId=&RowIndex=1&ColIndex=1" +
                "&ColId=Name_Authorize&CellText=SUNIL%20GUPTA&FName=RAMESH%20GUPTA&Age=30&Extent_Interest=PARTNER&Permanent_Add=JAIPUR&WitName=&WitAddress="));

            page = Open("ETLA01", 1);
            Assert.Contains("value=\"CH-31\"", page);
            Assert.Contains("value=\"JODHPUR\"", page);

            string rtf = RvatPreview("ETLA01", "tbl_rvt_MastETLA01", 1);
            Assert.Contains("CH-31", rtf);
            Assert.Contains("SUNIL GUPTA", rtf);
        }

        [Fact]
        public void FormWt1OnlineSavesAndOpensWithTheSavedValues()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_wt1_online WHERE ClientId = 'V034'");
            string page = Open("FormWT1online", 0);
            Assert.Contains("/itforms/rvat/formwt1online.aspx", Current.ToLower());

            Post(Current, page, "Button2", "Button2", "t1", "PWD BIKANER", "t4", "18 MONTHS", "t5", "950000", "TxtChallanNo", "CH-1207");
            Assert.Contains("/itforms/default.aspx", Current.ToLower());
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_wt1_online WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("FormWT1online", 1);
            Assert.Contains("value=\"PWD BIKANER\"", page);
            Assert.Contains("value=\"18 MONTHS\"", page);
            Assert.Contains("value=\"950000\"", page);
            Assert.Contains("value=\"CH-1207\"", page);
        }

        // Form LTH-01 keeps its rows in the main database.
        [Fact]
        public void FormLth01SavesAndOpensWithTheSavedValues()
        {
            Run("CalriMex", "DELETE FROM tbl_rvt_MastLTH01 WHERE CLIENTID = 'V034'");
            string page = Open("FrmRvatLTH01", 0);
            Assert.Contains("/itforms/rvat/frmrvatlth01.aspx", Current.ToLower());

            Post(Current, page, "Button1", "Button1", "TxtTo", "LUXURY TAX OFFICER, JAIPUR", "TxtFirmName", "SUNRISE HOTEL", "TxtDtIssueDate", "05-Apr-2012", "TxtRCNO", "LT-118");
            Assert.Contains("/itforms/default.aspx", Current.ToLower());
            Assert.Equal(1L, Convert.ToInt64(Scalar("CalriMex", "SELECT SrNo FROM tbl_rvt_MastLTH01 WHERE CLIENTID = 'V034' AND PartyCode = 'V034'")));

            page = Open("FrmRvatLTH01", 1);
            Assert.Contains("value=\"LUXURY TAX OFFICER, JAIPUR\"", page);
            Assert.Contains("value=\"SUNRISE HOTEL\"", page);
            Assert.Contains("value=\"05-Apr-2012\"", page);
            Assert.Contains("value=\"LT-118\"", page);
        }

        // FrmRvatETLA01, the other ETLA-01 page: saves on Exit where ETLA01.aspx and the preview read the form.
        [Fact]
        public void FrmRvatEtla01SavesAndOpensWithTheSavedValues()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastETLA01 WHERE ClientId = 'V034'");
            string page = Open("FrmRvatETLA01", 0);
            Assert.Contains("/itforms/rvat/frmrvatetla01.aspx", Current.ToLower());

            Post(Current, page, "Button1", "Button1", "TxtTo", "ASSISTANT COMMISSIONER, KOTA", "TxtTradeName", "SUNRISE TRADERS", "TxtRegistrationChallanno", "CH-88");
            Assert.Contains("/itforms/default.aspx", Current.ToLower());
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_MastETLA01 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("FrmRvatETLA01", 1);
            Assert.Contains("value=\"ASSISTANT COMMISSIONER, KOTA\"", page);
            Assert.Contains("value=\"CH-88\"", page);
        }
    }
}
