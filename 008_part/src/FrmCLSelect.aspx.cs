/*
 * Lets a user tick parties or groups in a grid and stores the ticked codes per user and assessment
 * year. Page_Load reads the year and user id from session. On first load it uses the first
 * query-string value as the heading, and that heading picks the mode. FillGrid binds either the
 * client list or the renamed group list. SelectFromTable then re-ticks and highlights rows whose
 * code appears in the saved comma-separated list. ButtonOK_Click rebuilds that list from the
 * ticked rows through SaveInTable, then redirects to a local gotopage value or to DefaultCL.aspx.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Drawing;

public partial class Web_ClientLetters_FrmCLSelect : System.Web.UI.Page
{
    frontEndFunctions frn = new frontEndFunctions();
    string presofttype = "";
    string sCodeNo = "";
    string AssYear = "";
    string sUserId = "";
    CalriMex.Function.Function fun = new CalriMex.Function.Function();
    CalriMex.Function.Function funces = new CalriMex.Function.Function();
    dataConnSQL dcn;
    dataConnSQL mDcn;
    string constr;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        mDcn = new dataConnSQL(0, 0);
        CheckBox1.Attributes.Add("onclick", "SelDesel(" + GridView1.ClientID + "," + CheckBox1.ClientID + " );");
        ButtonDeSelect.Attributes.Add("onclick", "return ByButtonSelDeSel(" + GridView1.ClientID + "," + CheckBox1.ClientID + ", false );");
        ButtonSelect.Attributes.Add("onclick", "return ByButtonSelDeSel(" + GridView1.ClientID + "," + CheckBox1.ClientID + ", true );");
        TextBox1.Attributes.Add("onkeyup", "return SearchInGrid(" + GridView1.ClientID + ",this);");


        // Both session values must be set before this page opens; if either is missing, ToString
        // throws and the page fails.
        AssYear = Session["CLAssYear"].ToString();
        sUserId = Session["CLUserId"].ToString();
        Session["UserId"] = sUserId;
        if (!IsPostBack)
        {
            // The heading doubles as the mode flag: the exact text "Select Party" selects clients,
            // and any other first query value selects groups.
            LblHead.Text = Server.HtmlEncode(Request.QueryString[0].ToString());
            FillGrid();
            RadioButtonList1.SelectedIndex = 0;
        }
    }
    private void FillGrid()
    {
        DataTable ds = new DataTable();
        if (LblHead.Text == "Select Party")
            ds = fun.GetClientList("");
        else
        {
            IDataReader dr = fun.GetGroupList(sUserId);
            ds.Load(dr);
            // Renaming the reader's first four columns gives the table ID, CodeNo, Name and Pan
            // whatever names the reader returned, which also lets the ID check below skip adding a
            // column.
            ds.Columns[0].ColumnName = "ID";
            ds.Columns[1].ColumnName = "CodeNo";
            ds.Columns[2].ColumnName = "Name";
            ds.Columns[3].ColumnName = "Pan";
            LabelName.Text = "Group Name";
            LabelLast.Text = "No. Of Clients";
        }
        // A client list whose first column is not named ID gets an empty ID column appended, so an
        // ID column exists in either mode.
        if (ds.Columns[0].ColumnName != "ID")
            ds.Columns.Add("ID");
        GridView1.DataSource = ds;
        GridView1.DataBind();

        // Must run after DataBind, since it matches against the bound grid rows; called earlier it
        // would find no rows to tick.
        SelectFromTable();
    }
    private void SelectFromTable()
    {
        string selids;
        string sQry;
        if (LblHead.Text == "Select Party")
            sQry = "Select SelClient from tbl_CL_SelectedClient where userid ='" + sUserId.Replace("'", "''") + "' and assyear='" + AssYear.Replace("'", "''") + "' ";
        else
            sQry = "Select SelGroup from tbl_CL_SelectedGroup where userid ='" + sUserId.Replace("'", "''") + "' and assyear='" + AssYear.Replace("'", "''") + "' ";

        DataSet oDS = dcn.FillDataset(sQry, CommandType.Text);
        if (oDS.Tables.Count > 0 && oDS.Tables[0].Rows.Count > 0)
        {
            // Only the first row's first column is read; it holds a comma-separated list of codes,
            // e.g. "C01,C07" splits into C01 and C07.
            selids = oDS.Tables[0].Rows[0][0].ToString();
            string str = selids.ToString();
            string[] strs = str.Split(new char[] { ',' });
            int RowsCount = this.GridView1.Rows.Count;
            for (int RowIdx = 0; RowIdx < RowsCount; RowIdx++)
            {
                // Each row's checkbox is expected to be the second control of the first cell; a
                // different template layout makes this cast fail.
                CheckBox cbox1 = (CheckBox)this.GridView1.Rows[RowIdx].Cells[0].Controls[1];
                for (int n = 0; n < strs.Length; n++)
                {
                    if (LblHead.Text == "Select Party")
                    {
                        // In party mode the compared code is cell 1 when SoftType is ONLINE and
                        // cell 2 otherwise, the same rule SaveInTable uses, so saved codes re-tick
                        // the same rows; break stops at the first match per row.
                        if (Session["SoftType"].ToString().ToUpper() == "ONLINE")
                        {
                            if (this.GridView1.Rows[RowIdx].Cells[1].Text == strs.GetValue(n).ToString())
                            {
                                cbox1.Checked = true;
                                this.GridView1.Rows[RowIdx].BackColor = Color.Yellow;
                                break;
                            }
                        }
                        else
                        {
                            if (this.GridView1.Rows[RowIdx].Cells[2].Text == strs.GetValue(n).ToString())
                            {
                                cbox1.Checked = true;
                                this.GridView1.Rows[RowIdx].BackColor = Color.Yellow;
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (this.GridView1.Rows[RowIdx].Cells[1].Text == strs.GetValue(n).ToString())
                        {
                            cbox1.Checked = true;
                            this.GridView1.Rows[RowIdx].BackColor = Color.Yellow;
                            break;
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
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onmouseover", "SetColor(this)");
            e.Row.Attributes.Add("onmouseout", "ReSetColor(this)");
            e.Row.Attributes.Add("onclick", "rowOnClick(this)");
        }
    }
    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("DefaultCL.aspx");
    }
    protected void ButtonOK_Click(object sender, EventArgs e)
    {
        SaveInTable();

        // Response.Redirect ends the response by default, so when gotopage passes the checks the
        // DefaultCL.aspx redirect below is not reached.
        if (Request.QueryString["gotopage"] != null && Request.QueryString["gotopage"].Trim() != "" && IsLocalUrl(Request.QueryString["gotopage"]))
            Response.Redirect(Request.QueryString["gotopage"]);
        Response.Redirect("DefaultCL.aspx");
    }

    private static bool IsLocalUrl(string url)
    {
        return Uri.IsWellFormedUriString(url, UriKind.Relative) && !url.StartsWith("//") && !url.StartsWith("/\\");
    }

    private void SaveInTable()
    {
        int RowsCount = this.GridView1.Rows.Count;
        string str = "";
        string SelClient = "";
        string SelGroup = "";
        for (int RowIdx = 0; RowIdx < RowsCount; RowIdx++)
        {
            CheckBox cb = (CheckBox)this.GridView1.Rows[RowIdx].Cells[0].Controls[1];
            if (cb.Checked)
            {
                if (LblHead.Text == "Select Party")
                {
                    if (Session["SoftType"].ToString().ToUpper() == "ONLINE")
                        str = str + this.GridView1.Rows[RowIdx].Cells[1].Text + ",";
                    else
                        str = str + this.GridView1.Rows[RowIdx].Cells[2].Text + ",";
                }
                else
                    str = str + this.GridView1.Rows[RowIdx].Cells[1].Text + ",";
            }
        }
        // Drops the trailing comma: ticked A and B give "A,B," which becomes "A,B". With nothing
        // ticked str is empty, length is -1 and the substring is skipped.
        int length = str.Length - 1;
        if (length > 0)
            str = str.Substring(0, length);
        if (LblHead.Text == "Select Party")
        {
            SelClient = str;
        }
        else
        {
            SelGroup = str;
        }

        // A non-empty list goes to the stored procedure, with the other mode's list passed as an
        // empty string; an empty list instead deletes this user's row for the year from the
        // current mode's table.
        if (str.Length > 0)
        {
            dcn.ExecNonQry("usp_cl_Selected", "@UserId~@SelClient~@SelGroup~@AssYear", sUserId, SelClient, SelGroup, AssYear);
        }
        else
            dcn.FillDataset("DELETE FROM " + (LblHead.Text == "Select Party" ? "tbl_CL_SelectedClient" : "tbl_CL_SelectedGroup") + " WHERE UserId = @UserId AND AssYear = @AssYear", CommandType.Text,
                new System.Data.SqlClient.SqlParameter("@UserId", sUserId), new System.Data.SqlClient.SqlParameter("@AssYear", AssYear));
    }
}
