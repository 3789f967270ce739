// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMexV2_FrmRegistration
{
    protected global::System.Web.UI.WebControls.Panel pnlNew;
    protected global::System.Web.UI.WebControls.Panel pnlCodeChange;
    protected global::System.Web.UI.WebControls.Panel pnlCoserver;
    protected global::System.Web.UI.WebControls.HyperLink lnkBuyUpdateLink;
}
