/*
 * Edits the current user's standard narrations: particular text, service code, assessment year and
 * a regular-work flag. On first load the service code list is read from the session, or loaded and
 * cached there, and the grid is filled from GetParticularForGrid. Add and delete rebuild a
 * DataTable from the values in the grid's controls, change it and rebind it. Exit replaces all of
 * the user's saved rows with the non-empty grid rows. Row binding reads TblGrid by rowCounter, so
 * TblGrid must hold the bound rows before each DataBind.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Bill_StandardNarration : System.Web.UI.Page
{
    /// <summary>
    /// The page is created fresh on each request, so this table and rowCounter start empty and at
    /// zero every time.
    /// </summary>
    private DataTable TblGrid = new DataTable();
    /// <summary>
    /// Advanced once per data row during binding to pair each grid row with the TblGrid row at the
    /// same position.
    /// </summary>
    private int rowCounter;
    private DataTable TblscodeList;

    #region Profile Property

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            if (Session["ScodeList"] != null)
                TblscodeList = (DataTable)Session["ScodeList"];
            else
            {
                Billing.BillTran tranobj = new Billing.BillTran();
                tranobj.UserId = Convert.ToInt32(Session["UserId"]);
                TblscodeList = tranobj.FillServicecodelist();
                Session["ScodeList"] = TblscodeList;
            }
            LstScode.DataSource = TblscodeList;
            LstScode.DataBind();
            GetGridData();
        }


    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {

        SaveGridData();
        Response.Redirect("Default.aspx");
    }

    /// <summary>
    /// The user's existing rows are deleted first and the grid rows are then saved again, so a row
    /// whose particular was cleared is dropped. The cell indexes and Controls[1] depend on the
    /// grid's template layout. The service code is the text before the first '-', so "S01-Audit"
    /// saves "S01". One object is reused for every row.
    /// </summary>
    private void SaveGridData()
    {
        Billing.StandardNarration Particular = new Billing.StandardNarration();
        Particular.UserId = Convert.ToInt32(Session["UserId"]);
        Particular.DeleteParticularTran();
        string name = "";
        for (int i = 0; i < Grid.Rows.Count; i++)
        {
            Particular.Particular = ((TextBox)Grid.Rows[i].Cells[1].Controls[1]).Text.Trim();
            name = ((TextBox)Grid.Rows[i].Cells[2].Controls[1]).Text.Trim();
            Particular.servicecode = name.Split('-')[0].ToString();
            Particular.Ass_Year = ((DropDownList)Grid.Rows[i].Cells[3].Controls[1]).Text.Trim();
            if (((CheckBox)Grid.Rows[i].Cells[4].Controls[1]).Checked == true)
                Particular.is_regwork = 1;
            else
                Particular.is_regwork = 0;


            if (Particular.Particular == "")
            {
                continue;
            }

            Particular.SaveParticularTran();
        }
        Particular = null;
    }

    private void GetGridData()
    {
        rowCounter = 0;
        Billing.StandardNarration ParticularData = new Billing.StandardNarration();
        DataSet ds = null;
        ParticularData.UserId = Convert.ToInt32(Session["UserId"]);
        ds = ParticularData.GetParticularForGrid();
        // If the result has no tables, TblGrid stays empty and no year is preselected.
        if (ds.Tables.Count > 0)
            TblGrid = ds.Tables[0];

        Grid.DataSource = ds;
        Grid.DataBind();
        SetAddNewRowEvent();
    }
    /// <summary>
    /// Only the last row gets the keydown handler, so typing there can add a row through BtnPAdd.
    /// The hidden value holds "1~" followed by that box's client id.
    /// </summary>
    private void SetAddNewRowEvent()
    {
        if (Grid.Rows.Count == 0) return;
        TextBox TxtParticular = (TextBox)Grid.Rows[Grid.Rows.Count - 1].FindControl("TxtParticular");
        TxtParticular.Attributes.Add("onkeydown", "return AddNewGridRowForBill(" + BtnPAdd.ClientID + ")");
        TextBox oTextBox = (TextBox)Grid.Rows[Grid.Rows.Count - 1].FindControl("TxtParticular");
        HdnNewRowInfo.Value = "1" + "~" + oTextBox.ClientID;

    }
    protected void Grid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Added to every row type, the header included.
        e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
        e.Row.Attributes.Add("OnClick", "SelectRow(this,0)");
        SetParticularListOnBound(e);
    }

    private void SetParticularListOnBound(GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DropDownList DDLstAssYear = (DropDownList)e.Row.FindControl("DDLstAssYear");
            // The year list is preselected from the TblGrid row at the same position, which must
            // exist for each bound data row.
            DDLstAssYear.SelectedValue = TblGrid.Rows[rowCounter]["Ass_Year"].ToString();
            rowCounter++;
        }
    }

    protected void BtnPAdd_Click(object sender, EventArgs e)
    {
        TblGrid = CollectData();
        // The new row is numbered one past the current count, so a grid of 3 rows gets SNo 4. Its
        // flag is 0 (false).
        TblGrid.Rows.Add(TblGrid.Rows.Count + 1, "", "", "", "", 0);
        Grid.DataSource = TblGrid;
        Grid.DataBind();
        SetAddNewRowEvent();
    }

    protected void BtnPDelete_Click(object sender, EventArgs e)
    {
        // The hidden row number is a zero-based index into the collected rows. An empty value does
        // nothing.
        if (HdnRowNumber.Value.ToString().Trim() == "") return;
        TblGrid = CollectData();
        // The rows built by CollectData are new, so Delete removes the row from the table and the
        // rebind leaves it out.
        TblGrid.Rows[Convert.ToInt32(HdnRowNumber.Value.ToString())].Delete();
        Grid.DataSource = TblGrid;
        Grid.DataBind();
        SetAddNewRowEvent();
    }


    private DataTable CollectData()
    {
        DataTable TblGrid = GetTableStructure("SNo", "Particular", "Particular_Id", "servicecode", "Ass_Year", "is_regwork");
        Int16 nchk = 0;
        for (int i = 0; i < Grid.Rows.Count; i++)
        {
            string nParticular = ((TextBox)Grid.Rows[i].FindControl("TxtParticular")).Text.Trim();
            string nParticular_Id = ((HiddenField)Grid.Rows[i].FindControl("HdnFldParticular_Id")).Value;
            string nscode = ((TextBox)Grid.Rows[i].FindControl("Txtservicecode")).Text.Trim();
            string nAsYear = ((DropDownList)Grid.Rows[i].FindControl("DDLstAssYear")).SelectedValue;
            // A blank year is stored as "2013-2014".
            if (nAsYear.Trim() == "")
                nAsYear = "2013-2014";

            if (((CheckBox)Grid.Rows[i].FindControl("chkregwork")).Checked)
                nchk = 1;
            else
                nchk = 0;
            // The sixth column is Boolean, so the 0 or 1 stored here becomes false or true.
            TblGrid.Rows.Add(i + 1, nParticular, nParticular_Id, nscode, nAsYear, nchk);
        }
        return TblGrid;
    }

    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable TblGrdParticular = new DataTable("TblGrdParticular");

        // Only the column at index 5 is Boolean. All other columns use the DataTable default type,
        // string.
        for (int i = 0; i < ColumnNames.Length; i++)
            if (i == 5)
                TblGrdParticular.Columns.Add(ColumnNames[i], typeof(System.Boolean));
            else
                TblGrdParticular.Columns.Add(ColumnNames[i]);
        return TblGrdParticular;
    }
}
