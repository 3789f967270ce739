//------------------------------------------------------------------------------
// The controls of the page New_Form_UPVAT_Form7G_AnnexB that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class New_Form_UPVAT_Form7G_AnnexB
{
    protected global::System.Web.UI.WebControls.CheckBoxList ChkOtherAct;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.CheckBox chkAnnexureA;
    protected global::System.Web.UI.WebControls.CheckBox chkAnnexureB;
    protected global::System.Web.UI.WebControls.CheckBox chkApplicantProof;
    protected global::System.Web.UI.WebControls.CheckBox chkChallanLateFee;
    protected global::System.Web.UI.WebControls.CheckBox chkOfficeAdd;
}
