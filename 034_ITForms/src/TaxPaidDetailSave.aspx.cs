/*
 * Serves two kinds of request for a tax-paid detail grid. When Func_Id is "1" it returns three
 * summary amounts and stops. Those come from usp_rvt_ETLA05 (query type 3) when chkImport is true,
 * and from usp_rvt_ETLA05Detail (query type 11) otherwise. Every other request is a grid save: the
 * query values and the edited cell are gathered into one collection, and ActionType chooses an
 * acknowledgement, an insert or update (types 2 and 3) or a delete (type 4) against
 * usp_rvt_ETLA05Detail. Replies use the "value~true~~" or "value~false~message~" form, and
 * exceptions in the save path are written back in the same shape.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;

public partial class ITForms_TaxPaidDetailSave : System.Web.UI.Page
{
    int SrNo;
    string AssYear;
    string ClientId;
    string QryType;
    string GridIndex;
    string PartyCode;
    int RowIndex;
    int ColIndex;
    dataConnSQL dcn;


    string localrowId = "";



    string TaxPaid = "";
    string No = "";
    string Amount = "";
    string Date = "";
    string RowId = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Caching is switched off so that every call reaches the server.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // The summary branch needs Func_Id to be exactly "1". It writes its reply and returns
        // before any grid handling.
        if (!string.IsNullOrEmpty(Request.QueryString["Func_Id"]) && Request.QueryString["Func_Id"].Equals("1"))
        {
            string str = string.Empty;
            ClientId = Session["ItPartyCode"].ToString();
            AssYear = Convert.ToString(Session["ITAssYear"]);
            SrNo = Convert.ToInt32(Session["EditSrNo"]);
            // Falls back to ExitSrNo when EditSrNo is missing or 0.
            if (SrNo == 0) SrNo = Convert.ToInt32(Session["ExitSrNo"]);
            dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
            DataTable dtGetFormData = new DataTable();
            // chkImport must parse as a boolean, since any other non-empty text throws here,
            // outside the try block.
            if (!string.IsNullOrEmpty(Request.QueryString["chkImport"]) && Convert.ToBoolean(Request.QueryString["chkImport"]).Equals(true))
            {
                dtGetFormData = dcn.FillDataset("usp_rvt_ETLA05", "@QryType~@CLIENTID", 3, ClientId).Tables[0];
                // The first two amounts use the format "########", which drops decimals by
                // rounding and prints nothing for zero. For example, 1234.56 becomes "1235". The
                // third amount keeps its full decimal text, giving a reply like
                // "1235~1000~234.56". With no rows the reply is empty.
                if (dtGetFormData.Rows.Count > 0) { str = Convert.ToDecimal(dtGetFormData.Rows[0]["PayAmt"]).ToString("########") + "~" + Convert.ToDecimal(dtGetFormData.Rows[0]["TaxAmt"]).ToString("########") + "~" + Convert.ToDecimal(dtGetFormData.Rows[0]["BalanceDue"]).ToString(); }
            }
            else
            {
                dtGetFormData = dcn.FillDataset("usp_rvt_ETLA05Detail", "@QryType~@CLIENTID~@SrNo", 11, ClientId, SrNo).Tables[0];
                if (dtGetFormData.Rows.Count > 0) { str = Convert.ToDecimal(dtGetFormData.Rows[0]["AmountPay"]).ToString("########") + "~" + Convert.ToDecimal(dtGetFormData.Rows[0]["Amount"]).ToString("########") + "~" + Convert.ToDecimal(dtGetFormData.Rows[0]["BalAmount"]).ToString(); }
            }
            Response.Write(str); return;
        }
        #region Detail Grid
        int r = 0;
        try
        {
            NameValueCollection nvc = new NameValueCollection();
            NameValueCollection nvc1 = Request.QueryString;

            for (int i = 0; i < nvc1.Count; i++)
            {
                nvc.Add(nvc1.AllKeys[i], nvc1[i]);
            }

            // The edited cell is added under its column id. If that key already appears, the
            // indexer returns both values joined by a comma.
            nvc.Add(Request.QueryString["ColId"], Request.QueryString["CellText"]);

            string ActionType = Convert.ToString(nvc["ActionType"]).Trim();
            ClientId = Session["ItPartyCode"].ToString();
            AssYear = Convert.ToString(Session["ITAssYear"]);
            // Grid saves read EditSrNo without the ExitSrNo fallback used in the summary branch.
            SrNo = Convert.ToInt32(Session["EditSrNo"]);
            PartyCode = Session["ItPartyCode"].ToString();

            ColIndex = Convert.ToInt32(nvc["ColIndex"]);

            dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

            switch (ActionType)
            {
                case "INSERT":

                    Response.Write(r + "~true~~");
                    break;


                case "UPDATE":


                    TaxPaid = Convert.ToString(nvc["TaxPaid"]).Trim();
                    No = Convert.ToString(nvc["No"]).Trim();
                    Amount = Convert.ToString(nvc["Amount"]).Trim();
                    Date = Convert.ToString(nvc["Date"]).Trim();

                    // RowIndex is read from the raw query string and passed to the procedure for
                    // both inserts and updates.
                    RowIndex = Convert.ToInt32(Request.QueryString["RowIndex"]);

                    RowId = Convert.ToString(nvc["RowId"]);


                    // Empty fields are sent to the procedure as null.
                    if (TaxPaid == "") TaxPaid = null;
                    if (No == "") No = null;
                    if (Amount == "") Amount = null;
                    if (Date == "") Date = null;

                    // An empty RowId selects an insert with query type 2, and any other value an
                    // update with type 3. Both calls pass the same parameters, and RowId itself is
                    // not among them.
                    if (RowId == "")
                    {
                        r = dcn.ExecNonQry("usp_rvt_ETLA05Detail", "@QryType~@SrNo~@PartyCode~@ClientId~@AssYear~@Taxpaid~@No~@Amount~@Date~@RowIndex",
                            2, SrNo, PartyCode, ClientId, AssYear, TaxPaid, No, Amount, Date, RowIndex);

                        // Insert success is judged by a non-zero result from ExecNonQry, and that
                        // number is what goes back to the grid.
                        if (r != 0)
                        {
                            Response.Write(r + "~true~~");

                        }
                        else
                        {
                            Response.Write(r + "~false~'Some Error Occured'~");

                        }

                    }
                    else if (RowId != "")
                    {
                        r = dcn.ExecNonQry("usp_rvt_ETLA05Detail", "@QryType~@SrNo~@PartyCode~@ClientId~@AssYear~@Taxpaid~@No~@Amount~@Date~@RowIndex",
                            3, SrNo, PartyCode, ClientId, AssYear, TaxPaid, No, Amount, Date, RowIndex);
                        // Update success is judged only by LastError.
                        Response.Write(string.IsNullOrEmpty(dcn.LastError) ? r + "~true~~" : r + "~false~'Some Error Occured'~");
                    }

                    break;


                case "DELETE":


                    RowIndex = Convert.ToInt32(Request.QueryString["RowIndex"]);
                    // A delete identifies the row by client, serial number and RowIndex.
                    r = dcn.ExecNonQry("usp_rvt_ETLA05Detail", "@QryType~@CLIENTID~@SrNo~@RowIndex",
                            4, ClientId, SrNo, RowIndex);
                    Response.Write(string.IsNullOrEmpty(dcn.LastError) ? r + "~true~~" : r + "~false~'Some Error Occured'~");

                    break;
            }
        }
        catch (Exception ex)
        {
            // The page name is whatever follows the last '/' in the full URL, query string
            // included. For example, ".../TaxPaidDetailSave.aspx?ActionType=DELETE" yields
            // "TaxPaidDetailSave.aspx?ActionType=DELETE".
            Response.Write("~false~" + "Error occured in : '" + "" + "' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "~");
        }

        #endregion Detail Grid

    }

}
