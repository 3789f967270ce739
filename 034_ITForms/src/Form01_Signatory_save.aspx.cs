/*
 * Called by the signatory grid: it receives query-string parameters and answers with text of the
 * form value~flag~message~. The query string is copied into a collection, and the edited cell's
 * text is added under its column name. ActionType then picks the branch. Insert only echoes
 * success. UPDATE inserts a new row when no RowId is given and updates an existing one otherwise.
 * DELETE removes a row. Serial number, client, user and master ids come from the session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using co_grid;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Script.Services;

public partial class ITForms_Form01_Signatory_save : System.Web.UI.Page
{
    #region User Defined Variables
 
    string AssYear = "";
    dataConnSQL dcn;
    #endregion
    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
        // Keeps the first four characters of the year, so the integer conversion below works.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Turns off caching so every grid request reaches the server.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        NameValueCollection finalCo = new NameValueCollection();
        NameValueCollection ActiveCo = Request.QueryString;
        for (int i = 0; i < ActiveCo.Count; i++)
        {
            finalCo.Add(ActiveCo.AllKeys[i], ActiveCo[i]);
        }
        // With ColId=Age and CellText=40, finalCo["Age"] returns "40". If Age was also in the
        // query string, NameValueCollection holds both values and its indexer joins them with a
        // comma.
        finalCo.Add(ActiveCo["ColId"], ActiveCo["CellText"]);
        string actType = Convert.ToString(finalCo["ActionType"]);
        string rId = Convert.ToString(finalCo["RowId"]);
        int cIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The grid's zero-based RowIndex is shifted by one, so "0" becomes "1". A missing RowIndex
        // also gives "1".
        string rIndex = Convert.ToString(Convert.ToInt32(finalCo["RowIndex"])+1).Trim();
        string x = "";
        string Name_Authorize="";
        string FName="";
        string Age="";
        string  Status="";
        string Extent_Interest ="";
        string Permanent_Add="";
        string TeleNo="";
        string PANno ="";
        string EMail ="";
        string Personal_Identity = "";

        switch (actType)
        {
            case "Insert":
                // Writes "~true~~" because x is still empty. Nothing is stored.
                Response.Write(x+"~true~~");
                break;
            case "UPDATE":
                Name_Authorize = Convert.ToString(finalCo["Name_Authorize"]).Trim();
                FName = Convert.ToString(finalCo["FName"]).Trim();
                Age = Convert.ToString(finalCo["Age"]).Trim();
                Status = Convert.ToString(finalCo["Status"]).Trim();
                Extent_Interest = Convert.ToString(finalCo["Extent_Interest"]).Trim();
                Permanent_Add = Convert.ToString(finalCo["Permanent_Add"]).Trim();
                TeleNo = Convert.ToString(finalCo["TeleNo"]).Trim();
                PANno = Convert.ToString(finalCo["PANno"]).Trim();
                EMail = Convert.ToString(finalCo["EMail"]).Trim();
                Personal_Identity = Convert.ToString(finalCo["Personal_Identity"]).Trim();

                string ClientId = Session["ClientId"].ToString();
                int MasterId = Convert.ToInt32(Session["MasterId"]);
                // The user id here comes from Session["useId"].
                string UserId = Session["useId"].ToString();
                int iSrNo = Convert.ToInt32(Session["EditSrNo"]);
                string GridName = "Grid01_Signatory";
                DataSet dsxx = dcn.FillDataset("usp_rvt_01", "@QryType~@ClientId~@UserId", 11, ClientId, UserId);
                // With no edit serial number, the SrNo of the last row from usp_rvt_01 query 11 is
                // used, or 0 when there are none.
                if (iSrNo == 0)
                {
                    for (int i = 0; i < dsxx.Tables[0].Rows.Count; i++)
                    { iSrNo = Convert.ToInt32(dsxx.Tables[0].Rows[i]["SrNo"]); }
                }
                // An empty RowId marks a new grid row. QryType 2 inserts it and returns its id as
                // a scalar.
                if (rId == "")
                {
                    dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));//Year Data base
                    x = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_01_Signatory", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name_Authorize~@FName~@Age~@Status~@Extent_Interest~@Permanent_Add~@TeleNo~@PANno~@EMail~@Personal_Identity", 2, ClientId, UserId, iSrNo, MasterId, GridName, rIndex,Name_Authorize,FName,Age,Status,Extent_Interest,Permanent_Add,TeleNo,PANno,EMail,Personal_Identity));
                    string Db2Error = dcn.LastError;
                    // The returned id goes back as the first segment with true. An empty result
                    // reports false with a message.
                    if (x != "")   Response.Write(x + "~true~~");
                    else   Response.Write(x + "~false~" + "'Some Error Occured'" + "~");
                }
                else
                {
                    // QryType 3 updates the row identified by RowId. This branch writes no
                    // response text.
                    dcn.ExecNonQry("usp_Rvat_01_Signatory","@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@Name_Authorize~@FName~@Age~@Status~@Extent_Interest~@Permanent_Add~@TeleNo~@PANno~@EMail~@Personal_Identity", 3, ClientId, UserId, iSrNo, rIndex, MasterId, GridName, rId,Name_Authorize,FName,Age,Status,Extent_Interest,Permanent_Add,TeleNo,PANno,EMail,Personal_Identity);
                }
                break;
            case "DELETE":
                // QryType 4 deletes by client, row index and row id. The DELETE branch writes no
                // response text.
                x = Convert.ToString(dcn.ExecNonQry("usp_Rvat_01_Signatory", "@QryType~@ClientId~@RowIndex~@RowId", 4, Session["ClientId"].ToString(), rIndex, rId));
                break;
        }
    }
    #endregion
}
