//------------------------------------------------------------------------------
// The controls of the page FormVat13 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class FormVat13
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.DropDownList ddlAPB;
    protected global::System.Web.UI.WebControls.DropDownList ddlPPB;
    protected global::System.Web.UI.WebControls.Label lblAPB;
    protected global::System.Web.UI.WebControls.Label lblPPB;
    protected global::System.Web.UI.WebControls.TextBox txtDT;
    protected global::System.Web.UI.WebControls.TextBox txtDealerName;
    protected global::System.Web.UI.WebControls.TextBox txtDeduction;
    protected global::System.Web.UI.WebControls.TextBox txtFrom;
    protected global::System.Web.UI.WebControls.TextBox txtGrossTurn;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtPlace;
    protected global::System.Web.UI.WebControls.TextBox txtPurchase;
    protected global::System.Web.UI.WebControls.TextBox txtReverse;
    protected global::System.Web.UI.WebControls.TextBox txtStatus;
    protected global::System.Web.UI.WebControls.TextBox txtTaxTurn;
    protected global::System.Web.UI.WebControls.TextBox txtTin;
    protected global::System.Web.UI.WebControls.TextBox txtTo;
}
