/*
 * Edits a one-column list of input field names in a grid and saves it when the user leaves. The
 * query string gives the company, and an id where 0 shows list 1 and any other value shows list 2.
 * The grid has no server-side state of its own. Each add or delete first rebuilds a DataTable from
 * the text boxes with CollectData, changes it and binds it again. SetAddNewRowEvent then makes
 * sure one row exists and wires the last row to client script. On exit the whole list is deleted
 * and every non-blank name is saved again.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;

public partial class Bill_InputFieldCaptionlist : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt on each add or delete, so it only holds data during the request that builds it.
    /// </summary>
    private DataTable TblGrid = new DataTable();
    /// <summary>
    /// Counts the data rows bound to the grid, starting again from zero in GetGridData.
    /// </summary>
    int rowCounter;
    int companyid;
    int ID;
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing value gives 0, while a value outside the Int16 range throws.
        companyid = Convert.ToInt16(Request.QueryString["Company_Id"]);
        ID = Convert.ToInt16(Request.QueryString["id"]);
        if (ID == 0)
            Label1.Text = "Input Field List 1";
        else
            Label1.Text = "Input Field List 2";

        if (!IsPostBack)
        {
         
            GetGridData();

        }

    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        SaveGridData();
        Response.Redirect("FrmCompany.aspx?Company_Id=" + companyid.ToString());
    }

    private void SaveGridData()
    {
        Billing.InputFieldCaptionlist objGrid = new Billing.InputFieldCaptionlist();
        objGrid.setId = ID;
        // The stored list is removed first and then written again from the grid, so any row
        // deleted or blanked in the grid is dropped.
        objGrid.DeleteAllTran();
        for (int i = 0; i < Grid.Rows.Count; i++)
        {
            // Reads the field name from the second cell's text box, and a blank or all-space entry
            // is skipped.
            objGrid.Fldname = ((TextBox)Grid.Rows[i].Cells[1].Controls[1]).Text.Trim();
            if (objGrid.Fldname == "")
            {
              continue;
            }
            objGrid.SaveParticularTran();
        }
        objGrid = null;
    }

    #region METHODS

    private void GetGridData()
    {
        rowCounter = 0;
        Billing.InputFieldCaptionlist objGrid = new Billing.InputFieldCaptionlist();
        DataSet ds = null;
        objGrid.setId = ID;
        ds = objGrid.GetParticularForGrid();
        // The grid is bound to the whole DataSet, and TblGrid keeps its first table when there is
        // one.
        if (ds.Tables.Count > 0)
            TblGrid = ds.Tables[0];

        Grid.DataSource = ds;
        Grid.DataBind();
        SetAddNewRowEvent();

    }

    private void SetAddNewRowEvent()
    {
        // An empty grid gets one blank row, so the last-row lookups below always find a row.
        if (Grid.Rows.Count == 0)
        {
            TblGrid = CollectData();
            TblGrid.Rows.Add(1, "", "");
            Grid.DataSource = TblGrid;
            Grid.DataBind();
        }
        TextBox txt = (TextBox)Grid.Rows[Grid.Rows.Count - 1].FindControl("TxtParticular");
        // Only the last row gets the keydown handler, and the add button's client id is passed so
        // the script can trigger a new row.
        txt.Attributes.Add("onkeydown", "return AddNewGridRowForBill(" + BtnPAdd.ClientID + ")");
        
        TextBox TxtParticular_ToAdd = (TextBox)Grid.Rows[Grid.Rows.Count - 1].FindControl("TxtParticular");
        // Hidden value in the form "1~clientid", pointing the client script at the text box of the
        // last row.
        HdnNewRowInfo.Value = "1" + "~" + TxtParticular_ToAdd.ClientID + "";
    }

    #endregion METHODS

    #region EVENTS

    protected void Grid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
        e.Row.Attributes.Add("OnClick", "SelectRow(this,0)");

        SetParticularListOnBound(e);
    }

    private void SetParticularListOnBound(GridViewRowEventArgs e)
    {
        // Header and footer rows are not counted.
        if (e.Row.RowType == DataControlRowType.DataRow) rowCounter++;
    }

    protected void BtnPAdd_Click(object sender, EventArgs e)
    {
        TblGrid = CollectData();
        // The new row gets the next serial number, so three rows give a fourth numbered 4, with an
        // empty name and id.
        TblGrid.Rows.Add(
                                TblGrid.Rows.Count + 1,
                                "",
                                 ""
                         );
        Grid.DataSource = TblGrid;
        Grid.DataBind();
        SetAddNewRowEvent();
        
    }

    protected void BtnPDelete_Click(object sender, EventArgs e)
    {
        // Returns with no change when no row has been selected.
        if (HdnRowNumber.Value.ToString().Trim() == "") return;

        TblGrid = CollectData();
        // The hidden value is used as a zero-based index into the rebuilt rows, and those rows
        // have just been added, so Delete removes the row from the table at once.
        TblGrid.Rows[Convert.ToInt32(HdnRowNumber.Value.ToString())].Delete();

        Grid.DataSource = TblGrid;
        Grid.DataBind();
        SetAddNewRowEvent();
        
    }

    #endregion EVENTS

    #region COMMON FUNCTIONS

    private DataTable CollectData()
    {
        // Serial numbers are given again as 1 to n from the grid order, so they stay in sequence
        // after a delete.
        DataTable TblGrid = GetTableStructure("SNo", "fldname", "input_id");

        for (int i = 0; i < Grid.Rows.Count; i++)
        {
            string sParticular = ((TextBox)Grid.Rows[i].FindControl("TxtParticular")).Text.Trim();
            string sFldParticular_Id = ((HiddenField)Grid.Rows[i].FindControl("HdnFldParticular_Id")).Value;
            TblGrid.Rows.Add(i + 1
                    , sParticular
                    , sFldParticular_Id
                    );
        }

        return TblGrid;
    }

    

    /// <summary>
    /// Columns are added without a type, so they hold strings.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable TblGrid = new DataTable("TblGrdParticular");
        for (int i = 0; i < ColumnNames.Length; i++)
            TblGrid.Columns.Add(ColumnNames[i]);

        return TblGrid;
    }

    #endregion COMMON FUNCTIONS

   
}
