// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_OfficeAssistance_Request_Default
{
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.GridView GridView2;
    protected global::System.Web.UI.WebControls.HiddenField hdn_XLCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnResponse;
    protected global::System.Web.UI.WebControls.HiddenField IsActiveX;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.Label lbl2;
    protected global::System.Web.UI.WebControls.Label lblresult2;
}
