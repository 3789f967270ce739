// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Licence_FrmSwCDKey
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li15;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li18;
    protected global::System.Web.UI.WebControls.Label lblSwNames;
    protected global::System.Web.UI.WebControls.Label lblWork;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor liLink;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl liLink1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl liLink2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl liLnk1;
    protected global::System.Web.UI.WebControls.TextBox txtCDKey;
}
