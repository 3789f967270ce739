public partial class Bill_Password2
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblCompanyName;
    protected global::System.Web.UI.WebControls.Label LblShortName;
    protected global::System.Web.UI.WebControls.TextBox TxtBelvanex;
    protected global::System.Web.UI.WebControls.TextBox TxtBelvanex1;
    protected global::System.Web.UI.WebControls.LinkButton BtnShwBELVANEX;
    protected global::System.Web.UI.WebControls.HiddenField HdnBelvanex;
    protected global::System.Web.UI.WebControls.HiddenField HdnBelvanex1;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell TD1;
    protected global::System.Web.UI.WebControls.Label LblBelvanexHint;
    protected global::System.Web.UI.WebControls.TextBox TxtBelvanexHint;
    protected global::System.Web.UI.WebControls.Button BtnOK;
    protected global::System.Web.UI.WebControls.Button BtnCancel;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
