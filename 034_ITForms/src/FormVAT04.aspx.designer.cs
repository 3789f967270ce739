//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_RegistrationForms_FormVAT04 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_RegistrationForms_FormVAT04
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdooptduplicate;
    protected global::System.Web.UI.WebControls.TextBox TxtDTdatecertificate;
    protected global::System.Web.UI.WebControls.TextBox TxtDTdateregistered;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtPan;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtVat;
    protected global::System.Web.UI.WebControls.TextBox txtdate;
    protected global::System.Web.UI.WebControls.TextBox txtplace;
    protected global::System.Web.UI.WebControls.TextBox txtstatus;
    protected global::System.Web.UI.WebControls.TextBox veri_date;
    protected global::System.Web.UI.WebControls.TextBox veri_name;
    protected global::System.Web.UI.WebControls.TextBox veri_place;
    protected global::System.Web.UI.WebControls.TextBox veri_status;
}
