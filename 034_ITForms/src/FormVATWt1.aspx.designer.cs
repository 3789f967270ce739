//------------------------------------------------------------------------------
// The controls of the page ITForms_Rvat_Wt01 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_Rvat_Wt01
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId2;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Button ImpAdd2;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe1;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe2;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe3;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe4;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtBankName;
    protected global::System.Web.UI.WebControls.TextBox TxtChallanNo;
    protected global::System.Web.UI.WebControls.TextBox TxtDTVarDate;
    protected global::System.Web.UI.WebControls.TextBox TxtNotifiNo;
    protected global::System.Web.UI.WebControls.TextBox TxtTreasury;
    protected global::System.Web.UI.WebControls.TextBox TxtVarDate;
    protected global::System.Web.UI.WebControls.TextBox Txt_DealerName;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtArea2;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding2;
    protected global::System.Web.UI.WebControls.TextBox txtCircle;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtCity2;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtEmail2;
    protected global::System.Web.UI.WebControls.TextBox txtExemFeeAmt;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo2;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtLocality2;
    protected global::System.Web.UI.WebControls.TextBox txtNatureOfCont;
    protected global::System.Web.UI.WebControls.TextBox txtPeriod;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtPin2;
    protected global::System.Web.UI.WebControls.TextBox txtRegistration;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtState2;
    protected global::System.Web.UI.WebControls.TextBox txtStatus;
    protected global::System.Web.UI.WebControls.TextBox txtStatus2;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtTel2;
    protected global::System.Web.UI.WebControls.TextBox txtWef;
}
