// The controls the page uses and no file of the first commit declares; its markup holds each of them.
public partial class ChallanRegister_DispatchEntry_New
{
    protected co_grid.co_grid Grd;
    protected System.Web.UI.WebControls.Label LblSwName;
    protected System.Web.UI.WebControls.RadioButtonList RblType;
    protected System.Web.UI.WebControls.RadioButtonList RbtnSoftware;
    protected System.Web.UI.WebControls.TextBox txtDispDate;
}
