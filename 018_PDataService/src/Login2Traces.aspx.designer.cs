// The controls MelveVo_Login2Traces uses and no file declared (the markup in web/ holds them).
public partial class MelveVo_Login2Traces
{
    protected global::System.Web.UI.WebControls.HiddenField hdnQry2Post;
    protected global::System.Web.UI.WebControls.TextBox txtTracesUserID;
    protected global::System.Web.UI.WebControls.TextBox txtTracesUserBELVANEX;
    protected global::System.Web.UI.WebControls.HiddenField hdnBelvanex;
    protected global::System.Web.UI.WebControls.TextBox txtTanNo;
}
