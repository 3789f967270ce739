// The controls MelveVo_UserSettings uses and no file declared (the markup in web/ holds them).
public partial class MelveVo_UserSettings
{
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trSMS1;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trSMS2;
    protected global::DMSControls.DMSTime TxtEventTime;
    protected global::DMSControls.DMSTime TxtAlertTime;
    protected global::System.Web.UI.WebControls.TextBox TxtBeforeDays;
    protected global::System.Web.UI.WebControls.CheckBox ChkBirthday;
    protected global::System.Web.UI.WebControls.CheckBox ChkAnniversary;
    protected global::System.Web.UI.WebControls.CheckBox ChkCalender;
    protected global::System.Web.UI.WebControls.DropDownList ddlTemplate;
    protected global::System.Web.UI.WebControls.DropDownList DdlScan;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoAutoPreview;
    protected global::System.Web.UI.WebControls.DropDownList DdlDefaultScreen;
    protected global::System.Web.UI.WebControls.DropDownList DdlDefaultFields;
    protected global::System.Web.UI.WebControls.GridView GridSearch;
    protected global::System.Web.UI.WebControls.GridView GridCapture;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoAutoPreviewS;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoScanSetting;
    protected global::System.Web.UI.WebControls.TextBox TxtSearchLength;
}
