// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_excelFile
{
    protected global::System.Web.UI.WebControls.Label XlBordersIndex;
    protected global::System.Web.UI.WebControls.Label XlFileFormat;
    protected global::System.Web.UI.WebControls.Label XlHAlign;
    protected global::System.Web.UI.WebControls.Label XlLineStyle;
    protected global::System.Web.UI.WebControls.Label XlVAlign;
}
