// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_frmCompanyforreport
{
    protected global::System.Web.UI.WebControls.GridView GridView1;
}
