// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class EFiling_FrmUploadFile
{
    protected global::System.Web.UI.WebControls.Panel pnlUpload;
    protected global::System.Web.UI.WebControls.TextBox txtPass1;
    protected global::System.Web.UI.WebControls.TextBox txtPass2;
    protected global::System.Web.UI.WebControls.TextBox txtPass3;
    protected global::System.Web.UI.WebControls.TextBox txtPass4;
    protected global::System.Web.UI.WebControls.TextBox txtPass5;
}
