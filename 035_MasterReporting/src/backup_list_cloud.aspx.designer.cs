// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_BackupRestore_backup_list_cloud
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivActivated;
    protected global::System.Web.UI.WebControls.Repeater dailyList;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl docCountSoftware;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl prompt;
    protected global::System.Web.UI.WebControls.Repeater weeklyList;
}
