// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Stru_NewUpdatesCalriMex
{
    protected global::System.Web.UI.WebControls.DropDownList ddlSoft;
    protected global::System.Web.UI.WebControls.DropDownList ddlSort;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvContainer;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvLoader;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvPaging;
    protected global::System.Web.UI.WebControls.Label lblNxt;
    protected global::System.Web.UI.WebControls.Label lblPage;
    protected global::System.Web.UI.WebControls.Label lblPrv;
    protected global::System.Web.UI.WebControls.Repeater rptrData;
}
