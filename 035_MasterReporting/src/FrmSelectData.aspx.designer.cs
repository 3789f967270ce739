// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Forms_FrmSelectData
{
    protected global::System.Web.UI.WebControls.Literal LtrCodeNo;
    protected global::System.Web.UI.WebControls.Label LblHead;
    protected global::System.Web.UI.WebControls.GridView Grid;
    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
}
