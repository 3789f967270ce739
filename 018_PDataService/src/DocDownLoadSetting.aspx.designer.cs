// The controls RenlarelDMS_DocDownLoadSetting uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_DocDownLoadSetting
{
    protected global::System.Web.UI.WebControls.HiddenField HdnSoft;
    protected global::System.Web.UI.WebControls.GridView GridCategory;
    protected global::System.Web.UI.WebControls.Label lblheading;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkServe;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkTax;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkTds;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkBal;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkOther;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkGST;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::co_grid.co_grid Grd;
    protected global::System.Web.UI.WebControls.Label LblSoftCount;
}
