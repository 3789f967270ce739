// The controls of the page that the code uses and that no file declared (types from their use).

public partial class FormSt_5New
{
    protected global::System.Web.UI.WebControls.Button btnNext;
    protected global::System.Web.UI.WebControls.Button btnPrevious;
    protected global::System.Web.UI.WebControls.CheckBox ChkLink1;
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.Panel PnlNew;
    protected global::AjaxControlToolkit.TabPanel Tabs;
    protected global::System.Web.UI.WebControls.TextBox txtAppDate;
    protected global::System.Web.UI.WebControls.TextBox txtAppName;
    protected global::System.Web.UI.WebControls.TextBox txtAppNo;
    protected global::System.Web.UI.WebControls.TextBox TxtAssCode;
    protected global::System.Web.UI.WebControls.TextBox txtAuthDesig;
    protected global::System.Web.UI.WebControls.TextBox txtCommissionerate;
    protected global::System.Web.UI.WebControls.TextBox txtCommuDate;
    protected global::System.Web.UI.WebControls.TextBox txtDecision;
    protected global::System.Web.UI.WebControls.TextBox txtDeposited;
    protected global::System.Web.UI.WebControls.TextBox txtDesignation;
    protected global::System.Web.UI.WebControls.TextBox TxtEmail;
    protected global::System.Web.UI.WebControls.TextBox TxtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtHeard;
    protected global::System.Web.UI.WebControls.TextBox txtInterest;
    protected global::System.Web.UI.WebControls.TextBox txtNoticeAddApp;
    protected global::System.Web.UI.WebControls.TextBox txtNoticeAddResp;
    protected global::System.Web.UI.WebControls.TextBox txtOrderDate;
    protected global::System.Web.UI.WebControls.TextBox txtOrderNo;
    protected global::System.Web.UI.WebControls.TextBox TxtP11;
    protected global::System.Web.UI.WebControls.TextBox TxtP14ii;
    protected global::System.Web.UI.WebControls.TextBox TxtP14Int;
    protected global::System.Web.UI.WebControls.TextBox TxtP14Penalty;
    protected global::System.Web.UI.WebControls.TextBox TxtP15;
    protected global::System.Web.UI.WebControls.TextBox TxtP16;
    protected global::System.Web.UI.WebControls.TextBox TxtP17p1;
    protected global::System.Web.UI.WebControls.TextBox TxtP17p2;
    protected global::System.Web.UI.WebControls.TextBox TxtP18;
    protected global::System.Web.UI.WebControls.TextBox TxtP19;
    protected global::System.Web.UI.WebControls.TextBox TxtP20;
    protected global::System.Web.UI.WebControls.TextBox TxtP21;
    protected global::System.Web.UI.WebControls.TextBox TxtP22;
    protected global::System.Web.UI.WebControls.TextBox TxtPAN;
    protected global::System.Web.UI.WebControls.TextBox TxtPCode;
    protected global::System.Web.UI.WebControls.TextBox txtPenalty;
    protected global::System.Web.UI.WebControls.TextBox txtPeriod;
    protected global::System.Web.UI.WebControls.TextBox TxtPhone;
    protected global::System.Web.UI.WebControls.TextBox txtRefund;
    protected global::System.Web.UI.WebControls.TextBox txtRespondent;
    protected global::System.Web.UI.WebControls.TextBox TxtSNO6NewDes;
    protected global::System.Web.UI.WebControls.TextBox txtStatement;
    protected global::System.Web.UI.WebControls.TextBox txtTaxAmount;
}
