// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_EditGroup
{
    protected global::System.Web.UI.WebControls.CheckBox chkData;
    protected global::System.Web.UI.WebControls.CheckBoxList chkDepts;
    protected global::System.Web.UI.WebControls.CheckBox chkEntry;
    protected global::System.Web.UI.WebControls.CheckBox chkReport;
    protected global::System.Web.UI.WebControls.CheckBoxList ChkSw;
    protected global::System.Web.UI.WebControls.DropDownList DdlSecurityLevel;
    protected global::System.Web.UI.WebControls.DropDownList ddlSoftwareMaster;
    protected global::System.Web.UI.WebControls.GridView GvRightsData;
    protected global::System.Web.UI.WebControls.GridView GvRightsEntry;
    protected global::System.Web.UI.WebControls.GridView GvRightsReports;
    protected global::System.Web.UI.WebControls.Label LblGroupName;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Panel PnlDms;
}
