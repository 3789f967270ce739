public partial class MailManager_Filter_AdvFilter
{
    protected System.Web.UI.WebControls.HiddenField hdnJsFunc;
}
