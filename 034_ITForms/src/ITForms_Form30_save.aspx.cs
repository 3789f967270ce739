/*
 * Answers grid callbacks for VAT-30 detail rows and writes a tilde-separated reply of the form
 * name~success~message~. It copies the query string, lets the edited cell's text replace its
 * column value, and then branches on ActionType. UPDATE takes client, user, master id and serial
 * number from session. It adds a row through QryType 2 when RowId is empty and updates the row
 * through QryType 3 otherwise. DELETE uses QryType 4. Insert only returns success.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using CalriMex.CommFunctions;


public partial class ITForms_Form30_save : System.Web.UI.Page
{
    dataConnSQL dcn;
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4); ;

        // Caching is turned off so each callback reaches the server.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        System.Collections.Specialized.NameValueCollection nvReqQS = new System.Collections.Specialized.NameValueCollection();

        System.Collections.Specialized.NameValueCollection nvReqQ = Request.QueryString;
        // Request.QueryString is read-only, so it is copied into a collection that can be changed.
        for (int i = 0; i < nvReqQ.Count; i++)
        {
            nvReqQS.Add(nvReqQ.AllKeys[i], nvReqQ[i]);
        }

        // The key named by ColId takes CellText; for example ColId=amount and CellText=500 make
        // nvReqQS["amount"] "500", which UPDATE reads below.
        nvReqQS.Set(nvReqQS["ColId"], nvReqQS["CellText"]);
        string sActType = Convert.ToString(nvReqQS["ActionType"]);
        string sRowId = Convert.ToString(nvReqQS["RowId"]);
        int iColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);

        // The grid's row index starts at zero and is stored one higher, so 0 becomes "1".
        string sRowIndex = Convert.ToString(Convert.ToInt32(nvReqQS["RowIndex"]) + 1).Trim();

        String ErrMsg = "";
        String sPar = "";
        String sAmt = "";

        String sGridName = "";

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        switch (sActType)
        {
            case "Insert":
                Response.Write(sGridName + "~true" + "~" + "~");
                break;

            case "UPDATE":
                sPar = Convert.ToString(nvReqQS["Particular"]).Trim();
                sAmt = Convert.ToString(nvReqQS["amount"]).Trim();

                string xClientId = Session["ClientId"].ToString();
                int xMasterId = Convert.ToInt32(Session["MasterId"]);
                string xUseId = Session["useId"].ToString();
                int xSrNo = Convert.ToInt32(Session["EditSrNo"]);

                sGridName = "Grid30_Detail";
                dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
                DataSet dst = dcn.FillDataset("usp_rvt_30", "@QryType~@ClientId~@UserId", 11, xClientId, xUseId);
                // When there is no edit serial number, the SrNo from QryType 11's first row is
                // used; an empty result throws.
                if (xSrNo == 0)
                    xSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["SrNo"]);

                string sValue1 = sPar;
                string sValue2 = sAmt;

                if (sRowId == "")
                {
                    dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
                    ErrMsg = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_form30_Detail", "@QryType~@ClientId~@UserId~@MasterId~@SrNo~@GridName~@RowIndex~@Particular~@Amount", 2, xClientId, xUseId, xMasterId, xSrNo, sGridName, sRowIndex, sValue1, sValue2));
                    string sErr = dcn.LastError;
                    // A non-empty scalar result counts as success; an empty one is answered with
                    // false and a generic message.
                    if (ErrMsg != "")
                    {
                        Response.Write(ErrMsg + "~true" + "~" + "~");
                    }
                    else
                    { 
                        Response.Write(ErrMsg + "~false" + "~" + "'Some Error Occured'" + "~");
                    }
                }
                else
                {
                    // Updating an existing row writes no reply.
                    dcn.ExecNonQry("usp_Rvat_form30_Detail", "@QryType~@ClientId~@UserId~@MasterId~@SRNo~@RowIndex~@GridName~@RowId~@Particular~@Amount"
                                          , 3, xClientId, xUseId, xMasterId, xSrNo, sRowIndex, sGridName, sRowId, sValue1, sValue2);
                }
                break;

            case "DELETE":
                // The delete result is kept in ErrMsg but is never written to the response.
                ErrMsg = Convert.ToString(dcn.ExecNonQry("usp_Rvat_form30_Detail", "@QryType~@ClientId~@UserId~@RowIndex~@RowId"
                                      , 4, Session["ClientId"].ToString(), Session["useId"].ToString(), sRowIndex, sRowId));
                break;
        }
    }
}
