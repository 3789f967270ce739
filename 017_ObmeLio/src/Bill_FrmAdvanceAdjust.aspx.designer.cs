public partial class Bill_FrmAdvanceAdjust
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.HiddenField HdnCodeNo;
    protected global::System.Web.UI.WebControls.HiddenField Hdntotal;
    protected global::System.Web.UI.WebControls.HiddenField Hdnpopupclose;
    protected global::System.Web.UI.WebControls.Literal LblHead;
    protected global::System.Web.UI.WebControls.Literal Literal6;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label LblCodeNo;
    protected global::System.Web.UI.WebControls.GridView GridAdvanceAdjust;
    protected global::System.Web.UI.WebControls.Panel PnlGrid;
    protected global::System.Web.UI.WebControls.Panel PnlParticulars;
    protected global::System.Web.UI.WebControls.TextBox TxtTotal_Amount;
    protected global::System.Web.UI.WebControls.TextBox TxtTDS_Amount;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
