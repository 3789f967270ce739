/*
 * Serves a code-change screen and also answers AJAX calls chosen by the Action request parameter.
 * "Change" checks the session and the two codes, then runs ChangeCode, which writes a start entry,
 * calls UspChangeCode and writes a completion entry. It replies "S~Done" or "F~" followed by the
 * error. "ChangeByWin" decodes base64 data, deletes changeCode.txt and starts PelriTo.exe with
 * that data. "log" later returns changeCode.txt and adds a note once no PelriTo process is
 * running. Without an Action, the page checks the session, wires the log link and on first load
 * binds ten blank grid rows.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using CalriMex.Function;

public partial class Master_Forms_ChangeCodeEx : System.Web.UI.Page
{
    /// <summary>
    /// Holds the blank rows bound by FillBlankGrid; it is rebuilt on each first load.
    /// </summary>
    DataTable TblGrid;
    public int rowCounter;
    /// <summary>
    /// Set from SoftType (true only for ONLINE, case-insensitive) and passed to UspChangeCode.
    /// </summary>
    bool IsOnLine;
    /// <summary>
    /// Copy of Request.Params, which merges query string, form, cookies and server variables. It is
    /// set at the start of Page_Load and read later by Grd_RowDataBound during the same request.
    /// </summary>
    NameValueCollection nc;

    /// <summary>
    /// First query-string value, used as the return target by BttnExit and the log link.
    /// </summary>
    private string GoToPage=string.Empty;
    protected int UserId = -1;
    /// <summary>
    /// Builds one command-line argument for PelriTo.exe using Windows quoting. Backslashes are
    /// counted and not written until the next character is known: before a quote they are doubled
    /// plus one, before the closing quote they are doubled, and elsewhere they stay as they are.
    /// Example: a\"b becomes "a\\\"b", and C:\d\ becomes "C:\d\\".
    /// </summary>
    private static string QuoteArgument(string arg)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder("\"");
        int backslashes = 0;
        foreach (char c in arg)
        {
            if (c == '\\')
            {
                backslashes++;
                continue;
            }
            if (c == '"')
                sb.Append('\\', backslashes * 2 + 1);
            else
                sb.Append('\\', backslashes);
            backslashes = 0;
            sb.Append(c);
        }
        sb.Append('\\', backslashes * 2);
        sb.Append('"');
        return sb.ToString();
    }

    /// <summary>
    /// Same rule as the normal page check: a nonzero userid passes, and zero passes only with
    /// SoftType OFFLINE.
    /// </summary>
    private bool HasValidSession()
    {
        if (Session["userid"] == null)
            return false;
        if (Convert.ToInt32(Session["userid"]) != 0)
            return true;
        return Session["SoftType"] != null && Session["SoftType"].ToString() == "OFFLINE";
    }

    /// <summary>
    /// Response.End ends the request at once, so nothing after a call to this method runs in the
    /// handler.
    /// </summary>
    private void SendAjaxResponse(string res)
    {
        Response.Flush();
        Response.Clear();
        Response.Write(res);
        Response.End();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        nc = new NameValueCollection(Request.Params);
        if (nc["Action"] != null)
        {
            if (nc["Action"] == "log")
            {
                string s = "";
                try
                {
                    // A missing or unreadable log leaves s empty rather than failing the request.
                    s = System.IO.File.ReadAllText(Server.MapPath("~/changeCode.txt"));
                }
                catch { }
                // No running PelriTo process means the background change has ended, so the reply
                // says so below the log text.
                if (System.Diagnostics.Process.GetProcessesByName("PelriTo").Length == 0)
                {
                    s += string.Format("{0}Process terminated{0}",System.Environment.NewLine);
                }
                Response.Clear();
                Response.Write(s);
                Response.End();

            }
            else if (nc["Action"] == "Change")
            {
                if (!this.HasValidSession())
                {
                    this.SendAjaxResponse("F~Session expired !");
                    return;
                }
                // Replies to "Change" use the form status~message, where F means failure and S
                // means success.
                if (nc["oldCode"].Trim() == string.Empty || nc["newCode"].Trim() == string.Empty)
                {
                    this.SendAjaxResponse("F~Please specify old/new code !");
                    return;
                }
                if (nc["oldCode"] == nc["newCode"])
                {
                    this.SendAjaxResponse("F~Please specify different old/new code !");
                    return;
                }

                string response = string.Empty;
                try
                {
                    if (Convert.ToInt32(Session["userid"]) != 0)
                    {
                        UserId = Convert.ToInt32(Session["userid"]);
                    }
                    // When SoftType is ONLINE, UserId is taken from the "UserId" session entry
                    // instead of "userid".
                    if (Session["SoftType"] != null)
                    {
                        if(Session["SoftType"].ToString().Trim().ToUpper()=="ONLINE")
                            UserId = Convert.ToInt32(Session["UserId"]);
                    }

                    if (Session["SoftType"] != null)
                    {
                        if (Session["SoftType"].ToString().Trim().ToUpper() == "ONLINE")
                            this.IsOnLine = true;
                        else this.IsOnLine = false;  
                    }
                    this.ChangeCode(nc["oldCode"], nc["newCode"]);
                    response = "S~Done";
                }
                catch (Exception ex)
                {
                    response = "F~" + ex.Message;
                }
                finally
                {
                    // Sending the reply in finally means the client gets exactly one reply,
                    // whether ChangeCode succeeds or throws.
                    this.SendAjaxResponse(response);
                }
            }
            else if (nc["Action"] == "ChangeByWin")
            {
                if (!this.HasValidSession())
                {
                    this.SendAjaxResponse("Session expired !");
                    return;
                }
                string data = nc["xmlData"];
                string logPath = Server.MapPath("~/changeCode.txt");
                if (System.IO.File.Exists(logPath))
                {
                    // Clears a read-only attribute first so Delete does not fail on it; this
                    // leaves a fresh log for the new run.
                    System.IO.File.SetAttributes(logPath, System.IO.FileAttributes.Normal);
                    System.IO.File.Delete(logPath);
                }


                try
                {
                    // Form decoding turns '+' into a space, so spaces are turned back into '+'
                    // before the base64 is decoded.
                    data = data.Replace(" ", "+");
                    data = System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(data));

                    string appPath = Server.MapPath("~/PelriTo.exe");
                    if (!System.IO.File.Exists(appPath))
                        throw new Exception("File PelriTo.exe is missing. Process terminated !");

                    // The process is started without waiting for it; the client follows progress
                    // through the "log" action.
                    System.Diagnostics.ProcessStartInfo pInfo = new System.Diagnostics.ProcessStartInfo(appPath, "-ch " + QuoteArgument(data));
                    System.Diagnostics.Process.Start(pInfo);
                }
                catch (Exception ex)
                {
                    this.SendAjaxResponse(ex.Message);
                }

                // Reached only when the try block did not throw, because the catch already ended
                // the response.
                this.SendAjaxResponse("1");
            }
            else if (nc["Action"] == "GetChangeLog")
            {
                this.SendAjaxResponse(DateTime.Now.ToString("hh:mm:ss ttt"));
            }
        }

        // The first query-string value, whatever its key, becomes the return page.
        if (Request.QueryString.Count > 0 && Request.QueryString[0] != null)
            this.GoToPage = Request.QueryString[0].ToString().Trim();

        if (Session["userid"] != null)
        {
            if (Convert.ToInt32(Session["userid"]) != 0)
            {
                UserId = Convert.ToInt32(Session["userid"]);
            }
            else
            {
                if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
                    Response.Redirect("~//Default.aspx");
            }

            if (Session["SoftType"] != null)
            {
                if (Session["SoftType"].ToString().Trim().ToUpper() == "ONLINE")
                    IsOnLine = true;
                else IsOnLine = false; 
            }
        }
        else
            Response.Redirect("~//Default.aspx");

        // GoToPage is URL-encoded for the query string and then JavaScript-encoded, because it
        // sits inside a single-quoted script string in the onclick attribute.
        LnkLogStatus.Attributes.Add("onclick", "window.location='ChangeCodeLog.aspx?LastPageQryString=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(GoToPage)) + "'; return false;");

        if (Session["SoftType"] != null)
        {
            if (Session["SoftType"].ToString().Trim().ToUpper() == "ONLINE")
                UserId = Convert.ToInt32(Session["UserId"]);
        }

        if (!IsPostBack)
            FillBlankGrid();
    }

    /// <summary>
    /// Writes a start entry (QryType 1) and reads back its ID, runs UspChangeCode with both codes
    /// in upper case, and always closes that entry (QryType 2) with IsDone and ErrorReason. On
    /// failure IsDone is 0 and the error text is stored before the exception goes on to Page_Load's
    /// "F~" reply.
    /// </summary>
    private void ChangeCode(string oldCode, string newCode)
    {
        int effectedRows = 0;
        string masterDBName = CalriMex.DBConnect.GetDbName();
        GF gf = new GF(0);
        int isDone = 1;
        string errorReason = "";

        string id = ((DataSet)gf.ExecuteSP(GF.RetType.ExecuteDataset, "Usp_Co_LogChangeCode",
                        "@QryType~@UserId~@OldCode~@NewCode",
                            DbType.Int16, 1, 0,DbType.Int16,UserId, 0, 
                            DbType.String, oldCode.ToUpper(), 0,
                            DbType.String, newCode.ToUpper(), 0)).Tables[0].Rows[0]["ID"].ToString()
                            ;
        try
        {
            effectedRows += (int)(gf.ExecuteSP(GF.RetType.ExecuteNonQry, "UspChangeCode",
                    "@OldCode~@NewCode~@IsOnLine~@MasterDatabaseName~@IsTempl",
                    DbType.String, oldCode.ToUpper(), 0,
                    DbType.String, newCode.ToUpper(), 0,
                    DbType.Single, this.IsOnLine, 0,
                    DbType.String, masterDBName, 0,
                    DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable, 0)
                );
        }
        catch (Exception err)
        {
            isDone = 0;
            errorReason = err.ToString().Trim();
            throw err;
        }
        finally
        {
            gf.ExecuteSP(GF.RetType.ExecuteDataset, "Usp_Co_LogChangeCode",
                   "@QryType~@IsDone~@ID~@ErrorReason",
                       DbType.Int16, 2, 0, 
                       DbType.Single, isDone, 0,
                       DbType.Int32,Convert.ToInt32(id), 0, 
                       DbType.String, errorReason, 0);
        }
        
    }

    private void FillBlankGrid()
    {
        TblGrid = new DataTable();
        TblGrid.Columns.Add("NewCode");

        // Ten empty rows make the grid render ten input lines.
        for (int i = 0; i < 10; i++)
        {
            TblGrid.Rows.Add("");
        }
        Grd.DataSource = TblGrid;
        Grd.DataBind();
    }

    protected void BttnExit_Click(object sender, EventArgs e)
    {
        if (GoToPage != string.Empty)
        {
            Response.Redirect(GoToPage);
        }
        else
            Response.Redirect(GoToPage);
    }

    protected void Grd_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Only the first row gets the OldCode value passed in the request, when one is
            // present.
            if (e.Row.RowIndex == 0)
            {
                if (nc["OldCode"] != null)
                {
                    HtmlInputText TxtOldCode = (HtmlInputText)e.Row.FindControl("TxtOldCode");
                    TxtOldCode.Value = nc["OldCode"].ToString();
                }
            }
            // Odd-numbered rows get #eff3fb and even-numbered rows #f7f6f3, which gives
            // alternating row colours.
            e.Row.Style.Add("background-Color", (e.Row.RowIndex % 2 != 0) ? "#eff3fb" : "#f7f6f3");
        }
            
    }

}
