// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_BrowseDirectoryBill
{
    protected global::System.Web.UI.WebControls.DropDownList DrpDwnDrivLst;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.Button cmdBrowse;
    protected global::System.Web.UI.WebControls.Button cmdParent;
    protected global::System.Web.UI.WebControls.Label lblCurrentDir;
    protected global::System.Web.UI.WebControls.ListBox lstDirs;
}
