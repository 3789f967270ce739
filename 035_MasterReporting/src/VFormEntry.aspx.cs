/*
 * Page for listing return-filing records and entering their verification numbers and dates, in one
 * of two modes picked from the session. Requests that carry a query string act as a small
 * endpoint: they run usp_Mst_GetReturnFilingCPC with query type 2 and write back a tilde-separated
 * status instead of the page. Normal requests load the same procedure's data into a DataView,
 * filter and sort it from the page controls, and write it as JSON into the lt literal. The print
 * button rebuilds that view, turns it into RTF through clstaxprint, and leaves the result in
 * session for RTF2.aspx.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using MasterReporting;
using Newtonsoft.Json;

public partial class Master_OfficeAssistance_VFormEntry : System.Web.UI.Page
{
    private dataConnSQL dcn = new dataConnSQL();
    private frontEndFunctions frn;
    private sSoftwares si;
    private DataView dv;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Replaces the field's default instance on every request.
        dcn = new dataConnSQL(0, 0);
        frn = new frontEndFunctions(2);
        frn.ManagePageKeyDown(this.Page);

        // Any query string takes this path and ends the response, so the page itself is never
        // rendered for it.
        if (Request.QueryString.Count > 0)
        {
            string str = "NOT0~";
            NameValueCollection s = Request.QueryString;

            // Stays -99 when no update runs, so the caller receives "NOT0~-99~" followed by the
            // last error.
            int v = -99;
            // Convert.ToInt32 turns a missing AId into 0, which skips the update.
            // Request.QueryString ignores key case, so "AId" and "Aid", and "VDate" and "Vdate",
            // read the same values.
            if (Convert.ToInt32(s["AId"]) > 0)
            {
                // A blank date sends null for @Vdate and tags the reply YES1; otherwise the given
                // date is sent and the reply is tagged YES2.
                if (s["VDate"].Trim().Equals(""))
                {
                    v = dcn.ExecNonQry("usp_Mst_GetReturnFilingCPC", "@Qt~@Vdate~@VNo~@autoReturnId", 2, null, s["VNo"], s["Aid"]);
                    str = "YES1~";
                }
                else
                {
                    v = dcn.ExecNonQry("usp_Mst_GetReturnFilingCPC", "@Qt~@Vdate~@VNo~@autoReturnId", 2, s["Vdate"], s["VNo"], s["Aid"]);
                    str = "YES2~";
                }
            }

            Response.Write(str + v.ToString() + "~" + dcn.LastError);
            Response.End();
            return;
        }

        // Only two modes exist: the session value is used when it is EncomTax, and anything else,
        // including no session value, falls back to VAT.
        si = sSoftwares.VAT;

        if (Session["SoftNo"] != null)
            si = (sSoftwares)Session["SoftNo"];
        if (si != sSoftwares.EncomTax)
            si = sSoftwares.VAT;

        if (si == sSoftwares.VAT)
        {
            lblheader.Text = "V-Form No. and  Date Bulk Entry";
            Panel4.Visible = false;
        }
        else
        {
            lblheader.Text = "Return(Hard Copy)Submitted to CTD";
            Panel4.Visible = true;
        }

        frn.SetDateText(txtCPCDate);
        frn.SetDateText(txtRDateFrom);
        frn.SetDateText(txtRDateTo);

        if (!IsPostBack)
        {
            DropDownList1.Items.Clear();
            txtCPCDate.Text = System.DateTime.Now.ToString("dd-MMM-yyyy");
            int Nxtyr = SwYear.GetYear((int)sSoftwares.VAT);
            Nxtyr = Nxtyr + 1;

            // Each year is inserted at the top, so the list runs newest first. If GetYear returns
            // N, the top entry is "N+1-N+2" and the bottom entry is "2007-2008".
            for (int i = 2007; i < (Nxtyr + 1); i++)
                DropDownList1.Items.Insert(0, new ListItem(i.ToString() + "-" + (i + 1).ToString()));

            // "All" goes above every year, and SelectedIndex 0 selects it, so the first load is
            // unfiltered by year.
            DropDownList1.Items.Insert(0, new ListItem("All"));

            txtCPCDate.Text = System.DateTime.Now.ToString("dd-MMM-yyyy");

            string y1 = Nxtyr.ToString() + "-" + (Nxtyr + 1).ToString();

            DropDownList1.SelectedIndex = 0;

            FillGrid();
        }

        if (si == sSoftwares.EncomTax)
            RadioButtonList1.Items[3].Attributes.Add("class", "GridColumnHide");

        // These controls post back through BtnShow, so each change reruns the filter.
        RadioButtonList1.Attributes.Add("onclick", BtnShow.ClientID + ".click();");
        DropDownList1.Attributes.Add("onchange", BtnShow.ClientID + ".click();");
        DropDownList2.Attributes.Add("onchange", BtnShow.ClientID + ".click();");
        rodhard.Attributes.Add("onclick", BtnShow.ClientID + ".click();");

        if (si == sSoftwares.EncomTax)
            Panel1.CssClass = "sho";
    }

    private void FillGrid()
    {
        DataSet ds = dcn.FillDataset("usp_Mst_GetReturnFilingCPC", "@SwId", Convert.ToInt16(si));
        // dv lives only for this request, so every handler that needs it must call FillGrid first.
        dv = ds.Tables[0].DefaultView;

        // The filter always keeps rows with autoreturnid above 0. In VAT mode it also keeps only
        // rows missing a verify date or serial number.
        string strfilt = "autoreturnid>0  ";

        if (si == sSoftwares.VAT)
            strfilt = "autoreturnid>0 and ( VerifyDate is null or VerifySNo='') ";

        if (!DropDownList1.SelectedItem.Text.Equals("All"))
            strfilt = strfilt + "and yr='" + DropDownList1.SelectedItem.Text + "' ";

        // A date range is applied only when both ends are filled in.
        if (!txtRDateFrom.Text.Trim().Equals("") && !txtRDateTo.Text.Trim().Equals(""))
            strfilt = strfilt + " and filingdate>='" + txtRDateFrom.Text.Replace("'", "''") + "' and filingdate<='" + txtRDateTo.Text.Replace("'", "''") + "'";

        if (si == sSoftwares.EncomTax)
        {
            // In EncomTax mode, "1" keeps verified rows, "2" keeps rows without a verify date, and
            // any other value keeps rows missing either a date or a serial number.
            if (rodhard.SelectedValue.ToString() == "1")
                strfilt = strfilt + " and not(VerifyDate is null) ";
            else if (rodhard.SelectedValue.ToString() == "2")
                strfilt = strfilt + " and (VerifyDate is null) ";
            else
                strfilt = strfilt + " and (VerifyDate is null or VerifySNo='' ) ";
        }

        dv.RowFilter = strfilt;
        // Sorts by the column named in the selected radio value, then by CodeNo.
        dv.Sort = RadioButtonList1.SelectedValue + ",CodeNo";

        if (si == sSoftwares.EncomTax)
        {
            GrvCPDt.Columns[6].HeaderText = "Date of Online Filing";
            GrvCPDt.Columns[7].HeaderText = "Receipt No given by CTD";
            GrvCPDt.Columns[8].HeaderText = "Hard Copy Submission Date";
            GrvCPDt.Columns[6].ItemStyle.CssClass = "GridColumnHide";
            GrvCPDt.Columns[6].HeaderStyle.CssClass = "GridColumnHide";
            RadioButtonList1.Items[3].Attributes.Add("class", "GridColumnHide");
        }

        DataTable dtc = dv.ToTable();
        // Only the filtered and sorted rows reach the JSON, because ToTable copies the view rather
        // than the whole table.
        lt.Text = JsonConvert.SerializeObject(dtc);

        return;
    }

    protected void BtnShow_Click(object sender, EventArgs e)
    {
        DateTime fromDt = new DateTime();
        DateTime toDt = new DateTime();

        toDt = DateTime.Now.Date;
        // DropDownList2 values are day counts, parsed before the index checks, so every option's
        // value must be numeric. For example, a value of 30 makes fromDt 30 days before now.
        fromDt = DateTime.Now.AddDays(System.Convert.ToInt16(DropDownList2.SelectedValue) * -1);

        // Index 1 clears both dates so no date filter applies. Index 0 keeps whatever dates were
        // typed in. Every other index sets the range from the computed start date to today.
        if (DropDownList2.SelectedIndex == 1)
        {
            txtRDateFrom.Text = "";
            txtRDateTo.Text = "";
        }
        else if (DropDownList2.SelectedIndex != 0)
        {
            txtRDateFrom.Text = fromDt.ToString("dd-MMM-yyyy");
            txtRDateTo.Text = toDt.ToString("dd-MMM-yyyy");
        }

        FillGrid();
    }

    protected void GrvCPDt_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Only the first data row gets the 70px bottom-aligned style.
            if (e.Row.RowIndex == 0)
            {
                e.Row.Style.Add(HtmlTextWriterStyle.Height, "70px");
                e.Row.Style.Add(HtmlTextWriterStyle.VerticalAlign, "bottom");
                e.Row.Style.Add(HtmlTextWriterStyle.MarginTop, "70px");
             }

                // Expects template cells 6, 7 and 8 to hold a TextBox at Controls[1]. The date
                // boxes call tbx() and tvno() on the client, and the cell 7 box calls tvno() when
                // it loses focus.
                frn.SetDateText((TextBox)e.Row.Cells[6].Controls[1], "tbx()");
                frn.SetDateText((TextBox)e.Row.Cells[8].Controls[1], "tvno()");
                ((TextBox)e.Row.Cells[7].Controls[1]).Attributes.Add("onblur", "tvno()");
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Rebuilds dv from the current controls, because the field is empty on a button postback.
        FillGrid();
        string sHeading = "";
        if (si == sSoftwares.VAT)
        {
            sHeading = "V-Form No. and  Date Report";
        }
        else if (si == sSoftwares.EncomTax)
        {
            sHeading = "Return(Hard Copy)Submitted to CTD";
        }
        clstaxprint Ob = new clstaxprint();
        // The year line uses DropDownList1's selected value, which can be "All".
        string str = Ob.Print_VFormEntry(Server.MapPath(".\\WordReport") + "\\clt.rtf", dv, sHeading, "Assessment Year :" + DropDownList1.Text, "");

        // The RTF text and a file name are left in session, and the startup script then opens
        // RTF2.aspx in a new window.
        Session["sFilename"] = "ABC.Rtf";
        Session["sRtfVal"] = str;

        ClientScript.RegisterStartupScript(GetType(), this.ClientID, "window.open('../Reports/RTF2.aspx','','');", true);
    }
}
