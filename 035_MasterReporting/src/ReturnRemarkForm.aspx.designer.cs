public partial class Master_OfficeAssistance_ReturnRemarkForm
{
    protected global::System.Web.UI.WebControls.Button BtnCancel;
    protected global::System.Web.UI.WebControls.TextBox txtCodeNo;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected global::System.Web.UI.WebControls.Label LblName;
    protected global::System.Web.UI.WebControls.TextBox txtDate;
    protected global::System.Web.UI.WebControls.DropDownList CmbAssYear;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
    protected global::System.Web.UI.WebControls.DropDownList DrpSw;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList2;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator6;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trform;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trperiod;
    protected global::System.Web.UI.WebControls.DropDownList CmbReason;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
    protected global::System.Web.UI.WebControls.TextBox txtReason;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected global::System.Web.UI.WebControls.Button BtnOK;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
