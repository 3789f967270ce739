// The controls RenlarelDMS_RecycleBin uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_RecycleBin
{
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkDelete;
    protected global::System.Web.UI.WebControls.GridView Grd_DocDetail;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkRestore;
    protected global::System.Web.UI.WebControls.CheckBox ChkSelAll;
    protected global::System.Web.UI.WebControls.DropDownList CboSortBy;
    protected global::System.Web.UI.WebControls.TextBox TxtSearch;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFoundResult;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowNumber;
    protected global::System.Web.UI.WebControls.Panel PaneGrid;
    protected global::System.Web.UI.WebControls.HiddenField HdnScrollAmount;
    protected global::System.Web.UI.WebControls.HiddenField HdnScrollLeft;
}
