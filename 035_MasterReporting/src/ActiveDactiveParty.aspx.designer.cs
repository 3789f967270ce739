// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_ActiveDactiveParty
{
    protected global::System.Web.UI.WebControls.CheckBoxList CheckBoxList1;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected global::System.Web.UI.WebControls.Label Label1;
}
