//------------------------------------------------------------------------------
// The controls of the page ITForm_CST14 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForm_CST14
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.TextBox TxtAuthority;
    protected global::System.Web.UI.WebControls.TextBox TxtName;
    protected global::System.Web.UI.WebControls.TextBox Txt_Date1;
    protected global::System.Web.UI.WebControls.TextBox Txt_Name1;
    protected global::System.Web.UI.WebControls.TextBox Txtdtorder;
    protected global::System.Web.UI.WebControls.TextBox Txtdtservice;
    protected global::System.Web.UI.WebControls.TextBox txtAppealNo;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtamountSecurity;
    protected global::System.Web.UI.WebControls.TextBox txtdtamount;
    protected global::System.Web.UI.WebControls.TextBox txtground;
    protected global::System.Web.UI.WebControls.TextBox txtof;
}
