using System;
using Xunit;

namespace Tests.Part034Vat
{
    public partial class VatFormsTests
    {
        // A VAT form of the user's state: offered by the dashboard's VAT list, created, saved on its page, listed
        // among the party's forms and opened again from there. The state is the one FrmSwitchBoardVatSelect saves
        // (usp_Coo_DefaultSetup QType 3).
        [Theory]
        [InlineData(2, "Form XIII", "Undertaking of surety (UP VAT)", "/itforms/upvat/formxiii.aspx", "UPVAT", 62, "CyleTec_UPVAT", "tbl_upvat_UndertakingSurety", "CodeNo", "btnExit", "txtSuretyName", "MOHAN LAL")]
        [InlineData(3, "Form 3", "Application for registration (MP VAT)", "/itforms/mpvat/form3.aspx", "MPVAT", 63, "CalriMex", "tbl_mpvat_Form3", "ClientId", "btnExit", "txtsociety", "SHREE RAM SAMITI")]
        [InlineData(1, "Form VAT 67", "Application for stay of recovery of tax (Rajasthan VAT)", "/itforms/rvat/formvat67.aspx", "RVAT", 61, "CyleTec_RVAT", "tbl_rvt_67", "ClientId", "Button1", "txt2", "HIGH COURT")]
        public void VatFormOfTheStateIsCreatedFromTheDashboardListedAndReopened(int state, string formName, string desc, string path, string soft, int softId,
            string db, string table, string party, string exit, string field, string value)
        {
            Run(db, "DELETE FROM " + table + " WHERE " + party + " = 'V034'");
            Run("CalriMex", "DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'V034'; EXEC usp_Coo_DefaultSetup @QType = 3, @UserId = 1, @VatId = " + state);
            string main = Get("/ITForms/Default.aspx?CodeNo=V034");
            string vat = Post("/ITForms/Default.aspx?CodeNo=V034", main, "BtnVat", "BtnVat", "hdnCheckAX", "false");
            Assert.Contains(">" + formName + "</option>", vat);
            string form = Post(Current, vat, "BtnCreate", "BtnCreate", "Lstforms", desc, "hdnCheckAX", "false");
            Assert.Contains(path, Current.ToLower());
            Post(Current, form, exit, exit, field, value);

            string list = Get("/ITForms/Default.aspx?CodeNo=V034");
            Assert.Contains(">" + formName + "</td>", list);
            object srNo = Scalar("CalriMex", "SELECT SrNo FROM tbl_itf_PartyForms WHERE PartyCode = 'V034' AND SoftId = " + softId);
            object year = Scalar("CalriMex", "SELECT AssYear FROM tbl_itf_PartyForms WHERE PartyCode = 'V034' AND SoftId = " + softId);
            string again = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", Convert.ToString(srNo), "HdnAssYear", Convert.ToString(year),
                "HdnFormName", formName, "HdnSoft", soft, "HdnFileDate", "", "hdnCheckAX", "false");
            Assert.Contains(path, Current.ToLower());
            Assert.Contains("value=\"" + value + "\"", again);
        }
    }
}
