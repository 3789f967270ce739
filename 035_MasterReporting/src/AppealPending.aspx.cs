/*
 * Maintains appeal-pending entries for the party whose code arrives in the query string. A grid
 * lists the existing entries, and a panel edits one entry: its assessment year, the forum it is
 * pending before, filing, order and effect dates, and a list of hearing dates with remarks. Every
 * database call goes through usp_ofs_AppealPending, and its first parameter picks the query type.
 * Hearing rows are built up in a Session DataTable and written only when the entry is saved. The
 * selected entry's id travels in the hidden field HdnAutoId, and its value decides whether a save
 * inserts or updates.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Master_OfficeAssistance_AppealPending : System.Web.UI.Page
{
    CalriMex.CommFunctions.dataConnSQL dcn;
    CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// sCodeNo is the party code used for listing and saving. siAssYear is the first four
    /// characters of the session financial year; it is the default selection and sets the upper
    /// bound of the year list.
    /// </summary>
    string sCodeNo, sAssYear, siAssYear;

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        frn = new CalriMex.CommFunctions.frontEndFunctions();
        // Top, left and height are set in pixels but width in percent, so 102 here means 102%.
        setPanelLocation(29, 20, 490, 102);
        setAttribute();
        Page.Form.Attributes.Add("onkeydown", "IsEnterPressed()");
        sCodeNo = Request.QueryString["CodeNo"];
        LblPCode.Text = "Party Code:" + Request.QueryString["RefCodeNo"];
        // Session["FinancialYear"] must be set before this page is requested. Its first four
        // characters become siAssYear, e.g. a value beginning "2015" gives "2015".
        sAssYear = Session["FinancialYear"].ToString();
        siAssYear = sAssYear.Substring(0, 4);
        // The combo lists and the entry grid are filled only on the first request. Postbacks keep
        // the posted control state.
        if (!IsPostBack)
        {
            fillCombo();
            fillGrid();
        }
    }
    private void setPanelLocation(int iTop, int iLeft, int iHeight, int iWidth)
    {
        PnlEntry.Style.Add(HtmlTextWriterStyle.Top, iTop.ToString() + "px");
        PnlEntry.Style.Add(HtmlTextWriterStyle.Left, iLeft.ToString() + "px");
        PnlEntry.Style.Add(HtmlTextWriterStyle.Height, iHeight.ToString() + "px");
        PnlEntry.Style.Add(HtmlTextWriterStyle.Width, iWidth.ToString() + "%");
        PnlEntry.BackColor = System.Drawing.Color.WhiteSmoke;
    }
    private void fillCombo()
    {
        DdlassYear.Items.Clear();
        // Year items run from 2001 to two years past siAssYear. With siAssYear 2015, the last item
        // has text "2017 - 2018" and value "2017"; each value is the starting year only.
        for (int i = 2001; i <= Convert.ToInt16(siAssYear) + 2; i++)
        {
            DdlassYear.Items.Add(new ListItem(i.ToString() + " - " + Convert.ToString(i + 1), i.ToString()));
        }
        // siAssYear must fall inside the generated range, or FindByValue returns null.
        DdlassYear.Items.FindByValue(siAssYear).Selected = true;

        DdlPendingBefore.Items.Clear();
        DdlPendingBefore.Items.Add(new ListItem("C (CIT(A)", "C (CIT(A)"));
        DdlPendingBefore.Items.Add(new ListItem("T (Tribunal)", "T (Tribunal)"));
        DdlPendingBefore.Items.Add(new ListItem("H (High Court)", "H (High Court)"));
        DdlPendingBefore.Items.Add(new ListItem("S (Supreme Court)", "S (Supreme Court)"));
        // Other carries an empty value. The onchange script below copies the chosen value into
        // txtPending and shows that box only when the value is empty, so txtPending holds the
        // saved PendingBefore text, either a fixed forum or free text.
        DdlPendingBefore.Items.Add(new ListItem("Other", ""));
        DdlPendingBefore.SelectedIndex = -1; ;
        txtPending.Style.Add(HtmlTextWriterStyle.Display, "none");
        DdlPendingBefore.Attributes.Add("onchange", txtPending.ClientID + ".value=" + DdlPendingBefore.ClientID
            + ".value;" + "if(" + DdlPendingBefore.ClientID + ".value=='')" + txtPending.ClientID
            + ".style.display=''; else " + txtPending.ClientID + ".style.display='none';");
    }
    private void setAttribute()
    {
        // Add only reveals the entry panel on the client and returns false, so no postback occurs.
        BtnAdd.Attributes.Add("onclick", PnlEntry.ClientID + ".style.display='';" + " return false;");

        // Modify and Delete post back only when HdnAutoId is neither empty nor "0"; Delete also
        // asks for confirmation.
        BtnModify.Attributes.Add("onclick", "if(" + HdnAutoId.ClientID + ".value=='0' || " + HdnAutoId.ClientID
            + ".value==''){alert('Please select Entry'); return false;}else {return true;}");

        BtnDelete.Attributes.Add("onclick", "if(" + HdnAutoId.ClientID + ".value=='0' || " + HdnAutoId.ClientID
            + ".value==''){alert('Please select Entry'); return false;}else {return confirm('Are you sure you want to delete');}");
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            // A click passes the row and HdnAutoId's client id to the client function fSelect. A
            // double-click clicks Modify, which loads the entry named by that field.
            e.Row.Attributes.Add("onclick", "return fSelect(this,'" + HdnAutoId.ClientID + "')");
            e.Row.Attributes.Add("ondblclick", BtnModify.ClientID + ".click()");
        }
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {

        // Appends the typed hearing date and remark as one row of the Session table and rebinds
        // the hearing grid. It then re-shows the panel and blanks both inputs for the next
        // hearing.
        gvEntry("HearingDate~Remarks", GVHearing, txtHearingDate.Text, txtRemarks.Text);
        showPan(true);
        txtHearingDate.Text = ""; txtRemarks.Text = "";
    }

    protected void BtnModify_Click(object sender, EventArgs e)
    {
        showPan(true);
        // The Session hearing table is discarded first, so the hearings loaded below replace rows
        // from an earlier edit instead of adding to them.
        gvClear(GVHearing);
        // Query type 4 returns the entry in the first table and its hearings, if any, in the
        // second.
        DataSet ds = dcn.FillDataset("usp_ofs_AppealPending", "@QryType~@EntryId", 4, HdnAutoId.Value);
        if (ds != null && ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                DdlassYear.SelectedIndex = -1;
                DdlPendingBefore.SelectedIndex = -1;
                DataRow dr = ds.Tables[0].Rows[0];

                // Both lists were reset to -1 above, so a failed match leaves no stale selection;
                // an item is selected only when it exists.
                if (DdlassYear.Items.FindByValue(dr["Assyear"].ToString()) != null)
                {
                    DdlassYear.Items.FindByValue(dr["Assyear"].ToString()).Selected = true;
                }
                if (DdlPendingBefore.Items.FindByValue(dr["PendingBefore"].ToString()) != null)
                {
                    DdlPendingBefore.Items.FindByValue(dr["PendingBefore"].ToString()).Selected = true;
                }
                else
                {
                    // A stored forum that matches no fixed item is treated as Other: the last item
                    // is selected and the free-text box is shown.
                    DdlPendingBefore.SelectedIndex = DdlPendingBefore.Items.Count - 1;
                    txtPending.Style.Add(HtmlTextWriterStyle.Display, "inline");
                }
                // txtPending gets the stored text in both cases, matching what the onchange script
                // would have put there.
                txtPending.Text = dr["PendingBefore"].ToString();
                txtFillingDate.Text = dr["FillingDate"].ToString();
                txtEffectDate.Text = dr["EffectDate"].ToString();
                txtOrderDate.Text = dr["OrderDate"].ToString();
            }
            if (ds.Tables.Count > 1)
            {
                if (ds.Tables[1].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        DataRow dr = ds.Tables[1].Rows[i];
                        gvEntry("HearingDate~Remarks", GVHearing, dr["HearingDate"].ToString(), dr["Remarks"].ToString());
                    }
                }
            }
        }
    }
    protected void BtnEntrySave_Click(object sender, EventArgs e)
    {
        saveData();
        clearControls();
        showPan(false);
        fillGrid();
    }
    private void fillGrid()
    {
        DataSet ds = dcn.FillDataset("usp_ofs_AppealPending", "@QryType~@CodeNo", 0, sCodeNo);
        GridView1.DataSource = ds;
        GridView1.DataBind();
    }
    private void saveData()
    {
        // Blank date boxes become null. Non-blank text must parse as a date, or Convert.ToDateTime
        // throws before anything is written.
        DateTime? dtFill = null, dtOrder = null, dtEffect = null;
        if (txtFillingDate.Text.Trim() != "")
            dtFill = Convert.ToDateTime(txtFillingDate.Text);
        if (txtOrderDate.Text.Trim() != "")
            dtOrder = Convert.ToDateTime(txtOrderDate.Text);
        if (txtEffectDate.Text.Trim() != "")
            dtEffect = Convert.ToDateTime(txtEffectDate.Text);
        DataSet ds;
        // Prefixing "0" lets an empty hidden field parse: "" becomes "0" and inserts (query type
        // 1), while "12" becomes "012", i.e. 12, and updates (query type 2).
        if (Convert.ToInt32("0" + HdnAutoId.Value) <= 0)
        {
            ds = dcn.FillDataset("usp_ofs_AppealPending", "@QryType~@AssYear~@PendingBefore~@FillingDate~@OrderDate~@EffectDate~@CodeNo",
               1, DdlassYear.SelectedValue, txtPending.Text, dtFill, dtOrder, dtEffect, sCodeNo);
        }
        else
        {
            ds = dcn.FillDataset("usp_ofs_AppealPending", "@QryType~@EntryId~@AssYear~@PendingBefore~@FillingDate~@OrderDate~@EffectDate~@CodeNo",
           2, HdnAutoId.Value, DdlassYear.SelectedValue, txtPending.Text, dtFill, dtOrder, dtEffect, sCodeNo);
        }
        // Query type 5 runs with HdnAutoId after the insert or update and before the hearing rows
        // are sent under query type 3.
        dcn.ExecNonQry("usp_ofs_AppealPending", "@QryType~@EntryId", 5, HdnAutoId.Value);
        if (ds != null)
        {
            // The first cell of the insert or update result is the entry id the hearings attach
            // to. Hearings are written only when it is positive.
            int iEntry = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
            if (iEntry > 0)
            {
                DataTable dt = gvDtbl(GVHearing);
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        DateTime? hearDt = null;
                        // A blank hearing date is sent as null; the remark is sent as typed.
                        if (dt.Rows[j][0].ToString().Trim() != "")
                            hearDt = Convert.ToDateTime(dt.Rows[j][0].ToString());
                        string sRemarks = dt.Rows[j][1].ToString();
                        dcn.ExecNonQry("usp_ofs_AppealPending", "@QryType~@EntryId~@HearingDate~@Remarks",
                             3, iEntry, hearDt, sRemarks);
                    }
                }
            }
        }
    }
    private void showPan(bool vlu)
    {
        if (vlu)
        {
            PnlEntry.Style.Add(HtmlTextWriterStyle.Display, "");
        }
        else
        {
            PnlEntry.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
    }
    private void clearControls()
    {
        txtHearingDate.Text = "";
        txtRemarks.Text = "";
        txtPending.Text = "";
        txtFillingDate.Text = "";
        txtOrderDate.Text = "";
        txtEffectDate.Text = "";
        gvClear(GVHearing);
        // Refilling the combos resets the year to siAssYear, clears the forum selection and hides
        // the free-text box.
        fillCombo(); fillGrid();
    }
    private DataTable gvDtbl(GridView gv)
    {
        // The hearing table lives in Session under the grid's client id plus "DT", so it survives
        // postbacks until gvClear removes it.
        if (Session[gv.ClientID + "DT"] != null)
        {
            DataTable dt = (DataTable)Session[gv.ClientID + "DT"];
            return dt;
        }
        else { return null; }
    }
    private void gvClear(GridView gv)
    {
        if (Session[gv.ClientID + "DT"] != null)
        {
            Session[gv.ClientID + "DT"] = null;
        }
        // Binding a null source empties the displayed hearing grid.
        GVHearing.DataSource = null;
        GVHearing.DataBind();
    }
    private void gvDelete(GridView gv, int idx)
    {
        if (Session[gv.ClientID + "DT"] != null)
        {
            DataTable dt = (DataTable)Session[gv.ClientID + "DT"];
            // idx is the displayed row index, which matches the Session table row because the grid
            // is bound straight from that table.
            dt.Rows.RemoveAt(idx);
            GVHearing.DataSource = dt;
            GVHearing.DataBind();
        }
    }
    private void gvEntry(string ColNms, GridView gv, params string[] data)
    {
        string[] arrCol = ColNms.Split('~');
        DataTable dtGrd;
        if (Session[gv.ClientID + "DT"] != null) { dtGrd = (DataTable)Session[gv.ClientID + "DT"]; }
        else
        {
            // Column names come from the '~'-separated list, e.g. "HearingDate~Remarks" gives two
            // string columns.
            dtGrd = new DataTable(); for (int i = 0; i < arrCol.Length; i++)
            {
                dtGrd.Columns.Add(arrCol[i]);
            }
        }
        DataRow dr = dtGrd.NewRow();
        // Values are placed by position, so data[0] goes to the first named column.
        for (int j = 0; j < data.Length; j++) { dr[arrCol[j]] = data[j]; }
        dtGrd.Rows.Add(dr);
        Session[gv.ClientID + "DT"] = dtGrd;
        gv.DataSource = dtGrd;
        gv.DataBind();
    }
    protected void GVHearing_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        gvDelete(GVHearing, e.RowIndex);
        // Deleting a hearing edits only the Session table; the database changes on save.
        showPan(true);
    }
    protected void BtnEntryCancel_Click(object sender, EventArgs e)
    {
        clearControls();
        showPan(false);
    }
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        dcn.ExecNonQry("usp_ofs_AppealPending", "@QryType~@EntryId", 6, HdnAutoId.Value);
        clearControls();
        fillGrid();
        showPan(false);
        // Resetting to "0" makes the client-side Modify and Delete checks demand a new selection.
        HdnAutoId.Value = "0";
    }
}
