// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form3
{
    protected global::System.Web.UI.WebControls.DropDownList ddlCC;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblResult;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox txtdated;
    protected global::System.Web.UI.WebControls.TextBox txtdeclAddress;
    protected global::System.Web.UI.WebControls.TextBox txtdeclpan;
    protected global::System.Web.UI.WebControls.TextBox txtdesignation;
    protected global::System.Web.UI.WebControls.TextBox txtfno;
    protected global::System.Web.UI.WebControls.TextBox txtnamedeclarant;
    protected global::System.Web.UI.WebControls.TextBox TxtPrincipal;
    protected global::System.Web.UI.WebControls.TextBox txtverifyDate;
    protected global::System.Web.UI.WebControls.TextBox txtverifyFName;
    protected global::System.Web.UI.WebControls.TextBox txtverifyName;
    protected global::System.Web.UI.WebControls.TextBox txtverifyplace;
}
