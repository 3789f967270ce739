// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Forms_FrmGroup
{
    protected global::System.Web.UI.WebControls.Button BtnSave;
    protected global::System.Web.UI.WebControls.Button Exit;
    protected global::System.Web.UI.WebControls.GridView Grid;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField HddnField;
    protected global::System.Web.UI.WebControls.HiddenField HdnShMdl;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
    protected global::System.Web.UI.WebControls.TextBox TxtAddress;
    protected global::System.Web.UI.WebControls.TextBox txtCPerson;
    protected global::System.Web.UI.WebControls.TextBox txtCPhone;
    protected global::System.Web.UI.WebControls.TextBox TxtEmail;
    protected global::System.Web.UI.WebControls.TextBox TxtGroupCodeNo;
    protected global::System.Web.UI.WebControls.TextBox TxtGroupName;
    protected global::System.Web.UI.WebControls.TextBox TxtGroupRefCodeNo;
    protected global::System.Web.UI.WebControls.TextBox TxtId;
    protected global::System.Web.UI.WebControls.TextBox TxtPhoneNo;
}
