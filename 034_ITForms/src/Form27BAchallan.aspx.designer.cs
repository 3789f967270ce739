public partial class ITForms_Form27BAchallan
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.WebControls.HiddenField HdnUserId;
    protected System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected co_grid.co_grid gridsec80c;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected System.Web.UI.WebControls.Button btnExit;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
