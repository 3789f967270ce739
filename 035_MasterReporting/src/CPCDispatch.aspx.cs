/*
 * Lists return-filing records from usp_Mst_GetReturnFilingCPC in a grid and also answers
 * query-string calls that store a CPC date for one return. A request with any query string runs
 * the procedure and writes a tilde-separated reply, then returns before any page setup. Otherwise
 * the first load builds the year list, defaults the CPC date to today and binds the grid. Later
 * changes to the dropdowns or radio list click BtnShow on the client, so BtnShow_Click sets the
 * filing-date range and refills the grid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;

public partial class Master_OfficeAssistance_CPCDispatch : System.Web.UI.Page
{
    dataConnSQL dcn = new dataConnSQL();
    frontEndFunctions frn;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache); // for out dated data bug

        dcn = new dataConnSQL(0, 0);
        frn = new frontEndFunctions(2);
        frn.ManagePageKeyDown(this.Page);

        if (Request.QueryString.Count > 0)
        {
            // These defaults stay when AId is missing or not above zero, so the caller gets
            // "NOT0~-99~" followed by the last error.
            string retvalue = "NOT0~";
            NameValueCollection qry = Request.QueryString;

            int res = -99;
            if (Convert.ToInt32(qry["AId"]) > 0)
                if (qry["CPDate"].Trim().Equals(""))
                {
                    // A blank CPDate sends null for @CPCDate and is answered with YES1; a filled
                    // CPDate is sent as typed and is answered with YES2.
                    res = dcn.ExecNonQry("usp_Mst_GetReturnFilingCPC", "@Qt~@CPCDate~@autoReturnId", new object[] { 1, null, qry["Aid"] });
                    retvalue = "YES1~";
                }
                else
                {
                    res = dcn.ExecNonQry("usp_Mst_GetReturnFilingCPC", "@Qt~@CPCDate~@autoReturnId", new object[] { 1, qry["CPDate"], qry["Aid"] });
                    retvalue = "YES2~";
                }

            Response.Write(retvalue + res + "~" + dcn.LastError);
            return;
        }

        frn.SetDateText(txtCPCDate);
        frn.SetDateText(txtRDateFrom);
        frn.SetDateText(txtRDateTo);

        
        if (!IsPostBack)
        {
            DropDownList1.Items.Clear();

            txtCPCDate.Text = DateTime.Now.ToString("dd-MMM-yyyy");

            // The list runs from 2007 up to the year after GetYear(1). Each item is inserted at
            // index 0, so the newest year is at the top. For example, 2023 gives items from
            // 2024-2025 down to 2007-2008, with 2024-2025 selected.
            int year = SwYear.GetYear(1);
            year++;

            for (int i = 2007; i < year + 1; i++)
                DropDownList1.Items.Insert(0, new ListItem(i.ToString() + "-" + (i + 1).ToString()));

            string res = year.ToString() + "-" + (year + 1).ToString();

            // A ListItem built from text alone uses that text as its value, so FindByValue matches
            // the label; it finds nothing if the year is before 2007.
            if (DropDownList1.Items.FindByValue(res) != null)
                DropDownList1.Items.FindByValue(res).Selected = true;

            FillGrid();
        }        

        // These handlers are added on every load, so they are present after each postback;
        // DropDownList2 first empties both range boxes.
        DropDownList1.Attributes.Add("onchange", BtnShow.ClientID + ".click();");
        DropDownList2.Attributes.Add("onchange", "$('#" + txtRDateFrom.ClientID + "').val(''); $('#" + txtRDateTo.ClientID + "').val('');" + BtnShow.ClientID + ".click();");
        RadioButtonList1.Attributes.Add("onclick", BtnShow.ClientID + ".click();");
    }

    private void FillGrid()
    {
        DataSet dsAssesses = dcn.FillDataset("usp_Mst_GetReturnFilingCPC", "@SwId", 1);

        DataView dv = dsAssesses.Tables[0].DefaultView;
        // Rows must match the selected year and have a CPC date on or after the entered date, or
        // no CPC date. Single quotes are doubled so the text stays inside the filter's string
        // literals.
        string rowfilter = "autoreturnid>0 and yr='" + DropDownList1.SelectedItem.Text.Replace("'", "''") + "' and (CPCDate>='" + txtCPCDate.Text.Replace("'", "''") + "' or CPCDate is null)";
        // The filing-date range applies only when both boxes are filled.
        if (!txtRDateFrom.Text.Trim().Equals("") && !txtRDateTo.Text.Trim().Equals(""))
            rowfilter += " and filingdate>='" + txtRDateFrom.Text.Replace("'", "''") + "' and filingdate<='" + txtRDateTo.Text.Replace("'", "''") + "'";
        // The text in the date boxes can fail to compare as a date. RowFilter then throws
        // EvaluateException, and the grid is left with its earlier binding.
        try
        {
            dv.RowFilter = rowfilter;
        }
        catch (EvaluateException)
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid Date. Please Select Valid Date');", true);
            return;
        }
        dv.Sort = RadioButtonList1.SelectedValue;

        GrvCPDt.DataSource = dv;
        GrvCPDt.DataBind();
    }

    protected void BtnShow_Click(object sender, EventArgs e)
    {
        DateTime toDate = default(DateTime);
        DateTime frmDate = default(DateTime);

        DateTime todayDate = DateTime.Now;
        toDate = todayDate.Date;

        DateTime Now = System.DateTime.Now;
        // The DropDownList2 value is a number of days counted back from now; 30 makes the start
        // date 30 days before today.
        frmDate = Now.AddDays(Convert.ToInt16(DropDownList2.SelectedValue) * -1);

        if (sender.GetType() == typeof(DropDownList))
        {
            txtRDateFrom.Text = "";
            txtRDateTo.Text = "";
        }

        // Index 0 keeps any dates typed by hand instead of the computed range.
        if (DropDownList2.SelectedIndex != 0)
        {
            txtRDateFrom.Text = frmDate.ToString("dd-MMM-yyyy");
            txtRDateTo.Text = toDate.ToString("dd-MMM-yyyy");
        }

        FillGrid();
    }

    protected void GrvCPDt_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.RowIndex == 0)
            {
                e.Row.Style.Add(HtmlTextWriterStyle.Height, "60px");
                e.Row.Style.Add(HtmlTextWriterStyle.VerticalAlign, "bottom");
                e.Row.Style.Add(HtmlTextWriterStyle.MarginTop, "60px");
            }

            // The cell indexes 7 and 6 and control index 1 depend on the grid's column layout. The
            // checkbox is ticked whenever the row's CPCDate is not blank.
            frn.SetDateText( (TextBox)e.Row.Cells[7].Controls[1],"tbx()");
            ((CheckBox)e.Row.Cells[6].Controls[1]).Checked = !((System.Data.DataRowView)e.Row.DataItem)["CPCDate"].ToString().Trim().Equals("");
        }
    }
}
