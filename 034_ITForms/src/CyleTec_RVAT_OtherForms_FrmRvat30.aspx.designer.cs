//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_OtherForms_FrmRvat30 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_OtherForms_FrmRvat30
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox Txt_20_;
    protected global::System.Web.UI.WebControls.TextBox Txt_A_1;
    protected global::System.Web.UI.WebControls.TextBox Txt_A_2;
    protected global::System.Web.UI.WebControls.TextBox Txt_AppellantNo;
    protected global::System.Web.UI.WebControls.TextBox Txt_Appellants;
    protected global::System.Web.UI.WebControls.TextBox Txt_B_1;
    protected global::System.Web.UI.WebControls.TextBox Txt_B_2;
    protected global::System.Web.UI.WebControls.TextBox Txt_C_1;
    protected global::System.Web.UI.WebControls.TextBox Txt_C_2;
    protected global::System.Web.UI.WebControls.TextBox Txt_C_3;
    protected global::System.Web.UI.WebControls.TextBox Txt_DateofRecipt;
    protected global::System.Web.UI.WebControls.TextBox Txt_DisputRelease_From;
    protected global::System.Web.UI.WebControls.TextBox Txt_DisputRelease_To;
    protected global::System.Web.UI.WebControls.TextBox Txt_II_Appellant;
    protected global::System.Web.UI.WebControls.TextBox Txt_II_Cross_Objector;
    protected global::System.Web.UI.WebControls.TextBox Txt_Respondents;
    protected global::System.Web.UI.WebControls.TextBox Txt_of;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txt_Cross_objections;
    protected global::System.Web.UI.WebControls.TextBox txtdate1;
    protected global::System.Web.UI.WebControls.TextBox txtdate2;
    protected global::System.Web.UI.WebControls.TextBox txtname1;
    protected global::System.Web.UI.WebControls.TextBox txtname2;
    protected global::System.Web.UI.WebControls.TextBox txtplace1;
    protected global::System.Web.UI.WebControls.TextBox txtplace2;
    protected global::System.Web.UI.WebControls.TextBox txtstatus1;
    protected global::System.Web.UI.WebControls.TextBox txtstatus2;
}
