/*
 * Serves a per-user settings page whose request takes one of three paths, chosen in Page_Load. A
 * first GET binds the template, scanner and field lists plus the two checkbox grids, then fills
 * them from saved rows. A GET carrying AjaxId=1 updates one column of tbl_DMS_DefaultSettings and
 * replies with a short text string instead of the page. A postback writes the form back to
 * tbl_DMS_UserSetup and tbl_DMS_UserColSetting. Session values (UserId, ParentId, AssId, STYPE,
 * SoftLevel) decide whose rows are touched and whether each statement goes to the Express or
 * Compact methods of dmsutil.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using DMSControls;

public partial class MelveVo_UserSettings : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private string _connectionString = dmsutil.GetConString();

    //*************Global Data

    private dmsutil obj = new dmsutil();

    /// <summary>
    /// Holds the statement built by LoadDefaultSettings and UpdateField; each of them overwrites it
    /// before executing it.
    /// </summary>
    private string SqlQry = string.Empty;
    private int userlevel;
    /// <summary>
    /// Taken from Session["UserId"]; it keys the tbl_DMS_UserSetup and tbl_DMS_UserColSetting rows
    /// this page reads and writes.
    /// </summary>
    private int userid;
    /// <summary>
    /// Keys the tbl_DMS_MainSetup lookup in GetSetupColumns: ParentId for STYPE "TMPL", the user's
    /// own id for "DMS", and 1 for any other STYPE.
    /// </summary>
    private int tuserid;

    /// <summary>
    /// Shared scratch text for statements; every method that uses it assigns it fresh before
    /// appending, so no value carries over between methods.
    /// </summary>
    private string CmdText;
    /// <summary>
    /// Built by GetSetupColumns and bound as the data source of DdlDefaultFields, GridSearch and
    /// GridCapture, so all three show the same rows in the same order.
    /// </summary>
    private DataTable tblSetup;

    protected int iAutoId;

    /// <summary>
    /// Runs on every request; the session checks and id setup come first because all three request
    /// paths depend on userid, tuserid and STYPE.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect with one argument ends the response, so nothing below runs for an
        // expired session.
        if ((Session["UserId"] == null)) { Response.Redirect("SessionExpire.aspx"); }
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Session["UserLavel"] must be present and hold integer text, otherwise ToString or
        // Convert throws before the page is built.
        userlevel = Convert.ToInt32(Session["UserLavel"].ToString());
        userid = Convert.ToInt32(Session["UserId"]);
        // These comparisons are case-sensitive, unlike GetDefaultSettingsOwner, which lowercases
        // and trims STYPE; "tmpl" here falls through to tuserid = 1.
        if (Session["STYPE"].ToString() == "TMPL")
            tuserid = Convert.ToInt32(Session["ParentId"].ToString());
        else if (Session["STYPE"].ToString() == "DMS")
            tuserid = userid;
        else
            tuserid = 1;



        // A non-postback request with AjaxId set takes the field-update path; any AjaxId value
        // other than "1" skips both the update and the initial load, leaving the controls unbound.
        if (!IsPostBack)
            if (Request.QueryString["AjaxId"] != null)
            {
                if (Request.QueryString["AjaxId"].ToString().Equals("1"))
                {
                    // All four query values must be present; a missing key makes ToString throw
                    // here, before UpdateField and its error reply are reached.
                    string FieldName = Request.QueryString["FieldName"].ToString();
                    string FieldType = Request.QueryString["FieldType"].ToString();
                    string FieldValue = Request.QueryString["FieldValue"].ToString();
                    string AutoId = Request.QueryString["AutoId"].ToString();
                    // UpdateField ends the response, so the trSMS visibility step at the end of
                    // Page_Load is not reached on this path.
                    UpdateField(FieldName, FieldType, FieldValue, AutoId);
                }
            }
            else
            {
                // The order matters: the dropdowns are bound by fillTemplate, FillScanner and
                // GetSetupColumns before LoadData sets their SelectedValue, and LoadData's values
                // for RdoAutoPreview and DdlDefaultScreen override the ones GetSetupColumns takes
                // from tbl_DMS_MainSetup.
                AddAttrib();
                fillTemplate();
                FillScanner();
                GetSetupColumns();
                // On postback the controls are not reloaded, so the posted values stay on the page
                // after SaveData writes them.
                LoadData();
                LoadDefaultSettings();
            }
        else
            SaveData();

        // The two SMS rows are shown only when STYPE is exactly "DMS"; this runs on first load and
        // on postback alike.
        if ((Session["STYPE"].ToString() != "DMS"))
        {
            trSMS1.Visible = false;
            trSMS2.Visible = false;
        }
    }

    /// <summary>
    /// Fills the event and alert controls from the caller's tbl_DMS_DefaultSettings row and records
    /// its AutoId for the markup, creating the row first when none exists.
    /// </summary>
    private void LoadDefaultSettings()
    {
        int iUserId;
        int iAssId;
        int iAddById;
        // The same owner triple is used by UpdateField's WHERE clause, so the row loaded here is
        // the one the field updates can reach.
        GetDefaultSettingsOwner(out iUserId, out iAssId, out iAddById);

        // One batch inserts an all-default row when none matches the triple and then selects it,
        // so Rows[0] exists on return unless the batch itself fails.
        this.SqlQry = "IF NOT EXISTS(SELECT * FROM tbl_DMS_DefaultSettings WHERE UserId=" + iUserId + " AND AssId=" + iAssId + " AND AddById=" + iAddById + ")"
        + " BEGIN "
        + "INSERT INTO tbl_DMS_DefaultSettings(UserId, AssId, AddById) "
        + "VALUES(" + iUserId + "," + iAssId + "," + iAddById + ") "
        + "END ";
        this.SqlQry += "SELECT * FROM tbl_DMS_DefaultSettings WHERE UserId=" + iUserId + " AND AssId=" + iAssId + " AND AddById=" + iAddById;

        DataRow dr = null;
        // Any SoftLevel other than exactly "Express" goes to the Compact methods; the same two-way
        // choice repeats before every database call in this class.
        if (Session["SoftLevel"].ToString() == "Express")
            dr = obj.GetDataSetExpress(SqlQry).Tables[0].Rows[0];
        else
            dr = obj.GetDataSetCompact(SqlQry).Tables[0].Rows[0];

        TxtEventTime.Time = dr["EventTime"].ToString();
        TxtAlertTime.Time = dr["AlertTime"].ToString();
        TxtBeforeDays.Text = dr["AlertBeforeDays"].ToString();
        // A NULL column or a false value leaves the box unchecked; only a stored true checks it.
        ChkBirthday.Checked = (dr["TickBirthday"] == System.DBNull.Value || Convert.ToBoolean(dr["TickBirthday"]) == false) ? false : true;
        ChkAnniversary.Checked = (dr["TickAnniversary"] == System.DBNull.Value || Convert.ToBoolean(dr["TickAnniversary"]) == false) ? false : true;
        ChkCalender.Checked = (dr["TickCalender"] == System.DBNull.Value || Convert.ToBoolean(dr["TickCalender"]) == false) ? false : true;
        // AutoId is read as a 32-bit integer. It is protected
        // so the .aspx markup, which derives from this class, can read it.
        iAutoId = Convert.ToInt32(dr["AutoId"]);
    }

    /// <summary>
    /// Maps the session type to the (UserId, AssId, AddById) triple that owns a default-settings
    /// row. For "local", "tmpl" and "web" the owner is ParentId and the adder is the current user;
    /// for "dms" both are the current user. An STYPE matching none of these leaves all three at 0.
    /// </summary>
    private void GetDefaultSettingsOwner(out int iUserId, out int iAssId, out int iAddById)
    {
        iUserId = 0;
        iAssId = 0;
        iAddById = 0;
        // STYPE is lowercased and trimmed, so " DMS " and "dms" both match the "dms" branch.
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            iUserId = Convert.ToInt32(Session["ParentId"]);
            // AssId goes through Convert.ToInt16, so a value outside -32768..32767 throws
            // OverflowException even though the result is stored in an int.
            iAssId = Convert.ToInt16(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            iUserId = Convert.ToInt32(Session["UserId"]);
            iAssId = Convert.ToInt16(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
        {
            iUserId = Convert.ToInt32(Session["ParentId"]);
            iAssId = Convert.ToInt16(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
        {
            iUserId = Convert.ToInt32(Session["ParentId"]);
            iAssId = Convert.ToInt16(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
    }

    /// <summary>
    /// Handles the AjaxId=1 request: it builds one UPDATE for a single whitelisted column of the
    /// caller's default-settings row and always replies with "Done" or an "Error#" line. The reply
    /// replaces the page, because the finally block ends the response.
    /// </summary>
    private void UpdateField(string FieldName, string FieldType, string FieldValue, string AutoId)
    {
        string rst = string.Empty;
        try
        {
            string[] editableFields = { "EventTime", "AlertTime", "AlertBeforeDays", "TickBirthday", "TickAnniversary", "TickCalender" };
            // FieldName is placed in the SQL text as a column name, so it must be one of the six
            // listed columns; anything else, including null, raises ArgumentException, which the
            // catch block turns into an "Error#" reply.
            if (!Regex.IsMatch(FieldName ?? string.Empty, "^[A-Za-z_][A-Za-z0-9_]*$") || !editableFields.Contains(FieldName))
                throw new ArgumentException("Invalid field name");
            int iAuto = 0;
            // An AutoId that does not parse becomes 0 and is used as-is in the WHERE clause.
            int.TryParse(AutoId, out iAuto);

            int iUserId;
            int iAssId;
            int iAddById;
            // Repeating the owner triple in the WHERE clause limits the update to a row owned by
            // the current session as well as matching AutoId.
            GetDefaultSettingsOwner(out iUserId, out iAssId, out iAddById);
            // For example, AutoId "12" with owner (5, 3, 7) gives " WHERE AutoId=12 AND UserId=5
            // AND AssId=3 AND AddById=7".
            string sWhere = " WHERE AutoId=" + iAuto + " AND UserId=" + iUserId + " AND AssId=" + iAssId + " AND AddById=" + iAddById;

            // "S" quotes the value and doubles its single quotes; "D" writes NULL for an empty
            // value, or else parses the value and sends it as dd-MMM-yyyy (Convert throws on text
            // that is not a date); "N" sends an integer. Only these three type codes build an
            // UPDATE.
            if (FieldType.Equals("S"))
                this.SqlQry = "UPDATE tbl_DMS_DefaultSettings SET " + FieldName + "='" + FieldValue.Replace("'", "''") + "'" + sWhere;
            else if (FieldType.Equals("D"))
                if (FieldValue.Equals(string.Empty))
                    this.SqlQry = "UPDATE tbl_DMS_DefaultSettings SET " + FieldName + "=NULL" + sWhere;
                else
                    this.SqlQry = "UPDATE tbl_DMS_DefaultSettings SET " + FieldName + "='" + Convert.ToDateTime(FieldValue).ToString("dd-MMM-yyyy") + "'" + sWhere;
            else if (FieldType.Equals("N"))
            {
                int iVal = 0;
                // Text that is not an integer becomes 0; for example "abc" gives "SET
                // AlertBeforeDays=0".
                int.TryParse(FieldValue, out iVal);
                this.SqlQry = "UPDATE tbl_DMS_DefaultSettings SET " + FieldName + "=" + iVal + sWhere;
            }

            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(SqlQry);
            else
                obj.UpdateDataCompact(SqlQry);

            rst = "Done";
        }
        catch (Exception ex)
        {
            // Single quotes become backticks and CR/LF are removed, so the whole exception text
            // comes back as one line.
            rst = "Error#" + ex.ToString().Replace("'", "`").Replace("\r", "").Replace("\n", "");
        }
        finally
        {
            // Flush sends whatever was buffered, Clear drops any later output, then only rst is
            // written and End stops page processing, so no page markup follows the reply.
            Response.Flush();
            Response.Clear();
            Response.Write(rst);
            Response.End();
        }
    }

    /// <summary>
    /// Binds ddlTemplate from tbl_DMS_Template; for STYPE "TMPL" only templates of the session's
    /// ASSID are listed.
    /// </summary>
    private void fillTemplate()
    {
        CmdText = "SELECT temp_doctype,temp_id FROM tbl_DMS_Template";
        // This check uses Session["ASSID"], while GetDefaultSettingsOwner reads Session["AssId"].
        if ((Session["STYPE"].ToString() == "TMPL"))
            CmdText += " where AssId=" + Session["ASSID"].ToString();
        DataTable dtTemplate;
        if (Session["SoftLevel"].ToString() == "Express")
            dtTemplate = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dtTemplate = obj.GetDataSetCompact(CmdText).Tables[0];
        // The placeholder row with temp_id 0 goes in at index 0, so it is the first item and the
        // fallback selection when LoadData's stored template is not in the list.
        DataRow drNewRow = dtTemplate.NewRow();
        drNewRow["temp_doctype"] = "----Select Template----";
        drNewRow["temp_id"] = 0;
        dtTemplate.Rows.InsertAt(drNewRow, 0);
        ddlTemplate.DataSource = dtTemplate;
        ddlTemplate.DataBind();
    }

    /// <summary>
    /// Builds an in-memory scanner list holding just the placeholder with ScanId 0; no database
    /// read is made.
    /// </summary>
    private void FillScanner()
    {
        DataTable dtScan = new DataTable();
        dtScan.Columns.Add("ScanId", typeof(int));
        dtScan.Columns.Add("ScanNm", typeof(string));
        DataRow drNewRow = dtScan.NewRow();
        drNewRow["ScanId"] = 0;
        drNewRow["ScanNm"] = "----Select Scanner----";
        // With only value 0 in the list, LoadData's attempt to select any other stored scanner id
        // throws, and its catch leaves the placeholder selected.
        dtScan.Rows.InsertAt(drNewRow, 0);

        DdlScan.DataSource = dtScan;
        DdlScan.DataTextField = dtScan.Columns[1].ColumnName;
        DdlScan.DataValueField = dtScan.Columns[0].ColumnName;
        DdlScan.DataBind();
    }

    /// <summary>
    /// Reads the account's tbl_DMS_MainSetup row (via tuserid) and the user's three
    /// tbl_DMS_UserColSetting rows (types 1, 2 and 3), then builds tblSetup with one row per
    /// document field the main setup enables. Each row carries a caption, a control key, the three
    /// stored flags and the column name that SaveGridData writes back to.
    /// </summary>
    private void GetSetupColumns()
    {
        //First checking for basic settings done or not
        CmdText = "SELECT * FROM tbl_DMS_MainSetup where UserId=" + tuserid;
        DataTable dt;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];

        // Without a main setup row the user is redirected to setup.aspx, which ends the response,
        // so the dt.Rows[0] reads further down are not reached with an empty table.
        if (dt.Rows.Count > 0)
        {
            if (dmsutil.cBool(dt.Rows[0]["AutpPreview"]))
                RdoAutoPreview.SelectedIndex = 0;
            else
                RdoAutoPreview.SelectedIndex = 1;

            DdlDefaultScreen.SelectedValue = dt.Rows[0]["DefaultScreen"].ToString();
        }
        else
            Response.Redirect("setup.aspx");

        CmdText = "SELECT * FROM tbl_DMS_UserColSetting where UserId=" + userid + " and SettingType=1";
        DataTable dtUserSetting;
        if (Session["SoftLevel"].ToString() == "Express")
            dtUserSetting = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dtUserSetting = obj.GetDataSetCompact(CmdText).Tables[0];

        // A missing settings row is stood in for by an in-memory row with every flag false; it is
        // not saved here, and SaveGridData inserts the real row on the next postback.
        if (dtUserSetting.Rows.Count <= 0)
        {
            DataRow drNew = dtUserSetting.NewRow();
            drNew["UserId"] = userid;
            drNew["SettingType"] = 1;
            drNew["DocSecLevl"] = drNew["DocType"] = drNew["DocPrepDt"] = drNew["DocPertainPd"] = drNew["DocDueDt"] = drNew["DocValidDt"] = drNew["DocOwner"] = drNew["DocPhyAddFileNo"] = drNew["DocPhyAddLocation"] = drNew["DocOthLocation"] = drNew["DocClientId"] = drNew["DocClientNm"] = drNew["DocStatus"] = drNew["DocSource"] = false;
            drNew["DocKey"] = drNew["DocSubject"] = drNew["DocTitle"] = drNew["DocNo"] = drNew["DocCreator"] = drNew["DocFileDt"] = drNew["DocStatusRemark"] = drNew["DocEvent"] = drNew["DocPlace"] = drNew["DocNote"] = drNew["CaptureOn"] = drNew["Doc_FinYear"] = false;
            dtUserSetting.Rows.Add(drNew);
        }

        CmdText = "SELECT * FROM tbl_DMS_UserColSetting where UserId=" + userid + " and SettingType=2";
        DataTable dtSearchUserSetting;
        if (Session["SoftLevel"].ToString() == "Express")
            dtSearchUserSetting = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dtSearchUserSetting = obj.GetDataSetCompact(CmdText).Tables[0];

        if (dtSearchUserSetting.Rows.Count <= 0)
        {
            DataRow drNew = dtSearchUserSetting.NewRow();
            drNew["UserId"] = userid;
            drNew["SettingType"] = 2;
            drNew["DocSecLevl"] = drNew["DocType"] = drNew["DocPrepDt"] = drNew["DocPertainPd"] = drNew["DocDueDt"] = drNew["DocValidDt"] = drNew["DocOwner"] = drNew["DocPhyAddFileNo"] = drNew["DocPhyAddLocation"] = drNew["DocOthLocation"] = drNew["DocClientId"] = drNew["DocClientNm"] = drNew["DocStatus"] = drNew["DocSource"] = false;
            drNew["DocKey"] = drNew["DocSubject"] = drNew["DocTitle"] = drNew["DocNo"] = drNew["DocCreator"] = drNew["DocFileDt"] = drNew["DocStatusRemark"] = drNew["DocEvent"] = drNew["DocPlace"] = drNew["DocNote"] = drNew["CaptureOn"] = drNew["Doc_FinYear"] = false;
            dtSearchUserSetting.Rows.Add(drNew);
        }

        CmdText = "SELECT * FROM tbl_DMS_UserColSetting where UserId=" + userid + " and SettingType=3";
        DataTable dtDefaultUserSetting;
        if (Session["SoftLevel"].ToString() == "Express")
            dtDefaultUserSetting = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dtDefaultUserSetting = obj.GetDataSetCompact(CmdText).Tables[0];

        if (dtDefaultUserSetting.Rows.Count <= 0)
        {
            DataRow drNew = dtDefaultUserSetting.NewRow();
            drNew["UserId"] = userid;
            drNew["SettingType"] = 3;
            drNew["DocSecLevl"] = drNew["DocType"] = drNew["DocPrepDt"] = drNew["DocPertainPd"] = drNew["DocDueDt"] = drNew["DocValidDt"] = drNew["DocOwner"] = drNew["DocPhyAddFileNo"] = drNew["DocPhyAddLocation"] = drNew["DocOthLocation"] = drNew["DocClientId"] = drNew["DocClientNm"] = drNew["DocStatus"] = drNew["DocSource"] = false;
            drNew["DocKey"] = drNew["DocSubject"] = drNew["DocTitle"] = drNew["DocNo"] = drNew["DocCreator"] = drNew["DocFileDt"] = drNew["DocStatusRemark"] = drNew["DocEvent"] = drNew["DocPlace"] = drNew["DocNote"] = drNew["CaptureOn"] = drNew["Doc_FinYear"] = false;
            dtDefaultUserSetting.Rows.Add(drNew);
        }


        // The columns are read by position below: 0 caption, 1 control key (the value field of
        // DdlDefaultFields), 2 capture flag (type 1), 3 search flag (type 2), 4
        // tbl_DMS_UserColSetting column name, 5 the type 3 flag.
        tblSetup = new DataTable();
        tblSetup.Columns.Add("CName", typeof(string));
        tblSetup.Columns.Add("CID", typeof(string));
        tblSetup.Columns.Add("AppForCapture", typeof(bool));
        tblSetup.Columns.Add("AppForSearch", typeof(bool));
        // SaveGridData uses each grid row's HdnColId value as the column name in its UPDATE, so
        // these ColId values must be column names of tbl_DMS_UserColSetting.
        tblSetup.Columns.Add("ColId", typeof(string));
        // Despite its name, this column carries the SettingType 3 flags, which SaveData saves from
        // GridSearch.
        tblSetup.Columns.Add("AppForPrint", typeof(bool));

        DataRow dr = tblSetup.NewRow();
        // A blank or whitespace-only caption falls back to the built-in label; for example "  "
        // trims to "" and the row shows "Document Type".
        if (dt.Rows[0]["DocTypeCaptn"].ToString().Trim() == "")
            dr[0] = "Document Type";
        else
            dr[0] = dt.Rows[0]["DocTypeCaptn"].ToString().Trim();
        dr[1] = "DocType";
        dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocType"]);
        dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocType"]);
        dr[4] = "DocType";
        dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocType"]);
        tblSetup.Rows.Add(dr);

        dr = tblSetup.NewRow();
        if (dt.Rows[0]["DocCaptureDtCptn"].ToString().Trim() == "")
            dr[0] = "Captured On";
        else
            dr[0] = dt.Rows[0]["DocCaptureDtCptn"].ToString().Trim();
        dr[1] = "DocCaptureDtCptn";
        dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["CaptureOn"]);
        dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["CaptureOn"]);
        dr[4] = "CaptureOn";
        dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["CaptureOn"]);
        tblSetup.Rows.Add(dr);

        dr = tblSetup.NewRow();
        // From here each field is added only when its Apply flag in the main setup is true, so
        // both the row count and the row order vary with the account's setup.
        if (dmsutil.cBool(dt.Rows[0]["DocTitleApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocTitleCptn"].ToString().Trim() == "")
                dr[0] = "Title";
            else
                dr[0] = dt.Rows[0]["DocTitleCptn"].ToString().Trim();
            dr[1] = "DocTitleCptn";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocTitle"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocTitle"]);
            dr[4] = "DocTitle";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocTitle"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocSubjectApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocSubject"].ToString().Trim() == "")
                dr[0] = "Subject";
            else
                dr[0] = dt.Rows[0]["DocSubject"].ToString().Trim();
            dr[1] = "DocSubject";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocSubject"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocSubject"]);
            dr[4] = "DocSubject";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocSubject"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocNoApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocNoCptn"].ToString().Trim() == "")
                dr[0] = "Doc. No";
            else
                dr[0] = dt.Rows[0]["DocNoCptn"].ToString().Trim();
            dr[1] = "DocNoCptn";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocNo"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocNo"]);
            dr[4] = "DocNo";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocNo"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocOwnerApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocOwnerCptn"].ToString().Trim() == "")
                dr[0] = "Owner";
            else
                dr[0] = dt.Rows[0]["DocOwnerCptn"].ToString().Trim();
            dr[1] = "DocOwnerCptn";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocOwner"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocOwner"]);
            dr[4] = "DocOwner";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocOwner"]);
            tblSetup.Rows.Add(dr);
        }
        // Financial Year, like Document Type and Captured On, is always added and always uses the
        // fixed caption.
        dr = tblSetup.NewRow();
        dr[0] = "Financial Year";
        dr[1] = "Doc_FinYear";
        dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["Doc_FinYear"]);
        dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["Doc_FinYear"]);
        dr[4] = "Doc_FinYear";
        dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["Doc_FinYear"]);
        tblSetup.Rows.Add(dr);

        // One Apply flag controls two rows here, client id and client name; DocPhyAddApply below
        // does the same for file number and location.
        if (dmsutil.cBool(dt.Rows[0]["DocClientApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocClientId"].ToString().Trim() == "")
                dr[0] = "Client ID";
            else
                dr[0] = dt.Rows[0]["DocClientId"].ToString().Trim();
            dr[1] = "DocClientId";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocClientId"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocClientId"]);
            dr[4] = "DocClientId";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocClientId"]);
            tblSetup.Rows.Add(dr);

            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocClientNm"].ToString().Trim() == "")
                dr[0] = "Client Name";
            else
                dr[0] = dt.Rows[0]["DocClientNm"].ToString().Trim();
            dr[1] = "DocClientNm";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocClientNm"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocClientNm"]);
            dr[4] = "DocClientNm";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocClientNm"]);
            tblSetup.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocPhyAddApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocPhyAddFileNo"].ToString().Trim() == "")
                dr[0] = "File No";
            else
                dr[0] = dt.Rows[0]["DocPhyAddFileNo"].ToString().Trim();
            dr[1] = "DocPhyAddFileNo";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocPhyAddFileNo"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocPhyAddFileNo"]);
            dr[4] = "DocPhyAddFileNo";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocPhyAddFileNo"]);
            tblSetup.Rows.Add(dr);

            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocPhyAddLocation"].ToString().Trim() == "")
                dr[0] = "Physical Location";
            else
                dr[0] = dt.Rows[0]["DocPhyAddLocation"].ToString().Trim();
            dr[1] = "DocPhyAddLocation";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocPhyAddLocation"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocPhyAddLocation"]);
            dr[4] = "DocPhyAddLocation";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocPhyAddLocation"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocPrepDtApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocPrepDtCptn"].ToString().Trim() == "")
                dr[0] = "Doc. Date";
            else
                dr[0] = dt.Rows[0]["DocPrepDtCptn"].ToString().Trim();
            dr[1] = "DocPrepDtCptn";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocPrepDt"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocPrepDt"]);
            dr[4] = "DocPrepDt";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocPrepDt"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocPertainPdApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocPertainPdCaptn"].ToString().Trim() == "")
                dr[0] = "Pertain year";
            else
                dr[0] = dt.Rows[0]["DocPertainPdCaptn"].ToString().Trim();
            dr[1] = "DocPertainPdCaptn";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocPertainPd"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocPertainPd"]);
            dr[4] = "DocPertainPd";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocPertainPd"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocDueDtApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocDueDtCptn"].ToString().Trim() == "")
                dr[0] = "Due Date";
            else
                dr[0] = dt.Rows[0]["DocDueDtCptn"].ToString().Trim();
            dr[1] = "DocDueDtCptn";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocDueDt"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocDueDt"]);
            dr[4] = "DocDueDt";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocDueDt"]);
            tblSetup.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocFileDtApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocFileDtCptn"].ToString().Trim() == "")
                dr[0] = "Filling Date";
            else
                dr[0] = dt.Rows[0]["DocFileDtCptn"].ToString().Trim();
            dr[1] = "DocFileDtCptn";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocFileDt"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocFileDt"]);
            dr[4] = "DocFileDt";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocFileDt"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocStatusApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocStatusCptn"].ToString().Trim() == "")
                dr[0] = "Status";
            else
                dr[0] = dt.Rows[0]["DocStatusCptn"].ToString().Trim();
            dr[1] = "DocStatusCptn";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocStatus"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocStatus"]);
            dr[4] = "DocStatus";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocStatus"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocStatusRemarkApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocStatusRemark"].ToString().Trim() == "")
                dr[0] = "Remark";
            else
                dr[0] = dt.Rows[0]["DocStatusRemark"].ToString().Trim();
            dr[1] = "DocStatusRemark";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocStatusRemark"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocStatusRemark"]);
            dr[4] = "DocStatusRemark";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocStatusRemark"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocKeyApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocKeyCptn"].ToString().Trim() == "")
                dr[0] = "Hint";
            else
                dr[0] = dt.Rows[0]["DocKeyCptn"].ToString().Trim();
            dr[1] = "DocKeyCptn";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocKey"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocKey"]);
            dr[4] = "DocKey";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocKey"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocSourceApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocSourceCptn"].ToString().Trim() == "")
                dr[0] = "Source";
            else
                dr[0] = dt.Rows[0]["DocSourceCptn"].ToString().Trim();
            dr[1] = "DocSourceCptn";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocSource"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocSource"]);
            dr[4] = "DocSource";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocSource"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocEventApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocEvent"].ToString().Trim() == "")
                dr[0] = "Event";
            else
                dr[0] = dt.Rows[0]["DocEvent"].ToString().Trim();
            dr[1] = "DocEvent";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocEvent"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocEvent"]);
            dr[4] = "DocEvent";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocEvent"]);
            tblSetup.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocNoteApply"]))
        {
            dr = tblSetup.NewRow();
            if (dt.Rows[0]["DocNote"].ToString().Trim() == "")
                dr[0] = "Note/Memo";
            else
                dr[0] = dt.Rows[0]["DocNote"].ToString().Trim();
            dr[1] = "DocNote";
            dr[2] = dmsutil.cBool(dtUserSetting.Rows[0]["DocNote"]);
            dr[3] = dmsutil.cBool(dtSearchUserSetting.Rows[0]["DocNote"]);
            dr[4] = "DocNote";
            dr[5] = dmsutil.cBool(dtDefaultUserSetting.Rows[0]["DocNote"]);
            tblSetup.Rows.Add(dr);
        }





        // Binding all three controls to tblSetup keeps their row order identical, which
        // SaveGridData relies on when it fills unchecked flags from the top.
        DdlDefaultFields.DataSource = tblSetup;
        DdlDefaultFields.DataTextField = tblSetup.Columns[0].ColumnName;
        DdlDefaultFields.DataValueField = tblSetup.Columns[1].ColumnName;
        DdlDefaultFields.DataBind();

        // GridSearch shows two checkbox columns, the search flags (type 2) and the type 3 flags,
        // while GridCapture shows only the capture flags.
        GridSearch.DataSource = tblSetup;
        GridSearch.DataBind();

        GridCapture.DataSource = tblSetup;
        GridCapture.DataBind();
    }
    /// <summary>
    /// Saves one grid's checkboxes into the user's tbl_DMS_UserColSetting row of type GrdType. It
    /// first makes sure the row exists, clears every flag, then sets each grid row's column to 1 or
    /// 0. When fewer than totalColNo boxes are checked, unchecked rows are switched on from the top
    /// until the count reaches totalColNo.
    /// </summary>
    private void SaveGridData(GridView Grd, int GrdType, int totalColNo) //1- Capture Screen UserSetting,2- Search Screen UserSetting 3- Deafult Setting
    {
        //Checking Row Exist or not
        CmdText = "SELECT count(*) FROM tbl_DMS_UserColSetting where UserId=" + userid + " and SettingType=" + GrdType;
        int iRetVal = 0;
        if (Session["SoftLevel"].ToString() == "Express")
            iRetVal = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            iRetVal = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));

        // The INSERT supplies only UserId and SettingType, so the other columns get whatever the
        // table defines for them until the updates below run.
        if (iRetVal <= 0)
        {
            CmdText = "insert into tbl_DMS_UserColSetting(UserId,SettingType) values(" + userid + "," + GrdType + " )";

            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
        }

        int i = 0;
        // The first pass only counts checked boxes; the count decides how many unchecked rows the
        // second pass must force on. Type 3 reads its checkbox from cell 2, the other types from
        // cell 1, in each case the second control in that cell.
        for (int j = 0; j < Grd.Rows.Count; j++)
        {
            bool val;
            if (GrdType == 3)
                val = ((CheckBox)(Grd.Rows[j].Cells[2].Controls[1])).Checked;
            else
                val = ((CheckBox)(Grd.Rows[j].Cells[1].Controls[1])).Checked;

            if (val == true) i += 1;
        }
        // Every flag column is reset to 0 first, so columns with no row in the grid (for example
        // fields the main setup does not apply) end up 0.
        CmdText = "update tbl_DMS_UserColSetting set DocType=0,DocSecLevl=0,DocPrepDt=0,DocPertainPd=0,DocDueDt=0,DocValidDt=0,DocOwner=0,DocPhyAddFileNo=0,DocPhyAddLocation=0,DocOthLocation=0,DocClientId=0,DocClientNm=0,DocStatus=0,DocSource=0,DocKey=0,DocSubject=0,DocTitle=0,DocNo=0,DocCreator=0,DocFileDt=0,DocStatusRemark=0,DocEvent=0,DocPlace=0,DocNote=0,CaptureOn=0,Doc_FinYear=0 ";
        CmdText += " where UserId=" + userid + " and SettingType=" + GrdType;
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        CmdText = "update tbl_DMS_UserColSetting set ";
        for (int j = 0; j < Grd.Rows.Count; j++)
        {
            string Colid = ((HiddenField)Grd.Rows[j].FindControl("HdnColId")).Value.ToString();
            // A ColId that is not a plain identifier stops the method before the final UPDATE, so
            // the flags stay as the reset above left them.
            if (!Regex.IsMatch(Colid, "^[A-Za-z_][A-Za-z0-9_]*$"))
                return;

            bool checkval;
            if (GrdType == 3)
                checkval = ((CheckBox)(Grd.Rows[j].Cells[2].Controls[1])).Checked;
            else
                checkval = ((CheckBox)(Grd.Rows[j].Cells[1].Controls[1])).Checked;

            Int16 val = 0;
            if (checkval == true)
                val = 1;

            // Example: six rows, two checked, totalColNo 4. i starts at 2, the first two unchecked
            // rows are forced to 1 and i reaches 4, and later unchecked rows stay 0, so four flags
            // are saved. When the grid has fewer rows than totalColNo, every row is set.
            if (i < totalColNo)
                if (val == 0)
                {
                    val = 1;
                    i += 1;
                }

            // The last row gets no trailing comma, so the SET list is valid only when the grid has
            // at least one row.
            if (j + 1 == Grd.Rows.Count)
                CmdText += Colid + "=" + val;
            else
                CmdText += Colid + "=" + val + ", ";
        }

        // One UPDATE carries every column of the grid, so the whole row is written in a single
        // statement.
        CmdText += " where UserId=" + userid + " and SettingType=" + GrdType;
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
    }

    /// <summary>
    /// Prepares the page on first load: it marks and disables the user-settings link on the master
    /// page and wires the client handlers that send single default-settings fields back through the
    /// AjaxId=1 path.
    /// </summary>
    private void AddAttrib()
    {
        if ((Session["STYPE"].ToString().Trim() == "DMS"))
        {
            SetAsPerSoftType();
        }
        // The master page must contain an anchor with id "lnkusersetting"; otherwise the cast
        // yields null and the next line throws.
        HtmlAnchor a = (HtmlAnchor)((Master.FindControl("lnkusersetting")));
        a.Attributes["class"] = "selectedLink linkk3";
        a.Attributes.Add("onClick", "return false;");

        // The field names and type codes passed here must match UpdateField's whitelist and its
        // S/D/N handling; both times are sent as strings ("S").
        TxtEventTime.OnBlurFunction = "UpdateField('EventTime','S',event.srcElement.Time);";
        TxtAlertTime.OnBlurFunction = "UpdateField('AlertTime','S',event.srcElement.Time);";
        // Blank or non-numeric text is reset to "0" on the client before sending, and UpdateField
        // also turns unparsable text into 0.
        TxtBeforeDays.Attributes.Add("onblur", "if(isNaN(this.value) || this.value=='') { this.value='0'; } UpdateField('AlertBeforeDays','N',this.value);");
        // Checkbox states are sent as numeric 1 or 0 ("N"), which UpdateField stores as integers.
        ChkBirthday.Attributes.Add("onclick", "UpdateField('TickBirthday','N',this.checked ? 1 : 0);");
        ChkAnniversary.Attributes.Add("onclick", "UpdateField('TickAnniversary','N',this.checked ? 1 : 0);");
        ChkCalender.Attributes.Add("onclick", "UpdateField('TickCalender','N',this.checked ? 1 : 0);");
    }

    /// <summary>
    /// Loads the saved page preferences from tbl_DMS_UserSetup into the controls; when the user has
    /// no row, the controls keep what the binders and GetSetupColumns set.
    /// </summary>
    private void LoadData()
    {
        CmdText = "SELECT * FROM tbl_DMS_UserSetup where UserId=" + userid;
        DataTable dt = null;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];

        if (dt.Rows.Count > 0)
        {
            // Setting SelectedValue to a value that is not in the list throws
            // ArgumentOutOfRangeException; each such assignment is wrapped so that a stale stored
            // value leaves the current selection unchanged.
            try
            { ddlTemplate.SelectedValue = dt.Rows[0]["DefaultTemplate"].ToString(); }
            catch { }
            try
            { DdlDefaultFields.SelectedValue = dt.Rows[0]["DefaultSearch"].ToString(); }
            catch { }
            try
            { DdlScan.SelectedValue = dt.Rows[0]["DefaultScaner"].ToString(); }
            catch { }
            // The radio lists use "1" for true and "0" for false or NULL, the same text SaveData
            // writes straight back into the UPDATE.
            if (!dmsutil.cBool(dt.Rows[0]["Doc_AutoPreview"]))
                RdoAutoPreview.SelectedValue = "0";
            else
                RdoAutoPreview.SelectedValue = "1";

            if (!dmsutil.cBool(dt.Rows[0]["Doc_AutoPreviewS"]))
                RdoAutoPreviewS.SelectedValue = "0";
            else
                RdoAutoPreviewS.SelectedValue = "1";
            try
            { DdlDefaultScreen.SelectedValue = dt.Rows[0]["DefaultScreen"].ToString(); }
            catch { }
            if (!dmsutil.cBool(dt.Rows[0]["ShowScanUI"]))
                RdoScanSetting.SelectedValue = "0";
            else
                RdoScanSetting.SelectedValue = "1";
            // The stored value is shown as text; SaveData turns anything that does not parse as an
            // integer back into 0.
            TxtSearchLength.Text = dt.Rows[0]["SearchLength"].ToString();
        }
    }
    /// <summary>
    /// Handles every postback: it ensures the user's tbl_DMS_UserSetup row exists, writes the
    /// page-level choices to it, then saves the checkbox grids as setting types 1, 2 and 3.
    /// </summary>
    private void SaveData()
    {
        CmdText = "SELECT count(*) FROM tbl_DMS_UserSetup where UserId=" + userid;
        int iRetVal = 0;
        if (Session["SoftLevel"].ToString() == "Express")
            iRetVal = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            iRetVal = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));

        // The placeholder INSERT makes the UPDATE below always find a row to change.
        if (iRetVal <= 0)
        {
            CmdText = "insert into tbl_DMS_UserSetup(UserId) values(" + userid + " )";

            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
        }
        int iSearchLength = 0;
        // An empty or non-numeric search length is saved as 0.
        int.TryParse(TxtSearchLength.Text, out iSearchLength);
        // The template, preview, scanner and scan UI values are written unquoted as numbers, while
        // the default-search key and default screen are quoted with their single quotes doubled.
        CmdText = @"update tbl_DMS_UserSetup set  DefaultTemplate= " + ddlTemplate.SelectedValue
                      + ", DefaultSearch= '" + DdlDefaultFields.SelectedValue.Replace("'", "''")
                      + "', Doc_AutoPreview= " + RdoAutoPreview.SelectedValue //auto prev
                      + ", Doc_AutoPreviewS= " + RdoAutoPreviewS.SelectedValue //auto prev
                      + ", DefaultScreen= '" + DdlDefaultScreen.SelectedValue.Replace("'", "''")
                      + "', DefaultScaner= " + DdlScan.SelectedValue
                      + ", ShowScanUI= " + RdoScanSetting.SelectedValue //call scanui
                      + ", SearchLength= " + iSearchLength
                      + " where UserId=" + userid + "";

        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        // Capture settings (type 1) come from GridCapture and need at least 4 flags; search
        // settings (type 2) come from GridSearch's first checkbox column with the same minimum.
        SaveGridData(GridCapture, 1, 4);
        SaveGridData(GridSearch, 2, 4);
        // Type 3 also reads GridSearch, but from its second checkbox column (cell 2), and its
        // minimum is 6.
        SaveGridData(GridSearch, 3, 6);
    }

    /// <summary>
    /// Called only when STYPE is "DMS"; its body is empty, so the call has no effect.
    /// </summary>
    private void SetAsPerSoftType()
    {
    }
    /// <summary>
    /// Gives each GridSearch data row client click handlers that call CheckBoxCount on two checkbox
    /// groups.
    /// </summary>
    protected void GridSearch_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            CheckBox cb1 = (CheckBox)(e.Row.FindControl("CheckBox1"));
            CheckBox cb2 = (CheckBox)(e.Row.FindControl("CheckBox_1"));
            // The group numbers and limits, 1 with 4 and 2 with 6, mirror the totalColNo values
            // that SaveData passes for setting types 2 and 3.
            cb1.Attributes.Add("onClick", "CheckBoxCount(this," + GridSearch.ClientID + ",1,4);");
            cb2.Attributes.Add("onClick", "CheckBoxCount(this," + GridSearch.ClientID + ",2,6);");
        }
    }
}
