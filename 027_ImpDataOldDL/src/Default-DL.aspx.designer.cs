// The page's controls that the code uses and the first commit declares nowhere; the markup holds each of them.
public partial class DepartmentalLetter_FrmDLReportViewer
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnEditFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSoftId;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Literal LitRep;
}
