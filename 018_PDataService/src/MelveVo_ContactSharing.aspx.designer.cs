// The controls MelveVo_ContactSharing uses and no file declared (the markup in web/ holds them).
public partial class MelveVo_ContactSharing
{
    protected global::System.Web.UI.WebControls.Repeater rptRequestList;
    protected global::System.Web.UI.WebControls.Repeater rptResponse;
    protected global::System.Web.UI.WebControls.Button BttnSend;
    protected global::System.Web.UI.WebControls.Button BttnValidate;
    protected global::System.Web.UI.WebControls.TextBox TxtLoginId;
    protected global::System.Web.UI.WebControls.HiddenField HdnRequestedUserId;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell TdValidateResponse;
    protected global::System.Web.UI.WebControls.HiddenField HdnShareContacts;
    protected global::System.Web.UI.WebControls.HiddenField HdnUpdateFlag;
    protected global::System.Web.UI.WebControls.HiddenField HdnRequestId;
    protected global::System.Web.UI.WebControls.TextBox TxtRequestMessage;
}
