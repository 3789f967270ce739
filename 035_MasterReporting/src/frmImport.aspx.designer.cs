// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_BackupRestore_frmImport
{
    protected global::System.Web.UI.WebControls.Button BttnImport;
    protected global::System.Web.UI.WebControls.Button BttnLoadList;
    protected global::System.Web.UI.WebControls.CheckBox ChkAll;
    protected global::System.Web.UI.WebControls.FileUpload FluRestore;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label LblHead;
    protected global::System.Web.UI.WebControls.DropDownList cboYear;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divDisable;
    protected global::System.Web.UI.WebControls.GridView grvCMS;
    protected global::System.Web.UI.WebControls.Panel pnlCms;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl yearText;
}
