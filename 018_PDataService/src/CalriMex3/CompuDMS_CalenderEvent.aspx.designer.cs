// The controls CompuDMS_CalenderEvent uses and no file declared (the markup in web/ holds them).
namespace CalriMex3
{
    public partial class CompuDMS_CalenderEvent
    {
        protected global::System.Web.UI.WebControls.CheckBox ChkSendSMS;
        protected global::System.Web.UI.WebControls.CheckBox ChkSendMail;
        protected global::System.Web.UI.WebControls.Button BttnCancel;
        protected global::System.Web.UI.WebControls.HiddenField HdnEventId;
        protected global::DMSControls.DMSTime TxtSMSTime;
        protected global::DMSControls.DMSTime TxtAlertTime;
        protected global::System.Web.UI.WebControls.Button BttnSave;
        protected global::System.Web.UI.WebControls.Button BttnUpdate;
        protected global::System.Web.UI.WebControls.TextBox TxtSMSDate;
        protected global::System.Web.UI.WebControls.TextBox TxtAlertDate;
        protected global::System.Web.UI.WebControls.DropDownList CboSMSTemplate;
        protected global::System.Web.UI.WebControls.TextBox TxtMessage;
        protected global::System.Web.UI.WebControls.DropDownList CboEvent;
        protected global::System.Web.UI.WebControls.TextBox TxtOthers;
        protected global::System.Web.UI.WebControls.CheckBox ChkRepeat;
        protected global::System.Web.UI.WebControls.DropDownList CboRepeat;
        protected global::System.Web.UI.WebControls.TextBox TxtSubject;
        protected global::System.Web.UI.WebControls.TextBox TxtLocation;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCboRepeat;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdChkRepeat;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdRepeatHead;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSubject;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trLocation;
        protected global::System.Web.UI.WebControls.TextBox txtInfo;
        protected global::System.Web.UI.WebControls.DropDownList CboSortBy;
        protected global::System.Web.UI.WebControls.TextBox TxtSearch;
        protected global::System.Web.UI.WebControls.Button BttnMail;
        protected global::System.Web.UI.WebControls.RadioButtonList RdoListType;
        protected global::System.Web.UI.WebControls.Repeater rptGroups;
        protected global::System.Web.UI.WebControls.Repeater rptContactList;
        protected global::System.Web.UI.WebControls.HiddenField HdnSelGroupIds;
        protected global::System.Web.UI.WebControls.HiddenField HdnSelContactIds;
    }
}
