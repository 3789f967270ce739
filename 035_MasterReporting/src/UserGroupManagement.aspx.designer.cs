// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_UserGroupManagement
{
    protected global::System.Web.UI.WebControls.Button BtnActiveClientUser;
    protected global::System.Web.UI.WebControls.Button btnAllowedIP;
    protected global::System.Web.UI.WebControls.Button btnChangeBELVANEX;
    protected global::System.Web.UI.WebControls.Button btnCreateGroup;
    protected global::System.Web.UI.WebControls.Button btnCreateUser;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.Button BtnLoginSystem;
    protected global::System.Web.UI.WebControls.Button btnSetup;
    protected global::System.Web.UI.WebControls.Button btnViewPermission;
    protected global::System.Web.UI.WebControls.CheckBox ChkDeactiv;
    protected global::System.Web.UI.WebControls.CheckBox ChkRequested;
    protected global::System.Web.UI.WebControls.DropDownList ddlUserType;
    protected global::System.Web.UI.WebControls.GridView grvGroups;
    protected global::System.Web.UI.WebControls.GridView grvUsers;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl iFrameMain;
    protected global::System.Web.UI.WebControls.Label LblLogin;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trrq;
}
