/*
 * Edits a payment grid kept in session for client script. Session["Form3_ntype"] selects the
 * DataTable stored under "Form3_payment" plus that number. The query string's ActionType chooses
 * UPDATE, which sets one cell and adds blank rows as needed, or DELETE, which removes one row. The
 * table must already be in session.
 */
using System;
using System.Web;
using System.Data;
using System.Collections.Specialized;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Web.UI.HtmlControls;
public partial class ITForms_SaveGridAnnexform3 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SaveGrid();
    }
    void SaveGrid()
    {
        NameValueCollection collection = new NameValueCollection(Request.QueryString);

        int nentrytype = Convert.ToInt16(Session["Form3_ntype"].ToString());
        DataTable dt = (DataTable)Session["Form3_payment" + nentrytype.ToString()];
        Session["Form3_ntype"] = nentrytype.ToString();
        string sActionType = collection["ActionType"].ToString();
        string iRowInd = collection["RowIndex"].ToString();

        if (sActionType.ToUpper() == "UPDATE")
        {
            string ColIndex = collection["ColId"].ToString();
            string cellText = collection["cellText"].ToString();
           
            // Blank rows have six values for entry type 4 and five otherwise, so the table's
            // column count must match. Padding runs until RowIndex exists; e.g. 2 rows and
            // RowIndex 4 adds 3 rows.
            if (dt.Rows.Count == 0)
                if (nentrytype == 4) { dt.Rows.Add(0, "", "", "", "", 0); }
                else { dt.Rows.Add(0, "", null, "", 0); }
                
            while (dt.Rows.Count - 1 < Convert.ToInt16(iRowInd))
                if (nentrytype == 4) { dt.Rows.Add(0, "", "", "", "", 0); }
                else { dt.Rows.Add(0, "", null, "", 0); }
            dt.Rows[Convert.ToInt16(iRowInd)][ColIndex] = cellText;

            Session["Form3_payment" + nentrytype.ToString()] = dt;

        }
        else if (sActionType.ToUpper() == "DELETE")
        {
            dt.Rows.RemoveAt(Convert.ToInt16(iRowInd));
          
            Session["Form3_payment" + nentrytype.ToString()] = dt;
        }
    }
    
}
