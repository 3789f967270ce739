// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class QuareVex_Filesize
{
    protected global::System.Web.UI.WebControls.DropDownList cmbLatestYear;
    protected global::System.Web.UI.WebControls.Label lblCount;
    protected global::System.Web.UI.WebControls.Label lblSize;
    protected global::System.Web.UI.WebControls.CheckBoxList chksoft;
}
