// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_ImportMasters_AskPage
{
    protected global::System.Web.UI.WebControls.HiddenField hdnRType;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::System.Web.UI.WebControls.Label LblPageHead;
    protected global::System.Web.UI.WebControls.DropDownList DdlStatus;
}
