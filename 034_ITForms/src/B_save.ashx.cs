/*
 * Handles an asynchronous grid-row request for an annexure. It reads the action and cell values
 * from the query string and takes the party code, assessment year and serial number from session
 * state. It then calls usp_upvat_Form7_Annexure_B, where query type 2 adds a row, 3 updates one
 * and 4 deletes one. Replies are plain text shaped value~flag~message~, and only the Insert and
 * add-row paths write one. Error text is left in Session["Error"] after each request.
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
using System.Web.Mail;
using System.Web.Configuration;
using System.Web.Services;
using System.Web.SessionState;

public partial class B_save : System.Web.UI.Page, IRequiresSessionState
{
    private string AssYear = "";
    dataConnSQL dcn;
    /// <summary>
    /// Holds the error text from the last database call. It stays empty on Insert and DELETE, so
    /// those requests clear Session["Error"].
    /// </summary>
    string strErr = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString();
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        NameValueCollection coll = new NameValueCollection();
        NameValueCollection myCol = Request.QueryString;

        for (int i = 0; i < myCol.Count; i++)
        {
            coll.Add(myCol.AllKeys[i], myCol[i]);
        }
        // Adds the edited cell under its column name, so a ColId of Pname makes coll["Pname"]
        // return CellText. If ColId repeats a key already present, reading that key returns both
        // values joined by a comma.
        coll.Add(Request.QueryString["ColId"], Request.QueryString["CellText"]);


        string ActionType = System.Convert.ToString(coll["ActionType"]);
        string RType = System.Convert.ToString(coll["RowId"]);
        int RowIndex = System.Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The stored row position is one more than the client index: RowIndex 3 gives "4", and a
        // missing RowIndex converts to 0 and gives "1".
        string RowIndexRwShowPriority = System.Convert.ToString(System.Convert.ToInt32(coll["RowIndex"]) + 1).Trim();

        string col2_grid1 = "";
        string col3_grid2 = "";
        string col4_grid3 = "";
        string col5_grid4 = "";
        string col6_grid5 = "";
        string col7_grid6 = "";
        string col8_grid7 = "";
       

        dcn = new dataConnSQL(62, Convert.ToInt32(AssYear));
        #region Save & Delete Data

        string ReturnStr = "";
        switch (ActionType)
        {
            case "Insert":
                Response.Write(ReturnStr + "~true~~");
                break;

            case "UPDATE":
                col2_grid1 = System.Convert.ToString(coll["Pname"]).Trim();
                col3_grid2 = System.Convert.ToString(coll["fname"]).Trim();
                col4_grid3 = System.Convert.ToString(coll["PresentAdd"]).Trim();
                col5_grid4 = System.Convert.ToString(coll["PermanantAdd"]).Trim();
                col6_grid5 = System.Convert.ToString(coll["RDealer"]).Trim();
                col7_grid6 = System.Convert.ToString(coll["Status"]).Trim();
                col8_grid7 = System.Convert.ToString(coll["FatherHusband"]).Trim();

                string CodeNo = Session["ItPartyCode"].ToString();
                int SrNo = Convert.ToInt32(Session["AnexSrNo"]);
                DataSet dschk = dcn.FillDataset("usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear",
                                            "SELECT11", CodeNo, AssYear);
                // A zero serial number in session, which is also the result when AnexSrNo is
                // absent, is replaced by SrNo from the first row of the SELECT11 lookup.
                if (SrNo == 0)
                    SrNo = Convert.ToInt32(dschk.Tables[0].Rows[0]["SrNo"]);

                // An empty RowId marks a row not yet stored. Query type 2 adds it and returns a
                // scalar, and a non-empty result is echoed before ~true~~.
                if (RType == "")
                {
                    ReturnStr = Convert.ToString(dcn.ExecSclrQry("usp_upvat_Form7_Annexure_B",
                                "@QryType~@CodeNo~@AssYear~@SrNo~@RowIndex~@Pname~@fname~@PresentAdd~@PermanantAdd~@RDealer~@Status~@FatherHusband",
                                2, CodeNo, AssYear, SrNo, RowIndexRwShowPriority, col2_grid1, col3_grid2,
                                col4_grid3, col5_grid4, col6_grid5, col7_grid6, col8_grid7));
                    strErr = dcn.LastError;
                    if (ReturnStr != "")
                        Response.Write(ReturnStr + "~true~~");
                    else
                        Response.Write(ReturnStr + "~false~" + "'Some Error Occured'" + "~");
                    break;
                }
                // Existing rows are updated by RowId with query type 3, and no reply text is
                // written on this path.
                dcn.ExecNonQry("usp_upvat_Form7_Annexure_B",
                                                         "@QryType~@CodeNo~@AssYear~@SrNo~@RowIndex~@RowId~@Pname~@fname~@PresentAdd~@PermanantAdd~@RDealer~@Status~@FatherHusband",
                                                         3, CodeNo, AssYear, SrNo, RowIndexRwShowPriority, RType, col2_grid1, col3_grid2,
                                                         col4_grid3, col5_grid4, col6_grid5, col7_grid6, col8_grid7);
                strErr = dcn.LastError;
                break;

            case "DELETE":
                // Deletes by party code, RowId and row position. The result is kept in ReturnStr
                // but never written to the response.
                ReturnStr = Convert.ToString(dcn.ExecNonQry("usp_upvat_Form7_Annexure_B",
                                                         "@QryType~@CodeNo~@RowId~@RowIndex",
                                                         4, Session["ItPartyCode"].ToString(), RType, RowIndexRwShowPriority));
                break;
        }
        #endregion
        Session["Error"] = strErr;
    }
}
