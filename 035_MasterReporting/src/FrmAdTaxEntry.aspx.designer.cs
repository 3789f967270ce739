public partial class Master_OfficeAssistance_FrmAdTaxEntry
{
    protected global::System.Web.UI.WebControls.Label LblPCode;
    protected global::System.Web.UI.WebControls.Button BtnDelete;
    protected global::System.Web.UI.WebControls.Label lblsoft;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnAutoId;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnAssYear;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnCodeno;
    protected global::System.Web.UI.WebControls.Button BtnChallan;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnRowNo;
}
