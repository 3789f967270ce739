// The controls the page uses and no file of the first commit declares; its markup holds each of them.
public partial class ChallanRegister_ChallanDeletion
{
    protected System.Web.UI.WebControls.Button BtnDelete;
    protected System.Web.UI.WebControls.CheckBox ChkDeleteAll;
    protected System.Web.UI.WebControls.GridView GrdDelete;
    protected System.Web.UI.WebControls.HiddenField HdnAllDr;
    protected System.Web.UI.WebControls.Label LblDeductorName;
    protected System.Web.UI.WebControls.Label LblSwName;
    protected System.Web.UI.WebControls.RadioButtonList RbtnSoftware;
}
