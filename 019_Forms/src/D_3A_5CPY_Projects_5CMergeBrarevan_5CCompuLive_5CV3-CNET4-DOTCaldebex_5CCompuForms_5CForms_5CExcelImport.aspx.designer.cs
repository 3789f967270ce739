// Controls the page uses and no file declared (their markup is in web/).
public partial class CompuForms_Forms_ExcelImport
{
    protected global::System.Web.UI.WebControls.FileUpload FlUpFile;
    protected global::System.Web.UI.WebControls.GridView GrdExcelData;
    protected global::System.Web.UI.WebControls.HiddenField HdnHighEntryImp;
    protected global::System.Web.UI.WebControls.HiddenField HdnPostedFile;
    protected global::System.Web.UI.WebControls.Button btnImport;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dv0;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spn_err;
}
