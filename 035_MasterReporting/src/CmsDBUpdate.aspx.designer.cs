// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Licence_CmsDBUpdate
{
    protected global::System.Web.UI.WebControls.DetailsView DetailsView1;
}
