// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_Mailoutstanding
{
    protected global::System.Web.UI.WebControls.DropDownList ddlmsg;
    protected global::System.Web.UI.WebControls.DropDownList ddltemplete;
    protected global::System.Web.UI.WebControls.TextBox txtmsg;
    protected global::System.Web.UI.WebControls.TextBox txtsubject;
}
