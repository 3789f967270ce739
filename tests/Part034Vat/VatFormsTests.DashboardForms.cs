using System;
using Xunit;

namespace Tests.Part034Vat
{
    public partial class VatFormsTests
    {
        // Two forms of a state, each its table's number 1 for the party: both created from the dashboard's
        // VAT list, both listed, each opened again from the list with its own values, and one deleted from it.
        [Fact]
        public void TwoVatFormsOfTheSameNumberAreListedReopenedAndDeletedEachFromTheDashboard()
        {
            Run("CyleTec_RVAT", "DELETE FROM tbl_rvt_13 WHERE ClientId = 'V034'; DELETE FROM tbl_rvt_20 WHERE ClientId = 'V034'");
            Run("CalriMex", "DELETE FROM tbl_itf_PartyForms WHERE PartyCode = 'V034'; EXEC usp_Coo_DefaultSetup @QType = 3, @UserId = 1, @VatId = 1");
            var forms = new[] {
                new[] { "Form VAT 13", "Form VAT-13 (Rajasthan VAT)", "/itforms/rvat/formvat13.aspx", "tbl_rvt_13", "btnSave", "txtPlace", "JAIPUR" },
                new[] { "Form VAT 20", "Form VAT-20 (Rajasthan VAT)", "/itforms/rvat/formvat20.aspx", "tbl_rvt_20", "Button1", "TxtReason_Refund", "EXCESS TAX PAID" } };
            foreach (var f in forms)
            {
                string vat = Post("/ITForms/Default.aspx?CodeNo=V034", Get("/ITForms/Default.aspx?CodeNo=V034"), "BtnVat", "BtnVat", "hdnCheckAX", "false");
                Assert.Contains(">" + f[0] + "</option>", vat);
                string form = Post(Current, vat, "BtnCreate", "BtnCreate", "Lstforms", f[1], "hdnCheckAX", "false");
                Assert.Contains(f[2], Current.ToLower());
                Post(Current, form, f[4], f[4], f[5], f[6]);
            }
            foreach (var f in forms)
            {
                string list = Get("/ITForms/Default.aspx?CodeNo=V034");
                Assert.Contains(">" + f[0] + "</td>", list);
                Assert.Equal(1, Convert.ToInt32(Scalar("CalriMex", "SELECT SrNo FROM tbl_itf_PartyForms WHERE PartyCode = 'V034' AND TableName = '" + f[3] + "'")));
                string again = Post(Current, list, "BtnEdit", "BtnEdit", "HdnSrNo", "1", "HdnAssYear", Convert.ToString(Scalar("CalriMex",
                    "SELECT AssYear FROM tbl_itf_PartyForms WHERE PartyCode = 'V034' AND TableName = '" + f[3] + "'")),
                    "HdnFormName", f[0], "HdnSoft", "RVAT", "HdnFileDate", "", "hdnCheckAX", "false");
                Assert.Contains(f[2], Current.ToLower());
                Assert.Contains("value=\"" + f[6] + "\"", again);
            }
            // Deleting the first from the list leaves the other of the same number, and its row in its own table.
            string listed = Get("/ITForms/Default.aspx?CodeNo=V034");
            listed = Post(Current, listed, "BtnDelete", "BtnDelete", "HdnSrNo", "1", "HdnTblName", "tbl_rvt_13", "HdnFormName", "Form VAT 13",
                "HdnSoft", "RVAT", "HdnFileDate", "", "hdnCheckAX", "false");
            Assert.DoesNotContain(">Form VAT 13</td>", listed);
            Assert.Contains(">Form VAT 20</td>", listed);
            Assert.Equal(0, Convert.ToInt32(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_13 WHERE ClientId = 'V034'")));
            Assert.Equal(1, Convert.ToInt32(Scalar("CyleTec_RVAT", "SELECT COUNT(*) FROM tbl_rvt_20 WHERE ClientId = 'V034'")));
        }
    }
}
