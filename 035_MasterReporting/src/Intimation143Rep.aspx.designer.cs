// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_OfficeAssistance_ntimation143Rep
{
    protected global::System.Web.UI.WebControls.RadioButtonList RdoLst1;
    protected global::System.Web.UI.WebControls.Button btnexcelexport;
    protected global::System.Web.UI.WebControls.Button btnpreview;
    protected global::System.Web.UI.WebControls.Panel pnlalpha;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoyear;
}
