// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_ImportMasters_ImportBillingData
{
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TABLE2;
    protected global::System.Web.UI.WebControls.Button BtnProceed;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TABLE1;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Literal Literal1;
}
