/*
 * Saves one settings field per request, taking Id (the value kind), FieldName and FieldValue from
 * the query string. QType Approv and Setup update the user's row in tbl_DMS_MainSetup, chosen by
 * tuserid. Any other QType updates the tbl_DMS_Template row named by the session TempId. An Approv
 * value of "0" also sets Doc_IsApprove=1 on documents in the user's scope when permission 5 for
 * DMS is held. Statements run on the Express or Compact path according to SoftLevel, and nothing
 * is written back to the client.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using CalriMex;


public partial class MelveVo_Ajax_SaveITE : System.Web.UI.Page
{
    dmsutil obj = new dmsutil();

    public string FieldName;
    public int QID;
    public string FieldValue;
    public int tempid;

    string CmdText;
    int userid;
    int tuserid;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        userid = Convert.ToInt32(Session["UserId"]);

        // The STYPE comparison is case-sensitive here. DMS targets the user's own setup row, TMPL
        // targets the ParentId row, and anything else targets row 1.
        if (Session["STYPE"].ToString() == "DMS")
            tuserid = userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            tuserid = Convert.ToInt32(Session["ParentId"].ToString());
        else
            tuserid = 1;

        if (Request.QueryString["Id"] != null)
        {
            QID = Convert.ToInt32(Request.QueryString["Id"].ToString());
            FieldName = Request.QueryString["FieldName"].ToString();
            FieldValue = Request.QueryString["FieldValue"].ToString();
            if (!IsFieldName(FieldName))
                return;
        }
        // An empty value becomes "0" for numeric fields (Id 1); for other kinds it stays empty.
        if (FieldValue == "")
        {
            if (QID == 1)
                FieldValue = "0";
            else
                FieldValue = "";
        }
        // Id 3 is a flag: "true" in any letter case is stored as 1, and any other text as 0, so
        // "True" gives 1 and "on" gives 0.
        if (QID == 3)
        {
            if (FieldValue.ToLower() == "true")
                FieldValue = "1";
            else
                FieldValue = "0";
        }

        // The Approv value is placed unquoted, so it must parse as a number. This branch returns
        // at the end, so the shared update at the bottom of the method never runs for it.
        if (Request.QueryString["QType"] != null && Request.QueryString["QType"].ToString() == "Approv")
        {
            if (!IsNumber(FieldValue))
                return;
            CmdText = "update tbl_DMS_MainSetup set " + FieldName + "=" + FieldValue + " where UserId=" + tuserid;
            if (Session["SoftLevel"].ToString() == "Express")
                UpdateExpress();
            else
                obj.UpdateDataCompact(CmdText);
            // Only the exact text "0" starts the document update; a value such as "0.0" does not.
            if (FieldValue == "0")
            {
                if (!UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                    return;

                CmdText = "update tbl_DMS_DocumentMain set Doc_IsApprove=1 ";

                // A non-DMS, non-LOCAL user at level 3 covers their own documents, those shared
                // with all clients, and client-access documents for their user name. A DMS session
                // covers only the user's own documents, and TMPL covers the whole association. In
                // any other case no WHERE clause is added, so every row of tbl_DMS_DocumentMain is
                // updated.
                if (Session["STYPE"].ToString() != "DMS" && Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
                    CmdText += " where Doc_UserId= " + userid + " or Doc_ClientAccessAll=1 or (Doc_ClientAccess=1 and Doc_Clientid='" + SqlText(Session["UserNm"].ToString()) + "' )";
                else if (!UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS) || Session["STYPE"].ToString() == "DMS")
                    CmdText += " where Doc_UserId= " + userid;
                else if (Session["STYPE"].ToString() == "TMPL")
                    CmdText += " where Doc_AssId=" + Session["ASSID"].ToString();

                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
                obj.InsertInLog(CmdText);
            }
            return;
        }
        else if (Request.QueryString["QType"] != null && Request.QueryString["QType"].ToString() == "Setup")
        {
            // Values of Id 1 and 3 are written unquoted, which is why Id 1 must parse as a number.
            // All other kinds are quoted with their apostrophes doubled.
            if (QID == 1 && !IsNumber(FieldValue))
                return;
            if (QID == 1 || QID == 3)
                CmdText = "update tbl_DMS_MainSetup set " + FieldName + "=" + FieldValue + " where UserId=" + tuserid;
            else
                CmdText = "update tbl_DMS_MainSetup set " + FieldName + "='" + SqlText(FieldValue) + "' where UserId=" + tuserid;
        }
        else
        {
            // The session must hold TempId; otherwise ToString on null throws.
            tempid = Convert.ToInt32(Session["TempId"].ToString());
            if (QID == 1 && !IsNumber(FieldValue))
                return;
            if (QID == 1 || QID == 3)
                CmdText = "update tbl_DMS_Template set " + FieldName + "=" + FieldValue + " where Temp_Id=" + tempid;
            else
                CmdText = "update tbl_DMS_Template set " + FieldName + "='" + SqlText(FieldValue) + "' where Temp_Id=" + tempid;
        }
        // The Express path goes through UpdateExpress and dataConnSQL rather than through the
        // dmsutil instance used by the Compact path.
        if (Session["SoftLevel"].ToString() == "Express")
            UpdateExpress();
        else
            obj.UpdateDataCompact(CmdText);
    }

    private static bool IsFieldName(string Name)
    {
        return Name != null && Regex.IsMatch(Name, "^[A-Za-z_][A-Za-z0-9_]*$");
    }

    /// <summary>
    /// NumberStyles.Number also accepts surrounding spaces and thousands separators, so "1,000"
    /// passes. A null value returns false.
    /// </summary>
    private static bool IsNumber(string Value)
    {
        decimal Number;
        return Value != null && decimal.TryParse(Value, NumberStyles.Number, CultureInfo.InvariantCulture, out Number);
    }

    /// <summary>
    /// Doubles each apostrophe so the value can sit inside single quotes; null is returned
    /// unchanged.
    /// </summary>
    private static string SqlText(string Value)
    {
        return Value == null ? Value : Value.Replace("'", "''");
    }

    /// <summary>
    /// Executes whatever CmdText holds at that moment, so CmdText must be assigned before the call.
    /// </summary>
    private void UpdateExpress()
    {
        dataConnSQL obj = new dataConnSQL(12, 0);
        obj.ExecNonQryText(CmdText);
    }
}
