// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_SetUserPermission
{
    protected global::System.Web.UI.WebControls.CheckBoxList ChkSw;
    protected global::System.Web.UI.WebControls.DropDownList DdlCopy;
    protected global::System.Web.UI.WebControls.DropDownList DdlSw;
    protected global::System.Web.UI.WebControls.GridView GvRightsData;
    protected global::System.Web.UI.WebControls.GridView GvRightsEntry;
    protected global::System.Web.UI.WebControls.GridView GvRightsReports;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblCopyUser;
    protected global::System.Web.UI.WebControls.Label LblUserName;
    protected global::System.Web.UI.WebControls.HiddenField hdnCopy;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender4;
}
