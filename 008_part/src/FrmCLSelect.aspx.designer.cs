// The page's controls that the code uses and the first commit declares nowhere; the markup holds each of them.
public partial class Web_ClientLetters_FrmCLSelect
{
    protected global::System.Web.UI.WebControls.Button ButtonDeSelect;
    protected global::System.Web.UI.WebControls.Button ButtonSelect;
    protected global::System.Web.UI.WebControls.CheckBox CheckBox1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Label LabelLast;
    protected global::System.Web.UI.WebControls.Label LabelName;
    protected global::System.Web.UI.WebControls.Label LblHead;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
}
