// The controls the page uses and no file of the first commit declares; its markup holds each of them.
public partial class ChallanRegister_GSTCaptcha
{
    protected System.Web.UI.WebControls.Image img_gstcaptcha;
    protected System.Web.UI.WebControls.TextBox txt_gstcaptcha;
}
