/*
 * Saves cell edits from the second grid of form WT-02, one request per cell. Wt supplies the "2"
 * that builds the grid name, the serial lookup procedure and the grid procedure. Query-string
 * pairs plus the edited cell's text under its column id form one collection, and ActionType picks
 * the branch. For "UPDATE", an empty RowId means query type 2 and its scalar is echoed back;
 * otherwise query type 3 runs. "DELETE" uses query type 4 and writes no reply.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using CalriMex.CommFunctions;






public partial class ITForms_FormWt2_grid2_save : System.Web.UI.Page
{
    /// <summary>
    /// This connection is replaced with a year-specific one before the UPDATE and DELETE branches
    /// use it.
    /// </summary>
    dataConnSQL dcn = new dataConnSQL(0, 0);
    // The form whose enclosures these are: WT-02 here, WT-01 in ITForms_FormWt1_grid2_save.
    protected string Wt = "2";
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        NameValueCollection nc = new NameValueCollection();
        NameValueCollection queryCollection = Request.QueryString;
        for (int i = 0; i < queryCollection.Count; i++)
        {
            nc.Add(queryCollection.AllKeys[i], queryCollection[i]);
        }
        nc.Add(queryCollection["ColId"], queryCollection["CellText"]);

        string ActionType = Convert.ToString(nc["ActionType"]);
        string RecordId = Convert.ToString(nc["RowId"]);
        short ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The zero-based client index is sent one-based; a missing index becomes "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(nc["RowIndex"]) + 1).Trim();
        string Particulars = "";
        string rowcount = "";
      
        string ClientId = Session["ClientId"].ToString();
        string UserId = Session["useId"].ToString();
        // The first four characters become the year, and Convert.ToInt16 below needs them to be
        // numeric and within short range.
        string assYear = Session["ITAssYear"].ToString().Substring(0, 4);
        int MasterId = Convert.ToInt32(Session["MasterId"]);
        switch (ActionType)
        {
            #region Initialise

            case "Insert":
                Response.Write(rowcount + "~true~~");
                break;
            #endregion

            #region Update
            case "UPDATE":
                {
                    Particulars = Convert.ToString(nc["Particulars"]).Trim();
                    int SrNo = Convert.ToInt32(Session["EditSrNo"]);
                    // With Wt "2" this gives "Wt2_grid2", and the procedures used are "usp_rvt_W2"
                    // and "usp_Rvat_formWt2_Grid2".
                    string gridname = "Wt" + Wt + "_grid2";
                    dcn = new dataConnSQL(61, Convert.ToInt16(assYear));
                    DataSet ds = dcn.FillDataset("usp_rvt_W" + Wt, "@QryType~@ClientId~@UserId", new object[] { 11, ClientId, UserId });
                    // The first row's SrNo from query type 11 is used only when the session serial
                    // is missing or 0.
                    if (SrNo == 0)
                        SrNo = Convert.ToInt32(ds.Tables[0].Rows[0]["SrNo"]);


                    // An empty RowId calls query type 2 and echoes its scalar to the grid as the
                    // row value; a null or empty result is reported as a failure.
                    if (RecordId == "")
                    {
                        rowcount = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_formWt" + Wt + "_Grid2",
                            "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Particulars",
                            new object[] { 2, ClientId, UserId, SrNo, MasterId, gridname, RowIndex, Particulars }));

                        if (rowcount != "")
                        {
                            Response.Write(rowcount + "~true~~");
                        }
                        else
                        {
                            Response.Write(rowcount + "~false~'Some Error Occured'~");
                        }
                        // Leaving the switch here skips the query type 3 call.
                        break;
                    }
                    // Unlike the Form 35 handler, an update sends both RowId and RowIndex; nothing
                    // is written back.
                    dcn.ExecNonQry("usp_Rvat_formWt" + Wt + "_Grid2",
                        "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowId~@RowIndex~@Particulars",
                       new object[] { 3, ClientId, UserId, SrNo, MasterId, gridname, RecordId, RowIndex, Particulars });
                }
                break;

            #endregion

            #region Delete
            case "DELETE":
                {
                    dcn = new dataConnSQL(61, Convert.ToInt16(assYear));
                    // The affected-row result is kept in rowcount but is not written, so the
                    // client gets an empty body.
                    rowcount = Convert.ToString(dcn.ExecNonQry("usp_Rvat_formWt" + Wt + "_Grid2",
                        "@QryType~@ClientId~@MasterId~@RowId~@RowIndex",
                        new object[] { 4, ClientId, MasterId, RecordId, RowIndex }));
                   
                    
                }
                break;
            #endregion
            default:
                break;
        }

    }
}
