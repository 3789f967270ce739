// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form36A
{
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox txt1;
    protected global::System.Web.UI.WebControls.TextBox txt2;
    protected global::System.Web.UI.WebControls.TextBox txt3;
    protected global::System.Web.UI.WebControls.TextBox txt4;
    protected global::System.Web.UI.WebControls.TextBox txt6;
    protected global::System.Web.UI.WebControls.TextBox txt7;
    protected global::System.Web.UI.WebControls.TextBox txt8p;
    protected global::System.Web.UI.WebControls.TextBox txtAppellant;
    protected global::System.Web.UI.WebControls.TextBox txtbench;
    protected global::System.Web.UI.WebControls.TextBox txtDate;
    protected global::System.Web.UI.WebControls.TextBox txtRespondent;
}
