public partial class Master_OfficeAssistance_MasterData
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Button BtnAdd;
    protected global::System.Web.UI.WebControls.Button BtnModify;
    protected global::System.Web.UI.WebControls.Button BtnDelete;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.HiddenField HdnAutoId;
    protected global::System.Web.UI.WebControls.DropDownList DdlassYear;
    protected global::System.Web.UI.WebControls.DropDownList DdlPendingBefore;
    protected global::System.Web.UI.WebControls.TextBox txtPending;
    protected global::System.Web.UI.WebControls.TextBox txtFillingDate;
    protected global::AjaxControlToolkit.MaskedEditExtender MaskedEditExtender3;
    protected global::AjaxControlToolkit.MaskedEditExtender MaskedEditExtender4;
    protected global::System.Web.UI.WebControls.TextBox txtHearingDate;
    protected global::System.Web.UI.WebControls.TextBox txtRemarks;
    protected global::System.Web.UI.WebControls.Button BtnOk;
    protected global::System.Web.UI.WebControls.GridView GVHearing;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::System.Web.UI.WebControls.TextBox txtOrderDate;
    protected global::AjaxControlToolkit.MaskedEditExtender MaskedEditExtender1;
    protected global::System.Web.UI.WebControls.TextBox txtEffectDate;
    protected global::AjaxControlToolkit.MaskedEditExtender MaskedEditExtender2;
    protected global::System.Web.UI.WebControls.Button BtnEntrySave;
    protected global::System.Web.UI.WebControls.Button BtnEntryCancel;
    protected global::System.Web.UI.WebControls.Panel PnlEntry;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
