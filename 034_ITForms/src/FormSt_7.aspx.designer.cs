// The controls of the page that the code uses and that no file declared (types from their use).

public partial class FormSt_7
{
    protected global::System.Web.UI.WebControls.Button btnNext;
    protected global::System.Web.UI.WebControls.Button btnPrevious;
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::AjaxControlToolkit.TabPanel Tabs;
    protected global::System.Web.UI.WebControls.TextBox txtAppAdd;
    protected global::System.Web.UI.WebControls.TextBox txtAppealDate;
    protected global::System.Web.UI.WebControls.TextBox txtAppealNo;
    protected global::System.Web.UI.WebControls.TextBox txtAppellant;
    protected global::System.Web.UI.WebControls.TextBox txtCollectorate;
    protected global::System.Web.UI.WebControls.TextBox txtCommuDate;
    protected global::System.Web.UI.WebControls.TextBox txtDisputePeriod;
    protected global::System.Web.UI.WebControls.TextBox txtGofAppeal;
    protected global::System.Web.UI.WebControls.TextBox txtInterest;
    protected global::System.Web.UI.WebControls.TextBox txtOfficerDesignation;
    protected global::System.Web.UI.WebControls.TextBox txtOrderDate;
    protected global::System.Web.UI.WebControls.TextBox txtPenalty;
    protected global::System.Web.UI.WebControls.TextBox txtRefund;
    protected global::System.Web.UI.WebControls.TextBox txtRespName;
    protected global::System.Web.UI.WebControls.TextBox txtRespNameNAddress;
    protected global::System.Web.UI.WebControls.TextBox txtTaxAmount;
    protected global::System.Web.UI.WebControls.TextBox txtWhetherAppealed;
}
