/*
 * Shows one contact record in a form so that it can be edited field by field, and answers a few
 * query-string requests that return no form at all. Page_Load picks a mode from the query string.
 * SchSMS schedules messages and ends the response. AttachGroup adds or removes a group link and
 * writes a bare text reply. ContactId loads that contact, UserProfile loads or creates the user's
 * own profile contact, and any other request starts a blank contact with default settings.
 * FillControlsValue fills objGroupList, which rptGroups_ItemDataBound reads, so loading has to run
 * before FillGroups. Session values STYPE, SoftLevel, UserId, ParentId and AssId choose the owner
 * filters and the data-access method.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Data;
using System.Collections;
using System.Web.Security;

/// <summary>
/// Implements IRequiresSessionState so that Session is available; every method here reads Session
/// values.
/// </summary>
public class RenlarelDMS_AddContact : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region "Controls"

    /// <summary>
    /// Set from the loaded row's ContactId, so it stays empty when a blank contact is being
    /// created.
    /// </summary>
    protected HiddenField HdnContactId;
    /// <summary>
    /// Set to "true" whenever the page works on the user's own profile contact, either through
    /// LoadUserProfile or through a ContactId request that also carries UserProfile.
    /// </summary>
    protected HiddenField HdnUserProfile;
    protected LinkButton LnkBack;
    protected LinkButton LnkAddMore;
    protected Button BttnFamily;
    protected Button BttnAddress;
    protected Button BttnPInfo;
    protected TextBox TxtPrefix;
    protected TextBox TxtFirstName;
    protected TextBox TxtMiddleName;
    protected TextBox TxtLastName;
    protected TextBox TxtNickName;
    protected RadioButtonList RdoGender;
    protected CheckBox ChkShowInContacts;
    protected DMSControls.PanTextBox TxtPAN;
    protected DMSControls.DateTextBox TxtBirthDate;
    protected CheckBox ChkSendSMS_Birth;
    protected TextBox txtBirthSMSInfo;
    protected DropDownList CboSMSTemplate_Birth;
    protected CheckBox ChkSendEMail_Birth;
    protected TextBox TxtBirthDayMessage;
    protected Button BttnMail_Birthday;
    protected DMSControls.DMSTime TxtEventTime_Birth;
    protected DMSControls.DateTextBox TxtAlertDate_Birth;
    protected DMSControls.DMSTime TxtAlertTime_Birth;
    protected DMSControls.DateTextBox TxtAnniversaryDate;
    protected CheckBox ChkSendSMS_Anni;
    protected TextBox txtAnniSMSInfo;
    protected DropDownList CboSMSTemplate_Anni;
    protected CheckBox ChkSendEMail_Anni;
    protected TextBox TxtAnniversaryMessage;
    protected Button BttnMail_Anni;
    protected DMSControls.DMSTime TxtEventTime_Anni;
    protected DMSControls.DateTextBox TxtAlertDate_Anni;
    protected DMSControls.DMSTime TxtAlertTime_Anni;
    protected Panel PanePInfo;
    protected TextBox TxtMobileNo1;
    protected TextBox TxtMobileNo2;
    protected TextBox TxtPhone_R;
    protected TextBox TxtPhone_O;
    protected TextBox TxtFax;
    protected TextBox TxtMailId1;
    protected TextBox TxtMailId2;
    protected TextBox TxtWebSite;
    protected Panel PaneContacts;
    protected Repeater rptGroups;
    protected Panel PaneGroupList;
    protected TextBox TxtNote;
    protected Panel PaneOther;

    #endregion

    #region "Protected Methods"

    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    /// <summary>
    /// Casts Context.Profile to DefaultProfile, which throws if the configured profile is of
    /// another type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile) Context.Profile; }
    }

    #endregion

    #region "Private Members"

    /// <summary>
    /// Shared by every method and overwritten by each query it builds;
    /// AttachDeattachContactWithGroup logs whatever it holds at the end.
    /// </summary>
    string SqlQry = string.Empty;
    /// <summary>
    /// Filled on every request in Page_Load, falling back to "08:00:00 AM" when the configured
    /// value is blank; FillControlsValue uses it for NULL time columns.
    /// </summary>
    string DefaultEventTime = string.Empty;
    string DefaultAlertTime = string.Empty;
    protected string sUserName = string.Empty;
    /// <summary>
    /// Protected rather than private, so the generated page class built from the markup can also
    /// read it.
    /// </summary>
    protected int iDays;
    /// <summary>
    /// Holds the result of whichever query ran last; each loader replaces it.
    /// </summary>
    DataSet Ds;
    /// <summary>
    /// Result of MailSetupConfigured for the current user; AddCtrlAttrib uses it to choose the
    /// email checkbox handlers.
    /// </summary>
    bool M_S_C;

    dmsutil _objDMSUtil = new dmsutil();

    /// <summary>
    /// Group ids, as strings, linked to the loaded contact; empty unless FillControlsValue ran
    /// during this request.
    /// </summary>
    ArrayList objGroupList = new ArrayList();
    #endregion

    #region "Event Handlers"

    /// <summary>
    /// Order matters: defaults are read first, the early-exit modes end the response, loaders fill
    /// controls and objGroupList, and only then are the groups bound and the client handlers
    /// attached.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Stops the browser from caching the page, so that returning to it fetches the current
        // stored values.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Response.Redirect with one argument ends the response, so nothing below runs for an
        // expired session.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");

        DefaultEventTime = _objDMSUtil.GetDefaultEventTime();
        DefaultAlertTime = _objDMSUtil.GetDefaultAlertTime();

        iDays = _objDMSUtil.GetBeforeAlertDays();

        if (DefaultEventTime.ToString().Trim().Equals(""))
            DefaultEventTime = "08:00:00 AM";
        if (DefaultAlertTime.ToString().Trim().Equals(""))
            DefaultAlertTime = "08:00:00 AM";

        // Needs ContactId as well; Response.End stops the request before any control setup or
        // rendering.
        if (Request.QueryString["SchSMS"] != null && Request.QueryString["SchSMS"].ToString().ToLower() == "true")
        {
            ScheduleSMS(Request.QueryString["ContactId"].ToString());
            Response.End();
        }


        int.TryParse(iDays.ToString(), out iDays);
        if (!IsPostBack)
        {
            
            // Defaults are set first so that FillControlsValue can overwrite them with stored
            // times.
            TxtEventTime_Birth.Time = TxtEventTime_Anni.Time = DefaultEventTime; ;
            TxtAlertTime_Birth.Time = TxtAlertTime_Anni.Time = DefaultAlertTime;

            if (Request.QueryString["ContactId"] != null)
            {
                // Convert.ToInt32 throws on a non-numeric ContactId.
                int ContactId = Convert.ToInt32(Request.QueryString["ContactId"]);
                LoadContactInfo(ContactId);

                // With both ContactId and UserProfile present, the given contact is loaded and
                // only the profile flag is set; LoadUserProfile is not called.
                if (Request.QueryString["UserProfile"] != null)
                    HdnUserProfile.Value = "true";
            }
            
            else if (Request.QueryString["UserProfile"] != null)
                LoadUserProfile();
            else if (Request.QueryString["AttachGroup"] != null)
            {
                // A missing id comes through as a null string, which Convert.ToInt32 turns into 0.
                int AttachContactId = Convert.ToInt32(Request.QueryString["AttachContactId"]);
                int AttachGroupId = Convert.ToInt32(Request.QueryString["AttachGroupId"]);
                // The presence of Attach means insert, its absence means delete; either way the
                // call ends the response, so FillGroups below never runs in this mode.
                if (Request.QueryString["Attach"] != null)
                    AttachDeattachContactWithGroup(AttachGroupId, AttachContactId, true);
                else
                    AttachDeattachContactWithGroup(AttachGroupId, AttachContactId, false);
            }
            else
            {
                // A new contact starts at version 0; the load paths register the same two hidden
                // fields with the stored version instead.
                ClientScript.RegisterHiddenField("HdnVersion", "0");
                ClientScript.RegisterHiddenField("HdnVersionUpdated", "False");
                ApplySetup();
            }
            // Hidden on every first load, whatever the mode.
            ChkShowInContacts.Visible = false;

            // Must follow the loaders, because binding reads objGroupList to pre-check the group
            // boxes.
            FillGroups();
            FillTemplates();
        }

        // Runs on every request that reaches this point, postbacks included, and not only on the
        // first load.
        AddCtrlAttrib();

        // Builds a display name from the user's profile row as first name, a space, then last
        // name.
        DataRow Dsrow = new DMSControls.dmscommon().GetUserProfile(Convert.ToInt32(Session["UserId"]));
        sUserName = Dsrow["FirstName"].ToString() + ' ' + Dsrow["LastName"];

    }
    /// <summary>
    /// function To Apply Default Settings
    /// </summary>
    private void ApplySetup()
    {
        // Both the SMS and email boxes for an event are ticked only when the matching default
        // column is non-NULL and true; any failure is swallowed and leaves the boxes unchanged.
        try
        {
            DataRow Dsrow = new dmsutil().GetDefaultSetting();
            ChkSendEMail_Birth.Checked = ChkSendSMS_Birth.Checked = ((Dsrow["TickBirthday"] != DBNull.Value && Convert.ToBoolean(Dsrow["TickBirthday"])) ? true : false);
            ChkSendEMail_Anni.Checked = ChkSendSMS_Anni.Checked = ((Dsrow["TickAnniversary"] != DBNull.Value && Convert.ToBoolean(Dsrow["TickAnniversary"])) ? true : false);
        }
        catch { }
    }
    /// <summary>
    /// function To Load User Profile In Controls
    /// </summary>
    private void LoadUserProfile()
    {
        // Resolves owner ids from STYPE: "local" uses UserId for all three; "dms" takes AssId from
        // Session AssId; "tmpl" and "web" take UserId from ParentId. Any other STYPE leaves all
        // three at 0.
        int UserId = 0;
        int AssId = 0;
        int AddById = 0;
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            UserId = Convert.ToInt32(Session["UserId"]);
            AssId = Convert.ToInt32(Session["UserId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            UserId = Convert.ToInt32(Session["UserId"]);
            AssId = Convert.ToInt16(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
        {
            UserId = Convert.ToInt32(Session["ParentId"]);
            AssId = Convert.ToInt16(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
        {
            UserId = Convert.ToInt32(Session["ParentId"]);
            AssId = Convert.ToInt16(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        // In "dms" mode the profile row is only selected, so a missing row leaves table 0 empty
        // and Rows[0] below throws. Other modes insert the row first when it is absent, so the
        // select always finds one.
        if (Session["STYPE"].ToString().Trim().ToLower() == "dms")
            SqlQry = "SELECT * FROM tbl_DMS_ContactMaster WHERE UserId=" + UserId + " AND AssId=" + AssId + " AND AddById=" + AddById + " AND IsUserProfile=1;";
        else
            SqlQry = "IF NOT EXISTS(SELECT * FROM tbl_DMS_ContactMaster WHERE UserId=" + UserId + " AND AssId=" + AssId + " AND AddById=" + AddById + " AND IsUserProfile=1) BEGIN INSERT INTO tbl_DMS_ContactMaster(UserId,AssId,AddById,IsUserProfile) VALUES(" + UserId + "," + AssId + "," + AddById + ",1) END SELECT * FROM tbl_DMS_ContactMaster WHERE UserId=" + UserId + " AND AssId=" + AssId + " AND AddById=" + AddById + " AND IsUserProfile=1";

        // The comparison is exact and case-sensitive: only "Express" picks the Express method, and
        // any other value uses Compact.
        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        DataRow Dsrow = Ds.Tables[0].Rows[0];

        // Builds the same two-table shape that LoadContactInfo returns, with the contact in table
        // 0 and its group links in table 1. Copy is needed because a DataTable that already
        // belongs to one DataSet cannot be added to another.
        DataSet DsFinal = new DataSet();
        DsFinal.Tables.Add(Ds.Tables[0].Copy());
        DsFinal.Tables[0].TableName = "TblUserProfile";

        // The second query is keyed by the ContactId of the profile row, which may have just been
        // inserted.
        SqlQry = "SELECT * FROM tbl_DMS_GroupContacts WHERE ContactId=" + Dsrow["ContactId"].ToString();

        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        DsFinal.Tables.Add(Ds.Tables[0].Copy());
        DsFinal.Tables[1].TableName = "TblGroupDetail";
        FillControlsValue(DsFinal);
        HdnUserProfile.Value = "true";
    }
    /// <summary>
    /// function To Attach/Deattach Contact With Group
    /// </summary>
    /// <param name="GroupId">Groupid</param>
    /// <param name="ContactId">Contactid</param>
    /// <param name="Attach">bool</param>
    private void AttachDeattachContactWithGroup(int GroupId, int ContactId, bool Attach)
    {
        // A link row is identified by GroupId, ContactId and the session UserId; the delete
        // matches all three.
        int UserId = Convert.ToInt32(Session["UserId"]);
        if (Attach)
            SqlQry = "INSERT INTO tbl_DMS_GroupContacts(GroupId,ContactId,UserId) VALUES(" + GroupId + "," + ContactId + "," + UserId + ")";
        else
            SqlQry = "DELETE FROM tbl_DMS_GroupContacts WHERE GroupId=" + GroupId + " AND ContactId=" + ContactId + " AND UserId=" + UserId;
        // Stays empty on success, so the client receives an empty body; on error it becomes
        // "ErrAjx#" followed by the exception text.
        string Result = "";
        try
        {
            if (Session["SoftLevel"].ToString() == "Express")
                _objDMSUtil.GetDataSetExpress(SqlQry);
            else
                _objDMSUtil.GetDataSetCompact(SqlQry);
        }
        catch (Exception ex)
        {
            // Single quotes become backticks and line breaks are dropped, so the message arrives
            // as one line without quote characters; for example "it's\r\nbad" becomes "it`sbad".
            string ErrMsg = ex.ToString(); 
            ErrMsg = ErrMsg.Replace("'", "`");
            ErrMsg = ErrMsg.Replace("\r", "");
            ErrMsg = ErrMsg.Replace("\n", "");
            Result = "ErrAjx#" + ErrMsg;
        }
        finally
        {
            // Runs on success and on failure: it logs the query, replaces any buffered output with
            // Result alone, and ends the response so that no page markup follows.
            _objDMSUtil.WriteQueryLog(SqlQry);
            Response.Clear();
            Response.Flush();
            Response.Write(Result);
            Response.End();
        }
    }
    /// <summary>
    /// function To Load Contact Info In Controls
    /// </summary>
    /// <param name="ContactId">int</param>
    private void LoadContactInfo(int ContactId)
    {
        // Owner filter: "dms" restricts to the session UserId, "tmpl" to ParentId and AssId, and
        // other types add no filter. A contact that fails the filter returns no row, and
        // FillControlsValue then throws on Rows[0].
        string Owner = string.Empty;
        string SType = Session["STYPE"].ToString().ToLower().Trim();
        if (SType.Equals("dms"))
            Owner = " AND UserId=" + Convert.ToInt32(Session["UserId"]);
        else if (SType.Equals("tmpl"))
            Owner = " AND UserId=" + Convert.ToInt32(Session["ParentId"]) +
                " AND AssId=" + Convert.ToInt32(Session["AssId"]);

        SqlQry = "SELECT * FROM tbl_DMS_ContactMaster WHERE ContactId=" + ContactId + Owner;
        // Both statements go in one batch; the reader relies on the contact row arriving as table
        // 0 and the group links as table 1.
        SqlQry = SqlQry + "SELECT * FROM tbl_DMS_GroupContacts WHERE ContactId=" + ContactId;
        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        // Shared with LoadUserProfile, which passes a DataSet of the same shape.
        FillControlsValue(Ds);
    }
    /// <summary>
    /// function To Fill Controls Value
    /// </summary>
    /// <param name="Ds">dataset</param>
    private void FillControlsValue(DataSet Ds)
    {
        // Requires at least one row in table 0 and a table 1; only the first row is used.
        DataRow Dsrow = Ds.Tables[0].Rows[0];
        HdnContactId.Value = Dsrow["ContactId"].ToString();
        //Load Personal Info
        TxtPrefix.Text = Dsrow["Prefix"].ToString();
        // Each loaded value is also rendered as an OldValue attribute on the element, next to the
        // editable text.
        TxtPrefix.Attributes["OldValue"] = Dsrow["Prefix"].ToString();
        TxtFirstName.Text = Dsrow["FirstName"].ToString();
        TxtFirstName.Attributes["OldValue"] = Dsrow["FirstName"].ToString();
        TxtMiddleName.Text = Dsrow["MiddleName"].ToString();
        TxtMiddleName.Attributes["OldValue"] = Dsrow["MiddleName"].ToString();
        TxtLastName.Text = Dsrow["LastName"].ToString();
        TxtLastName.Attributes["OldValue"] = Dsrow["LastName"].ToString();
        TxtNickName.Text = Dsrow["NickName"].ToString();
        TxtNickName.Attributes["OldValue"] = Dsrow["NickName"].ToString();
        
        // Dates are written only when non-NULL and non-blank, formatted day first with two-digit
        // day and month; otherwise the box keeps its current text.
        if (Dsrow["BirthDate"] != DBNull.Value && Dsrow["BirthDate"] != null && Dsrow["BirthDate"].ToString().Trim() != string.Empty)
        {
            TxtBirthDate.Text = Convert.ToDateTime(Dsrow["BirthDate"]).ToString("dd/MM/yyyy");
            TxtBirthDate.Attributes["OldValue"] = TxtBirthDate.Text;
        }
        if (Dsrow["AnniversaryDate"] != DBNull.Value && Dsrow["AnniversaryDate"] != null && Dsrow["AnniversaryDate"].ToString().Trim() != string.Empty)
        {
            TxtAnniversaryDate.Text = Convert.ToDateTime(Dsrow["AnniversaryDate"]).ToString("dd/MM/yyyy");
            TxtAnniversaryDate.Attributes["OldValue"] = TxtAnniversaryDate.Text;
        }

        TxtMobileNo1.Text = Dsrow["MobileNo1"].ToString();
        TxtMobileNo1.Attributes["OldValue"] = Dsrow["MobileNo1"].ToString();
        TxtMobileNo2.Text = Dsrow["MobileNo2"].ToString();
        TxtMobileNo2.Attributes["OldValue"] = Dsrow["MobileNo2"].ToString();
        TxtPhone_R.Text = Dsrow["Phone_R"].ToString();
        TxtPhone_R.Attributes["OldValue"] = Dsrow["Phone_R"].ToString();
        TxtPhone_O.Text = Dsrow["Phone_O"].ToString();
        TxtPhone_O.Attributes["OldValue"] = Dsrow["Phone_O"].ToString();
        TxtFax.Text = Dsrow["FaxNumber"].ToString();
        TxtFax.Attributes["OldValue"] = Dsrow["FaxNumber"].ToString();
        TxtMailId1.Text = Dsrow["EMailId1"].ToString();
        TxtMailId1.Attributes["OldValue"] = Dsrow["EMailId1"].ToString();
        TxtMailId2.Text = Dsrow["EMailId2"].ToString();
        TxtMailId2.Attributes["OldValue"] = Dsrow["EMailId2"].ToString();
        TxtWebSite.Text = Dsrow["WebAddress"].ToString();
        TxtWebSite.Attributes["OldValue"] = Dsrow["WebAddress"].ToString();

        TxtNote.Text = Dsrow["Notes"].ToString();
        TxtNote.Attributes["OldValue"] = Dsrow["Notes"].ToString();
        TxtAnniversaryMessage.Text = Dsrow["Msg_Anniversary"].ToString();
        TxtAnniversaryMessage.Attributes["OldValue"] = Dsrow["Msg_Anniversary"].ToString();
        TxtBirthDayMessage.Text = Dsrow["Msg_BirthDay"].ToString();
        TxtBirthDayMessage.Attributes["OldValue"] = Dsrow["Msg_BirthDay"].ToString();
        // Skipped when NULL, so the list keeps its default selection.
        if (Dsrow["Gender"] != DBNull.Value && Dsrow["Gender"] != null)
            RdoGender.SelectedValue = Dsrow["Gender"].ToString();

        // These flags, and ShowInContact below, are converted without a NULL check, and
        // Convert.ToBoolean throws on DBNull. They replace whatever ApplySetup would have set.
        ChkSendSMS_Birth.Checked = Convert.ToBoolean(Dsrow["SMS_Birth"]);
        ChkSendEMail_Birth.Checked = Convert.ToBoolean(Dsrow["Mail_Birth"]);
        ChkSendSMS_Anni.Checked = Convert.ToBoolean(Dsrow["SMS_Anni"]);
        ChkSendEMail_Anni.Checked = Convert.ToBoolean(Dsrow["Mail_Anni"]);

        // NULL times fall back to the page defaults, while NULL alert dates leave the box
        // untouched.
        if (Dsrow["EventTime_Birth"] != DBNull.Value && Dsrow["EventTime_Birth"] != null)
            TxtEventTime_Birth.Time = Dsrow["EventTime_Birth"].ToString();
        else
            TxtEventTime_Birth.Time = DefaultEventTime;
        if (Dsrow["AlertDate_Birth"] != DBNull.Value && Dsrow["AlertDate_Birth"] != null && Dsrow["AlertDate_Birth"].ToString().Trim() != string.Empty)
            TxtAlertDate_Birth.Text = Convert.ToDateTime(Dsrow["AlertDate_Birth"]).ToString("dd/MM/yyyy");
        if (Dsrow["AlertTime_Birth"] != DBNull.Value && Dsrow["AlertTime_Birth"] != null)
            TxtAlertTime_Birth.Time = Dsrow["AlertTime_Birth"].ToString();
        else
            TxtAlertTime_Birth.Time = DefaultAlertTime;

        if (Dsrow["EventTime_Anni"] != DBNull.Value && Dsrow["EventTime_Anni"] != null)
            TxtEventTime_Anni.Time = Dsrow["EventTime_Anni"].ToString();
        else
            TxtEventTime_Anni.Time = DefaultEventTime;
        if (Dsrow["AlertDate_Anni"] != DBNull.Value && Dsrow["AlertDate_Anni"] != null && Dsrow["AlertDate_Anni"].ToString().Trim() != string.Empty)
            TxtAlertDate_Anni.Text = Convert.ToDateTime(Dsrow["AlertDate_Anni"]).ToString("dd/MM/yyyy");
        if (Dsrow["AlertTime_Anni"] != DBNull.Value && Dsrow["AlertTime_Anni"] != null)
            TxtAlertTime_Anni.Time = Dsrow["AlertTime_Anni"].ToString();
        else
            TxtAlertTime_Anni.Time = DefaultAlertTime;

        TxtPAN.Text = Dsrow["PAN"].ToString();
        TxtPAN.Attributes["OldValue"] = Dsrow["PAN"].ToString();
        
        ChkShowInContacts.Checked = Convert.ToBoolean(Dsrow["ShowInContact"]);
        //Load Group List
        foreach (DataRow DsGrp in Ds.Tables[1].Rows)
            objGroupList.Add(DsGrp["GroupId"].ToString());
        //Update Version of Profile.
        ClientScript.RegisterHiddenField("HdnVersion", Dsrow["Version"].ToString());
        ClientScript.RegisterHiddenField("HdnVersionUpdated", "False");
    }
    /// <summary>
    /// function To Add Attribute
    /// </summary>
    private void AddCtrlAttrib()
    {

        // Queried on every request, because the email checkbox handlers depend on it.
        M_S_C = _objDMSUtil.MailSetupConfigured(Convert.ToInt32(Session["UserId"]));
        // Highlights the matching master-page button; the master page must contain a Button with
        // that id, or the cast result is null and setting CssClass throws.
        if (Request.QueryString["UserProfile"] != null)
        {
            Button MasterButton = (Button)Page.Master.FindControl("lnkUserProfile");
            MasterButton.CssClass = "ActiveButton btn_1";
        }
        else
        {
            Button MasterButton = (Button)Page.Master.FindControl("lnkContacts");
            MasterButton.CssClass = "ActiveButton btn_2";
        }
        //Add Onblur Attribute For Json Object
        BttnPInfo.Attributes.Add("onClick", "return false;");
        BttnAddress.Attributes.Add("onClick", "return AddressInfo();");
        BttnFamily.Attributes.Add("onClick", "return FamilyInfo();");
        // Each blur handler sends a column name, a type code ('S', 'D' or 'N') and the new value.
        // The column names match those read in FillControlsValue.
        TxtPrefix.Attributes.Add("onblur", "UpdateField('Prefix','S',this.value);");
        TxtFirstName.Attributes.Add("onblur", "UpdateField('FirstName','S',this.value);");
        TxtMiddleName.Attributes.Add("onblur", "UpdateField('MiddleName','S',this.value);");
        TxtLastName.Attributes.Add("onblur", "UpdateField('LastName','S',this.value);");
        TxtNickName.Attributes.Add("onblur", "UpdateField('NickName','S',this.value);");
        // Assumes the first list item stands for 'M' and the second for 'F'.
        RdoGender.Items[0].Attributes.Add("onclick", "UpdateField('Gender','S','M');");
        RdoGender.Items[1].Attributes.Add("onclick", "UpdateField('Gender','S','F');");
        TxtBirthDate.Attributes.Add("onblur", "UpdateField('BirthDate','D',this.value);");
        // Checkbox values are sent as 1 or 0 under the 'N' type code.
        ChkSendSMS_Birth.Attributes.Add("onclick", "UpdateField('SMS_Birth','N',this.checked ? 1 : 0);");
        TxtAnniversaryDate.Attributes.Add("onblur", "UpdateField('AnniversaryDate','D',this.value);");
        ChkSendSMS_Anni.Attributes.Add("onclick", "UpdateField('SMS_Anni','N',this.checked ? 1 : 0);");
        // Without mail setup, the email boxes untick themselves on click and offer a redirect to
        // MailConfig.aspx instead of saving anything.
        if (M_S_C)
        {
            ChkSendEMail_Birth.Attributes.Add("onclick", "UpdateField('Mail_Birth','N',this.checked ? 1 : 0);");
            ChkSendEMail_Anni.Attributes.Add("onclick", "UpdateField('Mail_Anni','N',this.checked ? 1 : 0);");
        }
        else
        {
            ChkSendEMail_Birth.Attributes.Add("onclick", "this.checked = false; if(confirm(\"Mail setup not Configured. Please Configure mail setup first.\\n\\nWould you like to Configure mail setup now ?\")) { window.location.replace('MailConfig.aspx'); }");
            ChkSendEMail_Anni.Attributes.Add("onclick", "this.checked = false; if(confirm(\"Mail setup not Configured. Please Configure mail setup first.\\n\\nWould you like to Configure mail setup now ?\")) { window.location.replace('MailConfig.aspx'); }");
        
        }
        // Validation is attached to onbeforedeactivate, separately from the UpdateField blur
        // handler below.
        TxtMobileNo1.Attributes.Add("onbeforedeactivate", "return IsValidMobileNumber(this.value, true);");
        TxtMobileNo2.Attributes.Add("onbeforedeactivate", "return IsValidMobileNumber(this.value, true);");
        TxtMobileNo1.Attributes.Add("onblur", "UpdateField('MobileNo1','S',this.value);");
        TxtMobileNo2.Attributes.Add("onblur", "UpdateField('MobileNo2','S',this.value);");
        TxtPhone_R.Attributes.Add("onblur", "UpdateField('Phone_R','S',this.value);");
        TxtPhone_O.Attributes.Add("onblur", "UpdateField('Phone_O','S',this.value);");
        TxtFax.Attributes.Add("onblur", "UpdateField('FaxNumber','S',this.value);");
        TxtMailId1.Attributes.Add("onblur", "UpdateField('EMailId1','S',this.value);");
        TxtMailId2.Attributes.Add("onblur", "UpdateField('EMailId2','S',this.value);");
        TxtWebSite.Attributes.Add("onblur", "UpdateField('WebAddress','S',this.value);");
        TxtNote.Attributes.Add("onblur", "UpdateField('Notes','S',this.value);");
        TxtAnniversaryMessage.Attributes.Add("onblur", "UpdateField('Msg_Anniversary','S',this.value);");
        TxtBirthDayMessage.Attributes.Add("onblur", "UpdateField('Msg_BirthDay','S',this.value);");

        // Keyup refreshes the message count with false as the last argument; blur appends a call
        // with true after the existing UpdateField call, so both run in that order.
        TxtBirthDayMessage.Attributes.Add("onkeyup", "UpdateSMSCount(this,document.getElementById('" + txtBirthSMSInfo.ClientID + "'),false);");
        TxtBirthDayMessage.Attributes["onblur"] = TxtBirthDayMessage.Attributes["onblur"] + "UpdateSMSCount(this,document.getElementById('" + txtBirthSMSInfo.ClientID + "'),true);";
        TxtAnniversaryMessage.Attributes.Add("onkeyup", "UpdateSMSCount(this,document.getElementById('" + txtAnniSMSInfo.ClientID + "'),false);");
        TxtAnniversaryMessage.Attributes["onblur"] = TxtAnniversaryMessage.Attributes["onblur"] + "UpdateSMSCount(this,document.getElementById('" + txtAnniSMSInfo.ClientID + "'),true);";

        // Startup scripts fill both counters once the page loads, before any typing; the distinct
        // keys Js1 and Js2 keep both registered.
        ClientScript.RegisterStartupScript(this.GetType(), "Js1", "UpdateSMSCount(document.getElementById('" + TxtBirthDayMessage.ClientID + "'),document.getElementById('" + txtBirthSMSInfo.ClientID + "'),false);", true);
        ClientScript.RegisterStartupScript(this.GetType(), "Js2", "UpdateSMSCount(document.getElementById('" + TxtAnniversaryMessage.ClientID + "'),document.getElementById('" + txtAnniSMSInfo.ClientID + "'),false);", true);

        // The time controls take their blur script through OnBlurFunction rather than Attributes,
        // and read the value from the control's Time property.
        TxtEventTime_Birth.OnBlurFunction = "UpdateField('EventTime_Birth','S',event.srcElement.Time);";
        TxtAlertDate_Birth.Attributes.Add("onblur", "UpdateField('AlertDate_Birth','D',this.value);");
        TxtAlertTime_Birth.OnBlurFunction = "UpdateField('AlertTime_Birth','S',event.srcElement.Time);";
        TxtEventTime_Anni.OnBlurFunction = "UpdateField('EventTime_Anni','S',event.srcElement.Time);";
        TxtAlertDate_Anni.Attributes.Add("onblur", "UpdateField('AlertDate_Anni','D',this.value);");
        TxtAlertTime_Anni.OnBlurFunction = "UpdateField('AlertTime_Anni','S',event.srcElement.Time);";
        BttnMail_Birthday.Attributes.Add("onClick", "return OpenMailManager('Mail_BirthDay',3);");
        BttnMail_Anni.Attributes.Add("onClick", "return OpenMailManager('Mail_Anniversary',4);");
        // Checked state is sent as 1 or 0 under the ShowInContact column.
        ChkShowInContacts.Attributes.Add("onClick", "UpdateField('ShowInContact','N',this.checked ? 1 : 0);");
        TxtPAN.Attributes.Add("onblur", "UpdateField('PAN','S',this.value);");
    }
    /// <summary>
    /// function To Fill Gropus
    /// </summary>
    private void FillGroups()
    {
        // UNION merges the master groups with the user groups and drops duplicate rows. The WHERE
        // clause added below follows the second SELECT, so it filters only tbl_DMS_Group; for
        // types other than "dms" and "tmpl" no filter is added.
        SqlQry = "SELECT GroupId,GroupName,GroupDetail,GroupIcon FROM tbl_DMS_GroupMaster UNION ";
        SqlQry = SqlQry + "SELECT GroupId,GroupName,GroupDetail,GroupIcon FROM tbl_DMS_Group ";
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            SqlQry = SqlQry + "WHERE UserId=" + Convert.ToInt32(Session["UserId"]) + " ";
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
        {
            SqlQry = SqlQry + "WHERE UserId=" + Convert.ToInt32(Session["ParentId"]) + " " + "AND AssId=" + Convert.ToInt16(Session["AssId"]) + " ";
        }
        // The ORDER BY sorts the whole merged result by GroupId.
        SqlQry = SqlQry + "Order By GroupId";
        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        // The handler is attached before DataBind so that every item passes through it; it is
        // attached only on first load, where this method is called.
        rptGroups.ItemDataBound += new RepeaterItemEventHandler(rptGroups_ItemDataBound);
        rptGroups.DataSource = Ds.Tables[0];
        rptGroups.DataBind();
    }
    /// <summary>
    /// function for Onbind Repeater.
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">ItemEvent</param>
    void rptGroups_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Each bound item must contain these controls; the id and name are read after the template
        // has bound them.
        Image ImgGroupLogo = (Image)e.Item.FindControl("ImgGroupLogo");
        HiddenField HdnGroupId = (HiddenField)e.Item.FindControl("HdnGroupId");
        Label LblGroupName = (Label)e.Item.FindControl("LblGroupName");
        // Id and name are URL-encoded into the image address.
        ImgGroupLogo.ImageUrl = "GetImage.aspx?GroupId=" + HttpUtility.UrlEncode(HdnGroupId.Value) + "&GroupName=" + HttpUtility.UrlEncode(LblGroupName.Text) ;
        CheckBox ChkSelect = (CheckBox)e.Item.FindControl("ChkSelect");
        // A click calls AttachToGroup with the numeric id and uses its return value to allow or
        // cancel the change.
        ChkSelect.Attributes.Add("onClick", "return AttachToGroup(" + HdnGroupId.Value + ");");
        // Compares strings, so a bound id "7" matches a stored "7".
        if (objGroupList.Contains(HdnGroupId.Value))
            ChkSelect.Checked = true;
        HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
        // Alternates row colours by index: even rows (0, 2, ...) get #F7F6F3 and odd rows get
        // White. cColor keeps that base colour on the row.
        Tr.Style.Add("background-Color", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
        Tr.Attributes.Add("cColor", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
        // A click anywhere on the row triggers the checkbox's own click.
        Tr.Attributes.Add("onClick", ChkSelect.ClientID + ".click();");
    }
    /// <summary>
    /// function To Fill Templates
    /// </summary>
    private void FillTemplates()
    {
        // Fills each dropdown with SMS templates for one event type, paired with that event's
        // message box.
        _objDMSUtil.FillSMSTemplates(CboSMSTemplate_Birth, TxtBirthDayMessage, dmsutil.EventType.Birthday);
        _objDMSUtil.FillSMSTemplates(CboSMSTemplate_Anni, TxtAnniversaryMessage, dmsutil.EventType.Anniversary);
        // Appends to any onChange already set, so existing handlers still run before
        // UpdateTemplateDataField; 1 is passed for the birthday list and 2 for the anniversary
        // list.
        CboSMSTemplate_Birth.Attributes["onChange"] = CboSMSTemplate_Birth.Attributes["onChange"] + "UpdateTemplateDataField(1);";
        CboSMSTemplate_Anni.Attributes["onChange"] = CboSMSTemplate_Anni.Attributes["onChange"] + "UpdateTemplateDataField(2);";
    }
    /// <summary>
    /// function To Schedule SMS
    /// </summary>
    /// <param name="sContactId">contact id</param>
    private void ScheduleSMS(string sContactId)
    {
        // Passes the page's resolved default times along with the contact id taken from the query
        // string.
        _objDMSUtil.ScheduleSMS(sContactId,DefaultEventTime,DefaultAlertTime);
    }
    #endregion
}
