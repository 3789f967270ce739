// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_EditUserGroup
{
    protected global::System.Web.UI.WebControls.Button BtnEditPartyPermission;
    protected global::System.Web.UI.WebControls.Button btnDisableAccount;
    protected global::System.Web.UI.WebControls.Button btnEditPartyGroupPermission;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.GridView GvGroupEntry;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label LblCurrentUserCount;
    protected global::System.Web.UI.WebControls.Label LblUserName;
    protected global::System.Web.UI.WebControls.Label lblCDate;
    protected global::System.Web.UI.WebControls.Label lblCTime;
    protected global::System.Web.UI.WebControls.Label lblReset;
    protected global::System.Web.UI.WebControls.RadioButtonList RblLimit;
    protected global::System.Web.UI.WebControls.CheckBox chkOTP;
    protected global::System.Web.UI.WebControls.CheckBox chkRistrict;
    protected global::System.Web.UI.WebControls.CheckBox chkRistrictLocal;
    protected global::System.Web.UI.WebControls.CheckBox chkShowAllParties;
    protected global::System.Web.UI.WebControls.HiddenField hdnUserId;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkEmail;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkViewUserManagement;
    protected global::System.Web.UI.WebControls.LinkButton lnkResetBelvanex;
    protected global::System.Web.UI.WebControls.Panel pnlCarporate;
    protected global::System.Web.UI.WebControls.Panel pnlSec;
    protected global::System.Web.UI.WebControls.Panel pnlUserLimitation;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdOfficePartyPermission;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdPartyPermission;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trLimit;
    protected global::System.Web.UI.WebControls.TextBox txtCarporateId;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtExpDate;
    protected global::System.Web.UI.WebControls.TextBox txtExpTime;
    protected global::System.Web.UI.WebControls.TextBox txtLimit;
    protected global::System.Web.UI.WebControls.TextBox txtNoOfParties;
    protected global::System.Web.UI.WebControls.TextBox txtNoOfUsers;
}
