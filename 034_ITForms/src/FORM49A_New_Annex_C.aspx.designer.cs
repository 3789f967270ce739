// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_FORM49ANewAnnexureC
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoTitle;
    protected global::System.Web.UI.WebControls.TextBox Sig_pan;
    protected global::System.Web.UI.WebControls.TextBox txtaccno;
    protected global::System.Web.UI.WebControls.TextBox txtfathername;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtsig_mobile;
    protected global::System.Web.UI.WebControls.TextBox txtsig_tele;
    protected global::System.Web.UI.WebControls.TextBox txtsigaddress;
    protected global::System.Web.UI.WebControls.TextBox txtsigdate;
    protected global::System.Web.UI.WebControls.TextBox txtsigdesignation;
    protected global::System.Web.UI.WebControls.TextBox txtsigfullname;
    protected global::System.Web.UI.WebControls.TextBox txtsigplace;
}
