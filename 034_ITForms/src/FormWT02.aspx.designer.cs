//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_WorkContract_FrmRvatWt2 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_WorkContract_FrmRvatWt2
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe1;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe2;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe3;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe4;
    protected global::System.Web.UI.WebControls.TextBox TxtBankName;
    protected global::System.Web.UI.WebControls.TextBox TxtChallanNo;
    protected global::System.Web.UI.WebControls.TextBox TxtDTVarDate;
    protected global::System.Web.UI.WebControls.TextBox TxtNotifiNo;
    protected global::System.Web.UI.WebControls.TextBox TxtTreasury;
    protected global::System.Web.UI.WebControls.TextBox TxtVarDate;
    protected global::System.Web.UI.WebControls.TextBox Txt_DealerName;
    protected global::System.Web.UI.WebControls.TextBox txtCircle;
    protected global::System.Web.UI.WebControls.TextBox txtExemFeeAmt;
    protected global::System.Web.UI.WebControls.TextBox txtNatureOfCont;
    protected global::System.Web.UI.WebControls.TextBox txtPeriod;
    protected global::System.Web.UI.WebControls.TextBox txtStatus;
    protected global::System.Web.UI.WebControls.TextBox txtStatus2;
    protected global::System.Web.UI.WebControls.TextBox txtWef;
}
