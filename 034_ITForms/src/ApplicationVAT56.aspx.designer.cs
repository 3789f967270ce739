//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_ApplicationForms_ApplicationVAT56 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT56
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoPoint10;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoPoint12;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoPoint9;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtAFullNameFirst;
    protected global::System.Web.UI.WebControls.TextBox TxtARvatDate;
    protected global::System.Web.UI.WebControls.TextBox TxtARvatPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtAStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtAuthority;
    protected global::System.Web.UI.WebControls.TextBox TxtDateOfFilling;
    protected global::System.Web.UI.WebControls.TextBox TxtDtDateOfOrder;
    protected global::System.Web.UI.WebControls.TextBox TxtGroundfor;
    protected global::System.Web.UI.WebControls.TextBox TxtPeriod;
    protected global::System.Web.UI.WebControls.TextBox TxtPoint11_a1;
    protected global::System.Web.UI.WebControls.TextBox TxtPoint11_a2;
    protected global::System.Web.UI.WebControls.TextBox TxtPoint11_a3;
    protected global::System.Web.UI.WebControls.TextBox TxtPoint11_b1;
    protected global::System.Web.UI.WebControls.TextBox TxtPoint11_b2;
    protected global::System.Web.UI.WebControls.TextBox TxtPoint11_b3;
    protected global::System.Web.UI.WebControls.TextBox TxtSection;
    protected global::System.Web.UI.WebControls.TextBox TxtToName;
    protected global::System.Web.UI.WebControls.TextBox TxtVarFullNameFirst;
    protected global::System.Web.UI.WebControls.TextBox TxtVarRvatDate;
    protected global::System.Web.UI.WebControls.TextBox TxtVarRvatPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtVarStatus;
    protected global::System.Web.UI.WebControls.CheckBoxList chkp9;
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
