//------------------------------------------------------------------------------
// The controls of the page Form38 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class Form38
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.TextBox Txt_AddCarrier;
    protected global::System.Web.UI.WebControls.TextBox Txt_CarrierNo;
    protected global::System.Web.UI.WebControls.TextBox Txt_DLicenseNo;
    protected global::System.Web.UI.WebControls.TextBox Txt_DriverAdd;
    protected global::System.Web.UI.WebControls.TextBox Txt_ServiceNo;
    protected global::System.Web.UI.WebControls.TextBox Txt_name_Carrier;
    protected global::System.Web.UI.WebControls.TextBox txtAdd_Dealer;
    protected global::System.Web.UI.WebControls.TextBox txtDate_issu;
    protected global::System.Web.UI.WebControls.TextBox txtNameAtho;
    protected global::System.Web.UI.WebControls.TextBox txtName_Dealer;
    protected global::System.Web.UI.WebControls.TextBox txtName_Driver;
    protected global::System.Web.UI.WebControls.TextBox txtSR;
    protected global::System.Web.UI.WebControls.TextBox txt_TIN;
    protected global::System.Web.UI.WebControls.TextBox txtwef;
}
