/*
 * Handles grid save requests for the other-charges rows of form 36. The query string says what to
 * do, and the session supplies the client, user, assessment year and master keys. A stored
 * procedure then does the work, and the replies are tilde-separated as result~status~message~.
 * Actions are matched exactly as "Insert", "UPDATE" and "DELETE", and any other value writes
 * nothing.
 */
using System;
using System.Web;
using System.Web.SessionState;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using System.Data;

public partial class ITForms_Form36_other_save : System.Web.UI.Page, IRequiresSessionState
{
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        HttpContext.Current.Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Copies every query-string pair, then adds the edited cell under its column name. For
        // example, ColId=Amount&CellText=500 makes NVC["Amount"] read "500", just like the other
        // named fields.
        NameValueCollection NVC = new NameValueCollection();
        NameValueCollection coll = Request.QueryString;
        for (int i = 0; i < coll.Count; i++)
            NVC.Add(coll.AllKeys[i], coll[i]);
        NVC.Add(coll["ColId"], coll["CellText"]);

        string strActionType = Convert.ToString(NVC["ActionType"]);
        string strRowId = Convert.ToString(NVC["RowId"]);

        short iColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The zero-based row index is sent on as one-based text. RowIndex 0 becomes "1", and a
        // missing RowIndex also gives "1" because Convert.ToInt32(null) is 0.
        string iRowIndex = Convert.ToString(Convert.ToInt32(NVC["RowIndex"]) + 1).Trim();

        string strOthercharges = "";
        string Amount = "";

        string strResult = "";

        string sCodeNo = Session["ClientId"].ToString();
        string UserId = Session["useId"].ToString();
        string AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        int MasterId = Convert.ToInt32(Session["MasterId"]);
        int SrNo = Convert.ToInt32(Session["EditSrNo"]);       

        string gridName = "Grid36_other";

        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));

        switch (strActionType)
        {
            case "Insert":
                // Nothing is stored for a fresh row, and the reply "~true~~" only accepts it.
                Response.Write(strResult + "~true" + "~" + "~");
                break;
            case "UPDATE":
                strOthercharges = Convert.ToString(NVC["Othercharges"]).Trim();
                Amount = Convert.ToString(NVC["Amount"]).Trim();

                DataSet ds2 = dcn.FillDataset("usp_rvt_36", "@QryType~@ClientId~@UserId", new object[] { 11, sCodeNo, UserId });
               
                // When the session has no edit serial number (0 or absent), the SrNo of the first
                // row from query type 11 is used. This needs that result to have at least one row.
                if (SrNo == 0) SrNo = Convert.ToInt32(ds2.Tables[0].Rows[0]["SrNo"]);

                // Blank fields are passed to the procedure as null rather than as empty strings.
                if (strOthercharges == "") strOthercharges = null;
                if (Amount == "") Amount = null;
               
                     // An empty RowId marks a row not yet saved, so query type 2 adds it and its
                     // scalar result heads the reply. An empty result answers false with an error
                     // text instead.
                     if (strRowId =="")
                     {
                         strResult = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_form36_other", "@QryType~@ClientId~@UserId~@MasterId~@SrNo~@GridName~@RowIndex~@Othercharges~@Amount",
                            new object[] { 2, sCodeNo, UserId, MasterId, SrNo, gridName, iRowIndex, strOthercharges, Amount }));
                         string strErr = dcn.LastError;
                         if (strResult != "")
                             Response.Write(strResult + "~true" + "~" + "~");
                         else
                             Response.Write(strResult + "~false" + "~" + "'Some Error Occured'" + "~");
                     }

                     else
                     {  
                         // A known RowId is updated with query type 3, and no reply is written.
                         dcn.ExecNonQry("usp_Rvat_form36_other", "@QryType~@ClientId~@UserId~@MasterId~@SrNo~@RowIndex~@GridName~@RowId~@Othercharges~@Amount",
                           new object[] { 3, sCodeNo, UserId, MasterId, SrNo, iRowIndex, gridName, strRowId, strOthercharges, Amount });
                     }
                
                break;
            case "DELETE":

                // Deletion passes only the client, row index and row id. Its result is kept in
                // strResult but not written out.
                strResult = Convert.ToString(dcn.ExecNonQry("usp_Rvat_form36_other", "@QryType~@ClientId~@RowIndex~@RowId",
                   new object[] { 4, sCodeNo, iRowIndex, strRowId }));

                break;
        }
    }
}
