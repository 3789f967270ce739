/*
 * Applies one grid edit named in the query string to a deduction DataTable kept in session under
 * "Form12BB_Deduction" plus the Form12BB_ntype value. An UPDATE writes cellText into column ColId
 * of row RowIndex, and a DELETE removes that row.
 */
using System;
using System.Data;

public partial class ITForms_SaveGridAnnexf : System.Web.UI.Page
{
    private void SaveGrid()
    {
        System.Collections.Specialized.NameValueCollection qscoll = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        int ntype = Convert.ToInt16(Session["Form12BB_ntype"].ToString());
        DataTable dtdeduction = (DataTable)Session["Form12BB_Deduction" + ntype.ToString()];
        Session["Form12BB_ntype"] = ntype.ToString();

        string action = qscoll["ActionType"].ToString();
        string RowIndex = qscoll["RowIndex"].ToString();
        if (action.ToUpper() == ("UPDATE"))
        {
            string ColId = qscoll["ColId"].ToString();
            string CellText = qscoll["cellText"].ToString();

            // Added rows fill four columns, so the table must accept the values 0, "", 0, "".
            if (dtdeduction.Rows.Count == 0)
                dtdeduction.Rows.Add(0, "", 0, "");

            // Blank rows are appended up to RowIndex, so an edit beyond the last row lands there.
            while (dtdeduction.Rows.Count - 1 < Convert.ToInt16(RowIndex))
                dtdeduction.Rows.Add(0, "", 0, "");

            // ColId names the column; text that cannot convert to that column's type throws.
            dtdeduction.Rows[Convert.ToInt16(RowIndex)][ColId] = CellText;

            Session["Form12BB_Deduction" + ntype.ToString()] = dtdeduction;
        }
        else if (action.ToUpper() == ("DELETE"))
        {
            // A RowIndex outside the table throws.
            dtdeduction.Rows.RemoveAt(Convert.ToInt16(RowIndex));
            Session["Form12BB_Deduction" + ntype.ToString()] = dtdeduction;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    { SaveGrid(); }
}
