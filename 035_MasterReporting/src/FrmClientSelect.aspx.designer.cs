// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_OfficeAssistance_FrmClientSelect
{
    protected global::System.Web.UI.WebControls.Button ButtonDeSelect;
    protected global::System.Web.UI.WebControls.Button ButtonSelect;
    protected global::System.Web.UI.WebControls.CheckBox CheckBox1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Label LabelCode;
    protected global::System.Web.UI.WebControls.Label LabelLast;
    protected global::System.Web.UI.WebControls.Label LabelName;
    protected global::System.Web.UI.WebControls.Label LblHead;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
}
