using System;
using System.Collections.Generic;
using Xunit;

namespace Tests.Part034Vat
{
    // The Rajasthan application forms (VAT-13 to VAT-32): each opened new from the dashboard, saved, opened again with
    // its values, and printed by the dashboard's Rajasthan preview from the saved row.
    public partial class VatFormsTests
    {
        // Opens form `form` new from the dashboard, saves it with the given boxes through `button` and opens it again:
        // the saved row is the party's form 1, and the page shows each value typed.
        string SaveRvatApplicationAndOpenAgain(string form, string table, string button, params string[] boxes)
        {
            Run("CyleTec_RVAT", "DELETE FROM " + table + " WHERE ClientId = 'V034'");
            string page = Open(form, 0);
            Assert.Contains("/itforms/rvat/" + form.ToLower() + ".aspx", Current.ToLower());
            var posted = new List<string> { button, button };
            posted.AddRange(boxes);
            Post(Current, page, posted.ToArray());
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM " + table + " WHERE ClientId = 'V034'")));
            page = Open(form, 1);
            for (int i = 1; i < boxes.Length; i += 2) Assert.Contains("value=\"" + boxes[i], page);
            return page;
        }

        // The dashboard's Rajasthan preview (the user's VAT state 1) of the party's form 1 saved in `table`.
        string PreviewRvatApplication(string table)
        {
            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 1 FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                string rtf = Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", "1", "HdnFormName", table, "HdnTblName", table,
                    "HdnSoft", "RVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
                Assert.StartsWith("{\\rtf", rtf.TrimStart());
                return rtf;
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }

        [Fact]
        public void FormVat13SavesOpensAndPrints()
        {
            string page = SaveRvatApplicationAndOpenAgain("FormVat13", "tbl_rvt_13", "btnSave", "txtFrom", "01-Apr-2012", "txtTo", "31-Mar-2013",
                "txtGrossTurn", "500000", "txtDeduction", "120000", "txtPlace", "JAIPUR");
            // The taxable turnover is the gross less the deductions.
            Assert.Contains("value=\"380000", page);
            string rtf = PreviewRvatApplication("tbl_rvt_13");
            Assert.Contains("380000", rtf);
            Assert.Contains("JAIPUR", rtf);
        }

        [Fact]
        public void FormVat16SavesOpensAndPrints()
        {
            SaveRvatApplicationAndOpenAgain("ApplicationVAT16", "tbl_rvt_16", "Button2", "Txt_To", "ASSISTANT COMMISSIONER WARD 3", "Txt_NoofBooks", "4",
                "Txt_Challan_Amount", "2500", "TxtDTChallan_DepositDate", "05-May-2012");
            Assert.Contains("ASSISTANT COMMISSIONER WARD 3", PreviewRvatApplication("tbl_rvt_16"));
        }

        [Fact]
        public void FormVat16ASavesOpensAndPrints()
        {
            SaveRvatApplicationAndOpenAgain("ApplicationVAT16A", "tbl_rvt_16A", "Button2", "Txt_To", "COMMERCIAL TAX OFFICER", "txtDtReturn", "10-Jun-2012",
                "Txt_NoofBooks", "6");
            Assert.Contains("COMMERCIAL TAX OFFICER", PreviewRvatApplication("tbl_rvt_16A"));
        }

        [Fact]
        public void FormVat19SavesOpensAndPrints()
        {
            SaveRvatApplicationAndOpenAgain("ApplicationVAT19", "tbl_rvt_19", "Button2", "TxtToName", "DEPUTY COMMISSIONER APPEALS", "TxtSections", "38(4)",
                "TxtDemandCreated", "84000");
            // Its annexure of grounds saves through the annexures' endpoint, for the form open.
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_19Annex WHERE CodeNo = 'V034'");
            Assert.Equal("1~true~", Get("/ITForms/RVAT/ITFormsAnnexSave.aspx?ActionType=UPDATE&ColId=Grounds&cellText=INSTALMENTS%20NOT%20DUE&cellValue=-1&DataType=STRING&RowId=&Annex=19&RowIndex=0&ColIndex=1"));
            string rtf = PreviewRvatApplication("tbl_rvt_19");
            Assert.Contains("INSTALMENTS NOT DUE", rtf);
            Assert.Contains("DEPUTY COMMISSIONER APPEALS", rtf);
            Assert.Contains("84000", rtf);
        }

        [Fact]
        public void FormVat20SavesOpensAndPrints()
        {
            SaveRvatApplicationAndOpenAgain("FormVat20", "tbl_rvt_20", "Button1", "TxtAmount", "150000", "TxtReason_Refund", "EXCESS TAX PAID",
                "TxtDTPeriodFrom", "01-Apr-2012", "TxtNameAuthority", "ASSESSING AUTHORITY AJMER");
            string rtf = PreviewRvatApplication("tbl_rvt_20");
            Assert.Contains("150000", rtf);
            Assert.Contains("EXCESS TAX PAID", rtf);
        }

        [Fact]
        public void FormVat22SavesOpensAndPrints()
        {
            SaveRvatApplicationAndOpenAgain("FormVat22", "tbl_rvt_22", "Button1", "txtName_To", "COMMISSIONER COMMERCIAL TAXES", "TxtAmount", "64000",
                "TxtReason_Refund", "EXPORT SALES", "TxtP5AII", "15-Jul-2012");
            string rtf = PreviewRvatApplication("tbl_rvt_22");
            Assert.Contains("64000", rtf);
            Assert.Contains("EXPORT SALES", rtf);
        }

        [Fact]
        public void FormVat26SavesItsExportsGridOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_26New WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_26_Detail WHERE ClientId = 'V034'");
            string page = Open("FormVat26", 0);
            Assert.Contains("/itforms/rvat/formvat26.aspx", Current.ToLower());
            // Its goods' button saves the form and opens the grid of the goods exported, which saves a row through its endpoint.
            Post(Current, page, "btnExport", "btnExport", "txtDtFrom", "01-Apr-2012", "txtPlace", "KOTA", "txtMemNo", "401234");
            Assert.Contains("/itforms/rvat/formvat26_detail.aspx", Current.ToLower());
            Assert.Matches("^[0-9]+~true~~$", Get("/ITForms/RVAT/FormVAT26_Detail_save.aspx?ActionType=UPDATE&RowId=&RowIndex=0&ColIndex=2&ColId=GoodsExported" +
                "&CellText=HANDICRAFTS&Period=APR-JUN%202012&ValueAsPerInvoice=275000"));
            Assert.Contains("HANDICRAFTS", Get("/ITForms/RVAT/FormVAT26_Detail.aspx?ExitSrNo=1"));

            page = Open("FormVat26", 1);
            Assert.Contains("value=\"01-Apr-2012\"", page);
            Assert.Contains("value=\"KOTA\"", page);
            Assert.Contains("value=\"401234\"", page);
            string rtf = PreviewRvatApplication("tbl_rvt_26New");
            Assert.Contains("HANDICRAFTS", rtf);
            Assert.Contains("KOTA", rtf);
        }

        [Fact]
        public void FormVat27SavesOpensAndPrints()
        {
            SaveRvatApplicationAndOpenAgain("FrmRvat27", "tbl_rvt_27", "Button2", "Txt_PassedBy", "ASSISTANT COMMISSIONER CIRCLE B", "Txt_OrderDate", "20-Aug-2012",
                "Txt_A_1", "45000", "Txt_AppeledGroup", "TURNOVER WRONGLY ESTIMATED");
            string rtf = PreviewRvatApplication("tbl_rvt_27");
            Assert.Contains("ASSISTANT COMMISSIONER CIRCLE B", rtf);
            Assert.Contains("TURNOVER WRONGLY ESTIMATED", rtf);
        }

        [Fact]
        public void FormVat28SavesOpensAndPrints()
        {
            SaveRvatApplicationAndOpenAgain("ApplicationVAT28", "tbl_rvt_28", "Button2", "Txt_To_1", "TAX BOARD AJMER", "Txt_Tin", "08999888777",
                "TxtDTOrderDate", "03-Sep-2012", "Txt_MentionDelay", "ILLNESS OF THE PROPRIETOR");
            string rtf = PreviewRvatApplication("tbl_rvt_28");
            Assert.Contains("TAX BOARD AJMER", rtf);
            Assert.Contains("ILLNESS OF THE PROPRIETOR", rtf);
        }

        [Fact]
        public void FormVat29SavesOpensAndPrints()
        {
            SaveRvatApplicationAndOpenAgain("FrmRvatVAT29", "tbl_rvt_29", "Button2", "TxtAppealNo", "112/2012", "TxtPassedBy", "APPELLATE AUTHORITY UDAIPUR",
                "TxtRespondentsName", "ASSESSING AUTHORITY");
            string rtf = PreviewRvatApplication("tbl_rvt_29");
            Assert.Contains("112/2012", rtf);
            Assert.Contains("APPELLATE AUTHORITY UDAIPUR", rtf);
        }

        [Fact]
        public void FormVat29StoresTheDealerNameOfTheParty()
        {
            SaveRvatApplicationAndOpenAgain("FrmRvatVAT29", "tbl_rvt_29", "Button2", "TxtAppealNo", "112/2012");
            Assert.Equal("SUNRISE TRADERS", Convert.ToString(Scalar("CyleTec_RVAT", "SELECT DealerName FROM tbl_rvt_29 WHERE ClientId = 'V034'")));
        }

        [Fact]
        public void FormVat31SavesOpensAndPrints()
        {
            SaveRvatApplicationAndOpenAgain("ApplicationVAT31", "tbl_rvt_31", "Button1", "TxtPetitioner", "SUNRISE TRADERS BIKANER", "TxtRespondents", "STATE OF RAJASTHAN",
                "Txt_1_AppelNo", "77");
            string rtf = PreviewRvatApplication("tbl_rvt_31");
            Assert.Contains("SUNRISE TRADERS BIKANER", rtf);
            Assert.Contains("STATE OF RAJASTHAN", rtf);
        }

        // Paragraph 1 tells of the appeal decided by the tax board, against its own respondent.
        [Fact]
        public void FormVat31PrintsTheAppealsRespondentInItsFirstParagraph()
        {
            SaveRvatApplicationAndOpenAgain("ApplicationVAT31", "tbl_rvt_31", "Button1", "TxtRespondents", "STATE OF RAJASTHAN",
                "Txt_1_Respondents", "ASSISTANT COMMISSIONER BIKANER");
            Assert.Contains("ASSISTANT COMMISSIONER BIKANER", PreviewRvatApplication("tbl_rvt_31"));
        }

        [Fact]
        public void FormVat32SavesOpensAndPrints()
        {
            SaveRvatApplicationAndOpenAgain("ApplicationVAT32", "tbl_rvt_32", "Button2", "Txt_DealerName", "SUNRISE TRADERS JODHPUR", "TxtDTDismissalDate", "11-Oct-2012",
                "TxtDeclarationPlace", "JODHPUR");
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_32Annex WHERE CodeNo = 'V034'");
            Assert.Equal("1~true~", Get("/ITForms/RVAT/ITFormsAnnexSave.aspx?ActionType=UPDATE&ColId=Reason&cellText=NOTICE%20NOT%20SERVED&cellValue=-1&DataType=STRING&RowId=&Annex=32&RowIndex=0&ColIndex=1"));
            string rtf = PreviewRvatApplication("tbl_rvt_32");
            Assert.Contains("SUNRISE TRADERS JODHPUR", rtf);
            Assert.Contains("NOTICE NOT SERVED", rtf);
        }
    }
}
