// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_OfficeAssistance_Return_fvu_Download
{
    protected global::System.Web.UI.WebControls.Label lblResult;
}
