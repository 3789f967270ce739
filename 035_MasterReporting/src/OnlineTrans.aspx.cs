/*
 * Serves the cash transaction page of an online form: each request copies the client code,
 * assessment year and serial number from the query string into session and hidden fields, and the
 * first load fills the form from a stored procedure. On that first load, loadData fills the text
 * fields from the first result table and the bank fields from the second, sets the panel
 * visibility and then calls FillGrid once for each of the four sections B3 to B6. FillGrid lays
 * out each grid, loads its rows with query type 6 and points it at SaveGrid.aspx, and BindList
 * supplies the fixed receipt list for the list columns. The import buttons send the user to
 * xlImport.aspx with the section id.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Master_OfficeAssistance_OnlineTrans : System.Web.UI.Page
{
    /// <summary>
    /// Created anew in Page_Load on every request, and every stored procedure call on this page
    /// goes through it, so Page_Load must run before loadData or FillGrid.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL SqlC;
    CalriMex.CommFunctions.frontEndFunctions frn;

    string _partyCode;
    string _Form;
    int _finYear;
    /// <summary>
    /// The page's master cast to the form master; its loadValue method copies a named column of a
    /// DataRow into a control.
    /// </summary>
    Master_OfficeAssistance_OnLineFormMaster masterPage;
    bool bGrd1RCount;
    bool bGrd2RCount;
    /// <summary>
    /// Runs on every request, including postbacks, so codeno, AssYear and srno must be in the query
    /// string each time, and the three session keys are overwritten each time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        frn = new CalriMex.CommFunctions.frontEndFunctions();
        SqlC = new CalriMex.CommFunctions.dataConnSQL(99, 0);
        masterPage = (Master_OfficeAssistance_OnLineFormMaster)this.Page.Master;

        Session["ClientId"] = Request.QueryString["codeno"].ToString();
        Session["AssYear"] = Request.QueryString["AssYear"].ToString();
        Session["srno"] = Request.QueryString["srno"].ToString();

        _partyCode = Session["ClientId"].ToString();
        _finYear = Convert.ToInt16(Session["AssYear"]);
        _Form = "cash transaction";

        // The hidden fields put the serial number, year and client code in the rendered page for
        // use after the round trip.
        hdnSrNo.Value = Request.QueryString["srno"].ToString();
        hdnAssYear.Value = _finYear.ToString();
        hdncodeno.Value = _partyCode;

        ((Label)masterPage.FindControl("lblhead")).Text = "Cash Transaction";
        ((HyperLink)masterPage.FindControl("lnk1")).Style["background-color"] = "#00a2e8";
        ((HyperLink)masterPage.FindControl("lnk1")).Style["color"] = "#fff";

        // The database is read only on the first request, so a postback does not reload the form
        // or rebuild the grids.
        if (!IsPostBack)
        {
            loadData();
            // Stored after loadData, so it holds hdnSrNo as replaced by the Response column rather
            // than the raw srno from the query string.
            Session["OnlineForm_SRNO"] = hdnSrNo.Value;
        }

    }
    private void loadData()
    {
        // Query type 1 must return at least two tables. Row 0 of the first table is read without a
        // check, while the bank table may be empty.
        DataSet formData = SqlC.FillDataset("usp_tax_OnlineCash_details", "@QryType~@CLIENTID~@SNO",
                                                                         1, _partyCode, hdnSrNo.Value);

        DataTable dtRawData = formData.Tables[0];
        DataRow drRawData = dtRawData.Rows[0];
        DataTable bankDetails = formData.Tables[1];

        if (bankDetails.Rows.Count > 0)
        {
            DataRow accDetail = bankDetails.Rows[0];
            masterPage.loadValue(accDetail, txtbankName, "bankName", true);
            masterPage.loadValue(accDetail, txtAcNo, "AcNo", true);
            masterPage.loadValue(accDetail, txtAmount, "Amount", true);
        }



        // Replaces the serial number with the Response column, and the FillGrid calls below pass
        // this new value to the database.
        masterPage.loadValue(drRawData, hdnSrNo, "Response" , false);
        masterPage.loadValue(drRawData, accFlag, "accFlag", false);
        masterPage.loadValue(drRawData,cashDepositsConfirmed, "cashDepositsConfirmed", false);
        masterPage.loadValue(drRawData, cashDepConfRemarks, "cashDepConfRemarks", false);
        masterPage.loadValue(drRawData, disclosedInc, "disclosedInc", false);
        masterPage.loadValue(drRawData, disclosedIncRemarks, "disclosedIncRemarks", false);
        masterPage.loadValue(drRawData, exemptTax, "exemptTax", false);
        masterPage.loadValue(drRawData, exemptTaxRemarks, "exemptTaxRemarks", false);
        masterPage.loadValue(drRawData, cashUnderPMGKY, "cashUnderPMGKY", false);
        masterPage.loadValue(drRawData, cashUnderPmgkyRemarks, "cashUnderPmgkyRemarks", false);
        masterPage.loadValue(drRawData, cashFromUnexplnd, "cashFromUnexplnd", true);

        // Item 0 shows the panel and item 1 hides it, matching the client-side onclick handlers
        // set further down, so the first render agrees with later clicks.
        if (accFlag.SelectedIndex == 0)
        {
            pnlshow.Style.Add(HtmlTextWriterStyle.Display, "inline");
        }
        else
        {
            pnlshow.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
        FillGrid(Grd, "GridB3");
        FillGrid(Grd1, "GridB4");
        FillGrid(GrdB5, "GridB5");
        FillGrid(GrdB6, "GridB6");

        accFlag.Items[0].Attributes.Add("onclick", pnlshow.ClientID + ".style.display='inline';");
        accFlag.Items[1].Attributes.Add("onclick", pnlshow.ClientID + ".style.display='none';");


        // Leaving any of these four fields runs the page script updateBalance, so the balance is
        // recalculated in the browser without a postback.
        disclosedInc.Attributes.Add("onblur", "updateBalance();");
        cashDepositsConfirmed.Attributes.Add("onblur", "updateBalance();");
        exemptTax.Attributes.Add("onblur", "updateBalance();");
        cashUnderPMGKY.Attributes.Add("onblur","updateBalance();");
        
    }
    /// <summary>
    /// Properties are set per section from formtype, and a form type other than the four shown gets
    /// only the shared settings below. Any exception is reported to the browser as an alert instead
    /// of ending the request.
    /// </summary>
    private void FillGrid(co_grid.co_grid grid, string formtype)
    {
        try
        {
            if (formtype == "GridB3")
            {
                // Lists are tilde-separated with one entry per column. AmountType and
                // TotalofColumns hold the 1-based position of the amount column, so here 4 is
                // Amount Withdrawn, as 4 is Amount Received in B4, 5 in B5 and 2 in B6.
                grid.Top1RowHead = "Bank/Institution*~IFS Code( in case of Bank account)~Account Number*~Amount Withdrawn*~Remarks";
                grid.NoofColumns = 5;
                grid.UnfreezeColumnPerCentwidth = "30~20~20~15~15";
                grid.AmountType = "4";
                grid.TotalofColumns = "4";
                grid.DecimalFormat = "0~0~0~0~0";
            }

            if (formtype == "GridB4")
            {
                grid.Top1RowHead = "PAN of person*~Name of person*~Nature of Transaction *~Amount Received*~Remarks";
                grid.NoofColumns = 5;
                grid.UnfreezeColumnPerCentwidth = "10~30~20~20~20";
                // Column 3, Nature of Transaction, takes its choices from BindList. B5 uses column
                // 4 and B6 column 1, each again the Nature of Transaction position.
                grid.ListToColumns = "3";
                grid.ListDataSource = BindList();
                grid.AmountType = "4";
                grid.TotalofColumns = "4";
                grid.DecimalFormat = "0~0~0~0~0";
            }

            if (formtype == "GridB5")
            {
                grid.Top1RowHead = "Name of person*~Address of person* ~Pincode of person*~Nature of Transaction *~Amount Received*~Remarks";
                grid.NoofColumns = 6;
                grid.UnfreezeColumnPerCentwidth = "20~30~10~10~10~20";
                grid.ListToColumns = "4";
                grid.ListDataSource = BindList();
                grid.AmountType = "5";
                grid.TotalofColumns = "5";
                grid.DecimalFormat = "0~0~0~0~0~0";
            }

            if (formtype == "GridB6")
            {
                grid.Top1RowHead = "Nature of Transaction *~Amount Received*~Remarks";
                grid.NoofColumns = 3;
                grid.UnfreezeColumnPerCentwidth = "20~20~20";
                grid.ListToColumns = "1";
                grid.ListDataSource = BindList();
                grid.AmountType = "2";
                grid.TotalofColumns = "2";
                grid.DecimalFormat = "0~0~0";
            }

            // Ties the grid to the same procedure with this section's form type and serial number
            // as extra string fields, for example ExtraFieldValue=GridB4~ followed by the current
            // hdnSrNo value.
            grid.FixedParameters = "ProcName=usp_tax_OnlineCash_details&ExtraFields=FormType~SNO&ExtraFieldType=STR~STR&ExtraFieldValue=" + formtype + "~" + hdnSrNo.Value;
            grid.ShowRowNumberHeading = true;
            // Five empty rows are added after the loaded data for new entries.
            grid.AppendBlankRows = 5;
            grid.StartFromColumn = 2;
            grid.SendCompleteRow = true;
            grid.Height = Unit.Pixel(150);

            grid.GridFontStyle = "Arial~8~False";
            grid.HeadFontStyle = "Arial~9~True";
            grid.pagePath = "SaveGrid.aspx";

            grid.UnfreezeColumnWidth = 98;

            // Query type 6 returns the saved rows of one section, chosen by client code, form type
            // and serial number.
            using (DataSet dsGrd = SqlC.FillDataset("usp_tax_OnlineCash_details", "@qryType~@ClientId~@FormType~@SNO", 6, _partyCode, formtype, hdnSrNo.Value))
            {
                grid.DataSource = dsGrd;
            }
            grid.DataBind();

            // Editing any text column or deleting a row reruns updateBalance, so the client-side
            // totals follow every change to the grid.
            grid.setColumnsAttribute(ColumnType.Text, 0, grid.NoofColumns, "onafterupdate", "updateBalance();");
            grid.setAttributeonRowDeleted("updateBalance();");

        }
        catch (Exception ex)
        {
            // The page name in the alert is the part of the URL after its last slash.
            ClientScript.RegisterStartupScript(this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    /// <summary>
    /// Builds a new DataSet on each call with one table, tblList1, whose value column holds a
    /// two-letter code and whose Name column holds the text shown for it. The six rows are the cash
    /// receipt kinds offered in the Nature of Transaction columns.
    /// </summary>
    DataSet BindList()
    {
        DataSet Receipt = new DataSet();
        DataTable Table = new DataTable("tblList1");
        DataRowCollection DataRows;

        Table.Columns.Add(new DataColumn("value",typeof(string)));
        Table.Columns.Add(new DataColumn("Name",typeof(string)));
        DataRows = Table.Rows;
        DataRows.Add("RS", "Cash Sales");
        DataRows.Add("RL", "Loan received in Cash");
        DataRows.Add("RR", "Loan repayment in Cash");
        DataRows.Add("RG", "Gift Received in Cash");
        DataRows.Add("RD", "Donation Received in Cash");
        DataRows.Add("RO", "Other Cash Receipt");


        Receipt.Tables.Add(Table);

        return Receipt;
    }
    /// <summary>
    /// Each import button redirects with the id of its own section, B3 to B6, so xlImport.aspx can
    /// tell which grid the workbook is for.
    /// </summary>
    protected void btnExlImpB3_Click(object sender, EventArgs e)
    {
        Response.Redirect("xlImport.aspx?id=B3");
    }

    protected void btnExlImpB4_Click(object sender, EventArgs e)
    {
        Response.Redirect("xlImport.aspx?id=B4");
    }

    protected void btnExlImpB5_Click(object sender, EventArgs e)
    {
        Response.Redirect("xlImport.aspx?id=B5");
    }

    protected void btnExlImpB6_Click(object sender, EventArgs e)
    {
        Response.Redirect("xlImport.aspx?id=B6");
    }
}
