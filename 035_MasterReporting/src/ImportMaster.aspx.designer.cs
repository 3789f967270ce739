// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class ImportMaster
{
    protected global::System.Web.UI.WebControls.LinkButton LkBtnImportCompuTxMst;
    protected global::System.Web.UI.WebControls.LinkButton LnkCTDSImport;
    protected global::System.Web.UI.WebControls.LinkButton LnkCFbtImport;
    protected global::System.Web.UI.WebControls.LinkButton LnkServeImport;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
}
