/*
 * Handles the grid's save calls for signatory rows, reading everything from the query string and
 * answering with a tilde-separated "message~success~error~" text. The query-string pairs are
 * copied into one collection, and the edited cell's value is added under its column id. ActionType
 * then picks the work. Insert only acknowledges. UPDATE reads the seven signatory fields, finds
 * the serial number, then inserts the row when it has no RowId or updates it otherwise. DELETE
 * removes the row by RowId.
 */
using CalriMex.CommFunctions;
using System.Web;
using System.Web.UI;
using System.Data;
using System;
public partial class ITFormsETLA01_Signatory_save : System.Web.UI.Page
{
    dataConnSQL dcn;
    String AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL((int)Cls_ITServe.DBName.ITForms, Convert.ToInt32(AssYear));
        // Turning caching off makes every grid call reach the server instead of reusing an earlier
        // reply.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        System.Collections.Specialized.NameValueCollection ReqCol = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection reqCol = Request.QueryString;
        int tmpi;
        for (tmpi = 0; tmpi < reqCol.Count; tmpi++)
            ReqCol.Add(reqCol.AllKeys[tmpi], reqCol[tmpi]);
        // If ColId names a key already in the query string, the collection holds both values and
        // its indexer returns them joined by a comma.
        ReqCol.Add(Request.QueryString["ColId"], Request.QueryString["CellText"]);
        string actionType = Convert.ToString(ReqCol["ActionType"]);
        string rowId = Convert.ToString(ReqCol["RowId"]);
        int colIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The grid's zero-based row index is sent one-based, so RowIndex 0 becomes "1".
        string rowIndex = Convert.ToString(Convert.ToInt32(ReqCol["RowIndex"]) + 1).Trim();
        string msg = "";
        string Name_Authorize = "";
        string FName = "";
        string Age = "";
        string Extent_Interest = "";
        string Permanent_Add = "";
        string WitName = "";
        string WitAddress = "";

        switch (actionType)
        {
            case "Insert":
                {
                    // Nothing is stored here; a new row is written on its first UPDATE, when it
                    // still has no RowId.
                    Response.Write(msg + "~true~~");
                    break;
                }
            case "UPDATE":
                {
                    Name_Authorize = Convert.ToString(ReqCol["Name_Authorize"]).Trim();
                    FName = Convert.ToString(ReqCol["FName"]).Trim();
                    Age = Convert.ToString(ReqCol["Age"]).Trim();
                    Extent_Interest = Convert.ToString(ReqCol["Extent_Interest"]).Trim();
                    Permanent_Add = Convert.ToString(ReqCol["Permanent_Add"]).Trim();
                    WitName = Convert.ToString(ReqCol["WitName"]).Trim();
                    WitAddress = Convert.ToString(ReqCol["WitAddress"]).Trim();

                    string ClientId = Session["ClientId"].ToString();
                    int MasterId = Convert.ToInt32(Session["MasterId"]);
                    string UserId = Session["useId"].ToString();
                    // A missing or zero EditSrNo falls back to the SrNo of the first row returned
                    // by query type 11.
                    int iSrNo = Convert.ToInt32(Session["EditSrNo"]);
                    DataSet ds = dcn.FillDataset("usp_rvt_MastETLA01", "@QryType~@ClientId~@UserId", 11, ClientId, UserId);
                    if (iSrNo == 0)
                    {
                        iSrNo = Convert.ToInt32(ds.Tables[0].Rows[0]["SrNo"]);
                    }

                    // An empty RowId marks a row not yet stored, so query type 2 inserts it and
                    // returns a scalar; any other RowId is updated with query type 3.
                    if (rowId == "")
                    {
                        dcn = new dataConnSQL((int)Cls_ITServe.DBName.ITForms, Convert.ToInt32(AssYear));
                        msg = Convert.ToString(dcn.ExecSclrQry("usp_rvt_MastETLA01_Signatory", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@RowIndex~@Name_Authorize~@FName~@Age~@Extent_Interest~@Permanent_Add~@WitName~@WitAddress",
                                                                                        2, ClientId, UserId, iSrNo, MasterId, rowIndex, Name_Authorize, FName, Age, Extent_Interest, Permanent_Add, WitName, WitAddress));
                        string msgerr = dcn.LastError;
                        // A non-empty result counts as success and is sent back as "msg~true~~",
                        // while an empty one gives "~false~'Some Error Occured'~".
                        if (msg != "")
                            Response.Write(msg + "~true~~");
                        else
                            Response.Write(msg + "~false~'Some Error Occured'~");
                    }
                    else
                        dcn.ExecNonQry("usp_rvt_MastETLA01_Signatory", "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@RowId~@Name_Authorize~@FName~@Age~@Extent_Interest~@Permanent_Add~@WitName~@WitAddress",
                                                                                       3, ClientId, UserId, iSrNo, rowIndex, MasterId, rowId, Name_Authorize, FName, Age, Extent_Interest, Permanent_Add, WitName, WitAddress);
                    break;
                }
            case "DELETE":
                {
                    // Delete matches on client, row index and row id only, and also writes no
                    // response text.
                    msg = Convert.ToString(dcn.ExecNonQry("usp_rvt_MastETLA01_Signatory", "@QryType~@ClientId~@RowIndex~@RowId", 4, Session["ClientId"].ToString(), rowIndex, rowId));
                    break;
                }
        }
        string msgerr1 = dcn.LastError;
    }
}
