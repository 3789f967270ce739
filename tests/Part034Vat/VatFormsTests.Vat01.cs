using Xunit;

namespace Tests.Part034Vat
{
    // Form VAT-01 (the application for registration): its entry page is not built, so the saved form is written here and
    // printed by the dashboard's Rajasthan preview (Cls_RVAT_01_New, the years after 2011).
    public partial class VatFormsTests
    {
        [Fact]
        public void FormVat01PrintsFromTheDashboardsPreview()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_01 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_01_Signatory WHERE ClientId = 'V034'; " +
                "DELETE FROM tbl_rvt_01_OtherBusiness WHERE ClientId = 'V034'; " +
                "INSERT INTO tbl_rvt_01 (ClientId, SrNo, AssYear, PartyCode, DealerName, PanNo, ConstiOfBusi, SecBondName1, VDate) " +
                "VALUES ('V034', 1, 2012, 'V034', 'SUNRISE TRADERS', 'ABCPG1234K', '2', 'GANESH STORES', '2012-05-10'); " +
                "INSERT INTO tbl_rvt_01_Signatory (ClientId, MasterId, SrNo, EditSrNo, addressid, addressid1, PersonName, Status) " +
                "SELECT 'V034', EntryId, 1, 1, 1, 1, 'MOHAN LAL', 'PARTNER' FROM tbl_rvt_01 WHERE ClientId = 'V034'; " +
                "INSERT INTO tbl_rvt_01_OtherBusiness (ClientId, MasterId, MasterSrNo, Name_Business, TIN) " +
                "SELECT 'V034', EntryId, 1, 'MOON TEXTILES', '08777777777' FROM tbl_rvt_01 WHERE ClientId = 'V034'");
            string rtf = PreviewRvatApplication("tbl_rvt_01");
            Assert.Contains("ABCPG1234K", rtf);
            Assert.Contains("PARTNERSHIP", rtf);
            Assert.Contains("GANESH STORES", rtf);
            Assert.Contains("MOHAN LAL", rtf);
            Assert.Contains("MOON TEXTILES", rtf);
        }
    }
}
