// Controls the page uses and no file declared (their markup is in web/).
public partial class CompuForms_Forms_XlImport
{
    protected global::System.Web.UI.WebControls.Button BtnImport;
    protected global::System.Web.UI.WebControls.FileUpload FlUpFile;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Button btnDel;
    protected global::System.Web.UI.WebControls.Button btnNew;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected global::System.Web.UI.WebControls.HiddenField hdnExcelData;
}
