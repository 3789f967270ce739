/*
 * Runs the FORM VAT-53 application page: it loads one applicant record and its table of exams
 * passed, lets the user edit both, and writes them back. The record is picked by client, user and
 * serial number, all read from session. On first load, fillFormData fills the header controls and
 * FillGridData fills and pads the exam grid. The grid's table is kept in Session["dtgrd3"] across
 * postbacks, and the add and delete row buttons rebuild it from the posted textboxes. Saving
 * writes the header through the stored procedure first, then deletes and rewrites the detail rows
 * in tbl_rvt_53Detail.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls; 
using CalriMex.CommFunctions;

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT53 : System.Web.UI.Page
{
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    /// <summary>
    /// Starts at 1, but Page_Load replaces it with Session["EditSrNo"]; a value of 0 means a new
    /// record with nothing to preload.
    /// </summary>
    int SrNo = 1;
    frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// Key of the header row, read by FillGridData and used to select its detail rows.
    /// </summary>
    int MasterId;
    DataSet dst;
	dataConnSQL dcn;
    /// <summary>
    /// Serial number that SaveGridInTable writes into each detail row it inserts.
    /// </summary>
    int sr = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc gfun = new Cls_ITServe_GenFunc();
        gfun.SetPageTitles("FORM VAT-53", this.LblCode, this.LblHeading, this.LblAssYear); 
       
             this.sCodeNo = Session["ItPartyCode"].ToString();
            this.AssYear = Convert.ToString(Session["ITAssYear"]);
            this.SrNo = Convert.ToInt32(Session["EditSrNo"]);
            this.sUserId = Session["ITUserId"].ToString();

            SetJavaScript();
            // Controls are filled only on the first request, so the values posted back by the user
            // are not overwritten on postback.
            if (!IsPostBack)
            {
                if (SrNo > 0)
                    fillFormData(SrNo);
                FillGridData();
            }
        
    }

    private void SetJavaScript()
    {
        frn.SetDateText(TxtVarRvatDate);
    
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
    /// empty string. For example, O'Neil becomes O''Neil.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    private void fillFormData(int SNO)
    {      
dcn = new dataConnSQL(61, Convert.ToInt32(AssYear ));
        dst = new DataSet();
        // QryType 1 with the client and serial number returns the header row; only the first row
        // of the first table is used.
        this.dst = this.dcn.FillDataset("usp_rvt_53", "@QryType~@CLIENTID~@SrNO", 1, this.sCodeNo, SNO);
        if ((this.dst.Tables.Count > 0) && (this.dst.Tables[0].Rows.Count > 0))
        {
            this.TxtApplicant_Name.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["Applicant_Name"]);
            this.TxtFather_Name.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["Father_Name"]);
            this.TxtAge.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["Age"]);
            this.TxtBldgNo_Area.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["BldgNo_Area"]);
            this.TxtTown_City.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["Town_City"]);
            this.TxtDistrict.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["District"]);
            this.TxtPinCode.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["PinCode"]);
            this.TxtEMail.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["EMail"]);
            this.TxtPhone.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["Phone"]);
            this.TxtFax.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["Fax"]);

            this.TxtVarRvatName.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["VarRvatName"]);
            this.TxtVarRvatPlace.Text = Convert.ToString(this.dst.Tables[0].Rows[0]["VarRvatPlace"]);
            // The stored flags are used as list positions, so a stored value of 1 selects the
            // second radio item.
            this.RdoIs_IncomeTax.SelectedIndex = Convert.ToInt16(this.dst.Tables[0].Rows[0]["Is_IncomeTax"]);
            this.RdoIs_SalesTax.SelectedIndex = Convert.ToInt16(this.dst.Tables[0].Rows[0]["Is_SalesTax"]);
            this.RdoIs_Retired.SelectedIndex = Convert.ToInt16(this.dst.Tables[0].Rows[0]["Is_Retired"]);
            this.RdoFhflag.SelectedIndex = Convert.ToInt16(this.dst.Tables[0].Rows[0]["Fhflag"]);
            // A blank stored date leaves the date box as it is, because converting an empty value
            // to a date would fail.
            if (this.dst.Tables[0].Rows[0]["VarRvatDate"].ToString().Trim() != "")
            {
                TxtVarRvatDate.Text = Convert.ToDateTime(this.dst.Tables[0].Rows[0]["VarRvatDate"]).ToString("dd-MMM-yyyy");
            }
            bool bFiled = false;
            Boolean.TryParse(this.dst.Tables[0].Rows[0]["Filed"].ToString(), out bFiled);
        }
    }
    
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string dtt = "";
        int Fhflag = 0; int Retired = 0; int Income_Tax = 0; int Sales_Tax = 0;
        // A radio list with no selection does not parse, so its flag is saved as 0.
        int.TryParse(RdoFhflag.SelectedValue,  out  Fhflag);
        int.TryParse(RdoIs_IncomeTax.SelectedValue,  out  Income_Tax);
        int.TryParse(RdoIs_Retired.SelectedValue,  out  Retired);
        int.TryParse(RdoIs_SalesTax.SelectedValue, out  Sales_Tax);

        // An empty date box is sent as null; any other value is normalised to dd-MMM-yyyy before
        // saving.
        Object dt = null; dt = frn.getDateInBox(TxtVarRvatDate); dtt = dt.ToString(); if (dtt.Length == 0) dtt = null; else dtt = Convert.ToDateTime(dtt).ToString("dd-MMM-yyyy");
        // The parameter names are joined with ~ and matched to the values that follow by position,
        // so both lists must stay in the same order.
        this.dcn.ExecNonQry("usp_rvt_53", "@PartyCode~@CLIENTID~@UserId~@SRNO~@AssYear~@Applicant_Name~@Father_Name~@Age~@BldgNo_Area~@Town_City~@District~@PinCode~@EMail~@Phone~@Fax~@Is_IncomeTax~@Is_SalesTax~@Is_Retired~@Fhflag~@VarRvatPlace~@VarRvatDate~@VarRvatName",
this.sCodeNo, this.sCodeNo, this.sUserId, this.SrNo, this.AssYear,
this.TxtApplicant_Name.Text, this.TxtFather_Name.Text, this.TxtAge.Text, this.TxtBldgNo_Area.Text, this.TxtTown_City.Text, this.TxtDistrict.Text, this.TxtPinCode.Text, this.TxtEMail.Text, this.TxtPhone.Text, this.TxtFax.Text, Income_Tax, Sales_Tax, Retired, Fhflag, 
 this.TxtVarRvatPlace.Text, dtt, this.TxtVarRvatName.Text);

        // Runs after the header is saved, so the lookup inside SaveGridInTable can find the header
        // row's EntryId.
        SaveGridInTable(grvP3, this.sCodeNo, this.sUserId, SrNo);
    }

    private void FillGridData()
    {
        DataTable dt1 = null;
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        dst = new DataSet();
        // The first column of the matching header row is taken as MasterId.
        this.dst = dcn.FillDataset("Select * from tbl_rvt_53 where CLIENTID='" + SqlText(sCodeNo) + "' and UserId=" + sUserId + " and SRNO =" + SrNo, CommandType.Text);

        if (dst != null && dst.Tables[0].Rows.Count > 0)
            MasterId = Convert.ToInt32(dst.Tables[0].Rows[0][0].ToString());

        // For an existing record, dst is replaced by its detail rows. Otherwise the header result
        // is what gets tested below.
        if (SrNo > 0)
        {
            string MasterQry = "select ExamPassed,University,nYear from tbl_rvt_53Detail where CLIENTID='" + SqlText(sCodeNo) + "'  and SRNO=" + SrNo + " and  MasterId=" + MasterId;
            dst = dcn.FillDataset(MasterQry, CommandType.Text);
        }
        
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {

            grvP3.DataSource = dst.Tables[0];
            grvP3.DataBind();

            dt1 = new DataTable();
            dt1 = dst.Tables[0];

        }
        else
        {
            // With no detail rows, the grid is bound to a single blank row so that editable
            // textboxes still render.
            dt1 = new DataTable();

            dt1.Columns.Add("ExamPassed");
            dt1.Columns.Add("University");
            dt1.Columns.Add("nYear");
            dt1.NewRow();

            dt1.Rows.Add(new Object[]{ "", "", ""});


            grvP3.DataSource = dt1;
            grvP3.DataBind();

            Session["dtgrd3"] = dt1;
        }


        DataTable dt = (DataTable)Session["dtgrd3"];
        // The grid is padded, and the padded table is the one kept in session for the row buttons.
        dt = AddMinRow(grvP3, dt1);
        Session["dtgrd3"] = dt;
    }

    /// <summary>
    /// Pads by MinRow minus (row count minus 1) blank rows and rebinds after each one. Starting
    /// from 1 row, i runs 0..4, so 5 rows are added for 6 in total. Starting from 3 rows, 3 are
    /// added. A grid that already has 6 rows is left unchanged.
    /// </summary>
    private DataTable AddMinRow(GridView Grv, DataTable DtGrd)
    {
        int MinRow = 5;
        if (Grv.Rows.Count - 1 < MinRow)
        {
            for (int i = Grv.Rows.Count - 1; i < MinRow; i++)
            {
                DtGrd.Rows.Add(new Object[] { "", "", "" });
                Grv.DataSource = DtGrd;
                Grv.DataBind();
            }
        }

        return DtGrd;
    }

    protected void grvP3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Each of the three cells holds its TextBox at Controls[1]; the casts depend on that
            // template layout.
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox txt3 = (TextBox)e.Row.Cells[2].Controls[1];

            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            // Clicking a row passes its index and the hidden field to the client-side SelectRow,
            // which feeds DeleteRow.
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + Hdn.ClientID + " )");

            // Each bound row overwrites this value, so after binding it holds the number of data
            // rows.
            Hdn.Value = Convert.ToString(e.Row.RowIndex + 1);
        }

    }

    protected void BtnAddMore_Click(object sender, EventArgs e)
    {
 
 
    }




    /// <summary>
    /// Rebuilds a fresh three-column table from the text the user has typed into the grid, so edits
    /// are not lost when the grid is rebound. The table passed in is replaced, not filled.
    /// </summary>
    private DataTable saveTableInGrid(GridView grv, DataTable GrdTbl)
    {
        string txt1 = "";
        string txt2 = "";
        string txt3 = "";

        string GrdName = grv.ID;
        DataTable dt = GrdTbl;
        DataRow dr;
        dt = new DataTable();
        dt.Clear();

        dt.Columns.Add("ExamPassed");
        dt.Columns.Add("University");
        dt.Columns.Add("nYear");



        for (int i = 0; i < grv.Rows.Count; i++)
        {
            TextBox txtra1 = (TextBox)grv.Rows[i].Cells[0].Controls[1];
            TextBox txtra2 = (TextBox)grv.Rows[i].Cells[1].Controls[1];
            TextBox txtra3 = (TextBox)grv.Rows[i].Cells[2].Controls[1];

            txt1 = txtra1.Text; txt2 = txtra2.Text; txt3 = txtra3.Text;
            dr = dt.NewRow();

            dr[0] = txt1; dr[1] = txt2; dr[2] = txt3;


            // Inserting at i keeps the rows in the same order as the grid.
            dt.Rows.InsertAt(dr, i);
        }


        grv.DataSource = dt;
        grv.DataBind();
        int nt = grv.Rows.Count;
        return dt;
    }

    private DataTable AddNewRow(GridView grv, DataTable GrdTbl)
    {
        string txt1 = "";
        string txt2 = "";
        string txt3 = "";

        // Empties the table passed in, then swaps it for one read from the grid and appends a
        // blank row at the end.
        GrdTbl.Clear();
        GrdTbl = saveTableInGrid(grv, GrdTbl);
        GrdTbl.Rows.Add(new Object[] { txt1, txt2, txt3 });

        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }

    /// <summary>
    /// The row to remove comes from the hidden field. An index past the last row falls back to 0,
    /// and the last row is never removed. With 6 rows, index 5 is kept and index 7 removes row 0.
    /// </summary>
    private DataTable DeleteRow(GridView grv, DataTable GrdTbl, HiddenField RowNo)
    {
        int RwNo = Convert.ToInt16(RowNo.Value);
        GrdTbl = saveTableInGrid(grv, GrdTbl);
        if (RwNo > grv.Rows.Count - 1)
            RwNo = 0;
        if (RwNo < grv.Rows.Count - 1)
            GrdTbl.Rows.RemoveAt(RwNo);


        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }

    /// <summary>
    /// For a serial number of 0, the highest EntryId for the client is used; otherwise the first
    /// column of the header row for that serial is used. All detail rows for that EntryId are then
    /// deleted, and only the grid rows with at least one non-empty textbox are inserted again.
    /// </summary>
    public void SaveGridInTable(GridView grv, string CLId, string UId, int SNo1)
    {
        
        int EntryId = 0;
     
        string query1 = "";
        string txt1 = "";
        string txt2 = "";
        string txt3 = "";
        
        string GrdName = grv.ID;
        int rowcount1 = 0;
        string gridHdnRw = HdnSrNo.Value;

        string SNo = SNo1.ToString();
        if (SNo == "0")
            dst = dcn.FillDataset("Select EntryId=isnull(max(EntryId),0), SRNO=isnull(max(SrNo),0) from tbl_rvt_53 where CLIENTID='" + SqlText(CLId) + "'", CommandType.Text);
        else
            dst = dcn.FillDataset("Select * from tbl_rvt_53 where CLIENTID='" + SqlText(CLId) + "' and SRNO=" + SNo, CommandType.Text);
        if (dst != null && dst.Tables[0].Rows.Count > 0)
            EntryId = Convert.ToInt32(dst.Tables[0].Rows[0][0].ToString());
        
        query1 = "delete  from tbl_rvt_53Detail where MasterId=" + EntryId;
        dcn.ExecNonQryText(query1);
         


        for (int i = 0; i < grv.Rows.Count; i++)
        {
            TextBox txtra1 = (TextBox)grv.Rows[i].Cells[0].Controls[1];
            TextBox txtra2 = (TextBox)grv.Rows[i].Cells[1].Controls[1];
            TextBox txtra3 = (TextBox)grv.Rows[i].Cells[2].Controls[1];
 

            txt1 = txtra1.Text; txt2 = txtra2.Text; txt3 = txtra3.Text; 
             
            if ((txt1 != "") || (txt2 != "") || (txt3 != ""))
            {
              

                // Reads the header's SRNO for this user, client and EntryId so that each inserted
                // detail row carries it.
                DataSet ds = dcn.FillDataset("select EntryId=isnull(max(EntryId),0), SRNO=isnull(max(SrNo),0) from [dbo].[tbl_rvt_53] where userid=" + UId + " and CLIENTID ='" + SqlText(CLId) + "' and EntryId=" + EntryId,CommandType.Text);

                if (dst.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["SRNO"].ToString() != "")
                         sr = Convert.ToInt32(ds.Tables[0].Rows[0]["SRNO"]);
                    if (ds.Tables[0].Rows[0]["EntryId"].ToString() != "")
                        EntryId = Convert.ToInt32(ds.Tables[0].Rows[0]["EntryId"]);
 
                }

                query1 = "insert into tbl_rvt_53Detail (MasterId,CLIENTID,UserId,SRNO,ExamPassed,University,nYear) values (" + EntryId+ ",'" + SqlText(CLId) + "'," + UId + "," + sr + ",'" + SqlText(txt1) + "','" + SqlText(txt2) + "','" + SqlText(txt3) +  "' )";
                dcn.ExecNonQryText(query1);
                rowcount1 = rowcount1 + 1;
            }
        }

    }


    #region Add/Delete Rows


    protected void ButtonAddRow_Click(object sender, EventArgs e)
    {
        // The session table is replaced by the rebuilt one, so the next add or delete starts from
        // what the user currently sees.
        DataTable Dt3 = (DataTable)Session["dtgrd3"];
        DataTable dt = new DataTable();
        
        dt = AddNewRow(grvP3, Dt3);

        Dt3 = dt;

        Session["dtgrd3"] = Dt3;
        SetAddRowEvent(grvP3, HdnAdMor, BtnAddMore);
    }
    protected void ButtonDeleteRow_Click(object sender, EventArgs e)
    {
        DataTable Dt3 = (DataTable)Session["dtgrd3"];
        DataTable dt = new DataTable();
        dt = DeleteRow(grvP3, Dt3, Hdn);

        Dt3 = dt;
        Session["dtgrd3"] = Dt3;
        SetAddRowEvent(grvP3, HdnAdMor, BtnAddMore);

    }

    /// <summary>
    /// Adds to the last row's last-column textbox a keydown handler that calls CreateNewRow with
    /// the add button. It also stores the client id of that row's first textbox in both hidden
    /// fields. Nothing happens when the grid is empty.
    /// </summary>
    private void SetAddRowEvent(GridView Grid, HiddenField HdnNewRowInfo, Button btnadd)
    {

        int RowCount = Grid.Rows.Count;
        if (RowCount > 0)
        {

            int i = RowCount - 1;
            int j = Grid.Columns.Count - 1;

            TextBox txtra = (TextBox)Grid.Rows[i].Cells[j].Controls[1];
            txtra.Attributes.Add("onkeydown", "return CreateNewRow(" + btnadd.ClientID + ")");

            TextBox txtra1 = (TextBox)Grid.Rows[i].Cells[0].Controls[1];
            HdnNewRowInfo.Value = txtra1.ClientID;
            HdnCLID.Value = txtra1.ClientID;
        }




    }




    #endregion


    // end of Add/Delete Rows

    protected void Button1_Click(object sender, EventArgs e)
    {

         // The redirect comes after the save, so it is skipped if saving throws.
         SaveData();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");


    }
}
