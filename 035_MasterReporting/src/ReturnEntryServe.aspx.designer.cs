// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_OfficeAssistance_ReturnEntryServe
{
    protected global::System.Web.UI.HtmlControls.HtmlSelect cboYear;
    protected global::System.Web.UI.HtmlControls.HtmlSelect cboQuarter;
    protected global::System.Web.UI.WebControls.TextBox txtFrom;
    protected global::System.Web.UI.WebControls.TextBox txtTo;
    protected global::System.Web.UI.WebControls.CheckBox chkValidOnly;
    protected global::System.Web.UI.WebControls.CheckBox chkXML;
    protected global::System.Web.UI.WebControls.RadioButton rdoAll;
    protected global::System.Web.UI.WebControls.Repeater rptList;
}
