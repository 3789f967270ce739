// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class TDS_BrowseDirectory
{
    protected global::System.Web.UI.WebControls.DropDownList DrpDwnDrivLst;
    protected global::System.Web.UI.WebControls.Label lblCurrentDir;
    protected global::System.Web.UI.WebControls.ListBox lstDirs;
}
