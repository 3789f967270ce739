public partial class MailManager_ContactEmailIDList
{
    protected System.Web.UI.WebControls.Label lblHeadTxt;
    protected System.Web.UI.WebControls.RadioButtonList rdContactGroup;
    protected System.Web.UI.WebControls.Label lblCol1;
    protected System.Web.UI.WebControls.Label lblCol2;
    protected System.Web.UI.WebControls.GridView grdListOfEmails;
    protected System.Web.UI.WebControls.Label lblColG1;
    protected System.Web.UI.WebControls.Label lblColG2;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.GridView grdListOfGroups;
    protected System.Web.UI.WebControls.Button BtnContinue;
    protected System.Web.UI.WebControls.HiddenField hdncType;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
