// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Reports_RTF2
{
    protected global::System.Web.UI.WebControls.HiddenField HdnValue;
    protected global::System.Web.UI.WebControls.Literal LtrJs;
}
