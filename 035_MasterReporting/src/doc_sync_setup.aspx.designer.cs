// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_AutoSync_doc_sync_setup
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl error_container;
    protected global::System.Web.UI.WebControls.HiddenField __RECORDSET;
}
