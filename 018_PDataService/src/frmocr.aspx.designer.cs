// The controls CompuDMS_frmocr uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_frmocr
{
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divocr;
}
