// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_MemberInfo_frmTrustee
{
    protected global::System.Web.UI.WebControls.Button BttnDel;
    protected global::System.Web.UI.WebControls.GridView GrdTrustee;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowNumber;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblClientCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.Button btnExport;
}
