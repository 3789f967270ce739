// The controls CompuDMS_WUCFooter uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_WUCFooter
{
    protected global::System.Web.UI.WebControls.LinkButton lnkbulletin;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Literal LtrTicker;
}
