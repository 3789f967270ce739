// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_NewFolder1_SelectMultipleParty
{
    protected global::System.Web.UI.WebControls.Button BtnGroupCode;
    protected global::System.Web.UI.WebControls.Button btnExit;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroupCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnData;
    protected global::System.Web.UI.WebControls.HiddenField hdnType;
}
