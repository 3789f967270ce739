// The controls of ~/Master/BackupRestore/FrmRestoreExit.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_BackupRestore_FrmRestoreExit
{
    protected HtmlForm form1;
    protected Label LblMessage;
    protected TextBox TxtError;
    protected CheckBox ChkWrap;
    protected LinkButton LnkClose;
}
