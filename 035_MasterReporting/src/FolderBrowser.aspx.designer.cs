// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_BackupRestore_FolderBrowser
{
    protected global::System.Web.UI.WebControls.Button BttnOk;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.DropDownList CboDrive;
    protected global::System.Web.UI.WebControls.ListBox LstFolder;
    protected global::System.Web.UI.WebControls.TextBox txtPath;
}
