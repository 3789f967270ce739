//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_RegistrationForms_FrmVat43 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_RegistrationForms_FrmVat43
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId1;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Button ImpAdd1;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDateOfBuss;
    protected global::System.Web.UI.WebControls.TextBox TxtDTFrom;
    protected global::System.Web.UI.WebControls.TextBox TxtDTTo;
    protected global::System.Web.UI.WebControls.TextBox TxtTo;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtArea1;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding1;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtCity1;
    protected global::System.Web.UI.WebControls.TextBox txtDate1;
    protected global::System.Web.UI.WebControls.TextBox txtDate2;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtEmail1;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo1;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtLocality1;
    protected global::System.Web.UI.WebControls.TextBox txtName1;
    protected global::System.Web.UI.WebControls.TextBox txtName2;
    protected global::System.Web.UI.WebControls.TextBox txtPan;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtPin1;
    protected global::System.Web.UI.WebControls.TextBox txtPlace1;
    protected global::System.Web.UI.WebControls.TextBox txtPlace2;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtState1;
    protected global::System.Web.UI.WebControls.TextBox txtStatus1;
    protected global::System.Web.UI.WebControls.TextBox txtStatus2;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtTel1;
    protected global::System.Web.UI.WebControls.TextBox txtVat;
}
