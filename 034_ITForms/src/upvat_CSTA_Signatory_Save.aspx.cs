/*
 * Handles row edits sent from the CSTA signatory grid and answers with a tilde-separated
 * "id~success~message~" string. Page_Load opens a connection for the assessment year, copies the
 * query string into a collection, and adds the edited cell under its column name. It then branches
 * on ActionType. "Insert" only acknowledges. "UPDATE" inserts a new row when no row id is given,
 * or updates the existing one. "DELETE" removes the row. The client, master, user and
 * serial-number values come from session.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
public partial class ITForms_upvat_CSTA_Signatory_save : System.Web.UI.Page
{
    CalriMex.CommFunctions.dataConnSQL dcn;
    string AssYear = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first four characters of the session year are used, e.g. a session value of
        // "20232024" gives 2023 for the connection.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new CalriMex.CommFunctions.dataConnSQL(62, Convert.ToInt32(AssYear));
        // Disabling caching makes each grid callback reach the server instead of being answered
        // from a browser cache.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        NameValueCollection nvc = new NameValueCollection();
        NameValueCollection MyRequest = Request.QueryString;

        for (int i = 0; i < MyRequest.Count; i++)
        {
            nvc.Add(MyRequest.AllKeys[i], MyRequest[i]);
        }

        // Adds the edited cell under its own column name, e.g. ColId=Age and CellText=45 makes
        // nvc["Age"] read "45". If that key is already present, NameValueCollection joins both
        // values with a comma.
        nvc.Add(MyRequest["ColId"], MyRequest["CellText"]);

        string ActionType = Convert.ToString(nvc["ActionType"]);
        string strRId = Convert.ToString(nvc["RowId"]);
        Int16 strCId = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The grid's zero-based row index becomes one-based text: RowIndex 0 gives "1". A missing
        // RowIndex converts to 0 and so also gives "1".
        string RIndex = Convert.ToString(Convert.ToInt32(nvc["RowIndex"]) + 1).Trim();

        #region Variable Declaration

        string Name_Authorize = "";
        string FName = "";
        string Age = "";
        string Extent_Interest = "";
        string Permanent_Add = "";
       


        #endregion

        // The case labels compare exactly, so "Insert", "UPDATE" and "DELETE" must arrive in those
        // cases; any other value writes no response.
        switch (ActionType)
        {
            #region Insert
            case "Insert":
                string iFid = "";
                // Acknowledges a new grid row with an empty id; nothing is stored until the row is
                // saved through UPDATE.
                Response.Write(iFid + "~true~~");
                break;
            #endregion
            #region Update
            case "UPDATE":

                #region Define Variables
                Name_Authorize = Convert.ToString(nvc["Name_Authorize"]).Trim();
                FName = Convert.ToString(nvc["FName"]).Trim();
                Age = Convert.ToString(nvc["Age"]).Trim();
                Extent_Interest = Convert.ToString(nvc["Extent_Interest"]).Trim();
                Permanent_Add = Convert.ToString(nvc["Permanent_Add"]).Trim();
               

                #endregion
                string ClientId = Session["ClientId"].ToString();
                int MasterId = Convert.ToInt32(Session["MasterId"]);
                string UserId = Session["useId"].ToString();
                // A serial number of 0 means none is set in session, so the first SrNo from
                // usp_upvat_MastCSTA query type 11 is used instead.
                int SrNo = Convert.ToInt32(Session["EditSrNo"]);
                string GridName = "CSTA_Signatory";

                DataSet DSSAVE = dcn.FillDataset("usp_upvat_MastCSTA",
               "@QryType~@ClientId~@UserId",
               11, ClientId, UserId);

                 if (SrNo == 0)
                    SrNo = Convert.ToInt32(DSSAVE.Tables[0].Rows[0]["SrNo"]);

               

                // An empty row id means the row has never been saved, so query type 2 inserts it
                // and returns its new id as a scalar.
                if (strRId == "")  // insert
                {
                    dcn = new CalriMex.CommFunctions.dataConnSQL(62, Convert.ToInt32(AssYear));
                    string sresult = Convert.ToString(dcn.ExecSclrQry("usp_upvat_MastCSTA_Signatory",
                    "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name_Authorize~@FName~@Age~@Extent_Interest~@Permanent_Add",
                    2, ClientId, UserId, SrNo, MasterId, GridName, RIndex, Name_Authorize, FName, Age, Extent_Interest, Permanent_Add));

                    string sErMsg = dcn.LastError;
                    // A non-empty scalar is treated as the new row id and sent back with "true";
                    // an empty one sends "false" with an error message.
                    if (sresult != "")
                    {
                        Response.Write(sresult + "~true~~");
                    }
                    else
                    {
                        Response.Write(sresult + "~false~'Some Error Occured'~");
                    }
                }


                else  // update
                {

                    // Query type 3 updates the row by its id; this branch writes no response text.
                    dcn.ExecNonQry("usp_upvat_MastCSTA_Signatory",
                   "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@Name_Authorize~@FName~@Age~@Extent_Interest~@Permanent_Add",
                   3, ClientId, UserId, SrNo, RIndex, MasterId, GridName, strRId, Name_Authorize, FName, Age, Extent_Interest, Permanent_Add);

                }



                break;
            #endregion
            #region Delete
            // Query type 4 deletes by client, one-based row index and row id; the returned value
            // is not checked and no response is written.
            case "DELETE":

                string sresultDeleted = Convert.ToString(dcn.ExecNonQry("usp_upvat_MastCSTA_Signatory",
                "@QryType~@ClientId~@RowIndex~@RowId", 4, Session["ClientId"].ToString(), RIndex, strRId));


                break;
            #endregion

        }

    }

}
