// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form36APrint
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblAppealNo;
    protected global::System.Web.UI.WebControls.Label LblAppelant;
    protected global::System.Web.UI.WebControls.Label lblP1;
    protected global::System.Web.UI.WebControls.Label LblP2;
    protected global::System.Web.UI.WebControls.Label LblP3;
    protected global::System.Web.UI.WebControls.Label LblP4;
    protected global::System.Web.UI.WebControls.Label LblP5;
    protected global::System.Web.UI.WebControls.Label LblP6;
    protected global::System.Web.UI.WebControls.Label LblP7;
    protected global::System.Web.UI.WebControls.Label LblP8;
    protected global::System.Web.UI.WebControls.Label LblRespondent;
    protected global::System.Web.UI.WebControls.Label lblword;
}
