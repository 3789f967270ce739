// The controls CompuDMS_frmRepMaildmsV2 uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_frmRepMaildmsV2
{
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
