// The controls of the page that the code uses and that no file declared (types from their use).

public partial class Form10a
{
    protected global::System.Web.UI.WebControls.Button BtnAddMore;
    protected global::System.Web.UI.WebControls.Button BtnAddMore5;
    protected global::System.Web.UI.WebControls.GridView grvP3;
    protected global::System.Web.UI.WebControls.GridView grvP5;
    protected global::System.Web.UI.WebControls.HiddenField Hdn;
    protected global::System.Web.UI.WebControls.HiddenField Hdn1;
    protected global::System.Web.UI.WebControls.HiddenField HdnAdMor;
    protected global::System.Web.UI.WebControls.HiddenField HdnAdMore5;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnCLID;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.RadioButtonList RblstFormTo;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox txtAddress;
    protected global::System.Web.UI.WebControls.TextBox txtCreateDate;
    protected global::System.Web.UI.WebControls.TextBox txtdesAddress;
    protected global::System.Web.UI.WebControls.TextBox txtdesignation;
    protected global::System.Web.UI.WebControls.TextBox txtfrmDate;
    protected global::System.Web.UI.WebControls.TextBox txtsIBehalfOf;
    protected global::System.Web.UI.WebControls.TextBox txtsIName;
    protected global::System.Web.UI.WebControls.TextBox txtsP51A;
    protected global::System.Web.UI.WebControls.TextBox txtsP51B;
    protected global::System.Web.UI.WebControls.TextBox txtsP52;
    protected global::System.Web.UI.WebControls.TextBox txtsPAddress;
    protected global::System.Web.UI.WebControls.TextBox txtsPName;
}
