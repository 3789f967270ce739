/*
 * Shows where a party's files are physically kept, one row per software and year, and saves edits
 * to that location. Without QType=3, FillDbList loads the rows for CodeNo into Co_grid1. With
 * QType=3, the page writes SwId, dbyear and CellText from the query string back through the same
 * procedure.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;
using System.Collections.Specialized;

public partial class Master_Forms_FilingViewer : System.Web.UI.Page
{
    dataConnSQL dcn;
    NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL();
        // With no query string at all, nothing is loaded or saved.
        if (Request.QueryString.Count > 0)
        {
            q = Request.QueryString;
            lblCodeNo.Text = HttpUtility.HtmlEncode(q["CodeNo"]);
            if (q["QType"] != null && q["QType"].Equals("3"))
            {
                dcn.ExecNonQry("usp_Mst_PartyFilingDetail", "@Qtype~@CodeNo~@SwId~@SwYr~@FilingDesc", 3,q["CodeNo"], q["SwId"], q["dbyear"], q["CellText"]);
            }
            else
                FillDbList();
        }
    }
    private void FillDbList()
    {
        DataSet Ds = dcn.FillDataset("usp_Mst_PartyFilingDetail", "@Qtype~@CodeNo", 1, q["CodeNo"]);
        if (Ds != null)
        {
            DataView view = Ds.Tables[0].DefaultView;
            // An empty swid, or a swid of 0, shows every software; any other value becomes a SwId
            // row filter.
            if (!string.IsNullOrEmpty(Request.QueryString["swid"]) && !Request.QueryString["swid"].Equals("0"))
            {
                view.RowFilter = "SwId=" + Request.QueryString["swid"];
            }
            Co_grid1.ColumnWidth = "50~100~80~200";
            Co_grid1.Top1RowHead = "SwId~Software~Year~Physical Location of File";
            Co_grid1.ColumnAlign = "C~L~C~L";
            Co_grid1.ReadOnlyColumns = "1~2~3";
            // These parameters carry QType=3, so requests the grid sends back to FilingViewer.aspx
            // take the save branch of Page_Load.
            Co_grid1.FixedParameters = "QType=3&CodeNo=" + q["CodeNo"];// Fixed Parameters to be passed
            Co_grid1.pagePath = "FilingViewer.aspx";//pagename where co_grid Control is a user control should be mentioned
            Co_grid1.SendCompleteRow = true;// Whether you need to get complete row back when Update/Delete operation is performed
           
            Co_grid1.DataSource = Ds;
            Co_grid1.DataBind();
        }

    }
}
