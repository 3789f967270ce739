// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_Setup_frmPfxProcess
{
    protected global::System.Web.UI.WebControls.Repeater rptList;
}
