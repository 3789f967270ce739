/*
 * Loads the deposit rows (BSR code, deposit date, challan serial number, amount) into a
 * four-column editable grid on the first request only, keyed by the assessment year, user, serial
 * number and party code held in session. The first load runs a stored procedure, drops the
 * PartyCode column and caches the table in session under "Form4_annex1". Any later load rebuilds
 * the grid from that cached table. Page_Load must copy the session values into the hidden fields
 * before SetGrid runs, because FillGrid reads them from there.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

public class ITForms_Form4challan : System.Web.UI.Page
{
    private DataSet dst = new DataSet();
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    private CalriMex.CommFunctions.dataConnSQL dcn;

    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected HiddenField HdnUserId;
    protected HiddenField HdnSrNo;
    protected HiddenField HdnAssYear;
    protected HiddenField HdnPartyCode;
    protected co_grid.co_grid gridsec80c;
    protected Panel Panel1;
    protected Button btnExit;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        Panel1.GroupingText = "<b>Deposit</b>";
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            // A missing session key makes ToString throw a NullReferenceException here, so this
            // page needs all four keys to be set.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            SetGrid();
            // The Exit button closes the browser window on the client, and "return false" stops it
            // from posting back.
            btnExit.Attributes.Add("onClick", "javascript:window.close();return false;");

        }
    }
    private void SetGrid()
    {

        gridsec80c.RegisterJSByJquery = true;
        gridsec80c.RegisterJSByJquery = true;
        gridsec80c.RowIdColumn = 1;
        gridsec80c.SendCompleteRow = true;
        gridsec80c.CurrentColumnTotal = false;
        gridsec80c.GridRemoveCellAttribute = true;
        gridsec80c.CanInsertRow = true;
        gridsec80c.ColumnWidth = "200~100~200~150";
        gridsec80c.Top1RowHead = "BSR Code~Date of deposit~Challan Serial Number~Amount";
        gridsec80c.NoofColumns = 4;

        // Each ~-separated code applies to one column in order, so this string, DecimalFormat, the
        // alignments and the widths all need four entries to match NoofColumns.
        gridsec80c.SetColumnType("T~D~N~N");
        gridsec80c.DecimalFormat = "0~0~0~0";

        gridsec80c.setColumnAlignment("L~L~L~R");


        FillGrid();
    }

    private void FillGrid()
    {
        DataSet ds1 = new DataSet();
        // Once the table is cached, the database is not queried again in this session, even if the
        // user, serial number or party code changes.
        if (Session["Form4_annex1"] == null)
        {
            ds1 = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
                    "tbl_itf_Form4_deposit", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, "");
            // The column is dropped before caching, so the cached copy lacks it too.
            ds1.Tables[0].Columns.Remove("PartyCode");

            Session.Add("Form4_annex1", ds1.Tables[0]);
        }
        else
        {
            DataTable dt1 = (DataTable)Session["Form4_annex1"];
            // Merge copies the cached table into the empty DataSet, where it becomes Tables[0] for
            // binding.
            ds1.Merge(dt1);
        }


        gridsec80c.DataSource = ds1;
        gridsec80c.DataBind();


    }
} 
