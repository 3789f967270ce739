//------------------------------------------------------------------------------
// The controls of the page ITForms_Form_ETLA_5 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_Form_ETLA_5
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.HiddenField HdnDue;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.TextBox TxtBusStyle;
    protected global::System.Web.UI.WebControls.TextBox TxtDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDecDateFrm;
    protected global::System.Web.UI.WebControls.TextBox TxtDecDateTo;
    protected global::System.Web.UI.WebControls.TextBox TxtDecName;
    protected global::System.Web.UI.WebControls.TextBox TxtDelName;
    protected global::System.Web.UI.WebControls.TextBox TxtPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtRegiCertNo;
    protected global::System.Web.UI.WebControls.TextBox TxtReturnForm;
    protected global::System.Web.UI.WebControls.TextBox TxtReturnTo;
    protected global::System.Web.UI.WebControls.TextBox TxtSignNAme;
    protected global::System.Web.UI.WebControls.TextBox TxtTaxPayable;
    protected global::System.Web.UI.WebControls.CheckBox chkImportETLA3;
    protected global::System.Web.UI.WebControls.DropDownList ddlStatus;
    protected global::System.Web.UI.WebControls.TextBox txtAmountBalance;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
}
