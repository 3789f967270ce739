public partial class MailManager_Setup_SelectionList
{
    protected System.Web.UI.WebControls.Panel dvList;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvRemark;
    protected System.Web.UI.HtmlControls.HtmlTextArea txtRemark;
    protected System.Web.UI.WebControls.HiddenField hdnSuSerIDs;
    protected System.Web.UI.WebControls.Repeater rptDt;
    protected System.Web.UI.WebControls.Repeater rptAc;
    protected System.Web.UI.WebControls.Repeater rptAc1;
}
