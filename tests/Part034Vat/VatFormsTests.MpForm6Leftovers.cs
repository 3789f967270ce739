using System;
using Xunit;

namespace Tests.Part034Vat
{
    // MP Form 6's own preview, its bank and places grids' answers and part A's way back; UP Form VII's annexure A filled
    // from a person of the party's masters (TblPR).
    public partial class VatFormsTests
    {
        void SavedMpForm6()
        {
            Run("CalriMex", "DELETE FROM tbl_mpvat_Form6 WHERE CodeNo = 'V034'; DELETE FROM tbl_mpvat_Form06Trading WHERE ClientId = 'V034'; " +
                "DELETE FROM tbl_mpvat_form6_PartB WHERE PartyCode = 'V034'; DELETE FROM tbl_Mst_Partner WHERE ClientId = 'V034'; " +
                "INSERT INTO tbl_mpvat_Form6 (CodeNo, PartyCode, AssYear, SrNo, cManufacturing, circle, AddrId1, AddrId2, AddrId3, AddrId4) " +
                "VALUES ('V034', 'V034', 2012, 9, 'OIL EXPELLING', 'INDORE-4', '1', '1', '1', '1'); " +
                "INSERT INTO tbl_mpvat_Form06Trading (ClientId, AssYear, SrNo, RowIndex, cmdty, RevPer) VALUES ('V034', 2012, 9, 1, 'SOYA OIL', '100'); " +
                "INSERT INTO tbl_Mst_Partner (ClientId, Status, AssYear, SrNo, TName, PRAdd) VALUES ('V034', 2, 2012, 1, 'VIJAY RATHORE', 'PALASIA')");
        }

        [Fact]
        public void MpForm6OwnPreviewPrintsTheFormWithItsParts()
        {
            SavedMpForm6();
            string page = Open("Form 6", 9, "MPVAT");
            browser.FollowRedirects = false;
            try { Post(Current, page, "btnPreview", "btnPreview"); }
            finally { browser.FollowRedirects = true; }
            // The print is left in the session for the RTF page (~/Pages/RTF.aspx); ~/ITForms/RTF.aspx hands out the same.
            Assert.EndsWith("/Pages/RTF.aspx", browser.LastResponse.Headers["Location"]);
            string rtf = Get("/ITForms/RTF.aspx");
            Assert.StartsWith("{\\rtf", rtf.TrimStart());
            foreach (string s in new[] { "INDORE-4", "OIL EXPELLING", "SOYA OIL", "VIJAY RATHORE", "PALASIA" })
                Assert.Contains(s, rtf);
        }

        [Fact]
        public void MpForm6BankAndPlacesGridsAnswerTheSavedRowsId()
        {
            SavedMpForm6();
            Run("CalriMex", "DELETE FROM tbl_mpvat_form6_PartG WHERE PartyCode = 'V034'; DELETE FROM tbl_mpvat_Form06Addr WHERE PartyCode = 'V034'");
            Open("Form 6", 9, "MPVAT");
            const string bank = "/ITForms/MPVAT/MPVAT_Form06PartGSaveGrid.aspx?ActionType=UPDATE&ColId=ACNO&BankName=UCO%20BANK&Address=&ACType=SAVING&isImport=";
            // A new row answers its number; saved again under it, it stays one row.
            Assert.Equal("1~true~~", Get(bank + "&CellText=SB-101&RowId="));
            Assert.Equal("1~true~~", Get(bank + "&CellText=SB-102&RowId=1"));
            Assert.Equal("SB-102", Scalar("CalriMex", "SELECT ACNO FROM tbl_mpvat_form6_PartG WHERE PartyCode = 'V034' AND SrNo = 9"));
            Assert.Equal("1~true~~", Get("/ITForms/MPVAT/MPVAT_SaveGrid.aspx?ActionType=UPDATE&ColId=Address&CellText=MHOW%20NAKA&isWithIn=true&isOutSide=false&isPartD=true&isPartE=false&isPartF=false&RowId="));
        }

        [Fact]
        public void MpForm6PartAExitsToTheFormPage()
        {
            SavedMpForm6();
            Open("Form 6", 9, "MPVAT");
            string partA = Get("/ITForms/MPVAT/Form6_PartA.aspx");
            Post(Current, partA, "btnExit", "btnExit", "txtAuthName", "KAMAL JAIN", "txtManufacturing", "OIL EXPELLING", "txtCapital", "500000", "txtSource", "250000", "txtDateBusiness", "2012-04-01");
            Assert.Contains("/itforms/mpvat/form06.aspx", Current.ToLower());
        }

        [Fact]
        public void UpFormVIIAnnexureAGivesAPickedPersonsAddress()
        {
            Run("CalriMex", "DELETE FROM TblPR WHERE ClientId = 'V034'; " +
                "INSERT INTO TblPR (ClientId, PRid, PRnm, PRAdd, PRcity, PRState, PRpin, AssYear) VALUES ('V034', 2, 'SITA DEVI', 'LANKA', 'VARANASI', 9, '221005', 2012)");
            Open("UPVAT_Form7", 0, "UPVAT");
            Assert.Equal("LANKA,VARANASI,9,221005", Get("/ITForms/UPVAT/Form7_annexARowAjex.aspx?ToDo=3&patId=2&RowId=1"));
        }
    }
}
