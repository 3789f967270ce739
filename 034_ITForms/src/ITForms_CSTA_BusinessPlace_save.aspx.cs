/*
 * Handles grid cell save requests for the CSTA business place grid and answers with a
 * tilde-separated status string written directly to the response. Query string values are copied
 * into a collection, and the edited cell's text is added under the key named by ColId. ActionType
 * then chooses insert, update or delete against usp_rvt_MastCSTADetail.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data;

public partial class ITForms_CSTA_BusinessPlace_save : System.Web.UI.Page
{
    private string AssYear = "";
    private dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        System.Collections.Specialized.NameValueCollection _nvc = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection _queryStrings = Request.QueryString;
        for (int i = 0; i < _queryStrings.Count; i++)
            _nvc.Add(_queryStrings.AllKeys[i], _queryStrings[i]);
        // Adds the edited cell text under the name given in ColId; with ColId set to Registration,
        // the UPDATE branch reads it as _nvc["Registration"]. If that key already came in the
        // query string, NameValueCollection joins the two values with a comma.
        _nvc.Add(_queryStrings["ColId"], _queryStrings["CellText"]);

        string ActionType = System.Convert.ToString(_nvc["ActionType"]);
        string RowId = System.Convert.ToString(_nvc["RowId"]);
        Int16 ColId = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The received row index is shifted up by one before it is sent on, so 0 becomes "1", and
        // a missing index also becomes "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(_nvc["RowIndex"]) + 1).Trim();
        string REGno = "";
        string DbError = "";

        switch (ActionType)
        {
            case "Insert":
                    Response.Write(DbError + "~true~~");
                break;
            case "UPDATE":
                REGno = Convert.ToString(_nvc["Registration"]).Trim();
                String CodeNo = Session["ClientId"].ToString();
                int vMasterId = Convert.ToInt32(Session["MasterId"]);
                string UserId = Session["useId"].ToString();
                int iSrNo = Convert.ToInt32(Session["EditSrNo"]);
                string sGridName = "CSTA_BusinessPlace";

                // Query type 11 returns the master record, whose SrNo is used when the session has
                // no record number; an empty result makes the row access throw.
                DataSet dsts = dcn.FillDataset("usp_rvt_MastCSTA", "@QryType~@ClientId~@UserId", 11, CodeNo, UserId);

                if (iSrNo == 0)
                    iSrNo = Convert.ToInt32(dsts.Tables[0].Rows[0]["SrNo"]);

                // An empty RowId means a new row. Query type 2 inserts it and returns an id, which
                // is written back as the first field, and an empty return is reported as a
                // failure.
                if (RowId == "")
                {
                    dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
                    DbError = Convert.ToString(dcn.ExecSclrQry("usp_rvt_MastCSTADetail", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@RegistrationNo",
                      2, CodeNo, UserId, iSrNo, vMasterId, sGridName, RowIndex, REGno));
                    if (DbError != "")
                        Response.Write(DbError + "~true~~");
                    else
                        Response.Write(DbError + "~false~'Some Error Occured'~");
                }
                else
                {
                    // Query type 3 updates the existing row; success is judged from LastError
                    // rather than from a return value.
                    dcn.ExecNonQry("usp_rvt_MastCSTADetail", "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@RegistrationNo",
                        3, CodeNo, UserId, iSrNo, RowIndex, vMasterId, sGridName, RowId, REGno);
                    if (string.IsNullOrEmpty(dcn.LastError))
                        Response.Write(RowId + "~true~~");
                    else
                        Response.Write(RowId + "~false~'Some Error Occured'~");

                }
                break;
            case "DELETE":
                // Query type 4 deletes the row; this branch writes nothing to the response.
                DbError = Convert.ToString(dcn.ExecNonQry("usp_rvt_MastCSTADetail", "@QryType~@ClientId~@RowIndex~@RowId", 4, Session["ClientId"].ToString(), RowIndex, RowId));
                break;
        }
    }
}
