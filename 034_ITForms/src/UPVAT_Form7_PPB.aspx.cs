/*
 * Shows the party's principal places of business for one annexure serial number in an editable
 * grid. The grid's table and stored procedure names are passed as parameters. On the first load,
 * FillGrid configures the column types, attaches a fixed three-entry list to column 5, binds the
 * rows, and JavaScript then wires client-side checks onto grid columns and the exit button.
 * Another button opens the address master page with a return link back here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;

public partial class New_Form_UPVAT_Form7_PPB : System.Web.UI.Page
{
    /// <summary>
    /// The table name is passed to the generic annexure procedure as a parameter, so the same
    /// procedure serves several forms.
    /// </summary>
    string TABLENAME = "tbl_upvat_PrinciplePlaceBuss";
    string USPNAME = "usp_upvat_OthForm_Annex";
    string CodeNo;
    int AssYear;
    int SrNo;
    protected void Page_Load(object sender, EventArgs e)
    {
        new Cls_ITServe_GenFunc().SetPageTitles("Form-VII", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        SrNo = Convert.ToInt32(Session["AnexSrNo"].ToString());

        // Grid setup and the client attributes are applied only once; on postbacks they come back
        // through the grid's own state.
        if (!IsPostBack)
        {
            FillGrid();
            JavaScript();
        }
    }
    private void JavaScript()
    {
        Grid.setReadOnlyCells(ColumnType.DateType, 0, 0, 10, 1, "WhiteSmoke");
        // ListBoxClientID carries '~'-separated client ids. The first one is passed to the onblur
        // check on column 4.
        String[] sPW = Grid.ListBoxClientID.Split('~');
        Grid.setColumnAttribute(ColumnType.DateType, 4, "onblur", "CheckListWithValue(GridCurrTD,'" + sPW[0] + "','" + Grid.UnfrezeeTable.ClientID + "');");
        Grid.setColumnAttribute(ColumnType.DateType, 5, "onfocus", "isColEditable(GridCurrTD);");
        // The exit click proceeds only if CheckGrid returns true; a false return cancels the
        // postback.
        btnExit.Attributes.Add("onclick", "return CheckGrid('" + Grid.UnfrezeeTable.ClientID + "');");
    }
    /// <summary>
    /// Builds the choices for the list column, with Id equal to the display text for all three
    /// rows.
    /// </summary>
    private DataSet dtList()
    {
        DataTable dt = new DataTable();
        DataSet ds1 = new DataSet();
        dt.Columns.Add("Id");
        dt.Columns.Add("Name");
        dt.TableName = "tblFrmType";
        dt.Rows.Add("Depots inside UP", "Depots inside UP");
        dt.Rows.Add("Depots Outside UP", "Depots Outside UP");
        dt.Rows.Add("Factories/ Workshop", "Factories/ Workshop");

        ds1.Tables.Add(dt);
        return ds1;
    }
    private void FillGrid()
    {
        Grid.SendCompleteRow = false;
        // Six '~' codes give one type per grid column.
        Grid.SetColumnType("T~T~T~D~T~T");
        Grid.ListToColumns = "5";
        Grid.ListDataSource = dtList();
        Grid.FixedParameters = "Count=1";
        // QType 0 is sent as Int16, while SrNo, although an int, goes in as String.
        DataSet ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat,
                                                                     Cls_ITServe_GenFunc.RetType.DtSet,
                                                                     "CyleTec_UP08",
                                                                     USPNAME,
                                                                     "@TableName~@CodeNo~@AssYear~@QType~@SrNo",
                                                                     DbType.String, TABLENAME,
                                                                     DbType.String, CodeNo,
                                                                     DbType.String, AssYear,
                                                                     DbType.Int16, 0,
                                                                     DbType.String, SrNo
                                                                    );
        Grid.DataSource = ds1.Tables[0];
        Grid.DataBind();
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form7.aspx");
    }
    protected void btnAddMaster_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/UPVAT/UPVAT_Form7_PPB.aspx");
    }
}
