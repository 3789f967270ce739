/*
 * Edits a family-member contact's birthday and anniversary reminder details. Page_Load reads
 * default event and alert times from dmsutil and uses 08:00:00 AM when they are blank. A request
 * with SchSMS=true only schedules SMS for the given contact and ends. On first load it fills
 * templates, time boxes and the user name, then calls LoadData for a nonzero EditId. On every
 * request AddCtrlAttrib wires client handlers that send single field changes through UpdateField.
 */
using System.Web.Profile;
using System.Web;
using System;
using System.Data;
public partial class CompuDMS_FamilyMemberDetail : System.Web.UI.Page
{
    #region Global Variables
    /// <summary>
    /// Comes from the ContactId query value; Convert.ToInt32 turns a missing value into 0.
    /// </summary>
    protected int ContactId;
    /// <summary>
    /// Stays 0 when EditId is absent from the query string, and then no record is loaded.
    /// </summary>
    int EditId;
    protected int iDays;
    DataSet Ds;
    /// <summary>
    /// Holds the result of MailSetupConfigured and decides which e-mail checkbox handlers
    /// AddCtrlAttrib attaches.
    /// </summary>
    bool M_S_C;
    string DefaultEventTime = string.Empty;
    string DefaultAlertTime = string.Empty;
    /// <summary>
    /// Set only on the first load, so it is empty on postbacks.
    /// </summary>
    protected string sUserName = string.Empty;
    string SqlQry = string.Empty;
    /// <summary>
    /// Shared by all methods; LoadData replaces it with a new instance.
    /// </summary>
    dmsutil _objDMSUtil = new dmsutil();
    #endregion
    #region Properties
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    #endregion
    #region Event Functions
    /// <summary>
    /// Page_Load
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Redirect with one argument ends the response, so nothing below runs for an expired
        // session.
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");

        DefaultEventTime = _objDMSUtil.GetDefaultEventTime();

        DefaultAlertTime = _objDMSUtil.GetDefaultAlertTime();

        iDays = _objDMSUtil.GetBeforeAlertDays();

        // Blank settings fall back to 08:00:00 AM for both event and alert times.
        if (DefaultEventTime.ToString().Trim().Equals("")) DefaultEventTime = "08:00:00 AM";

        if (DefaultAlertTime.ToString().Trim().Equals("")) DefaultAlertTime = "08:00:00 AM";

        int.TryParse(iDays.ToString(), out iDays);

        // The flag is compared lower-cased, so "True" also matches; ContactId must then be
        // present. The response ends before any control setup.
        if (Request.QueryString["SchSMS"] != null && Request.QueryString["SchSMS"].ToString().ToLower() == "true")
        {
            ScheduleSMS(Request.QueryString["ContactId"].ToString());
            Response.End();
        }
        Response.Cache.SetCacheability(HttpCacheability.Server);

        if (!IsPostBack)
        {
            // Defaults are set first; LoadData later overwrites them with stored times when the
            // record has any.
            TxtAlertTime_Anni.Time = DefaultAlertTime;
            TxtAlertTime_Birth.Time = DefaultAlertTime;
            TxtEventTime_Anni.Time = DefaultEventTime;
            TxtEventTime_Birth.Time = DefaultEventTime;

            _objDMSUtil.FillSMSTemplates(CboSMSTemplate_Birth, TxtBirthdayMessage, dmsutil.EventType.Birthday);
            _objDMSUtil.FillSMSTemplates(CboSMSTemplate_Anni, TxtAnniversaryMessage, dmsutil.EventType.Anniversary);
            // The handler is appended with +=, so any onChange already on the attribute is kept;
            // the argument 1 or 2 picks birthday or anniversary.
            CboSMSTemplate_Birth.Attributes["onChange"] += "UpdateTemplateDataField(1);";
            CboSMSTemplate_Anni.Attributes["onChange"] += "UpdateTemplateDataField(2);";

            //To Get the User Name to be Used in the Mail and SMS Message

            DataRow dr = new DMSControls.dmscommon().GetUserProfile(Convert.ToInt32(Session["UserId"]));

            // GetUserProfile must return a row with FirstName and LastName.
            sUserName = dr["FirstName"].ToString() + " " + dr["LastName"].ToString();

        }
        ContactId = Convert.ToInt32(Request.QueryString["ContactId"]);

        if (Request.QueryString["EditId"] != null)
            EditId = Convert.ToInt32(Request.QueryString["EditId"]);

        // Stored values are loaded only on the first request, so postbacks keep what the user has
        // edited.
        if (!IsPostBack && EditId != 0)
            LoadData(EditId);

        // Runs on every request, postbacks included, so the handlers are present on each render.
        AddCtrlAttrib();
    }

    /// <summary>
    /// Schedule Sms
    /// </summary>
    /// <param name="sContactId">Entity ContactID</param>
    void ScheduleSMS(string sContactId)
    {
        _objDMSUtil.ScheduleSMS(sContactId, DefaultEventTime, DefaultAlertTime);
    }
    /// <summary>
    /// Add Controls Attributes
    /// </summary>
    void AddCtrlAttrib()
    {

        // Checked on each call, so a change to the mail setup shows on the next request.
        M_S_C = _objDMSUtil.MailSetupConfigured(Convert.ToInt32(Session["UserId"]));

        // Each handler passes a column name read in LoadData, a letter (S for text, D for dates, N
        // for 0/1 flags) and the new value.
        TxtRelation.Attributes.Add("onblur", "UpdateField('RelationName','S',this.value);");

        TxtFirstName.Attributes.Add("onblur", "UpdateField('FirstName','S',this.value);");

        TxtMiddleName.Attributes.Add("onblur", "UpdateField('MiddleName','S',this.value);");

        TxtLastName.Attributes.Add("onblur", "UpdateField('LastName','S',this.value);");

        TxtEMail.Attributes.Add("onblur", "UpdateField('EMailId1','S',this.value);");

        TxtMobile.Attributes.Add("onblur", "UpdateField('MobileNo1','S',this.value);");

        // The handler returns the result of IsValidMobileNumber to the event.
        TxtMobile.Attributes.Add("onbeforedeactivate", "return IsValidMobileNumber(this.value, true);");

        TxtDOB.Attributes.Add("onblur", "UpdateField('BirthDate','D',this.value);");

        // Time controls take OnBlurFunction and read the Time property of the event source, not
        // this.value.
        TxtEventTime_Birth.OnBlurFunction =  "UpdateField('EventTime_Birth','S',event.srcElement.Time);";

        TxtAlertDate_Birth.Attributes.Add("onblur", "UpdateField('AlertDate_Birth','D',this.value);");

        TxtAlertTime_Birth.OnBlurFunction =  "UpdateField('AlertTime_Birth','S',event.srcElement.Time);";

        TxtAnniDate.Attributes.Add("onblur", "UpdateField('AnniversaryDate','D',this.value);");

        TxtEventTime_Anni.OnBlurFunction =  "UpdateField('EventTime_Anni','S',event.srcElement.Time);";

        TxtAlertDate_Anni.Attributes.Add("onblur", "UpdateField('AlertDate_Anni','D',this.value);");

        TxtAlertTime_Anni.OnBlurFunction =  "UpdateField('AlertTime_Anni','S',event.srcElement.Time);";

        // Checkboxes send 1 when ticked and 0 when cleared.
        ChkSendSMS_Birth.Attributes.Add("onclick", "UpdateField('SMS_Birth','N',this.checked ? 1 : 0);");

        ChkSendSMS_Anni.Attributes.Add("onclick", "UpdateField('SMS_Anni','N',this.checked ? 1 : 0);");

        if (M_S_C)
        {
            ChkSendEMail_Birth.Attributes.Add("onclick", "UpdateField('Mail_Birth','N',this.checked ? 1 : 0);");

            ChkSendEMail_Anni.Attributes.Add("onclick", "UpdateField('Mail_Anni','N',this.checked ? 1 : 0);");
        }
        else
        {
            // Without mail setup, a click unticks the box and shows an alert, so no Mail_ flag is
            // sent.
            ChkSendEMail_Birth.Attributes.Add("onclick", "this.checked = false; alert(\"Mail setup not Configured. Please Configure mail setup first.\");");

            ChkSendEMail_Anni.Attributes.Add("onclick", "this.checked = false; alert(\"Mail setup not Configured. Please Configure mail setup first.\");");
        }

        TxtAnniversaryMessage.Attributes.Add("onblur", "UpdateField('Msg_Anniversary','S',this.value);");

        TxtBirthdayMessage.Attributes.Add("onblur", "UpdateField('Msg_BirthDay','S',this.value);");

        // The counter runs with false while typing and with true on blur.
        TxtBirthdayMessage.Attributes.Add("onkeyup", "updateTextBoxCounter(this,document.getElementById('" + txtBirthSMSInfo.ClientID + "'),false);");

        // Appended after the Add that set UpdateField on this attribute, so blur saves the text
        // and then refreshes the counter. Reversing the order would let Add overwrite the counter
        // call.
        TxtBirthdayMessage.Attributes["onblur"] += "updateTextBoxCounter(this,document.getElementById('" + txtBirthSMSInfo.ClientID + "'),true);";

        TxtAnniversaryMessage.Attributes.Add("onkeyup", "updateTextBoxCounter(this,document.getElementById('" + txtAnniSMSInfo.ClientID + "'),false);");

        TxtAnniversaryMessage.Attributes["onblur"] += "updateTextBoxCounter(this,document.getElementById('" + txtAnniSMSInfo.ClientID + "'),true);";

        ChkTranMain.Attributes.Add("onClick", "UpdateField('ShowInContact','N',this.checked ? 1 : 0);");

        BttnMail_Birthday.Attributes.Add("onClick", "return OpenMailManager(3,'Mail_BirthDay');");

        BttnMail_Anni.Attributes.Add("onClick", "return OpenMailManager(4,'Mail_Anniversary');");

        // Runs after UpdateField, so leaving the birth date saves it and then copies it into the
        // birthday alert date box.
        TxtDOB.Attributes["onblur"] += "CopyDate(this,document.getElementById('" + TxtAlertDate_Birth.ClientID + "'));";

        TxtAnniDate.Attributes["onblur"] += "CopyDate(this,document.getElementById('" + TxtAlertDate_Anni.ClientID + "'));";

        // Distinct keys Js1 and Js2 are needed, because a second script registered under the same
        // key would not be emitted; both counters start filled for loaded text.
        ClientScript.RegisterStartupScript(this.GetType(), "Js1", "updateTextBoxCounter(document.getElementById('" + TxtBirthdayMessage.ClientID + "'),document.getElementById('" + txtBirthSMSInfo.ClientID + "'),false);", true);

        ClientScript.RegisterStartupScript(this.GetType(), "Js2", "updateTextBoxCounter(document.getElementById('" + TxtAnniversaryMessage.ClientID + "'),document.getElementById('" + txtAnniSMSInfo.ClientID + "'),false);", true);



    }
    /// <summary>
    /// Load Data
    /// </summary>
    /// <param name="EditId">ContactId To be Edited</param>
    void LoadData(int EditId)
    {
        // Reads the contact row whose ContactId equals EditId.
        SqlQry = "SELECT * FROM tbl_DMS_ContactMaster WHERE ContactId=" + EditId;
        _objDMSUtil = new dmsutil();

        // Session SoftLevel must be set; "Express" selects GetDataSetExpress and any other value
        // selects GetDataSetCompact.
        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        // The query must return at least one row, or indexing Rows[0] throws.
        DataRow dr = Ds.Tables[0].Rows[0];

        TxtRelation.Text = dr["RelationName"].ToString().Trim();
        // Each OldValue attribute records the loaded text on the rendered control.
        TxtRelation.Attributes["OldValue"] = TxtRelation.Text;

        TxtFirstName.Text = dr["FirstName"].ToString();
        TxtFirstName.Attributes["OldValue"] = TxtFirstName.Text;

        TxtMiddleName.Text = dr["MiddleName"].ToString();
        TxtMiddleName.Attributes["OldValue"] = TxtMiddleName.Text;

        TxtLastName.Text = dr["LastName"].ToString();
        TxtLastName.Attributes["OldValue"] = TxtLastName.Text;

        TxtEMail.Text = dr["EMailId1"].ToString();
        TxtEMail.Attributes["OldValue"] = TxtEMail.Text;

        TxtMobile.Text = dr["MobileNo1"].ToString();
        TxtMobile.Attributes["OldValue"] = TxtMobile.Text;

        // Dates are shown only when the column is non-null and not blank, formatted dd-MMM-yyyy,
        // e.g. 5 March 2021 becomes 05-Mar-2021 under an English culture.
        if (dr["BirthDate"] != DBNull.Value && dr["BirthDate"] != null && dr["BirthDate"].ToString().Trim() != string.Empty)
        {
            TxtDOB.Text = Convert.ToDateTime(dr["BirthDate"]).ToString("dd-MMM-yyyy");
            TxtDOB.Attributes["OldValue"] = TxtDOB.Text;
        }

        if (dr["AnniversaryDate"] != DBNull.Value && dr["AnniversaryDate"] != null && dr["AnniversaryDate"].ToString().Trim() != string.Empty)
        {
            TxtAnniDate.Text = Convert.ToDateTime(dr["AnniversaryDate"]).ToString("dd-MMM-yyyy");
            TxtAnniDate.Attributes["OldValue"] = TxtAnniDate.Text;
        }

        // These flag columns must hold non-null values that Convert.ToBoolean accepts, such as a
        // bit or 0/1.
        ChkSendSMS_Birth.Checked = Convert.ToBoolean(dr["SMS_Birth"]);

        ChkSendEMail_Birth.Checked = Convert.ToBoolean(dr["Mail_Birth"]);

        ChkSendSMS_Anni.Checked = Convert.ToBoolean(dr["SMS_Anni"]);

        ChkSendEMail_Anni.Checked = Convert.ToBoolean(dr["Mail_Anni"]);

        ChkTranMain.Checked = Convert.ToBoolean(dr["ShowInContact"]);

        TxtBirthdayMessage.Text = dr["Msg_Birthday"].ToString().Trim();
        TxtBirthdayMessage.Attributes["OldValue"] = TxtBirthdayMessage.Text;

        TxtAnniversaryMessage.Text = dr["Msg_Anniversary"].ToString().Trim();
        TxtAnniversaryMessage.Attributes["OldValue"] = TxtAnniversaryMessage.Text;

        // Colons are stripped before the blank test, so a value of only colons and spaces uses the
        // default; "00:00:00" leaves "000000" and is kept as stored.
        if (dr["EventTime_Birth"] != DBNull.Value && dr["EventTime_Birth"] != null && dr["EventTime_Birth"].ToString().Replace(":", "").Trim() != "")
            TxtEventTime_Birth.Time = dr["EventTime_Birth"].ToString();
        else
            TxtEventTime_Birth.Time = DefaultEventTime;


        if (dr["AlertDate_Birth"] != DBNull.Value && dr["AlertDate_Birth"] != null && dr["AlertDate_Birth"].ToString().Trim() != string.Empty)
        {
            TxtAlertDate_Birth.Text = Convert.ToDateTime(dr["AlertDate_Birth"]).ToString("dd-MMM-yyyy");
            TxtAlertDate_Birth.Attributes["OldValue"] = TxtAlertDate_Birth.Text;
        }
        if (dr["AlertTime_Birth"] != DBNull.Value && dr["AlertTime_Birth"] != null && dr["AlertTime_Birth"].ToString().Replace(":", "").Trim() != "")
            TxtAlertTime_Birth.Time = dr["AlertTime_Birth"].ToString();
        else
            TxtAlertTime_Birth.Time = DefaultAlertTime;




        if (dr["EventTime_Anni"] != DBNull.Value && dr["EventTime_Anni"] != null && dr["EventTime_Anni"].ToString().Replace(":", "").Trim() != "")
            TxtEventTime_Anni.Time = dr["EventTime_Anni"].ToString();
        else
            TxtEventTime_Anni.Time = DefaultEventTime;


        if (dr["AlertDate_Anni"] != DBNull.Value && dr["AlertDate_Anni"] != null && dr["AlertDate_Anni"].ToString().Trim() != string.Empty)
        {
            TxtAlertDate_Anni.Text = Convert.ToDateTime(dr["AlertDate_Anni"]).ToString("dd-MMM-yyyy");
            TxtAlertDate_Anni.Attributes["OldValue"] = TxtAlertDate_Anni.Text;
        }
        if (dr["AlertTime_Anni"] != DBNull.Value && dr["AlertTime_Anni"] != null && dr["AlertTime_Anni"].ToString().Replace(":", "").Trim() != "")
            TxtAlertTime_Anni.Time = dr["AlertTime_Anni"].ToString();
        else
            TxtAlertTime_Anni.Time = DefaultAlertTime;


        // Stored mail message bodies go into hidden fields, not visible controls.
        HdnMailMsg_Birthday.Value = dr["Mail_BirthDay"].ToString();

        HdnMailMsg_Anni.Value = dr["Mail_Anniversary"].ToString();

        // Keeps the edited contact id in the page for client-side use.
        HdnContactId.Value = EditId.ToString();
    }
    #endregion
}
