//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_RegistrationForms_FormVAT01 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_RegistrationForms_FormVAT01
{
    protected global::System.Web.UI.WebControls.Button BtnCSTDetails;
    protected global::System.Web.UI.WebControls.Button BtnManagerDetails;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.Button Button7;
    protected global::System.Web.UI.WebControls.Panel PnlNature;
    protected global::System.Web.UI.WebControls.Panel PnlSurities;
    protected global::System.Web.UI.WebControls.RadioButtonList RblConstiBusi11;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.Button btnBank;
    protected global::System.Web.UI.WebControls.TextBox goodsPurVal;
    protected global::System.Web.UI.WebControls.Label lblRCTIN1;
    protected global::System.Web.UI.WebControls.Label lblRCTIN2;
    protected global::System.Web.UI.WebControls.Label lbldtET;
    protected global::System.Web.UI.WebControls.Label lbldtLTH;
    protected global::System.Web.UI.WebControls.Label lbldtvat;
    protected global::System.Web.UI.WebControls.Panel pnlConstiBusi;
    protected global::System.Web.UI.WebControls.Panel pnladdr;
    protected global::System.Web.UI.WebControls.Panel pnlcmdty;
    protected global::System.Web.UI.WebControls.RadioButtonList rblResidentStatus;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtDtBusiComn4;
    protected global::System.Web.UI.WebControls.TextBox txtDtEntry;
    protected global::System.Web.UI.WebControls.TextBox txtDtEntryreg;
    protected global::System.Web.UI.WebControls.TextBox txtDtLTH;
    protected global::System.Web.UI.WebControls.TextBox txtDtLTHreg;
    protected global::System.Web.UI.WebControls.TextBox txtDtToBReg5;
    protected global::System.Web.UI.WebControls.TextBox txtPan;
    protected global::System.Web.UI.WebControls.TextBox txtRCTIN1;
    protected global::System.Web.UI.WebControls.TextBox txtRCTIN2;
}
