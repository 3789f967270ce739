/*
 * Serves a calendar-event dialog that creates and edits events and queues their SMS or mail
 * reminders. Page_Load either answers an AddNewEvent request with a new row id as plain text, or
 * prepares the form: default times, an existing event loaded by id, group and contact lists with
 * pre-ticked selections, and client-side script hooks. Save and update build SQL text from the
 * form controls, then InsertGroupContact writes the chosen groups, contacts and extra numbers.
 * ScheduleEvent then queues SMS for alerts that fall between now and the end of today. Session
 * values STYPE and SoftLevel choose the data scoping and the Express or Compact data path
 * throughout.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using DMSControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using Microsoft.SqlServer.Server;
using CalriMex.Function;
using System.IO;
using System.Text;

namespace CalriMex3
{
    public partial class CompuDMS_CalenderEvent : System.Web.UI.Page
    {
        #region Variables

        /// <summary>
        /// Dataset shared by LoadEventData and FillGroups; each call replaces it, so it only holds
        /// the latest query's result.
        /// </summary>
        System.Data.DataSet Ds;
        /// <summary>
        /// Query text shared by several methods; each one resets or overwrites it before building
        /// its own batch.
        /// </summary>
        string SqlQry = string.Empty;
        /// <summary>
        /// Id of the event being edited, parsed from the EventId query value or from HdnEventId; 0
        /// means a new event. The repeater bind handlers read it to decide whether to pre-tick
        /// rows.
        /// </summary>
        int EditEventId;
        /// <summary>
        /// Event and alert default times; Page_Load falls back to "08:00:00 AM" when the stored
        /// setting is blank.
        /// </summary>
        string DefaultEventTime = string.Empty;
        string DefaultAlertTime = string.Empty;
        /// <summary>
        /// Days the alert precedes the event date. A passed event date minus this many days becomes
        /// the default alert date.
        /// </summary>
        protected int iDays;
        dmsutil _objDMSUtil = new dmsutil();
        /// <summary>
        /// Contact and group ids of the loaded event, kept as strings from comma lists. They stay
        /// null unless LoadEventData found any, and the bind handlers test membership with
        /// Array.IndexOf on the exact text.
        /// </summary>
        string[] ArrLstCntIds;
        string[] ArrLstGrpIds;
        /// <summary>
        /// Owner, associate and adding-user ids set by SetUserIds from STYPE. If STYPE matches no
        /// known value they stay 0 on a fresh page instance.
        /// </summary>
        int UserId;
        int AssId;
        int AddById;
        /// <summary>
        /// Display name built from the session user's profile on every request.
        /// </summary>
        protected string sUserName = string.Empty;
        /// <summary>
        /// Set in AddCtrlAttrib; when false, the mail checkbox is given a click handler that
        /// unticks it and shows an alert.
        /// </summary>
        bool M_S_C;

        #endregion

        #region PageLoad

        //This function Apply setup
        private void ApplySetup()
        {
            // Any failure reading the default setting is swallowed, so the page still loads with
            // the checkboxes left as they were.
            try
            {
                dmsutil _dUtil = new dmsutil();
                DataRow _dr = _dUtil.GetDefaultSetting();
                // Both SMS and mail boxes are ticked only when TickCalender is non-null and true;
                // a DBNull value yields unticked.
                ChkSendSMS.Checked = ChkSendMail.Checked = (_dr["TickCalender"] != DBNull.Value && Convert.ToBoolean(_dr["TickCalender"])) ? true : false;
            }
            catch
            { }
        }

        /// <summary>
        /// Runs both for the AJAX-style AddNewEvent call and for normal form requests. The
        /// AddNewEvent path ends the response itself, so the form setup below never runs for it.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Disables caching first so the AddNewEvent reply, which differs on every call, is
            // never served from a cache.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            if (Request.QueryString["AddNewEvent"] != null && Request.QueryString["AddNewEvent"] == "true")
            {
                // Response.Redirect ends the request by default, so nothing below runs without a
                // logged-in session.
                if (Session["UserId"] == null)
                    Response.Redirect("SessionExpire.aspx");
                // UserId, AssId and AddById must be filled before they are concatenated into the
                // insert.
                SetUserIds();
                int NewEventId = 0;
                Int32.TryParse(Request.Params["EventId"], out NewEventId);
                // Creates a bare event row holding only ids and the server's current time. The
                // trailing SELECT @@IDENTITY makes the new AutoId the batch's scalar result.
                SqlQry = "INSERT INTO tbl_DMS_CalenderEvents(UserId, AssId, AddById, EventId, EventDateTime, EventAddDateTime) VALUES(" + UserId + "," +
                                    AssId + "," + AddById + "," + NewEventId + ", GetDate(), GetDate()) SELECT @@IDENTITY AS AutoId";

                object OBJMAXINSERT = null;
                int autoId = 0;
                // SoftLevel "Express" picks the Express data methods and any other value picks
                // Compact; the same switch repeats for every query in this class.
                if (Session["SoftLevel"].ToString() == "Express")
                    OBJMAXINSERT = _objDMSUtil.GetDataScalerExpress(SqlQry);
                else
                    OBJMAXINSERT = _objDMSUtil.GetDataScalerCompact(SqlQry);
                _objDMSUtil.WriteQueryLog(SqlQry);
                // If the scalar cannot be parsed, autoId stays 0 and the caller receives "0".
                Int32.TryParse(OBJMAXINSERT.ToString(), out autoId);
                Response.Flush();
                Response.Clear();
                // Clear drops anything buffered after the flush, so the body is just the id.
                // Response.End then stops page processing.
                Response.Write(autoId);
                Response.End();
            }

            if (Session["UserId"] == null)
                Response.Redirect("SessionExpire.aspx");
            // Event and alert defaults and the alert lead days come from stored settings on every
            // request, postbacks included.
            DefaultEventTime = _objDMSUtil.GetDefaultEventTime();
            DefaultAlertTime = _objDMSUtil.GetDefaultAlertTime();
            iDays = _objDMSUtil.GetBeforeAlertDays();
            if (DefaultEventTime.ToString().Trim().Equals(""))
                DefaultEventTime = "08:00:00 AM";
            if (DefaultAlertTime.ToString().Trim().Equals(""))
                DefaultAlertTime = "08:00:00 AM";
            Int32.TryParse(iDays.ToString(), out iDays);

            // Replaces the no-cache policy set earlier for the normal page response.
            Response.Cache.SetCacheability(HttpCacheability.Server);
            // An EventId in the query string means the page was opened to edit an existing event;
            // Cancel then closes the window with a null return value.
            if (Request.QueryString["EventId"] != null)
            {
                Int32.TryParse(Request.QueryString["EventId"], out EditEventId);
                BttnCancel.Attributes.Add("onClick", "window.returnValue = null; window.close(); return false;");
            }
            else
            {
                // Without a query id, the id comes from HdnEventId, which is filled after a first
                // save or load. Cancel then defers to the client AskToDelete check.
                Int32.TryParse(HdnEventId.Value, out EditEventId);
                BttnCancel.Attributes.Add("onClick", "return AskToDelete();");
                // Tick defaults from setup only on the first request of a new-event dialog, not
                // when editing.
                if (!IsPostBack)
                    ApplySetup();
            }
            if (!IsPostBack)
            {
                TxtSMSTime.Time = DefaultEventTime;
                TxtAlertTime.Time = DefaultAlertTime;
                // Editing loads the stored values and hides Save, so only Update posts back. A new
                // event hides Update instead.
                if (EditEventId != 0)
                {
                    LoadEventData(EditEventId);
                    BttnSave.Style["display"] = "none";
                }
                else
                {
                    BttnUpdate.Style["display"] = "none";
                    // ded carries the event date as year@month@day. With iDays 2, event day 15
                    // gives an alert day of 13 in the same month.
                    if (Request.Params["ded"] != null)
                    {
                        string PassedDate = Request.Params["ded"];
                        string[] Arr = PassedDate.Split('@');
                        // Convert.ToInt16 throws on a non-numeric part, and a value with fewer
                        // than three parts throws on the array index.
                        DateTime _date = new DateTime(Convert.ToInt16(Arr[0]), Convert.ToInt16(Arr[1]), Convert.ToInt16(Arr[2]));
                        TxtSMSDate.Text = _date.ToString("dd/MMM/yyyy");
                        _date = _date.AddDays(iDays * -1);
                        TxtAlertDate.Text = _date.ToString("dd/MMM/yyyy");
                    }
                }
                // LoadEventData has already filled ArrLstGrpIds and ArrLstCntIds at this point, so
                // the bind handlers can pre-tick the saved selections.
                FillGroups();
                LoadContactsList();
                AddCtrlAttrib();
                FillTemplates();
            }
            // Runs on every request, so the name is available on postbacks too.
            DataRow drUser = new dmscommon().GetUserProfile(Convert.ToInt32(Session["UserId"]));
            if (drUser != null)
                sUserName = drUser["FirstName"].ToString() + ' ' + drUser["LastName"].ToString();
        }

        //This function fills templates
        private void FillTemplates()
        {
            // Local instance that hides the field of the same name within this method.
            dmsutil _objDMSUtil = new dmsutil();
            _objDMSUtil.FillSMSTemplates(CboSMSTemplate, TxtMessage, dmsutil.EventType.All);
            // Appends with += so any onChange script already on the list is kept.
            CboSMSTemplate.Attributes["onChange"] += "UpdateTemplateDataField();";
        }

        //This function fills the particular event
        private void LoadEventData(int EditEventId)
        {
            // One batch yielding four result sets: table 0 is the event row, table 1 the linked
            // contact ids, table 2 the group ids, table 3 the free-typed numbers stored with
            // ContactId 0. Each list is built as ",a,b" and SubString from position 2 drops the
            // leading comma, so contacts 5 and 9 give "5,9".
            SqlQry = "SELECT * FROM tbl_DMS_CalenderEvents WHERE AutoId=" + EditEventId + ";";
            SqlQry += "DECLARE @ConIds VARCHAR(max) SET @ConIds = '' SELECT @ConIds = @ConIds + ',' +  CONVERT(varchar(10),ContactId) FROM tbl_DMS_CalenderEventsDetail WHERE ContactId != 0 AND EventId=" + EditEventId + "; SELECT SubString(@ConIds,2,len(@ConIds)) AS ContactIds;";
            SqlQry += "DECLARE @GrpIds VARCHAR(max) SET @GrpIds = '' SELECT @GrpIds = @GrpIds + ',' +  CONVERT(varchar(5),GroupId) FROM tbl_DMS_CalenderEventsGroup WHERE EventId=" + EditEventId + "; SELECT SubString(@GrpIds,2,len(@GrpIds)) AS GroupIds;";
            SqlQry += "DECLARE @ConNosOther VARCHAR(max) SET @ConNosOther = '' SELECT @ConNosOther = @ConNosOther + ',' +  ContactNo FROM tbl_DMS_CalenderEventsDetail WHERE ContactId = 0 AND EventId=" + EditEventId + "; SELECT SubString(@ConNosOther,2,len(@ConNosOther)) AS ContactNosOther;";
            _objDMSUtil = new dmsutil();
            if (Session["SoftLevel"].ToString() == "Express")
                Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
            else
                Ds = _objDMSUtil.GetDataSetCompact(SqlQry);
            // Rows[0] throws if no event has this AutoId.
            DataRow drEvent = Ds.Tables[0].Rows[0];
            CboEvent.SelectedValue = drEvent["EventId"].ToString();
            if (drEvent["SendSMS"] != DBNull.Value)
                ChkSendSMS.Checked = Convert.ToBoolean(drEvent["SendSMS"]);
            if (drEvent["SendMail"] != DBNull.Value)
                ChkSendMail.Checked = Convert.ToBoolean(drEvent["SendMail"]);
            // When the event time is missing the date box is left as is and only the time takes
            // the default.
            if (drEvent["EventDateTime"] != DBNull.Value && drEvent["EventDateTime"] != null && drEvent["EventDateTime"].ToString().Trim() != "")
            {
                TxtSMSDate.Text = Convert.ToDateTime(drEvent["EventDateTime"]).ToString("dd-MMM-yyyy");
                TxtSMSTime.Time = Convert.ToDateTime(drEvent["EventDateTime"]).ToString("hh:mm:ss ttt");
            }
            else
                TxtSMSTime.Time = DefaultEventTime;
            if (drEvent["AlertDateTime"] != DBNull.Value && drEvent["AlertDateTime"] != null && drEvent["AlertDateTime"].ToString().Trim() != "")
            {
                TxtAlertDate.Text = Convert.ToDateTime(drEvent["AlertDateTime"]).ToString("dd-MMM-yyyy");
                TxtAlertTime.Time = Convert.ToDateTime(drEvent["AlertDateTime"]).ToString("hh:mm:ss ttt");
            }
            else
                TxtAlertTime.Time = DefaultAlertTime;
            TxtMessage.Text = drEvent["EventMessage"].ToString().Trim();
            // Each follow-up table is checked for presence, rows and non-blank text before
            // splitting, so an event with no contacts leaves the array null.
            if (Ds.Tables.Count > 1 && Ds.Tables[1].Rows.Count > 0 && Ds.Tables[1].Rows[0]["ContactIds"].ToString().Trim() != "")
                ArrLstCntIds = Ds.Tables[1].Rows[0]["ContactIds"].ToString().Trim().Split(',');
            if (Ds.Tables.Count > 2 && Ds.Tables[2].Rows.Count > 0 && Ds.Tables[2].Rows[0]["GroupIds"].ToString().Trim() != "")
                ArrLstGrpIds = Ds.Tables[2].Rows[0]["GroupIds"].ToString().Trim().Split(',');
            if (Ds.Tables.Count > 3 && Ds.Tables[3].Rows.Count > 0 && Ds.Tables[3].Rows[0]["ContactNosOther"].ToString().Trim() != "")
                TxtOthers.Text = Ds.Tables[3].Rows[0]["ContactNosOther"].ToString().Trim();
            // RepeatEventOn is read only when RepeatEvent is non-null and must then match an item
            // in CboRepeat.
            if (drEvent["RepeatEvent"] != DBNull.Value && drEvent["RepeatEvent"] != null)
            {
                ChkRepeat.Checked = Convert.ToBoolean(drEvent["RepeatEvent"]);
                CboRepeat.SelectedValue = drEvent["RepeatEventOn"].ToString();
            }
            TxtSubject.Text = drEvent["EventSubject"].ToString();
            TxtLocation.Text = drEvent["EventLocation"].ToString();
            // Event types "6" and "1" show the repeat and subject rows, and only "1" also shows
            // location. Any other type hides all of them, location included.
            if (CboEvent.SelectedValue.Equals("6") || CboEvent.SelectedValue.Equals("1"))
            {
                tdCboRepeat.Style["visibility"] = tdChkRepeat.Style["visibility"] = tdRepeatHead.Style["visibility"] = trSubject.Style["visibility"] = "visible";
                if (CboEvent.SelectedValue.Equals("1"))
                    trLocation.Style["visibility"] = "visible";
            }
            else
                tdCboRepeat.Style["visibility"] = tdChkRepeat.Style["visibility"] = tdRepeatHead.Style["visibility"] = trSubject.Style["visibility"] = trLocation.Style["visibility"] = "hidden";
            // Recounts SMS length for the loaded message once the page renders, since no keyup has
            // fired yet.
            ClientScript.RegisterStartupScript(this.GetType(), "Js", "UpdateSMSCount(document.getElementById('" + TxtMessage.ClientID + "'), document.getElementById('" + txtInfo.ClientID + "'), false);", true);
            // Keeps the id in the hidden field so later postbacks without a query id still update
            // this row.
            HdnEventId.Value = EditEventId.ToString();
        }

        //This function add Attribute to TextBox
        private void AddCtrlAttrib()
        {
            // Checks mail setup for the session user; the result only controls the client-side
            // guard below.
            M_S_C = _objDMSUtil.MailSetupConfigured(Convert.ToInt32(Session["UserId"]));

            if (!M_S_C)
                ChkSendMail.Attributes.Add("onclick", "this.checked = false; alert(\"Mail setup not Configured. Please Configure mail setup first.\");");

            // Changing the sort column clears the search box and refilters the contact table under
            // the new column.
            CboSortBy.Attributes.Add("onchange", "var txtSearch = document.getElementById('" + TxtSearch.ClientID + "'); txtSearch.value=''; txtSearch.focus(); SearchInGridLocal(txtSearch,tblContacts,document.getElementById('" + CboSortBy.ClientID + "').value);");
            TxtSearch.Attributes.Add("onkeyup", "return SearchInGridLocal(this,tblContacts,document.getElementById('" + CboSortBy.ClientID + "').value);");
            // Message, subject and location all feed the SMS count; keyup passes false and blur
            // passes true as the last argument.
            TxtMessage.Attributes.Add("onkeyup", "UpdateSMSCount(document.getElementById('" + TxtMessage.ClientID + "'), document.getElementById('" + txtInfo.ClientID + "'), false);");
            TxtMessage.Attributes.Add("onblur", "UpdateSMSCount(document.getElementById('" + TxtMessage.ClientID + "'), document.getElementById('" + txtInfo.ClientID + "'), true);");
            TxtSubject.Attributes.Add("onkeyup", "UpdateSMSCount(document.getElementById('" + TxtMessage.ClientID + "'), document.getElementById('" + txtInfo.ClientID + "'), false);");
            TxtSubject.Attributes.Add("onblur", "UpdateSMSCount(document.getElementById('" + TxtMessage.ClientID + "'), document.getElementById('" + txtInfo.ClientID + "'), true);");
            TxtLocation.Attributes.Add("onkeyup", "UpdateSMSCount(document.getElementById('" + TxtMessage.ClientID + "'), document.getElementById('" + txtInfo.ClientID + "'), false);");
            TxtLocation.Attributes.Add("onblur", "UpdateSMSCount(document.getElementById('" + TxtMessage.ClientID + "'), document.getElementById('" + txtInfo.ClientID + "'), true);");
            BttnMail.Attributes.Add("onClick", "return OpenMailManager();");
            // Leaving the event date copies it to the alert date field in the browser.
            TxtSMSDate.Attributes.Add("onblur", "CopyDate(this," + "document.getElementById('" + TxtAlertDate.ClientID + "'));");
            CboEvent.Attributes.Add("onChange", "func_CboEvent_onChange(this);");
            // Assumes RdoListType has at least two items; they call FilterContacts with 1 and 2.
            RdoListType.Items[0].Attributes.Add("onClick", "FilterContacts(1);");
            RdoListType.Items[1].Attributes.Add("onClick", "FilterContacts(2);");
            // Validates the free-typed numbers before focus can leave the box.
            TxtOthers.Attributes.Add("onbeforedeactivate", "return CheckOtherMobileNumbers(this);");
        }

        //This function saves the event and opens the mail manager
        protected void BttnMail_Click(object sender, EventArgs e)
        {
            // An empty hidden id means the event was never saved: insert it, keep the new id and
            // swap Save for Update so later posts update. Otherwise update the row whose id
            // Page_Load read into EditEventId.
            if (HdnEventId.Value.Equals(string.Empty))
            {
                HdnEventId.Value = SaveEventData().ToString();
                BttnSave.Style["display"] = "none";
                BttnUpdate.Style["display"] = "inline";
            }
            else
                UpdateEventData();
            // Opens the mail manager only after the event row exists, so it can refer to a saved
            // event.
            ClientScript.RegisterStartupScript(this.GetType(), "JsMailManager", "OpenMailManager();", true);
        }

        #endregion

        #region FillLists

        //This function Fill the group
        private void FillGroups()
        {
            // UNION merges master and user groups and drops duplicate rows. The WHERE added below
            // binds only to the second SELECT, so master groups are never filtered.
            SqlQry = "SELECT GroupId,GroupName,GroupDetail,GroupIcon FROM tbl_DMS_GroupMaster UNION ";
            SqlQry += "SELECT GroupId,GroupName,GroupDetail,GroupIcon FROM tbl_DMS_Group ";
            // dms scopes by the session user and tmpl by parent user plus associate. local and any
            // other STYPE get no filter.
            if (!Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
                if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
                    SqlQry += "WHERE UserId=" + Convert.ToInt32(Session["UserId"]) + " ";
                else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
                    SqlQry += "WHERE UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND AssId=" + Convert.ToInt16(Session["AssId"]) + " ";
            SqlQry += "Order By GroupId";
            _objDMSUtil = new dmsutil();
            if (Session["SoftLevel"].ToString() == "Express")
                Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
            else
                Ds = _objDMSUtil.GetDataSetCompact(SqlQry);
            // The handler is attached just before binding. FillGroups only runs on first load, so
            // it is attached once per request.
            rptGroups.ItemDataBound += new RepeaterItemEventHandler(rptGroups_ItemDataBound);
            rptGroups.DataSource = Ds.Tables[0];
            rptGroups.DataBind();
        }

        //This function Fill the data on Repeater
        private void rptGroups_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            Image ImgGroupLogo = (Image)e.Item.FindControl("ImgGroupLogo");
            HiddenField HdnGroupId = (HiddenField)e.Item.FindControl("HdnGroupId");
            Label LblGroupName = (Label)e.Item.FindControl("LblGroupName");
            // Image URL carries the group id and name taken from the bound item's controls, both
            // URL-encoded.
            ImgGroupLogo.ImageUrl = "GetImage.aspx?GroupId=" + HttpUtility.UrlEncode(HdnGroupId.Value) + "&GroupName=" + HttpUtility.UrlEncode(LblGroupName.Text);
            // ItemIndex is -1 for header and footer items, so only data rows get styling and
            // checkbox logic.
            if (e.Item.ItemIndex >= 0)
            {
                HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
                // Alternates row colours by index, and stores the same colour in a cColor
                // attribute on the row.
                Tr.Style.Add("background-Color", (e.Item.ItemIndex % 2 == 0) ? "#F7F6F3" : "White");
                Tr.Attributes.Add("cColor", (e.Item.ItemIndex % 2 == 0) ? "#F7F6F3" : "White");
                CheckBox ChkSDelect = (CheckBox)Tr.FindControl("ChkSelect");
                // Ticks a group when editing and the row's GroupId attribute text equals one of
                // the saved ids. The comparison is by exact string.
                if (EditEventId != 0 && ArrLstGrpIds != null && Array.IndexOf(ArrLstGrpIds, Tr.Attributes["GroupId"].ToString()) >= 0)
                    ChkSDelect.Checked = true;
                ChkSDelect.Attributes.Add("onClick", "ExecClick();");
                // Rendered disabled, with clicks routed to the client ExecClick script.
                ChkSDelect.Attributes.Add("disabled", "true");
            }
        }

        //This function Fill the contact List
        private void LoadContactsList()
        {
            string SqlQry = string.Empty;
            // Row_Number numbers contacts by name as Sr. MobileNo1 falls back to MobileNo2 when it
            // is null or empty. The scoping clauses end in " AND " so they chain onto the
            // ShowInContact filter.
            SqlQry = "SELECT Row_Number() Over(Order By c.FullName) AS Sr,c.FullName,c.ContactId,case when IsNull(c.MobileNo1,'')='' THEN c.MobileNo2 ELSE c.MobileNo1 END AS MobileNo1 FROM dbo.tbl_DMS_ContactMaster c WHERE";
            if (!Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
                if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
                    SqlQry += " c.UserId=" + Convert.ToInt32(Session["UserId"]) + " AND ";
                else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
                    SqlQry += " c.UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND c.AssId=" + Convert.ToInt16(Session["AssId"]) + " AND ";
            SqlQry += " c.ShowInContact = 1 ORDER BY c.FullName";
            dmsutil _objDMSUtil = new dmsutil();
            DataSet Ds = null;
            if (Session["SoftLevel"].ToString() == "Express")
                Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
            else
                Ds = _objDMSUtil.GetDataSetCompact(SqlQry);
            // Attached before binding; this method also runs only on first load.
            rptContactList.ItemDataBound += new RepeaterItemEventHandler(rptContactList_ItemDataBound);
            rptContactList.DataSource = Ds.Tables[0];
            rptContactList.DataBind();
        }

        //This function Fill data on Repeater
        private void rptContactList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemIndex >= 0)
            {
                HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
                Tr.Style.Add("background-Color", (e.Item.ItemIndex % 2 == 0) ? "#F7F6F3" : "White");
                Tr.Attributes.Add("cColor", (e.Item.ItemIndex % 2 == 0) ? "#F7F6F3" : "White");
                // Same exact-text membership test as for groups, against the saved contact ids.
                if (EditEventId != 0 && ArrLstCntIds != null && Array.IndexOf(ArrLstCntIds, Tr.Attributes["ContactId"].ToString()) >= 0)
                    ((HtmlInputCheckBox)Tr.FindControl("chkSelect")).Checked = true;
                int _num = 0;
                // A missing or non-numeric contact id gives 0, which matches no group rows.
                Int32.TryParse(Tr.Attributes["contactid"], out _num);
                // One extra query per contact row fills a GroupIds attribute for client-side
                // filtering by group.
                Tr.Attributes["GroupIds"] = GetContactGroups(_num);
            }
        }

        //This function get the contact group
        private string GetContactGroups(int ContactId)
        {
            // Builds ids joined with '#' and a trailing '#', so groups 3 and 7 give "3#7#". No
            // groups gives an empty string. Only links owned by the session user count.
            string SqlQry = "DECLARE @GrpId VARCHAR(MAX) SET @GrpId = '' SELECT @GrpId = @GrpId + Convert(varchar(4),g.GroupId) + '#' FROM tbl_DMS_GroupContacts g WHERE g.ContactId=" + ContactId + " And g.UserId=" + Session["UserId"].ToString() + "; SELECT @GrpId AS GroupIds";
            object OBJMAXINSERT = null;
            if (Session["SoftLevel"].ToString() == "Express")
                OBJMAXINSERT = _objDMSUtil.GetDataScalerExpress(SqlQry);
            else
                OBJMAXINSERT = _objDMSUtil.GetDataScalerCompact(SqlQry);
            return OBJMAXINSERT.ToString();
        }

        #endregion

        #region Save n Update Events

        //This function save the Event Data
        protected void BttnSave_Click(object sender, EventArgs e)
        {
            // After inserting, returns '100' to the opener window and closes the dialog.
            SaveEventData();
            ClientScript.RegisterStartupScript(this.GetType(), "Js", "window.returnValue = '100'; window.close();", true);
        }

        //This function Update the Event Data
        protected void BttnUpdate_Click(object sender, EventArgs e)
        {
            // Same close-and-return as Save, but rewrites the existing row.
            UpdateEventData();
            ClientScript.RegisterStartupScript(this.GetType(), "Js", "window.returnValue = '100'; window.close();", true);
        }

        //This function updates the event
        private void UpdateEventData()
        {
            // Fresh utility instance; SetUserIds then supplies the owner id used for unqueueing
            // and the new queue rows.
            _objDMSUtil = new dmsutil();
            SetUserIds();
            SqlQry = string.Empty;
            // The event type value must be numeric and within Int16 range or Convert throws.
            int EventId = Convert.ToInt16(CboEvent.SelectedValue);
            // Removes the event's pending SMS before its data and recipients are rewritten.
            _objDMSUtil.UnqueueSMS(UserId, "Calender", EditEventId);  
            // Date and time text are joined and handed to SQL Server as a string, so the server
            // must parse the dd/MMM/yyyy or dd-MMM-yyyy form.
            string DateTime = TxtSMSDate.Text + " " + TxtSMSTime.Time;
            string _DateMessage = TxtMessage.Text.Trim();
            // "Null" is inserted into the SQL unquoted when no alert date is given; otherwise the
            // value is wrapped in quotes with embedded quotes doubled.
            string DateTime1 = "Null";
            if (TxtAlertDate.Text != "")
                DateTime1 = "'" + (TxtAlertDate.Text + " " + TxtAlertTime.Time).Replace("'", "''") + "'";
            // The stored message is capped at 500 characters.
            if (_DateMessage.Length > 500)
                _DateMessage = _DateMessage.Substring(0, 500);

            // Repeat fields become SQL null when repeat is unticked; SMS and mail flags are stored
            // as 1 or 0.
            SqlQry = "UPDATE tbl_DMS_CalenderEvents SET EventId=" + EventId + ", EventDateTime='" + DateTime.Replace("'", "''") + "', EventMessage='" +
               _DateMessage.Replace("'", "''") + "', AlertDateTime=" + DateTime1 + ", RepeatEvent=" + ((ChkRepeat.Checked == true) ? "1" : "null") +
               ", RepeatEventOn=" + ((ChkRepeat.Checked == true) ? Convert.ToInt16(CboRepeat.SelectedValue) : "null") + ", SendSMS=" +
               ((ChkSendSMS.Checked == true) ? "1" : "0") + ", SendMail=" + ((ChkSendMail.Checked == true) ? "1" : "0") + ", EventSubject='" +
               TxtSubject.Text.Replace("'", "''") + "', EventLocation='" + TxtLocation.Text.Replace("'", "''") + "'";
            SqlQry += " WHERE AutoId=" + EditEventId + ";";
            // Detail and group rows are deleted so InsertGroupContact can write the current
            // selections from scratch.
            SqlQry += "DELETE FROM tbl_DMS_CalenderEventsDetail WHERE EventId = " + EditEventId + ";";
            SqlQry += "DELETE FROM tbl_DMS_CalenderEventsGroup WHERE EventId = " + EditEventId + ";";
            // Queue rows for this event are cleared here only for dms sessions; other types are
            // handled in InsertGroupContact.
            if (Session["STYPE"].ToString().ToLower().Equals("dms"))
                SqlQry += "DELETE FROM tbl_dm_SMSQueue WHERE MessageType='Calender' AND MessageId=" + EditEventId + ";";
            if (Session["SoftLevel"].ToString() == "Express")
                _objDMSUtil.UpdateDataExpress(SqlQry);
            else
                _objDMSUtil.UpdateDataCompact(SqlQry);
            _objDMSUtil.WriteQueryLog(SqlQry);
            // The queued text is subject, message and location joined by spaces, cut again to 500
            // characters.
            _DateMessage = TxtSubject.Text + " " + _DateMessage + " " + TxtLocation.Text;
            if (_DateMessage.Length > 500)
                _DateMessage = _DateMessage.Substring(0, 500);
            // DateTime1 is passed still quoted or as "Null" because InsertGroupContact pastes it
            // straight into SQL.
            InsertGroupContact(EditEventId, _DateMessage.Trim(), DateTime1);
            // Quotes are stripped before parsing. The event is scheduled only when the alert lies
            // between now and 23:59:59 today: now 10:00 with an alert at 15:30 today schedules,
            // while an alert tomorrow does not.
            if (DateTime1 != "Null")
                DateTime1 = DateTime1.Replace("'", "");
            if (DateTime1 != "Null")
                if (Convert.ToDateTime(DateTime1) >= Convert.ToDateTime(System.DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss")))
                    if (Convert.ToDateTime(DateTime1) <= Convert.ToDateTime(System.DateTime.Now.ToString("dd-MMM-yyyy 23:59:59")))
                        ScheduleEvent(EditEventId);
        }

        //This function sets the UserIds
        private void SetUserIds()
        {
            // local, tmpl and web use ParentId as owner and the session user as adder. dms uses
            // the session user for both. Any other STYPE leaves the fields unchanged.
            if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
            {
                UserId = Convert.ToInt32(Session["ParentId"]);
                AssId = Convert.ToInt16(Session["AssId"]);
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
        }

        //This function save the event
        private int SaveEventData()
        {
            // Returns the new event's AutoId, or 0 if the identity could not be read.
            bool Success = false;
            SetUserIds();
            _objDMSUtil = new dmsutil();
            SqlQry = string.Empty;
            int EventId = Convert.ToInt16(CboEvent.SelectedValue);
            string DateTime = TxtSMSDate.Text + " " + TxtSMSTime.Time;
            string _DateMessage = TxtMessage.Text.Trim();
            string DateTime1 = "Null";
            if (TxtAlertDate.Text != "")
                DateTime1 = "'" + (TxtAlertDate.Text + " " + TxtAlertTime.Time).Replace("'", "''") + "'";
            if (_DateMessage.Length > 500)
                _DateMessage = _DateMessage.Substring(0, 500);

            // EventAddDateTime is taken from the server clock; repeat, flag and quoting rules
            // match UpdateEventData.
            SqlQry = "INSERT INTO tbl_DMS_CalenderEvents(UserId, AssId, AddById, EventId, EventDateTime, EventMessage, EventAddDateTime, AlertDateTime, RepeatEvent, RepeatEventOn, SendSMS, SendMail, EventSubject, EventLocation)";
            SqlQry += "VALUES(" + UserId + "," + AssId + "," + AddById + "," + EventId + ",'" +
                DateTime.Replace("'", "''") + "','" + _DateMessage.Replace("'", "''") + "',GETDATE()," + DateTime1 + "," + ((ChkRepeat.Checked == true) ? "1" : "null") + "," +
                ((ChkRepeat.Checked == true) ? Convert.ToInt16(CboRepeat.SelectedValue) : "null") + "," + ((ChkSendSMS.Checked == true) ? "1" : "0") + "," +
                ((ChkSendMail.Checked == true) ? "1" : "0") + ", '" + TxtSubject.Text.Replace("'", "''") + "', '" + TxtLocation.Text.Replace("'", "''") + "');";

            // The identity of the inserted row becomes the scalar result.
            SqlQry += "SELECT @@IDENTITY AS AutoId";
            object OBJMAXINSERT = null;
            int retVal = 0;
            if (Session["SoftLevel"].ToString() == "Express")
                OBJMAXINSERT = _objDMSUtil.GetDataScalerExpress(SqlQry);
            else
                OBJMAXINSERT = _objDMSUtil.GetDataScalerCompact(SqlQry);
            _objDMSUtil.WriteQueryLog(SqlQry);
            Int32.TryParse(OBJMAXINSERT.ToString(), out retVal);
            // Recipient rows are written only when a positive id came back.
            if (retVal > 0) Success = true;

            // Same subject-message-location text and 500-character cap as in UpdateEventData.
            _DateMessage = TxtSubject.Text + " " + _DateMessage + " " + TxtLocation.Text;
            if (_DateMessage.Length > 500)
                _DateMessage = _DateMessage.Substring(0, 500);

            if (Success)
              InsertGroupContact(retVal, _DateMessage.Trim(), DateTime1);

            // Same today-only scheduling window as UpdateEventData, applied to the new id.
            if (DateTime1 != "Null")
                DateTime1 = DateTime1.Replace("'", "");
            if (DateTime1 != "Null")
                if (Convert.ToDateTime(DateTime1) >= Convert.ToDateTime(System.DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss")))
                    if (Convert.ToDateTime(DateTime1) <= Convert.ToDateTime(System.DateTime.Now.ToString("dd-MMM-yyyy 23:59:59")))
                        ScheduleEvent(retVal);
            return retVal;
        }
        #endregion

        #region SentSMS
        //This function Schedule the Event
        private void ScheduleEvent(int EventId)
        {
            // Only dms sessions queue SMS here; other session types are queued through
            // InsertGroupContact.
            if (!Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
                return;
            string QryStr = string.Empty;
            DataSet Ds = new DataSet();
            // One row per recipient of an SMS-enabled event with non-blank text and a 10-character
            // number. Subject is prefixed, location suffixed, and #FirstName#, #FullName#,
            // #NickName# are replaced by contact values. Free-typed numbers have no contact match,
            // so the placeholders become empty.
            QryStr = "Select ced.ContactNo,Case When IsNull(ce.EventSubject,'')='' Then '' Else ce.EventSubject + ' ' End + REPLACE(REPLACE(REPLACE(ce.EventMessage,'#FirstName#',IsNull(c.FirstName,'')),'#FullName#',IsNull(c.FullName,'')),'#NickName#',IsNull(c.NickName,'')) + Case When IsNull(ce.EventLocation,'')='' Then '' Else ' ' + ce.EventLocation End EventMessage,ce.AlertDateTime,ced.ContactId From tbl_DMS_CalenderEvents ce Left Join tbl_DMS_CalenderEventsDetail ced on ce.AutoId=ced.EventId left join tbl_DMS_ContactMaster c on ced.ContactId=c.ContactId Where ce.AutoId=" + EventId.ToString() + " And ce.SendSMS=1 And (Len(rtrim(ltrim(IsNull(EventSubject,''))))+Len(rtrim(ltrim(IsNull(EventMessage,''))))+Len(rtrim(ltrim(IsNull(EventLocation,''))))) > 0 And Len(ced.ContactNo) = 10";
            if (Session["SoftLevel"].ToString() == "Express")
                Ds = _objDMSUtil.GetDataSetExpress(QryStr);
            else
                Ds = _objDMSUtil.GetDataSetCompact(QryStr);
            if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                // Tags every row of this batch with a timestamp to the second, stored in
                // DM_TimeStamp so the batch can be selected again below.
                string LotId = "dm_";
                DateTime _dt = System.DateTime.Now;
                LotId += _dt.ToString("ddMMyyyyHHmmss");
                QryStr = string.Empty;
                foreach (DataRow dr in Ds.Tables[0].Rows)
                {
                    string mobno = dr["ContactNo"].ToString();
                    string message = dr["EventMessage"].ToString();
                    string date1 = dr["AlertDateTime"].ToString();
                    // SMSUnits is the unit count from GetSMSCount for the final text.
                    int SMSLen = _objDMSUtil.GetSMSCount(message);
                    QryStr += "Insert Into tbl_dm_SMSQueue(UserId, ToMobile, Message, DeliveryTime, SMSUnits, AllowDND, DM_TimeStamp, SchId, MessageType, MessageId)" + Environment.NewLine;
                    // SchId starts Null. MessageType 'Calender' with the event id as MessageId
                    // links the rows to the event for later deletion.
                    QryStr += "Values(" + UserId.ToString() + ",'" + mobno.Replace("'", "''") + "','" + message.Replace("'", "''") + "','" + Convert.ToDateTime(date1).ToString("dd-MMM-yyyy hh:mm tt") + "'," + SMSLen + ",0,'" + LotId + "',Null,'Calender'," + EventId + ");" + Environment.NewLine + Environment.NewLine;
                }
                if (!QryStr.Equals(string.Empty))
                {
                    if (Session["SoftLevel"].ToString() == "Express")
                        _objDMSUtil.UpdateDataExpress(QryStr);
                    else
                        _objDMSUtil.UpdateDataCompact(QryStr);
                    _objDMSUtil.WriteQueryLog(QryStr);
                }

                //Updating SchId column in tbl_dm_SMSQueue
                string dbcon12 = new Function().GetDatabaseString(12, 0);
                using (SqlConnection con12 = new SqlConnection(dbcon12))
                {
                    con12.Open();
                    // The transaction covers reading this lot and writing SchId; it is committed
                    // only after the update.
                    SqlTransaction tran = con12.BeginTransaction();
                    // Two result sets: the lot's queue rows, then the distinct users in it.
                    QryStr = "Select SMSQueueId,UserId,SMSUnits,SchId,AllowDND From tbl_dm_SMSQueue Where DM_TimeStamp = '" + LotId + "';";
                    QryStr += "Select Distinct UserId From tbl_dm_SMSQueue Where DM_TimeStamp = '" + LotId + "'";
                    SqlCommand Cmd12 = new SqlCommand(QryStr, con12);
                    Cmd12.CommandType = CommandType.Text;
                    Cmd12.Transaction = tran;
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(Cmd12);
                    da.Fill(ds, "tbl_dm_SMSQueue");
                    string UserIds = string.Empty;
                    // Builds a comma list such as "12,15" for one credit lookup.
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                        UserIds += "," + ds.Tables[1].Rows[i]["UserId"].ToString();
                    if (UserIds.StartsWith(","))
                        UserIds = UserIds.Substring(1);
                    DataTable dtable = null;
                    try
                    {
                        dtable = _objDMSUtil.GetUsersCredit(UserIds);
                    }
                    catch (Exception ex)
                    {
                        // On a credit lookup failure the error text is shown in an alert and the
                        // method returns without committing. Leaving the using block disposes the
                        // connection, which rolls the transaction back.
                        ClientScript.RegisterStartupScript(this.GetType(), "Js", "alert(\"" + ex.Message + "\");", true);
                        return;
                    }
                    // Credit is spent in memory row by row. With 5 credits and three 2-unit
                    // messages, the first two get SchId 1 and leave 1 credit. The third gets 0
                    // unless AllowDND is "1" and credit is above -1000, which lets the balance go
                    // negative.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        int SMSUnits = Convert.ToInt16(dr["SMSUnits"]);
                        int _usrId = Convert.ToInt16(dr["UserId"].ToString());
                        DataRow[] drCredit = dtable.Select("UserId='" + _usrId + "'");
                        int UserCredit = Convert.ToInt16(drCredit[0]["SmsCredit"]);
                        if (SMSUnits <= UserCredit)
                        {
                            dr["SchId"] = 1;
                            drCredit[0]["SmsCredit"] = Convert.ToInt16(drCredit[0]["SmsCredit"]) - SMSUnits;
                        }
                        else
                            if (dr["AllowDND"].ToString().Equals("1") && UserCredit > -1000)
                            {
                                dr["SchId"] = 1;
                                drCredit[0]["SmsCredit"] = Convert.ToInt16(drCredit[0]["SmsCredit"]) - SMSUnits;
                            }
                            else
                                dr["SchId"] = 0;
                    }
                    // The update maps @SchId and @SMSQueueId to the row columns; da.Update sends
                    // only rows changed in the loop above.
                    SqlCommand updCmd = new SqlCommand();
                    updCmd.Connection = con12;
                    updCmd.Transaction = tran;
                    updCmd.CommandType = CommandType.Text;
                    updCmd.Parameters.Add(new SqlParameter("@SchId", SqlDbType.Int, -1, "SchId"));
                    updCmd.Parameters.Add(new SqlParameter("@SMSQueueId", SqlDbType.Int, -1, "SMSQueueId"));
                    updCmd.CommandText = "Update tbl_dm_SMSQueue Set SchId=@SchId Where SMSQueueId=@SMSQueueId";
                    da.UpdateCommand = updCmd;
                    da.Update(ds, "tbl_dm_SMSQueue");
                    tran.Commit();
                    // After commit, picks every unsent row with SchId 1 and no ResponseId, across
                    // all lots and not only this one.
                    QryStr = "Select UserId,SMSQueueId as uniq,ToMobile as mob,Message as msg,Convert(varchar(20),DeliveryTime,13) as dt,SMSUnits as unit,AllowDND From tbl_dm_SMSQueue Where ResponseId Is Null And SchId = 1 And Len(Message) > 0";
                    Cmd12 = new SqlCommand(QryStr, con12);
                    Cmd12.CommandType = CommandType.Text;
                    da = new SqlDataAdapter(Cmd12);
                    Ds = new DataSet();
                    da.Fill(Ds, "tblSMSList");
                    // Nothing to send: close and stop.
                    if (Ds.Tables[0].Rows.Count <= 0)
                    {
                        con12.Close(); return;
                    }
                    foreach (DataRow dr in Ds.Tables[0].Rows)
                        dr["dt"] = Convert.ToDateTime(dr["dt"]).ToString("MM/dd/yy hh:mm tt");
                    string rsp = _objDMSUtil.QueueBulkSMS(Ds, LotId);
                    // The XML reply is read through ASCII bytes into a dataset; any non-ASCII
                    // character becomes '?'.
                    MemoryStream ms = new MemoryStream(ASCIIEncoding.ASCII.GetBytes(rsp));
                    ms.Position = 0;
                    Ds = new DataSet();
                    Ds.ReadXml(ms);
                    QryStr = string.Empty;
                    // Each reply row pairs an id with the uniq queue id. Storing it as ResponseId
                    // keeps these rows out of the ResponseId Is Null selection next time.
                    foreach (DataRow dr in Ds.Tables[0].Rows)
                    {
                        int id = Convert.ToInt32(dr["id"]);
                        int Uniq = Convert.ToInt32(dr["uniq"]);
                        QryStr += "Update tbl_dm_SMSQueue Set ResponseId = " + id + " Where SMSQueueId = " + Uniq + ";" + Environment.NewLine;
                    }
                    Cmd12 = new SqlCommand(QryStr, con12);
                    Cmd12.ExecuteNonQuery();
                    con12.Close();
                    // Logs the ResponseId updates after the connection is closed.
                    new dmsutil().WriteQueryLog(QryStr, null);
                }
            }
        }
        #endregion

        #region InsertNewGroupContact
        //This function insert a group contact in to a tables
        private void InsertGroupContact(int AutoId, string Message, string Date_Time)
        {
            // Builds one batch of recipient rows for the event, then, for non-dms sessions,
            // rewrites that event's pending queue entries.
            SqlQry = string.Empty;
            if (!HdnSelGroupIds.Value.Trim().Equals(string.Empty))
            {
                // A value such as "3, x,7" writes rows for 3 and 7; parts that are not numeric are
                // skipped.
                string[] GrpIdsArr = HdnSelGroupIds.Value.Split(',');
                for (int i = 0; i < GrpIdsArr.Length; i++)
                {
                    int GroupId;
                    if (Int32.TryParse(GrpIdsArr[i].Trim(), out GroupId))
                        SqlQry += "INSERT INTO tbl_DMS_CalenderEventsGroup(EventId,GroupId) VALUES(" + AutoId + "," + GroupId + ");";
                }
            }

            if (!HdnSelContactIds.Value.Trim().Equals(string.Empty))
            {
                List<string> ContactIds = new List<string>();
                // Only numeric ids are kept, so the IN list holds integers only.
                foreach (string Id in HdnSelContactIds.Value.Split(','))
                {
                    int ContactId;
                    if (Int32.TryParse(Id.Trim(), out ContactId))
                        ContactIds.Add(ContactId.ToString());
                }
                if (ContactIds.Count > 0)
                {
                    SqlQry += "INSERT INTO tbl_DMS_CalenderEventsDetail(EventId,ContactName,ContactNo,ContactId)";
                    // Copies each contact's name and preferred number (MobileNo1, else MobileNo2,
                    // else empty) straight from the contact table.
                    SqlQry += "SELECT " + AutoId + ",c.FullName,case when IsNull(c.MobileNo1,'')='' THEN IsNull(c.MobileNo2,'') ELSE c.MobileNo1 END AS MobileNo,c.ContactId From tbl_DMS_ContactMaster c WHERE c.ContactId IN(" + string.Join(",", ContactIds.ToArray()) + ")";
                }
            }

            if (!TxtOthers.Text.Trim().Equals(string.Empty))
            {
                // Each comma-separated number becomes a detail row with ContactId 0 and an empty
                // name. The entries are not trimmed.
                string[] MobileNumbers = TxtOthers.Text.Split(',');
                for (int i = 0; i < MobileNumbers.Length; i++)
                {
                    SqlQry += "INSERT INTO tbl_DMS_CalenderEventsDetail(EventId,ContactName,ContactNo,ContactId)";
                    SqlQry += "VALUES(" + AutoId + ",'','" + MobileNumbers[i].Replace("'", "''") + "',0);";
                }
            }
            // Executes only when at least one insert was built.
            if (SqlQry != "")
            {
                if (Session["SoftLevel"].ToString() == "Express")
                    _objDMSUtil.UpdateDataExpress(SqlQry);
                else
                    _objDMSUtil.UpdateDataCompact(SqlQry);
                _objDMSUtil.WriteQueryLog(SqlQry);
            }
            // Non-dms sessions: unprocessed queue rows with RequestId 'dms_' plus the event id are
            // deleted, then re-added from the detail rows just written. Those rows must exist
            // first, which the batch above ensures.
            if (Session["STYPE"].ToString().Trim().ToUpper() != "DMS")
            {
                SqlQry = string.Empty;
                // The queue table lives in the database named by GetDatabaseName(99, 0), addressed
                // by a three-part name.
                string databaseName = new Function().GetDatabaseName(99, 0);
                SqlQry += " DELETE FROM " + databaseName + ".dbo.tbl_co_SMSQueue WHERE RequestId = 'dms_" + AutoId + "' AND IsNull(IsProcessed,0) != 1;";
                // A type "6" event with repeat ticked gets no new queue rows, only the delete.
                if (!(CboEvent.SelectedValue.Equals("6") && ChkRepeat.Checked))
                {
                    SqlQry += " INSERT INTO " + databaseName + ".dbo.tbl_co_SMSQueue(ToMobile, [Message], DeliveryTime, UserId, RequestId, SwId)";
                    // Date_Time arrives as a quoted literal or Null and is pasted in as is. Every
                    // detail row of the event yields one queue row with SwId 12.
                    SqlQry += " SELECT ContactNo,'" + Message.Replace("'", "''") + "'," + Date_Time + "," + UserId + ",'dms_" + AutoId + "',12 FROM CompuDms.dbo.tbl_DMS_CalenderEventsDetail WHERE EventId = " + AutoId + ";";
                }
                if (Session["SoftLevel"].ToString().Equals("Express"))
                    _objDMSUtil.UpdateDataExpress(SqlQry);
                else
                    _objDMSUtil.UpdateDataCompact(SqlQry);
                _objDMSUtil.WriteQueryLog(SqlQry);
            }
        }
        #endregion

    }
}
