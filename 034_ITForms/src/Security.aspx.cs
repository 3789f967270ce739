/*
 * Drives a grid of security deposits for a form. On the first request it sets the grid's columns,
 * its edit handler page and the lists used for two columns, then binds the saved rows from
 * usp_Rvat_05_Security. The button reads usp_rvt_05 with query type 10, stores a serial number in
 * session and moves to FormVAT05.aspx.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;

public partial class ITForms_RVAT_FormVAT05_Security : System.Web.UI.Page
{

    #region Global Variable
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objTaxLib = new Cls_ITServe_GenFunc();
        objTaxLib.SetPageTitles("FORM VAT-05", new System.Web.UI.WebControls.Label[3] { LblCode, LblHeading, LblAssYear });
        // As in the other pages, the assessment year is cut to its first four characters and must
        // be numeric for the connection below.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        sCodeNo = Session["ClientId"].ToString();

        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();

        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        int SRNO = 0;
        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet dst;
        // The loop keeps the SRNO of the last row returned, so two rows with 3 then 7 store 7, and
        // no rows store 0.
        dst = dcn.FillDataset("usp_rvt_05", "@QryType~@CLIENTID", new object[] { 10, sCodeNo });
        for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            SRNO = Convert.ToInt32(dst.Tables[0].Rows[i]["SRNO"]);
        Session["ExitSrno"] = SRNO;
        Response.Redirect("FormVAT05.aspx");
    }
    /// <summary>
    /// Every tilde list has seven entries, to match NoofColumns. Edits in the grid are posted to
    /// pagePath one complete row at a time.
    /// </summary>
    private void Setgrid()
    {
        Grid01_Security.Top1RowHead = "Amount*~Challan No.*~Date of Security*~Date of Maturity~Bank Name*~Security Type*~Tax Type*";
        Grid01_Security.ColumnWidth = "80~80~80~80~180~210~100";
        Grid01_Security.SetColumnType("N~T~D~D~T~T~T");
        Grid01_Security.RowIdColumn = 1;
        Grid01_Security.StartFromColumn = 2;
        Grid01_Security.ShowColumnNumberHeading = true;
        Grid01_Security.ShowRowNumberHeading = true;
        Grid01_Security.NoofRows = 10;
        Grid01_Security.NoofColumns = 7;

        Grid01_Security.HeadFontStyle = "Verdana~8~false";
        Grid01_Security.setColumnAlignment("R~L~C~C~L~L~L");
        Grid01_Security.pagePath = "FormVAT05_Security_save.aspx";
        Grid01_Security.SendCompleteRow = true;
        Grid01_Security.GridFontStyle = "Verdana~8~True";
        Grid01_Security.HeadingBGColor = GridHeadingColor;
        Grid01_Security.CanInsertRow = true;
        // Columns 6 and 7, Security Type and Tax Type, get drop-down lists. dt1 holds the security
        // choices and dt2 holds the tax choices, in that order.
        Grid01_Security.ListToColumns = "6~7";

        DataTable dt1 = new DataTable();
        DataTable dt2 = new DataTable();
        DataSet dst1 = new DataSet();


        dt1.Columns.Add("Code", Type.GetType("System.String"));
        dt1.Columns.Add("StatusName", Type.GetType("System.String"));
        dt1.BeginInit();

        dt1.Rows.Add("NSC", "National Saving Certificates".ToUpper());
        dt1.Rows.Add("CASH DEPOSIT", "CASH DEPOSIT".ToUpper());


        dt1.AcceptChanges();
        dst1.Merge(dt1);


        dt2.Columns.Add("Code", Type.GetType("System.String"));
        dt2.Columns.Add("StatusName", Type.GetType("System.String"));
        dt2.BeginInit();

        dt2.Rows.Add("VAT", "VAT".ToUpper());
        dt2.Rows.Add("CST", "CST".ToUpper());
        dt2.Rows.Add("ET", "ET".ToUpper());
        


        dt2.AcceptChanges();
        dst1.Merge(dt2);

        Grid01_Security.ListDataSource = dst1;
    }
    /// <summary>
    /// Session["EditSrNo"] must be set, because ToString on a missing value throws. A missing
    /// Masterid converts to 0.
    /// </summary>
    private void FillGrid()
    {
        string SrNo = "";
        SrNo = Session["EditSrNo"].ToString();

        // The grid name is written to session here and read straight back, so later requests in
        // the session see "Grid05_Security".
        Session["GridName"] = "Grid05_Security";
        sGridName = Session["GridName"].ToString();
        int MasterId = Convert.ToInt32(Session["Masterid"]);


        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet dst = dcn.FillDataset("usp_Rvat_05_Security", "@QryType~@ClientId~@GridName~@MasterId~@SrNo", new object[] { 1, sCodeNo, sGridName, MasterId, SrNo });
        // Only the first table of the result is bound.
        Grid01_Security.DataSource = dst.Tables[0];
        Grid01_Security.DataBind();
    }
}
