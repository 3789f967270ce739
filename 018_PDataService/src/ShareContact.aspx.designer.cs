// The controls CompuDMS_ShareContact uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_ShareContact
{
    protected global::System.Web.UI.WebControls.Repeater rptGroups;
    protected global::System.Web.UI.WebControls.Repeater rptContactList;
    protected global::System.Web.UI.WebControls.DropDownList CboSortBy;
    protected global::System.Web.UI.WebControls.TextBox TxtSearch;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoListType;
    protected global::System.Web.UI.WebControls.Button BttnShare;
}
