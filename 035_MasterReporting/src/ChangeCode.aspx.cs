/*
 * Replaces old codes with new ones and logs each attempt. Page_Load first forwards the request to
 * ChangeCodeEx.aspx with the first query-string value. The page itself offers a five-row grid
 * where each row takes an old and a new code, with a client-side check wired to each box. On OK,
 * each filled row is logged as started, passed to the change procedure, and then its log entry is
 * closed as done or not done. One alert then sums up all rows and the grid is reset.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;
using System.Data.OleDb;
using System.Web.Profile;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Script.Services;
using System.Web.Script.Serialization;
using CalriMex.Function;
using CalriMex.CommFunctions;
public partial class Master_Forms_ChangeCode : System.Web.UI.Page
{
    /// <summary>
    /// Return page, taken from the first query-string value; used for the forward, the log link and
    /// the Exit button.
    /// </summary>
    private string GoToPage = "";
    private DataTable TblGrid;
    private int UserId = -1;
    public int rowCounter;

    private bool IsOnLine;
    protected void Page_Load(object sender, EventArgs e)
    {
      
        if (Request.QueryString.Count > 0 && Request.QueryString[0] != null)
            GoToPage = Request.QueryString[0].ToString().Trim();


        // Only the value is passed on, not its name: "?page=Menu.aspx" gives GoToPage "Menu.aspx"
        // and a target of "ChangeCodeEx.aspx?Menu.aspx".
        Response.Redirect("ChangeCodeEx.aspx?" + GoToPage);



        // With no session user the visitor goes back to the start page; a user id of 0 is let
        // through only when SoftType is OFFLINE, and UserId then stays -1.
        if (Session["userid"] == null)
            Response.Redirect("~//Default.aspx");
        else
            if (Convert.ToInt32(Session["userid"]) != 0)
                UserId = Convert.ToInt32(Session["userid"]);
            else
                if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
                    Response.Redirect("~//Default.aspx");

        if (Session["SoftType"] != null)
        {
            if (Session["SoftType"].ToString().Trim().ToUpper() == "ONLINE")
                IsOnLine = true;
            else
                IsOnLine = false;
        }

        if (Request.QueryString.Count > 0 && Request.QueryString[0] != null)
            GoToPage = Request.QueryString[0].ToString().Trim();

        LnkLogStatus.Attributes.Add("onclick", "window.location='ChangeCodeLog.aspx?LastPageQryString=" + GoToPage + "'; return false;");

        if (Session["SoftType"] != null && Session["SoftType"].ToString().Trim().ToUpper() == "ONLINE")
            UserId = Convert.ToInt32(Session["UserId"]);

        if (!IsPostBack)
        {
            FillBlankGrid();
        }
    }
    private void FillBlankGrid()
    {
        TblGrid = new DataTable();
        TblGrid.Columns.Add("NewCode");
        for (int i = 0; i < 5; i++)
        {
            TblGrid.Rows.Add("");
        }
        Grd.DataSource = TblGrid;
        Grd.DataBind();
    }
    protected void BttnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect(GoToPage);
    }
    protected void Grd_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.FindControl("TxtOldCode");
            TextBox txt2 = (TextBox)e.Row.FindControl("TxtNewCode");
            Label partyname = (Label)e.Row.FindControl("LblPartyName");

            // Leaving either box calls CheckCodeInMaster with the box, the row's party label, the
            // user id, and 1 for the old code or 2 for the new one.
            txt1.Attributes.Add("onbeforedeactivate", "return CheckCodeInMaster(this," + partyname.ClientID + "," + UserId + ",1)");
            txt2.Attributes.Add("onbeforedeactivate", "return CheckCodeInMaster(this," + partyname.ClientID + "," + UserId + ",2)");

            // Row 0 gets #f7f6f3, row 1 white, and so on alternately.
            e.Row.Style.Add("background-Color", (e.Row.RowIndex % 2 != 0) ? "White" : "#f7f6f3");
        }
    }
    protected void BttnOk_Click(object sender, EventArgs e)
    {
        int i = 0;

        string currentdb;
        currentdb = DBConnect.GetDbName();
        GF GFobj = new GF();
        string msg = "Process Result :- \\n\\n";
        // The timeout is raised to the maximum for the whole loop and restored afterwards, since
        // each row runs several procedures.
        int ScTmOut = Server.ScriptTimeout;
        Server.ScriptTimeout = Int32.MaxValue;
        for (int I = 0; I < Grd.Rows.Count; I++)
        {
            GridViewRow row = Grd.Rows[I];
            TextBox txtold = (TextBox)row.FindControl("TxtOldCode");
            TextBox txtNew = (TextBox)row.FindControl("TxtNewCode");

            // A row is skipped unless both codes are filled and differ; the check is made before
            // upper-casing, so "ab" to "AB" passes and both reach the procedures as "AB".
            if (txtold.Text.Trim() != "" && txtNew.Text.Trim() != "" && txtold.Text.Trim() != txtNew.Text.Trim())
            {
                int Sucessfull = 1; string ErrorReason = "";
                // Query type 1 opens a log entry for this change and returns its ID in the first
                // row of the first table; the finally block needs that ID to close the entry.
                string ID = ((DataSet)GFobj.ExecuteSP(GF.RetType.DataSet, "Usp_Co_LogChangeCode", "@QryType~@UserId~@OldCode~@NewCode", DbType.Int16, 1, 0, DbType.Int16, UserId, 0, DbType.String, txtold.Text.Trim().ToUpper(), 0, DbType.String, txtNew.Text.Trim().ToUpper(), 0)).Tables[0].Rows[0]["ID"].ToString();
                
                
                try
                {
                    i += (int)GFobj.ExecuteSP(GF.RetType.Reader, "UspChangeCode", "@OldCode~@NewCode~@IsOnLine~@MasterDatabaseName~@IsTempl", DbType.String, txtold.Text.Trim().ToUpper(), 0, DbType.String, txtNew.Text.Trim().ToUpper(),0,DbType.Single, IsOnLine,0,DbType.String, currentdb,0,DbType.Boolean, CoSettings.IsTMPLApplicable,0);
                    msg += "From Code [ " + HttpUtility.JavaScriptStringEncode(txtold.Text.Trim().ToUpper()) + " ] To Code [ " + HttpUtility.JavaScriptStringEncode(txtNew.Text.Trim().ToUpper()) + " ] -> Done\\n";
                }
                catch (Exception ex)
                {
                    Sucessfull = 0;
                    ErrorReason = ex.ToString().Trim();
                    msg += "From Code [ " + HttpUtility.JavaScriptStringEncode(txtold.Text.Trim().ToUpper()) + " ] To Code [ " + HttpUtility.JavaScriptStringEncode(txtNew.Text.Trim().ToUpper()) + " ] -> Not Done\\n";
                }
                finally
                {
                    // Query type 2 closes the log entry with 1 or 0 and the exception text,
                    // whether the change worked or threw.
                    GFobj.ExecuteSP(GF.RetType.DataSet, "Usp_Co_LogChangeCode", "@QryType~@IsDone~@ID~@ErrorReason", DbType.Int16, 2, 0, DbType.Single, Sucessfull, 0, DbType.Int32, Convert.ToInt32(ID), 0, DbType.String, ErrorReason, 0);
                }
            }
        }

        Server.ScriptTimeout = ScTmOut;
        // The codes are JavaScript-encoded and line breaks are written as backslash-n escapes, so
        // the message stays a valid string literal inside alert('...').
        ScriptManager.RegisterClientScriptBlock(this.Page,this.GetType(),"JsStatus", "alert('"+msg +"');",true);
        FillBlankGrid();
    }  
    }
