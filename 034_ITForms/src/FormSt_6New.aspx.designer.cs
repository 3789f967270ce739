// The controls of the page that the code uses and that no file declared (types from their use).

public partial class FormSt_6New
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
    protected global::System.Web.UI.WebControls.TextBox txtAppealDate;
    protected global::System.Web.UI.WebControls.TextBox txtAppealNo;
    protected global::System.Web.UI.WebControls.TextBox txtAppellant;
    protected global::System.Web.UI.WebControls.TextBox txtAppNoticeAddress;
    protected global::System.Web.UI.WebControls.TextBox TxtAssCode;
    protected global::System.Web.UI.WebControls.TextBox txtCollectorate;
    protected global::System.Web.UI.WebControls.TextBox txtCrossObjDate;
    protected global::System.Web.UI.WebControls.TextBox txtCrossObjNo;
    protected global::System.Web.UI.WebControls.TextBox txtDisputePeriod;
    protected global::System.Web.UI.WebControls.TextBox TxtEmail;
    protected global::System.Web.UI.WebControls.TextBox TxtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtGofAppeal;
    protected global::System.Web.UI.WebControls.TextBox txtInterestAmount;
    protected global::System.Web.UI.WebControls.TextBox txtNoticeDate;
    protected global::System.Web.UI.WebControls.TextBox txtOrderDate;
    protected global::System.Web.UI.WebControls.TextBox txtOrderNo;
    protected global::System.Web.UI.WebControls.TextBox TxtP10Bii;
    protected global::System.Web.UI.WebControls.TextBox TxtP111;
    protected global::System.Web.UI.WebControls.TextBox TxtP112;
    protected global::System.Web.UI.WebControls.TextBox TxtP113;
    protected global::System.Web.UI.WebControls.TextBox TxtP114;
    protected global::System.Web.UI.WebControls.TextBox TxtP11B;
    protected global::System.Web.UI.WebControls.TextBox TxtP12p1;
    protected global::System.Web.UI.WebControls.TextBox TxtP12p2;
    protected global::System.Web.UI.WebControls.TextBox TxtP13;
    protected global::System.Web.UI.WebControls.TextBox TxtP14;
    protected global::System.Web.UI.WebControls.TextBox TxtP8;
    protected global::System.Web.UI.WebControls.TextBox TxtPAN;
    protected global::System.Web.UI.WebControls.TextBox TxtPCode;
    protected global::System.Web.UI.WebControls.TextBox txtPenaltyAmount;
    protected global::System.Web.UI.WebControls.TextBox TxtPhone;
    protected global::System.Web.UI.WebControls.TextBox txtRefundAmount;
    protected global::System.Web.UI.WebControls.TextBox txtRespNoticeAdd;
    protected global::System.Web.UI.WebControls.TextBox txtRespondent;
    protected global::System.Web.UI.WebControls.TextBox TxtServInterest;
    protected global::System.Web.UI.WebControls.TextBox TxtServPenalty;
    protected global::System.Web.UI.WebControls.TextBox txtServTax;
    protected global::System.Web.UI.WebControls.TextBox txtTaxAmount;
    protected global::System.Web.UI.WebControls.TextBox txtWhetherAppealed;
}
