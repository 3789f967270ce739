/*
 * Lists sent mail records from tblMail with filtering, sorting and paging, and lets a user reopen
 * a mail in the compose page. A first GET renders the whole filtered list through FillSentBox,
 * which copies the filter controls into hidden fields. Client script then calls this same page
 * with GetMore to fetch later bunches as JSON, or with GetAttachments to list one mail's files.
 * Both JSON branches and the postback handlers rely on GetSendMails, which builds one SQL
 * statement from the filters. It then marks or drops rows by whether the ~/Mails folder named by
 * the row's Guid holds files.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using CalriMex.CoMailer;
using Newtonsoft.Json;

public partial class Master_Forms_FrmMailManagement : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Private Declaration
    /// <summary>
    /// Client code handed to MailUtil; it is assigned only inside btnOk_Click, from the selected
    /// mail's Client_id.
    /// </summary>
    private string sCodeNo;
    /// <summary>
    /// Created anew in every Page_Load before any branch, so the JSON branches, GetSendMails and
    /// the click handlers can all use it.
    /// </summary>
    private dataConnSQL dcn;           //SQLFunctions

    public string sErrorMsg = "";
    protected int SrNo = 1;
    #endregion

    #region Page Events
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        dcn = new dataConnSQL(0, 0);
        // Bunch size offset: GetSendMails pages with SrNo BETWEEN from AND from + 19, so each
        // bunch holds 20 rows, e.g. from 21 returns rows 21 to 40. It is set on every request
        // because GetSendMails reads it.
        hddnMailBunch.Value = "19";
        if (!this.Page.IsPostBack)
        {
            // The client passes the filter state it keeps in the hidden fields, plus the first row
            // number of the next bunch, and gets the rows back as a compact JSON array;
            // Response.End stops the page before any markup is rendered.
            if (Request.QueryString["GetMore"] != null)
            {
                Response.Clear();
                Response.Flush();
                string sortName = Request.QueryString["SortName"];
                string sortType = Request.QueryString["SortType"];
                string withError = Request.QueryString["WithError"];
                string fromDate = Request.QueryString["FromDate"];
                string toDate = Request.QueryString["ToDate"];
                // The literal text "undefined" from the client is treated as no search column, so
                // no search condition is added.
                string searchOn = (Request.QueryString["SearchOn"] != "undefined") ? Request.QueryString["SearchOn"] : "";
                string searchWhat = Request.QueryString["SerachWhat"];
                string attachments = Request.QueryString["Attachments"];
                // int.Parse throws if MailBunchFrom is missing or not a number.
                int mailBunchFrom = int.Parse(Request.QueryString["MailBunchFrom"]);

                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.Formatting = Formatting.None;
                settings.NullValueHandling = NullValueHandling.Ignore;
                DataTable dtMails = GetSendMails(sortName, sortType, withError, fromDate, toDate, searchOn, searchWhat, attachments, mailBunchFrom);
                string json = JsonConvert.SerializeObject(dtMails, settings);
                Response.Write(json);
                Response.End();
            }
            else if (Request.QueryString["GetAttachments"] != null)
            {
                Response.Clear();
                Response.Flush();
                // Returns the files in ~/Mails/<guid> as JSON rows of name, client URL, size in KB
                // and a running number. An empty guid, a path outside ~/Mails or a missing folder
                // each give an empty array.
                string guid = Request.QueryString["guid"];
                DataTable dtFiles = new DataTable();
                dtFiles.Columns.AddRange(new DataColumn[] {
                    new DataColumn("FName"),
                    new DataColumn("Path"),
                    new DataColumn("fileSize"),
                    new DataColumn("SrNo") });
                // SrNo numbers the rows from 1 by itself, because each Rows.Add below supplies
                // only the first three columns.
                dtFiles.Columns["SrNo"].AutoIncrement = true;
                dtFiles.Columns["SrNo"].AutoIncrementSeed = 1;
                dtFiles.Columns["SrNo"].AutoIncrementStep = 1;
                if (!string.IsNullOrEmpty(guid))
                {
                    string[] files = null;
                    string folder = Server.MapPath("~/Mails/" + guid);
                    if (IsUnderMailsFolder(folder) && Directory.Exists(folder))
                    {
                        files = Directory.GetFiles(folder);
                        foreach (string file in files)
                        {
                            string fileName = Path.GetFileName(file);
                            // Size is in whole kilobytes by integer division, so a 1500-byte file
                            // reports 1 and anything under 1024 bytes reports 0.
                            int fileSize = File.ReadAllBytes(file).Length / 1024;
                            dtFiles.Rows.Add(fileName, ResolveClientUrl("~/Mails/" + guid) + "/" + fileName, fileSize);
                        }
                    }
                }
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.Formatting = Formatting.None;
                settings.NullValueHandling = NullValueHandling.Ignore;
                string json = JsonConvert.SerializeObject(dtFiles, settings);
                Response.Write(json);
                Response.End();
            }
            if (hddnSortName.Value == "")
            {
                hddnSortName.Value = "SendDate";
            }
            if (hddnSortType.Value == "")
            {
                hddnSortType.Value = "DESC";
            }
            hddnMailBunchFrom.Value = "1";
            FillSentBox();
        }
        // Runs on every request, postbacks included, unless one of the JSON branches above has
        // already ended the response.
        frontEndFunctions frn = new frontEndFunctions();
        frn.SetDateText(txtFromDate);
        frn.SetDateText(txtToDate);
    }
    #endregion

    #region Private Functions

    /// <summary>
    /// Accepts one identifier of letters, digits and underscores that does not start with a digit,
    /// optionally inside square brackets, e.g. "SendDate" or "[Subject]". Null, empty, spaces, dots
    /// and other symbols all fail.
    /// </summary>
    private static bool IsSafeColumnName(string name)
    {
        return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^\[?[A-Za-z_][A-Za-z0-9_]*\]?$");
    }

    /// <summary>
    /// Both paths go through GetFullPath, and the base gets one trailing separator, so only paths
    /// inside ~/Mails match; ~/Mails itself or a sibling such as ~/MailsOld do not. Case is
    /// ignored.
    /// </summary>
    private bool IsUnderMailsFolder(string folder)
    {
        string baseFolder = Path.GetFullPath(Server.MapPath("~/Mails")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(folder).StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil becomes
    /// O''Neil; null becomes empty.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// A CTE numbers the filtered rows in the requested sort order, and the outer select returns
    /// all of them (MailBunchFrom -1) or one bunch. An isAttachment column is then added.
    /// Attachments "1" keeps only mails whose Guid folder has files, "2" keeps only mails without
    /// files, and any other value keeps all rows and marks those with files.
    /// </summary>
    private DataTable GetSendMails(string SortBy, string SortType, string FilterIsError, string FilterDateFrom, string FilterDateTo, string SearchOn, string SearchWhat, string Attachments, int MailBunchFrom)
    {
        // A sort column that fails the identifier check falls back to SendDate; any direction
        // other than ASC or DESC, in any case, becomes DESC.
        if (!IsSafeColumnName(SortBy))
        {
            SortBy = "SendDate";
        }
        if (!string.Equals(SortType, "ASC", StringComparison.OrdinalIgnoreCase) && !string.Equals(SortType, "DESC", StringComparison.OrdinalIgnoreCase))
        {
            SortType = "DESC";
        }
        string sQuery = "";
        sQuery += "WITH tbl AS (";
        sQuery += "SELECT Eid, ROW_NUMBER() OVER (ORDER BY " + SortBy + " " + SortType + ") AS SrNo, ";
        // Joins Email1, Email2 and CC with spaces, skipping empty ones, then turns every space
        // into a comma, e.g. "a@x", null, "c@y" gives "a@x,c@y". The result is returned under the
        // name Email1.
        sQuery += "REPLACE(LTRIM(RTRIM(ISNULL(NULLIF(ISNULL(Email1, '') + ' ', ' '), '') + ISNULL(NULLIF(ISNULL(Email2, '') + ' ', ' '), '') + ISNULL(CC, ''))), ' ', ',') AS Email1, ";
        // SendDate comes back as text in day-Mon-year hour:minute:second form with unpadded parts,
        // so 9 hours 5 minutes shows as 9:5.
        sQuery += "[Subject], Body, CAST(DAY(SendDate) AS VARCHAR)  + '-' + SUBSTRING(DATENAME(MONTH, SendDate), 1, 3) + '-' + CAST(YEAR(SendDate) AS VARCHAR) + ' ' + CAST(DATEPART(HOUR, SendDate) AS VARCHAR) + ':' + CAST(DATEPART(MINUTE, SendDate) AS VARCHAR) + ':' + CAST(DATEPART(SECOND, SendDate) AS VARCHAR) AS SendDate, [Guid], Client_id, MailFrom, Error ";
        sQuery += "FROM tblMail ";
        sQuery += "WHERE ";
        // Error filter: "1" keeps failed mails and "2" keeps successful ones. Any other value adds
        // nothing here, so the next condition follows WHERE with a leading AND.
        if (FilterIsError == "1")
        {
            sQuery += "ISNULL(Error, '') != ''";
        }
        else if (FilterIsError == "2")
        {
            sQuery += "ISNULL(Error, '') = ''";
        }

        // Date bounds cover whole days, from 00:00:00 of the start date to 23:59:59 of the end
        // date, and either bound may be left out.
        if (FilterDateFrom != "" && FilterDateTo != "")
        {
            sQuery += " AND SendDate BETWEEN '" + SqlText(FilterDateFrom) + " 00:00:00' AND '" + SqlText(FilterDateTo) + " 23:59:59'";
        }
        else if (FilterDateFrom != "")
        {
            sQuery += " AND SendDate >= '" + SqlText(FilterDateFrom) + " 00:00:00'";
        }
        else if (FilterDateTo != "")
        {
            sQuery += " AND SendDate <= '" + SqlText(FilterDateTo) + " 23:59:59'";
        }

        // The search column must pass the identifier check and the search text must be non-empty;
        // otherwise no search condition is added.
        if (!string.IsNullOrEmpty(SearchOn) && SearchWhat != "" && IsSafeColumnName(SearchOn))
        {
            sQuery += " AND " + SearchOn + " like '%" + SqlText(SearchWhat) + "%'";
        }
        // Removes the leading AND left when no error filter was chosen, e.g. "WHERE  AND SendDate
        // >= ..." becomes "WHERE SendDate >= ...". If no condition was added at all, the bare
        // WHERE is dropped.
        sQuery = sQuery.Replace("WHERE  AND ", "WHERE ");
        if (sQuery.EndsWith("WHERE "))
        {
            sQuery = sQuery.Replace("WHERE ", "");
        }
        // Paging on SrNo happens after the WHERE filters but before the attachment checks below,
        // so a bunch can return fewer than 20 rows when Attachments is "1" or "2".
        sQuery = sQuery + ") SELECT * FROM tbl " + ((MailBunchFrom != -1) ? "WHERE SrNo BETWEEN " + MailBunchFrom + " AND " + (MailBunchFrom + int.Parse(hddnMailBunch.Value)) : "");

        DataSet ds = dcn.FillDataset(sQuery, CommandType.Text);
        ds.Tables[0].Columns.Add("isAttachment", typeof(bool));
        if (Attachments == "1")
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string folder = Server.MapPath("~/Mails/" + dr["Guid"].ToString().Trim());
                if (Directory.Exists(folder))
                {
                    if (Directory.GetFiles(folder).Length == 0)
                    {
                        dr.Delete();
                    }
                    else
                    {
                        dr["isAttachment"] = true;
                    }
                }
                else
                {
                    dr.Delete();
                }
            }
            // AcceptChanges after the loop removes the rows marked by Delete.
            ds.Tables[0].AcceptChanges();
        }
        else if (Attachments == "2")
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string folder = Server.MapPath("~/Mails/" + dr["Guid"].ToString().Trim());
                if (Directory.Exists(folder) && Directory.GetFiles(folder).Length > 0)
                {
                    dr.Delete();
                }
            }
            ds.Tables[0].AcceptChanges();
        }
        else
        {
            // No rows are removed here; rows without files keep a null isAttachment.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string folder = Server.MapPath("~/Mails/" + dr["Guid"].ToString().Trim());
                if (Directory.Exists(folder) && Directory.GetFiles(folder).Length > 0)
                {
                    dr["isAttachment"] = true;
                }
            }
            ds.Tables[0].AcceptChanges();
        }
        return ds.Tables[0];
    }

    private void FillSentBox()
    {
        // Copies the filter controls into hidden fields so that later GetMore requests from the
        // client repeat the same filters.
        hddnAttachments.Value = cmbAttachments.SelectedValue;
        hddnError.Value = cmbError.SelectedValue;
        hddnFromDate.Value = txtFromDate.Text;
        hddnSearchOn.Value = rdoSearch.SelectedValue;
        hddnSerachWhat.Value = txtSerach.Text;
        hddnToDate.Value = txtToDate.Text;
        // -1 turns off paging, so the label counts every matching row.
        DataTable dtMails = GetSendMails(hddnSortName.Value, hddnSortType.Value, hddnError.Value, hddnFromDate.Value, hddnToDate.Value, hddnSearchOn.Value, hddnSerachWhat.Value, hddnAttachments.Value, -1);
        long totalMails = 0;
        // The total in the label applies only the error filter and ignores dates, search and
        // attachments. "2" counts successful mails, "1" counts failed ones and anything else
        // counts all; TryParse leaves 0 if the result is not a number.
        if (hddnError.Value == "2")
        {
            long.TryParse(dcn.ExecSclrQryText("SELECT COUNT(*) FROM tblMail WHERE ISNULL(Error, '') = ''"), out totalMails);
            lblMailCount.Text = "Total " + dtMails.Rows.Count + " Mails found out of " + totalMails + " successful Mails";
            return;
        }
        if (hddnError.Value == "1")
        {
            long.TryParse(dcn.ExecSclrQryText("SELECT COUNT(*) FROM tblMail WHERE ISNULL(Error, '') != ''"), out totalMails);
            lblMailCount.Text = "Total " + dtMails.Rows.Count + " Mails found out of " + totalMails + " unsuccessful Mails";
            return;
        }
        long.TryParse(dcn.ExecSclrQryText("SELECT COUNT(*) FROM tblMail"), out totalMails);
        lblMailCount.Text = "Total " + dtMails.Rows.Count + " Mails found out of " + totalMails + " Mails";
    }
    #endregion

    #region Button Click Events
    protected void btnOk_Click(object sender, EventArgs e)
    {
        string sParams = "";
        // Compose opens a blank mail: a MailUtil stored in Session["Co_Mail"], with both return
        // targets set to this page.
        if (((Button)sender).CommandName == "Compose")
        {
            MailUtil composeMail = new MailUtil(sCodeNo);
            composeMail.MailFrom = "General";
            Session["Co_Mail"] = composeMail;
            composeMail.Redirect("~/Master/Forms/FrmMailManagement.aspx", "~/Master/Forms/FrmMailManagement.aspx", -1, "");
            return;
        }
        long eid;
        // Any other command needs a numeric mail id in hdnEid; otherwise the click does nothing.
        if (!long.TryParse(hdnEid.Value.Trim(), out eid))
        {
            return;
        }
        DataSet ds = dcn.FillDataset("SELECT Client_id, [Guid], MailFrom FROM tblMail WHERE Eid = " + eid, CommandType.Text);
        // Rows[0] requires the Eid to exist in tblMail.
        string guid = ds.Tables[0].Rows[0]["Guid"].ToString();
        sCodeNo = ds.Tables[0].Rows[0]["Client_id"].ToString();
        MailUtil mail = new MailUtil(sCodeNo);
        mail.MailFrom = !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["MailFrom"].ToString()) ? ds.Tables[0].Rows[0]["MailFrom"].ToString() : "General";
        // Copies the stored attachments from MailPath\<guid> into the MailUtil working folder,
        // creating the folder if needed and overwriting files with the same name, so the compose
        // page starts with them.
        if (Directory.Exists(mail.MailPath + "\\" + guid))
        {
            string[] files = Directory.GetFiles(mail.MailPath + "\\" + guid);
            if (!Directory.Exists(mail.WorkingPath))
            {
                Directory.CreateDirectory(mail.WorkingPath);
            }
            foreach (string file in files)
            {
                string target = mail.WorkingPath + "\\" + Path.GetFileName(file);
                File.Copy(file, target, true);
            }
        }
        // The button's CommandName is passed as EType, and the MailUtil's MailFolder, not the
        // stored guid, is passed as GuId. Redirect with false does not end the response here.
        sParams = "CodeNo=" + sCodeNo + "&GuId=" + mail.MailFolder + "&Eid=" + hdnEid.Value.Trim() + "&EType=" + ((Button)sender).CommandName + "&Send=FrmMailManagement.aspx&Cancel=FrmMailManagement.aspx&MailFrom=" + mail.MailFrom;
        Response.Redirect("~/Master/Forms/FrmMailCompose.aspx?" + sParams, false);
    }

    protected void btnApplyFilter_Click(object sender, EventArgs e)
    {
        // Any filter change restarts paging at row 1.
        hddnMailBunchFrom.Value = "1";
        if (((Button)sender).CommandName == "Clear")
        {
            txtSerach.Text = txtFromDate.Text = txtToDate.Text = "";
            cmbAttachments.SelectedValue = "0";
            // The error choice "3" and attachment choice "0" both mean no filter in GetSendMails.
            cmbError.SelectedValue = "3";
        }
        FillSentBox();
    }
    #endregion

    #region Grid Events
    protected void rptTemplateList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
    }
    #endregion
}
