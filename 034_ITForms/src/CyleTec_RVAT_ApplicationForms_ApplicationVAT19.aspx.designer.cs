//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_ApplicationForms_ApplicationVAT19 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT19
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.TextBox TXTVerifyPlace;
    protected global::System.Web.UI.WebControls.TextBox TXTVerifyStatus;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtBalanceDemand;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDeclarationDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationName;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtDemandCreated;
    protected global::System.Web.UI.WebControls.TextBox TxtDemanddeposited;
    protected global::System.Web.UI.WebControls.TextBox TxtDtVerifyDate;
    protected global::System.Web.UI.WebControls.TextBox TxtPeriodNoOfInst;
    protected global::System.Web.UI.WebControls.TextBox TxtPeriodOrder;
    protected global::System.Web.UI.WebControls.TextBox TxtSections;
    protected global::System.Web.UI.WebControls.TextBox TxtToName;
    protected global::System.Web.UI.WebControls.TextBox TxtVerifyName;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtPan;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtVat;
}
