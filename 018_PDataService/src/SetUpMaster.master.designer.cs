// The controls RenlarelDMS_SetUpMaster uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_SetUpMaster
{
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Image ImgLogo;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkEWI;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor LnkEmailIncoming;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkorganizer;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkSmsMailITemplate;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trsmsnote;
    protected global::System.Web.UI.WebControls.Label lblWlCm;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkUnApprove;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkITemplate;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkhome;
    protected global::System.Web.UI.WebControls.LinkButton LnkBtnLogOut;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkMailSetup;
    protected global::System.Web.UI.WebControls.LinkButton LnkInvite;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkMailConfig;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnksearch;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkcapture;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkOrgSetup;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkRecycleBin;
}
