/*
 * Shows two grids for one part of a VAT form: registration or licence numbers by department or
 * Act, and the property and business details of proprietors or partners. Both load on the first
 * request through stored procedures, on a database chosen by assessment year. Session supplies the
 * party code, the year, the user, and an optional period and serial that default to 1 and 0. The
 * registration grid starts from four fixed Act names and places saved rows at the positions given
 * by each row's Row_Index. Grid_Property's settings are set inside FillGridReg, so they apply only
 * when the registration query returned a table.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;

public class ITFORMS_MPVAT_Form6_PartH_I : System.Web.UI.Page
{
    protected co_grid.co_grid Grid_Reg;
    protected co_grid.co_grid Grid_Property;
    protected Button btnExit;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    private string CodeNo;
    private int AssYear;
    private int Period;
    private int SrNo;
    private string UserId;
    private string PartyCode;
    private string PHNO;

    private DataSet ds1 = new DataSet();
    private string TemplateData = "",Addr="",Email="",MNO="",PHNOR="";

    protected void Page_Load(object sender, System.EventArgs e)
    {
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        if (Session["Period"] != null)
            Period = Convert.ToInt32(Session["Period"].ToString());
        else
            Period = 1;
        if (Session["EditSrNo"] != null)
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        else
            SrNo = 0;
        PartyCode = CodeNo;
        UserId = Session["ITUserId"].ToString();
        if (!IsPostBack)
        {
            FillGridReg();
            FillGrid_Property();
        }
        // Runs on postbacks too, so the read-only label cells of Grid_Reg, shaded WhiteSmoke, are
        // set up on every request.
        JavaScript();
    }
    private void JavaScript()
    {
        Grid_Reg.setReadOnlyCells(ColumnType.Label, 0, 0, 4, 1, "WhiteSmoke");
    }
    

    protected void FillGrid_Property()
    {
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, Convert.ToInt32(AssYear));
        DbCommand dc = db.GetStoredProcCommand("usp_MPVAT_IntOtherBuss");
        db.AddInParameter(dc, "@qryType", DbType.Int32, 1);
        // The client comes from Session["ClientId"], not from the ItPartyCode value in CodeNo, and
        // ToString throws if it is missing. SrNo is sent typed as a string.
        db.AddInParameter(dc, "@ClientId", DbType.String, Session["ClientId"].ToString());
        db.AddInParameter(dc, "@SrNo", DbType.String, SrNo);
        db.AddInParameter(dc, "@AssYear", DbType.Int32, AssYear);

        DataSet ds = db.ExecuteDataSet(dc);

        Grid_Property.FixedParameters = "Count=2";
        Grid_Property.DataSource = ds;
        Grid_Property.DataBind();
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("Form06.aspx?CurrTab=2");
    }

    #region REGISTRATION/LICENCE

    private void FillGridReg()
    {
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, Convert.ToInt32(AssYear));
        DbCommand dc = db.GetStoredProcCommand("usp_MPVAT_Reg_Licence");
        db.AddInParameter(dc, "@qryType", DbType.Int32, 1);
        db.AddInParameter(dc, "@ClientId", DbType.String, Session["ClientId"].ToString());
        db.AddInParameter(dc, "@SrNo", DbType.String, SrNo);
        db.AddInParameter(dc, "@AssYear", DbType.Int32, AssYear);

        DataSet ds = db.ExecuteDataSet(dc);

        if (ds.Tables.Count > 0)
        {
            // The new table has Row_Id first and then the result's columns 1 onward, in order, so
            // the result's column 0 is left out. The result must include a Name_Act column, or the
            // rows below throw.
            ds1.Tables.Add("Grid");

            ds1.Tables[0].Columns.Add("Row_Id");


            for (int i = 1; i < (ds.Tables[0].Columns.Count); i++)
            {
                ds1.Tables[0].Columns.Add(ds.Tables[0].Columns[i].ColumnName);
            }


            // The four fixed Acts fill positions 0 to 3 before the saved rows are applied.
            DataRow dr = ds1.Tables[0].NewRow();
            dr["Name_Act"] = "Shop and establishment Act";
            ds1.Tables[0].Rows.InsertAt(dr, 0);

            dr = ds1.Tables[0].NewRow();
            dr["Name_Act"] = "Essential commodity Act";
            ds1.Tables[0].Rows.InsertAt(dr, 1);

            dr = ds1.Tables[0].NewRow();
            dr["Name_Act"] = "Krishi Upaj Mandi";
            ds1.Tables[0].Rows.InsertAt(dr, 2);

            dr = ds1.Tables[0].NewRow();
            dr["Name_Act"] = "Commerce and industries department";
            ds1.Tables[0].Rows.InsertAt(dr, 3);




            if (ds1.Tables[0].Rows.Count > 0)
            {
                int m = 0;
                foreach (DataRow row1 in ds.Tables[0].Rows)
                {
                    // Row_Index 0 to 3 overwrites a fixed row, including its Name_Act if the saved
                    // row carries one. Above 3, a blank row is inserted at that index and then
                    // filled. Indices above 3 must therefore arrive in order, starting at 4, with
                    // no gaps. With four rows, index 4 works, but index 6 would be appended at
                    // position 4, and Rows[6] would then throw.
                    m = Convert.ToInt32(row1["Row_Index"]);

                    if (m > 3 && m != 0)
                    {
                        dr = ds1.Tables[0].NewRow();
                        ds1.Tables[0].Rows.InsertAt(dr, m);
                    }

                    ds1.Tables[0].Rows[m]["Row_Id"] = row1["Row_Id"];
                    // Positions line up because the new table's columns after column 0 were copied
                    // in the same order from the result.
                    for (int j = 1; j < row1.ItemArray.Length; j++)
                    {
                        ds1.Tables[0].Rows[m][j] = row1[j];
                    }
                }
            }
            setGridProperties();
            Grid_Reg.FixedParameters = "Count=1";
            Grid_Reg.DataSource = ds1;
            Grid_Reg.DataBind();
        }
    }

    /// <summary>
    /// Each ~-separated value applies to one column in order. Grid_Reg has three widths and three
    /// headings to match NoofColumns, and Grid_Property has six widths for its six headings.
    /// </summary>
    private void setGridProperties()
    {
        Grid_Reg.SendCompleteRow = true;
        Grid_Reg.ShowRowNumberHeading = true;
        Grid_Reg.Width = Unit.Percentage(100);
        Grid_Reg.ColumnWidth = "250~250~100";
        Grid_Reg.Height = Unit.Pixel(150);
        Grid_Reg.NoofColumns = 3;
        Grid_Reg.NoofRows = 6;
        Grid_Reg.Top1RowHead = "Name of Department / Act~Registration/License number~Date";
        Grid_Reg.pagePath = "MPVAT_6_Ajax.aspx";
        Grid_Reg.StartFromColumn = 3;
        Grid_Reg.RowIdColumn = 1;
        Grid_Reg.DateType = "3";

        Grid_Property.Top1RowHead = "Name of proprietor / partners / other person~Details of property owned with complete address and value~Registry No~Date~Registry Office (Address)~Detail of business with TIN and extent of share in it";
        Grid_Property.NoofRows = 10;
        Grid_Property.pagePath = "MPVAT_6_Ajax.aspx";
        Grid_Property.RowIdColumn = 1;
        Grid_Property.SendCompleteRow = true;
        Grid_Property.StartFromColumn = 2;
        Grid_Property.ColumnWidth = "150~200~100~100~200~200";


    }
    #endregion
}
