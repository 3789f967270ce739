public partial class Master_OfficeAssistance_RetrunFiling_Refund
{
    protected global::System.Web.UI.WebControls.TextBox txtRefundAmount;
    protected global::System.Web.UI.WebControls.TextBox txtInterest;
    protected global::System.Web.UI.WebControls.TextBox txtRefundDate;
    protected global::System.Web.UI.WebControls.TextBox txtAmountAdjust;
    protected global::System.Web.UI.WebControls.DropDownList ddlAssYear;
    protected global::System.Web.UI.WebControls.DropDownList ddlRefundYear;
    protected global::System.Web.UI.WebControls.DropDownList ddlPayMode;
    protected global::System.Web.UI.WebControls.GridView gvManual;
    protected global::System.Web.UI.WebControls.GridView gvEntry;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnAuto;
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
}
