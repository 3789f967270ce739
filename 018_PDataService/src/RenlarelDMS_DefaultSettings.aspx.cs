/*
 * Shows and edits one user's default event time, alert time and alert-lead days. A normal page
 * view runs LoadDefaultSettings, which creates the settings row if it is missing and fills the
 * three inputs. The blur handlers that AddCtrlAttrib wires up pass column names that UpdateField
 * accepts on an AjaxId=1 request. UpdateField writes the single changed column and replies with
 * plain text only. Every database call goes to the Express or the Compact method of dmsutil,
 * chosen by Session SoftLevel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class RenlarelDMS_DefaultSettings : System.Web.UI.Page
{
    /// <summary>
    /// Holds the statement built by whichever method runs; UpdateField also hands it to
    /// WriteQueryLog after executing it.
    /// </summary>
    string SqlQry = string.Empty;
    dmsutil _objDMSUtil = new dmsutil();
    /// <summary>
    /// AutoId of the loaded settings row, set only by LoadDefaultSettings; being protected, the
    /// page markup can read it.
    /// </summary>
    protected int iAutoId;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Without a UserId the user is sent to SessionExpire.aspx; every later step reads other
        // Session keys.
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");
        Button BttnDfSt = (Button)Page.Master.FindControl("lnkDfSt"); BttnDfSt.CssClass = "ActiveButton";

        if (!IsPostBack)
        {
            // A request carrying AjaxId is a background call for a single field, so the settings
            // are not reloaded into the inputs.
            if (Request.QueryString["AjaxId"] != null)
            {
                if (Request.QueryString["AjaxId"].ToString().Equals("1"))
                {
                    string FieldName = Request.QueryString["FieldName"].ToString();
                    string FieldType = Request.QueryString["FieldType"].ToString();
                    string FieldValue = Request.QueryString["FieldValue"].ToString();
                    string AutoId = Request.QueryString["AutoId"].ToString();
                    // UpdateField ends the response with Response.End, so AddCtrlAttrib below is
                    // not reached on this path.
                    UpdateField(FieldName, FieldType, FieldValue, AutoId);
                }
            }
            else
                LoadDefaultSettings();
        }
        AddCtrlAttrib();
    }

    private void UpdateField(string FieldName, string FieldType, string FieldValue, string AutoId)
    {
        string sResult = string.Empty;
        try
        {
            // The column name is concatenated into the SQL, so it must be an identifier and one of
            // the three editable columns; anything else becomes an Error# reply.
            if (!System.Text.RegularExpressions.Regex.IsMatch(FieldName, "^[A-Za-z_][A-Za-z0-9_]*$"))
                throw new ArgumentException("Invalid field name");
            if (!FieldName.Equals("EventTime") && !FieldName.Equals("AlertTime") && !FieldName.Equals("AlertBeforeDays"))
                throw new ArgumentException("Invalid field name");
            int iRowId = Convert.ToInt32(AutoId);
            // Restricts the update to rows added by the current user, matching the AddById that
            // LoadDefaultSettings stores for every session type.
            string sOwner = " AND AddById=" + Convert.ToInt32(Session["UserId"]);
            if (FieldType.Equals("S")) SqlQry = "UPDATE tbl_DMS_DefaultSettings SET " + FieldName + "='" + FieldValue.Replace("'", "''") + "' WHERE AutoId=" + iRowId + sOwner;
            else if (FieldType.Equals("D"))
            {
                // An empty date sets the column to NULL; otherwise the value parsed by
                // Convert.ToDateTime is rewritten in dd-MMM-yyyy form, so the stored text does not
                // depend on the client's format.
                if (FieldValue.Equals(string.Empty)) SqlQry = "UPDATE tbl_DMS_DefaultSettings SET " + FieldName + "=NULL WHERE AutoId=" + iRowId + sOwner;
                else SqlQry = "UPDATE tbl_DMS_DefaultSettings SET " + FieldName + "='" + Convert.ToDateTime(FieldValue).ToString("dd-MMM-yyyy") + "' WHERE AutoId=" + iRowId + sOwner;
            }
            else if (FieldType.Equals("N"))
            {
                int n;
                // If the text does not parse, n stays 0, so for example "abc" or an empty box
                // writes 0 rather than raising an error.
                bool isNumeric = int.TryParse(FieldValue, out n);
                SqlQry = "UPDATE tbl_DMS_DefaultSettings SET " + FieldName + "=" + n + " WHERE AutoId=" + iRowId + sOwner;
            }
            if (Session["SoftLevel"].ToString() == "Express")
                _objDMSUtil.UpdateDataExpress(SqlQry);
            else
                _objDMSUtil.UpdateDataCompact(SqlQry);
            _objDMSUtil.WriteQueryLog(SqlQry);
            sResult = "Done";
        }
        catch (Exception ex)
        {
            // Quotes become backticks and line breaks are dropped, so the whole exception text
            // fits on one line after the Error# prefix.
            sResult = "Error#" + ex.ToString().Replace("'", "`").Replace("\r", "").Replace("\n", "");
        }
        finally
        {
            // The reply body is only sResult: buffered page output is cleared first, and
            // Response.End stops normal page rendering.
            Response.Flush();
            Response.Clear();
            Response.Write(sResult);
            Response.End();
        }
    }

    private void AddCtrlAttrib()
    {
        // Both times go as type S and are stored as quoted text, while the day count goes as N and
        // is stored as an integer.
        TxtEventTime.OnBlurFunction = "UpdateField('EventTime','S',event.srcElement.Time);";
        TxtAlertTime.OnBlurFunction = "UpdateField('AlertTime','S',event.srcElement.Time);";
        TxtBeforeDays.Attributes.Add("onblur", "UpdateField('AlertBeforeDays','N',this.value);");
    }

    private void LoadDefaultSettings()
    {
        int iUserId = 0; int iAssId = 0; int iAddById = 0;
        // For dms the owner is the user itself, while local, tmpl and web use ParentId. Any other
        // STYPE leaves all three ids at 0.
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            iUserId = Convert.ToInt32(Session["ParentId"]);
            iAssId = Convert.ToInt32(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            iUserId = Convert.ToInt32(Session["UserId"]);
            iAssId = Convert.ToInt32(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
        {
            iUserId = Convert.ToInt32(Session["ParentId"]);
            iAssId = Convert.ToInt32(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
        {
            iUserId = Convert.ToInt32(Session["ParentId"]);
            iAssId = Convert.ToInt32(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }

        // One batch inserts the row if it is missing and then selects it, so Rows[0] exists on the
        // first visit. For example, user 5 with ParentId 2 and AssId 3 under local gets UserId 2,
        // AssId 3, AddById 5.
        SqlQry = "IF NOT EXISTS(SELECT * FROM tbl_DMS_DefaultSettings WHERE UserId=" + iUserId + " AND AssId=" + iAssId + " AND AddById=" + iAddById + ") BEGIN INSERT INTO tbl_DMS_DefaultSettings(UserId, AssId, AddById) VALUES(" + iUserId + "," + iAssId + "," + iAddById + ") END ";
        SqlQry = SqlQry + "SELECT * FROM tbl_DMS_DefaultSettings WHERE UserId=" + iUserId + " AND AssId=" + iAssId + " AND AddById=" + iAddById;
        DataRow Dr = null;
        if (Session["SoftLevel"].ToString() == "Express") Dr = _objDMSUtil.GetDataSetExpress(SqlQry).Tables[0].Rows[0];
        else Dr = _objDMSUtil.GetDataSetCompact(SqlQry).Tables[0].Rows[0];
        TxtEventTime.Time = Dr["EventTime"].ToString();
        TxtAlertTime.Time = Dr["AlertTime"].ToString();
        TxtBeforeDays.Text = Dr["AlertBeforeDays"].ToString();
        iAutoId = Convert.ToInt32(Dr["AutoId"]);
    }
}
