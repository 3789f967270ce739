/*
 * Answers a grid's per-cell request for the Form 36 detail grid, taking everything from the query
 * string. The parameters are copied into a writable collection, and the edited column's key is
 * overwritten with the cell text. ActionType then decides the path. Insert only acknowledges.
 * UPDATE inserts a new row with query type 2 when RowId is empty, or updates the row with query
 * type 3. DELETE removes the row with query type 4. Replies are tilde-separated text of the form
 * message~flag~error~.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
public partial class ITForms_Form36_save : System.Web.UI.Page
{
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Disabling caching keeps repeated identical GET requests from being answered with a
        // stored earlier reply.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        NameValueCollection strData = new System.Collections.Specialized.NameValueCollection();
        NameValueCollection coll = Request.QueryString;
        // Request.QueryString is read-only, so values are copied into strData to allow the
        // overwrite that follows.
        for (int i = 0; i < coll.Count; i++)
            strData.Add(coll.AllKeys[i], coll[i]);

        // ColId names the edited field, so ColId=Rate with CellText=12.5 makes strData["Rate"]
        // equal "12.5", replacing any Rate value sent.
        strData.Set(coll["ColId"], coll["CellText"]);
        string actType = Convert.ToString(strData["ActionType"]);
        string RowId = Convert.ToString(strData["RowId"]);
        short colno = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The incoming zero-based RowIndex is shifted by one, so "0" becomes "1". A missing value
        // converts to 0 and also gives "1".
        string rowIndex = Convert.ToString(Convert.ToInt32(strData["RowIndex"]) + 1).Trim();

        string Returned_Msg = "";

        string VatNo = "";
        string VatDate = "";
        string Name_Goods = "";
        string GoodsReceived_No = "";
        string GoodsReceived_Date = "";
        string Bags_No = "";
        string Weight = "";
        string Rate = "";
        string Amount = "";
        string Expences = "";
        string Vat = "";


        // Matching is case-sensitive: "Insert" in mixed case, "UPDATE" and "DELETE" in capitals.
        // Any other value writes no reply.
        switch (actType)
        {
            case "Insert":
                Response.Write(Returned_Msg + "~true~~");
                break;
            case "UPDATE":
                // Every field read here must be present in the query string. For a missing key the
                // indexer returns null, Convert.ToString passes null through, and Trim throws.
                VatNo = Convert.ToString(strData["VatNo"]).Trim();
                VatDate = Convert.ToString(strData["VatDate"]).Trim();
                Name_Goods = Convert.ToString(strData["Name_Goods"]).Trim();
                GoodsReceived_No = Convert.ToString(strData["GoodsReceived_No"]).Trim();
                GoodsReceived_Date = Convert.ToString(strData["GoodsReceived_Date"]).Trim();
                Bags_No = Convert.ToString(strData["Bags_No"]).Trim();
                Weight = Convert.ToString(strData["Weight"]).Trim();
                Rate = Convert.ToString(strData["Rate"]).Trim();
                Amount = Convert.ToString(strData["Amount"]).Trim();
                Expences = Convert.ToString(strData["Expences"]).Trim();
                Vat = Convert.ToString(strData["Vat"]).Trim();


                string sCodeNo = Session["ClientId"].ToString();
                string sUserId = Session["useId"].ToString();
                string AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
                int MasterId = Convert.ToInt32(Session["MasterId"]);
                int EditSrNo = Convert.ToInt32(Session["EditSrNo"]);
                string GridName = "Grid36_Detail";

                dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
                // The master serial number is always fetched with query type 11, but it is used
                // only when EditSrNo is 0.
                DataSet ds =dcn.FillDataset("usp_rvt_36", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);                  

                if (EditSrNo == 0)
                    EditSrNo = Convert.ToInt32(ds.Tables[0].Rows[0]["SrNo"]);
                // Empty optional dates and numbers are passed as null instead of "". VatNo,
                // Name_Goods, GoodsReceived_No, Bags_No and Vat stay as empty text.
                if (VatDate == "")
                    VatDate = null;
                if (GoodsReceived_Date == "")
                    GoodsReceived_Date = null;
                if (Weight == "")
                    Weight = null;
                if (Rate == "")
                    Rate = null;
                if (Amount == "")
                    Amount = null;
                if (Expences == "")
                    Expences = null;
                if (RowId == "")
                {
                    // Names and values pair by position. This call lists GridName before RowIndex
                    // and the update call lists them the other way round, so each call's two lists
                    // must stay aligned. A non-empty scalar result counts as success and is
                    // returned ahead of "~true~~".
                    Returned_Msg = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_form36_Detail", "@QryType~@ClientId~@UserId~@MasterId~@SrNo~@GridName~@RowIndex~@VatNo~@VatDate~@Name_Goods~@GoodsReceived_No~@GoodsReceived_Date~@Bags_No~@Weight~@Rate~@Amount~@Expences~@Vat",  2, sCodeNo, sUserId, MasterId, EditSrNo, GridName, rowIndex, VatNo, VatDate, Name_Goods, GoodsReceived_No, GoodsReceived_Date, Bags_No, Weight, Rate, Amount, Expences, Vat));
                    if (Returned_Msg != "")
                        Response.Write(Returned_Msg + "~true~~");
                    else
                        Response.Write(Returned_Msg + "~false~'Some Error Occured'~");
                }
                else
                {
                    // No reply text is written after an update.
                    dcn.ExecNonQry("usp_Rvat_form36_Detail", "@QryType~@ClientId~@UserId~@MasterId~@SrNo~@RowIndex~@GridName~@RowId~@VatNo~@VatDate~@Name_Goods~@GoodsReceived_No~@GoodsReceived_Date~@Bags_No~@Weight~@Rate~@Amount~@Expences~@Vat",  3, sCodeNo, sUserId, MasterId, EditSrNo, rowIndex, GridName, RowId, VatNo, VatDate, Name_Goods, GoodsReceived_No, GoodsReceived_Date, Bags_No, Weight, Rate, Amount, Expences, Vat);
                    
                }
                break;
            case "DELETE":
                dcn = new dataConnSQL(61, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)));
                // The delete is keyed by client, user, the shifted RowIndex and RowId, with query
                // type 4, and the assessment year is read directly from session here.
                Returned_Msg = Convert.ToString(dcn.ExecNonQry("usp_Rvat_form36_Detail", "@QryType~@ClientId~@UserId~@RowIndex~@RowId",  4, Session["ClientId"].ToString(), Session["useId"].ToString(), rowIndex, RowId));
                break;
        }
    }
}
