// The controls RenlarelDMS_DefaultSettings uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_DefaultSettings
{
    protected global::DMSControls.DMSTime TxtEventTime;
    protected global::DMSControls.DMSTime TxtAlertTime;
    protected global::System.Web.UI.WebControls.TextBox TxtBeforeDays;
}
