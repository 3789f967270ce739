public partial class FormVATcst03_Detail
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.Label LblCode;

    protected global::System.Web.UI.WebControls.Label LblHeading;

    protected global::System.Web.UI.WebControls.Label LblAssYear;

    protected global::co_grid.co_grid grid_cst03;

    protected global::System.Web.UI.WebControls.Button Button2;
}
