// The controls the page uses and no file of the first commit declares; its markup holds each of them.
public partial class ChallanRegister_ClearingEntry
{
    protected System.Web.UI.WebControls.GridView GrvClear;
    protected System.Web.UI.WebControls.Label LblSwName;
    protected System.Web.UI.WebControls.RadioButtonList RblType;
    protected System.Web.UI.WebControls.RadioButtonList RbtnSoftware;
    protected System.Web.UI.WebControls.RadioButton RdbClea;
    protected System.Web.UI.WebControls.RadioButton RdbDisp;
    protected System.Web.UI.WebControls.TextBox txtBSrCode;
    protected System.Web.UI.WebControls.TextBox txtClearDate;
}
