using System;
using Xunit;

namespace Tests.Part034Vat
{
    // UP VAT Form XIV: the form opened from the dashboard, saved on Exit and opened again; its annexures'
    // and points' grids saved through their endpoints; its Preview printing Cls_UPVat_14 with them.
    public partial class VatFormsTests
    {
        const string Form14Tables = "tbl_upvat_FormXVI tbl_upvat_Form14_Annexure_A tbl_upvat_BranchGodown tbl_upvat_Form14_Annexure_C tbl_upvat_immovableProperties tbl_upvat_NationalityProprietor";

        void ClearForm14()
        {
            foreach (string t in Form14Tables.Split(' ')) Run("CyleTec_UPVAT", "DELETE FROM " + t + " WHERE CodeNo = 'V034'");
        }

        [Fact]
        public void UpFormXIVSavesOnExitAndOpensWithTheSavedValues()
        {
            ClearForm14();
            string page = Create(2, "UPVAT_Form14", "Form XIV (UP VAT)");
            Assert.Contains("/itforms/upvat/upvat_form14.aspx", Current.ToLower());
            Assert.Contains("value=\"RAMESH GUPTA\"", page);

            Post(Current, page, "btnExit", "btnExit", "txt_ServiceTaxDeg", "SALES TAX OFFICER", "txt_RoadActReg", "771", "rdo_ConsBuss", "2", "txt_RegAmt", "500");
            Assert.Equal("SALES TAX OFFICER", Scalar("CyleTec_UPVAT", "SELECT cSTDeg FROM tbl_upvat_FormXVI WHERE CodeNo = 'V034' AND AssYear = 2012 AND SrNo = 1"));

            page = Reopen("UPVAT_Form14", "UPVAT");
            Assert.Contains("value=\"SALES TAX OFFICER\"", page);
            Assert.Contains("value=\"771\"", page);
            Assert.Matches("value=\"2\" checked=\"checked\"|checked=\"checked\" value=\"2\"", page);
        }

        // A service tax registration number is letters and digits; it is saved as typed.
        [Fact]
        public void UpFormXIVSavesAServiceTaxRegistrationNumberWithLetters()
        {
            ClearForm14();
            string page = Create(2, "UPVAT_Form14", "Form XIV (UP VAT)");
            Post(Current, page, "btnExit", "btnExit", "txt_ServiceTaxReg", "AAACS1234ZST001");
            Assert.Equal("AAACS1234ZST001", Scalar("CyleTec_UPVAT", "SELECT cSTRegNo FROM tbl_upvat_FormXVI WHERE CodeNo = 'V034' AND AssYear = 2012 AND SrNo = 1"));
        }

        [Fact]
        public void UpFormXIVAnnexuresSaveThroughTheirEndpointsAndItsPreviewPrintsThem()
        {
            ClearForm14();
            Run("CyleTec_UPVAT", "INSERT INTO tbl_upvat_FormXVI (CodeNo, AssYear, SrNo, cAnyOther) VALUES ('V034', 2012, 1, 'MANDI SAMITI LICENCE'); " +
                "INSERT INTO tbl_upvat_immovableProperties (CodeNo, AssYear, SrNo, RowIndex, PropertyDetail) VALUES ('V034', 2012, 1, 0, 'SHOP NO. 4')");
            string page = Open("UPVAT_Form14", 1, "UPVAT");

            // Annexure A's grid through Form14Save (a new row answers its id; the next cell goes to that row).
            page = Post(Current, page, "btnAnnexureA", "btnAnnexureA");
            Assert.Contains("/itforms/upvat/upvat_form14_annexa.aspx", Current.ToLower());
            string id = Get("/ITForms/UPVAT/Form14Save.aspx?Count=1&ActionType=UPDATE&RowID=&ColId=Name&CellText=SHYAM%20LAL&DataType=STRING");
            Assert.Matches("^[0-9]+$", id);
            Get("/ITForms/UPVAT/Form14Save.aspx?Count=1&ActionType=UPDATE&RowID=" + id + "&ColId=Age&CellText=47&DataType=NUMBER");
            Assert.Contains("SHYAM LAL", Get("/ITForms/UPVAT/UPVAT_Form14_AnnexA.aspx"));

            // Point 14's branches through FormXVIAjax: the row by the number typed in its SrNo column.
            Assert.Equal("1", Get("/ITForms/UPVAT/FormXVIAjax.aspx?Count=1&RowID=&ColId=SrNo&CellText=1&DataType=NUMBER"));
            Get("/ITForms/UPVAT/FormXVIAjax.aspx?Count=1&RowID=1&ColId=cFullAddress&CellText=GODOWN%2C%20NAKA%20HINDOLA&DataType=STRING");
            Assert.Contains("GODOWN, NAKA HINDOLA", Get("/ITForms/UPVAT/UPVAT_Form14_Point14.aspx"));

            // Annexure C saves its enclosures on its button.
            string annexC = Get("/ITForms/UPVAT/UPVAT_Form14_AnnexC.aspx");
            Post("/ITForms/UPVAT/UPVAT_Form14_AnnexC.aspx", annexC, "Button1", "Button1", "ChkAnnexA", "on");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_UPVAT", "SELECT Annex_A FROM tbl_upvat_Form14_Annexure_C WHERE CodeNo = 'V034' AND SrNo = 1")));

            // Point 13 opens the persons' page beside the form (the proprietor, the party being one, then those added there, a
            // cell at a time through formVIWeltador), which goes back to the form.
            page = Post("/ITForms/UPVAT/UPVAT_Form14.aspx", Get("/ITForms/UPVAT/UPVAT_Form14.aspx"), "btn_Point13", "btn_Point13");
            Assert.Contains("/itforms/upvat/upvat_form7_proprietor.aspx", Current.ToLower());
            Assert.Contains("RAMESH GUPTA", page);
            const string person = "/ITForms/UPVAT/formVIWeltador.aspx?Count=4&ActionType=UPDATE&DataType=STRING&cellValue=-1&ColIndex=1&RowIndex=1&RowId=";
            Get(person + "&ColId=name&CellText=JOHN%20MATHEW");
            Get(person + "&ColId=Nationality&CellText=BRITISH");
            page = Get("/ITForms/UPVAT/UPVAT_Form7_Proprietor.aspx?FromPage=FormXIV");
            Assert.Contains("JOHN MATHEW", page);
            Post(Current, page, "btnExit", "btnExit");
            Assert.Contains("/itforms/upvat/upvat_form14.aspx", Current.ToLower());

            string rtf = Post(Current, Get("/ITForms/UPVAT/UPVAT_Form14.aspx"), "btnPreview", "btnPreview");
            Assert.Contains("FORM - XIV", rtf);
            Assert.Contains("MANDI SAMITI LICENCE", rtf);
            Assert.Contains("SHYAM LAL", rtf);
            Assert.Contains("GODOWN, NAKA HINDOLA", rtf);
            Assert.Contains("SHOP NO. 4", rtf);
            Assert.Contains("BRITISH", rtf);
        }
    }
}
