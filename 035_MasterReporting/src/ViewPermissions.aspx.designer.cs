// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_ViewPermissions
{
    protected global::System.Web.UI.WebControls.DropDownList ddlListType;
    protected global::System.Web.UI.WebControls.DropDownList ddlUserType;
    protected global::System.Web.UI.WebControls.HiddenField hdnListType;
    protected global::System.Web.UI.WebControls.ListBox lstData;
}
