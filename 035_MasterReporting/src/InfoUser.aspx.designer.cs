// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_InfoUser
{
    protected global::System.Web.UI.WebControls.Button btnCreateGroup;
    protected global::System.Web.UI.WebControls.Button btnCreateUser;
    protected global::System.Web.UI.WebControls.Button BtnLoginSystem;
    protected global::System.Web.UI.WebControls.Image imgParty;
    protected global::System.Web.UI.WebControls.Image imgUser;
    protected global::System.Web.UI.WebControls.Label LblCorporationID;
    protected global::System.Web.UI.WebControls.Label lblLevel;
    protected global::System.Web.UI.WebControls.Label LblLogin;
    protected global::System.Web.UI.WebControls.Label LblPartyAllowed;
    protected global::System.Web.UI.WebControls.Label lblPartyExist;
    protected global::System.Web.UI.WebControls.Label lblUser;
    protected global::System.Web.UI.WebControls.Label LblUserAllowed;
    protected global::System.Web.UI.WebControls.Label lblUserExist;
    protected global::System.Web.UI.HtmlControls.HtmlTable TABLE1;
    protected global::System.Web.UI.HtmlControls.HtmlTable TABLE2;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblParty;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblUserL;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell TD1;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell TD2;
    protected global::System.Web.UI.WebControls.TreeView tvUserList;
}
