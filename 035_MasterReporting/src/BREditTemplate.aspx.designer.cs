// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_OfficeAssistance_BREditTemplate
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvContent;
    protected global::System.Web.UI.WebControls.TextBox txtHtml;
    protected global::System.Web.UI.WebControls.FileUpload flImage;
}
