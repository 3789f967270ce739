/*
 * Code-behind for a page with an editable nine-column grid for form WT01. On first load it sets up
 * the grid's columns, headings and a rate list, then fills the rows from a stored procedure keyed
 * by client, user, grid name and master id taken from session. The assessment year read from
 * session on every request picks both the database connection and which set of rates the list
 * offers. A button fetches a serial number, stores it in session and redirects to Wt01.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using System.Drawing.Imaging;
using System.Web.Services;

public partial class FormVATWt1_grid1 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objgen = new Cls_ITServe_GenFunc();
        objgen.SetPageTitles("FORM WT01", new Label[] { LblCode, LblHeading, LblAssYear });
        // AssYear is the first four characters of the session value, so Substring throws if the
        // value is shorter than four characters. It is set before the postback check because both
        // the click handler and LoadList rely on it on every request.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);


        // Grid setup and data binding run only on the first request, not on postbacks.
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }

    }
    private void Setgrid()
    {
        // Each tilde-separated string here (headings, types, widths, alignments) has nine entries
        // that line up by position with NoofColumns = 9, so they must change together. For
        // example, the fourth entries pair the date-of-award heading with type "D", width 100 and
        // alignment "C".
        Wt1_grid1.Top1RowHead = "Name of the awarder 2.I~Address of the awarder 2.II~Description of the contract~Date of award of the Contract 4. ~Stipulated period for the completion of the Contract 5.~ Total value of the contract 6.~ Place of execution of work 7.~ Rate of exemption fee 8.~Exemption fee(Rs.) 9.";
        Wt1_grid1.SetColumnType("T~T~T~D~T~N~T~T~N");
        Wt1_grid1.ColumnWidth = "100~100~290~100~100~80~100~100~80";
        Wt1_grid1.RowIdColumn = 1;
        Wt1_grid1.StartFromColumn = 8;
        Wt1_grid1.ShowColumnNumberHeading = true;
        Wt1_grid1.ShowRowNumberHeading = true;
        Wt1_grid1.NoofRows = 10;
        Wt1_grid1.NoofColumns = 9;
        Wt1_grid1.HeadFontStyle = "Verdana~8~false";
        Wt1_grid1.setColumnAlignment("L~L~L~C~L~R~L~L~R");
        Wt1_grid1.pagePath = "FormVATWt1_save.aspx";
        Wt1_grid1.SendCompleteRow = true;
        Wt1_grid1.GridFontStyle = "Verdana~8~True";
        Wt1_grid1.HeadingBGColor = GridHeadingColor;
        Wt1_grid1.CanInsertRow = true;
        Wt1_grid1.ListToColumns = "3";
        // The list is built fresh from the assessment year; the value passed in is replaced inside
        // LoadList.
        Wt1_grid1.ListDataSource = LoadList(dList);
    }
    private void FillGrid()
    {
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // GridName is written to session and read straight back, so the procedure always receives
        // "Wt1_grid1", and later requests in the session see the same value.
        Session["GridName"] = "Wt1_grid1";
        sGridName = Session["GridName"].ToString();
        int MasterId = Convert.ToInt32(Session["Masterid"]);
        dcn = new dataConnSQL(IT_SYS_NAME.VAT, Convert.ToInt32(AssYear));
        // The tilde-joined parameter names line up in order with the values that follow, starting
        // with query type 1.
        DataSet ds = dcn.FillDataset("usp_Rvat_formWt1_Grid1", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, MasterId);
        Wt1_grid1.DataSource = ds.Tables[0];
        Wt1_grid1.DataBind();
    }
    protected void Button2_Click1(object sender, EventArgs e)
    {
        int srno = 0;
        dcn = new dataConnSQL(IT_SYS_NAME.VAT, Convert.ToInt32(AssYear));
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // Query type 11 must return at least one row. An empty table makes Rows[0] throw, and a
        // DBNull SRNO makes Convert.ToInt32 throw.
        DataSet DsSrno = dcn.FillDataset("usp_rvt_W1", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        srno = Convert.ToInt32(DsSrno.Tables[0].Rows[0]["SRNO"]);
        // Wt01.aspx reads ExitSrno from session after the redirect, so it must be set before
        // Response.Redirect ends this request.
        Session["ExitSrno"] = srno;
        Response.Redirect("Wt01.aspx?Tab=2");
    }

    private DataSet LoadList(DataSet ds)
    {
        ds = new DataSet();

        ds.Tables.Add("main");
        ds.Tables[0].Columns.Add("Id");
        ds.Tables[0].Columns.Add("List");


        // Years before 2012 get four rate entries with Ids "0" to "3", and later years get three
        // with Ids "0" to "2". For example, "2011" yields four entries and "2012" yields three.
        if (Convert.ToInt32(AssYear) < 2012)
        {
            DataRow dr = ds.Tables[0].NewRow();
            dr["Id"] = "0";
            dr["List"] = "Relating to Dyeing, Printing, Processing, and Similar activities 0.25 %";
            ds.Tables[0].Rows.Add(dr);

            dr = ds.Tables[0].NewRow();
            dr["Id"] = "1";
            dr["List"] = "Relating to building, roads, bridges,dams,canals,sewerage system 1.50 %";
            ds.Tables[0].Rows.Add(dr);

            dr = ds.Tables[0].NewRow();
            dr["Id"] = "2";
            dr["List"] = "Relating to installation of plants and machinery including PSPO,water treatment plant, laying of pipe line with material 2.25 %";
            ds.Tables[0].Rows.Add(dr);

            dr = ds.Tables[0].NewRow();
            dr["Id"] = "3";
            dr["List"] = "Any other kind of works contract no covered by item No.s 1,2,3 3.00 %";
            ds.Tables[0].Rows.Add(dr);
        }
        else
        {
            DataRow dr = ds.Tables[0].NewRow();
            dr["Id"] = "0";
            dr["List"] = "Works contract where the cost of material does not exceed five percent of the total contract amount.0.25%";
            ds.Tables[0].Rows.Add(dr);

            dr = ds.Tables[0].NewRow();
            dr["Id"] = "1";
            dr["List"] = "Works contract relating to EPC Turnkey power projects awarded by Rajasthan Rajya Vidyut Utpadan Nigam Limited. Works contract relating to Construction and Repair of roads, runways, bridges, dams, drains, tunnels, channels, barrages, diversion, railway tracks, causeways, sub-ways, spillways, boundary walls and water harvesting structures 1.00%";
            ds.Tables[0].Rows.Add(dr);

            dr = ds.Tables[0].NewRow();
            dr["Id"] = "2";
            dr["List"] = "Any other kind of works contract not covered by item Nos 1 and 2. 3.00%";
            ds.Tables[0].Rows.Add(dr);
        }
        
        return ds;
    }
    /// <summary>
    /// These are instance fields of the page, so ASP.NET creates them anew on each request and they
    /// carry nothing between postbacks.
    /// </summary>
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";
    DataSet dList;
    dataConnSQL dcn;
}
