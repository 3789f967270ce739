//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_ApplicationForms_ApplicationVAT57 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT57
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoAuthority6;
    protected global::System.Web.UI.WebControls.TextBox TXTVerifyPlace;
    protected global::System.Web.UI.WebControls.TextBox TXTVerifyStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtAY;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDeclarationDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationName;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtDtDateofOrder;
    protected global::System.Web.UI.WebControls.TextBox TxtDtVerifyDate;
    protected global::System.Web.UI.WebControls.TextBox TxtGroundforRectification;
    protected global::System.Web.UI.WebControls.TextBox TxtSection;
    protected global::System.Web.UI.WebControls.TextBox TxtTO;
    protected global::System.Web.UI.WebControls.TextBox TxtVerifyName;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtFlatNo;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtPan;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtVat;
}
