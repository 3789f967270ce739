public partial class Master_OfficeAssistance_CPCDispatch
{
    protected global::System.Web.UI.WebControls.TextBox txtCPCDate;
    protected global::System.Web.UI.WebControls.TextBox txtRDateFrom;
    protected global::System.Web.UI.WebControls.TextBox txtRDateTo;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.Button BtnShow;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList2;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected global::System.Web.UI.WebControls.GridView GrvCPDt;
}
