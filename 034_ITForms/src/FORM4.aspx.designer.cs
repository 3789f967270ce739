// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_FORM4
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblResult;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox txtay;
    protected global::System.Web.UI.WebControls.TextBox txtcertDate;
    protected global::System.Web.UI.WebControls.TextBox txtcertno;
    protected global::System.Web.UI.WebControls.TextBox txtdesig;
    protected global::System.Web.UI.WebControls.TextBox txtDesignatedAuthority;
    protected global::System.Web.UI.WebControls.TextBox txtnaeandaddress;
    protected global::System.Web.UI.WebControls.TextBox txtpan;
    protected global::System.Web.UI.WebControls.TextBox txtverifyaddress;
    protected global::System.Web.UI.WebControls.TextBox txtverifyDate;
    protected global::System.Web.UI.WebControls.TextBox txtverifyname;
    protected global::System.Web.UI.WebControls.TextBox txtverifyplace;
}
