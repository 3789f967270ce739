// The page's controls the code uses and no file declared (its markup: web/Master/SMSManager/InstantSMS.aspx).
public partial class Master_SMSManager_InstantSMS
{
    protected System.Web.UI.WebControls.TextBox TxtMobileNos;
    protected System.Web.UI.WebControls.TextBox TxtSMS;
    protected System.Web.UI.WebControls.TextBox TxtMsgCount;
    protected System.Web.UI.WebControls.Button BttnSend;
}
