using System;
using Xunit;

namespace Tests.Part034Vat
{
    // UP VAT Forms XXV, XXXI (main database), XXXVIII, XLI and the C.S.T.-A commodity annexure (UP VAT database), opened
    // from the UP dashboard: saved, opened again, their grids saved through their endpoints, Form XLI printed.
    public partial class VatFormsTests
    {
        [Fact]
        public void UpForm25SavesOnExit()
        {
            Run("CalriMex", "DELETE FROM tbl_upvat_Form25 WHERE CodeNo = 'V034'");
            string page = Create(2, "UPVAT_Form25", "Form XXV (UP VAT)");
            Assert.Contains("/itforms/upvat/upvat_form25.aspx", Current.ToLower());
            Post(Current, page, "btn_exit", "btn_exit", "Txt_Name_add", "SHYAM SONS, KANPUR", "Txt_TIN", "09222222222", "Txtqua_end", "30-Jun-2012", "TxtStatus", "CONTRACTOR");
            page = Reopen("UPVAT_Form25", "UPVAT");
            Assert.Contains("value=\"SHYAM SONS, KANPUR\"", page);
            Assert.Contains("value=\"CONTRACTOR\"", page);
        }

        [Fact]
        public void UpForm31SavesOnExitAndItsDepositsSaveCellByCell()
        {
            Run("CalriMex", "DELETE FROM tbl_upvat_Form31 WHERE CodeNo = 'V034'; DELETE FROM tbl_upvat_Form31_Deposit WHERE CodeNo = 'V034'");
            string page = Create(2, "UPVAT_Form31", "Form XXXI (UP VAT)");
            Post(Current, page, "btn_exit", "btn_exit", "Txt_BookNo", "BK-12", "Txt_NameAdd", "VIJAY CONSTRUCTIONS, LUCKNOW", "Txt_AmtDepo", "4500");
            page = Reopen("UPVAT_Form31", "UPVAT");
            Assert.Contains("value=\"BK-12\"", page);
            Assert.Contains("value=\"VIJAY CONSTRUCTIONS, LUCKNOW\"", page);

            // A row is named by its number, which the page answers back (the grid keeps it as the row's id); its other cells go
            // to the row of that number.
            Assert.Equal("1", Get("/ITForms/UPVAT/Other_Form31Ajax.aspx?ActionType=UPDATE&Count=1&ColId=SrNo&CellText=1&DataType=NUMBER&RowId="));
            Get("/ITForms/UPVAT/Other_Form31Ajax.aspx?ActionType=UPDATE&Count=1&ColId=Treasury&CellText=LUCKNOW%20TREASURY&DataType=TEXT&RowId=1");
            Assert.Contains("LUCKNOW TREASURY", Get("/New%20Form/UPVAT_Form31_Deposit_Payament.aspx"));
        }

        [Fact]
        public void UpForm38SavesOnExitAndItsSellersSaveThroughTheirEndpoint()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_Form38 WHERE CodeNo = 'V034'; DELETE FROM tbl_upvat_Form38_Seller WHERE CodeNo = 'V034'");
            string page = Open("Form 38", 0, "UPVAT");
            Assert.Contains("/itforms/upvat/form38.aspx", Current.ToLower());
            Post(Current, page, "btnExit", "btnExit", "txtSR", "TP-118", "txtName_Dealer", "GANGA TRADERS", "Txt_CarrierNo", "UP78 AB 1234");
            page = Open("Form 38", 1, "UPVAT");
            Assert.Contains("value=\"TP-118\"", page);
            Assert.Contains("value=\"UP78 AB 1234\"", page);

            string id = Get("/ITForms/UPVAT/Form38Save.aspx?ActionType=UPDATE&RowID=&ColId=Name_Seller&CellText=HARI%20OM%20STEELS&City=AGRA&Bill_No=B-77" +
                "&Address_Seller=&State=&PinNo=&TIN_No=&Bill_Date=&Des_goods=&Quantity=&Weight_Measure=&Value_Rs=");
            Assert.Equal("AGRA", Scalar("CyleTec_UPVAT", "SELECT City FROM tbl_upvat_Form38_Seller WHERE CodeNo = 'V034' AND SrNo = 1 AND RowId = " + int.Parse(id)));
        }

        [Fact]
        public void UpForm41ShowsItsGridsAndPrintsThroughPagesRtf()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_Form41 WHERE CodeNo = 'V034'; INSERT INTO tbl_upvat_Form41 (CodeNo, AssYear, SrNo, PurchaserName) VALUES ('V034', 2012, 1, 'KRISHNA AGENCIES')");
            string page = Open("Form-41-detail-2-save", 1, "UPVAT");
            Assert.Contains("KRISHNA AGENCIES", page);
            // The preview closes the page's document (no print class of the first commit writes Form XLI) and ~/Pages/RTF.aspx
            // hands it to the browser under the page's file name.
            Assert.EndsWith("\\par }", Post(Current, page, "btn_preview", "btn_preview").TrimEnd());
            Assert.Contains("/Pages/RTF.aspx", Current);
            Assert.Contains("FormXLI.rtf", browser.LastResponse.Headers["Content-Disposition"]);
        }

        [Fact]
        public void CstCommodityAnnexureSavesItsGoodsThroughSaveGrid()
        {
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_BankDetail WHERE CodeNo = 'V034'");
            Open("Form 38", 1, "UPVAT");
            Assert.Matches("^[0-9]+~true~~$", Get("/ITForms/UPVAT/SaveGrid.aspx?ProcName=usp_upvat_FormCST_BankAndCommodity&Fields=Commodity_Code~Commodity_Name~Remarks" +
                "&DbType=STR~STR~STR&ExtraFields=Ac_No&ExtraFieldType=INT&ExtraFieldValue=2&ActionType=UPDATE&RowId=&RowIndex=0&ColId=Commodity_Name&cellText=CEMENT&Commodity_Code=2523&Remarks=Use%20in%20Re-sale"));
            Assert.Contains("CEMENT", Get("/ITForms/UPVAT/CSTCommodityAnnex.aspx"));
            // A row deleted through the grid is one of the party's: another party's row id deletes nothing.
            const string delete = "/ITForms/UPVAT/SaveGrid.aspx?ProcName=usp_upvat_FormCST_BankAndCommodity&ExtraFields=Ac_No&ExtraFieldType=INT&ExtraFieldValue=2&ActionType=DELETE&RowIndex=0&RowId=";
            Run("CyleTec_UPVAT", "DELETE FROM tbl_upvat_BankDetail WHERE CodeNo = 'X034'; INSERT INTO tbl_upvat_BankDetail (CodeNo, AssYear, SrNo, Ac_No, BranchAdd) VALUES ('X034', 2012, 1, 2, 'STEEL')");
            Get(delete + Scalar("CyleTec_UPVAT", "SELECT RowId FROM tbl_upvat_BankDetail WHERE CodeNo = 'X034'"));
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_UPVAT", "SELECT COUNT(*) FROM tbl_upvat_BankDetail WHERE CodeNo = 'X034'")));
            Get(delete + Scalar("CyleTec_UPVAT", "SELECT RowId FROM tbl_upvat_BankDetail WHERE CodeNo = 'V034'"));
            Assert.DoesNotContain("CEMENT", Get("/ITForms/UPVAT/CSTCommodityAnnex.aspx"));
        }
    }
}
