public partial class MailManager_Setup_frmLabel
{
    protected System.Web.UI.WebControls.RadioButtonList rblstLabelType;
}
