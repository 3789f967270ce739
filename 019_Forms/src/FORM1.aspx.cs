/*
 * Serves AJAX requests for a single tbl_Frm_Form1 record, chosen by the session's party code and
 * assessment year plus the EntryID request parameter. Page_Load reads these values and opens the
 * connection. On a first-time request with ajaxAction=Y, it clears the response, lets
 * PopulateAjaxRequest pick a load or an update, and ends the response. Loading returns the rows as
 * JSON. Updating writes one field and replies "done" or the error text. Every query is built as
 * text, with each value passed through the quoting helpers below.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using CalriMex.CommFunctions;

public class MireBex_Forms_FORM1 : System.Web.UI.Page
{
    protected string _entryId;
    protected string _partyCode;
    protected string _assYear;

    NameValueCollection nvc;
    dataConnSQL dcn;

    protected Label labelError;
    protected Button BtnExit;
    protected HiddenField hdnNew;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        nvc = new NameValueCollection(Request.Params);
        _entryId = nvc["EntryID"];
        // Both session values must already be set; if either is missing, ToString throws here.
        _partyCode = Session["FormsPartyCode"].ToString();
        _assYear = Session["FormsAssYear"].ToString();

        dcn = new dataConnSQL(99, 0);

        if (Request.QueryString["NewEnt"] != null)
            hdnNew.Value = Request.QueryString["NewEnt"].ToString();

        if (!IsPostBack)
        {
            if (nvc["ajaxAction"] != null)
            {
                if (nvc["ajaxAction"] == "Y")
                {
                    // Clearing first and ending afterwards means only the AJAX output reaches the
                    // client, never the page markup.
                    Response.Clear();
                    PopulateAjaxRequest();
                    Response.End();
                }
            }
        }
    }

    private void PopulateAjaxRequest()
    {
        // Any other actionType, or none at all, leaves the response empty.
        switch (nvc["actionType"])
        {
            case "L":
                loadData();
                break;
            case "U":
                updateData();
                break;
            default:
                // return nothing
                break;
        }
    }

    /// <summary>
    /// Doubling single quotes keeps the value inside its quoted literal, so O'Neil becomes O''Neil;
    /// null becomes an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    private static string SqlName(string name)
    {
        // Wraps the field name in brackets and doubles any closing bracket, so a]b becomes [a]]b].
        return "[" + (name ?? "").Replace("]", "]]") + "]";
    }

    private static string SqlNumber(string value)
    {
        long number;
        // Only a whole number passes through unchanged: "42" stays 42, while "4x" or a missing
        // value becomes the literal null.
        return long.TryParse(value, out number) ? number.ToString() : "null";
    }

    private void loadData()
    {
        String qryString = "select * from tbl_Frm_Form1 where partycode='" + SqlText(_partyCode) + "' and assyear='" + SqlText(_assYear) + "' and recid=" + SqlNumber(_entryId) + "";

        DataSet dataSet = dcn.FillDataset(qryString, System.Data.CommandType.Text);

        if (dcn.LastError != null)
        {
            // A failed load is reported with status 500 and the error text as the body.
            Response.StatusCode = 500;
            Response.Write(dcn.LastError);
            return;
        }
        // Renaming the tables to Table0, Table1 and so on gives the client fixed JSON keys.
        for (int i = 0; i < dataSet.Tables.Count; i++)
            dataSet.Tables[i].TableName = "Table" + i;

        Response.Write(ConvertToJSON(dataSet));
    }

    private void updateData()
    {
        string value = nvc["value"];
        DateTime date;
        // a date typed day first is written as the page's culture (en-GB) reads it, whatever the server's date format
        if ((nvc["field"] == "VerDate" || nvc["field"] == "FOrigDate") && DateTime.TryParse(value, out date))
            value = date.ToString("yyyyMMdd");
        String qryString = "update tbl_Frm_Form1 set " + SqlName(nvc["field"]) + "='" + SqlText(value) + "' where partycode='" + SqlText(_partyCode) + "' and assyear='" + SqlText(_assYear) + "' and recid=" + SqlNumber(_entryId) + "";

        // An empty date value is stored as SQL null rather than an empty string; this replaces the
        // query built above.
        if (nvc["field"] == "VerDate" || nvc["field"] == "FOrigDate")
            if (nvc["value"] == "")
                qryString = "update tbl_Frm_Form1 set " + SqlName(nvc["field"]) + "=null where partycode='" + SqlText(_partyCode) + "' and assyear='" + SqlText(_assYear) + "' and recid=" + SqlNumber(_entryId) + "";

        dcn.ExecNonQryText(qryString);

        if (dcn.LastError != null)
        {
            // Unlike loadData, an error here keeps the default status, so the client has to
            // compare the body with "done".
            Response.Write(dcn.LastError);
            return;
        }
        Response.Write("done");
    }

    private string ConvertToJSON(DataSet dataSet)
    {
        StringBuilder jsonString = new StringBuilder();

        //Begin
        jsonString.Append("{");
        // Counts every table visited, including empty ones, to decide whether a comma follows a
        // table's closing bracket.
        int sw = 0;
        foreach (DataTable dataTable in dataSet.Tables)
        {
            if (dataTable.Rows.Count > 0)
            {
                //Build table
                jsonString.Append("\"" + dataTable.TableName + "\":[");
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    jsonString.Append("{");
                    for (int j = 0; j < dataTable.Columns.Count; j++)
                    {
                        if (j < dataTable.Columns.Count - 1)
                        {
                            // Every value is written as a JSON string. DateTime values use the
                            // current culture's short date, backslashes and quotes are escaped
                            // (a"b becomes a\"b), and DBNull becomes "".
                            jsonString.Append("\"" + dataTable.Columns[j].ColumnName.ToString() + "\":\"" + (dataTable.Rows[i][j] is DateTime ? ((DateTime)dataTable.Rows[i][j]).ToShortDateString() : dataTable.Rows[i][j].ToString()).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\",");
                        }
                        else if (j == dataTable.Columns.Count - 1)
                        {
                            // The last column gets no trailing comma, so the object closes
                            // cleanly.
                            jsonString.Append("\"" + dataTable.Columns[j].ColumnName.ToString() + "\":\"" + (dataTable.Rows[i][j] is DateTime ? ((DateTime)dataTable.Rows[i][j]).ToShortDateString() : dataTable.Rows[i][j].ToString()).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
                        }
                    }
                    /*end Of String*/
                    if (i == dataTable.Rows.Count - 1)
                    {
                        jsonString.Append("}");
                    }
                    else
                    {
                        jsonString.Append("},");
                    }
                }
                sw = sw + 1;

                if (dataSet.Tables.Count > sw)
                    jsonString.Append("],");
                else
                    jsonString.Append("]");

            }
            else
                sw = sw + 1;
        }
        jsonString.Append("}");

        return jsonString.ToString();
    }
}
