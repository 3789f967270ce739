//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_Register_FrmRvat35 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_Register_FrmRvat35
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptOriginalDuplicate;
    protected global::System.Web.UI.WebControls.TextBox TXTVerifyPlace;
    protected global::System.Web.UI.WebControls.TextBox TXTVerifyStatus;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtAgentRegNo;
    protected global::System.Web.UI.WebControls.TextBox TxtDTdispatchGood;
    protected global::System.Web.UI.WebControls.TextBox TxtDtVerifyDate;
    protected global::System.Web.UI.WebControls.TextBox TxtTransporterName;
    protected global::System.Web.UI.WebControls.TextBox TxtVehicleRegNo;
    protected global::System.Web.UI.WebControls.TextBox TxtVerifyName;
    protected global::System.Web.UI.WebControls.TextBox txtAgentnm;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtArea611;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding1;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding311;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtCity4111;
    protected global::System.Web.UI.WebControls.TextBox txtDate1;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtEmail444;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo333;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtLocality1;
    protected global::System.Web.UI.WebControls.TextBox txtLocality811;
    protected global::System.Web.UI.WebControls.TextBox txtName1;
    protected global::System.Web.UI.WebControls.TextBox txtPan;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtPin333;
    protected global::System.Web.UI.WebControls.TextBox txtPlace1;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtState333;
    protected global::System.Web.UI.WebControls.TextBox txtStatus1;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtTel333;
    protected global::System.Web.UI.WebControls.TextBox txtVat;
    protected global::System.Web.UI.WebControls.TextBox txtarea1;
    protected global::System.Web.UI.WebControls.TextBox txtcity1;
    protected global::System.Web.UI.WebControls.TextBox txtemail1;
    protected global::System.Web.UI.WebControls.TextBox txtfax1;
    protected global::System.Web.UI.WebControls.TextBox txtpin1;
    protected global::System.Web.UI.WebControls.TextBox txtstate1;
    protected global::System.Web.UI.WebControls.TextBox txttel1;
}
