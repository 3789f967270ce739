// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Forms_PgStatus
{
    protected global::System.Web.UI.WebControls.Label LblHead;
    protected global::System.Web.UI.WebControls.Label LblSoftware;
    protected global::System.Web.UI.WebControls.Panel PnlSoftware;
    protected global::System.Web.UI.WebControls.RadioButtonList RdbListStatus;
}
