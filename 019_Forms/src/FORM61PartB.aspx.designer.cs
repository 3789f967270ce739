// Controls the page uses and no file declared (their markup is in web/).
public partial class CompuForms_Forms_FORM61PartB
{
    protected global::System.Web.UI.WebControls.Label labelError;
    protected global::co_grid.co_grid Grd;
}
