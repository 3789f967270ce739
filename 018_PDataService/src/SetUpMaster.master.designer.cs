// The controls RenlarelDMS_SetUpMaster uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_SetUpMaster
{
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Image ImgLogo;
    protected global::System.Web.UI.WebControls.LinkButton lnkEWI;
    protected global::System.Web.UI.WebControls.LinkButton LnkEmailIncoming;
    protected global::System.Web.UI.WebControls.LinkButton lnkorganizer;
    protected global::System.Web.UI.WebControls.LinkButton lnkSmsMailITemplate;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trsmsnote;
    protected global::System.Web.UI.WebControls.Label lblWlCm;
    protected global::System.Web.UI.WebControls.LinkButton lnkUnApprove;
    protected global::System.Web.UI.WebControls.LinkButton lnkITemplate;
    protected global::System.Web.UI.WebControls.LinkButton lnkhome;
    protected global::System.Web.UI.WebControls.LinkButton LnkBtnLogOut;
    protected global::System.Web.UI.WebControls.LinkButton lnkMailSetup;
    protected global::System.Web.UI.WebControls.LinkButton LnkInvite;
    protected global::System.Web.UI.WebControls.LinkButton lnkMailConfig;
    protected global::System.Web.UI.WebControls.LinkButton lnksearch;
    protected global::System.Web.UI.WebControls.LinkButton lnkcapture;
    protected global::System.Web.UI.WebControls.LinkButton lnkOrgSetup;
    protected global::System.Web.UI.WebControls.LinkButton lnkRecycleBin;
}
