// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_billFormat
{
    protected global::System.Web.UI.WebControls.HiddenField ActiveXVersion;
    protected global::System.Web.UI.WebControls.Button BtnAdd;
    protected global::System.Web.UI.WebControls.Button BtnModify;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField Hddnselect;
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.HiddenField IsActiveX;
    protected global::System.Web.UI.WebControls.Literal LiteralMsg;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.DropDownList ddltype;
}
