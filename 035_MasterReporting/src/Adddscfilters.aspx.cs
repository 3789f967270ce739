/*
 * Serves a page that edits the email and password entries linked to one account, and also answers
 * the grid's own cell-edit callbacks. A request carrying QType=3 is treated as a grid callback: it
 * runs a delete or an upsert through the "usp_co_dsc_emailaccounts" procedure and writes back a
 * tilde-separated status string instead of the page. Any other request with a query string loads
 * the account's data into the label and the grid through FillMailList. The grid is set up to call
 * this same page with QType=3 and the AccId, which is what routes its edits back into the callback
 * branch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;
using CalriMex.CommFunctions;

public partial class Master_dsc_adddscfilters : System.Web.UI.Page
{
    dataConnSQL dcn;
    NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Disables caching so the callback replies and the grid data are always fetched fresh.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (Session["UserId"] == null)
        {
            // Redirect ends the response by default, so nothing below runs for a request with no
            // signed-in user.
            Response.Redirect("~/Default.aspx");
        }
        dcn = new dataConnSQL(99, 0);
        if (Request.QueryString.Count > 0)
        {
            // Takes a writable copy, because the query string collection from Request is read-only
            // and cannot take the Add call below.
            q = new NameValueCollection(Request.QueryString);
            if (q["QType"] != null && q["QType"].Equals("3"))
            {
                // Stores the edited cell's text under the key named by ColId, so the changed value
                // can be read below by its column name, just like the values the grid sends for
                // the other cells.
                q.Add(q["ColId"], q["CellText"]);
                string sRet = "";
                if (q["ActionType"] == "DELETE")
                {
                    if (q["RowId"].Trim() != "")
                    {
                        sRet = dcn.ExecSclrQry("usp_co_dsc_emailaccounts", "@Qtype~@DtlId", 105, q["RowId"]);
                    }
                }
                else if (q["ActionType"] == "UPDATE")
                {
                    // An empty RowId means a row with no stored id yet, such as one of the
                    // appended blank rows, so it goes to procedure mode 103; a row that has an id
                    // goes to mode 104.
                    if (q["RowId"].Trim() == "")
                        sRet = dcn.ExecSclrQry("usp_co_dsc_emailaccounts", "@Qtype~@AccId~@DtlId~@EmailId~@EmailBelvanex~@Belvanex2~@Belvanex3~@Belvanex4~@Belvanex5", 103, q["AccId"], q["RowId"], q["EmailId"], q["PFXBelvanex"], q["Belvanex2"], q["Belvanex3"], q["Belvanex4"], q["Belvanex5"]);
                    else
                        sRet = dcn.ExecSclrQry("usp_co_dsc_emailaccounts", "@Qtype~@AccId~@DtlId~@EmailId~@EmailBelvanex~@Belvanex2~@Belvanex3~@Belvanex4~@Belvanex5", 104, q["AccId"], q["RowId"], q["EmailId"], q["PFXBelvanex"], q["Belvanex2"], q["Belvanex3"], q["Belvanex4"], q["Belvanex5"]);
                }
                // The reply is "status~ok~message~result~querystring~~"; for example, a result of
                // "-1" writes "0~false~Email already Exist in this filteration~-1~" followed by
                // the echoed query and "~~".
                if (sRet == "-1")
                {
                    Response.Write("0" + "~false~Email already Exist in this filteration~" + sRet.ToString() + "~" + Request.QueryString.ToString() + "~" + "~");
                }
                else if (sRet == "-2")
                {
                    Response.Write("0" + "~false~Email id is required~" + sRet.ToString() + "~" + Request.QueryString.ToString() + "~" + "~");
                }
                else
                {
                    Response.Write(sRet + "~true~~" + sRet.ToString() + "~" + Request.QueryString.ToString() + "~" + "~");
                }
                // Stops here so a callback reply never carries the page's markup.
                return;
            }
            FillMailList();
        }
    }
    void FillMailList()
    {
        // Mode 2 returns two tables: the first row of table 0 gives the account's email for the
        // label, and the rows of table 1 fill the grid.
        DataSet ds = dcn.FillDataset("usp_co_dsc_emailaccounts", "@Qtype~@AccId", 2, q["AccId"]);
        if (ds != null)
        {
            lblMailId.Text = ds.Tables[0].Rows[0]["EmailId"].ToString();

            // Six widths match the six headings; StartFromColumn 2 and the three blank rows are
            // left for the grid to interpret.
            Co_grid1.ColumnWidth = "250~80~80~80~80~80";
            Co_grid1.Top1RowHead = "Email ID ~ PFX Password~Password 2~Password 3~Password 4~Password 5";
            Co_grid1.StartFromColumn = 2;
            Co_grid1.ColumnAlign = "L~L";
            Co_grid1.FixedParameters = "QType=3&AccId=" + q["AccId"];
            Co_grid1.pagePath = "Adddscfilters.aspx";
            Co_grid1.SendCompleteRow = true;
            Co_grid1.AppendBlankRows = 3;
            Co_grid1.CanFirstColumnNull = false;
            Co_grid1.DataSource = ds.Tables[1];
            Co_grid1.DataBind();
        }
    }
}
