using System;
using Xunit;

namespace Tests.Part034Vat
{
    // Rajasthan Form VAT-05's grid pages: the places of business and the partners' other businesses, saved row by row, the
    // businesses amalgamated, and the partners coming in.
    public partial class VatFormsTests
    {
        [Fact]
        public void FormVat05PlacesOtherBusinessesAndAmalgamationSaveAndShow()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_05_Place WHERE ClientId = 'V034'; " +
                "DELETE FROM tbl_rvt_05_OtherBusiness WHERE ClientId = 'V034'");
            Open("FormVAT05", 0);
            const string place = "?ActionType=UPDATE&RowIndex=0&ColIndex=7&ColId=bname&CellText=SHANTI%20BHAWAN&flatno=12&bno=&area=&street=MI%20ROAD" +
                "&taluka=&district=JAIPUR&state=RAJASTHAN&pin=302001&mail=&phone=&fax=&dtChange=01-Jun-2012&Factory=true&Godown=false&Branch=false&Other=false";
            string added = Get("/ITForms/RVAT/FormVAT05_AdditionPlaceSave.aspx" + place + "&RowId=");
            Assert.Matches("^[0-9]+~true~~$", added);
            Get("/ITForms/RVAT/FormVAT05_AdditionPlaceSave.aspx" + place.Replace("MI%20ROAD", "STATION%20ROAD") + "&RowId=" + added.Split('~')[0]);
            Assert.Contains("STATION ROAD", Get("/ITForms/RVAT/FormVAT05_AdditionalPlace.aspx"));

            Assert.Matches("^[0-9]+~true~~$", Get("/ITForms/RVAT/FormVAT05_CloserPlaceSave.aspx" + place.Replace("MI%20ROAD", "TONK%20ROAD") + "&CloserPlace=true&RowId="));
            Assert.Equal(true, Scalar("CyleTec_RVAT", "SELECT CloserPlace FROM tbl_rvt_05_Place WHERE ClientId = 'V034' AND street = 'TONK ROAD'"));
            Assert.Contains("TONK ROAD", Get("/ITForms/RVAT/FormVAT05_CloserPlace.aspx"));

            Get("/ITForms/RVAT/FormVAT05_otherBusiness.aspx?OtherSrNo=1&FormId=10");
            const string other = "/ITForms/RVAT/FormVAT05_other_save.aspx?ActionType=UPDATE&RowIndex=0&ColIndex=1&ColId=Name_Business&CellText=GUPTA%20AGENCIES" +
                "&Address=&Area=&City=AJMER&Dist=&Mobile=&States=RAJASTHAN&TIN=08999888777&CSTNo=&Interest=&Extent=&email=";
            added = Get(other + "&RowId=");
            Assert.Matches("^[0-9]+~true~~$", added);
            Get(other.Replace("AJMER", "BEAWAR") + "&RowId=" + added.Split('~')[0]);
            string grid = Get("/ITForms/RVAT/FormVAT05_otherBusiness.aspx?OtherSrNo=1&FormId=10");
            Assert.Contains("GUPTA AGENCIES", grid);
            Assert.Contains("BEAWAR", grid);

            // The businesses acquired or amalgamated (id 6): its entry saves on exit and opens again.
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_05_Amalgamation WHERE ClientId = 'V034'");
            const string amalgamation = "/ITForms/RVAT/FormVAT05_Amalgamation.aspx?id=6&SrNo=1";
            Post(amalgamation, Get(amalgamation), "btnExit", "btnExit", "ddlSrNo", "1", "rblTypeBusiness", "1", "txtdtchange", "05-Jun-2012",
                "txtName", "KRISHNA TRADERS", "ChkNatureOfBusiness$3", "4", "txtTIN", "08777666555");
            string page = Get(amalgamation);
            Assert.Contains("value=\"KRISHNA TRADERS\"", page);
            Assert.Contains("value=\"05/Jun/2012\"", page);
            Assert.Matches("checked=\"checked\"[^>]*value=\"1\"|value=\"1\"[^>]*checked=\"checked\"", page);
            Assert.Matches("id=\"ChkNatureOfBusiness_3\"[^>]*checked=\"checked\"|checked=\"checked\"[^>]*id=\"ChkNatureOfBusiness_3\"", page);
        }

        // A partner coming in (FormId 10) on FormVAT05_Partner.aspx: saved, saved again (the same row changes), opened again and
        // printed with the form.
        [Fact]
        public void FormVat05PartnerSavesOpensAndPrints()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_05 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_05_Partner WHERE ClientId = 'V034'");
            Open("FormVAT05", 0);
            const string partner = "/ITForms/RVAT/FormVAT05_Partner.aspx?EditSrNo=1&FormId=10";
            string page = Get(partner);
            Post(partner, page, "btnSave", "btnSave", "ddlSrNo", "1", "txtName", "SURESH JAIN", "RblFHName", "Father", "txtFHName", "MOTI LAL",
                "txtAge", "41", "txtStatus", "Partner", "txtInterest", "40", "txtchngDate", "01-Jul-2012", "RdoYN", "No");
            Post(partner, page, "btnSave", "btnSave", "ddlSrNo", "1", "txtName", "SURESH KUMAR JAIN", "RblFHName", "Father", "txtFHName", "MOTI LAL",
                "txtAge", "41", "txtStatus", "Partner", "txtInterest", "40", "txtchngDate", "01-Jul-2012", "RdoYN", "No");
            Assert.Equal(1L, Convert.ToInt64(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_05_Partner WHERE ClientId = 'V034'")));

            page = Get(partner);
            Assert.Contains("value=\"SURESH KUMAR JAIN\"", page);
            Assert.Contains("value=\"MOTI LAL\"", page);
            Assert.Contains("value=\"01-Jul-2012\"", page);
            Assert.Contains("selected=\"selected\" value=\"Partner\"", page);

            string rtf = RvatPreview("FormVAT05", "tbl_rvt_05", 1);
            Assert.Contains("SURESH KUMAR JAIN", rtf);
            Assert.Contains("MOTI LAL", rtf);
        }
    }
}
