/*
 * Draws a Sunday-first month grid into an HTML table and lists calendar events for a selected day,
 * week or month, and also deletes a single event when asked through the query string. Page_Load
 * either hands a delete request to DeleteEvent, which writes a bare reply and ends the response,
 * or, on first load, fills the year list, draws the current month and loads events; postbacks from
 * the month and year lists, filters, view switch and links redraw and reload. The selection lives
 * between requests in HdnDAY, CboMonth and CboYear, so GenerateCalender must set them before
 * LoadEvents reads them. LoadEvents queries tbl_DMS_CalenderEvents for the session's user ids,
 * shifts or expands repeating rows in memory, merges birthday and anniversary rows from
 * tbl_DMS_ContactMaster, sorts by EventDateTime and binds rptEventList, whose ItemDataBound
 * handler formats each row. Every database call picks the Express or Compact method of dmsutil by
 * Session["SoftLevel"].
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using AjaxControlToolkit;
using System.Web.Security;
using System.Web.UI;
using Db = Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class MelveVo_Calender : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Shared SQL text buffer; DeleteEvent and LoadEvents each overwrite it before use, and
    /// LoadEvents empties it before building its second query so that an empty value afterwards
    /// means no birthday or anniversary query was needed.
    /// </summary>
    string SqlQry = string.Empty;

    #region  ********** VARIABLE DECLARATION **********
    /// <summary>
    /// Created afresh inside DeleteEvent and LoadEvents rather than once per page, so each of those
    /// methods works with its own instance.
    /// </summary>
    dmsutil _objDMSUtil ;
    /// <summary>
    /// Receives the result of the most recent GetDataSet call; LoadEvents reads only Tables[0]
    /// after each query.
    /// </summary>
    DataSet Ds;
    /// <summary>
    /// The sorted view that rptEventList is bound to; rptEventList_ItemDataBound looks rows up in
    /// it by ItemIndex, so it must be assigned before DataBind and must be the very view that was
    /// bound, or messages land on the wrong rows.
    /// </summary>
    private DataView dView_TblEvent;

    /// <summary>
    /// Moving cursor and inclusive limit used when a daily event is expanded into one row per day
    /// of the displayed week.
    /// </summary>
    DateTime _WeekStartDate;
    DateTime _WeekEndDate;

    /// <summary>
    /// Same cursor and limit pair for month view, used by daily expansion (one day steps) and
    /// weekly expansion (seven day steps).
    /// </summary>
    DateTime _MonthStartDate;
    DateTime _MonthEndDate;

    /// <summary>
    /// Scratch output for DateTime.TryParse in rptEventList_ItemDataBound.
    /// </summary>
    private DateTime objDt;
    public int grdSr;

    /// <summary>
    /// Filled by SetUserIds from the session and appended to every query as owner filters; a fresh
    /// page instance is built per request, so they stay 0 unless SetUserIds recognises the session
    /// type.
    /// </summary>
    int UserId;
    int AssId;
    int AddById;

    /// <summary>
    /// Typed access to the request's profile, cast from Context.Profile; it throws if that profile
    /// is not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; } }
    protected System.Web.HttpApplication ApplicationInstance { get { return this.Context.ApplicationInstance; } }
    #endregion

    #region ********** PAGE LOAD EVENT **********
    /// <summary>
    /// Entry point for every request: checks the session, marks the calendar tab active, runs the
    /// delete path or the first-load setup, then wires the client-side button handlers.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
		// Response.Redirect(string) ends the response, so nothing below runs for a request whose
		// session has no UserId.
		if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");
		
		// The master page must contain a Button with ID lnkCalender; FindControl returns null
		// otherwise and setting CssClass then throws.
		Button btnClndr=(Button)Page.Master.FindControl("lnkCalender");
        btnClndr.CssClass = "ActiveButton btn_4";

        if (!IsPostBack)
        {
            // A delete request is served by DeleteEvent, which ends the response itself, so no
            // calendar is drawn and no events are loaded on that path.
            if (Request.QueryString["DeleteEventId"] != null)
            {
                // Convert.ToInt32 throws FormatException when the parameter is not a whole number,
                // so a malformed id never reaches the database.
                int DeleteEventId = Convert.ToInt32(Request.QueryString["DeleteEventId"]);
                DeleteEvent(DeleteEventId);
            }
            else
            {
                FillYears();
                // Opens on today's date; GenerateCalender stores the day in HdnDAY and selects the
                // month and year in the lists.
                GenerateCalender(DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year);
                // Must follow GenerateCalender because LoadEvents reads the selected day, month
                // and year from the controls it has just set.
                LoadEvents();
            }
        }

        // Runs on first loads and postbacks alike, so the three buttons carry their client
        // handlers on every rendered page.
        AddCtrlAttrib();
    }

    /// <summary>
    /// Deletes one event owned by the current session user, along with its detail and group rows
    /// and any pending SMS queue entries, then replies with the text 100 and ends the response.
    /// </summary>
    private void DeleteEvent(Int32 DeleteEventId)
    {
        _objDMSUtil = new dmsutil();

        SetUserIds();
        string _OwnedCount;
        // Ownership check: counts rows that match both the event id and the session's UserId and
        // AssId from SetUserIds, so the delete only proceeds for the owner's own event.
        SqlQry = "SELECT COUNT(1) FROM tbl_DMS_CalenderEvents WHERE AutoId=" + DeleteEventId + " AND UserId=" + UserId + " AND AssId=" + AssId + ";";
        if (Session["SoftLevel"].ToString() == "Express") _OwnedCount = _objDMSUtil.GetDataScalerExpress(SqlQry).ToString().Trim();
        else _OwnedCount = _objDMSUtil.GetDataScalerCompact(SqlQry).ToString().Trim();

        // Not owned: the reply is emptied and ended without deleting anything, so the caller gets
        // an empty body instead of 100.
        if (_OwnedCount == "0")
        {
            Response.Clear();
            Response.End();
            return;
        }

        string _DM_TimeStamp;
        string _DM_SmsId;
        DataTable Dt;
        string _Id;

        // Only for session type dms: queued SMS for this event are taken out of the queue before
        // the event itself is removed.
        if (Session["STYPE"].ToString().ToLower() == "dms")
        {
            _DM_TimeStamp = string.Empty;
            // Finds the queue timestamp of the first queued message whose MessageType is Calender
            // and whose MessageId is this event; an empty result gives an empty string after
            // ToString and Trim.
            SqlQry = "SELECT TOP 1 DM_TimeStamp FROM tbl_dm_SMSQueue WHERE MessageType='Calender' AND MessageId=" + DeleteEventId + ";";

            if (Session["SoftLevel"].ToString() == "Express") _DM_TimeStamp = _objDMSUtil.GetDataScalerExpress(SqlQry).ToString().Trim();
            else _DM_TimeStamp = _objDMSUtil.GetDataScalerCompact(SqlQry).ToString().Trim();

            _DM_SmsId = string.Empty;
            Dt = null;

            try
            {
                // UnqueueBulkSMS takes that timestamp and returns a string which ConvertToTable
                // turns into rows with an id column; those ids select which queue rows are
                // deleted.
                _DM_SmsId = _objDMSUtil.UnqueueBulkSMS(_DM_TimeStamp);
                Dt = _objDMSUtil.ConvertToTable(_DM_SmsId);
            }
            catch { throw; }

            if (Dt != null)
            {
                _Id = string.Empty;
                // Builds a comma list of the returned ids; for ids 12 and 15 this gives ",12,15",
                // trimmed on the next line to "12,15".
                foreach (DataRow Dr in Dt.Rows) _Id = _Id + "," + Dr["id"].ToString();

                if (_Id.StartsWith(",")) _Id = _Id.Substring(1);

                // With no rows the list stays empty and no queue DELETE is sent, which keeps the
                // IN() clause from being empty.
                if (_Id.Length > 0)
                {
                    // Removes only queue rows that carry both the event's timestamp and one of the
                    // ids just handled.
                    SqlQry = "DELETE FROM tbl_dm_SMSQueue WHERE DM_TimeStamp='" + _DM_TimeStamp + "' AND ResponseId In(" + _Id + ")";
                    if (Session["SoftLevel"].ToString() == "Express") _objDMSUtil.UpdateDataExpress(SqlQry);
                    else _objDMSUtil.UpdateDataCompact(SqlQry);

                    // Each write is followed by WriteQueryLog with the exact SQL that ran.
                    _objDMSUtil.WriteQueryLog(SqlQry);
                }
            }
        }

        // Three DELETE statements for the event, its details and its group rows are joined into
        // one batch and sent in a single call below.
        SqlQry = " DELETE FROM tbl_DMS_CalenderEvents WHERE AutoId = " + DeleteEventId + ";"; // Event
        SqlQry = SqlQry + "DELETE FROM tbl_DMS_CalenderEventsDetail WHERE EventId = " + DeleteEventId + ";"; // Event Details
        SqlQry = SqlQry + "DELETE FROM tbl_DMS_CalenderEventsGroup WHERE EventId = " + DeleteEventId + ";"; // Event Group

        if (Session["STYPE"].ToString().ToLower() != "dms")
        {
            // Outside dms mode the SMS queue sits in another database whose name comes from
            // GetDatabaseName(99, 0); rows are matched by RequestId "dms_" plus the event id.
            string DbName = new CalriMex.Function.Function().GetDatabaseName(99, 0);
            // IsNull(IsProcessed,0) != 1 removes only messages not yet processed, treating a NULL
            // flag as not processed; processed rows stay.
            SqlQry = SqlQry + "DELETE FROM " + DbName + ".dbo.tbl_co_SMSQueue WHERE RequestId = 'dms_" + DeleteEventId + "' AND IsNull(IsProcessed,0) != 1;"; // CE Instant SMS Msg Delete
        }


        if (Session["SoftLevel"].ToString() == "Express") _objDMSUtil.UpdateDataExpress(SqlQry);
        else _objDMSUtil.UpdateDataCompact(SqlQry);

        _objDMSUtil.WriteQueryLog(SqlQry);

        // The body is cleared so the only output is 100, which the calling client script can test
        // for; Response.End then stops the page from rendering.
        Response.Clear();
        Response.Flush();
        Response.Write("100");
        Response.End();
    }

    /// <summary>
    /// Returning the client function's result from onClick lets that function cancel the button's
    /// postback by returning false.
    /// </summary>
    private void AddCtrlAttrib()
    {
        BttnAddEvent.Attributes.Add("onClick", "return AddCalenderEvent();");
        BttnEditEvent.Attributes.Add("onClick", "return EditCalenderEvent();");
        BttnDeleteEvent.Attributes.Add("onClick", "return DeleteCalenderEvent();");
    }
    #endregion

    #region ********** GENERATE CALENDER **********
    /// <summary>
    /// Fills body rows 1 to 6 of TblCalender (row 0 is the weekday header) with day numbers,
    /// highlights Day, stores Day, Month and Year on the table and selects them in the drop-down
    /// lists.
    /// </summary>
    private void GenerateCalender(int Day, int Month, int Year)
    {
        string[] DayNames = { "SUNDAY", "MONDAY", "TUESDAY", "WEDNESDAY", "THURSDAY", "FRIDAY", "SATURDAY" };

        DateTime _MonthStartDay = new DateTime(Year, Month, 1);

        DateTime _FirstDayOfNextMonth = _MonthStartDay.AddMonths(1);
        // Last day of the month is the first of the next month minus one day, e.g. 1-Mar-2024
        // minus one day gives 29-Feb-2024.
        DateTime _LastDayOfTheMonth = _FirstDayOfNextMonth.Subtract(new TimeSpan(1, 0, 0, 0));
        // Clamps a day carried over from a longer month, e.g. day 31 moving to April becomes 30;
        // the clamped value is what goes into HdnDAY.
        if (Day > Convert.ToInt16(_LastDayOfTheMonth.ToString("dd"))) Day = Convert.ToInt16(_LastDayOfTheMonth.ToString("dd"));
        HdnDAY.Value = Day.ToString();

        // Relies on the current culture producing English full day names, because the result is
        // looked up in the upper-case English DayNames array.
        string StartDay = _MonthStartDay.ToString("dddd").ToUpper().Trim();

        // Index of the weekday the month starts on, which is also the number of blank leading
        // cells; a month starting on Wednesday gives 3, so the first row fills columns 3 to 6 with
        // days 1 to 4.
        int PrevMonthDays = Array.IndexOf(DayNames, StartDay);

        int VarDate = 1;

        ClearCalender(); //  Clear Calender

        int TblCalDaysColumns = 0;
        int DaysRow = 0;

        // Six body rows are enough for any month: 31 days starting on a Saturday use 1 + 28 + 2
        // days across six rows.
        for (DaysRow = 0; DaysRow < 6; DaysRow++)
        {
            for (TblCalDaysColumns = PrevMonthDays; TblCalDaysColumns < 7; TblCalDaysColumns++)
            {

                // Cells past the month's last day get a non-breaking space; the leading cells of
                // the first row are not touched here and keep the empty text ClearCalender gave
                // them.
                if (VarDate > Convert.ToInt16(_LastDayOfTheMonth.ToString("dd")))
                {
                    TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].InnerHtml = "&nbsp;";
                }
                else
                {
                    TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].InnerText = VarDate.ToString();

                    // The selected day is shown bold white on blue, and every other day is reset
                    // to normal black on white so no earlier highlight survives.
                    if (VarDate == Day)
                    {
                        TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].Style.Add("font-weight", "bold");
                        TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].Style.Add("color", "white");
                        TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].Style.Add("background-Color", "#5997c8");

                        // The fixed key js_DayCell registers this script once per request; it
                        // points the client variable _DayCell at the highlighted cell.
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js_DayCell", "_DayCell = document.getElementById('" + TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].ClientID + "');", true); // By Default Current Date Selected
                    }
                    else
                    {
                        TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].Style.Add("font-weight", "normal");
                        TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].Style.Add("color", "black");
                        TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].Style.Add("background-Color", "white");
                    }

                    TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].Attributes.Add("onmouseover", "this.style.cursor = 'hand';");
                    // Only cells holding a day number get the click handler, so blank cells cannot
                    // be selected.
                    TblCalender.Rows[(DaysRow + 1)].Cells[TblCalDaysColumns].Attributes.Add("onClick", "SelectDate(this);");
                }

                VarDate++;
            }

            // After the first row every later row starts at column 0.
            PrevMonthDays = 0;
        }

        // Day, Month and Year are written onto the table element as attributes for client-side
        // script to read.
        TblCalender.Attributes.Add("Day", Day.ToString());
        TblCalender.Attributes.Add("Month", Month.ToString());
        TblCalender.Attributes.Add("Year", Year.ToString());

        // ListControl.SelectedValue throws when the value is not among the items, so the year has
        // to lie within the 1950 to 2050 range that FillYears loads.
        CboMonth.SelectedValue = Month.ToString();
        CboYear.SelectedValue = Year.ToString();
    }

    /// <summary>
    /// Empties every body row before a redraw; the header row is skipped by its ID TrDayHead, and
    /// rows without an ID count as body rows.
    /// </summary>
    private void ClearCalender()
    {
        foreach (HtmlTableRow Tr in TblCalender.Rows)
        {
            if (Tr.ID == null || !Tr.ID.Equals("TrDayHead"))
            {
                foreach (HtmlTableCell Td in Tr.Cells)
                {
                    Td.InnerText = "";
                    Td.Attributes.Remove("onClick");
                    Td.Attributes.Remove("onmouseover");
                    // Only the background is reset here; font weight and colour of day cells are
                    // set again by GenerateCalender.
                    Td.Style.Add("background-Color", "White");
                }
            }
        }
    }

    private void FillYears()
    {
        // Adds 101 years, 1950 to 2050 inclusive, each with matching text and value. It runs only
        // on the first load, and the list keeps its items across postbacks.
        for (int i = 1950; i <= 2050; i++)
        {
            CboYear.Items.Add(new ListItem(i.ToString(), i.ToString()));
        }
    }

    /// <summary>
    /// Redraws with the stored day, which GenerateCalender clamps to the new month's length,
    /// reloads events, and puts focus back on the list after the postback.
    /// </summary>
    protected void CboYear_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        GenerateCalender(Convert.ToInt16(HdnDAY.Value), Convert.ToInt16(CboMonth.SelectedValue), Convert.ToInt16(CboYear.SelectedValue));
        LoadEvents();
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsFocus", "document.getElementById('" + CboYear.ClientID + "').focus();", true);
    }

    protected void CboMonth_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        GenerateCalender(Convert.ToInt16(HdnDAY.Value), Convert.ToInt16(CboMonth.SelectedValue), Convert.ToInt16(CboYear.SelectedValue));
        LoadEvents();
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsFocus", "document.getElementById('" + CboMonth.ClientID + "').focus();", true);
    }

    /// <summary>
    /// MonthIndex is 1-based, e.g. 3 gives "Mar"; values outside 1 to 12 throw
    /// IndexOutOfRangeException.
    /// </summary>
    private string GetMonthShortName(int MonthIndex)
    {
        string[] Months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
        return Months[MonthIndex - 1];
    }
    #endregion

    #region ********** FILTER CONTROL EVENTS **********
    /// <summary>
    /// LoadEvents reads every filter checkbox directly, so a reload alone applies the new filter
    /// state.
    /// </summary>
    protected void ChkCheckedChanged(object sender, System.EventArgs e)
    {
        LoadEvents();
    }
    #endregion

    #region ********** LOAD EVENTS OF GIVEN DATE **********
    /// <summary>
    /// Switching between D, W and M only changes which branches LoadEvents takes; the selected date
    /// stays the same.
    /// </summary>
    protected void rdoDWM_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        LoadEvents();
    }

    /// <summary>
    /// Steps the selection back: one day in D view, seven days in W view; in M view neither branch
    /// runs and the events are just reloaded.
    /// </summary>
    protected void lnkBack_Click(object sender, System.EventArgs e)
    {
        int Day = Convert.ToInt16(HdnDAY.Value);

        if (rdoDWM.SelectedValue.Equals("D"))
        {
            // From day 1 the view moves to the last day of the previous month instead of day 0.
            if (Day <= 1) // GOTO PREVIOUS MONTH
            {
                DateTime StartDate = new DateTime(Convert.ToInt16(CboYear.SelectedValue), Convert.ToInt16(CboMonth.SelectedValue), 1);
                // The day before the first of the selected month, e.g. 1-Mar-2024 gives
                // 29-Feb-2024, and GenerateCalender draws that month.
                DateTime EndDate = StartDate.AddDays(-1);

                GenerateCalender(EndDate.Day, EndDate.Month, EndDate.Year);
                HdnDAY.Value = EndDate.Day.ToString();
            }
            else
            {
                int CurrentDay = (Day - 1);
                // The month is unchanged, so only the highlight moves: the new day is marked and
                // the old day is reset.
                SelectCalenderDate(CurrentDay, Day);
                HdnDAY.Value = CurrentDay.ToString();
            }
        }
        else if (rdoDWM.SelectedValue.Equals("W"))
        {
            int CurrentDay = (Day - 7);
            // Any step that would fall before day 1 jumps to the previous month's last day rather
            // than exactly seven days back, e.g. day 5 gives -2 and lands on the month's end.
            if (CurrentDay <= 0) // GOTO PREVIOUS MONTH
            {
                DateTime StartDate = new DateTime(Convert.ToInt16(CboYear.SelectedValue), Convert.ToInt16(CboMonth.SelectedValue), 1);
                DateTime EndDate = StartDate.AddDays(-1);

                GenerateCalender(EndDate.Day, EndDate.Month, EndDate.Year);
                HdnDAY.Value = EndDate.Day.ToString();
            }
            else
            {
                SelectCalenderDate(CurrentDay, Day);
                HdnDAY.Value = CurrentDay.ToString();
            }
        }

        LoadEvents();
    }

    /// <summary>
    /// Reloads events for the stored selection; the selected date is not moved here.
    /// </summary>
    protected void lnkNext_Click(object sender, System.EventArgs e)
    {
        LoadEvents();
    }

    private string GetMonthStartDate(string MonthName, int Year)
    {
        // Builds a date string such as "01-Apr-2024" from a short month name, which
        // Convert.ToDateTime and the SQL text both parse later.
        return "01-" + MonthName + "-" + Year;
    }

    private string GetMonthEndDate(string MonthName, int Year)
    {
        // Parses the first of the month, adds one month and subtracts one day: ("Feb", 2024) gives
        // "29-Feb-2024". Month names must be ones the current culture can parse.
        return Convert.ToDateTime("01-" + MonthName + "-" + Year).AddMonths(1).AddDays(-1).ToString("dd-MMM-yyyy");
    }

    /// <summary>
    /// Walks back from CurrentDate to the Sunday of its week, but does not cross into the previous
    /// month; returns an unpadded day, e.g. "1-Apr-2024".
    /// </summary>
    private string GetWeekStartDate(string CurrentDate)
    {
        string DayShortName= Convert.ToDateTime(CurrentDate).ToString("ddd").ToUpper();
        string[] DayNames = { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };
        int CurrentDayIndex =Array.IndexOf(DayNames,DayShortName);

        int DayNo = Convert.ToInt16(Convert.ToDateTime(CurrentDate).ToString("dd"));

        // Moves the day number back once per step until the weekday index reaches Sunday (0),
        // which amounts to subtracting the weekday index.
        while (CurrentDayIndex != 0)
        {
            DayNo -= 1;
            CurrentDayIndex -= 1;
        }

        // Keeps the week inside the month: Wednesday 3-Apr-2024 has index 3, so 3 - 3 = 0 and the
        // start is clamped to day 1.
        if (DayNo <= 0) DayNo = 1;

        return DayNo + "-" + Convert.ToDateTime(CurrentDate).ToString("MMM") + "-" + Convert.ToDateTime(CurrentDate).ToString("yyyy");
    }

    /// <summary>
    /// Walks forward to the Saturday of CurrentDate's week and clamps to the month's last day, so
    /// the week range never reaches into the next month.
    /// </summary>
    private string GetWeekEndDate(string CurrentDate)
    {
        string DayShortName = Convert.ToDateTime(CurrentDate).ToString("ddd").ToUpper();
        string[] DayNames = { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };
        int CurrentDayIndex = Array.IndexOf(DayNames, DayShortName);

        int DayNo = Convert.ToInt16(Convert.ToDateTime(CurrentDate).ToString("dd"));

        while (CurrentDayIndex != 6)
        {
            DayNo += 1;
            CurrentDayIndex += 1;
        }

        // The month's last day number is found as the first of the month plus one month minus one
        // day.
        DateTime DtrtStartDate = Convert.ToDateTime("1-" + Convert.ToDateTime(CurrentDate).ToString("MMM") + "-" + Convert.ToDateTime(CurrentDate).ToString("yyyy"));
        DateTime EndDate = DtrtStartDate.AddMonths(1).AddDays(-1);
        int LastMonthDate = Convert.ToInt16(EndDate.ToString("dd"));

        // Monday 29-Apr-2024 has index 1, so 29 + 5 = 34, which is clamped to 30 and gives
        // "30-Apr-2024".
        if (DayNo > LastMonthDate) DayNo = LastMonthDate;

        return DayNo + "-" + Convert.ToDateTime(CurrentDate).ToString("MMM") + "-" + Convert.ToDateTime(CurrentDate).ToString("yyyy");
    }

    /// <summary>
    /// Sets the three owner ids from the session by session type: local, tmpl and web use ParentId
    /// as UserId and the logged-in UserId as AddById, while dms uses UserId for both. Any other
    /// type leaves all three at 0.
    /// </summary>
    private void SetUserIds()
    {
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            UserId = Convert.ToInt32(Session["ParentId"]);
            // AssId goes through Convert.ToInt16, so the session value must fit in a 16-bit
            // integer.
            AssId = Convert.ToInt16(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            UserId = Convert.ToInt32(Session["UserId"]);
            AssId = Convert.ToInt16(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if(Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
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

    /// <summary>
    /// Builds the event list in four stages: query stored events for the selected range, adjust
    /// repeating Meeting and Reminder rows in memory, query birthday and anniversary rows from
    /// contacts, then merge, sort by EventDateTime and bind.
    /// </summary>
    private void LoadEvents()
    {
        // Lifts the script timeout to its maximum for this request, because it can run two queries
        // and a row-by-row expansion.
        Server.ScriptTimeout = System.Int32.MaxValue;

        //************Reset Values *************
        SetUserIds();

        // Pads a one-digit day so dates read like "07-Apr-2024"; SelectedDate is also dropped as a
        // number into the birthday and anniversary DATEPART filters.
        string SelectedDate = HdnDAY.Value.Trim().Length == 1 ? "0" + HdnDAY.Value : HdnDAY.Value;
        string SelectedMonth = CboMonth.SelectedValue;
        string SelectedMonthName = GetMonthShortName(Convert.ToInt16(CboMonth.SelectedValue));
        string SelectedYear = CboYear.SelectedValue;

        // Despite its name this holds the short month name (e.g. "Apr"), and every date string
        // below is built from it.
        string SelectedMonthIndex = SelectedMonthName;

        string CurrentDate = SelectedDate + "-" + SelectedMonthIndex + "-" + SelectedYear;

        // For 07-Apr-2024, a Sunday, the week runs 7-Apr-2024 to 13-Apr-2024 and the month runs
        // 01-Apr-2024 to 30-Apr-2024.
        string WeekStartDate = GetWeekStartDate(CurrentDate);
        string WeekEndDate = GetWeekEndDate(CurrentDate);

        string MonthStartDate = GetMonthStartDate(SelectedMonthIndex, Convert.ToInt16(SelectedYear));
        string MonthEndDate = GetMonthEndDate(SelectedMonthIndex, Convert.ToInt16(SelectedYear));

        // ************* Query for " D " **************
        if (rdoDWM.SelectedValue.Equals("D"))
        {
            // Day view covers 00:00:00 to 23:59:59 of the selected date. Events dated that day
            // match, and so do earlier repeating events: daily ones always, weekly ones on the
            // same weekday, monthly ones on the same day in a later month, yearly ones on the same
            // day and month in an earlier year, and half-yearly ones on the same day when the
            // month gap is a multiple of six.
            SqlQry = " DECLARE @SelectedDateStart DATETIME SET @SelectedDateStart = '" + CurrentDate + " 00:00:00'";
            SqlQry = SqlQry + " DECLARE @SelectedDateEnd DATETIME SET @SelectedDateEnd = '" + CurrentDate + " 23:59:59'";
            // All three view queries return the same columns: event type codes 1 to 7 turned into
            // names, subject, message and location joined into EventMessage, a White cColor for
            // stored rows, RepeatEventOn both as a code and as text, and the date in style 106 as
            // ActualAddedDate. Later code and the repeater rely on these column names.
            SqlQry = SqlQry + " SELECT AutoId,Case When c.EventId=1 Then 'Meeting' When c.EventId=2 Then 'Call' When c.EventId=3 Then 'Birthday' When c.EventId=4 Then 'Anniversary' When c.EventId=5 Then 'Work to-do' When c.EventId=6 Then 'Reminder' When c.EventId=7 Then 'Festival' Else 'UNKNOWN' End As EventName,EventDateTime,IsNull(EventSubject,'')+' '+IsNull(EventMessage,'')+' '+IsNull(EventLocation,'') AS EventMessage,AlertDateTime,'White' AS cColor,RepeatEventOn, CASE WHEN RepeatEventOn=1 THEN 'Daily' WHEN RepeatEventOn=2 THEN 'Weekly' WHEN RepeatEventOn=3 THEN 'Monthly' WHEN RepeatEventOn=4 THEN 'Yearly' WHEN RepeatEventOn=5 THEN 'Half Yearly' ELSE '' END AS RepeatOn, Convert(Varchar(15), EventDateTime, 106) As ActualAddedDate, EventMail FROM tbl_DMS_CalenderEvents c WHERE ";
            SqlQry = SqlQry + " ((c.EventDateTime BETWEEN @SelectedDateStart AND @SelectedDateEnd)";
            SqlQry = SqlQry + " OR (c.EventDateTime < @SelectedDateStart AND c.RepeatEvent=1 AND c.RepeatEventOn=1)";
            SqlQry = SqlQry + " OR (c.EventDateTime < @SelectedDateStart AND c.RepeatEvent=1 AND c.RepeatEventOn=2 AND DATEPART(dw,c.EventDateTime)=DATEPART(dw,@SelectedDateStart))";
            SqlQry = SqlQry + " OR (c.EventDateTime < @SelectedDateStart AND c.RepeatEvent=1 AND c.RepeatEventOn=3";
            SqlQry = SqlQry + " AND DATEDIFF(m,c.EventDateTime,@SelectedDateStart)>0 AND DATEPART(d,c.EventDateTime)=DATEPART(d,@SelectedDateStart))";
            SqlQry = SqlQry + " OR (c.EventDateTime < @SelectedDateStart AND c.RepeatEvent=1 AND c.RepeatEventOn=4";
            SqlQry = SqlQry + " AND DATEPART(d,c.EventDateTime)=DATEPART(d,@SelectedDateStart) AND DATEPART(m,c.EventDateTime)=DATEPART(m,@SelectedDateStart) AND DATEPART(yy,c.EventDateTime) < DATEPART(yy,@SelectedDateStart)) OR (c.EventDateTime < @SelectedDateStart AND c.RepeatEvent=1 AND c.RepeatEventOn=5 AND DATEPART(d,DATEADD(m,6,c.EventDateTime))=DATEPART(d,@SelectedDateStart) AND DATEDIFF(m,c.EventDateTime,@SelectedDateStart)%6=0))";
        }
        // ************* Query for " W " **************
        else if (rdoDWM.SelectedValue.Equals("W"))
        {
            // Week view matches events inside the week range, every earlier daily or weekly
            // repeat, monthly repeats whose day number falls within the week's day numbers, yearly
            // repeats that also share the month from an earlier year, and half-yearly repeats
            // whose day six months on falls inside the week.
            SqlQry = " DECLARE @WeekStartDate DATETIME SET @WeekStartDate = '" + WeekStartDate + " 00:00:00'";
            SqlQry = SqlQry + " DECLARE @WeekEndDate DATETIME SET @WeekEndDate = '" + WeekEndDate + " 23:59:59'";
            SqlQry = SqlQry + " SELECT AutoId,Case When c.EventId=1 Then 'Meeting' When c.EventId=2 Then 'Call' When c.EventId=3 Then 'Birthday' When c.EventId=4 Then 'Anniversary' When c.EventId=5 Then 'Work to-do' When c.EventId=6 Then 'Reminder' When c.EventId=7 Then 'Festival' Else 'UNKNOWN' End As EventName,EventDateTime,IsNull(EventSubject,'')+' '+IsNull(EventMessage,'')+' '+IsNull(EventLocation,'') AS EventMessage,AlertDateTime,'White' AS cColor,RepeatEventOn, CASE WHEN RepeatEventOn=1 THEN 'Daily' WHEN RepeatEventOn=2 THEN 'Weekly' WHEN RepeatEventOn=3 THEN 'Monthly' WHEN RepeatEventOn=4 THEN 'Yearly' WHEN RepeatEventOn=5 THEN 'Half Yearly' ELSE '' END AS RepeatOn, Convert(Varchar(15), EventDateTime, 106) As ActualAddedDate, EventMail FROM tbl_DMS_CalenderEvents c WHERE ";
            SqlQry = SqlQry + " ((c.EventDateTime BETWEEN @WeekStartDate AND @WeekEndDate)";
            SqlQry = SqlQry + " OR (c.EventDateTime < @WeekStartDate AND c.RepeatEvent=1 AND (c.RepeatEventOn=1 OR c.RepeatEventOn=2))";
            SqlQry = SqlQry + " OR (c.EventDateTime < @WeekStartDate AND c.RepeatEvent=1 AND c.RepeatEventOn=3";
            SqlQry = SqlQry + " AND DATEPART(d,c.EventDateTime) >= DATEPART(d,@WeekStartDate) AND DATEPART(d,c.EventDateTime) <= DATEPART(d,@WeekEndDate))";
            SqlQry = SqlQry + " OR (c.RepeatEvent=1 AND c.RepeatEventOn=4";
            SqlQry = SqlQry + " AND DATEPART(d,c.EventDateTime) >= DATEPART(d,@WeekStartDate) AND DATEPART(d,c.EventDateTime) <= DATEPART(d,@WeekEndDate) AND DATEPART(m,c.EventDateTime)=";
            SqlQry = SqlQry + " DATEPART(m,@WeekStartDate) AND DATEPART(yy,c.EventDateTime) < DATEPART(yy,@WeekStartDate)) OR (c.EventDateTime < @WeekStartDate AND c.RepeatEvent=1 AND c.RepeatEventOn=5 AND DATEPART(d,DATEADD(m,6,c.EventDateTime)) >= DATEPART(d,@WeekStartDate) AND DATEPART(d,DATEADD(m,6,c.EventDateTime)) <= DATEPART(d,@WeekEndDate)))";
        }
        // ************* Query for " M " **************
        else
        {
            // Month view matches events inside the month, every earlier daily, weekly or monthly
            // repeat, and yearly or half-yearly repeats whose day number lies within the month's
            // days, with yearly ones also tied to the same month and an earlier year.
            SqlQry = " DECLARE @MonthStartDate DATETIME SET @MonthStartDate = '" + MonthStartDate + " 00:00:00'";
            SqlQry = SqlQry + " DECLARE @MonthEndDate DATETIME SET @MonthEndDate = '" + MonthEndDate + " 23:59:59'";
            SqlQry = SqlQry + " SELECT AutoId,Case When c.EventId=1 Then 'Meeting' When c.EventId=2 Then 'Call' When c.EventId=3 Then 'Birthday' When c.EventId=4 Then 'Anniversary' When c.EventId=5 Then 'Work to-do' When c.EventId=6 Then 'Reminder' When c.EventId=7 Then 'Festival' Else 'UNKNOWN' End As EventName,EventDateTime,IsNull(EventSubject,'')+' '+IsNull(EventMessage,'')+' '+IsNull(EventLocation,'') AS EventMessage,AlertDateTime,'White' AS cColor,RepeatEventOn, CASE WHEN RepeatEventOn=1 THEN 'Daily' WHEN RepeatEventOn=2 THEN 'Weekly' WHEN RepeatEventOn=3 THEN 'Monthly' WHEN RepeatEventOn=4 THEN 'Yearly' WHEN RepeatEventOn=5 THEN 'Half Yearly' ELSE '' END AS RepeatOn, Convert(Varchar(15), EventDateTime, 106) As ActualAddedDate, EventMail FROM tbl_DMS_CalenderEvents c WHERE ";
            SqlQry = SqlQry + " ((c.EventDateTime BETWEEN @MonthStartDate AND @MonthEndDate)";
            SqlQry = SqlQry + " OR (c.EventDateTime < @MonthStartDate AND c.RepeatEvent=1 AND (c.RepeatEventOn=1 OR ";
            SqlQry = SqlQry + " c.RepeatEventOn=2 OR c.RepeatEventOn=3)) OR (c.RepeatEvent=1 AND c.RepeatEventOn=4";
            SqlQry = SqlQry + " AND DATEPART(d,c.EventDateTime) >= DATEPART(d,@MonthStartDate) AND DATEPART(d,c.EventDateTime) <= DATEPART(d,@MonthEndDate) AND DATEPART(m,c.EventDateTime)=";
            SqlQry = SqlQry + " DATEPART(m,@MonthStartDate) AND DATEPART(yy,c.EventDateTime) < DATEPART(yy,@MonthStartDate)) OR (c.RepeatEvent=1 AND c.RepeatEventOn=5 AND DATEPART(d,DATEADD(m,6,c.EventDateTime)) >= DATEPART(d,@MonthStartDate) AND DATEPART(d,DATEADD(m,6,c.EventDateTime)) <= DATEPART(d,@MonthEndDate)))";
        }

        // Each view query ends by closing its outer OR group, so this filter is ANDed with the
        // whole date condition. The list starts with "0" so IN() is never empty; ticking only
        // Meetings and Call gives "IN(0,1,2)".
        if (!ChkAll.Checked)
        {
            string EventId = "0";

            if (ChkMeetings.Checked) EventId = EventId + ",1";

            if (ChkCall.Checked) EventId = EventId + ",2";

            if (ChkBirthday.Checked) EventId = EventId + ",3";

            if (ChkAnniversary.Checked) EventId = EventId + ",4";

            if (ChkWorktodo.Checked) EventId = EventId + ",5";

            if (ChkReminder.Checked) EventId = EventId + ",6";

            if (ChkFestival.Checked) EventId = EventId + ",7";

            SqlQry = SqlQry + " AND EventId IN(" + EventId + ")";
        }

        // Owner filters from SetUserIds limit rows to the session's user, and rows come back in
        // AutoId order before the later sort.
        SqlQry = SqlQry + " AND UserId=" + UserId + " AND AssId=" + AssId + " AND AddById=" + AddById + " Order By c.AutoId";

        _objDMSUtil = new dmsutil();

        try
        {
            if (Session["SoftLevel"].ToString() == "Express") Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
            else Ds = _objDMSUtil.GetDataSetCompact(SqlQry);
        }
        catch (System.Exception ex)
        {
            // On failure the failing SQL is written to SqlQry_Error.txt beside the page, replacing
            // earlier contents. The message loses line breaks and has quotes turned into backticks
            // so it fits inside the JavaScript single-quoted alert; the return leaves the repeater
            // unbound.
            File.WriteAllText(Server.MapPath("SqlQry_Error.txt"), SqlQry);
            string Msg = ex.Message.Replace("\r", "").Replace("\n", "").Replace("'", "`");
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsError", "alert('Error Occured While Loading Event(s) Detail.\\nError Description : " + Msg + "');", true);
            return;
        }

        DataTable dt_TblEvent = Ds.Tables[0];
        // Copy then Clear gives an empty table with the same schema. Generated rows are collected
        // there because adding rows to dt_TblEvent while looping over its Rows would throw
        // InvalidOperationException.
        DataTable dt_TblEvent_Extra = dt_TblEvent.Copy();
        dt_TblEvent_Extra.Clear();

        // Position of dr in dt_TblEvent.Rows, used to delete the current row. Delete on an
        // Unchanged row only marks it Deleted and leaves it in Rows, which keeps this index in
        // step with the loop.
        int Index = -1;
        int AlertDateDays = 0;
        bool IsRowDeleted = false;

        foreach (DataRow dr in dt_TblEvent.Rows)
        {
            Index++;
            IsRowDeleted = false;
            DateTime _ActEventDate;
            DateTime ActEventDate;

            // Whole days from the event date to the alert date, both cut to midnight; an event on
            // 10-Apr at 09:00 with an alert on 08-Apr at 18:00 gives -2. The value is read only
            // under the same non-null alert check, so it is not taken from an earlier row.
            if (dr["AlertDateTime"] != DBNull.Value && dr["AlertDateTime"] != null)
            {
                _ActEventDate = Convert.ToDateTime(dr["EventDateTime"]);
                ActEventDate = Convert.ToDateTime(_ActEventDate.ToString("dd-MMM-yyyy"));

                AlertDateDays = Convert.ToDateTime(Convert.ToDateTime(dr["AlertDateTime"]).ToString("dd-MMM-yyyy")).Subtract(ActEventDate).Days; // CALCULATE THE ALERT DATE
            }


            string EventName = dr["EventName"].ToString();

            // Only Meeting and Reminder rows are shifted or expanded; every other type stays
            // exactly as the query returned it.
            if (!EventName.Equals("Reminder") && !EventName.Equals("Meeting"))
                continue;


            // Daily repeat. In D view an older event is moved onto the selected date at its own
            // time of day, and its alert keeps the same day offset.
            if (dr["RepeatEventOn"].ToString().Equals("1")) // Daily
            {
                if (rdoDWM.SelectedValue.Equals("D"))
                {
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(CurrentDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        dr["EventDateTime"] = CurrentDate + Convert.ToDateTime(dr["EventDateTime"]).ToString(" hh:mm:ss ttt");
                        if (dr["AlertDateTime"] != DBNull.Value)
                            dr["AlertDateTime"] = Convert.ToDateTime(CurrentDate).AddDays(AlertDateDays).ToString("dd-MMM-yyyy") + Convert.ToDateTime(dr["AlertDateTime"]).ToString(" hh:mm:ss ttt");
                        // AutoId -2 and LightCyan mark an occurrence made from a repeat rather
                        // than the stored row itself; contact-based birthday and anniversary rows
                        // use -1 instead.
                        dr["AutoId"] = -2;
                        dr["cColor"] = "LightCyan";
                    }
                }
                else if (rdoDWM.SelectedValue.Equals("W"))
                {
                    // W view: an event dated before the week is replaced by one row per day of the
                    // week at its own time, and the original row is deleted. An event inside the
                    // week stays and gets rows from the following day, e.g. an event on 9-Apr adds
                    // 10-Apr to 13-Apr.
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(WeekStartDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        _WeekStartDate = Convert.ToDateTime(WeekStartDate + " " + Convert.ToDateTime(dr["EventDateTime"]).ToString("hh:mm:ss ttt"));
                        _WeekEndDate = Convert.ToDateTime(WeekEndDate + " 23:59:59");
                        IsRowDeleted = true; // DELETE THE RECORD
                    }
                    else
                    {
                        _WeekStartDate = Convert.ToDateTime(dr["EventDateTime"]).AddDays(1);
                        _WeekEndDate = Convert.ToDateTime(WeekEndDate + " 23:59:59");
                        IsRowDeleted = false;
                    }

                    while (_WeekStartDate <= _WeekEndDate)
                    {
                        DataRow newRow = dt_TblEvent_Extra.NewRow();
                        newRow["AutoId"] = -2;
                        newRow["EventName"] = EventName;
                        newRow["EventDateTime"] = _WeekStartDate.ToString("dd-MMM-yyyy hh:mm:ss ttt");
                        newRow["EventMessage"] = dr["EventMessage"];
                        newRow["EventMail"] = dr["EventMail"];
                        if (dr["AlertDateTime"] != DBNull.Value)
                            newRow["AlertDateTime"] = _WeekStartDate.AddDays(AlertDateDays).ToString("dd-MMM-yyyy") + Convert.ToDateTime(dr["AlertDateTime"]).ToString(" hh:mm:ss ttt");
                        newRow["cColor"] = "LightCyan";
                        newRow["RepeatEventOn"] = "1";
                        newRow["RepeatOn"] = "Daily";
                        newRow["ActualAddedDate"] = dr["ActualAddedDate"];
                        dt_TblEvent_Extra.Rows.Add(newRow);
                        // AcceptChanges leaves each generated row Unchanged before the later
                        // Merge.
                        dt_TblEvent_Extra.AcceptChanges();
                        _WeekStartDate = _WeekStartDate.AddDays(1);
                    }

                    // Deletion comes after expansion because the loop above still reads dr's
                    // message, mail and alert values.
                    if (IsRowDeleted) dt_TblEvent.Rows[Index].Delete();
                }
                else if (rdoDWM.SelectedValue.Equals("M"))
                {
                    // Same expansion in M view: an older daily event becomes one row per day of
                    // the month and is removed, while one inside the month keeps its row and gets
                    // a row for each later day.
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(MonthStartDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        _MonthStartDate = Convert.ToDateTime(MonthStartDate + " " + Convert.ToDateTime(dr["EventDateTime"]).ToString("hh:mm:ss ttt"));
                        _MonthEndDate = Convert.ToDateTime(MonthEndDate + " 23:59:59");
                        IsRowDeleted = true; // DELETE THE RECORD
                    }
                    else
                    {
                        _MonthStartDate = Convert.ToDateTime(dr["EventDateTime"]).AddDays(1);
                        _MonthEndDate = Convert.ToDateTime(MonthEndDate + " 23:59:59");
                        IsRowDeleted = false;
                    }

                    while (_MonthStartDate <= _MonthEndDate)
                    {
                        DataRow newRow = dt_TblEvent_Extra.NewRow();
                        newRow["AutoId"] = -2;
                        newRow["EventName"] = EventName;
                        newRow["EventDateTime"] = _MonthStartDate.ToString("dd-MMM-yyyy hh:mm:ss ttt");
                        newRow["EventMessage"] = dr["EventMessage"];
                        newRow["EventMail"] = dr["EventMail"];
                        if (dr["AlertDateTime"] != DBNull.Value)
                            newRow["AlertDateTime"] = _MonthStartDate.AddDays(AlertDateDays).ToString("dd-MMM-yyyy") + Convert.ToDateTime(dr["AlertDateTime"]).ToString(" hh:mm:ss ttt");
                        newRow["cColor"] = "LightCyan";
                        newRow["RepeatEventOn"] = "1";
                        newRow["RepeatOn"] = "Daily";
                        newRow["ActualAddedDate"] = dr["ActualAddedDate"];
                        dt_TblEvent_Extra.Rows.Add(newRow);
                        dt_TblEvent_Extra.AcceptChanges();
                        _MonthStartDate = _MonthStartDate.AddDays(1);
                    }

                    if (IsRowDeleted) dt_TblEvent.Rows[Index].Delete();
                }
            }
            else if (dr["RepeatEventOn"].ToString().Equals("2")) // Weekly
            {
                // Weekly repeat in D view: the SQL has already matched the weekday, so the event
                // only needs moving onto the selected date.
                if (rdoDWM.SelectedValue.Equals("D"))
                {
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(CurrentDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        dr["EventDateTime"] = CurrentDate + Convert.ToDateTime(dr["EventDateTime"]).ToString(" hh:mm:ss ttt");
                        if (dr["AlertDateTime"] != DBNull.Value)
                            dr["AlertDateTime"] = Convert.ToDateTime(CurrentDate).AddDays(AlertDateDays).ToString("dd-MMM-yyyy") + Convert.ToDateTime(dr["AlertDateTime"]).ToString(" hh:mm:ss ttt");
                        dr["AutoId"] = -2;
                        dr["cColor"] = "LightCyan";
                    }
                }
                else if (rdoDWM.SelectedValue.Equals("W"))
                {
                    // W view moves an older weekly event forward by a whole number of weeks. For
                    // an event on Mon 01-Apr 09:00 and selected date 10-Apr: 10-Apr 00:00 minus
                    // 01-Apr 09:00 is 8 days 15 hours, so Days is 8, plus 1 makes 9, and 9/7
                    // rounds to 1, giving 08-Apr.
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(WeekStartDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        DateTime StartDate = Convert.ToDateTime(CurrentDate);
                        DateTime EndDate = Convert.ToDateTime(dr["EventDateTime"]);
                        TimeSpan Ts = StartDate.Subtract(EndDate);
                        int _TotalDaysDiff = Ts.Days + 1;

                        // A value of n/7 with whole n cannot end in exactly .5, so the rounding
                        // never hits a tie.
                        int _WeeksCount = Convert.ToInt16(Math.Round((float)_TotalDaysDiff / 7));
                        dr["EventDateTime"] = Convert.ToDateTime(dr["EventDateTime"]).AddDays(7 * _WeeksCount).ToString("dd-MMM-yyyy hh:mm:ss ttt");

                        if (dr["AlertDateTime"] != DBNull.Value)
                            dr["AlertDateTime"] = Convert.ToDateTime(dr["AlertDateTime"]).AddDays(7 * _WeeksCount).ToString("dd-MMM-yyyy hh:mm:ss ttt");

                        dr["AutoId"] = -2;
                        dr["cColor"] = "LightCyan";
                    }
                }
                else if (rdoDWM.SelectedValue.Equals("M"))
                {
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(MonthStartDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        // M view steps an older weekly event forward seven days at a time until it
                        // reaches the selected month and year, e.g. Mon 1-Jan-2024 shown for April
                        // 2024 stops at 1-Apr-2024. From there one row per week is generated up to
                        // month end and the original is deleted.
                        _ActEventDate = Convert.ToDateTime(dr["EventDateTime"]);
                        int CurrentMonthIndex = Convert.ToDateTime(CurrentDate).Month;

                        while (_ActEventDate.Month < CurrentMonthIndex || _ActEventDate.Year < Convert.ToDateTime(CurrentDate).Year)
                            _ActEventDate = _ActEventDate.AddDays(7);

                        _MonthStartDate = Convert.ToDateTime(_ActEventDate);
                        _MonthEndDate = Convert.ToDateTime(MonthEndDate + " 23:59:59");
                        IsRowDeleted = true; // DELETE THE RECORD
                    }
                    else
                    {
                        // An event already inside the month keeps its row, and repeats start one
                        // week later.
                        _MonthStartDate = Convert.ToDateTime(dr["EventDateTime"]).AddDays(7);
                        _MonthEndDate = Convert.ToDateTime(MonthEndDate + " 23:59:59");
                        IsRowDeleted = false;
                    }

                    while (_MonthStartDate <= _MonthEndDate)
                    {
                        DataRow newRow = dt_TblEvent_Extra.NewRow();
                        newRow["AutoId"] = -2;
                        newRow["EventName"] = EventName;
                        newRow["EventDateTime"] = _MonthStartDate.ToString("dd-MMM-yyyy hh:mm:ss ttt");
                        newRow["EventMessage"] = dr["EventMessage"];
                        newRow["EventMail"] = dr["EventMail"];
                        if (dr["AlertDateTime"] != DBNull.Value)
                            newRow["AlertDateTime"] = _MonthStartDate.AddDays(AlertDateDays).ToString("dd-MMM-yyyy") + Convert.ToDateTime(dr["AlertDateTime"]).ToString(" hh:mm:ss ttt");
                        newRow["cColor"] = "LightCyan";
                        newRow["RepeatEventOn"] = "2";
                        newRow["RepeatOn"] = "Weekly";
                        newRow["ActualAddedDate"] = dr["ActualAddedDate"];
                        dt_TblEvent_Extra.Rows.Add(newRow);
                        dt_TblEvent_Extra.AcceptChanges();
                        _MonthStartDate = _MonthStartDate.AddDays(7);
                    }

                    if (IsRowDeleted) dt_TblEvent.Rows[Index].Delete();
                }
            }
            else if (dr["RepeatEventOn"].ToString().Equals("3")) // Monthly
            {
                // Monthly repeat in D view: the day-of-month check has to pass as well before the
                // row is moved onto the selected date.
                if (rdoDWM.SelectedValue.Equals("D"))
                {
                    if (Convert.ToDateTime(dr["EventDateTime"]).Day == Convert.ToDateTime(CurrentDate).Day)
                    {
                        if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(CurrentDate + " 00:00:00")) // UPDATE THE DATE
                        {
                            dr["EventDateTime"] = CurrentDate + Convert.ToDateTime(dr["EventDateTime"]).ToString(" hh:mm:ss ttt");
                            if (dr["AlertDateTime"] != DBNull.Value)
                                dr["AlertDateTime"] = Convert.ToDateTime(CurrentDate).AddDays(AlertDateDays).ToString("dd-MMM-yyyy") + Convert.ToDateTime(dr["AlertDateTime"]).ToString(" hh:mm:ss ttt");
                            dr["AutoId"] = -2;
                            dr["cColor"] = "LightCyan";
                        }
                    }
                }
                else if (rdoDWM.SelectedValue.Equals("W"))
                {
                    // W view keeps the event's day number and time but moves it into the selected
                    // month and year; the alert is moved the same way, using its own day number.
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(WeekStartDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        dr["EventDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["EventDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["EventDateTime"]).ToString("hh:mm:ss ttt"));
                        if (dr["AlertDateTime"] != DBNull.Value)
                            dr["AlertDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["AlertDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["AlertDateTime"]).ToString("hh:mm:ss ttt"));

                        dr["AutoId"] = -2;
                        dr["cColor"] = "LightCyan";
                    }
                }
                else if (rdoDWM.SelectedValue.Equals("M"))
                {
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(MonthStartDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        dr["EventDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["EventDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["EventDateTime"]).ToString("hh:mm:ss ttt"));
                        if (dr["AlertDateTime"] != DBNull.Value)
                            dr["AlertDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["AlertDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["AlertDateTime"]).ToString("hh:mm:ss ttt"));

                        dr["AutoId"] = -2;
                        dr["cColor"] = "LightCyan";
                    }
                }
            }
            else if (dr["RepeatEventOn"].ToString().Equals("4")) // Yearly
            {
                // Yearly repeats follow the monthly pattern: in D view they are moved only when
                // the day number matches, and in W or M view they are moved into the selected
                // month and year.
                if (rdoDWM.SelectedValue.Equals("D"))
                {
                    if (Convert.ToDateTime(dr["EventDateTime"]).Day == Convert.ToDateTime(CurrentDate).Day)
                    {
                        if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(CurrentDate + " 00:00:00")) // UPDATE THE DATE
                        {
                            dr["EventDateTime"] = CurrentDate + Convert.ToDateTime(dr["EventDateTime"]).ToString(" hh:mm:ss ttt");
                            if (dr["AlertDateTime"] != DBNull.Value)
                                dr["AlertDateTime"] = Convert.ToDateTime(CurrentDate).AddDays(AlertDateDays).ToString("dd-MMM-yyyy") + Convert.ToDateTime(dr["AlertDateTime"]).ToString(" hh:mm:ss ttt");
                            dr["AutoId"] = -2;
                            dr["cColor"] = "LightCyan";
                        }
                    }
                }
                else if (rdoDWM.SelectedValue.Equals("W"))
                {
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(WeekStartDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        dr["EventDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["EventDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["EventDateTime"]).ToString("hh:mm:ss ttt"));
                        if (dr["AlertDateTime"] != DBNull.Value)
                            dr["AlertDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["AlertDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["AlertDateTime"]).ToString("hh:mm:ss ttt"));

                        dr["AutoId"] = -2;
                        dr["cColor"] = "LightCyan";
                    }
                }
                else if (rdoDWM.SelectedValue.Equals("M"))
                {
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(MonthStartDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        dr["EventDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["EventDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["EventDateTime"]).ToString("hh:mm:ss ttt"));
                        if (dr["AlertDateTime"] != DBNull.Value)
                            dr["AlertDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["AlertDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["AlertDateTime"]).ToString("hh:mm:ss ttt"));

                        dr["AutoId"] = -2;
                        dr["cColor"] = "LightCyan";
                    }
                }
            }
            else if (dr["RepeatEventOn"].ToString().Equals("5")) // Half Yearly
            {
                // Half-yearly repeat in D and W views: the SQL already checked the six-month
                // match, so the row is only moved onto the selected date or month.
                if (rdoDWM.SelectedValue.Equals("D"))
                {
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(CurrentDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        dr["EventDateTime"] = CurrentDate + Convert.ToDateTime(dr["EventDateTime"]).ToString(" hh:mm:ss ttt");
                        if (dr["AlertDateTime"] != DBNull.Value)
                            dr["AlertDateTime"] = Convert.ToDateTime(CurrentDate).AddDays(AlertDateDays).ToString("dd-MMM-yyyy") + Convert.ToDateTime(dr["AlertDateTime"]).ToString(" hh:mm:ss ttt");
                        dr["AutoId"] = -2;
                        dr["cColor"] = "LightCyan";
                    }
                }
                else if (rdoDWM.SelectedValue.Equals("W"))
                {
                    if (Convert.ToDateTime(dr["EventDateTime"]) < Convert.ToDateTime(WeekStartDate + " 00:00:00")) // UPDATE THE DATE
                    {
                        dr["EventDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["EventDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["EventDateTime"]).ToString("hh:mm:ss ttt"));
                        if (dr["AlertDateTime"] != DBNull.Value)
                            dr["AlertDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["AlertDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["AlertDateTime"]).ToString("hh:mm:ss ttt"));

                        dr["AutoId"] = -2;
                        dr["cColor"] = "LightCyan";
                    }
                }
                else if (rdoDWM.SelectedValue.Equals("M"))
                {
                    DateTime EventMonthDate = Convert.ToDateTime(dr["EventDateTime"]);
                    DateTime SelMonthDate = Convert.ToDateTime(CurrentDate);

                    // M view keeps a half-yearly event when the selected month is its own month or
                    // six months later; an event of 15-Jan-2023 shown for Jul-2024 matches through
                    // AddMonths(6) and becomes 15-Jul-2024. Other months, or an event from a later
                    // year, get the row deleted.
                    if ((EventMonthDate.Month == SelMonthDate.Month) || ((EventMonthDate.AddMonths(6).Month) == SelMonthDate.Month))
                    {
                        if (EventMonthDate.Year <= SelMonthDate.Year)
                        {
                            dr["EventDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["EventDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["EventDateTime"]).ToString("hh:mm:ss ttt"));
                            if (dr["AlertDateTime"] != DBNull.Value)
                                dr["AlertDateTime"] = Convert.ToDateTime(Convert.ToDateTime(dr["AlertDateTime"]).Day + "-" + SelectedMonthIndex + "-" + SelectedYear + " " + Convert.ToDateTime(dr["AlertDateTime"]).ToString("hh:mm:ss ttt"));

                            DateTime MonthEnd;
                            // The last day of the event's original month, e.g. 31-Jan-2023; the
                            // row counts as a generated occurrence only if the selected date falls
                            // after it.
                            MonthEnd = Convert.ToDateTime(GetMonthEndDate((EventMonthDate.ToString("MMM")), EventMonthDate.Year));
                            if (SelMonthDate > MonthEnd)
                            {
                                dr["AutoId"] = -2;
                                dr["cColor"] = "LightCyan";
                            }
                            IsRowDeleted = false;
                        }
                        else // DELETE THE RECORD
                        {
                            IsRowDeleted = true;
                        }

                    }
                    else // DELETE THE RECORD
                    {
                        IsRowDeleted = true;
                    }
                }

                // For daily and weekly rows deletion happens inside their own branches; for
                // half-yearly rows it is set only in M view, since IsRowDeleted is reset to false
                // for each row.
                if (IsRowDeleted) dt_TblEvent.Rows[Index].Delete();
            }
        }



        // Appends the generated rows to the stored ones; both tables share the schema made by
        // Copy. Rows marked Deleted stay out of DefaultView, whose default filter shows current
        // rows only.
        dt_TblEvent.Merge(dt_TblEvent_Extra);
        dt_TblEvent_Extra = null;

        // Cleared so the check before the second query can tell whether any birthday or
        // anniversary SELECT was built.
        SqlQry = string.Empty;

        // With All ticked, both birthday and anniversary rows are fetched in one UNION. They come
        // back with AutoId -1, LightYellow, RepeatEventOn 0 and the label Yearly.
        if (ChkAll.Checked)
        {
            if (rdoDWM.SelectedValue.Equals("D"))
            {
                // Day view matches contacts by day and month of BirthDate. The alert time is built
                // from the alert date's "dd mon " prefix (style 106, first seven characters) plus
                // the selected year and time, e.g. "15 Apr " + "2024 " + time.
                SqlQry = SqlQry + " SELECT -1 AS AutoId,'Birthday' AS EventName,Convert(SmallDateTime,'" + CurrentDate + " '+EventTime_Birth) AS EventDateTime,Msg_BirthDay AS EventMessage,Convert(SmallDateTime,Convert(VARCHAR(7),AlertDate_Birth,106)+'" + SelectedYear + " '+AlertTime_Birth) AS AlertDateTime,'LightYellow' AS cColor,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_BirthDay As EventMail FROM tbl_DMS_ContactMaster WHERE BirthDate IS Not NULL AND (SMS_Birth = 1 Or Mail_Birth = 1) AND DATEPART(dd,BirthDate)=" + SelectedDate + " AND DATEPART(MM,BirthDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
                SqlQry = SqlQry + " UNION ";
                SqlQry = SqlQry + " SELECT -1 AS AutoId,'Anniversary' AS EventName,Convert(SmallDateTime,'" + CurrentDate + " '+EventTime_Anni) AS EventDateTime,Msg_Anniversary AS EventMessage,Convert(SmallDateTime,Convert(Varchar(7),AlertDate_Anni,106)+'" + SelectedYear + " '+AlertTime_Anni) AS AlertDateTime,'LightYellow' AS cColor,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_Anniversary As EventMail FROM tbl_DMS_ContactMaster WHERE AnniversaryDate IS Not NULL AND (SMS_Anni = 1 Or Mail_Anni = 1) AND DATEPART(dd,AnniversaryDate)=" + SelectedDate + " AND DATEPART(MM,AnniversaryDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
            }
            else if (rdoDWM.SelectedValue.Equals("W"))
            {
                // Week view compares day numbers against the week's start and end days within the
                // selected month; this works because GetWeekStartDate and GetWeekEndDate keep the
                // week inside one month.
                SqlQry = SqlQry + " SELECT -1 AS AutoId,'Birthday' AS EventName,Convert(SmallDateTime,Convert(VARCHAR(7),BirthDate,106)+'" + SelectedYear + " '+EventTime_Birth) AS EventDateTime,Msg_BirthDay AS EventMessage,Convert(SmallDateTime,Convert(VARCHAR(7),AlertDate_Birth,106)+'" + SelectedYear + " '+AlertTime_Birth) AS AlertDateTime,'LightYellow' AS cColor,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_BirthDay As EventMail FROM tbl_DMS_ContactMaster WHERE BirthDate IS Not NULL AND (SMS_Birth = 1 Or Mail_Birth = 1) AND Datepart(dd,BirthDate) >= " + Convert.ToDateTime(WeekStartDate).ToString("dd") + " AND DatePart(dd, BirthDate) <= " + Convert.ToDateTime(WeekEndDate).ToString("dd") + " AND Datepart(MM,BirthDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
                SqlQry = SqlQry + " UNION ";
                SqlQry = SqlQry + " SELECT -1 AS AutoId,'Anniversary' AS EventName,Convert(SmallDateTime,CONVERT(VARCHAR(7),AnniversaryDate,106)+'" + SelectedYear + " '+EventTime_Anni) AS EventDateTime,Msg_Anniversary AS EventMessage,Convert(SmallDateTime,Convert(VARCHAR(7),AlertDate_Anni,106)+'" + SelectedYear + " '+EventTime_Anni) AS AlertDateTime,'LightYellow' AS cColor,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_Anniversary As EventMail FROM tbl_DMS_ContactMaster WHERE AnniversaryDate IS Not NULL AND (SMS_Anni = 1 Or Mail_Anni = 1) AND Datepart(dd,AnniversaryDate) >= " + Convert.ToDateTime(WeekStartDate).ToString("dd") + " AND DatePart(dd, AnniversaryDate) <= " + Convert.ToDateTime(WeekEndDate).ToString("dd") + " AND Datepart(MM,AnniversaryDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
            }
            else // For Month
            {
                SqlQry = SqlQry + " SELECT -1 AS AutoId,'Birthday' AS EventName,Convert(SmallDateTime,CONVERT(VARCHAR(7),BirthDate,106)+'" + SelectedYear + " '+EventTime_Birth) AS EventDateTime,Msg_BirthDay AS EventMessage,Convert(SmallDateTime,Convert(VARCHAR(7),AlertDate_Birth,106)+'" + SelectedYear + " '+EventTime_Birth) AS AlertDateTime,'LightYellow' AS cColor,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_BirthDay As EventMail FROM tbl_DMS_ContactMaster WHERE BirthDate IS Not NULL AND (SMS_Birth = 1 Or Mail_Birth = 1) AND Datepart(dd,BirthDate) >= " + Convert.ToDateTime(MonthStartDate).ToString("dd") + " AND DatePart(dd, BirthDate) <= " + Convert.ToDateTime(MonthEndDate).ToString("dd") + " AND Datepart(MM,BirthDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
                SqlQry = SqlQry + " UNION ";
                SqlQry = SqlQry + " SELECT -1 AS AutoId,'Anniversary' AS EventName,Convert(SmallDateTime,CONVERT(VARCHAR(7),AnniversaryDate,106)+'" + SelectedYear + " '+EventTime_Anni) AS EventDateTime,Msg_Anniversary AS EventMessage,Convert(SmallDateTime,CONVERT(VARCHAR(7),AlertDate_Anni,106)+'" + SelectedYear + " '+EventTime_Anni) AS AlertDateTime,'LightYellow' AS cColor,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_Anniversary As EventMail FROM tbl_DMS_ContactMaster WHERE AnniversaryDate IS Not NULL AND (SMS_Anni = 1 Or Mail_Anni = 1) AND Datepart(dd,AnniversaryDate) >= " + Convert.ToDateTime(MonthStartDate).ToString("dd") + " AND DatePart(dd, AnniversaryDate) <= " + Convert.ToDateTime(MonthEndDate).ToString("dd") + " AND Datepart(MM,AnniversaryDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
            }
        }
        else
        {
            // Without All, only the ticked contact types are queried; when both are ticked, the
            // UNION keyword is added just before the second SELECT.
            if (ChkBirthday.Checked)
            {
                if (rdoDWM.SelectedValue.Equals("D"))
                {
                    SqlQry = "SELECT -1 AS AutoId,'Birthday' AS EventName,Convert(SmallDateTime,'" + CurrentDate + " '+EventTime_Birth) AS EventDateTime,Msg_BirthDay AS EventMessage,Convert(SmallDateTime,Convert(VARCHAR(7),AlertDate_Birth,106)+'" + SelectedYear + " '+AlertTime_Birth) AS AlertDateTime,'LightYellow' AS cColor,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_BirthDay As EventMail FROM tbl_DMS_ContactMaster WHERE BirthDate IS Not NULL AND (SMS_Birth = 1 Or Mail_Birth = 1) AND DATEPART(dd,BirthDate)=" + SelectedDate + " AND DATEPART(MM,BirthDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
                }
                else if (rdoDWM.SelectedValue.Equals("W"))
                {
                    SqlQry = "SELECT -1 AS AutoId,'Birthday' AS EventName,Convert(SmallDateTime,Convert(VARCHAR(7),BirthDate,106)+'" + SelectedYear + " '+EventTime_Birth) AS EventDateTime,Msg_BirthDay AS EventMessage,Convert(SmallDateTime,Convert(VARCHAR(7),AlertDate_Birth,106)+'" + SelectedYear + " '+AlertTime_Birth) AS AlertDateTime,'LightYellow' AS cColor ,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_BirthDay As EventMail FROM tbl_DMS_ContactMaster WHERE BirthDate IS Not NULL AND (SMS_Birth = 1 Or Mail_Birth = 1) AND Datepart(dd,BirthDate) >= " + Convert.ToDateTime(WeekStartDate).ToString("dd") + " AND DatePart(dd, BirthDate) <= " + Convert.ToDateTime(WeekEndDate).ToString("dd") + " AND Datepart(MM,BirthDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
                }
                else
                {
                    SqlQry = "SELECT -1 AS AutoId,'Birthday' AS EventName,Convert(SmallDateTime,CONVERT(VARCHAR(7),BirthDate,106)+'" + SelectedYear + " '+EventTime_Birth) AS EventDateTime,Msg_BirthDay AS EventMessage,Convert(SmallDateTime,Convert(VARCHAR(7),AlertDate_Birth,106)+'" + SelectedYear + " '+EventTime_Birth) AS AlertDateTime,'LightYellow' AS cColor ,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_BirthDay As EventMail FROM tbl_DMS_ContactMaster WHERE BirthDate IS Not NULL AND (SMS_Birth = 1 Or Mail_Birth = 1) AND Datepart(dd,BirthDate) >= " + Convert.ToDateTime(MonthStartDate).ToString("dd") + " AND DatePart(dd, BirthDate) <= " + Convert.ToDateTime(MonthEndDate).ToString("dd") + " AND Datepart(MM,BirthDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
                }
            }

            if (ChkAnniversary.Checked)
            {
                // Starts the anniversary SELECT with a UNION only when a birthday SELECT already
                // exists, otherwise from an empty string.
                SqlQry = (!SqlQry.Equals(string.Empty)) ? SqlQry + " UNION " : "";
                if (rdoDWM.SelectedValue.Equals("D"))
                {
                    SqlQry = SqlQry + "SELECT -1 AS AutoId,'Anniversary' AS EventName,Convert(SmallDateTime,'" + CurrentDate + " '+EventTime_Anni) AS EventDateTime,Msg_Anniversary AS EventMessage,Convert(SmallDateTime,Convert(Varchar(7),AlertDate_Anni,106)+'" + SelectedYear + " '+AlertTime_Anni) AS AlertDateTime,'LightYellow' AS cColor,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_Anniversary As EventMail FROM tbl_DMS_ContactMaster WHERE AnniversaryDate IS Not NULL AND (SMS_Anni = 1 Or Mail_Anni = 1) AND DATEPART(dd,AnniversaryDate)=" + SelectedDate + " AND DATEPART(MM,AnniversaryDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
                }
                else if (rdoDWM.SelectedValue.Equals("W"))
                {
                    SqlQry = SqlQry + "SELECT -1 AS AutoId,'Anniversary' AS EventName,Convert(SmallDateTime,CONVERT(VARCHAR(7),AnniversaryDate,106)+'" + SelectedYear + " '+EventTime_Anni) AS EventDateTime,Msg_Anniversary AS EventMessage,Convert(SmallDateTime,Convert(VARCHAR(7),AlertDate_Anni,106)+'" + SelectedYear + " '+EventTime_Anni) AS AlertDateTime,'LightYellow' AS cColor,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_Anniversary As EventMail FROM tbl_DMS_ContactMaster WHERE AnniversaryDate IS Not NULL AND (SMS_Anni = 1 Or Mail_Anni = 1) AND Datepart(dd,AnniversaryDate) >= " + Convert.ToDateTime(WeekStartDate).ToString("dd") + " AND DatePart(dd, AnniversaryDate) <= " + Convert.ToDateTime(WeekEndDate).ToString("dd") + " AND Datepart(MM,AnniversaryDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
                }
                else
                {
                    SqlQry = SqlQry + "SELECT -1 AS AutoId,'Anniversary' AS EventName,Convert(SmallDateTime,CONVERT(VARCHAR(7),AnniversaryDate,106)+'" + SelectedYear + " '+EventTime_Anni) AS EventDateTime,Msg_Anniversary AS EventMessage,Convert(SmallDateTime,CONVERT(VARCHAR(7),AlertDate_Anni,106)+'" + SelectedYear + " '+EventTime_Anni) AS AlertDateTime,'LightYellow' AS cColor,0 AS RepeatEventOn,'Yearly' AS RepeatOn, '' As ActualAddedDate, Mail_Anniversary As EventMail FROM tbl_DMS_ContactMaster WHERE AnniversaryDate IS Not NULL AND (SMS_Anni = 1 Or Mail_Anni = 1) AND Datepart(dd,AnniversaryDate) >= " + Convert.ToDateTime(MonthStartDate).ToString("dd") + " AND DatePart(dd, AnniversaryDate) <= " + Convert.ToDateTime(MonthEndDate).ToString("dd") + " AND Datepart(MM,AnniversaryDate)=" + SelectedMonth + " AND UserId = " + UserId + " AND AssId = " + AssId + " AND AddById = " + AddById + "";
                }
            }
        }

        // Nothing to fetch when neither type was requested; the contact query then runs and its
        // rows are merged into the stored events by column name.
        if (!SqlQry.Equals(string.Empty))
        {
            try
            {
                if (Session["SoftLevel"].ToString() == "Express") Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
                else Ds = _objDMSUtil.GetDataSetCompact(SqlQry);
            }
            catch (System.Exception ex)
            {
                File.WriteAllText(Server.MapPath("SqlQry_Error.txt"), SqlQry);
                string Msg = ex.Message.Replace("\r", "").Replace("\n", "").Replace("'", "`");
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsError", "alert('Error Occured While Loading Event(s) Detail.\\nError Description : " + Msg + "');", true);
                return;
            }

            DataTable dt_AnniBDay = Ds.Tables[0];

            if (dt_AnniBDay != null)
            {
                dt_TblEvent.Merge(dt_AnniBDay);
            }
        }

        // The handler is subscribed before DataBind so it fires for each item as it is bound.
        // dView_TblEvent is assigned before binding because that handler reads it by index.
        rptEventList.ItemDataBound += new RepeaterItemEventHandler(rptEventList_ItemDataBound);
        dView_TblEvent = dt_TblEvent.DefaultView;
        // Stored, generated and contact rows are interleaved by EventDateTime, so the list is in
        // date order rather than by AutoId.
        dView_TblEvent.Sort = "EventDateTime";
        rptEventList.DataSource = dView_TblEvent;
        rptEventList.DataBind();
        // The old client-side row selection is cleared because row positions change after a
        // rebind.
        HdnRowIndex.Value = "";
    }

    /// <summary>
    /// Decorates each bound row: a click handler carrying the row index, a background taken from
    /// the row's cColor attribute, date and time split onto two lines in cells 2 and 3, and SMS and
    /// EMail buttons in cells 4 and 5.
    /// </summary>
    private void rptEventList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // ItemIndex is -1 for header and footer items, so only data rows are decorated.
        if ((e.Item.ItemIndex >= 0))
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            Tr.Attributes.Add("onclick", "AttribGrid(this," + e.Item.ItemIndex + ");");
            Tr.Style.Add("background-Color", Tr.Attributes["cColor"]);

            // Cells that are blank, or hold only a non-breaking space, are left alone; text that
            // does not parse as a date is also left as it is.
            if (!Tr.Cells[2].InnerText.Replace("&nbsp;","").Equals(string.Empty))
            {
                if (DateTime.TryParse(Tr.Cells[2].InnerText, out objDt))
                {
                    Tr.Cells[2].InnerHtml = objDt.ToString("dd-MMM-yyyy<br />hh:mm:ss ttt");
                }
            }

            if (!Tr.Cells[3].InnerText.Replace("&nbsp;", "").Equals(string.Empty))
            {
                if (DateTime.TryParse(Tr.Cells[3].InnerText, out objDt))
                {
                    Tr.Cells[3].InnerHtml = objDt.ToString("dd-MMM-yyyy<br />hh:mm:ss ttt");
                }
            }

            string _SMSMsg = string.Empty;
            string _EmailMsg = string.Empty;

            // Reads the message from dView_TblEvent at the same index the repeater bound, which
            // holds because rptEventList was bound to that view. A null or all-blank value counts
            // as empty.
            _SMSMsg = (dView_TblEvent[e.Item.ItemIndex]["EventMessage"] != DBNull.Value && dView_TblEvent[e.Item.ItemIndex]["EventMessage"].ToString().Trim().Length > 0) ? dView_TblEvent[e.Item.ItemIndex]["EventMessage"].ToString().Trim() : string.Empty;
            _EmailMsg = (dView_TblEvent[e.Item.ItemIndex]["EventMail"] != DBNull.Value && dView_TblEvent[e.Item.ItemIndex]["EventMail"].ToString().Trim().Length > 0) ? dView_TblEvent[e.Item.ItemIndex]["EventMail"].ToString().Trim() : string.Empty;

            // With no text the button is rendered disabled, so nothing is shown for that row.
            if (_SMSMsg == string.Empty)
            {
                Tr.Cells[4].InnerHtml = @"<button class=""bt"" disabled=""disabled"">SMS</button>";
            }
            else
            {
                // The text reaches showEvent as Base64 of its ASCII bytes, so quotes and markup in
                // the message cannot break the onclick attribute. Encoding.ASCII replaces
                // non-ASCII characters with '?'.
                Tr.Cells[4].InnerHtml = @"<button class=""bt"" onclick=""showEvent('" + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(_SMSMsg)) + "');\">SMS</button>";
            }

            if (_EmailMsg == string.Empty)
            {
                Tr.Cells[5].InnerHtml = @"<button class=""bt"" disabled=""disabled"">EMail</button>";
            }
            else
            {
                Tr.Cells[5].InnerHtml = @"<button class=""bt"" onclick=""showEvent('" + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(_EmailMsg)) + "');\">EMail</button>";
            }

        }
    }

    /// <summary>
    /// Reloads the list, then re-marks the stored day. When HdnOldDAY has never been set the old
    /// day is taken as the current one, so only the highlight is applied.
    /// </summary>
    protected void lnkRefresh_Click(object sender, System.EventArgs e)
    {
        LoadEvents();

        if (HdnOldDAY.Value.Equals(string.Empty)) HdnOldDAY.Value = HdnDAY.Value;
        SelectCalenderDate(Convert.ToInt16(HdnDAY.Value), Convert.ToInt16(HdnOldDAY.Value));
    }

    /// <summary>
    /// Finds cells by their text: the one equal to Day is highlighted and the one equal to OldDay
    /// is reset. Header cells hold day names, and blank cells hold a space, so neither can match.
    /// </summary>
    private void SelectCalenderDate(int Day, int OldDay)
    {
        foreach (HtmlTableRow Tr in TblCalender.Rows)
        {
            foreach (HtmlTableCell Td in Tr.Cells)
            {
                if (Td.InnerText.Equals(Day.ToString()))
                {
                    Td.Style.Add("font-weight", "bold");
                    Td.Style.Add("color", "white");
                    Td.Style.Add("background-Color", "#5997c8");
                    // A random key is used so that several calls in one request register separate
                    // scripts instead of being merged under one key.
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js_" + new Random().Next(), "_DayCell = document.getElementById('" + Td.ClientID + "');", true);
                }
                else if (Td.InnerText.Equals(OldDay.ToString()))
                {
                    Td.Style.Add("font-weight", "normal");
                    Td.Style.Add("color", "black");
                    Td.Style.Add("background-Color", "white");
                }
            }
        }
    }
    #endregion
}
