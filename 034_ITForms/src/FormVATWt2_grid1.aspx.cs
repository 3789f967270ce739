/*
 * Shows the nine-column contracts grid of FORM WT02. Session client, user and assessment year are
 * read on every request, so the exit click can also use them. On the first request, Setgrid
 * defines the headings, types, widths and alignments as tilde-separated lists. It also attaches a
 * list of works-contract rate categories built by LoadList, whose entries depend on the assessment
 * year. FillGrid then loads rows through usp_Rvat_formWt2_Grid1 with query type 1. The exit button
 * reads the master serial number through usp_rvt_W2 with query type 11, stores it in
 * Session["ExitSrno"] and redirects to tab 2 of Wt02.aspx.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
public partial class FormVATWt2_grid1 : System.Web.UI.Page
{
   dataConnSQL dcn;
    DataSet dList;
    private string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc clsTitle = new Cls_ITServe_GenFunc();
        clsTitle.SetPageTitles("FORM WT02", new Label[3] { LblCode, LblHeading, LblAssYear });

        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // AssYear must be set before Setgrid runs, because LoadList compares it with 2012. A
        // session year shorter than four characters throws here.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }
    private void Setgrid()
    {
        // Headings, column types, widths and alignments each have nine tilde-separated entries,
        // matching NoofColumns = 9. Adding or removing a column means changing all of these lists
        // together. The date column gets type D and centre alignment, and the contract value and
        // fee columns get type N and right alignment.
        Wt2_grid1.Top1RowHead = "Name of the awarder 2.I~Address of the awarder 2.II~Description of the contract~Date of award of the Contract 4. ~Stipulated period for the completion of the Contract 5.~ Total value of the contract 6.~ Place of execution of work 7.~ Rate of exemption fee 8.~Exemption fee(Rs.) 9.";
        Wt2_grid1.SetColumnType("T~T~T~D~T~N~T~T~N");
        Wt2_grid1.ColumnWidth = "100~100~290~100~100~80~100~100~80";

        Wt2_grid1.RowIdColumn = 1;
        Wt2_grid1.StartFromColumn = 8;
        Wt2_grid1.ShowColumnNumberHeading = true;
        Wt2_grid1.ShowRowNumberHeading = true;

        Wt2_grid1.NoofRows = 10;
        Wt2_grid1.NoofColumns = 9;
        Wt2_grid1.HeadFontStyle = "Verdana~8~false";
        Wt2_grid1.setColumnAlignment("L~L~L~C~L~R~L~L~R");
        Wt2_grid1.pagePath = "FormVATWt2_save.aspx";
        Wt2_grid1.SendCompleteRow = true;
        Wt2_grid1.GridFontStyle="Verdana~8~True";
        Wt2_grid1.HeadingBGColor = GridHeadingColor;
        Wt2_grid1.CanInsertRow = true;
        // The category list built by LoadList is attached to the grid through ListToColumns "3".
        Wt2_grid1.ListToColumns = "3";
        // LoadList builds a new DataSet and ignores what dList holds, so the list depends only on
        // AssYear.
        Wt2_grid1.ListDataSource = LoadList(dList);
       
    }
    private void FillGrid()
    {
        Session["GridName"] = "Wt2_grid1";
        sGridName = Session["GridName"].ToString();
        // A missing Masterid session value converts to 0.
        int intMasterId = Convert.ToInt32(Session["Masterid"]);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet ds = dcn.FillDataset("usp_Rvat_formWt2_Grid1", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName,intMasterId);
        Wt2_grid1.DataSource = ds.Tables[0];
        Wt2_grid1.DataBind();
    }
    protected void Button2_Click1(object sender, EventArgs e)
    {
        int Maxsrno = 0;
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet ds=dcn.FillDataset("usp_rvt_W2","@QryType~@ClientId~@UserId",11,sCodeNo, sUserId);
        // The first row must exist and SRNO must be non-null, or this line throws before anything
        // is stored.
        Maxsrno = Convert.ToInt32(ds.Tables[0].Rows[0]["SRNO"]);       
        //==========take SrNo of master table ,to be used as SrNo of sub table===============
        Session["ExitSrno"] = Maxsrno;
        Response.Redirect("Wt02.aspx?Tab=2");
    }
    private DataSet LoadList(DataSet ds)
    {
        // Reassigning the parameter leaves the caller's dList unchanged.
        ds = new DataSet();
        // The result has a single table named "main" with string columns Id and List.
        ds.Tables.Add("main");
        ds.Tables[0].Columns.Add("Id");
        ds.Tables[0].Columns.Add("List");

        // A year below 2012 gives four entries with Id 0 to 3. Year 2012 or later gives three
        // entries with Id 0 to 2. The same Id means a different text in the two branches: Id 1 is
        // the 1.50% entry for "2011" and the 1.00% entry for "2012".
        if (Convert.ToInt32(AssYear) < 2012)
        {
            DataRow dr;
            dr = ds.Tables[0].NewRow();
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
            DataRow dr;
            dr = ds.Tables[0].NewRow();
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
}
