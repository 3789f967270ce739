// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMexV2_setup_dmscloudsetup
{
    protected global::System.Web.UI.WebControls.Button btnDontAsk;
    protected global::System.Web.UI.WebControls.Button btnSkip;
    protected global::System.Web.UI.WebControls.HiddenField hdnOldDomain;
    protected global::System.Web.UI.WebControls.HiddenField hdnSwVer;
    protected global::System.Web.UI.WebControls.HiddenField hdnVal;
    protected global::System.Web.UI.WebControls.HiddenField hdnValidateStatus;
    protected global::System.Web.UI.WebControls.Label lblRemark;
    protected global::System.Web.UI.WebControls.Literal ltrEmail;
    protected global::System.Web.UI.WebControls.Repeater rptData;
    protected global::System.Web.UI.WebControls.Repeater rptPartyList;
    protected global::System.Web.UI.WebControls.Repeater rptPartyListLicenced;
    protected global::System.Web.UI.WebControls.TextBox txtDomain;
}
