/*
 * Applies one cell edit or row delete from client script to a grid kept in session. The session
 * value Form27BA_ntype picks which table, stored under "Form27BA_annex" plus that number, is
 * changed. The query string supplies ActionType, RowIndex and, for updates, ColId and cellText.
 * Nothing is written to the response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data.SqlClient;
using System.Data;
using CalriMex.CommFunctions;

using System.Data.Common;
using System.Collections.Specialized;

public partial class ITForms_SaveGridAnnex27Ba : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        SaveGrid();
    }
    void SaveGrid()
    {
        NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        // Both session entries must exist; a missing ntype throws, and a missing table leaves dtn
        // null.
        int ntype = Convert.ToInt16(Session["Form27BA_ntype"].ToString()); DataTable dtn = (DataTable)Session["Form27BA_annex" + ntype.ToString()];
        Session["Form27BA_ntype"] = ntype.ToString();
        string actType = nvc["ActionType"].ToString();
        string rwIndx = nvc["RowIndex"].ToString();
        if (actType.ToUpper() == "UPDATE")
        {
            string colId = nvc["ColId"].ToString();
            string colTXT = nvc["cellText"].ToString();
            // Blank rows are added as four values (0, "", 0, ""), so the table must have four
            // columns that accept them.
            if (dtn.Rows.Count == 0) dtn.Rows.Add(0, "", 0, "");
            // The table is padded until the index exists; for example, with 2 rows and RowIndex 4,
            // three blank rows are added.
            while (dtn.Rows.Count - 1 < Convert.ToInt16(rwIndx))
            {
                dtn.Rows.Add(0, "", 0, "");
            }
            dtn.Rows[Convert.ToInt16(rwIndx)][colId] = colTXT;
            Session["Form27BA_annex" + ntype.ToString()] = dtn;

        } else if (actType.ToUpper() == "DELETE")
        {
            // An index outside the current rows throws ArgumentOutOfRangeException.
            dtn.Rows.RemoveAt(Convert.ToInt16(rwIndx));
            Session["Form27BA_annex" + ntype.ToString()] = dtn;

        }

    }
}
