// The controls CompuDMS_FamilyMemberDetail uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_FamilyMemberDetail
{
    protected global::DMSControls.DMSTime TxtAlertTime_Anni;
    protected global::DMSControls.DMSTime TxtAlertTime_Birth;
    protected global::DMSControls.DMSTime TxtEventTime_Anni;
    protected global::DMSControls.DMSTime TxtEventTime_Birth;
    protected global::System.Web.UI.WebControls.DropDownList CboSMSTemplate_Birth;
    protected global::System.Web.UI.WebControls.TextBox TxtBirthdayMessage;
    protected global::System.Web.UI.WebControls.DropDownList CboSMSTemplate_Anni;
    protected global::System.Web.UI.WebControls.TextBox TxtAnniversaryMessage;
    protected global::System.Web.UI.WebControls.TextBox TxtRelation;
    protected global::System.Web.UI.WebControls.TextBox TxtFirstName;
    protected global::System.Web.UI.WebControls.TextBox TxtMiddleName;
    protected global::System.Web.UI.WebControls.TextBox TxtLastName;
    protected global::System.Web.UI.WebControls.TextBox TxtEMail;
    protected global::System.Web.UI.WebControls.TextBox TxtMobile;
    protected global::System.Web.UI.WebControls.TextBox TxtDOB;
    protected global::System.Web.UI.WebControls.TextBox TxtAlertDate_Birth;
    protected global::System.Web.UI.WebControls.TextBox TxtAnniDate;
    protected global::System.Web.UI.WebControls.TextBox TxtAlertDate_Anni;
    protected global::System.Web.UI.WebControls.CheckBox ChkSendSMS_Birth;
    protected global::System.Web.UI.WebControls.CheckBox ChkSendSMS_Anni;
    protected global::System.Web.UI.WebControls.CheckBox ChkSendEMail_Birth;
    protected global::System.Web.UI.WebControls.CheckBox ChkSendEMail_Anni;
    protected global::System.Web.UI.WebControls.TextBox txtBirthSMSInfo;
    protected global::System.Web.UI.WebControls.TextBox txtAnniSMSInfo;
    protected global::System.Web.UI.WebControls.CheckBox ChkTranMain;
    protected global::System.Web.UI.WebControls.Button BttnMail_Birthday;
    protected global::System.Web.UI.WebControls.Button BttnMail_Anni;
    protected global::System.Web.UI.WebControls.HiddenField HdnMailMsg_Birthday;
    protected global::System.Web.UI.WebControls.HiddenField HdnMailMsg_Anni;
    protected global::System.Web.UI.WebControls.HiddenField HdnContactId;
}
