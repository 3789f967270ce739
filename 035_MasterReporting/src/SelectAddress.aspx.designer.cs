// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_SelectAddress
{
    protected global::System.Web.UI.WebControls.Button BtnCancel;
    protected global::System.Web.UI.WebControls.Button BtnOK;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField HdType;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnCodeNo;
}
