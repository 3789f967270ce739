public partial class Master_OfficeAssistance_BirthdayReminder
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.WebControls.Button btnEmailTemplate;
    protected global::System.Web.UI.WebControls.Button btnSendEmail;
    protected global::System.Web.UI.WebControls.Button btnSendSms;
    protected global::System.Web.UI.WebControls.DropDownList ddlDate;
    protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
    protected global::System.Web.UI.WebControls.DropDownList ddlBdType;
    protected global::System.Web.UI.WebControls.Button btnShow;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.GridView gvList;
    protected global::System.Web.UI.WebControls.GridView gvDtList;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
