/*
 * Applies grid edits to the DataTable kept in session under Form1_1_annexure. UPDATE sets one
 * cell, padding the table with blank rows up to RowIndex; DELETE removes that row; GETLEVY writes
 * the sums of the levy and interest columns as levy~interest.
 */
using CalriMex.CommFunctions;
using System;
using System.Data;

using System.IO; // Streaming and Reader/Writer
public partial class ITForms_SaveGridAnnexform1_1 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SaveGrid();
    }
 
    private void SaveGrid()
    {
        System.Collections.Specialized.NameValueCollection qs = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        DataTable d = (DataTable)Session["Form1_1_annexure"];
        string ActionType = qs["ActionType"].ToString();
        string RowIndex = qs["RowIndex"].ToString();
        if (ActionType.ToUpper() == "UPDATE")
        {
            string ColId = qs["ColId"].ToString();
            string Text = qs["cellText"].ToString();

            if (d.Rows.Count == 0) d.Rows.Add(0, "", "", "", 0, null, 0, 0, 0, "", "", null);
            while ((d.Rows.Count - 1) < Convert.ToInt16(RowIndex)) d.Rows.Add(0, "", "", "", 0, null, 0, 0, 0, "", "", null);
            d.Rows[Convert.ToInt16(RowIndex)][ColId] = Text;
            Session["Form1_1_annexure"] = d;
        }
        else if (ActionType.ToUpper() == "DELETE")
        {
            d.Rows.RemoveAt(Convert.ToInt16(RowIndex));
            Session["Form1_1_annexure"] = d;
        }
        else if (ActionType.ToUpper() == "GETLEVY")
        {
            decimal Interest = 0; decimal Levy_=0;
            for (int i = 0; i < d.Rows.Count; i++)
            {
                // Blank cells are skipped rather than parsed, so they add nothing to either sum.
                if (d.Rows[i]["levy"].ToString().Trim() != "")
                    Levy_ += Convert.ToDecimal(d.Rows[i]["levy"].ToString());
                if (d.Rows[i]["interest"].ToString().Trim() != "")
                    Interest += Convert.ToDecimal(d.Rows[i]["interest"].ToString());
            }
            Response.Write(Levy_.ToString() + "~" + Interest.ToString());
          
        }
    }
}
