using System;
using Xunit;

namespace Tests.Part034Vat
{
    // Rajasthan Forms VAT-05 (amendment of the registration), VAT-04 and VAT-06.
    public partial class VatFormsTests
    {
        [Fact]
        public void FormVat05SavesAndOpensWithTheSavedValues()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'V034'");
            string page = Open("FormVAT05", 0);
            Assert.Contains("/itforms/rvat/formvat05.aspx", Current.ToLower());
            Assert.Contains("value=\"08123456789\"", page);
            // The first load saves the new form (the party's first number).
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_05 WHERE ClientId = 'V034'")));

            Post(Current, page, "Button1", "Button1", "ChkLstAmandMent$1", "2", "ChkLstAmandMent$15", "18", "txtDPlace", "JAIPUR", "txtVPlace", "KOTA",
                "ddlmode", "offline");
            Assert.Equal("~2~18~", Scalar("CyleTec_RVAT", "SELECT Amendment FROM tbl_rvt_05 WHERE ClientId = 'V034' AND SrNo = 1"));

            page = Open("FormVAT05", 1);
            Assert.Contains("value=\"JAIPUR\"", page);
            Assert.Contains("value=\"KOTA\"", page);
            Assert.Contains("selected=\"selected\" value=\"offline\"", page);
            Assert.Matches("id=\"ChkLstAmandMent_15\"[^>]*checked=\"checked\"|checked=\"checked\"[^>]*id=\"ChkLstAmandMent_15\"", page);
        }

        [Fact]
        public void FormVat05PrintsFromTheDashboardsPreview()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_05_Surety WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_05_Bnk WHERE ClientId = 'V034'; " +
                "INSERT INTO tbl_rvt_05 (ClientId, SrNo, AssYear, PartyCode, Amendment, VariName1, VariPlace1, VariDate1) VALUES ('V034', 5, '2012', 'V034', '~2~', 'RAMESH GUPTA', 'BIKANER', '2012-06-05'); " +
                "INSERT INTO tbl_rvt_05_Surety (ClientId, MasterSrNo, GridNo, SrNo, Name, RCno) VALUES ('V034', 5, 1, 1, 'HARI PRASAD', 'RC-4471'); " +
                "INSERT INTO tbl_rvt_05_Bnk (ClientId, MasterSrNo, SrNo, Description, NameBnk, AddBnk, AccontNo) VALUES ('V034', 5, 1, 'Add', 'BANK OF BARODA', 'MI ROAD', '99887766')");
            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 1 FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                string rtf = Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", "5", "HdnFormName", "Form VAT-05", "HdnTblName", "tbl_rvt_05",
                    "HdnSoft", "RVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
                Assert.StartsWith("{\\rtf", rtf.TrimStart());
                Assert.Contains("Form VAT-05", rtf);
                Assert.Contains("BIKANER", rtf);
                Assert.Contains("HARI PRASAD", rtf);
                Assert.Contains("BANK OF BARODA", rtf);
                Assert.Contains("08123456789", rtf);
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }

        [Fact]
        public void FormVat04SavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastRvat04 WHERE ClientId = 'V034'");
            string page = Open("FormVAT04", 0);
            Assert.Contains("/itforms/rvat/formvat04.aspx", Current.ToLower());
            Post(Current, page, "Button1", "Button1", "Rdooptduplicate", "1", "TxtDTdatecertificate", "10-Apr-2008", "txtplace", "UDAIPUR", "veri_place", "CHITTORGARH");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT SrNo FROM tbl_rvt_MastRvat04 WHERE ClientId = 'V034'")));

            page = Open("FormVAT04", 1);
            Assert.Contains("value=\"UDAIPUR\"", page);
            Assert.Contains("value=\"CHITTORGARH\"", page);
            Assert.Contains("value=\"10-Apr-2008\"", page);
            Assert.Matches("checked=\"checked\"[^>]*value=\"1\"|value=\"1\"[^>]*checked=\"checked\"", page);

            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 1 FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                string rtf = Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", "1", "HdnFormName", "Form VAT-04", "HdnTblName", "tbl_rvt_MastRvat04",
                    "HdnSoft", "RVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
                Assert.StartsWith("{\\rtf", rtf.TrimStart());
                Assert.Contains("UDAIPUR", rtf);
                Assert.Contains("10-Apr-2008", rtf);
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }

        [Fact]
        public void FormVat06PrintsFromTheDashboardsPreview()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_MastRvat06 WHERE ClientId = 'V034'; INSERT INTO tbl_rvt_MastRvat06 (ClientId, SrNo, AssYear, PartyCode, place, name_applicant, veri_place) " +
                "VALUES ('V034', 3, '2012', 'V034', 'SIKAR', 'RAMESH GUPTA', 'CHURU')");
            Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin'); " +
                "INSERT INTO tbl_Coo_DefaultSetup (UserId, vatId) SELECT userid, 1 FROM tblUsers WHERE username = 'admin'");
            try
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034&FinYear=2012-2013"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                string rtf = Post(Current, vat, "BtnPreview", "BtnPreview", "HdnSrNo", "3", "HdnFormName", "Form VAT-06", "HdnTblName", "tbl_rvt_MastRvat06",
                    "HdnSoft", "RVAT", "HdnAssYear", "2012", "hdnCheckAX", "false");
                Assert.StartsWith("{\\rtf", rtf.TrimStart());
                Assert.Contains("SIKAR", rtf);
                Assert.Contains("CHURU", rtf);
            }
            finally { Run("CalriMex", "DELETE FROM tbl_Coo_DefaultSetup WHERE UserId IN (SELECT userid FROM tblUsers WHERE username = 'admin')"); }
        }

        [Fact]
        public void FormVat05CstDetailsSaveWithTheirGridThroughSaveGridRvat()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_05_Encloser WHERE ClientId = 'V034'");
            // The form opened (and saved as number 1) leaves its number and master id in the session.
            Open("FormVAT05", 0);
            string masterId = Scalar("CyleTec_RVAT", "SELECT EntryId FROM tbl_rvt_05 WHERE ClientId = 'V034' AND SrNo = 1").ToString();
            string page = Get("/ITForms/RVAT/FormCST05_WhollyDetails.aspx");
            Post("/ITForms/RVAT/FormCST05_WhollyDetails.aspx", page, "Button2", "Button2", "txtregistrationlicense", "RJ/CST/4410", "txtmemberof", "FORTI",
                "ddllang", "Hindi", "txtfirstsale", "01-Jul-2012", "Rdooptaccountsale", "Yes");
            string grid = "/ITForms/SaveGrid_RVAT.aspx?ProcName=usp_Rvat_05_Encloser&Fields=Encloser~CommCode~Description1~date1&DbType=STR~STR~STR~DATE" +
                "&ExtraFields=GridName~MasterId&ExtraFieldType=STR~INT&ExtraFieldValue=grdCSTWholly~" + masterId;
            Assert.Matches("^[0-9]+~true~~$", Get(grid + "&ActionType=UPDATE&ColId=Encloser&cellText=WHOLESALER&CommCode=&Description1=&date1=&RowId=&RowIndex=0&ColIndex=1"));

            page = Get("/ITForms/RVAT/FormCST05_WhollyDetails.aspx");
            Assert.Contains("value=\"RJ/CST/4410\"", page);
            Assert.Contains("value=\"FORTI\"", page);
            Assert.Contains("value=\"01-Jul-2012\"", page);
            Assert.Contains("selected=\"selected\" value=\"Hindi\"", page);
            Assert.Contains("WHOLESALER", page);
        }

        [Fact]
        public void FormVat05SecuritiesSaveThroughTheirEndpointAndShow()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_05_Security WHERE ClientId = 'V034'");
            Open("FormVAT05", 0);
            const string save = "/ITForms/RVAT/FormVAT05_Security_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=2&ColId=Amount&CellText=25000&Chno=CH-118" +
                "&SecurityDt=02-May-2012&Maturitydt=&BankName=PUNJAB%20NATIONAL%20BANK&SecType=NSC&TaxType=VAT";
            string added = Get(save + "&RowId=");
            Assert.Matches("^[0-9]+~true~~$", added);
            Get(save.Replace("CH-118", "CH-119") + "&RowId=" + added.Split('~')[0]);
            Assert.Equal("CH-119", Scalar("CyleTec_RVAT", "SELECT Chno FROM tbl_rvt_05_Security WHERE ClientId = 'V034'"));

            string page = Get("/ITForms/RVAT/FormVAT05_Security.aspx");
            Assert.Contains("PUNJAB NATIONAL BANK", page);
            Assert.Contains("CH-119", page);
        }

        [Fact]
        public void FormVat05OutgoingPersonsSaveThroughTheirEndpointAndShow()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_05_Outgoing WHERE ClientId = 'V034'");
            Open("FormVAT05", 0);
            const string save = "/ITForms/RVAT/FormVAT05_OutgoingSave.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=2&ColId=Name&CellText=SURESH%20MEHTA" +
                "&Outgoing=true&Father=true&Husband=false&FName=GIRDHARI%20LAL&Age=52&status=Partner";
            string added = Get(save + "&RowId=");
            Assert.Matches("^[0-9]+~true~~$", added);
            Get(save.Replace("Age=52", "Age=53") + "&RowId=" + added.Split('~')[0]);
            Assert.Equal("53", Scalar("CyleTec_RVAT", "SELECT Age FROM tbl_rvt_05_Outgoing WHERE ClientId = 'V034'").ToString());
            string grid = Get("/ITForms/RVAT/FormVAT05_Outgoing.aspx");
            Assert.Contains("SURESH MEHTA", grid);
        }
    }
}
