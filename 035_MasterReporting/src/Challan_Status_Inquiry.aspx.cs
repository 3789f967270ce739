/*
 * Lists filing status rows for deductor, form and quarter combinations, drawn from one database
 * per year, and lets the user act on selected rows. On the first request Page_Load sets default
 * filters and runs the search path, Button4_Click then GetData. GetData builds a DataView filter
 * expression from the page controls and passes the form, quarter and filing-date filters to
 * FillData, which queries each year's database through GetDataByYear and merges the results.
 * RptData_ItemDataBound formats and colours each bound row and highlights the row named by the
 * hidden fields hdnCodeNo, hdnAssYear, hdnFormNo and hdnQtr, which carry the current selection
 * between browser and server. The selection handlers copy checked rows into session tables for a
 * client popup, or use the hidden fields to run a report or open a form page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using CO.EFILE;
public partial class Master_OfficeAssistance_Challan_Status_Inquiry : System.Web.UI.Page
{
    protected int counter;
    /// <summary>
    /// Shared out target for the DateTime.TryParse calls in RptData_ItemDataBound; each successful
    /// parse overwrites it, so it only holds the value of the most recent cell.
    /// </summary>
    DateTime dt;
    /// <summary>
    /// Holds whichever connection was opened last, since FillData and CleanOldInfo both reassign
    /// it.
    /// </summary>
    Database Db;
    CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// Wires client-side handlers on every request, and sets default filters and binds the grid
    /// only on the first request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Keeps the browser from serving a cached copy of this page, so each visit shows current
        // data.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        frn = new CalriMex.CommFunctions.frontEndFunctions();
        // Button5 stays in the rendered markup and can still post back, but it is not displayed.
        Button5.Style.Add(HtmlTextWriterStyle.Display, "none");
        if (!IsPostBack)
        {
            string strfromdate = "";

            int intmonth = DateTime.Now.Month;
            int intyear = DateTime.Now.Year;

            // The default from-date is the first of the month two months before the current
            // quarter, with quarters counted from April: in August (month 8) it becomes "01-05-"
            // plus the year, and in February it becomes "01-11-" plus the previous year.
            if (intmonth >= 4 && intmonth <= 6)
            {
                strfromdate = "01-02-" + intyear.ToString();
            }
            else if (intmonth >= 7 && intmonth <= 9)
            {
                strfromdate = "01-05-" + intyear.ToString();
            }
            else if (intmonth >= 10 && intmonth <= 12)
            {
                strfromdate = "01-08-" + intyear.ToString();
            }
            else if (intmonth >= 1 && intmonth <= 3)
            {
                strfromdate = "01-11-" + (intyear - 1).ToString();
            }

            // Selects the second radio item, which is the only index that leaves Panel3 visible in
            // the check further down.
            RadioButtonList1.SelectedIndex = 1;
            chkUnBooked.Checked = true;
            // The day-month-year string is parsed by Convert.ToDateTime under the thread's culture
            // and shown again as dd-MMM-yyyy.
            txtfrom.Text = Convert.ToDateTime(strfromdate).ToString("dd-MMM-yyyy");
            txtto.Text = Convert.ToDateTime(DateTime.Now).ToString("dd-MMM-yyyy");
            // Runs the same path as the search button, so the grid is filled on first view with
            // the defaults just set.
            Button4_Click(sender, e);
            Panel3.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        }
        // Applied on every request to all four date boxes, the filing range and the checked range.
        frn.SetDateText(txtfrom);
        frn.SetDateText(txtto);

        frn.SetDateText(txtchkfrom);
        frn.SetDateText(txtchkto);

        btnRequest.Attributes.Add("onclick", "return Check();");
        BttnImport.Attributes.Add("onclick", "return IsChecked();");
        Button2.Attributes.Add("onclick", "return Check1();");
        Button1.Attributes.Add("onclick", "return Check1();");

        // List item attributes are not kept in view state, so these handlers must be added again
        // on every request; each receives Panel3's client id.
        RadioButtonList1.Items[0].Attributes.Add("onclick", "ShowPnl0(this," + Panel3.ClientID + ");");
        RadioButtonList1.Items[1].Attributes.Add("onclick", "ShowPnl1(this," + Panel3.ClientID + ");");
        RadioButtonList1.Items[2].Attributes.Add("onclick", "ShowPnl2(this," + Panel3.ClientID + ");");

        CheckBox1.Attributes.Add("onclick", "return AllSelected(this);");
        // This runs after the first-load block, so on the first request it decides Panel3's final
        // visibility and overrides the hidden setting applied there.
        if (RadioButtonList1.SelectedIndex == 1)
        {
            Panel3.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
        }         
        else
        {
            Panel3.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        }
        // Adding an existing attribute key replaces its value, so this handler replaces the
        // Check() handler set on btnRequest above.
        btnRequest.Attributes.Add("onclick", "return TotalSelect();");
        Button6.Attributes.Add("onclick", "return TotalSelect1();");
        ClientScript.RegisterStartupScript(this.GetType(), "JsScroll", "setSize(); SetScroll();", true);

    }
    /// <summary>
    /// Returns one table with the rows for a single assessment year label, or for every year when
    /// AssYear is "All", and raises the script timeout while the queries run.
    /// </summary>
    private DataTable FillData(string AssYear, string FormNo, int Quarter, string FromDate, string ToDate)
    {
        // The original timeout is saved here and restored just before returning.
        int origninalTimeout = Server.ScriptTimeout;
        Server.ScriptTimeout = Int32.MaxValue;

        DateTime Dnew = DateTime.Now;
        string Old = Dnew.ToString("hh:mm:ss");

        DataTable dt1 = new DataTable();
        int startyear = 2009;
        int[] year = new int[5];
        string[] yearly = new string[5];


        // The central database (arguments 0, 0) returns the list of years in the first column;
        // each becomes a label such as 2019 to "2019-2020".
        Db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        DbCommand cmd = Db.GetStoredProcCommand("usp_tds_UpdateStatus");
        Db.AddInParameter(cmd, "@QType", DbType.Int32, 22);

        DataSet ds = Db.ExecuteDataSet(cmd);
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            year = new int[ds.Tables[0].Rows.Count];
            yearly = new string[ds.Tables[0].Rows.Count];

            for (int it = 0; it < ds.Tables[0].Rows.Count; it++)
            {
                year[it] = Convert.ToInt32(ds.Tables[0].Rows[it][0]);
                yearly[it] = year[it].ToString() + "-" + (year[it] + 1).ToString();
            }
        }

        // For "All", each year is read from its own database and merged into dt1, which starts
        // empty, so its columns come from the first table merged.
        if (AssYear.Equals("All"))
        {
            for (int it = 0; it < year.Length; it++)
            {
                Db = new CalriMex.Function.Function().GetDatabaseConnection(2, year[it]);
                DataSet ds1 = GetDataByYear(Db, yearly[it], FormNo, Quarter, FromDate, ToDate);
                if (ds1.Tables.Count > 0)
                {
                    dt1.Merge(ds1.Tables[0]);
                }
            }
        }
        else
        {
            // The year database is chosen from the first four characters of the label, so
            // "2019-2020" opens year 2019, while the full label is still passed to the procedure.
            startyear = Convert.ToInt32(AssYear.Substring(0, 4));
            Db = new CalriMex.Function.Function().GetDatabaseConnection(2, startyear);
            DataSet ds1 = GetDataByYear(Db, AssYear, FormNo, Quarter, FromDate, ToDate);
            if (ds1.Tables.Count > 0)
            {
                dt1 = ds1.Tables[0];
            }
        }

        DateTime Dnew1 = DateTime.Now;
        string Now = Dnew1.ToString("hh:mm:ss");


        Server.ScriptTimeout = origninalTimeout;
        return dt1;
    }
    /// <summary>
    /// Runs usp_tds_getdata on the given year database; each optional filter is added only when
    /// set, so an empty string or a quarter of 0 sends no value for that parameter.
    /// </summary>
    private DataSet GetDataByYear(Database Db, string AY, string FormNo, int Quarter, string FromDate, string ToDate)
    {

        DbCommand cmd = Db.GetStoredProcCommand("usp_tds_getdata");
        cmd.CommandTimeout = Int32.MaxValue;
        Db.AddInParameter(cmd, "@AssYear", DbType.String, AY);
        if (!FormNo.Equals(String.Empty))
        {
            Db.AddInParameter(cmd, "@FormNo", DbType.String, FormNo);
        }

        if (Quarter != 0)
        {
            Db.AddInParameter(cmd, "@Quarter", DbType.Int16, Quarter);
        }

        if (!FromDate.Equals(String.Empty))
        {
            // The date is passed as a string with DbType.DateTime, leaving the conversion to the
            // data provider.
            Db.AddInParameter(cmd, "@FiledFrom", DbType.DateTime, FromDate);
        }

        if (!ToDate.Equals(String.Empty))
        {
            Db.AddInParameter(cmd, "@FiledTo", DbType.DateTime, ToDate);
        }

        DataSet ds = new DataSet();
        ds = Db.ExecuteDataSet(cmd);
        return ds;
    }
    /// <summary>
    /// Copies every row whose CheckBox2 is checked into a table numbered from 1, stores it in
    /// Session["TblError1"], asks the client to open window '1', then rebinds the grid.
    /// </summary>
    protected void Button3_Click(object sender, EventArgs e)
    {
        bool IsSelected = false;
        DataTable tbl = new DataTable();
        tbl.Columns.Add("SrNo");
        tbl.Columns.Add("CodeNo");
        tbl.Columns.Add("AssYear");
        tbl.Columns.Add("FormNo");
        tbl.Columns.Add("Qtr");
        tbl.Columns.Add("Error");

        int i = 1;
        for (int it = 0; it < RptData.Items.Count; it++)
        {
            HtmlTableRow tr = (HtmlTableRow)RptData.Items[it].FindControl("tr");
            CheckBox Chk = (CheckBox)RptData.Items[it].FindControl("CheckBox2");
            if (Chk.Checked)
            {
                DataRow row = tbl.NewRow();
                // Template cells include markup line breaks in InnerText, so they are stripped;
                // cell 1 holds the code, cell 3 the year, and cell 4 holds "form/quarter", so
                // "24Q/2" gives FormNo "24Q" and Qtr "2".
                string CodeNo = tr.Cells[1].InnerText.Replace("\r\n", "").Trim();
                string AssYear = tr.Cells[3].InnerText.Replace("\r\n", "").Trim();
                string[] br = tr.Cells[4].InnerText.Split('/');

                string FormNo = br[0].Replace("\r\n", "").Trim();
                string Qtr = br[1].Replace("\r\n", "").Trim();

                string Error = "";
                row[0] = i.ToString();
                row[1] = CodeNo;
                row[2] = AssYear;
                row[3] = FormNo;
                row[4] = Qtr;
                row[5] = Error;
                tbl.Rows.Add(row);
                IsSelected = true;
                i = i + 1;
            }
        }
        // With nothing checked the user gets an alert and the grid is not rebound.
        if (!IsSelected)
        {
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "key", "alert('please select at least one row...');", true);
            return;
        }
        if (tbl.Rows.Count > 0)
        {
            Session["TblError1"] = tbl;
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "key", "winOpen('1');", true);
        }

        // Rebinding rebuilds every repeater item from fresh data.
        GetData();
    }
    /// <summary>
    /// Clears the current row selection before searching, so no previously selected row is
    /// highlighted in the new results.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        ClearHdn();
        GetData();
    }
    /// <summary>
    /// Splits the filters in two: form, quarter and filing dates go to the stored procedure, and
    /// the rest become a DataView RowFilter expression applied to the returned rows.
    /// </summary>
    private void GetData()
    {

        string whereClause = "";

        // Appending start and end times makes a to-date cover its whole day.
        string chkfrom = txtchkfrom.Text + " 00:00:00";
        string chkto = txtchkto.Text + " 23:59:59";

        string filefrom = txtfrom.Text + " 00:00:00";
        string fileto = txtto.Text + " 23:59:59";

        // Value "0" keeps only unchecked rows; value "1" keeps checked rows, optionally bounded by
        // check date and limited to rows with unbooked challans or TDS entries; any other value
        // adds no status filter.
        if (RadioButtonList1.SelectedValue.Equals("0"))
        {
            whereClause = "nIsChecked=0";
        }
        else if (RadioButtonList1.SelectedValue.Equals("1"))
        {
            whereClause = "nIsChecked=1";
            if (!txtchkfrom.Text.Equals(""))
            {
                // Single quotes are doubled so the value stays one string literal inside the
                // filter expression.
                whereClause += " and chkdate >= '" + chkfrom.Replace("'", "''") + "'";
            }
            if (!txtchkto.Text.Equals(""))
            {
                whereClause += " and chkdate <= '" + chkto.Replace("'", "''") + "'";
            }
            if (chkUnBooked.Checked)
            {
                // Each later clause follows this pattern: it starts the expression when it is
                // still empty and is joined with "and" otherwise.
                if (whereClause.Trim().Equals(""))
                {
                    whereClause = " (NoOfUnbookedChallan > 0 or NoOfTdsentriesUnbooked > 0) ";
                }
                else
                {
                    whereClause += " and (NoOfUnbookedChallan > 0 or NoOfTdsentriesUnbooked > 0) ";
                }
            }
        }

        string FormNo = string.Empty; int Quarter = 0;
        string FromDate = string.Empty, ToDate = string.Empty;

        if (!ddlFormNo.SelectedValue.Equals("ALL"))
        {
            FormNo = ddlFormNo.SelectedValue;
        }

        if (!ddlQtr.SelectedValue.Equals("ALL"))
        {
            // An "ALL" selection leaves Quarter at 0, which GetDataByYear treats as no quarter
            // filter.
            Quarter = Convert.ToInt16(ddlQtr.SelectedValue);
        }

        // These are the same filing-date strings as above, but they are set only when the boxes
        // are filled, so an empty box sends no date to the procedure.
        if (!txtfrom.Text.Equals(string.Empty))
        {
            FromDate = txtfrom.Text + " 00:00:00";
        }

        if (!txtto.Text.Equals(string.Empty))
        {
            ToDate = txtto.Text + " 23:59:59";
        }

        // The three action radio buttons filter on 'Y', 'N', or null or empty respectively; when
        // none is checked, no action filter is added.
        if (rbnYes.Checked)
        {
            if (whereClause.Trim().Equals(""))
            {
                whereClause = " ActionTakenOn = 'Y' ";
            }
            else
            {
                whereClause += " and ActionTakenOn = 'Y' ";
            }
        }
        else if (rbnNo.Checked)
        {
            if (whereClause.Trim().Equals(""))
            {
                whereClause = " ActionTakenOn = 'N' ";
            }
            else
            {
                whereClause += " and ActionTakenOn = 'N' ";
            }
        }
        else if (rbnBlank.Checked)
        {
            if (whereClause.Trim().Equals(""))
            {
                whereClause = " IsNull(ActionTakenOn,'') = '' ";
            }
            else
            {
                whereClause += " and IsNull(ActionTakenOn,'') = '' ";
            }
        }

        // Restricts rows to those whose FVU_Rec_Date equals today's date written as dd/MM/yyyy.
        if (chkRecToday.Checked)
        {
            if (whereClause.Trim().Equals(""))
            {
                whereClause = " IsNull(FVU_Rec_Date,'') = '" + System.DateTime.Now.ToString("dd/MM/yyyy") + "' ";
            }
            else
            {
                whereClause += " and IsNull(FVU_Rec_Date,'') = '" + System.DateTime.Now.ToString("dd/MM/yyyy") + "' ";
            }
        }

        DataView dv;
        dv = FillData(ddlAssYear.SelectedValue, FormNo, Quarter, FromDate, ToDate).DefaultView;
        // The filter is applied only when rows came back; an empty view is bound as it is.
        if (dv.Count > 0)
        {
            dv.RowFilter = whereClause;
        }

        // The item handler is attached here in code, so the formatting below runs for binds
        // started from GetData.
        RptData.ItemDataBound += new RepeaterItemEventHandler(RptData_ItemDataBound);
        RptData.DataSource = dv;
        RptData.DataBind();
    }
    /// <summary>
    /// Formats each bound row: cells 5, 12 and 16 are rewritten as dd/MM/yyyy, status colours are
    /// set, the remark control is enabled or disabled, and the selected row is highlighted.
    /// </summary>
    private void RptData_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have an index of -1, so only data rows are processed.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow tr = (HtmlTableRow)e.Item.FindControl("tr");
            if (DateTime.TryParse(tr.Cells[5].InnerText, out dt))
            {
                tr.Cells[5].InnerText = dt.ToString("dd/MM/yyyy");
            }
            if (DateTime.TryParse(tr.Cells[12].InnerText, out dt))
            {
                tr.Cells[12].InnerText = dt.ToString("dd/MM/yyyy");
                // A value of 01/01/1900 is treated as no date and shown blank.
                if (tr.Cells[12].InnerText.Trim().Equals("01/01/1900"))
                {
                    tr.Cells[12].InnerText = "";
                }
            }

            // The cColor attribute holds the row's resting colour, alternating by index: odd rows
            // are White and even rows #f7f6f3.
            tr.Attributes.Add("cColor", (e.Item.ItemIndex % 2) != 0 ? "White" : "#f7f6f3");
            // Outside the first radio item, a row with a date in cell 12 is green when cells 10
            // and 11 are both "0", and #ff9966 otherwise; cColor is updated to match.
            if (RadioButtonList1.SelectedIndex != 0 && !tr.Cells[12].InnerText.Trim().Equals(""))
            {
                if (tr.Cells[10].InnerText.Replace("\r\n", "").Trim().Equals("0") && tr.Cells[11].InnerText.Replace("\r\n", "").Trim().Equals("0"))
                {
                    tr.Style.Add(HtmlTextWriterStyle.BackgroundColor, "lightgreen");
                    tr.Attributes.Add("cColor", "lightgreen");
                }
                else
                {
                    tr.Style.Add(HtmlTextWriterStyle.BackgroundColor, "#ff9966");
                    tr.Attributes.Add("cColor", "#ff9966");
                }
            }

            // Rows with no date in cell 12 have cells 10 and 11 blanked; this runs after the
            // colour check, which has already read those cells.
            if (tr.Cells[12].InnerText.Trim().Equals(""))
            {
                tr.Cells[10].InnerText = "";
                tr.Cells[11].InnerText = "";
            }
            // The remark control in cell 8 is editable only when the flag in cell 7 is "Y";
            // otherwise it is disabled and emptied.
            HtmlGenericControl pactYN = (HtmlGenericControl)tr.Cells[7].FindControl("pactYN");
            HtmlGenericControl pactrm = (HtmlGenericControl)tr.Cells[8].FindControl("pactrm");
            if (pactYN.InnerText.Trim().Equals("Y"))
            {
                pactrm.Attributes.Remove("disabled");
            }
            else
            {
                pactrm.Attributes.Add("disabled", "true");
                pactrm.InnerText = "";
            }


            if (DateTime.TryParse(tr.Cells[16].InnerText, out dt))
            {
                tr.Cells[16].InnerText = dt.ToString("dd/MM/yyyy");
                if (tr.Cells[16].InnerText.Trim().Equals("01/01/1900"))
                {
                    tr.Cells[16].InnerText = "";
                }
            }
            string[] br = tr.Cells[4].InnerText.Replace("\r\n", "").Trim().Split('/');

            string FormNo = br[0].Trim();
            string Qtr = br[1].Trim();

            // A row matching all four hidden selection fields keeps the highlight #7fceff after a
            // postback, and its client id is sent to the browser as OldRow.
            if (hdnCodeNo.Value.Trim().Equals(tr.Cells[1].InnerText.Replace("\r\n", "").Trim()) && hdnAssYear.Value.Trim().Equals(tr.Cells[3].InnerText.Replace("\r\n", "").Trim()) && hdnFormNo.Value.Trim().Equals(FormNo) && hdnQtr.Value.Trim().Equals(Qtr))
            {
                tr.Style.Add(HtmlTextWriterStyle.BackgroundColor, "#7fceff");
                ClientScript.RegisterStartupScript(this.GetType(), "old", "OldRow=" + tr.ClientID + ";", true);
            }
            tr.Attributes.Add("onmouseover", "return setMouseOverColor(this)");
            tr.Attributes.Add("onmouseout", " return setMouseOutColor(this)");
            CheckBox chk = (CheckBox)tr.FindControl("Chk");
            // The indexer assignment sets onclick directly, replacing any earlier value.
            tr.Attributes["onclick"] = "javascript:setMouseClick(this);";
            tr.Attributes.Add("ondblclick", "setTdsPage();");

        }
    }
    /// <summary>
    /// Works like Button3_Click but reads the "chk" check box, also copies cells 5 and 6, leaves
    /// both unbooked columns blank, and stores the table in Session["TblError"] for window ''.
    /// </summary>
    protected void BttnImport_Click(object sender, EventArgs e)
    {
        bool IsSelected = false;
        DataTable tbl = new DataTable();
        tbl.Columns.Add("SrNo");
        tbl.Columns.Add("CodeNo");
        tbl.Columns.Add("AssYear");
        tbl.Columns.Add("FormNo");
        tbl.Columns.Add("Qtr");
        tbl.Columns.Add("ChallanEntry");
        tbl.Columns.Add("TDSEntry");
        tbl.Columns.Add("UnBookedChallan");
        tbl.Columns.Add("UnBookedTDS");
        tbl.Columns.Add("Error");


        int i = 1;
        for (int it = 0; it < RptData.Items.Count; it++)
        {
            HtmlTableRow tr = (HtmlTableRow)RptData.Items[it].FindControl("tr");
            CheckBox Chk = (CheckBox)RptData.Items[it].FindControl("chk");
            if (Chk.Checked)
            {
                DataRow row = tbl.NewRow();
                string CodeNo = tr.Cells[1].InnerText.Replace("\r\n", "").Trim();
                string AssYear = tr.Cells[3].InnerText.Replace("\r\n", "").Trim();
                string[] br = tr.Cells[4].InnerText.Split('/');

                string FormNo = br[0].Replace("\r\n", "").Trim();
                string Qtr = br[1].Replace("\r\n", "").Trim();


                var ChallanEntry = tr.Cells[5].InnerText.Replace("\r\n", "").Trim();
                var TDSEntry = tr.Cells[6].InnerText.Replace("\r\n", "").Trim();

                string Error = "";
                row[0] = i.ToString();
                row[1] = CodeNo;
                row[2] = AssYear;
                row[3] = FormNo;
                row[4] = Qtr;
                row[5] = ChallanEntry;
                row[6] = TDSEntry;
                row[7] = "";
                row[8] = "";
                row[9] = Error;
                tbl.Rows.Add(row);
                IsSelected = true;
                i = i + 1;
            }
        }
        if (!IsSelected)
        {
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "key", "alert('please select at least one row...');", true);
            return;
        }
        if (tbl.Rows.Count > 0)
        {
            Session["TblError"] = tbl;
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "key", "winOpen('');", true);
        }

        GetData();
    }
    /// <summary>
    /// Clears the stored state for the deductor, year, quarter and form first, then calls the
    /// import service and returns its response after FilterHTML.
    /// </summary>
    private string GetRequest(string CodeNo, string AssYear, string Qtr, string FormNo)
    {
        string Response = "";

        CleanOldInfo(CodeNo, AssYear, Qtr, FormNo);

        CO.EFILE.OnlineServices cofile = new CO.EFILE.OnlineServices();
        Response = cofile.Import_From_SELVOTEC(CodeNo, AssYear, Convert.ToInt32(Qtr), FormNo, true);
        return cofile.FilterHTML(Response);
    }
    /// <summary>
    /// Opens the database for the year in the first four characters of AssYear and runs
    /// usp_tds_Updatechallanstatus with QType 24 for the given deductor, form and quarter; Qtr
    /// stays a string under DbType.Int16, so the provider converts it.
    /// </summary>
    private void CleanOldInfo(string CodeNo, string AssYear, string Qtr, string FormNo)
    {

        Db = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(AssYear.Substring(0, 4)));
        DbCommand cmd = Db.GetStoredProcCommand("usp_tds_Updatechallanstatus");
        cmd.CommandTimeout = Int32.MaxValue;
        Db.AddInParameter(cmd, "@QType", DbType.Int32, 24);
        Db.AddInParameter(cmd, "@DeductorCode", DbType.String, CodeNo);
        Db.AddInParameter(cmd, "@FormNo", DbType.String, FormNo);
        Db.AddInParameter(cmd, "@Quarter", DbType.Int16, Qtr);

        Db.ExecuteNonQuery(cmd);
    }
    /// <summary>
    /// Sends the user back to Default.aspx.
    /// </summary>
    protected void Button3_Click1(object sender, EventArgs e)
    {
        Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Session values are set only when they are missing, so values already stored by earlier pages
    /// are kept in place of the hidden fields; the report then runs in mode 1 for the selected row.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (Session["TDSAssYear"] == null)
        {
            Session["TDSAssYear"] = hdnAssYear.Value;
        }

        if (Session["FormNo"] == null)
        {
            Session["FormNo"] = hdnFormNo.Value;
        }

        if (Session["Quarter"] == null)
        {
            Session["Quarter"] = hdnQtr.Value;
        }

        OnlineSELVOTEC ns = new OnlineSELVOTEC();
        ns.Report_For_SELVOTEC_Import(hdnCodeNo.Value, hdnAssYear.Value, Convert.ToInt32(hdnQtr.Value), hdnFormNo.Value, 1, this.Page);
        GetData();
    }
    /// <summary>
    /// Same as Button2_Click except that the report runs in mode 2.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Session["TDSAssYear"] == null)
        {
            Session["TDSAssYear"] = hdnAssYear.Value;
        }

        if (Session["FormNo"] == null)
        {
            Session["FormNo"] = hdnFormNo.Value;
        }

        if (Session["Quarter"] == null)
        {
            Session["Quarter"] = hdnQtr.Value;
        }

        OnlineSELVOTEC ns = new OnlineSELVOTEC();
        ns.Report_For_SELVOTEC_Import(hdnCodeNo.Value, hdnAssYear.Value, Convert.ToInt32(hdnQtr.Value), hdnFormNo.Value, 2, this.Page);
        GetData();
    }
    /// <summary>
    /// Resets the select-all check box and every hidden field that describes the current row
    /// selection.
    /// </summary>
    private void ClearHdn()
    {
        CheckBox1.Checked = false;
        hdnAssYear.Value = "";
        hdnCodeNo.Value = "";
        hdnFormNo.Value = "";
        hdnId.Value = "";
        hdnPrn.Value = "";
        hdnQtr.Value = "";
        HdnSelected.Value = "";
        hdnTAN.Value = "";
    }
    /// <summary>
    /// Returns the SNO of the first row returned for the deductor, quarter, year and form, or an
    /// empty string when no row comes back; the local Db leaves the page's Db field unchanged.
    /// </summary>
    private string getOriginalRRNo(string DeductorCode, int Quarter, string FormNo, string AssYear)
    {
        Database Db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        DbCommand cmd = Db.GetStoredProcCommand("getOriginalRRNo");
        Db.AddInParameter(cmd, "@CodeNo", DbType.String, DeductorCode);
        Db.AddInParameter(cmd, "@Quarter", DbType.Int32, Quarter);
        Db.AddInParameter(cmd, "@Yr", DbType.String, AssYear);
        Db.AddInParameter(cmd, "@FormNo", DbType.String, FormNo);
        Db.AddInParameter(cmd, "@SoftwareId", DbType.Int32, 2);

        DataSet dsRC_Number = new DataSet();
        cmd.CommandTimeout = 7200;
        dsRC_Number = Db.ExecuteDataSet(cmd);

        string TaxDeducted = "";
        if (dsRC_Number.Tables.Count > 0)
        {
            if (dsRC_Number.Tables[0].Rows.Count > 0)
            {
                TaxDeducted = dsRC_Number.Tables[0].Rows[0]["SNO"].ToString();
            }
        }
        return TaxDeducted;
    }
    /// <summary>
    /// Unlike Button1_Click and Button2_Click, this always overwrites the session values with the
    /// trimmed hidden fields, runs QType 31 on the year database, and then redirects to a form
    /// page.
    /// </summary>
    protected void Button5_Click(object sender, EventArgs e)
    {
        Session["FormNo"] = hdnFormNo.Value.Trim();
        Session["Quarter"] = hdnQtr.Value.Trim();
        Session["TDSAssYear"] = hdnAssYear.Value.Trim();
        hdnCodeNo.Value = hdnCodeNo.Value.Trim();
        int year = Convert.ToInt32(hdnAssYear.Value.Trim().Substring(0, 4));

        CalriMex.CommFunctions.dataConnSQL dc = new CalriMex.CommFunctions.dataConnSQL(2, year);
        // Parameter names are separated by '~' and are matched in order with the values that
        // follow.
        dc.ExecNonQry("usp_tds_UpdateChallanStatus", "@QType~@DeductorCode~@FormNo~@Quarter", 31, hdnCodeNo.Value, hdnFormNo.Value.Trim(), hdnQtr.Value.Trim());

        // The check ignores case, so "24q" also opens the Form 24 page, and every other form opens
        // the Form 26 page; ExitFrom gives the path back to this page.
        if (hdnFormNo.Value.ToUpper().Trim().Equals("24Q"))
        {
            Response.Redirect("~/TDS/form24/Home_Form24New.aspx?CodeNo=" + hdnCodeNo.Value + "&RefCodeNo=" + hdnCodeNo.Value + "&ExitFrom=~//Master//Challan_Status_Inquiry.aspx");
        }
        else
        {
            Response.Redirect("~/TDS/form26/Home_Form26.aspx?CodeNo=" + hdnCodeNo.Value + "&RefCodeNo=" + hdnCodeNo.Value + "&ExitFrom=~//Master//Challan_Status_Inquiry.aspx");
        }
    }
    /// <summary>
    /// Works like Button3_Click but reads CheckBox3 and stores the table in Session["TblError2"]
    /// for window '2'.
    /// </summary>
    protected void Button6_Click(object sender, EventArgs e)
    {
        bool IsSelected = false;
        DataTable tbl = new DataTable();
        tbl.Columns.Add("SrNo");
        tbl.Columns.Add("CodeNo");
        tbl.Columns.Add("AssYear");
        tbl.Columns.Add("FormNo");
        tbl.Columns.Add("Qtr");
        tbl.Columns.Add("Error");

        int i = 1;
        for (int it = 0; it < RptData.Items.Count; it++)
        {
            HtmlTableRow tr = (HtmlTableRow)RptData.Items[it].FindControl("tr");
            CheckBox Chk = (CheckBox)RptData.Items[it].FindControl("CheckBox3");
            if (Chk.Checked)
            {
                DataRow row = tbl.NewRow();
                string CodeNo = tr.Cells[1].InnerText.Replace("\r\n", "").Trim();
                string AssYear = tr.Cells[3].InnerText.Replace("\r\n", "").Trim();
                string[] br = tr.Cells[4].InnerText.Split('/');

                string FormNo = br[0].Replace("\r\n", "").Trim();
                string Qtr = br[1].Replace("\r\n", "").Trim();

                string Error = "";
                row[0] = i.ToString();
                row[1] = CodeNo;
                row[2] = AssYear;
                row[3] = FormNo;
                row[4] = Qtr;
                row[5] = Error;
                tbl.Rows.Add(row);
                IsSelected = true;
                i = i + 1;
            }
        }
        if (!IsSelected)
        {
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "key", "alert('please select at least one row...');", true);
            return;
        }
        if (tbl.Rows.Count > 0)
        {
            Session["TblError2"] = tbl;
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "key", "winOpen('2');", true);
        }

        GetData();
    }
}
