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
    }
}
