/*
 * Shows a party list for picking one entry, or returns the same list as JSON. Page_Load reads the
 * user id and online or offline mode from the session. It then serves JSON through GetDataS when
 * ReqType is GetData, hands off to ImportAddress.htm when that file exists, or binds the list into
 * the ULC grid and wires its OK, cancel and double-click scripts. FillGrid and GetDataS share
 * GetData and GetDataSpecific, and the returnTable field decides whether those return a DataTable
 * or bind ULC and return null. Offline mode reads parties through Uspselectparty with optional
 * status filters; online mode reads user-specific parties through UspRSelectParty.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Newtonsoft.Json;
using CalriMex.Function;

public partial class Master_Forms_ImportAddress : System.Web.UI.Page, IRequiresSessionState
{
    #region Variable
    bool IsOffLine;
    string SoftwareName;
    Database db;
    Softwares GF;
    Function Fun;
    int UserId;
    CalriMex.Function.QueryStringEncryption Request1;
    /// <summary>
    /// Must be set before GetData or GetDataSpecific runs; GetDataS sets it to true, while FillGrid
    /// leaves it false so the grid is bound.
    /// </summary>
    bool returnTable = false;
    #endregion

    public Master_Forms_ImportAddress()
    {
        db = new Function().GetDatabaseConnection(0, 0);
        GF = new Softwares();
        Fun = new Function();
    }

	protected void Page_Load(object sender, EventArgs e)
	{
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // A session without a user id is let through only in offline mode; in any other case the
        // request is redirected to Default.aspx.
        if (Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
        {
            Response.Redirect("~/Default.aspx");
        }
        // A missing SoftType counts as offline, and only ONLINE, in any letter case, selects
        // online mode.
        if (Session["SoftType"] == null)
            IsOffLine = true;
        else if (Session["SoftType"].ToString().ToUpper() == "ONLINE")
            IsOffLine = false;
        else
            IsOffLine = true;

        SoftwareName = Convert.ToString(Session["Software"]);
        
        if (Request.QueryString.Count > 0)
        {
            if (Request.QueryString["fullselect"] == "true")
            {
                ULC.MultiColumnSelectionIndex = "0~1~2~3~4";
            }
        }

        if (Request.QueryString["ReqType"] == "GetData")
        {
            GetDataS();
            return;
        }

        // The page's client page (ImportAddress.htm) takes over where it is installed; elsewhere the page lists them itself.
        if (System.IO.File.Exists(Server.MapPath("ImportAddress.htm")))
            Server.Transfer("ImportAddress.htm");

	    FillGrid();

        // OK runs returnvl with the hidden selection field's client id, and double-clicking a grid
        // row calls c(), which clicks the OK button.
        ULC.OnOKClientClick = "return returnvl('" + ULC.HdnSelectClientId + "')";
        ULC.OnCancelClientClick = "window.returnValue='';window.close();return false";
        ULC.DblClickJsEventGrid = "c();";

        string script = "function c(){" +
                "var bt=document.getElementById('" + ULC.BtnOkClientId + "'); " +
                "bt.click();}";
        Page.ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, script, true);
    }

    #region =============== User Defined Function Section =================
    #region GetData
    private void FillGrid()
    {
        SoftwareName = "MasterDatabase";
        if (IsOffLine)
        {
            GetData();
        }
        else
        {
            GetDataSpecific();
        }
    }

    private void GetDataS()
    {
        returnTable = true;
        SoftwareName = "MasterDatabase";
        System.Data.DataTable dt;
        if (IsOffLine)
        {
            dt = GetData();
        }
        else
        {
            dt = GetDataSpecific();
        }
        // "NA" is sent whenever no table comes back, for example when the DataSet is null.
        string json = "NA";
        if (dt != null)
        {
            json = Newtonsoft.Json.JsonConvert.SerializeObject(dt);
        }

        Response.Clear();
        Response.Write(json);
        Response.End();
    }

    private System.Data.DataTable GetData()
    {
        DbCommand dbc = db.GetStoredProcCommand("Uspselectparty");
        db.AddInParameter(dbc, "@SoftwareName", DbType.String, SoftwareName);
        // Int32.MaxValue seconds as the command timeout leaves the listing effectively without a
        // time limit.
        dbc.CommandTimeout = Int32.MaxValue;
        DataSet ds = db.ExecuteDataSet(dbc);
        if (ds != null)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv = ds.Tables[0].DefaultView;
            if(!string.IsNullOrEmpty(Request.QueryString["status"]))
            {
                dv.RowFilter = "status='" + Request.QueryString["status"].Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(Request.QueryString["multistatus"]))
            {
                // When both status and multistatus are given, multistatus wins because it
                // overwrites RowFilter.
                dv.RowFilter = "status in (" + BuildFilterList(Request.QueryString["multistatus"]) + ")";
            }
            dv.Sort = "CodeNo,Name";
            if (returnTable)
            {
                return dv.ToTable();
            }
            ULC.DataSource = dv;
            ULC.GridDataBound();
        }
        return null;
    }

    /// <summary>
    /// Turns a comma-separated list into quoted RowFilter literals. Each item is trimmed, and one
    /// pair of surrounding quotes is removed with the doubled quotes inside undone. All quotes
    /// inside are then doubled again and the item is wrapped in quotes. Example: "A, 'B'' C'" gives
    /// "'A','B'' C'".
    /// </summary>
    private static string BuildFilterList(string values)
    {
        string[] parts = values.Split(',');
        for (int i = 0; i < parts.Length; i++)
        {
            string v = parts[i].Trim();
            if (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'"))
                v = v.Substring(1, v.Length - 2).Replace("''", "'");
            parts[i] = "'" + v.Replace("'", "''") + "'";
        }
        return string.Join(",", parts);
    }

    private System.Data.DataTable GetDataSpecific()
    {
        // Opens its own connection, with the same arguments as the db field, instead of reusing
        // that field.
        Database dbp = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        DbCommand dbc = dbp.GetStoredProcCommand("UspRSelectParty");
        dbc.CommandTimeout = Int32.MaxValue;
        dbp.AddInParameter(dbc, "@QryType", DbType.String, "SelectClient");
        dbp.AddInParameter(dbc, "@SoftwareName", DbType.String, SoftwareName);
        dbp.AddInParameter(dbc, "@UserId", DbType.Int32, UserId);
        if (Session["SoftType"] != null && Session["SoftType"].ToString() == "OFFLINE")
            dbp.AddInParameter(dbc, "@SoftCtgry", DbType.Int16, 1);
        DataSet ds = dbp.ExecuteDataSet(dbc);
        if (ds != null)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv = ds.Tables[0].DefaultView;
            // Online results are ordered by ID then Name, unlike the CodeNo ordering of the
            // offline list.
            dv.Sort = "ID,Name";
            if (returnTable)
            {
                return dv.ToTable();
            }
            ULC.DataSource = dv;
            ULC.GridDataBound();
        }
        return null;
    }
    #endregion 
    #endregion


}
