// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form3Annexure
{
    protected global::System.Web.UI.WebControls.Button btnExit;
    protected global::co_grid.co_grid gridsec80c;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Panel Panel1;
}
