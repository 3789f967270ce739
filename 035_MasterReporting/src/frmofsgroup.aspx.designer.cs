public partial class Master_OfficeAssistance_FrmOfsgroup
{
    protected global::System.Web.UI.WebControls.Button CmdSelect;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnPartyCode;
    protected global::System.Web.UI.WebControls.Label LblPCode;
    protected global::System.Web.UI.WebControls.Label lblsoft;
    protected global::System.Web.UI.WebControls.GridView GridView1;
}
