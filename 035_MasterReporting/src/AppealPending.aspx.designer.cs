public partial class Master_OfficeAssistance_AppealPending
{
    protected global::System.Web.UI.WebControls.Label LblPCode;
    protected global::System.Web.UI.WebControls.Panel PnlEntry;
    protected global::System.Web.UI.WebControls.DropDownList DdlassYear;
    protected global::System.Web.UI.WebControls.DropDownList DdlPendingBefore;
    protected global::System.Web.UI.WebControls.TextBox txtPending;
    protected global::System.Web.UI.WebControls.Button BtnAdd;
    protected global::System.Web.UI.WebControls.Button BtnModify;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnAutoId;
    protected global::System.Web.UI.WebControls.Button BtnDelete;
    protected global::System.Web.UI.WebControls.GridView GVHearing;
    protected global::System.Web.UI.WebControls.TextBox txtHearingDate;
    protected global::System.Web.UI.WebControls.TextBox txtRemarks;
    protected global::System.Web.UI.WebControls.TextBox txtFillingDate;
    protected global::System.Web.UI.WebControls.TextBox txtEffectDate;
    protected global::System.Web.UI.WebControls.TextBox txtOrderDate;
    protected global::System.Web.UI.WebControls.GridView GridView1;
}
