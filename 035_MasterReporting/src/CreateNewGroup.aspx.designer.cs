// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_CreateNewGroup
{
    protected global::System.Web.UI.WebControls.RadioButtonList rblGroupType;
    protected global::System.Web.UI.WebControls.TextBox txtGroupName;
}
