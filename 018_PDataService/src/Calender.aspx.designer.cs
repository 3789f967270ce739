public partial class MelveVo_Calender
{
    protected global::System.Web.UI.ScriptManager ScManager;
    protected global::System.Web.UI.WebControls.HiddenField HdnDAY;
    protected global::System.Web.UI.WebControls.HiddenField HdnOldDAY;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowIndex;
    protected global::System.Web.UI.WebControls.DropDownList CboMonth;
    protected global::System.Web.UI.WebControls.DropDownList CboYear;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TrDayHead;
    protected global::System.Web.UI.HtmlControls.HtmlTable TblCalender;
    protected global::System.Web.UI.WebControls.CheckBox ChkAll;
    protected global::System.Web.UI.WebControls.CheckBox ChkMeetings;
    protected global::System.Web.UI.WebControls.CheckBox ChkCall;
    protected global::System.Web.UI.WebControls.CheckBox ChkBirthday;
    protected global::System.Web.UI.WebControls.CheckBox ChkAnniversary;
    protected global::System.Web.UI.WebControls.CheckBox ChkWorktodo;
    protected global::System.Web.UI.WebControls.CheckBox ChkReminder;
    protected global::System.Web.UI.WebControls.CheckBox ChkFestival;
    protected global::System.Web.UI.WebControls.Panel PaneView;
    protected global::System.Web.UI.WebControls.Button BttnDeleteEvent;
    protected global::System.Web.UI.WebControls.Button BttnEditEvent;
    protected global::System.Web.UI.WebControls.Button BttnAddEvent;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoDWM;
    protected global::System.Web.UI.HtmlControls.HtmlImage imgBack;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkBack;
    protected global::System.Web.UI.HtmlControls.HtmlImage imgNext;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkNext;
    protected global::System.Web.UI.UpdateProgress upgr;
    protected global::System.Web.UI.WebControls.LinkButton lnkRefresh;
    protected global::System.Web.UI.WebControls.Repeater rptEventList;
    protected global::System.Web.UI.WebControls.Panel PaneGrdEvent;
    protected global::System.Web.UI.UpdatePanel UpPanel1;
}
