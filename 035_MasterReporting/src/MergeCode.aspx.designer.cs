// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_MergeCode
{
    protected global::System.Web.UI.WebControls.Button BtnN1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
    protected global::System.Web.UI.WebControls.HiddenField HiddenField2;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TD1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TD2;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.WebControls.View View2;
    protected global::System.Web.UI.WebControls.Label lblError;
    protected global::System.Web.UI.WebControls.TextBox txtCodeFr;
    protected global::System.Web.UI.WebControls.TextBox txtCodeIn;
}
