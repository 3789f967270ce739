// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_FrmSetup
{
    protected global::System.Web.UI.WebControls.LinkButton LinkButton13;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton4;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton5;
    protected global::System.Web.UI.WebControls.LinkButton LnkUsManage;
    protected global::System.Web.UI.WebControls.LinkButton lnkCmsDBUpdate;
}
