// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_InputFieldCaptionlist
{
    protected global::System.Web.UI.WebControls.Button BtnPAdd;
    protected global::System.Web.UI.WebControls.GridView Grid;
    protected global::System.Web.UI.WebControls.HiddenField HdnNewRowInfo;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowNumber;
    protected global::System.Web.UI.WebControls.Label Label1;
}
