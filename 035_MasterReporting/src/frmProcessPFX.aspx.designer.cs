// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_dsc_PFXUploader_frmProcessPFX
{
    protected global::System.Web.UI.WebControls.Label lblHead;
    protected global::System.Web.UI.WebControls.Button btnShow;
}
