// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_CommonBankMaster_BankMasterImport
{
    protected global::CO_Controls.ListControl.ListControl LstCity;
    protected global::CO_Controls.ListControl.ListControl LstBank;
    protected global::ZalvoTor.SearchControl.UserListControl ULC;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button BtnShow;
}
