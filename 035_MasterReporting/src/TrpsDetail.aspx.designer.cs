public partial class Master_Forms_TrpsDetail
{
    protected global::System.Web.UI.WebControls.Label LblResult;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnAssId;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlTrp;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Button BtnAdd;
    protected global::System.Web.UI.WebControls.TextBox txtTRPID;
    protected global::System.Web.UI.WebControls.TextBox TxtTRPName;
    protected global::System.Web.UI.WebControls.Button BtnExit;
}
