//------------------------------------------------------------------------------
// The controls of the page New_Form_UPVAT_Form14 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

namespace ITForms
{
public partial class New_Form_UPVAT_Form14
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.DropDownList ddl_StatusCode;
    protected global::System.Web.UI.WebControls.RadioButtonList rdo_ConsBuss;
    protected global::System.Web.UI.WebControls.TextBox txt_AnyOther;
    protected global::System.Web.UI.WebControls.TextBox txt_AppName;
    protected global::System.Web.UI.WebControls.TextBox txt_Email;
    protected global::System.Web.UI.WebControls.TextBox txt_F_H_Name;
    protected global::System.Web.UI.WebControls.TextBox txt_Fax;
    protected global::System.Web.UI.WebControls.TextBox txt_FixAdd;
    protected global::System.Web.UI.WebControls.TextBox txt_HoAdd;
    protected global::System.Web.UI.WebControls.TextBox txt_LateFeeAmt;
    protected global::System.Web.UI.WebControls.TextBox txt_LateFeeBank;
    protected global::System.Web.UI.WebControls.TextBox txt_LateFeeChallan;
    protected global::System.Web.UI.WebControls.TextBox txt_LateFeeDate;
    protected global::System.Web.UI.WebControls.TextBox txt_Mobile;
    protected global::System.Web.UI.WebControls.TextBox txt_PresentAdd;
    protected global::System.Web.UI.WebControls.TextBox txt_RegAmt;
    protected global::System.Web.UI.WebControls.TextBox txt_RegBank;
    protected global::System.Web.UI.WebControls.TextBox txt_RegChallan;
    protected global::System.Web.UI.WebControls.TextBox txt_RegDate;
    protected global::System.Web.UI.WebControls.TextBox txt_RoadActDeg;
    protected global::System.Web.UI.WebControls.TextBox txt_RoadActReg;
    protected global::System.Web.UI.WebControls.TextBox txt_ServiceTaxDeg;
    protected global::System.Web.UI.WebControls.TextBox txt_ServiceTaxReg;
    protected global::System.Web.UI.WebControls.TextBox txt_TradeName;
    protected global::System.Web.UI.WebControls.TextBox txt_phone;
}
}
