// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class CompuBill_Default
{
    protected global::System.Web.UI.WebControls.Button BtnBELVANEX;
    protected global::System.Web.UI.WebControls.Button BtnDelete;
    protected global::System.Web.UI.WebControls.Button BtnModify;
    protected global::System.Web.UI.WebControls.Button BtnOk;
    protected global::System.Web.UI.WebControls.Button Btnsetpwdfordeleteparty;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField Hddnselect;
}
