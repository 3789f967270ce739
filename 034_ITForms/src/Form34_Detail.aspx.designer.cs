//------------------------------------------------------------------------------
// The controls of the page Form34_Detail that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class Form34_Detail
{
    protected global::co_grid.co_grid Grid34_Detail;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
