//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_RefundForms_FormVat20 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_RefundForms_FormVat20
{
    protected global::System.Web.UI.WebControls.CheckBoxList ChkVal;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtAmount;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDate_of_order;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDate_of_order2;
    protected global::System.Web.UI.WebControls.TextBox TxtDTPeriodFrom;
    protected global::System.Web.UI.WebControls.TextBox TxtDTPeriodTo;
    protected global::System.Web.UI.WebControls.TextBox TxtNameAuthority;
    protected global::System.Web.UI.WebControls.TextBox TxtReason_Refund;
    protected global::System.Web.UI.WebControls.TextBox txtAccountNo;
    protected global::System.Web.UI.WebControls.TextBox txtAccountType;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtIFSCNo;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtName_Bank;
    protected global::System.Web.UI.WebControls.TextBox txtName_branch;
    protected global::System.Web.UI.WebControls.TextBox txtPan;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtVat;
    protected global::System.Web.UI.WebControls.TextBox txtdate1;
    protected global::System.Web.UI.WebControls.TextBox txtdate2;
    protected global::System.Web.UI.WebControls.TextBox txtname1;
    protected global::System.Web.UI.WebControls.TextBox txtname2;
    protected global::System.Web.UI.WebControls.TextBox txtplace1;
    protected global::System.Web.UI.WebControls.TextBox txtplace2;
    protected global::System.Web.UI.WebControls.TextBox txtstatus1;
    protected global::System.Web.UI.WebControls.TextBox txtstatus2;
}
