using System;
using Xunit;

namespace Tests.Part034Vat
{
    // The Rajasthan registers and other forms: each opened from the dashboard, saved, opened again with its values, its
    // detail grid saved through its endpoint, and printed by the dashboard's preview.
    public partial class VatFormsTests
    {
        // Form VAT-30, the memorandum of appeal (FrmRvat30), with its relief lines (Grid30_Detail).
        [Fact]
        public void FormVat30SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_30 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_30Detail WHERE ClientId = 'V034'");
            string page = Open("FormVAT30", 0);
            Assert.Contains("/itforms/rvat/formvat30.aspx", Current.ToLower());
            Assert.Contains("value=\"SUNRISE TRADERS\"", page);

            Post(Current, page, "Button2", "Button2", "txtDealer", "SUNRISE TRADERS", "Txt_Appellants", "SUNRISE TRADERS, JAIPUR", "Txt_Respondents", "ASSESSING AUTHORITY",
                "Txt_A_1", "45000", "Txt_DateofRecipt", "05-Jan-2013");
            Assert.Contains("/itforms/default.aspx", Current.ToLower());
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_30 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("FormVAT30", 1);
            Assert.Contains("value=\"SUNRISE TRADERS, JAIPUR\"", page);
            Assert.Contains("value=\"ASSESSING AUTHORITY\"", page);
            Assert.Contains("value=\"45000\"", page);
            Assert.Contains("value=\"05-Jan-2013\"", page);

            const string grid = "/ITForms/RVAT/FormVAT30_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=0&ColId=Particular&amount=5000";
            string added = Get(grid + "&RowId=&CellText=REFUND%20OF%20DEPOSIT");
            Assert.Matches("^[0-9]+~true~~$", added);
            Get(grid + "&RowId=" + added.Split('~')[0] + "&CellText=STAY%20OF%20RECOVERY");
            Assert.Equal("STAY OF RECOVERY", Scalar("CyleTec_RVAT", "SELECT Particular FROM tbl_rvt_30Detail WHERE ClientId = 'V034' AND SrNo = 1"));

            string rtf = RvatPreview("FormVAT30", "tbl_rvt_30", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("ASSESSING AUTHORITY", rtf);
            Assert.Contains("45000", rtf);
            Assert.Contains("STAY OF RECOVERY", rtf);
        }

        // Form VAT-34, the register of goods (FrmRvat34), with its entries (Grid34_Detail).
        [Fact]
        public void FormVat34SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_34 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_34Detail WHERE ClientId = 'V034'");
            string page = Open("FormVAT34", 0);
            Assert.Contains("/itforms/rvat/formvat34.aspx", Current.ToLower());
            Post(Current, page, "Button1", "Button1", "TxtQtyWTIn", "QUINTALS");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_34 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("FormVAT34", 1);
            Assert.Contains("value=\"QUINTALS\"", page);

            string added = Get("/ITForms/RVAT/FormVAT34_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=0&ColId=Date&Ope_Bal=120&Goods_Receive=30&sales=45" +
                "&Sales_Return=5&Closing_Bal=110&RowId=&CellText=01-Apr-2012");
            Assert.Matches("^[0-9]+~true~~$", added);
            string rtf = RvatPreview("FormVAT34", "tbl_rvt_34", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("QUINTALS", rtf);
            Assert.Contains("01-Apr-2012", rtf);
            Assert.Contains("110", rtf);

            // Another party's entry is neither changed nor deleted by its id; the party's own is deleted.
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_34Detail WHERE ClientId = 'X034'; INSERT INTO tbl_rvt_34Detail (ClientId, SrNo, RowIndex, Ope_Bal) VALUES ('X034', 1, 1, 75)");
            object other = Scalar("CyleTec_RVAT", "SELECT Id FROM tbl_rvt_34Detail WHERE ClientId = 'X034'");
            Get("/ITForms/RVAT/FormVAT34_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=1&ColId=Ope_Bal&Date=&Goods_Receive=&sales=&Sales_Return=&Closing_Bal=&RowId=" + other + "&CellText=80");
            Get("/ITForms/RVAT/FormVAT34_save.aspx?ActionType=DELETE&RowIndex=0&RowId=" + other);
            Assert.Equal(75m, Convert.ToDecimal(Scalar("CyleTec_RVAT", "SELECT Ope_Bal FROM tbl_rvt_34Detail WHERE ClientId = 'X034'")));
            Get("/ITForms/RVAT/FormVAT34_save.aspx?ActionType=DELETE&RowIndex=0&RowId=" + added.Split('~')[0]);
            Assert.Equal(0L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_34Detail WHERE ClientId = 'V034'")));
        }

        // Form VAT-35, the delivery note through an agent (FrmRvat35), with its goods (Grid35_Detail).
        [Fact]
        public void FormVat35SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_35 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_35Detail WHERE ClientId = 'V034'");
            string page = Open("FormVAT35", 0);
            Assert.Contains("/itforms/rvat/formvat35.aspx", Current.ToLower());
            Assert.Contains("value=\"08123456789\"", page);

            Post(Current, page, "Button2", "Button2", "txtDealer", "SUNRISE TRADERS", "txtAgentnm", "SHYAM AGENCIES", "TxtTransporterName", "RAJ ROADWAYS",
                "TxtVehicleRegNo", "RJ14 GA 1234", "TxtDTdispatchGood", "10-Feb-2013", "RdoOptOriginalDuplicate", "1");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_35 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("FormVAT35", 1);
            Assert.Contains("value=\"SHYAM AGENCIES\"", page);
            Assert.Contains("value=\"RJ14 GA 1234\"", page);
            Assert.Contains("value=\"10-Feb-2013\"", page);
            Assert.Matches("checked=\"checked\"[^>]*value=\"1\"|value=\"1\"[^>]*checked=\"checked\"", page);

            string added = Get("/ITForms/RVAT/FormVAT35_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=0&ColId=Name_Commo&ChNo=CH-17&ChDate=&Quenty_Weight=20" +
                "&Value_goods=64000&RowId=&CellText=MUSTARD%20SEED");
            Assert.Matches("^[0-9]+~true~~$", added);
            string rtf = RvatPreview("FormVAT35", "tbl_rvt_35", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("SHYAM AGENCIES", rtf);
            Assert.Contains("RAJ ROADWAYS", rtf);
            Assert.Contains("MUSTARD SEED", rtf);
            Assert.Contains("64000", rtf);
        }

        // Form VAT-36, the commission agent's bill (FrmRvat36): saved on its way to its goods' page, its goods (Grid36_Detail) and
        // other charges (Grid36_other) saved there, opened again, printed.
        [Fact]
        public void FormVat36SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_36 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_36Detail WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_36Other WHERE ClientId = 'V034'");
            string page = Open("FormVAT36", 0);
            Assert.Contains("/itforms/rvat/formvat36.aspx", Current.ToLower());
            Post(Current, page, "Button2", "Button2", "txtDealer", "SUNRISE TRADERS", "TxtFrieght", "1200", "TxtCommision", "300", "txtPlace1", "KOTA");
            Assert.Contains("/itforms/rvat/formvat36_detail.aspx", Current.ToLower());
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_36 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            Assert.Matches("^[0-9]+~true~~$", Get("/ITForms/RVAT/FormVAT36_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=0&ColId=Name_Goods&VatNo=INV-5&VatDate=&GoodsReceived_No=&GoodsReceived_Date=" +
                "&Bags_No=40&Expences=&Weight=2000&Rate=31&Amount=62000&Vat=2480&RowId=&CellText=CORIANDER"));
            string charge = Get("/ITForms/RVAT/FormVAT36_other_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=0&ColId=Othercharges&Amount=250&RowId=&CellText=STORAGE");
            Assert.Matches("^[0-9]+~true~~$", charge);

            page = Open("FormVAT36", 1);
            Assert.Contains("value=\"1200\"", page);
            Assert.Contains("value=\"KOTA\"", page);
            Assert.Contains("value=\"250\"", page);

            string rtf = RvatPreview("FormVAT36", "tbl_rvt_36", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("1200", rtf);
            Assert.Contains("CORIANDER", rtf);
            Assert.Contains("62000", rtf);
            // Another party's other charge stays after a delete by its row id; the party's own is deleted by its.
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_36Other WHERE ClientId = 'X034'; INSERT INTO tbl_rvt_36Other (ClientId, SrNo, RowIndex, Othercharges, Amount) VALUES ('X034', 1, 1, 'CARTAGE', 90)");
            object other = Scalar("CyleTec_RVAT", "SELECT Id FROM tbl_rvt_36Other WHERE ClientId = 'X034'");
            Get("/ITForms/RVAT/FormVAT36_other_save.aspx?ActionType=DELETE&RowIndex=0&RowId=" + other);
            Assert.Equal("CARTAGE", Scalar("CyleTec_RVAT", "SELECT Othercharges FROM tbl_rvt_36Other WHERE ClientId = 'X034'"));
            Get("/ITForms/RVAT/FormVAT36_other_save.aspx?ActionType=DELETE&RowIndex=0&RowId=" + charge.Split('~')[0]);
            Assert.Equal(0L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_36Other WHERE ClientId = 'V034'")));
        }

        // Form VAT-43 (FrmVat43): saved on its way to the goods' page (Grid43_Detail), a row saved there, back to the form, opened
        // again from the dashboard, printed.
        [Fact]
        public void FormVat43SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastRvat43 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_MastRvat43Detail WHERE ClientId = 'V034'");
            string page = Open("FormVAT43", 0);
            Assert.Contains("/itforms/rvat/formvat43.aspx", Current.ToLower());
            Post(Current, page, "Button3", "Button3", "txtDealer", "SUNRISE TRADERS", "TxtTo", "COMMERCIAL TAX OFFICER, WARD 2", "TxtDTFrom", "01-Apr-2012",
                "TxtDTTo", "31-Mar-2013");
            Assert.Contains("/itforms/rvat/formvat43_detail.aspx", Current.ToLower());
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_MastRvat43 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            string added = Get("/ITForms/RVAT/FormVAT43_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=0&ColId=Description_Goods&Quantity=12" +
                "&Value=36000&RowId=&CellText=SEWING%20MACHINES");
            Assert.Matches("^[0-9]+~true~~$", added);
            string detail = Get("/ITForms/RVAT/FormVAT43_Detail.aspx");
            Assert.Contains("SEWING MACHINES", detail);
            // The goods' page goes back to the form, which opens with its values.
            Assert.Contains("value=\"31-Mar-2013\"", Post(Current, detail, "Button2", "Button2"));
            Assert.Contains("/itforms/rvat/formvat43.aspx", Current.ToLower());

            page = Open("FormVAT43", 1);
            Assert.Contains("value=\"COMMERCIAL TAX OFFICER, WARD 2\"", page);
            Assert.Contains("value=\"31-Mar-2013\"", page);

            string rtf = RvatPreview("FormVAT43", "tbl_rvt_MastRvat43", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("COMMERCIAL TAX OFFICER, WARD 2", rtf);
            Assert.Contains("SEWING MACHINES", rtf);
            Assert.Contains("36000", rtf);

            // Another party's goods are neither changed nor deleted by their id; the party's own are deleted.
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastRvat43Detail WHERE ClientId = 'X034'; INSERT INTO tbl_rvt_MastRvat43Detail (ClientId, SrNo, RowIndex, Description_Goods) VALUES ('X034', 1, 1, 'WATER PUMPS')");
            object other = Scalar("CyleTec_RVAT", "SELECT Id FROM tbl_rvt_MastRvat43Detail WHERE ClientId = 'X034'");
            Get("/ITForms/RVAT/FormVAT43_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=0&ColId=Description_Goods&Quantity=&Value=&RowId=" + other + "&CellText=FANS");
            Get("/ITForms/RVAT/FormVAT43_save.aspx?ActionType=DELETE&RowIndex=0&RowId=" + other);
            Assert.Equal("WATER PUMPS", Scalar("CyleTec_RVAT", "SELECT Description_Goods FROM tbl_rvt_MastRvat43Detail WHERE ClientId = 'X034'"));
            Get("/ITForms/RVAT/FormVAT43_save.aspx?ActionType=DELETE&RowIndex=0&RowId=" + added.Split('~')[0]);
            Assert.Equal(0L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_MastRvat43Detail WHERE ClientId = 'V034'")));
        }

        // Form VAT-53, the tax practitioner's application (ApplicationVAT53).
        [Fact]
        public void FormVat53SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_53 WHERE ClientId = 'V034'");
            string page = Open("ApplicationVAT53", 0);
            Assert.Contains("/itforms/rvat/applicationvat53.aspx", Current.ToLower());
            Post(Current, page, "Button1", "Button1", "TxtApplicant_Name", "SURESH SHARMA", "TxtFather_Name", "MADAN LAL SHARMA", "TxtTown_City", "BIKANER",
                "grvP3$ctl02$TxtExam", "CHARTERED ACCOUNTANT");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_53 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("ApplicationVAT53", 1);
            Assert.Contains("value=\"SURESH SHARMA\"", page);
            Assert.Contains("value=\"BIKANER\"", page);

            string rtf = RvatPreview("ApplicationVAT53", "tbl_rvt_53", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("SURESH SHARMA", rtf);
            Assert.Contains("MADAN LAL SHARMA", rtf);
            Assert.Contains("CHARTERED ACCOUNTANT", rtf);
        }

        // Form VAT-56, the application for stay of recovery (ApplicationVAT56).
        [Fact]
        public void FormVat56SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_56 WHERE ClientId = 'V034'");
            string page = Open("ApplicationVAT56", 0);
            Assert.Contains("/itforms/rvat/applicationvat56.aspx", Current.ToLower());
            Post(Current, page, "Button1", "Button1", "TxtToName", "DEPUTY COMMISSIONER (APPEALS)", "TxtSection", "82", "TxtPoint11_a1", "64000");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_56 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("ApplicationVAT56", 1);
            Assert.Contains("value=\"DEPUTY COMMISSIONER (APPEALS)\"", page);
            Assert.Contains("64000", page);

            string rtf = RvatPreview("ApplicationVAT56", "tbl_rvt_56", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("DEPUTY COMMISSIONER (APPEALS)", rtf);
            Assert.Contains("64000", rtf);
        }

        // Form VAT-57, application for rectification of a mistake (ApplicationVAT57).
        [Fact]
        public void FormVat57SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_57 WHERE ClientId = 'V034'");
            string page = Open("ApplicationVAT57", 0);
            Assert.Contains("/itforms/rvat/applicationvat57.aspx", Current.ToLower());
            Post(Current, page, "Button1", "Button1", "TxtTO", "ASSISTANT COMMISSIONER, ALWAR", "TxtSection", "33", "TxtGroundforRectification", "TAX CHARGED TWICE");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_57 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("ApplicationVAT57", 1);
            Assert.Contains("value=\"ASSISTANT COMMISSIONER, ALWAR\"", page);
            Assert.Contains("value=\"33\"", page);

            string rtf = RvatPreview("ApplicationVAT57", "tbl_rvt_57", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("ASSISTANT COMMISSIONER, ALWAR", rtf);
            Assert.Contains("TAX CHARGED TWICE", rtf);
        }

        // Form VAT-58, application for rectification of a tax board's order (ApplicationVAT58).
        [Fact]
        public void FormVat58SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_58 WHERE ClientId = 'V034'");
            string page = Open("ApplicationVAT58", 0);
            Assert.Contains("/itforms/rvat/applicationvat58.aspx", Current.ToLower());
            Post(Current, page, "Button1", "Button1", "TxtTO", "RAJASTHAN TAX BOARD, AJMER", "TxtSection", "97", "TxtGroundforRectification", "RATE MISREAD");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_58 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("ApplicationVAT58", 1);
            Assert.Contains("value=\"RAJASTHAN TAX BOARD, AJMER\"", page);
            Assert.Contains("value=\"97\"", page);

            string rtf = RvatPreview("ApplicationVAT58", "tbl_rvt_58", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("RAJASTHAN TAX BOARD, AJMER", rtf);
            Assert.Contains("RATE MISREAD", rtf);
        }

        // Form VAT-59, application for determination of a disputed question (ApplicationVAT59).
        [Fact]
        public void FormVat59SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_59 WHERE ClientId = 'V034'");
            string page = Open("ApplicationVAT59", 0);
            Assert.Contains("/itforms/rvat/applicationvat59.aspx", Current.ToLower());
            Post(Current, page, "Button1", "Button1", "TxtCourtProcedings", "WRIT 112/2012", "Txtdetermination", "WHETHER GHEE IS A DAIRY PRODUCT");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_59 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("ApplicationVAT59", 1);
            Assert.Contains("WRIT 112/2012", page);
            Assert.Contains("WHETHER GHEE IS A DAIRY PRODUCT", page);

            string rtf = RvatPreview("ApplicationVAT59", "tbl_rvt_59", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("WRIT 112/2012", rtf);
        }

        // Form VAT-60, reply to a notice of penalty (ApplicationVAT60).
        [Fact]
        public void FormVat60SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_60 WHERE ClientId = 'V034'");
            string page = Open("ApplicationVAT60", 0);
            Assert.Contains("/itforms/rvat/applicationvat60.aspx", Current.ToLower());
            Post(Current, page, "Button1", "Button1", "TxtTO", "ENFORCEMENT OFFICER, JODHPUR", "TxtNature", "SALES NOT RECORDED", "TxtPenalty61", "61(2)");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_60 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("ApplicationVAT60", 1);
            Assert.Contains("value=\"ENFORCEMENT OFFICER, JODHPUR\"", page);
            Assert.Contains("value=\"61(2)\"", page);

            string rtf = RvatPreview("ApplicationVAT60", "tbl_rvt_60", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("ENFORCEMENT OFFICER, JODHPUR", rtf);
            Assert.Contains("SALES NOT RECORDED", rtf);
        }

        // Form VAT-64, the security bond (FormVAT64).
        [Fact]
        public void FormVat64SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_64 WHERE ClientId = 'V034'");
            string page = Open("FormVAT64", 0);
            Assert.Contains("/itforms/rvat/formvat64.aspx", Current.ToLower());
            Post(Current, page, "Button1", "Button1", "Txt_DealerName", "SUNRISE TRADERS", "TxtF_Name", "GOPAL GUPTA", "TxtAmt1", "50000", "txtSuretiesName1", "HARI OM STORES");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_64 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("FormVAT64", 1);
            Assert.Contains("value=\"GOPAL GUPTA\"", page);
            Assert.Contains("value=\"50000\"", page);
            Assert.Contains("value=\"HARI OM STORES\"", page);

            string rtf = RvatPreview("FormVAT64", "tbl_rvt_64", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("GOPAL GUPTA", rtf);
            Assert.Contains("50000", rtf);
            Assert.Contains("HARI OM STORES", rtf);
        }

        // Form VAT-66, application for information about a dealer (ApplicationVAT66).
        [Fact]
        public void FormVat66SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_66 WHERE ClientId = 'V034'");
            string page = Open("ApplicationVAT66", 0);
            Assert.Contains("/itforms/rvat/applicationvat66.aspx", Current.ToLower());
            Post(Current, page, "Button1", "Button1", "TxtRegistraction", "REGISTRATION OF M/S KAMAL & CO", "TxtMatters", "PURCHASES OF 2011-12");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_66 WHERE ClientId = 'V034' AND PartyCode = 'V034'")));

            page = Open("ApplicationVAT66", 1);
            Assert.Contains("REGISTRATION OF M/S KAMAL &amp; CO", page);
            Assert.Contains("PURCHASES OF 2011-12", page);

            string rtf = RvatPreview("ApplicationVAT66", "tbl_rvt_66", 1);
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            Assert.Contains("PURCHASES OF 2011-12", rtf);
        }

        // Form VAT-02's persons (grid Grid02_Detail of a manager's row) are added, changed and deleted through Form02_save.
        [Fact]
        public void FormVat02PersonsSaveThroughTheirEndpoint()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastRvat02Detail WHERE ClientId = 'V034'");
            Open("FormVAT34", 0);
            const string grid = "/ITForms/RVAT/Form02_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=0&ColId=Name&Status=PARTNER&Interest=40";
            string added = Get(grid + "&RowId=&CellText=ANIL%20MEHTA");
            Assert.Matches("^[0-9]+~true~~$", added);
            string id = added.Split('~')[0];
            Get(grid + "&RowId=" + id + "&CellText=ANIL%20KUMAR%20MEHTA");
            Assert.Equal("ANIL KUMAR MEHTA", Scalar("CyleTec_RVAT", "SELECT Name FROM tbl_rvt_MastRvat02Detail WHERE ClientId = 'V034' AND Status = 'PARTNER'"));
            Get("/ITForms/RVAT/Form02_save.aspx?ActionType=DELETE&RowIndex=0&ColId=Name&CellText=&RowId=" + id);
            Assert.Equal(0L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_MastRvat02Detail WHERE ClientId = 'V034'")));
        }
    }
}
