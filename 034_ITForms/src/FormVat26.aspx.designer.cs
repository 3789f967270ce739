//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_FormVat26 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_FormVat26
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.Label LblSubHeading;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.CheckBox chk1;
    protected global::System.Web.UI.WebControls.CheckBox chk2;
    protected global::System.Web.UI.WebControls.CheckBox chk3;
    protected global::System.Web.UI.WebControls.CheckBox chk4;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl1;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl10;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl11;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl12;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl13;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl14;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl2;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl3;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl4;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl5;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl6;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl7;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl8;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl9;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtDtDate;
    protected global::System.Web.UI.WebControls.TextBox txtDtFrom;
    protected global::System.Web.UI.WebControls.TextBox txtDtTo;
    protected global::System.Web.UI.WebControls.TextBox txtMemNo;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtPlace;
    protected global::System.Web.UI.WebControls.TextBox txtTin;
}
