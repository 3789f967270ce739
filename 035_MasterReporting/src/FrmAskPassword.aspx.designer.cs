public partial class Master_Forms_FrmAskPassword
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.UpdatePanel UpdatePanel1;

    protected global::System.Web.UI.WebControls.Panel Panel1;

    protected global::System.Web.UI.WebControls.Label lblPartyName;

    protected global::System.Web.UI.WebControls.Label LblPCode;

    protected global::System.Web.UI.WebControls.TextBox TextBox1;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell TD1;

    protected global::System.Web.UI.WebControls.Label LblHint;

    protected global::System.Web.UI.WebControls.Button BtnOK;

    protected global::System.Web.UI.WebControls.Button BtnCancel;
}
