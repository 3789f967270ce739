/*
 * Builds a paged "what's new" list from a spreadsheet and decides how each entry's detail link
 * opens. Page_Load sets server-side caching and redirects to the static NewUpdatesCalriMex.html,
 * passing the Software query value on. FillChanges loads the workbook at help/whatisnew.xls into a
 * DataTable and keeps rows for the chosen software plus rows whose software is 'master'. It then
 * numbers the rows in an order chosen by qryFor, binds 25 rows per page to rptrData, and updates
 * the page label, the sort and software drop-downs, and the client-side paging handlers.
 * rptrData_ItemDataBound runs once for each bound row and wires its script handlers and its "more
 * details" link.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using NativeExcel;
using System.IO;
public partial class Master_Stru_NewUpdatesCalriMex : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        Response.Redirect("NewUpdatesCalriMex.html?Software=" + Request.QueryString["Software"]);
    }

    private void FillChanges(int qryFor, string searchText, string software, string sPageIndex)
    {
        // An empty software value becomes the LIKE wildcard, so the filter below matches every
        // software.
        if (software == "")
            software = "%";
        DataTable dtChanges = new DataTable();
        DataView dvwChanges = new DataView();
        try
        {
            // If opening the workbook throws, the outer catch registers a script that closes the
            // window; a null workbook leaves the repeater unbound.
            IWorkbook objWorkBook = Factory.OpenWorkbook(Server.MapPath(@"~\help\whatisnew.xls").ToString());
            if (objWorkBook != null)
            {
                try
                {
                    // Reads the used range of the worksheet at index 1, with both GetDataTable
                    // flags set. Any failure from here to the binding shows the exception text in
                    // an alert.
                    DataTable dtWhatIsNew = objWorkBook.Worksheets[1].UsedRange.GetDataTable(true, true);


                    if (qryFor == (int)QryColl.ShowRecent)
                    {
                        ddlSort.SelectedValue = "Date";
                    }
                    ddlSoft.SelectedValue = (software == "%") ? "--Select Software--" : software;
                    // The software value is placed inside quotes in the filter expression, so rows
                    // for the selected software and the shared 'master' rows both stay.
                    dtWhatIsNew.DefaultView.RowFilter = "Software like '" + software + "' or software = 'master'";
                    // ToTable copies the filtered rows into a new table, so the numbering below
                    // sees only those rows.
                    dtWhatIsNew = dtWhatIsNew.DefaultView.ToTable();

                    dtWhatIsNew.Columns.Add(new DataColumn("SrNo", typeof(System.Int32)));

                    int i = 1;
                    if (qryFor == (int)QryColl.ChangeWise)
                    {
                        // Rows are numbered from the last to the first, so sorting by SrNo
                        // ascending reverses the sheet order. For example, with three rows, row 2
                        // gets 1 and row 0 gets 3.
                        for (int j = dtWhatIsNew.Rows.Count - 1; j >= 0; j--)
                        {
                            dtWhatIsNew.Rows[j]["Heading"] = dtWhatIsNew.Rows[j]["Heading"] + "&nbsp;";
                            dtWhatIsNew.Rows[j]["SrNo"] = i;
                            i++;
                        }
                        dvwChanges = dtWhatIsNew.DefaultView;

                        dvwChanges.Sort = "SrNo asc";
                    }
                    else if (qryFor == (int)QryColl.ShowRecent)
                    {
                        dvwChanges = dtWhatIsNew.DefaultView;
                        // Typed copies of Date and ID make the sort chronological and numeric. A
                        // value that Convert cannot parse throws and ends in the alert.
                        dtWhatIsNew.Columns.Add(new DataColumn("Date1", typeof(System.DateTime)));
                        dtWhatIsNew.Columns.Add(new DataColumn("ID1", typeof(System.Int32)));
                        for (int j = 0; j < dtWhatIsNew.Rows.Count; j++)
                        {
                            dtWhatIsNew.Rows[j]["Date1"] = Convert.ToDateTime(dtWhatIsNew.Rows[j]["Date"]);
                            dtWhatIsNew.Rows[j]["ID1"] = Convert.ToInt32(dtWhatIsNew.Rows[j]["ID"]);
                        }
                        dvwChanges.Sort = "Date1 desc, ID1 desc";
                        // ToTable fixes the sorted order into a new table, so the SrNo numbers
                        // assigned next follow date descending and then ID descending. Sorting by
                        // SrNo then keeps that order for paging.
                        dtChanges = dvwChanges.ToTable();
                        for (int j = 0; j < dtChanges.Rows.Count; j++)
                        {
                            dtChanges.Rows[j]["Heading"] = dtChanges.Rows[j]["Heading"] + "&nbsp;";
                            dtChanges.Rows[j]["SrNo"] = i;
                            i++;
                        }
                        dvwChanges = dtChanges.DefaultView;
                        dvwChanges.Sort = "SrNo asc";
                    }
                    else if (qryFor == (int)QryColl.SoftwareWise)
                    {
                        dvwChanges = dtWhatIsNew.DefaultView;
                        dtWhatIsNew.Columns.Add(new DataColumn("Date1", typeof(System.DateTime)));
                        dtWhatIsNew.Columns.Add(new DataColumn("ID1", typeof(System.Int32)));
                        for (int j = 0; j < dtWhatIsNew.Rows.Count; j++)
                        {
                            dtWhatIsNew.Rows[j]["Date1"] = Convert.ToDateTime(dtWhatIsNew.Rows[j]["Date"]);
                            dtWhatIsNew.Rows[j]["ID1"] = Convert.ToInt32(dtWhatIsNew.Rows[j]["ID"]);
                        }
                        // This branch groups rows by software first, then orders each group from
                        // newest to oldest.
                        dvwChanges.Sort = "Software asc, Date1 desc, ID1 desc";
                        dtChanges = dvwChanges.ToTable();
                        for (int j = 0; j < dtChanges.Rows.Count; j++)
                        {
                            dtChanges.Rows[j]["Heading"] = dtChanges.Rows[j]["Heading"] + "&nbsp;";
                            dtChanges.Rows[j]["SrNo"] = i;
                            i++;
                        }
                        dvwChanges = dtChanges.DefaultView;
                        dvwChanges.Sort = "SrNo asc";
                    }
                    PagedDataSource PageOurData = new PagedDataSource();
                    PageOurData.DataSource = dvwChanges;
                    PageOurData.AllowPaging = true;
                    PageOurData.PageSize = 25;
                    int TotalPages;
                    // Computes the page count with a minimum of one. For example, 51 rows give 2
                    // full pages plus a remainder, so 3 pages; 50 rows give 2; 10 rows or an empty
                    // list give 1.
                    int Result = dvwChanges.Count / 25;
                    if (Result == 0)
                        TotalPages = 1;
                    else
                    {
                        if (Result * 25 < dvwChanges.Count)
                            TotalPages = Result + 1;
                        else
                            TotalPages = Result;
                    }

                    // sPageIndex is 1-based text. A value that is not a number throws in Convert
                    // and ends in the alert.
                    if (sPageIndex != "")
                    {
                        PageOurData.CurrentPageIndex = Convert.ToInt32(sPageIndex) - 1;
                        lblPage.Text = "Page " + sPageIndex + " of " + TotalPages;

                        // The comparison is on text, so Next is disabled only when the index text
                        // equals the page count written as digits.
                        if (sPageIndex == TotalPages.ToString())
                            lblNxt.Enabled = false;
                        else
                            lblNxt.Enabled = true;

                        if (TotalPages.ToString() == "1" || sPageIndex == "1")
                            lblPrv.Enabled = false;
                        else
                            lblPrv.Enabled = true;
                    }
                    else
                    {
                        PageOurData.CurrentPageIndex = 0;
                        // With no index given, the first page is shown, and sPageIndex is set to
                        // "1" so the Next handler below can compute page 2.
                        sPageIndex = "1";
                        lblPage.Text = "Page 1 of " + TotalPages;
                        lblPrv.Enabled = false;

                        if (sPageIndex == TotalPages.ToString())
                            lblNxt.Enabled = false;
                        else
                            lblNxt.Enabled = true;
                    }

                    // The handlers are attached only to enabled buttons. Each passes the client
                    // IDs of the paging, sort, container and software controls plus the
                    // neighbouring page number.
                    if (lblPrv.Enabled == true)
                        lblPrv.Attributes.Add("onclick", "funPaging('" + dvPaging.ClientID + "','" + (Convert.ToInt32(sPageIndex) - 1) + "','" + ddlSort.ClientID + "','" + dvContainer.ClientID + "','" + ddlSoft.ClientID + "','NewUpdatesCalriMex.aspx')");

                    if (lblNxt.Enabled == true)
                        lblNxt.Attributes.Add("onclick", "funPaging('" + dvPaging.ClientID + "','" + (Convert.ToInt32(sPageIndex) + 1) + "','" + ddlSort.ClientID + "','" + dvContainer.ClientID + "','" + ddlSoft.ClientID + "','NewUpdatesCalriMex.aspx')");

                    rptrData.DataSource = PageOurData;
                    rptrData.DataBind();
                }
                catch (Exception eX)
                {
                    // The message goes into a single-quoted alert, so backslashes and quotes in
                    // the message are escaped.
                    ClientScript.RegisterClientScriptBlock(this.GetType(), "ErrorMessage1", "alert('" + eX.Message.ToString().Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", " ").Replace("\n", " ") + "');", true);
                }
            }
        }
        catch (Exception)
        {
            // This shares its key with the alert script, so the page registers only one of the two
            // blocks.
            ClientScript.RegisterClientScriptBlock(this.GetType(), "ErrorMessage1", "window.close();", true);
        }

    }

    protected void rptrData_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        RepeaterItem item = e.Item;
        // Header, footer and separator items carry no data row and are skipped.
        if (item.ItemType == ListItemType.Item || item.ItemType == ListItemType.AlternatingItem)
        {
            string sFilePath = string.Empty;
            string linkAddress = string.Empty;
            ((HtmlTableRow)e.Item.FindControl("rptrRaw")).Attributes.Add("onfocusin", "funItemClicked('" + ((HtmlTableRow)e.Item.FindControl("rptrRaw")).ClientID + "','" + rptrData.ClientID + "');");
            ((HtmlTableRow)e.Item.FindControl("rptrRaw")).Attributes.Add("onmouseover", "funItemHover('" + ((HtmlTableRow)e.Item.FindControl("rptrRaw")).ClientID + "','" + rptrData.ClientID + "');");
            ((HtmlTableRow)e.Item.FindControl("rptrRaw")).Attributes.Add("onmouseout", "funItemOut('" + ((HtmlTableRow)e.Item.FindControl("rptrRaw")).ClientID + "','" + rptrData.ClientID + "');");
            // The column at position 5 holds the attachment file name. When it is empty, the
            // details label is hidden.
            string sData = ((DataRowView)e.Item.DataItem).Row.ItemArray[5].ToString();
            if (sData != "")
            {

                // The extension is taken as the text after the last dot; a name without a dot is
                // compared whole. Files ending in "swf" are placed under the video folder, and all
                // other files under the files folder, each in a subfolder named by column 2.
                if (sData.Substring(sData.LastIndexOf('.') + 1).ToLower() == "swf")
                {
                    sFilePath = @"help\whatsnew\video\" + ((DataRowView)e.Item.DataItem).Row.ItemArray[2].ToString() + @"\";
                    linkAddress = "video/" + ((DataRowView)e.Item.DataItem).Row.ItemArray[2].ToString() + "/";
                }
                else
                {
                    sFilePath = @"help\whatsnew\files\" + ((DataRowView)e.Item.DataItem).Row.ItemArray[2].ToString() + @"\";
                    linkAddress = "files/" + ((DataRowView)e.Item.DataItem).Row.ItemArray[2].ToString() + "/";
                }

                // If the file exists on the server, the label opens it directly through a path two
                // levels up. Otherwise the label opens a download dialog with the local path, a
                // remote link, the app-relative path, and the IDs of the loader and of the label
                // itself.
                if (System.IO.File.Exists(Server.MapPath(@"~\" + sFilePath + sData)))
                {
                    ((Label)(e.Item.FindControl("lblMoreDetails"))).Attributes.Add("onclick", "showDialouge('../../" + sFilePath.Replace(@"\", "/") + sData + "');");
                    e.Item.FindControl("lblMoreDetails").Visible = true;
                }
                else
                {
                    ((Label)(e.Item.FindControl("lblMoreDetails"))).Attributes.Add("onclick", "showDialougeDL('../../" + sFilePath.Replace(@"\", "/") + sData + "','http://updates-portal.example/whatsnew/link_files/" + linkAddress + sData + "','~/" + sFilePath.Replace(@"\", "/") + sData + "','" + dvLoader.ClientID + "','" + ((Label)(e.Item.FindControl("lblMoreDetails"))).ClientID + "');");
                    e.Item.FindControl("lblMoreDetails").Visible = true;
                }
            }
            else
            {
                e.Item.FindControl("lblMoreDetails").Visible = false;
            }
        }
    
    }
}
