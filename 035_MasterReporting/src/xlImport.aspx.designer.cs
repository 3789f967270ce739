public partial class Master_OfficeAssistance_xlImport
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvError;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvErrorGrd;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvErrorGrdClose;
    protected global::System.Web.UI.WebControls.Button btnDel;
    protected global::System.Web.UI.WebControls.Button btnEdit;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Button BtnImport;
    protected global::System.Web.UI.WebControls.FileUpload FlUpFile;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.Button BtnOpenExcelFile;
    protected global::System.Web.UI.WebControls.GridView grdvError;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnCheckAX;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnExcelData;
}
