// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class ImportBankNew
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
    protected global::System.Web.UI.WebControls.HiddenField txtSelectedDeductee;
    protected global::System.Web.UI.WebControls.RadioButton RbtnPanNo;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TblServerSite;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TblClientSide;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Button BtnOk;
    protected global::System.Web.UI.WebControls.Button btnGo;
    protected global::System.Web.UI.WebControls.CheckBox ChkSelectAll;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::ZalvoTor.AutoCompleteList ACLBank;
    protected global::ZalvoTor.AutoCompleteList ACLCity;
    protected global::ZalvoTor.AutoTextBox ATBBank;
    protected global::ZalvoTor.AutoTextBox ATBCity;
    protected global::System.Web.UI.WebControls.RadioButton RbtnName;
}
