public partial class MelveVo_Group
{
    protected global::System.Web.UI.ScriptManager Scr;
    protected global::System.Web.UI.HtmlControls.HtmlTable TblGroup;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoOption;
    protected global::System.Web.UI.WebControls.HiddenField hdnGroupId;
    protected global::System.Web.UI.UpdateProgress upgr;
    protected global::System.Web.UI.WebControls.DropDownList CboSortBy;
    protected global::System.Web.UI.WebControls.TextBox TxtSearch;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFoundResult;
    protected global::System.Web.UI.WebControls.LinkButton Lnk;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowIndex;
    protected global::System.Web.UI.WebControls.Panel PaneGridHead;
    protected global::System.Web.UI.WebControls.Repeater rptGroupMembers;
    protected global::System.Web.UI.WebControls.Panel PaneGrid;
    protected global::System.Web.UI.UpdatePanel Upnl;
}
