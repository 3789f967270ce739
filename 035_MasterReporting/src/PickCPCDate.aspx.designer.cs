public partial class Master_OfficeAssistance_PickCPCDate
{
    protected global::System.Web.UI.WebControls.CheckBox ChkDown;
    protected global::System.Web.UI.WebControls.TextBox txtDateFrom;
    protected global::System.Web.UI.WebControls.TextBox txtDate;
    protected global::System.Web.UI.WebControls.Button BtnProcess;
    protected global::System.Web.UI.WebControls.GridView GvDateFill;
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Button btnStopProcess;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.DropDownList ddlAssYear;
    protected global::System.Web.UI.WebControls.Label lblDateUPto;
    protected global::System.Web.UI.WebControls.Label lblHead;
    protected global::System.Web.UI.WebControls.TextBox txtCodeNo;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.Button btnProcessTax;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnRetId;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Button Grp;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnGroupCode;
    protected global::System.Web.UI.WebControls.Panel pnlShow;
    protected global::System.Web.UI.WebControls.RadioButtonList rdCh;
    protected global::System.Web.UI.WebControls.Label lblCh;
    protected global::System.Web.UI.WebControls.CheckBox chkVal;
}
