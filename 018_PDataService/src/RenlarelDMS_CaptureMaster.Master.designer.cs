// The controls RenlarelDMS_CaptureMaster uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_CaptureMaster
{
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Image ImgLogo;
    protected global::System.Web.UI.WebControls.LinkButton lnkEWI;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trsmsnote;
    protected global::System.Web.UI.WebControls.Label lblWlCm;
    protected global::System.Web.UI.WebControls.Label LblSpace;
    protected global::System.Web.UI.WebControls.LinkButton lnkorganizer;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkUnApprove;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkcapture;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnksearch;
    protected global::System.Web.UI.WebControls.LinkButton lnkDocMaster;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl HeaderText;
    protected global::System.Web.UI.WebControls.LinkButton lnkSetup;
    protected global::System.Web.UI.WebControls.LinkButton lnkExit;
    protected global::System.Web.UI.WebControls.LinkButton lnkhome;
    protected global::System.Web.UI.WebControls.LinkButton LnkBtnLogOut;
    protected global::System.Web.UI.WebControls.LinkButton LnkInvite;
}
