// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_FrmPartyActivateDeAct
{
    protected global::System.Web.UI.WebControls.Label LblFeeFirm;
    protected global::System.Web.UI.WebControls.Label LblFree;
    protected global::System.Web.UI.WebControls.Label LblOts;
    protected global::System.Web.UI.WebControls.GridView Repeater1;
    protected global::System.Web.UI.WebControls.Label lblf1;
    protected global::System.Web.UI.WebControls.Label lblf2;
    protected global::System.Web.UI.WebControls.Label lblf3;
}
