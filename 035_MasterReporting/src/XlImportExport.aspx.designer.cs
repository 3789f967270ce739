// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_MemberInfo_XlImportExport
{
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Button btnDel;
    protected global::System.Web.UI.WebControls.Button btnEdit;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button BtnInst;
    protected global::System.Web.UI.WebControls.Button BtnImport;
    protected global::System.Web.UI.WebControls.FileUpload FlUpFile;
    protected global::System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected global::System.Web.UI.WebControls.HiddenField hdnExcelData;
    protected global::System.Web.UI.WebControls.Button btnNew;
}
