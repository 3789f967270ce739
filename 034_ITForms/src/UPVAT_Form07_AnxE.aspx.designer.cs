//------------------------------------------------------------------------------
// The controls of the page UPVAT_Form07_AnxE that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class UPVAT_Form07_AnxE
{
    protected global::System.Web.UI.WebControls.CheckBoxList ChkPRes;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoBranchAddrType;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoBusAddrType;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoResAddrType;
    protected global::System.Web.UI.WebControls.TextBox TxtDocumentSubmit;
    protected global::System.Web.UI.WebControls.CheckBoxList chkBussiAddProof;
    protected global::System.Web.UI.WebControls.CheckBox chkChallanLateFee;
    protected global::System.Web.UI.WebControls.CheckBoxList chkDocuConsti;
    protected global::System.Web.UI.WebControls.CheckBoxList chkIdentityProof;
    protected global::System.Web.UI.WebControls.CheckBoxList chkRegistration;
    protected global::System.Web.UI.WebControls.CheckBoxList chkResiAddProof;
    protected global::System.Web.UI.WebControls.CheckBox chk_Annex_A;
    protected global::System.Web.UI.WebControls.CheckBox chk_Annex_B;
    protected global::System.Web.UI.WebControls.CheckBox chk_Annex_C;
    protected global::System.Web.UI.WebControls.CheckBox chk_Annex_D;
}
