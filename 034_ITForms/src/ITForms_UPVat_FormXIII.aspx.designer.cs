//------------------------------------------------------------------------------
// The controls of the page ITForms_UPVat_FormXIII that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_UPVat_FormXIII
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.TextBox txtAddress;
    protected global::System.Web.UI.WebControls.TextBox txtDealerName;
    protected global::System.Web.UI.WebControls.TextBox txtPhone1;
    protected global::System.Web.UI.WebControls.TextBox txtPhone2;
    protected global::System.Web.UI.WebControls.TextBox txtSuretyName;
    protected global::System.Web.UI.WebControls.TextBox txtTin1;
    protected global::System.Web.UI.WebControls.TextBox txtTin2;
    protected global::System.Web.UI.WebControls.TextBox txtWef1;
    protected global::System.Web.UI.WebControls.TextBox txtWef2;
}
