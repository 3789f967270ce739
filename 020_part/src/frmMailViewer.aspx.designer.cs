public partial class MailManager_frmMailViewer
{
    protected System.Web.UI.HtmlControls.HtmlAnchor lnkLeft;
    protected System.Web.UI.WebControls.FormView fvwMailInfo;
    protected System.Web.UI.WebControls.Repeater rptRemark;
    protected System.Web.UI.WebControls.Repeater rptAttachments;
    protected System.Web.UI.WebControls.Repeater rptLabel;
    protected System.Web.UI.HtmlControls.HtmlGenericControl ifmContent;
    protected System.Web.UI.WebControls.HiddenField hdnEmailUniqueId;
    protected System.Web.UI.WebControls.HiddenField hdnObjId;
    protected System.Web.UI.WebControls.HiddenField hdnObjType;
}
