/*
 * Handles save calls from an editable FORM VAT-26 detail grid and answers with a tilde-separated
 * status string. Page_Load copies the query string into a collection, adds the edited cell under
 * its column id, and then branches on ActionType. An "UPDATE" without a row id inserts a row
 * through usp_rvt_26_Detail query type 2; with a row id it updates that row with type 3. "DELETE"
 * uses type 4. Replies look like "rowId~true~~" or "rowId~false~'message'~".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;

public partial class ITForms_FormVAT26_Detail_save : System.Web.UI.Page
{
    private string AssYear = "";
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        // Caching is switched off so that every grid call reaches the server.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        #region Detail Grid'
        NameValueCollection nvc = new NameValueCollection();
        NameValueCollection nvc1 = Request.QueryString;

        for (int i = 0; i < nvc1.Count; i++)
        {
            nvc.Add(nvc1.AllKeys[i], nvc1[i]);
        }

        // The edited cell is added under its column id, so the field reads below pick up the new
        // text. If that key already came in the query string, NameValueCollection returns both
        // values joined by a comma.
        nvc.Add(Request.QueryString["ColId"], Request.QueryString["CellText"]);

        string ActionType = Convert.ToString(nvc["ActionType"]);
        string RowIndex = Convert.ToString(nvc["RowId"]);
        int ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);

        string Period = "";
        string GoodsExported = "";
        string ValueAsPerInvoice = "";
        string r = "";

        switch (ActionType)
        {
            case "Insert":
               
                // This branch only acknowledges, with an empty row id; nothing is written to the
                // database.
                Response.Write(r + "~true~~");
               break;
            case "UPDATE":
                Period = Convert.ToString(nvc["Period"]).Trim();
                GoodsExported = Convert.ToString(nvc["GoodsExported"]).Trim();
                ValueAsPerInvoice = Convert.ToString(nvc["ValueAsPerInvoice"]).Trim();
              
                // An empty invoice value is sent to the procedure as null.
                if (ValueAsPerInvoice == "") ValueAsPerInvoice = null;
              
                string ClientId = Session["ClientId"].ToString();
                int MasterSrNo = Convert.ToInt32(Session["ExitSrNo"]);
                int MasterId = Convert.ToInt32(Session["MasterId"]);
               
                // An empty RowId means the row has no database id yet. It is inserted, and the
                // procedure's scalar result is returned to the grid as the new row id.
                if (RowIndex == "")
                {
                    r = Convert.ToString(dcn.ExecSclrQry("usp_rvt_26_Detail", "@QryType~@ClientId~@MasterSrNo~@MasterId~@Period~@GoodsExported~@ValueAsPerInvoice",
                       2, ClientId, MasterSrNo, MasterId, Period, GoodsExported, ValueAsPerInvoice));
                    string ErrorMsg = dcn.LastError;

                    // An empty scalar result is reported as a failure.
                    if (r != "")
                    {
                        Response.Write(r + "~true~~");
                    }
                    else
                    {
                        Response.Write(r + "~false~'Some Error Occured'~");
                    }
                }
                else
                {
                    dcn.ExecSclrQry("usp_rvt_26_Detail", "@QryType~@ClientId~@MasterSrNo~@MasterId~@RowId~@Period~@GoodsExported~@ValueAsPerInvoice",
                        3, ClientId, MasterSrNo, MasterId, RowIndex, Period, GoodsExported, ValueAsPerInvoice);
                    // Update success is judged only by LastError, not by the call's result.
                    if (string.IsNullOrEmpty(dcn.LastError))
                    {
                        Response.Write(RowIndex + "~true~~");
                    }
                    else
                    {
                        Response.Write(RowIndex + "~false~'Some Error Occured'~");
                    }
                }

                break;
            case "DELETE":
                // Query type 4 identifies the row by its row id alone.
                r = Convert.ToString(dcn.ExecNonQry("usp_rvt_26_Detail", "@QryType~@RowId", 
                           4, RowIndex));

                break;
        }
        #endregion Detail Grid
    }
}
