//------------------------------------------------------------------------------
// The controls of the page FormVat22 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class FormVat22
{
    protected global::System.Web.UI.WebControls.CheckBoxList ChkVal;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.Label LblSubHeading;
    protected global::System.Web.UI.WebControls.Panel PnlPoint5A;
    protected global::System.Web.UI.WebControls.Panel PnlPoint5B;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtAmount;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDate_of_order;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDate_of_order2;
    protected global::System.Web.UI.WebControls.TextBox TxtDTPeriodFrom;
    protected global::System.Web.UI.WebControls.TextBox TxtDTPeriodTo;
    protected global::System.Web.UI.WebControls.TextBox TxtNameAuthority;
    protected global::System.Web.UI.WebControls.TextBox TxtP5AI;
    protected global::System.Web.UI.WebControls.TextBox TxtP5AII;
    protected global::System.Web.UI.WebControls.TextBox TxtP5AIII;
    protected global::System.Web.UI.WebControls.TextBox TxtP5BI;
    protected global::System.Web.UI.WebControls.TextBox TxtP5BII;
    protected global::System.Web.UI.WebControls.TextBox TxtP5BIII;
    protected global::System.Web.UI.WebControls.TextBox TxtP5BIV;
    protected global::System.Web.UI.WebControls.TextBox TxtP5BV;
    protected global::System.Web.UI.WebControls.TextBox TxtP5BVI;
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
    protected global::System.Web.UI.WebControls.TextBox txtName_To;
    protected global::System.Web.UI.WebControls.TextBox txtName_branch;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtdate1;
    protected global::System.Web.UI.WebControls.TextBox txtdate2;
    protected global::System.Web.UI.WebControls.TextBox txtname1;
    protected global::System.Web.UI.WebControls.TextBox txtname2;
    protected global::System.Web.UI.WebControls.TextBox txtplace1;
    protected global::System.Web.UI.WebControls.TextBox txtplace2;
    protected global::System.Web.UI.WebControls.TextBox txtstatus1;
    protected global::System.Web.UI.WebControls.TextBox txtstatus2;
}
