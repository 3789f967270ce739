// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_utilityForm
{
    protected global::System.Web.UI.WebControls.Button BtnBranchSetup;
    protected global::System.Web.UI.WebControls.Button BtnDataSyncSystem;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton14;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton18;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton19;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton20;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton4;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton5;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton8;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton9;
    protected global::System.Web.UI.WebControls.LinkButton LnkChangeCode;
    protected global::System.Web.UI.WebControls.LinkButton LnkDeleteParty;
    protected global::System.Web.UI.WebControls.LinkButton LnkImportMaster;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::System.Web.UI.WebControls.CheckBox chkPing;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl liOTP;
}
