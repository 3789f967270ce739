// Controls the page uses and no file declared (their markup is in web/).
public partial class CompuForms_Forms_SelectGridRow
{
    protected global::System.Web.UI.WebControls.GridView grdRowSelect;
}
