// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_dsc_PFXUploader_ProcessedPFXList
{
    protected global::System.Web.UI.WebControls.RadioButtonList Rdoopt;
    protected global::System.Web.UI.WebControls.Repeater rptList;
}
