// Controls the page uses and no file declared (their markup is in web/).
public partial class Forms_PreLoadPg
{
    protected global::System.Web.UI.WebControls.HiddenField hdnfld;
}
