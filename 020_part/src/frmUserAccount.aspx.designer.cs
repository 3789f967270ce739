public partial class MailManager_Setup_frmUserAccount
{
    protected System.Web.UI.WebControls.Repeater rptList;
}
