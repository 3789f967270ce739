// The page's controls that the code uses and the first commit declares nowhere; the markup holds each of them.
public partial class FrmCLReportViewer
{
    protected global::System.Web.UI.WebControls.Literal Literal1;
}
