// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_FrmAddressList
{
    protected global::System.Web.UI.WebControls.GridView GrdAddressDetail;
    protected global::System.Web.UI.WebControls.HiddenField Hddnselect;
}
