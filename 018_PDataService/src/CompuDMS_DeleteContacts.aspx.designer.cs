// The controls CompuDMS_DeleteContacts uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_DeleteContacts
{
    protected global::System.Web.UI.WebControls.DropDownList CboSortBy;
    protected global::System.Web.UI.WebControls.TextBox TxtSearch;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFoundResult;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowIndex;
    protected global::System.Web.UI.WebControls.Repeater rptContactList;
}
