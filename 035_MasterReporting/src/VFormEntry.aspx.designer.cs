public partial class Master_OfficeAssistance_VFormEntry
{
    protected global::System.Web.UI.WebControls.Label lblheader;
    protected global::System.Web.UI.WebControls.Panel Panel4;
    protected global::System.Web.UI.WebControls.TextBox txtCPCDate;
    protected global::System.Web.UI.WebControls.TextBox txtRDateFrom;
    protected global::System.Web.UI.WebControls.TextBox txtRDateTo;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected global::System.Web.UI.WebControls.Button BtnShow;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList2;
    protected global::System.Web.UI.WebControls.RadioButtonList rodhard;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.GridView GrvCPDt;
    protected global::System.Web.UI.WebControls.Literal lt;
}
