/*
 * Handles the save requests that Form 7's outstanding-detail grid sends. Each request carries an
 * action, a row id, a row index and cell values in the query string, and the page replies with a
 * short tilde-separated text written to the response. Insert only sends an acknowledgement. UPDATE
 * calls the detail procedure with query type 2 when no row id is sent and with query type 3 plus
 * the row id otherwise, and DELETE uses query type 4. Session["Error"] is set on every request: to
 * the connection's last error after an UPDATE, and to an empty string otherwise.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using System.Web.SessionState;
using CalriMex.CommFunctions;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

public partial class Form07_outstanding_save : System.Web.UI.Page
{
    CalriMex.CommFunctions.dataConnSQL dcn;
    string AssYear = "";
    string strErr = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString();
        // Turns off caching so that every save request reaches the server instead of being
        // answered from a cache.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        NameValueCollection rParam = new NameValueCollection();
        NameValueCollection qParam = Request.QueryString;
        // Copies every query-string pair so the lookups below can use a single collection.
        for (int iIndex = 0; iIndex < qParam.Count; iIndex++)
            rParam.Add(qParam.AllKeys[iIndex], qParam[iIndex]);
        // Adds the edited cell's text under the key named by ColId, so a lookup such as
        // rParam["Total"] finds the new value. If that key already exists, NameValueCollection
        // keeps both values and the indexer returns them joined by a comma.
        rParam.Add(qParam["ColId"], qParam["CellText"]);
        string act = Convert.ToString(rParam["ActionType"]); ;
        string Rid = Convert.ToString(rParam["RowId"]);
        int CI = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // Turns the grid's zero-based row index into one-based text: "0" gives "1", and a missing
        // value converts to 0 and so also gives "1".
        string rowindex = Convert.ToString(Convert.ToInt32(rParam["RowIndex"]) + 1).Trim();
        string Name = "";
        string UPTTAct = "";
        string CSTAct = "";
        string ETAct = "";
        string UPOrdinance = "";
        string Total = "";
        dcn = new CalriMex.CommFunctions.dataConnSQL(62, Convert.ToInt32(AssYear));
        string sVal = "";
        switch (act)
        {
            case "Insert":
                // sVal is still empty here, so the reply is just "~true~~".
                Response.Write(sVal + "~true~~");
                break;

            case "UPDATE":
                Name = Convert.ToString(rParam["Name"]).Trim();
                UPTTAct = Convert.ToString(rParam["UPTTAct"]).Trim();
                CSTAct = Convert.ToString(rParam["CSTAct"]).Trim();
                ETAct = Convert.ToString(rParam["ETAct"]).Trim();
                UPOrdinance = Convert.ToString(rParam["UPOrdinance"]).Trim();
	            Total = Convert.ToString(rParam["Total"]).Trim();
                // Blank amount fields are sent as null rather than as empty strings. Name is
                // trimmed but kept even when empty.
                if (UPTTAct == "") UPTTAct = null;
                if (CSTAct == "") CSTAct = null;
	            if (ETAct == "") ETAct = null;
                if (UPOrdinance == "") UPOrdinance = null;
                if (Total == "") Total = null;

                string PC = Session["ItPartyCode"].ToString();
                int Anex = Convert.ToInt32(Session["AnexSrNo"]);
                DataSet dsregID = dcn.FillDataset("usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear", new object[] { "SELECT11", PC, AssYear });
                // An AnexSrNo of 0 or a missing one falls back to SrNo from the first row of the
                // registration query. If that query returns no rows, Rows[0] throws.
                if (Anex == 0)
                {
                    Anex = Convert.ToInt32(dsregID.Tables[0].Rows[0]["SrNo"]);
                }
                // An empty row id marks a row that has not been saved yet.
                if (Rid == "")//Sending Rid Empty
                {
                    sVal = Convert.ToString(dcn.ExecSclrQry("usp_UPVAT_form07_outstanding_Detail", "@QryType~@ClientId~@AssYear~@SRNO~@RowIndex~@Name~@UPTTAct~@CSTAct~@ETAct~@UPOrdinance~@Total", 2, PC, AssYear, Anex, rowindex, Name, UPTTAct, CSTAct, ETAct, UPOrdinance, Total));
                    strErr = dcn.LastError;
                    // The scalar result is echoed before "~true~~". A null or DBNull result
                    // becomes "" through Convert.ToString and produces the "~false~" reply with
                    // its message.
                    if (sVal != "")
                    {
                        Response.Write(sVal + "~true~~");
                    }
                    else
                        Response.Write(sVal + "~false~'Some Error Occured'~");
                }
                else
                {
                    // This branch writes nothing to the response and only records the error text.
                    dcn.ExecNonQry("usp_UPVAT_form07_outstanding_Detail", "@QryType~@ClientId~@AssYear~@SRNO~@RowIndex~@RowId~@Name~@UPTTAct~@CSTAct~@ETAct~@UPOrdinance~@Total", 3, PC, AssYear, Anex, rowindex, Rid, Name, UPTTAct, CSTAct, ETAct, UPOrdinance, Total);
                    strErr = dcn.LastError;
                }
                break;

            case "DELETE":
                // The delete result goes into sVal but is not written to the response.
                sVal = Convert.ToString(dcn.ExecNonQry("usp_UPVAT_form07_outstanding_Detail", "@QryType~@RowId~@RowIndex", 4, Rid, rowindex));
                break;
        }
        // Runs for every action, so a previous error is replaced on each request.
        Session["Error"] = strErr;
    } 
    /// <summary>
    /// Returns the current context's profile, cast to DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    /// <summary>
    /// Returns the application instance of the current context.
    /// </summary>
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }

}
