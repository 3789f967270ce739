// The controls the page uses and no file of the first commit declares; its markup holds each of them.
public partial class challan_epay_Default
{
    protected System.Web.UI.HtmlControls.HtmlGenericControl DivServerResponse;
    protected System.Web.UI.WebControls.Image Image1;
    protected System.Web.UI.WebControls.Button btnVerify_epay;
    protected System.Web.UI.WebControls.TextBox txtCaptcha;
}
