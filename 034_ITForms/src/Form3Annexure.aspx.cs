/*
 * Serves the annexure grid for one section, chosen by the ntype query parameter, and also acts as
 * a small date-check endpoint when a ddt parameter is present. On a normal first request it copies
 * session values into hidden fields, sets the grid columns for the section, and loads rows from
 * the database or from a per-section session cache. Later requests rebind from that cached
 * DataTable, so rows kept there outlive the first query. Sections 1 to 3 use a four-column payment
 * layout and section 4 uses a five-column TDS/TCS claim layout.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class ITForms_Form3Annexure : System.Web.UI.Page
{
    DataSet dst;
    private CalriMex.CommFunctions.dataConnSQL dcn;
    private frontEndFunctions frn = new frontEndFunctions();
    private String ntype="1";
    protected void Page_Load(object sender, EventArgs e)
    {
        // ntype must be present in the query string, because the heading, grid layout, table name
        // and cache key all depend on it.
        ntype=Request.QueryString["ntype"].ToString();
        // A ddt parameter turns the request into a check: the reply body is just "1" when the date
        // falls outside the section's period and "0" otherwise, and the page is not rendered.
        if (Request.QueryString["ddt"] != null)
        {
            String dt = Request.QueryString["ddt"].ToString();
            String str;
            str = "0";
            // An empty date leaves the reply at "0", and so does ntype 4 or any other value. For
            // ntype 1 only an upper cutoff is tested, while ntype 2 and ntype 3 each test a lower
            // and an upper cutoff.
            if (dt.Trim() != "")
            {
                if(ntype == "1" && Convert.ToDateTime(dt) > Convert.ToDateTime("30-nov-2016"))
                    str = "1";

                if (ntype == "2")
                    if (Convert.ToDateTime(dt) > Convert.ToDateTime("31-mar-2017") || Convert.ToDateTime(dt) < Convert.ToDateTime("30-nov-2016"))
                        str = "1";

                if (ntype == "3")
                    if (Convert.ToDateTime(dt) > Convert.ToDateTime("30-sep-2017") || Convert.ToDateTime(dt) < Convert.ToDateTime("31-mar-2017"))
                        str = "1";
            }
            // Clearing and then ending the response keeps page markup out of the reply, so the
            // caller reads only the digit.
            Response.Clear();
            Response.Flush();
            Response.Write(str);

            Response.End();
            return;
        }

        Panel1.GroupingText = "<b>Payments made</b>";
            if (ntype == "1")
                Panel1.GroupingText = "<b>Payments made on or before 30th day of November, 2016</b>";
            if (ntype == "2")
                Panel1.GroupingText = "<b>Payments made after 30th day of November, 2016 but on or before 31st day of March, 2017</b>";
            if (ntype == "3")
                Panel1.GroupingText = "<b>Payments made after 31st day of March, 2017 but on or before 30th day of September, 2017</b>";
            if (ntype == "4")
                Panel1.GroupingText = "<b>Details of claim of credit for Tax Deducted at Source/Tax Collected at Source (TDS/TCS)</b>";
        
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // Session values are copied only on the first request, and postbacks rely on the hidden
        // fields to keep them. A missing session key here throws.
        if (!IsPostBack)
        {
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            SetGrid();

            // The exit button closes the window in the browser, and returning false stops the
            // postback.
            btnExit.Attributes.Add("onClick", "javascript:window.close();return false;");
        }
    }

    private void SetGrid()
    {
        gridsec80c.RegisterJSByJquery = true;
        gridsec80c.RowIdColumn = 1;
        gridsec80c.SendCompleteRow = true;
        gridsec80c.CurrentColumnTotal = false;
        gridsec80c.GridRemoveCellAttribute = true;
        gridsec80c.CanInsertRow = true;
        // Each tilde-separated list has one entry per column, in header order, so adding a column
        // means extending every list and NoofColumns.
        if (ntype != "4")
        {
            gridsec80c.ColumnWidth = "100~100~100~100";
            gridsec80c.Top1RowHead = "BSR Code of Bank~Date of Deposit (DD/MM/YYYY)~Serial Number of Challan~Amount (Rs)";
            gridsec80c.NoofColumns = 4;
            gridsec80c.SetColumnType("T~D~T~N");
            gridsec80c.DecimalFormat = "0~0~0~2";
            gridsec80c.setColumnAlignment("L~L~L~R");
        }
        else
        {
            gridsec80c.ColumnWidth = "200~150~100~100~100";
            gridsec80c.Top1RowHead = "TAN of Deductor/Collector or PAN of purchaser in case of sale of immoveable property~Name of Deductor/Collector~Unique TDS/TCS Certificate Number~Financial Year of deduction/ collection~Amount of TDS/TCS for which credit is claimed";
            gridsec80c.NoofColumns = 5;
            gridsec80c.SetColumnType("T~T~T~T~N");
            gridsec80c.DecimalFormat = "0~0~0~0~2";
            gridsec80c.setColumnAlignment("L~L~L~L~R");
        }
        FillGrid3();
    }
    private void FillGrid3()
    {
        string str = "tbl_itf_Form3_Annex";
        if (ntype == "4")
            str = "tbl_itf_Form3_Detailsofclaim";

        // TryParse leaves ntypeNo at 0 for a non-numeric ntype, which makes the filter " and
        // ntype=0". For ntype "2" the filter is " and ntype=2".
        int ntypeNo;
        int.TryParse(ntype, out ntypeNo);

        DataSet dwe1 = new DataSet();
        // The cache key includes the section (for example Form3_payment2), so each section keeps
        // its own rows for the session. The PartyCode and ntype columns are dropped before the
        // table is cached and bound.
        if (Session["Form3_payment"+ntype.ToString()] == null)
        {
            dwe1 = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
            new object[] { str, HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, " and ntype=" + ntypeNo.ToString() });
            dwe1.Tables[0].Columns.Remove("PartyCode");
            dwe1.Tables[0].Columns.Remove("ntype");
            Session.Add("Form3_payment"+ntype.ToString(), dwe1.Tables[0]);
        }
        else
        {
            DataTable dt = (System.Data.DataTable)Session["Form3_payment" + ntype.ToString()];
            // Merge copies the cached table into a new DataSet, because the grid is bound to a
            // DataSet.
            dwe1.Merge(dt);
        }

        // Form3_ntype records the section most recently shown in this session.
        if (Session["Form3_ntype"] == null)
            Session.Add("Form3_ntype", ntype.ToString());
        else
            Session["Form3_ntype"] = ntype.ToString();

        gridsec80c.DataSource = dwe1;
        gridsec80c.DataBind();

        // Column 1 is the deposit date, and its onblur handler receives the section number, for
        // example validateDate(2).
        if (ntype != "4")
            gridsec80c.setColumnAttribute(ColumnType._Date, 1, "onblur", "validateDate(" + ntypeNo.ToString() + ");");
    }
}
