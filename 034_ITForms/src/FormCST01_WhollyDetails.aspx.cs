/*
 * Shows an editable three-column grid (Wholly, Mainly, Partly) for a client's FORM CST-01 record
 * and ties it to a stored procedure for loading and saving. Page_Load reads the assessment year,
 * client, user and edit serial number from session on every request, then builds and fills the
 * grid only on the first load through Setgrid. setGridforPoint6 configures the grid, takes the
 * three code lists from GetCmdList as its drop-down source, fetches existing rows with query type
 * 13 and binds them. Button2_Click returns to the parent form's first tab.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.Function;

public partial class ITForms_RVAT_FormCST01_WhollyDetails : System.Web.UI.Page
{
    private string GridHeadingColor = "gainsboro";
    private string sGridName = "";
    private string sUserId = "";
    private string AssYear = "";
    private DataTable dtBank = new DataTable();
    private DataTable dtBranch = new DataTable();

    int sNO;
    string CodeNo;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Keeps only the first four characters of the session year; a shorter value throws, and
        // the result is later passed to Convert.ToInt32, so it must be numeric.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        Cls_ITServe_GenFunc GF = new Cls_ITServe_GenFunc();
        GF.SetPageTitles("FORM CST-01", LblCode, LblHeading, LblAssYear);
        CodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // Convert.ToInt32 on a string throws on an empty or non-numeric value, so an edit serial
        // number must already be in session when this page opens.
        sNO = Convert.ToInt32(Session["EditSrNo"].ToString());
        if (!IsPostBack)
        {
            Setgrid();
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        Response.Redirect("FormCST-A.aspx?Tab=1");
    }
    private void setGridforPoint6()
    {

        // Headings, widths and column types are tilde-separated with one entry per column, so all
        // three strings must keep the same count when a column is added or removed.
        grdCSTWholly.Top1RowHead = "Wholly~Mainly~Partly";
        grdCSTWholly.ColumnWidth = "233~233~233";
        grdCSTWholly.SetColumnType("T~T~T");
        grdCSTWholly.RowIdColumn = 1;
        grdCSTWholly.StartFromColumn = 2;
        grdCSTWholly.GridFontStyle = "Verdana~8~True";
        grdCSTWholly.HeadingBGColor = GridHeadingColor;
        grdCSTWholly.CanInsertRow = true;
        grdCSTWholly.ListToColumns = "1~2~3";
        grdCSTWholly.pagePath = "../SaveGrid_RVAT.aspx";
        grdCSTWholly.Height = Unit.Pixel(250);
        grdCSTWholly.ShowRowNumberHeading = true;
        grdCSTWholly.SendCompleteRow = true;
        grdCSTWholly.ListDataSource = GetCmdList();

        string SrNo = (Session["EditSrNo"]).ToString();
        string sGridName = grdCSTWholly.ID.ToString();
        // Convert.ToInt32 of a missing session object yields 0 rather than throwing, so an absent
        // master id loads and saves under 0.
        int sMasterID = Convert.ToInt32(Session["Masterid"]);
        // Save parameters in query-string form; the Fields and DbType lists pair up one to one,
        // and with a master id of 7 the tail reads ExtraFieldValue=grdCSTWholly~7.
        grdCSTWholly.FixedParameters = "ProcName=usp_Rvat_01_Encloser&Fields=Encloser~CommCode~Description1&DbType=STR~STR~STR&ExtraFields=GridName~MasterId&ExtraFieldType=STR~INT&ExtraFieldValue=" + sGridName + "~" + sMasterID + "";

        CalriMex.CommFunctions.dataConnSQL fd = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));

        // Parameter names and the values after them match by position: 13 goes to @QryType, then
        // client, user, grid name and master id.
        DataSet ds = fd.FillDataset("usp_Rvat_01_Encloser", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 13, CodeNo,sUserId,sGridName,sMasterID);
        grdCSTWholly.DataSource = ds.Tables[0];
        grdCSTWholly.DataBind();
        string[] arrGridListBoxId = grdCSTWholly.ListBoxClientID.Split('~');
        // Adds an onblur handler to the text-box cells that calls the client-side ListWholly
        // function with the client id of the grid's unfrozen table.
        grdCSTWholly.setColumnsAttribute(ColumnType.TextBoxColumn, 0, 3, "onblur", "ListWholly(GridCurrTD,'"+grdCSTWholly.UnfrezeeTable.ClientID+"',0,1,2);");
    }

    private void Setgrid()
    {
        setGridforPoint6();
    }

    /// <summary>
    /// Returns a DataSet of three tables, each with the same six code and name pairs, one per entry
    /// of ListToColumns; only the second and third tables get explicit names.
    /// </summary>
    private DataSet GetCmdList()
    {
        DataTable HsnCmbBox = new DataTable();
        HsnCmbBox.Columns.Add("Code", System.Type.GetType("System.String"));
        HsnCmbBox.Columns.Add("CmdName", System.Type.GetType("System.String"));
        HsnCmbBox.BeginInit();
        HsnCmbBox.Rows.Add("E", "EXPORTER");
        HsnCmbBox.Rows.Add("L", "LEASING");
        HsnCmbBox.Rows.Add("M", "MANUFACTURER");
        HsnCmbBox.Rows.Add("R", "RETAILER");
        HsnCmbBox.Rows.Add("W", "WHOLESALER");
        HsnCmbBox.Rows.Add("WC", "WORKS CONTRACTOR");
        // AcceptChanges marks the added rows as unchanged, so the list carries no pending edits.
        HsnCmbBox.AcceptChanges();

        DataSet ds1 = new DataSet();
        ds1.Tables.Add(HsnCmbBox);
        ds1.Tables.Add(GetList());
        ds1.Tables.Add(GetList1());
        return ds1;
    }
    /// <summary>
    /// Holds the same six entries as the first table in GetCmdList, but its second column is named
    /// Name and the table is named List.
    /// </summary>
    private DataTable GetList()
    {
        DataTable HsnCmbBox = new DataTable();
        HsnCmbBox.Columns.Add("Code", System.Type.GetType("System.String"));
        HsnCmbBox.Columns.Add("Name", System.Type.GetType("System.String"));
        HsnCmbBox.TableName = "List";
        HsnCmbBox.BeginInit();
        HsnCmbBox.Rows.Add("E", "EXPORTER");
        HsnCmbBox.Rows.Add("L", "LEASING");
        HsnCmbBox.Rows.Add("M", "MANUFACTURER");
        HsnCmbBox.Rows.Add("R", "RETAILER");
        HsnCmbBox.Rows.Add("W", "WHOLESALER");
        HsnCmbBox.Rows.Add("WC", "WORKS CONTRACTOR");
        HsnCmbBox.AcceptChanges();
        return HsnCmbBox;
    }

    /// <summary>
    /// Same as GetList except for the table name List1; a DataSet throws when two tables share a
    /// name, so the names must stay distinct.
    /// </summary>
    private DataTable GetList1()
    {
        DataTable HsnCmbBox = new DataTable();
        HsnCmbBox.Columns.Add("Code", System.Type.GetType("System.String"));
        HsnCmbBox.Columns.Add("Name", System.Type.GetType("System.String"));
        HsnCmbBox.TableName = "List1";
        HsnCmbBox.BeginInit();
        HsnCmbBox.Rows.Add("E", "EXPORTER");
        HsnCmbBox.Rows.Add("L", "LEASING");
        HsnCmbBox.Rows.Add("M", "MANUFACTURER");
        HsnCmbBox.Rows.Add("R", "RETAILER");
        HsnCmbBox.Rows.Add("W", "WHOLESALER");
        HsnCmbBox.Rows.Add("WC", "WORKS CONTRACTOR");
        HsnCmbBox.AcceptChanges();
        return HsnCmbBox;
    }

}
