public partial class Form18Annex
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::co_grid.co_grid grid18;
    protected global::System.Web.UI.WebControls.Button btnExit;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
