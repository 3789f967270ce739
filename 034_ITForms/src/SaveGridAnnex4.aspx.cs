/*
 * Handles a query-string request that edits the DataTable held in Session["Form4_annex1"]. It
 * either sets one cell in a row or deletes a row, and then stores the table back in Session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ITForms_SaveGridAnnex4 : System.Web.UI.Page
{
    private void SaveGrid()
    {
        System.Collections.Specialized.NameValueCollection coll;

        // Load Form variables into NameValueCollection variable.
        coll = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        DataTable dt = (DataTable)Session["Form4_annex1"];
       
        string Act = coll["ActionType"].ToString();
        string y = coll["RowIndex"].ToString();
        int rowIndex;
        // A row index that is not numeric or is negative ends the request without any change.
        if (!int.TryParse(y, out rowIndex) || rowIndex < 0)
            return;
        if (Act.ToUpper() == "UPDATE")
        {

            string x = coll["ColId"].ToString();
            string v = coll["cellText"].ToString();

            // The column must exist, and the index may go at most one past the last row. With
            // three rows, index 3 appends a new row and index 5 is ignored.
            if (!dt.Columns.Contains(x) || rowIndex > Math.Max(dt.Rows.Count, 1))
                return;

            if (dt.Rows.Count == 0)
            {
                // The blank row holds four values, matching four columns.
                dt.Rows.Add(0, "", 0, "");
            }

            if (dt.Rows.Count - 1 < rowIndex)
                dt.Rows.Add(0, "", 0, "");
            dt.Rows[rowIndex][x] = v;
            Session["Form4_annex1"] = dt;

            


        }
        else if (Act.ToUpper() == "DELETE")
        {
            // Deleting an index past the last row does nothing.
            if (rowIndex >= dt.Rows.Count)
                return;
            dt.Rows.RemoveAt(rowIndex);
            Session["Form4_annex1"] = dt;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        SaveGrid();
    }
}
