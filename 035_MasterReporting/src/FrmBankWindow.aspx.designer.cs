// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_FrmBankWindow
{
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::CO_Controls.ListControl.ListControl LstBank;
    protected global::ZalvoTor.SearchControl.UserListControl Ulc;
    protected global::System.Web.UI.WebControls.Button btnAddNewBank;
}
