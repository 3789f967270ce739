public partial class MailManager_Setup_frmModifyUser
{
    protected System.Web.UI.WebControls.HyperLink hlnkSign;
    protected System.Web.UI.WebControls.HiddenField hdnUid;
    protected System.Web.UI.WebControls.Label lblName;
    protected System.Web.UI.WebControls.Label lblUserId;
    protected System.Web.UI.WebControls.Label lblEmailId;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected System.Web.UI.WebControls.Repeater rptEmailList;
    protected System.Web.UI.WebControls.Repeater rptUserList;
}
