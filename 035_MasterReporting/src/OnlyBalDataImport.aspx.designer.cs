// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class _OnlyBalDataImport
{
    protected global::System.Web.UI.WebControls.DropDownList DrpDwnDrivLst;
    protected global::System.Web.UI.WebControls.ListBox lstDirs;
    protected global::System.Web.UI.WebControls.Button cmdParent;
    protected global::System.Web.UI.WebControls.Button cmdBrowse;
    protected global::System.Web.UI.WebControls.Label lblCurrentDir;
    protected global::System.Web.UI.WebControls.RadioButtonList RdbListFY;
}
