// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Reports_frmActiveDactiveRep
{
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.Button Btnpreview;
    protected global::ZalvoTor.SearchControl.UserListControl Ulc;
}
