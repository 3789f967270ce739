// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form35old
{
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblResult;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox txtAppAdd;
    protected global::System.Web.UI.WebControls.TextBox txtAppeal;
    protected global::System.Web.UI.WebControls.TextBox txtAppealA;
    protected global::System.Web.UI.WebControls.TextBox txtAppealB;
    protected global::System.Web.UI.WebControls.TextBox txtAppealC;
    protected global::System.Web.UI.WebControls.TextBox txtAppealD;
    protected global::System.Web.UI.WebControls.TextBox txtAppealDate;
    protected global::System.Web.UI.WebControls.TextBox txtAssDate;
    protected global::System.Web.UI.WebControls.TextBox txtAssyr;
    protected global::System.Web.UI.WebControls.HiddenField txtDesCom;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtPAN;
    protected global::System.Web.UI.WebControls.TextBox txtPartAssess;
    protected global::System.Web.UI.WebControls.TextBox txtpartiNoReturn;
    protected global::System.Web.UI.WebControls.TextBox txtPartiReturn;
    protected global::System.Web.UI.WebControls.TextBox txtRelClaimed;
    protected global::System.Web.UI.WebControls.TextBox txtSection;
    protected global::System.Web.UI.WebControls.TextBox txtserDt;
}
