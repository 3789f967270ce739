/*
 * An ASP.NET page that loads, edits and saves one form record: a master set of text boxes plus two
 * grids, grvP3 and grvP5, each with Name and Address text boxes per row. On the first request
 * fillBlank reads the user, serial number, party code and assessment year from Session. It then
 * loads either the saved master row (serial above zero) or prefilled deductor data, and loads both
 * grids, padding them with blank rows. Each grid's rows live between postbacks as a DataTable in
 * Session under "dtgrd3" or "dtgrd5". The add and delete handlers rebuild that table from the
 * grid's text boxes and rebind it. Saving replaces both grids' detail rows, writes the master
 * through one procedure and redirects.
 */
using System;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Drawing;
using ITForms;
public partial class Form10a : System.Web.UI.Page
{
    string constrs;
    /// <summary>
    /// Shared by every load and save method; each stored procedure call overwrites it, so it only
    /// holds the most recent result.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// Both connections are recreated in every Page_Load, so no method here may run before
    /// Page_Load.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL dcm;
    frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    bool fromAd = false;
    /// <summary>
    /// Per-request reference only; the copy that lasts across postbacks is in Session, which is why
    /// each handler reloads it from there first.
    /// </summary>
    DataTable grvP3dtbl;
    DataTable grvP5dtbl;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off browser caching so that returning to the page requests it again rather than
        // showing a stale form.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        dcm = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // Data is loaded only on the first request; on postbacks the grids and boxes keep their
        // posted state.
        if (!IsPostBack)
        {
            fillBlank();
            TabContainer1.ActiveTabIndex = 0;
        }
        frn.SetDateText(txtCreateDate);
        frn.SetDateText(txtfrmDate);
        // Wires the last row of each grid to its add button on every request. grvP5 is wired
        // second, so HdnCLID ends up holding grvP5's text box unless a later handler rewires
        // grvP3.
        this.SetAddRowEvent(grvP3, HdnAdMor, BtnAddMore);
        this.SetAddRowEvent(grvP5, HdnAdMore5, BtnAddMore5);

    }
    
    private void fillBlank()
    {
        // Every Session key read here must exist; a missing key makes ToString throw before
        // anything is shown.
        HdnAssYear.Value = Session["ITAssYear"].ToString();
        HdnUserId.Value = Session["ITUserId"].ToString();
        HdnSrNo.Value = Session["EditSrNo"].ToString();
        HdnPartyCode.Value = Session["ItPartyCode"].ToString();
        // The identifiers are copied into ViewState so that saving uses the values this page was
        // opened with. SaveGridInTable may later replace FormSrNo with a newly assigned serial.
        ViewState["FormUserId"] = HdnUserId.Value;
        ViewState["FormSrNo"] = HdnSrNo.Value;
        ViewState["FormPartyCode"] = HdnPartyCode.Value;
        // A serial above zero means an existing form to reload; zero or less means a new form
        // prefilled from deductor data. Non-numeric text throws here.
        if (Convert.ToInt32(HdnSrNo.Value) > 0)
            fillFormData(HdnUserId.Value, HdnPartyCode.Value, HdnSrNo.Value);
        else
            FillMasterData();
        FillGridData();
    }
    
    private string FormUserId
    {
        get { return Convert.ToString(ViewState["FormUserId"]); }
    }

    private string FormSrNo
    {
        get { return Convert.ToString(ViewState["FormSrNo"]); }
    }

    private string FormPartyCode
    {
        get { return Convert.ToString(ViewState["FormPartyCode"]); }
    }
    
    private void FillMasterData()
    {
        // Prefills the new form's name and address boxes from the party's deductor record and
        // helper lookups.
        DataRow dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        txtsIBehalfOf.Text = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        txtsPName.Text = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        txtdesAddress.Text = ClsITFORM.GetAddressDetailByCode(HdnPartyCode.Value, 7);
        txtsPAddress.Text = ClsITFORM.GetAddressDetailByCode(HdnPartyCode.Value, 7);
        txtsIName.Text = ClsITFORM.GetSignInfoByCode(HdnPartyCode.Value, 0);
        txtdesignation.Text = ClsITFORM.GetSignInfoByCode(HdnPartyCode.Value, 1);
        txtfrmDate.Text = System.DateTime.Today.ToString("dd-MMM-yyyy");
        // When DeductorDetail returns a row, its signer name and designation replace the values
        // just taken from GetSignInfoByCode.
        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                DataRow drdet = dst.Tables[0].Rows[0];
                txtsIName.Text = drdet["namert"].ToString();
                txtdesignation.Text = drdet["desig"].ToString();
                
                // The blank check keeps Convert.ToDateTime from running on an empty value; a
                // DBNull also gives "" through ToString.
                if (drdet["DOB"].ToString().Trim() != "")
                    txtCreateDate.Text = Convert.ToDateTime(drdet["DOB"]).ToString("dd-MMM-yyyy");
            }
        }
    }
    
    private void FillGridData()
    {
        // The grid's ID is passed as sPoint, so the same procedure returns each grid's own rows.
        // SaveGridInTable writes them under that same sPoint.
        dst = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@sPoint", new object[] { HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, grvP3.ID });
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                grvP3.DataSource = dst.Tables[0];
                grvP3.DataBind();
                grvP3dtbl = new System.Data.DataTable();
                grvP3dtbl = dst.Tables[0];
                Session["dtgrd3"] = grvP3dtbl;

            }
            else
            {
                // With no saved rows, a two-column table with one blank row is bound so the grid
                // still renders its text boxes.
                grvP3dtbl = new System.Data.DataTable();
                grvP3dtbl.Columns.Add("Name");
                grvP3dtbl.Columns.Add("Address");
                grvP3dtbl.NewRow();
                grvP3dtbl.Rows.Add(new object[] { "", "" });
                grvP3.DataSource = grvP3dtbl;
                grvP3.DataBind();
                Session["dtgrd3"] = grvP3dtbl;

            }
        }

        dst = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@sPoint", new object[] { HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, grvP5.ID });
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                grvP5.DataSource = dst.Tables[0];
                grvP5.DataBind();
                grvP5dtbl = new System.Data.DataTable();
                grvP5dtbl = dst.Tables[0];
                Session["dtgrd5"] = grvP5dtbl;

            }
            else
            {
                grvP5dtbl = new System.Data.DataTable();
                grvP5dtbl.Columns.Add("Name");
                grvP5dtbl.Columns.Add("Address");
                grvP5dtbl.NewRow();
                grvP5dtbl.Rows.Add(new object[] { "", "" });
                grvP5.DataSource = grvP5dtbl;
                grvP5.DataBind();
                Session["dtgrd5"] = grvP5dtbl;

            }
        }
        DataTable dttbl1 = (DataTable)Session["dtgrd3"];
        DataTable dttbl5 = (DataTable)Session["dtgrd5"];
        // Both grids are padded, and the padded tables, modified in place, are what Session keeps.
        AddMinRow(grvP3, grvP3dtbl);
        AddMinRow(grvP5, grvP5dtbl);
        Session["dtgrd3"] = grvP3dtbl;
        Session["dtgrd5"] = grvP5dtbl;
    }
   
    private DataTable AddMinRow(GridView Grv,DataTable DtGrd)
    {
        // The loop bound is fixed from the starting count, so any grid with fewer than six rows
        // ends with six. For example, 1 bound row gives c from 0 to 4, adding 5 rows; 0 rows gives
        // c from -1 to 4, adding 6. A grid with six or more rows is left unchanged.
        int intGrideRow = 5;
        if ((Grv.Rows.Count - 1) < intGrideRow)
        {
            for (int c = (Grv.Rows.Count - 1); c < intGrideRow; c++)
            {
                DataRow dr = DtGrd.NewRow();
                DtGrd.Rows.Add(dr);
                Grv.DataSource = DtGrd;
                Grv.DataBind();
                
            }
        }
        return DtGrd;
    }
    
    private void fillFormData(string userId, String partyCode, String srno)
    {
        // The query takes its keys from the hidden fields, which fillBlank set to the same values
        // it passes in here.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", new object[] { "tbl_itf_Form10AMaster", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value });
        // If no saved row comes back, every box stays empty.
        if (dst != null)
        {
            if (dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dst.Tables[0].Rows[0];
                    txtAddress.Text = dr["Address"].ToString();
                    txtdesAddress.Text = dr["desaddress"].ToString();
                    txtdesignation.Text = dr["designation"].ToString();
                    frn.setDateInBox(txtfrmDate, dr["frmdate"].ToString());
                    txtsIBehalfOf.Text = dr["sIBehalfOf"].ToString();
                    txtsIName.Text = dr["sIName"].ToString();
                    txtsP51A.Text = dr["sP51A"].ToString();
                    txtsP51B.Text = dr["sP51B"].ToString();
                    txtsP52.Text = dr["sP52"].ToString();
                    txtsPAddress.Text = dr["sPAddress"].ToString();
                    txtsPName.Text = dr["sPName"].ToString();
                    frn.setDateInBox(txtCreateDate, dr["CreateDate"].ToString());
                    // Selects the radio item matching the stored FormTo value.
                    frn.findcombovalue(RblstFormTo, dr["FormTo"].ToString(), true);
                }
            }
        }
    }
    
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The grid rows are written before the master record. Both grids and the master read the
        // SrNo held in ViewState, which a new form's first detail insert updates.
        SaveGridInTable(grvP3);
        SaveGridInTable(grvP5);
        saveData();
        // Redirect ends this request once both the detail rows and the master row have been
        // written.
        Response.Redirect("Default.aspx");
    }
    
    public void saveData()
    {

        string dombin = "";
        string domtext = "";
        string frmdate = txtfrmDate.Text;
        string createdate = txtCreateDate.Text;
        // An empty date is sent as null; any other text is parsed and reformatted as dd-MMM-yyyy.
        // Unparseable text throws here, after Button1_Click has already written the grid rows.
        if (frmdate == "") frmdate = null; else frmdate = Convert.ToDateTime(txtfrmDate.Text).ToString("dd-MMM-yyyy");
        if (createdate == "") createdate = null; else createdate = Convert.ToDateTime(txtCreateDate.Text).ToString("dd-MMM-yyyy");
        // The twenty '~'-separated parameter names and the twenty values are listed in the same
        // order. Any new parameter must be added to both at the same position.
        dcn.ExecNonQry("usp_itf_Form10Master", "@userId~@SrNo~@FormTo~@Address~@sIName~@sIBehalfOf~@sPName~@sPAddress~@CreateDate~@sP51A~@sP51B~@sP52~@frmDate~@designation~@desAddress~@AssYear~@CreationDate~@PartyCode~@DsXml1~@DsXml2",
        new object[] { FormUserId, FormSrNo, RblstFormTo.SelectedValue, txtAddress.Text, txtsIName.Text, txtsIBehalfOf.Text, txtsPName.Text, txtsPAddress.Text, createdate, txtsP51A.Text, txtsP51B.Text, txtsP52.Text, frmdate, txtdesignation.Text, txtdesAddress.Text, HdnAssYear.Value, System.DateTime.Now.Date, FormPartyCode, domtext, dombin });
        
    }
    
    protected void grvP3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Controls[1] depends on the item template's layout; changing the markup of the first
            // two cells breaks these casts.
            TextBox txtname = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txtadd = (TextBox)e.Row.Cells[1].Controls[1];
            txtname.Attributes.Add("onFocus", "SelectTextData(" + txtname.ClientID + ")");
            txtadd.Attributes.Add("onFocus", "SelectTextData(" + txtadd.ClientID + ")");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            // A client click records this row's index in Hdn, which DeleteRow later reads as the
            // row to remove.
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + Hdn.ClientID + " )");

            // Each row's own delete button is hidden and emptied.
            Button btndel = (Button)e.Row.Cells[2].Controls[1];
            btndel.Text = "";
            btndel.Visible = false;
            // After binding, Hdn holds the number of data rows, one past the last index, until a
            // row is clicked or SelectDefaultRow runs.
            Hdn.Value =Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    
    protected void grvP5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txtname = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txtadd = (TextBox)e.Row.Cells[1].Controls[1];
            txtname.Attributes.Add("onFocus", "SelectTextData(" + txtname.ClientID + ")");
            txtadd.Attributes.Add("onFocus", "SelectTextData(" + txtadd.ClientID + ")");
            // Same wiring as grvP3, but the selected row index goes into Hdn1.
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + Hdn1.ClientID + " )");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            Button btndel = (Button)e.Row.Cells[2].Controls[1];
            btndel.Text = "";
            btndel.Visible = false;
            Hdn1.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    
    protected void BtnAddMore_Click(object sender, EventArgs e)
    {
        // Reloads the table kept in Session before rebuilding it from what is currently typed in
        // the grid.
        grvP3dtbl = (System.Data.DataTable)Session["dtgrd3"];

        DataTable tbl = saveTableInGrid(grvP3, grvP3dtbl);
        grvP3dtbl = tbl;
        Session["dtgrd3"] = tbl;
        fromAd = true;
        // AddNewRow captures the grid text again and appends one blank row, so the grid grows by
        // one.
        tbl = AddNewRow(grvP3, grvP3dtbl);
        grvP3dtbl = tbl;
        Session["dtgrd3"] = tbl;
        SetAddRowEvent(grvP3, HdnAdMor, BtnAddMore);
        // Highlights the new last row and sets Hdn to its index, replacing the count that
        // rebinding left there.
        SelectDefaultRow(grvP3, Hdn);
    }
    
    private DataTable saveTableInGrid(GridView grv, DataTable GrdTbl)
    {
        string txtname = "";
        string txtadd = "";
        string grvname = grv.ID;
        // The table passed in is discarded; the result is built only from the text boxes, so
        // unposted edits are never lost or duplicated.
        GrdTbl = new DataTable();
        GrdTbl.Clear();
        GrdTbl.Columns.Add("Name");
        GrdTbl.Columns.Add("Address");
        for (int r = 0; r < grv.Rows.Count; r++)
        {
            TextBox dtxtname = (TextBox)grv.Rows[r].Cells[0].Controls[1];
            TextBox dtxtadd = (TextBox)grv.Rows[r].Cells[1].Controls[1];
            txtname = dtxtname.Text;
            txtadd = dtxtadd.Text;
            DataRow dsr = GrdTbl.NewRow();
            dsr[0] = txtname;
            dsr[1] = txtadd;
            GrdTbl.Rows.InsertAt(dsr, r);
        }
        // Rebinding keeps the grid and the returned table in step, and RowDataBound runs again for
        // every row.
        grv.DataSource = GrdTbl;
        grv.DataBind();
        int rc = grv.Rows.Count;
        return GrdTbl;
        
    }
 
    private DataTable AddNewRow(GridView grv, DataTable GrdTbl)
    {
        string txtname = "";
        string txtadd = "";
        // The incoming table, usually the same instance held in Session, is emptied and replaced
        // by one rebuilt from the grid.
        GrdTbl.Clear();
        GrdTbl = saveTableInGrid(grv, GrdTbl);

        GrdTbl.Rows.Add(new object[] { txtname, txtadd });
        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }
  
    private DataTable DeleteRow(GridView grv, DataTable GrdTbl, HiddenField RowNo)
    {
        // The row to remove is read before rebinding resets Hdn. With 4 rows and nothing clicked,
        // Hdn is "4", which is beyond the last index, so rn becomes 0 and the first row is
        // removed. With Hdn "3", the last row, nothing is removed, so the final entry row always
        // stays.
        int rn = Convert.ToInt16(RowNo.Value);
        GrdTbl = saveTableInGrid(grv, GrdTbl);
        if (rn > (grv.Rows.Count - 1))
            rn = 0;
        if (rn < (grv.Rows.Count - 1))
            GrdTbl.Rows.RemoveAt(rn);
        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }
    
    protected void BtnRo_Click(object sender, EventArgs e)
    {

    }
    
    protected void BtnAddMore5_Click(object sender, EventArgs e)
    {
        // Same flow as BtnAddMore_Click, applied to grvP5 with its own Session key and hidden
        // fields.
        grvP5dtbl = (DataTable)Session["dtgrd5"];

        DataTable tbl = saveTableInGrid(grvP5, grvP5dtbl);
        grvP5dtbl = tbl;
        Session["dtgrd5"] = tbl;
        fromAd = true;
        tbl = AddNewRow(grvP5, grvP5dtbl);
        grvP5dtbl = tbl;
        Session["dtgrd5"] = tbl;
        HdnAdMor.Value = "";
        SetAddRowEvent(grvP5, HdnAdMore5, BtnAddMore5);
        SelectDefaultRow(grvP5, Hdn1);
    }
    
    public void SaveGridInTable(GridView grv)
    {
        string txtname = "";
        string txtadd = "";
        string grvname = grv.ID;
        int i = 0;
        // An unparseable ViewState serial becomes 0 through TryParse.
        string Srno = FormSrNo;
        int srnoValue;
        int.TryParse(Srno, out srnoValue);
        // All stored rows for this serial, party and grid are deleted first, then the grid's
        // current rows are inserted, so saving replaces rather than merges. Quotes in the party
        // code are doubled.
        dcn.ExecNonQryText("delete from tbl_itf_Form10ADetail where srno=" + srnoValue + " and PartyCode='" + FormPartyCode.Replace("'", "''") + "' AND  sPoint='" + grvname + "'");
        for (int r = 0; r < grv.Rows.Count; r++)
        {
            TextBox dtxtname = (TextBox)grv.Rows[r].Cells[0].Controls[1];
            TextBox dtxtadd = (TextBox)grv.Rows[r].Cells[1].Controls[1];
            txtname = dtxtname.Text;
            txtadd = dtxtadd.Text;
            // Rows with both boxes empty, such as the padding rows, are not stored.
            if (txtname == "" && txtadd == "")
            {

            }
            else
            {
                
                // RowNo counts only stored rows, so saved rows are numbered from 0 with no gaps
                // for skipped blanks.
                dst = dcn.FillDataset("usp_itf_Form10ADetail", "@userId~@SrNo~@PartyCode~@Name~@Address~@sPoint~@RowNo",
                new object[] { FormUserId, Srno, FormPartyCode, dtxtname.Text, dtxtadd.Text, grvname, i });
                i = i + 1;
                // Only while the serial is still 0 is the returned srno read. Once it is set, the
                // later inserts in this loop and every later caller use it.
                if (Convert.ToInt32(Srno) == 0)
                {
                    if (dst.Tables.Count > 0)
                        if (dst.Tables[0].Rows.Count > 0)
                        {
                            Srno = Convert.ToInt32(dst.Tables[0].Rows[0]["srno"]).ToString();
                            ViewState["FormSrNo"] = Srno;
                        }
                }
            }
        }
    }
    
    protected void ButtonAddRow_Click(object sender, EventArgs e)
    {
        grvP3dtbl = (System.Data.DataTable)Session["dtgrd3"];
        // AddNewRow already captures the typed text first, so no separate saveTableInGrid call is
        // needed; unlike BtnAddMore_Click, no row is highlighted.
        DataTable tbl = AddNewRow(grvP3, grvP3dtbl);
        grvP3dtbl = tbl;
        Session["dtgrd3"] = tbl;
        SetAddRowEvent(grvP3, HdnAdMor, BtnAddMore);
    }
    
    protected void ButtonDeleteRow_Click(object sender, EventArgs e)
    {
        grvP3dtbl = (System.Data.DataTable)Session["dtgrd3"];
        DataTable tbl = DeleteRow(grvP3, grvP3dtbl, Hdn);
        grvP3dtbl = tbl;
        Session["dtgrd3"] = tbl;
        SetAddRowEvent(grvP3, HdnAdMor, BtnAddMore);
    }
    
    private void SetAddRowEvent(GridView Grid, HiddenField HdnNewRowInfo, Button btnadd)
    {
        // An empty grid gets no wiring and leaves both hidden fields unchanged.
        if (Grid.Rows.Count > 0)
        {
            int RowIndex = Grid.Rows.Count - 1;
            
            TextBox txttemp = (TextBox)Grid.Rows[RowIndex].Cells[0].Controls[1];
            TextBox txttempoth = (TextBox)Grid.Rows[RowIndex].Cells[1].Controls[1];
            // Only the last row's Address box gets the keydown handler, which passes the add
            // button to the client CreateNewRow function. Any handler that changes the row count
            // must call this method again.
            txttempoth.Attributes.Add("onkeydown", "return CreateNewRow(" + btnadd.ClientID + ")");
            HdnNewRowInfo.Value = txttemp.ClientID;
            // HdnCLID is shared by both grids, so it holds the name box of whichever grid was
            // wired last.
            HdnCLID.Value = txttemp.ClientID;
        }
    }

    private void SelectDefaultRow(GridView Grid, HiddenField HdnRowNumber)
    {
        if (Grid.Rows.Count > 0)
        {
            // Highlights the last row and stores its zero-based index, so a following delete
            // targets that row.
            Grid.Rows[Grid.Rows.Count - 1].BackColor = Color.Cyan;
            HdnRowNumber.Value = (Grid.Rows.Count - 1).ToString();
        }
    }
    
    protected void BtAddRow_Click(object sender, EventArgs e)
    {
        // Adds one blank row to grvP5 from its Session copy and rewires the new last row.
        grvP5dtbl = (System.Data.DataTable)Session["dtgrd5"];
        DataTable tbl = AddNewRow(grvP5, grvP5dtbl);
        grvP5dtbl = tbl;
        Session["dtgrd5"] = tbl;
        SetAddRowEvent(grvP5, HdnAdMore5, BtnAddMore5);
    }
    
    protected void BtnDelRow_Click(object sender, EventArgs e)
    {
        grvP5dtbl = (System.Data.DataTable)Session["dtgrd5"];
        // Deletes the grvP5 row whose index is held in Hdn1, following the same rules as
        // DeleteRow, and saves the result back to Session.
        DataTable tbl = DeleteRow(grvP5, grvP5dtbl, Hdn1);
        grvP5dtbl = tbl;
        Session["dtgrd5"] = tbl;
        SetAddRowEvent(grvP5, HdnAdMore5, BtnAddMore5);
    }
}
