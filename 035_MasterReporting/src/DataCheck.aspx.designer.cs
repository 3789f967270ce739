// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_DataCorrection_DataCheck
{
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.ListBox ListBox1;
    protected global::System.Web.UI.WebControls.Panel Panel1;
}
