//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_FormVat67 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_FormVat67
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList rbl1;
    protected global::System.Web.UI.WebControls.TextBox txt1;
    protected global::System.Web.UI.WebControls.TextBox txt2;
    protected global::System.Web.UI.WebControls.TextBox txt3;
    protected global::System.Web.UI.WebControls.TextBox txt4;
    protected global::System.Web.UI.WebControls.TextBox txt5;
    protected global::System.Web.UI.WebControls.TextBox txt6;
    protected global::System.Web.UI.WebControls.TextBox txtCST;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtVat;
}
