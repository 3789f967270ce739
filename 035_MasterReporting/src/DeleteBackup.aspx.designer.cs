// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_BackupRestore_DeleteBackup
{
    protected global::System.Web.UI.WebControls.GridView GrdAdditionalBackup;
    protected global::System.Web.UI.WebControls.GridView GrdAutoBackup;
    protected global::System.Web.UI.WebControls.GridView GrdBackup;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblBackup1;
    protected global::System.Web.UI.WebControls.Label LblBackup2;
    protected global::System.Web.UI.WebControls.Label LblBackup3;
    protected global::System.Web.UI.WebControls.Label LblCollapseExpend_AdditionalBackup;
    protected global::System.Web.UI.WebControls.Label LblCollapseExpend_AutoBackup;
    protected global::System.Web.UI.WebControls.Label LblCollapseExpend_Backup;
    protected global::System.Web.UI.WebControls.Label LblCount1;
    protected global::System.Web.UI.WebControls.Label LblCount2;
    protected global::System.Web.UI.WebControls.Label LblCount3;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TrAdditionalBackup;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TrAutoBackup;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TrBackup;
}
