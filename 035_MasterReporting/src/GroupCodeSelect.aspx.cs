/*
 * Shows a grid of groups for the current user, loaded from the UspGroupMaster procedure with
 * company settings, and returns the ticked rows to the calling window. Page_Load wires client
 * scripts for select-all, select, deselect, search and row clicks, then fills the grid only on the
 * first load; the radio list picks the sort and refills the grid when it changes. On OK,
 * SaveInTable joins the second cell of each ticked row with commas, and a startup script hands
 * that string to winRetVlu. SelectFromTable ticks and highlights rows whose cell text matches a
 * comma-separated list stored per user.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;


public partial class Master_GroupCodeSelect : System.Web.UI.Page
{
    CalriMex.CommFunctions.dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions();
    String presofttype = "";
    String sCodeNo = "";
    String AssYear = "";
    String sUserId = "";
    Function fun = new Function();
    Function funces = new Function();

    CalriMex.CommFunctions.dataConnSQL mDcn;
    string constr;


    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL();
        mDcn = new CalriMex.CommFunctions.dataConnSQL();
        //assign the to check box by javaScript
        CheckBox1.Attributes.Add("onclick", "SelDesel(" + GridView1.ClientID + "," + CheckBox1.ClientID + " );");
        ButtonDeSelect.Attributes.Add("onclick", "return ByButtonSelDeSel(" + GridView1.ClientID + "," + CheckBox1.ClientID + ", false );");
        ButtonSelect.Attributes.Add("onclick", "return ByButtonSelDeSel(" + GridView1.ClientID + "," + CheckBox1.ClientID + ", true );");
        TextBox1.Attributes.Add("onkeyup", "return SearchInGrid(" + GridView1.ClientID + ",this);");
       // Session["UserId"].ToString() throws if the session holds no user id, so the page needs
       // that value set; it is kept in sUserId for SelectFromTable's query.
       sUserId = Session["UserId"].ToString();
       Session["UserId"] = sUserId;
       if (!IsPostBack)// Don't fill at every post back
       {
           // The first query string value, whatever its key, becomes the header after HTML
           // encoding, and the header text "Select Party" changes what SelectFromTable and
           // SaveInTable do.
           this.LblHead.Text = HttpUtility.HtmlEncode(Request.QueryString[0].ToString());
           FillGrid();
           // Set after FillGrid, which has already forced index 0 when nothing was selected, so
           // the first sort is by CodeNo.
           RadioButtonList1.SelectedIndex = 0;
       }
    }




    private void FillGrid()
    {
        System.Data.DataTable dtbl = new DataTable();
        
        // No selection (index -1) counts as the first option, so the sort below always has a
        // value.
        if (RadioButtonList1.SelectedIndex <= -1)//for all
        {
            RadioButtonList1.SelectedIndex = 0;
        }

            this.LabelName.Text = "Group Name";

        LabelLast.Text = "No. Of Clients";

        Database db = new Function().GetDatabaseConnection();
        DbCommand cmd = db.GetStoredProcCommand("UspGroupMaster");
        db.AddInParameter(cmd, "@QryType", DbType.String, "FillGrid");
        db.AddInParameter(cmd, "@UserId", DbType.String, Convert.ToInt32(Session["Userid"]));
        db.AddInParameter(cmd, "@istmplapp", DbType.Boolean, CoSettings.IsTMPLApplicable);
        // The IsOnline flag is sent as 1 or 0.
        db.AddInParameter(cmd, "@isonline", System.Data.DbType.Int32, !CoSettings.IsOnline ? 0 : 1);
        db.AddInParameter(cmd, "@ClientIdentity", DbType.Int32, CoSettings.CompanyClientIdentity);
        db.AddInParameter(cmd, "@ClientId", DbType.Int32, CoSettings.CompanyClientId);

        System.Data.DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(cmd);
        // Only the first four columns are renamed, by position, so the procedure's column order
        // must match; the Sort below uses the new names.
        ds.Tables[0].Columns[0].ColumnName = "ID";
        ds.Tables[0].Columns[1].ColumnName = "CodeNo";
        ds.Tables[0].Columns[2].ColumnName = "Name";
        ds.Tables[0].Columns[3].ColumnName = "Pan";

        System.Data.DataView dataView = ds.Tables[0].DefaultView;
        // Index 0 sorts by code, any other index by name.
        dataView.Sort = RadioButtonList1.SelectedIndex == 0 ? "CodeNo" : "Name";
        this.GridView1.DataSource = dataView;
        this.GridView1.DataBind();
    }
    private void SelectFromTable()
    {
        String srt;
        // The header text picks the source table: the client list for "Select Party", the group
        // list otherwise.
        if (LblHead.Text == "Select Party")
        {
            srt = "Select SelClient from tbl_CL_SelectedClient where userid =@UserId and assyear=@AssYear ";
        }
        else
        {
            srt = "Select SelGroup from tbl_CL_SelectedGroup where userid =@UserId and assyear=@AssYear ";
        }
        Database db = new Function().GetDatabaseConnection();
        DbCommand cmd = db.GetSqlStringCommand(srt);
        db.AddInParameter(cmd, "@UserId", DbType.String, sUserId);
        db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
        System.Data.DataSet ds = db.ExecuteDataSet(cmd);
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            String sSel;
            // Only the first column of the first row is read; it holds the whole selection as one
            // comma-separated string, so "G1,G2" gives two values to match.
            sSel = ds.Tables[0].Rows[0][0].ToString();
            String[] sSelClient;
            sSelClient = sSel.Split(',');
            int iRow = GridView1.Rows.Count;
            for (int i = 0; i < iRow; i++)
            {
                // The check box is taken as the second control of the first cell, so the grid
                // template must keep that layout or the cast fails.
                CheckBox cb = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
                for (int j = 0; j < sSelClient.Length; j++)
                {
                    // Groups match on the second cell; parties match on the second cell for an
                    // ONLINE SoftType and on the third otherwise. A match ticks the row, colours
                    // it yellow and leaves the inner loop.
                    if (LblHead.Text != "Select Party")
                    {
                        if (GridView1.Rows[i].Cells[1].Text == sSelClient.GetValue(j).ToString())
                        {
                            cb.Checked = true;
                            GridView1.Rows[i].BackColor = System.Drawing.Color.Yellow;
                            break;
                        }
                    }
                    else
                    {
                        // Session["SoftType"] must be set when the header is "Select Party", or
                        // ToString throws here.
                        if (Session["SoftType"].ToString().ToUpper() == "ONLINE")
                        {
                            if (GridView1.Rows[i].Cells[1].Text == sSelClient.GetValue(j).ToString())
                            {
                                cb.Checked = true;
                                GridView1.Rows[i].BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                        }
                        else
                        {
                            if (GridView1.Rows[i].Cells[2].Text == sSelClient.GetValue(j).ToString())
                            {
                                cb.Checked = true;
                                GridView1.Rows[i].BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                        }

                    }
                }
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Only data rows get the hand cursor and the hover and click scripts; header and
            // footer rows are left alone.
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onmouseover", "SetColor(this)");
            e.Row.Attributes.Add("onmouseout", "ReSetColor(this)");
            e.Row.Attributes.Add("onclick", "rowOnClick(this)");
        }
    }
    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
    }
    protected void ButtonOK_Click(object sender, EventArgs e)
    {
        // The selection string is JavaScript-encoded so quotes or backslashes in cell text can't
        // break the winRetVlu call.
        ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "winRetVlu('" + HttpUtility.JavaScriptStringEncode(SaveInTable()) + "');", true);
    }
    private string SaveInTable()
    {
        int iRow = GridView1.Rows.Count;
        String sParty = "";
        for (int i = 0; i < iRow; i++)
        {
            CheckBox cb = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            // Under a "Select Party" header no row is collected, so the result is always empty.
            if (cb.Checked == true && LblHead.Text != "Select Party")
            {
                sParty = sParty + GridView1.Rows[i].Cells[1].Text + ",";
            }
        }
        // Strips the trailing comma: ticked cells "A1" and "B2" give "A1,B2," with len 5, leaving
        // "A1,B2"; with nothing ticked sParty is empty, len is -1 and the empty string is returned
        // unchanged.
        int len = sParty.Length - 1;
        if (len > 0)
            sParty = sParty.Substring(0, len);
        return sParty;
    }
    protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
        // The search text is cleared along with the re-sorted refill.
        TextBox1.Text = "";
    }
}
