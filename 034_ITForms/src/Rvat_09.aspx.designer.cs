//------------------------------------------------------------------------------
// The controls of the page ITForms_Rvat_09 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_Rvat_09
{
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId1;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Button ImpAdd1;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.RadioButtonList rblIWe;
    protected global::System.Web.UI.WebControls.RadioButtonList rblIWe1;
    protected global::System.Web.UI.WebControls.RadioButtonList rblIWe2;
    protected global::System.Web.UI.WebControls.RadioButtonList rblIwe6;
    protected global::System.Web.UI.WebControls.RadioButtonList rblMyour;
    protected global::System.Web.UI.WebControls.RadioButtonList rblMyour1;
    protected global::System.Web.UI.WebControls.RadioButtonList rblMyour2;
    protected global::System.Web.UI.WebControls.RadioButtonList rblMyour3;
    protected global::System.Web.UI.WebControls.RadioButtonList rblSignStatus;
    protected global::System.Web.UI.WebControls.RadioButtonList rbliwe3;
    protected global::System.Web.UI.WebControls.RadioButtonList rbliwe4;
    protected global::System.Web.UI.WebControls.RadioButtonList rblmeus1;
    protected global::System.Web.UI.WebControls.RadioButtonList rbloptIwe5;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtArea1;
    protected global::System.Web.UI.WebControls.TextBox txtBearingNo;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding1;
    protected global::System.Web.UI.WebControls.TextBox txtCircle;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtCity1;
    protected global::System.Web.UI.WebControls.TextBox txtDealerName1;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtEmail1;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo1;
    protected global::System.Web.UI.WebControls.TextBox txtFornno;
    protected global::System.Web.UI.WebControls.TextBox txtGIRno;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtLocality1;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtPin1;
    protected global::System.Web.UI.WebControls.TextBox txtReceived;
    protected global::System.Web.UI.WebControls.TextBox txtRs;
    protected global::System.Web.UI.WebControls.TextBox txtSign;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtState1;
    protected global::System.Web.UI.WebControls.TextBox txtStyleBusiness;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtTel1;
    protected global::System.Web.UI.WebControls.TextBox txtformto;
    protected global::System.Web.UI.WebControls.TextBox txtvrn;
    protected global::System.Web.UI.WebControls.TextBox txtvrnwith;
}
