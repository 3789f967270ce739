/*
 * Answers the signatory grid's background requests. It reads the action, row and cell data from
 * the query string and writes a "~"-separated reply of result, success flag and message. "Insert"
 * only acknowledges. "UPDATE" inserts a new row through query type 2 when no row id is sent,
 * replying with the returned id, or updates the row through query type 3 when one is. "DELETE"
 * removes a row through query type 4. The response is marked not cacheable, so each request
 * reaches the server.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using CalriMex;

public partial class ITForms_CSTA_Signatory_save : System.Web.UI.Page
{
    /// <summary>
    /// First four characters of the session's ITAssYear, used for the connection year.
    /// </summary>
    private string AssYear = "";

    dataConnSQL dcn;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        // Without this, a browser could answer a repeated grid request from its cache, and no save
        // would reach the server.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);


        // After copying the query string, the edited cell's value is added under the name its
        // ColId carries, e.g. ColId=Age with CellText=45 makes ["Age"] read "45"; if Age was
        // already in the query string, NameValueCollection joins both values as "40,45".
        NameValueCollection MyNameValueCollection = new NameValueCollection();
        NameValueCollection MyQueryString = Request.QueryString;
        //copy all the query string in the new collection
        for (int iCount = 0; iCount < MyQueryString.Count; iCount++)
            MyNameValueCollection.Add(MyQueryString.AllKeys[iCount], MyQueryString[iCount]);
        //Add the new column information
        MyNameValueCollection.Add(MyQueryString["ColId"], MyQueryString["CellText"]);

        string actiontype;
        string rowid;
        short colindex;
        string rowindex;
        actiontype = System.Convert.ToString(MyNameValueCollection["ActionType"]);
        rowid = System.Convert.ToString(MyNameValueCollection["RowId"]);
        colindex = System.Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The grid's row index gets one added, e.g. 0 becomes "1"; a missing index counts as 0,
        // and non-numeric text throws.
        rowindex = (System.Convert.ToString(System.Convert.ToInt32(MyNameValueCollection["RowIndex"]) + 1)).Trim();
        string Name_Authorize = "", FName = "", Age = "", Extent_Interest = "", Permanent_Add = "", Presant_Add = "";
        string strRes = "";
   
        DataSet dst;
        // Matching is case-sensitive: "Insert" in mixed case, "UPDATE" and "DELETE" in capitals;
        // any other action writes no reply.
        switch (actiontype)  //Case  statement contol the  task according to  its  actiontype                                       
        {
            case "Insert":
                // Replies "~true~~" without touching the database; the row is stored only on its
                // first UPDATE.
                Response.Write(strRes + "~" + "true" + "~" + "" + "~");
                break;
            case "UPDATE":
                // Each of these six keys must be present, either in the query string or as the
                // added cell column, because a missing key gives null and Trim then throws.
                Name_Authorize = Convert.ToString(MyNameValueCollection["Name_Authorize"]).Trim();
                FName = Convert.ToString(MyNameValueCollection["FName"]).Trim();
                Age = Convert.ToString(MyNameValueCollection["Age"]).Trim();
                Extent_Interest = Convert.ToString(MyNameValueCollection["Extent_Interest"]).Trim();
                Permanent_Add = Convert.ToString(MyNameValueCollection["Permanent_Add"]).Trim();
                Presant_Add = Convert.ToString(MyNameValueCollection["Presant_Add"]).Trim();

                string sClientId = Session["ClientId"].ToString();
                int iMasterId = Convert.ToInt32(Session["MasterId"]);
                string sUseId = Session["useId"].ToString();
                int iSrNo = Convert.ToInt32(Session["EditSrNo"]);

                string sGridName = "CSTA_Signatory";

                //check whether this is first time insertion. if yes than need to get SrNo from master
                dst = dcn.FillDataset("usp_rvt_MastCSTA", "@QryType~@ClientId~@UserId",
                                        new object[] { 11, sClientId, sUseId });
                // The master query runs on every UPDATE, but its first row is used only when the
                // session has no serial, and then at least one row must exist.
                if (iSrNo == 0)
                    iSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["SrNo"]);

                // An empty row id means the grid row has not been stored yet.
                if (rowid == "")
                {
                    dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
                    //new row details need to add.
                    strRes = Convert.ToString(dcn.ExecSclrQry("usp_rvt_MastCSTA_Signatory",
                          "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name_Authorize~@FName~@Age~@Extent_Interest~@Presant_Add~@Permanent_Add",
                          new object[]
                              {
                                  2,
                                  sClientId,
                                  sUseId,
                                  iSrNo,
                                  iMasterId,
                                   sGridName,
                                   rowindex,
                                  Name_Authorize,
                                  FName,
                                  Age,
                                  Extent_Interest,
                                  Presant_Add,
                                  Permanent_Add
                              }));
                    string Msgg = dcn.LastError;

                    // A non-empty returned id gives "id~true~~"; an empty one gives "~false~'Some
                    // Error Occured'~", quotes included.
                    if (strRes != "")
                        Response.Write(strRes + "~" + "true" + "~" + "" + "~");
                    else
                        Response.Write(strRes + "~" + "false" + "~" + "'Some Error Occured'" + "~");
                }
                else
                {
                    //update details for the changed row with the row details.
                    dcn.ExecNonQry("usp_rvt_MastCSTA_Signatory",
                        "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@Name_Authorize~@FName~@Age~@Extent_Interest~@Presant_Add~@Permanent_Add",
                         new object[]
                            {
                                3,
                                sClientId,
                                sUseId,
                                iSrNo,
                                rowindex,
                                iMasterId,
                                 sGridName,
                                 rowid,
                                Name_Authorize,
                                FName,
                                Age,
                                Extent_Interest,
                                Presant_Add,
                                Permanent_Add
                            });
                }

                break;
            case "DELETE":
                // Deletes by session client id, row index and row id; nothing is written back to
                // the grid.
                strRes = Convert.ToString(dcn.ExecNonQry("usp_rvt_MastCSTA_Signatory",
                    "@QryType~@ClientId~@RowIndex~@RowId",
                    new object[] { 4, Session["ClientId"].ToString(), rowindex, rowid }));
                break;
        }
    }
}
