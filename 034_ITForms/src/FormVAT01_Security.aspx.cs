/*
 * Shows an editable grid of security deposits for FORM VAT-01 and sends the user back to the main
 * form. On the first request it reads the assessment year, client and user from session and sets
 * up the grid's columns and drop-down lists. It then loads existing rows through
 * usp_Rvat_01_Security. The grid posts its own edits to FormVAT01_Security_save.aspx.
 * Button2_Click fetches a serial number with usp_rvt_01 query type 11, stores it in session as
 * ExitSrno and redirects to tab 2 of FormVAT01.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using co_rtfpdf;

public partial class ITForms_Form1_Security : System.Web.UI.Page
{
   
    string GridHeadingColor = "gainsboro";

    private int RowIndex = 0;

    string sGridName = "",sCodeNo = "",sUserId = "";
    string AssYear = "" ;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc obj0 = new Cls_ITServe_GenFunc();
        string lblText = "FORM VAT-01";
        Label[] LblArray = new Label[] { LblCode, LblHeading, LblAssYear };
        obj0.SetPageTitles(lblText, LblArray);

        // Only the first four characters of the session year are kept, so "2015-16" becomes
        // "2015", which is later parsed as the integer year for the database connection. These
        // session reads run on every request, postbacks included.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();

        // Grid layout and data loading happen only on the first request, not on postbacks.
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }


    }

   

    protected void Button2_Click(object sender, EventArgs e)
    {
        int Srno = 0;
        CalriMex.CommFunctions.dataConnSQL dbCommand = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet ds = dbCommand.FillDataset("usp_rvt_01", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        // Each pass overwrites Srno, so the last returned row's SRNO wins; with no rows it stays
        // 0.
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++) { Srno = Convert.ToInt32(ds.Tables[0].Rows[i]["SRNO"]); }
        Session["ExitSrno"] = Srno;
        Response.Redirect("FormVAT01.aspx?ActiveTabIndex=2");
    }

    private void Setgrid()
    {


        // Each tilde-separated setting below has seven entries, one per column, matching
        // NoofColumns.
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
        Grid01_Security.pagePath = "FormVAT01_Security_save.aspx";
        Grid01_Security.SendCompleteRow = true;
        Grid01_Security.GridFontStyle = "Verdana~8~True";
        Grid01_Security.HeadingBGColor = GridHeadingColor;
        Grid01_Security.CanInsertRow = true;
        // Columns 6 and 7, Security Type and Tax Type, take their choices from ListDataSource,
        // which is built below.
        Grid01_Security.ListToColumns = "6~7";

        // Fill Security Type and Tax Type lists
        DataTable dt = new DataTable();
        DataTable dt1 = new DataTable();
        DataSet ds = new DataSet();

        dt.Columns.Add("Code", System.Type.GetType("System.String"));
        dt.Columns.Add("StatusName", System.Type.GetType("System.String"));

        dt.BeginInit();
        // Each list row pairs a Code with an upper-cased display name, e.g. "NSC" is shown as
        // "NATIONAL SAVING CERTIFICATES".
        dt.Rows.Add("NSC", "National Saving Certificates".ToUpper());
        dt.Rows.Add("CASH DEPOSIT", "CASH DEPOSIT".ToUpper());
        dt.AcceptChanges();
        ds.Merge(dt);

        dt1.Columns.Add("Code", System.Type.GetType("System.String"));
        dt1.Columns.Add("StatusName", System.Type.GetType("System.String"));

        dt1.BeginInit();
        dt1.Rows.Add("VAT", "VAT".ToUpper());
        dt1.Rows.Add("CST", "CST".ToUpper());
        dt1.Rows.Add("ET", "ET".ToUpper());
        dt1.Rows.Add("LT", "LT".ToUpper());
        dt1.AcceptChanges();
        ds.Merge(dt1);
        Grid01_Security.ListDataSource = ds;
    }

    private void FillGrid()
    {
        String SrNo = Session["EditSrNo"].ToString();
        // The grid name is written to session and read back, so this query and later requests in
        // the session both see it.
        Session["GridName"] = "Grid01_Security";
        sGridName = Session["GridName"].ToString();

        int Masterid = Convert.ToInt32(Session["Masterid"]);
        CalriMex.CommFunctions.dataConnSQL dbCommand = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 1 with client, user, grid name and master id returns the saved rows; only the
        // first result table is bound.
        DataSet ds = dbCommand.FillDataset("usp_Rvat_01_Security", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, Masterid);


        Grid01_Security.DataSource = ds.Tables[0];
        Grid01_Security.DataBind();


    }

}
