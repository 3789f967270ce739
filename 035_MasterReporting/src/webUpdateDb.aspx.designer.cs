// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_webUpdateDb
{
    protected global::System.Web.UI.WebControls.Button btnProceed;
    protected global::System.Web.UI.WebControls.GridView grvSwDetail;
    protected global::System.Web.UI.WebControls.HiddenField hdnYesNo;
    protected global::System.Web.UI.WebControls.MultiView mvwDt;
    protected global::System.Web.UI.WebControls.View vwAskCms;
    protected global::System.Web.UI.WebControls.View vwProcess;
}
