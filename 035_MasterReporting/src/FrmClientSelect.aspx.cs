/*
 * Shows a grid of parties or groups for the session's software number (SwId) and selection id
 * (CapId), and stores the rows the user ticks through usp_Mst_SelectedPartyCaption. On the first
 * request FillGrid1 gets two tables, renames the list's columns to CodeNo, Name and Pan, marks
 * rows found in the first table as Available, and binds them. GridView1_RowDataBound then ticks
 * and highlights those rows. OK runs SaveInTable and then the Cancel redirect. FillGrid and
 * SelectFromTable form a second way to load and tick rows: one chooses the list from LblHead's
 * text, the other ticks rows from a comma-separated list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using CalriMex;
using CalriMex.CommFunctions;

public partial class Master_OfficeAssistance_FrmClientSelect : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private dataConnSQL dcn;
    private dataConnSQL mDcn;
    private string constr;
    /// <summary>
    /// Taken from Session["SoftNo"] on every load and left at 0 when that entry is missing.
    /// </summary>
    private int SwId;
    /// <summary>
    /// Defaults to 1 and is replaced by the SelectionId query value when one is given.
    /// </summary>
    private int CapId;
    private frontEndFunctions frn = new frontEndFunctions();
    private string presofttype = "";
    private string sCodeNo = "";
    private string AssYear = "";
    private string sUserId = "";
    CalriMex.Function.Function fun = new CalriMex.Function.Function();
    CalriMex.Function.Function funces = new CalriMex.Function.Function();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
        {
            // Response.Redirect(string) ends the response, so the code below never runs without a
            // UserId in session.
            Response.Redirect("~/Default.aspx");
        }
        dcn = new dataConnSQL(0, 0);
        mDcn = new dataConnSQL(0, 0);
        // Wires the header checkbox, the two buttons and the search box to client-side script,
        // passing the grid's and checkbox's client ids.
        CheckBox1.Attributes.Add("onclick", "SelDesel(" + GridView1.ClientID + "," + CheckBox1.ClientID + " );");
        ButtonDeSelect.Attributes.Add("onclick", "return ByButtonSelDeSel(" + GridView1.ClientID + "," + CheckBox1.ClientID + ", false );");
        ButtonSelect.Attributes.Add("onclick", "return ByButtonSelDeSel(" + GridView1.ClientID + "," + CheckBox1.ClientID + ", true );");
        TextBox1.Attributes.Add("onkeyup", "return SearchInGrid(" + GridView1.ClientID + ",this);");


        if (Session["AssYear"] != null)
        {
            AssYear = Session["AssYear"].ToString();
        }
        sUserId = Session["UserId"].ToString();

        if (Session["SoftNo"] != null)
        {
            SwId = (int)Session["SoftNo"];
        }
        CapId = 1;
        if (!string.IsNullOrEmpty(Request.QueryString["SelectionId"]))
        {
            // Convert.ToInt16 throws on text that is not a whole number within the short range, so
            // a bad SelectionId fails the page.
            CapId = Convert.ToInt16(Request.QueryString["SelectionId"]);
        }

        if (!IsPostBack)
        {
            FillGrid1();
            RadioButtonList1.SelectedIndex = 0;
        }
    }

    private void FillGrid1()
    {
        int iUserId = Convert.ToInt32(System.Web.HttpContext.Current.Session["UserId"]);
        // QType 2 returns the codes already chosen in table 0 and the full list in table 1, and
        // FillGrid1 only binds when both tables exist.
        DataSet ds = dcn.FillDataset("usp_Mst_SelectedPartyCaption", "@QType~@SwId~@CaptionId~@isTmpl~@AssociationId~@IsOnline~@UserId", 2, SwId, CapId, CoSettings.IsTMPLApplicable, CoUserSettings.UserAssociationId, CoSettings.IsOnline, iUserId);
        if (ds.Tables.Count > 1)
        {
            DataColumn dc = new DataColumn("Available", typeof(System.Boolean));
            // Adding a column with a default fills every existing row with false, so the (Boolean)
            // casts in RowDataBound don't meet DBNull.
            dc.DefaultValue = false;
            dc.AllowDBNull = true;
            ds.Tables[1].Columns.Add(dc);

            // Whatever header the procedure returns, these renames give the list fixed names
            // (CodeNo, Name, Pan) for the row filter and the grid, while the labels keep the real
            // caption, for example TinNo becomes Pan under the label "Tin No".
            if (ds.Tables[1].Columns.Contains("Dealer's Name"))
            {
                ds.Tables[1].Columns["Dealer's Name"].ColumnName = "Name";
                LabelName.Text = "Dealer's Name";
            }
            if (ds.Tables[1].Columns.Contains("TinNo"))
            {
                ds.Tables[1].Columns["TinNo"].ColumnName = "Pan";
                LabelLast.Text = "Tin No";
            }
            if (ds.Tables[1].Columns.Contains("TanNo"))
            {
                ds.Tables[1].Columns["TanNo"].ColumnName = "Pan";
                LabelLast.Text = "Tan No";
            }
            if (ds.Tables[1].Columns.Contains("Assessee Name"))
            {
                ds.Tables[1].Columns["Assessee Name"].ColumnName = "Name";
                ds.Tables[1].Columns["STC No"].ColumnName = "Pan";
                LabelName.Text = "Assessee Name";
                LabelLast.Text = "STC No";
            }
            if (ds.Tables[1].Columns.Contains("TanNo"))
            {
                ds.Tables[1].Columns["TanNo"].ColumnName = "Pan";
                LabelLast.Text = "Tan No";
            }
            // If the first column is still not CodeNo, the list is taken as a group list, its
            // first three columns are renamed by position, and group headings are shown.
            if (ds.Tables[1].Columns[0].ColumnName != "CodeNo")
            {
                ds.Tables[1].Columns[0].ColumnName = "CodeNo";
                ds.Tables[1].Columns[1].ColumnName = "Name";
                ds.Tables[1].Columns[2].ColumnName = "Pan";
                LabelCode.Text = "Group No";
                LabelName.Text = "Group Code";
                LabelLast.Text = "Group Name";
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataView dv = ds.Tables[1].DefaultView;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each chosen code filters the list down to its matching rows, and only the
                    // first match is marked Available.
                    dv.RowFilter = "CodeNo='" + ds.Tables[0].Rows[i]["CodeNo"].ToString() + "'";
                    if (dv.Count > 0)
                    {
                        dv[0]["Available"] = true;
                    }
                }
                dv.RowFilter = "";
                // The grid binds to the table through its DefaultView, so this sort takes effect,
                // but only when table 0 had rows.
                dv.Sort = "CodeNo asc";
            }
            GridView1.DataSource = ds.Tables[1];
            GridView1.DataBind();
        }
    }

    private void FillGrid()
    {
        DataTable dt = new DataTable();
        // The heading text picks the source: "Select Party" loads clients from a table named
        // "Compu" plus the SoftNo enum's name, and any other heading loads the user's groups.
        if (LblHead.Text == "Select Party")
        {
            string MtableName = "";
            if (Session["SoftNo"] != null && (!(Session["SoftNo"] is System.DBNull)))
            {
                MtableName = "Compu" + ((CalriMex.CommFunctions.sSoftwares)Session["SoftNo"]).ToString();
            }
            dt = fun.GetClientList(MtableName);
        }
        else
        {
            IDataReader dr = fun.GetGroupList(sUserId);
            dt.Load(dr);
            // The group reader's first four columns are renamed by position, so the query must
            // return at least four columns.
            dt.Columns[0].ColumnName = "ID";
            dt.Columns[1].ColumnName = "CodeNo";
            dt.Columns[2].ColumnName = "Name";
            dt.Columns[3].ColumnName = "Pan";
            LabelName.Text = "Group Name";
            LabelLast.Text = "No. Of Clients";

        }
        if (dt.Columns[0].ColumnName != "ID")
            dt.Columns.Add("ID");
        GridView1.DataSource = dt;
        GridView1.DataBind();
        SelectFromTable();

    }

    private void SelectFromTable()
    {
        string Mqry;
        // Doubling single quotes keeps the user id inside the quoted SQL literal.
        string safeUserId = (sUserId ?? "").Replace("'", "''");
        if (LblHead.Text == "Select Party")
        {
            Mqry = "Select SelClient from tbl_CL_SelectedClient where userid ='" + safeUserId + "' and assyear=" + AssYear + " ";
        }
        else
        {
            Mqry = "Select SelGroup from tbl_CL_SelectedGroup where userid ='" + safeUserId + "' and assyear=" + AssYear + " ";
        }
        DataSet ds = dcn.FillDataset(Mqry, CommandType.Text);
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first column of the first row is read, as a comma-separated list:
                // "12,15" ticks and highlights every grid row whose compared cell reads exactly 12
                // or 15, and leaves other rows as they are.
                string RtnString = ds.Tables[0].Rows[0][0].ToString();
                string localExpr1 = RtnString;
                char[] tsep = { ',' };
                string[] sArray = localExpr1.Split(tsep);
                int x = GridView1.Rows.Count;
                for (int i = 0; i < x; i++)
                {
                    CheckBox ch = ((CheckBox)GridView1.Rows[i].Cells[0].Controls[1]);
                    for (int j = 0; j < sArray.Length; j++)
                    {
                        if (LblHead.Text != "Select Party")
                        {
                            if (GridView1.Rows[i].Cells[1].Text == sArray.GetValue(j).ToString())
                            {
                                ch.Checked = true;
                                GridView1.Rows[i].BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                        }
                        else
                        {
                            // In party mode the compared cell depends on Session["SoftType"],
                            // which must be set, because ToString on a missing entry throws: cell
                            // 1 when it reads ONLINE in any case, otherwise cell 2.
                            if (Session["SoftType"].ToString().ToUpper() == "ONLINE")
                            {
                                if (GridView1.Rows[i].Cells[1].Text == sArray.GetValue(j).ToString())
                                {
                                    ch.Checked = true;
                                    GridView1.Rows[i].BackColor = System.Drawing.Color.Yellow;
                                    break;
                                }
                            }
                            else
                            {
                                if (GridView1.Rows[i].Cells[2].Text == sArray.GetValue(j).ToString())
                                {
                                    ch.Checked = true;
                                    GridView1.Rows[i].BackColor = System.Drawing.Color.Yellow;
                                    break;
                                }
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

            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onmouseover", "SetColor(this)");
            e.Row.Attributes.Add("onmouseout", "ReSetColor(this)");
            e.Row.Attributes.Add("onclick", "rowOnClick(this)");
            // Rows marked Available get a yellow background, and their checkbox, taken as the
            // second control of the first cell, is ticked to match.
            if ((Boolean)((DataRowView)e.Row.DataItem)["Available"])
            {
                e.Row.Style.Add(HtmlTextWriterStyle.BackgroundColor, "Yellow");
            }
            ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = (Boolean)((DataRowView)e.Row.DataItem)["Available"];
        }
    }

    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        // Only a non-blank GoToPage that passes IsLocalUrl is followed; any other value falls back
        // to FrmLabelPrint.aspx.
        if (Request.QueryString["GoToPage"] != null && !(Request.QueryString["GoToPage"].Trim().Equals("")) && IsLocalUrl(Request.QueryString["GoToPage"]))
        {
            Response.Redirect(Request.QueryString["GoToPage"]);
        }
        else
        {
            Response.Redirect("FrmLabelPrint.aspx");
        }
    }

    private static bool IsLocalUrl(string url)
    {
        string u = url.Trim();
        // Leading "//", "\" or "/\" would point to another host, so they are rejected first.
        if (u.StartsWith("//") || u.StartsWith("\\") || u.StartsWith("/\\"))
        {
            return false;
        }
        int colon = u.IndexOf(':');
        if (colon < 0)
        {
            return true;
        }
        int end = u.IndexOfAny(new char[] { '/', '\\', '?', '#' });
        return end >= 0 && end < colon;
    }

    protected void ButtonOK_Click(object sender, EventArgs e)
    {
        SaveInTable();
        // Reuses the Cancel handler so saving leads to the same page that cancelling would.
        ButtonCancel_Click(sender, e);
    }

    private void SaveInTable()
    {
        int x = GridView1.Rows.Count;
        // QType 3 runs once with only SwId and CapId, before any row is written.
        dcn.ExecNonQry("usp_Mst_SelectedPartyCaption", "@QType~@SwId~@CaptionId", 3, SwId, CapId);
        for (int i = 0; i < x; i++)
        {
            CheckBox ch = ((CheckBox)GridView1.Rows[i].Cells[0].Controls[1]);
            if (ch.Checked)
            {
                // Each ticked row then runs QType 4 with its second cell's text as the code, so
                // the result depends on the rows bound and ticked on this postback.
                dcn.ExecNonQry("usp_Mst_SelectedPartyCaption", "@QType~@SwId~@CaptionId~@CodeNo", 4, SwId, CapId, GridView1.Rows[i].Cells[1].Text);
            }
        }

    }

}
