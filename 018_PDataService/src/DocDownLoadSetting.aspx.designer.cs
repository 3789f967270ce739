// The controls RenlarelDMS_DocDownLoadSetting uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_DocDownLoadSetting
{
    protected global::System.Web.UI.WebControls.HiddenField HdnSoft;
    protected global::System.Web.UI.WebControls.GridView GridCategory;
    protected global::System.Web.UI.WebControls.Label lblheading;
    protected global::System.Web.UI.WebControls.LinkButton lnkServe;
    protected global::System.Web.UI.WebControls.LinkButton lnkTax;
    protected global::System.Web.UI.WebControls.LinkButton lnkTds;
    protected global::System.Web.UI.WebControls.LinkButton lnkBal;
    protected global::System.Web.UI.WebControls.LinkButton lnkOther;
    protected global::System.Web.UI.WebControls.LinkButton lnkGST;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::co_grid.co_grid Grd;
    protected global::System.Web.UI.WebControls.Label LblSoftCount;
}
