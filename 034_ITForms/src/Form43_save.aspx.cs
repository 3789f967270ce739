/*
 * Handles one grid-cell save request sent by query string and answers with tilde-separated text of
 * the form value~true~~ or value~false~'message'~. ActionType chooses the work: Insert only
 * acknowledges, and DELETE removes a row. UPDATE adds a new detail row when RowId is empty and
 * otherwise updates the existing one. Any other value, including a different letter case, writes
 * nothing. The client, user, master id and serial number come from session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

public partial class ITForms_Form43_save : System.Web.UI.Page
{    
    private string AssYear = "";
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        System.Collections.Specialized.NameValueCollection qsc = new System.Collections.Specialized.NameValueCollection();
        // The query string is copied into a writable collection so the edited cell's value can be
        // added under its column name, ColId. UPDATE then reads Description_Goods, Quantity and
        // Value from that collection.
        System.Collections.Specialized.NameValueCollection qs = Request.QueryString; int cnt;
        for (cnt = 0; cnt < qs.Count; cnt++) qsc.Add(qs.AllKeys[cnt], qs[cnt]);

        qsc.Add(qs["ColId"], qs["CellText"]);
        //adding current value to the Querystring to retrieve at otehr end

        string actyType = Convert.ToString(qsc["ActionType"]);
        string rowId = Convert.ToString(qsc["RowId"]); short colIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // RowIndex is made one-based, so "4" becomes "5"; a missing RowIndex converts to 0 and
        // gives "1".
        string idx = Convert.ToString(Convert.ToInt32(qsc["RowIndex"]) + 1).Trim();

        string sParty = "";
        string sAmount = "";
        string sPercent = "";
        string sStr="";
        switch (actyType)
        {
            case "Insert"://For Insert
                // sStr is still empty at this point, so the reply is ~true~~.
                Response.Write(sStr + "~true~~");
                break;
            case "UPDATE": //For Updation  
                sParty = Convert.ToString(qsc["Description_Goods"]).Trim();
                sAmount = Convert.ToString(qsc["Quantity"]).Trim();
                sPercent = Convert.ToString(qsc["Value"]).Trim();
                
                 string CCode = Session["ClientId"].ToString();
                    int iMasId =Convert.ToInt32( Session["MasterId"]);
                    string sUserId = Session["useId"].ToString();
                    int pkid = Convert.ToInt32(Session["EditSrNo"]);
                     string sGridName = "Grid43_Detail";
              
                    dcn = new dataConnSQL(61, Convert.ToInt32(AssYear)); DataSet ds = dcn.FillDataset("usp_rvt_MastRvat43", "@QryType~@ClientId~@UserId", new object[] { 11, CCode, sUserId });
                    // When the session holds no serial number, the SrNo of the first row returned
                    // by query type 11 is used instead.
                    if (pkid == 0)
                        pkid = Convert.ToInt32(ds.Tables[0].Rows[0]["SrNo"]);
                if (rowId == "")
                {
                    dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
                    // Query type 2 adds the row and returns its new id, which becomes the reply's
                    // first field; an empty result is reported as failure.
                    sStr = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_form43_Detail", "@QryType~@ClientId~@UserId~@SRNO~@MasterId~@GridName~@RowIndex~@Description_Goods~@Quantity~@Value", 2, CCode, sUserId, pkid, iMasId, sGridName, idx, sParty, sAmount, sPercent));
                    if (sStr != "")
                    { Response.Write(sStr + "~true~~"); }
                    else
                    {  Response.Write(sStr + "~false~'Some Error Occured'~"); }
                }
                else
                {
                    // Query type 3 reuses the connection opened above, judges success by LastError
                    // being empty, and echoes the row id back.
                    dcn.ExecNonQry("usp_Rvat_form43_Detail", "@QryType~@ClientId~@UserId~@SRNO~@MasterId~@GridName~@RowId~@Description_Goods~@Quantity~@Value", 3, CCode, sUserId, pkid, iMasId, sGridName, rowId, sParty, sAmount, sPercent);
                    if (string.IsNullOrEmpty(dcn.LastError))
                    { Response.Write(rowId + "~true~~"); }
                    else
                    {  Response.Write(rowId + "~false~'Some Error Occured'~"); }
                }
                break;
            case "DELETE": //For Deletion
                dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
                // Query type 4 deletes by client, row id and row index; success again depends only
                // on LastError being empty.
                sStr = Convert.ToString(dcn.ExecNonQry("usp_Rvat_form43_Detail", "@QryType~@ClientId~@RowId~@RowIndex", 4, Session["ClientId"].ToString(), rowId, idx));
                if (string.IsNullOrEmpty(dcn.LastError))
                { Response.Write(rowId + "~true~~"); }
                else
                {  Response.Write(rowId + "~false~'Some Error Occured'~"); }
                break;
        }

    }
}
