/*
 * Lists deletable backup files from the site's Backup folder, from a per-user additional folder
 * read through usp_Coo_DefaultSetup, and from two AutoBackup folders, each in its own grid, and
 * then deletes the rows the user ticks. GetBackupFilesList scans one folder, applies a retention
 * rule that keeps the newest file of each period and flags the rest, and returns only the flagged
 * rows. LoadBackupFilesList calls it for each section and binds the grids on the first request.
 * dcn must be created before GetAdditionalBackupPath runs, and both LoadBackupFilesList and
 * BttnDelete_Click create it first. On delete, every ticked path is checked again against the same
 * folder list before the file is removed.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.IO;

public partial class Master_BackupRestore_DeleteBackup : System.Web.UI.Page
{
    #region Variable Declaration

    /// <summary>
    /// Public counter set back to 0 after each grid is bound; nothing in this class increments it.
    /// </summary>
    public int Sr;
    /// <summary>
    /// Set by LoadBackupFilesList on the first request only; on postbacks these fields stay null,
    /// so BttnDelete_Click builds its own folder list.
    /// </summary>
    public string Path_BackupFolder;
    public string Path_AdditionalBackupFolder;
    public string Path_AutoBackupFolder1;
    public string Path_AutoBackupFolder2;
    /// <summary>
    /// Set from Session["UserId"] only when the query string has a UserId key; otherwise it stays
    /// 0.
    /// </summary>
    private int iUserId;
    dataConnSQL dcn;
    DataTable TblBackup;
    /// <summary>
    /// Shared by every call of GetBackupFilesList; each call sets it before the search that uses
    /// it.
    /// </summary>
    SearchOption sOption;
    #endregion

    #region Initialization_Form

    /// <summary>
    /// Function to load all required tables on form load.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // Nothing is loaded unless the request has a UserId query-string key, yet the id used is
        // the session value, and a missing session entry converts to 0.
        if (Request.QueryString["UserId"] != null)
        {
            iUserId = Convert.ToInt32(Session["UserId"]);
            HdnUserId.Value = iUserId.ToString();

            // The folders are scanned only on the first request; postbacks such as the delete
            // button do not rescan them.
            if (!IsPostBack)
            {
                if (!LoadBackupFilesList())
                {
                    // When none of the three sections has a flagged file, the client is told to
                    // open the additional-backup window at once.
                    ClientScript.RegisterStartupScript(this.GetType(), "JsAdditionalBackup", "OpenAdditionBackupWindow();", true);
                }
            }
        }
        // Runs on every request, postback or not.
        SetControlsAttributes();
    }

    /// <summary>
    /// Function to load the backup folder path of Additional backup and all backup files of all backup folders.
    /// </summary>
    private bool LoadBackupFilesList()
    {
        // Becomes true as soon as any of the three sections returns at least one row.
        bool hasFiles = false;

        //For All Backup
        dcn = new dataConnSQL(0, 0);
        Path_BackupFolder = Server.MapPath("~/Backup");
        Path_AutoBackupFolder1 = Server.MapPath("~/Database/AutoBackup");
        Path_AutoBackupFolder2 = Server.MapPath("~/Backup/AutoBackup");
        // Empty when no path is configured; GetBackupFilesList then finds no such directory and
        // returns an empty table.
        Path_AdditionalBackupFolder = GetAdditionalBackupPath(iUserId);

        LblBackup1.ToolTip = Path_BackupFolder;
        LblBackup2.ToolTip = Path_AdditionalBackupFolder;
        // The auto-backup tooltip lists both scanned folders, one per line.
        LblBackup3.ToolTip = Path_AutoBackupFolder2 + Environment.NewLine + Path_AutoBackupFolder1;

        // ~/Backup/AutoBackup lies inside ~/Backup, but this scan is not recursive, so those files
        // appear only in the auto-backup grid.
        TblBackup = GetBackupFilesList(Path_BackupFolder, false);

        if (TblBackup.Rows.Count > 0)
        {
            hasFiles = true;
        }

        GrdBackup.DataSource = TblBackup;
        GrdBackup.DataBind();

        // The count label reads "( No File Found )", "( 1 File Found )" or "( n Files Found )"; an
        // empty section is also collapsed and its body row hidden. The next two sections follow
        // the same pattern.
        if (TblBackup.Rows.Count == 0)
        {
            LblCount1.Text = "( No File Found )";
            LblCollapseExpend_Backup.Text = "4";
            TrBackup.Style.Add("display", "none");
        }
        else if (TblBackup.Rows.Count == 1)
        {
            LblCount1.Text = "( 1 File Found )";
        }
        else
        {
            LblCount1.Text = "( " + TblBackup.Rows.Count.ToString() + " Files Found )";
        }

        Sr = 0;

        //For Additional Backup
        TblBackup = GetBackupFilesList(Path_AdditionalBackupFolder, false);
        if (!hasFiles && TblBackup.Rows.Count > 0)
        {
            hasFiles = true;
        }
        GrdAdditionalBackup.DataSource = TblBackup;
        GrdAdditionalBackup.DataBind();

        if (TblBackup.Rows.Count == 0)
        {
            LblCount2.Text = "( No File Found )";
            LblCollapseExpend_AdditionalBackup.Text = "4";
            TrAdditionalBackup.Style.Add("display", "none");
        }
        else if (TblBackup.Rows.Count == 1)
        {
            LblCount2.Text = "( 1 File Found )";
        }
        else
        {
            LblCount2.Text = "( " + TblBackup.Rows.Count.ToString() + " Files Found )";
        }
        Sr = 0;

        //For Auto Backup
        TblBackup = GetBackupFilesList(Path_AutoBackupFolder1, true);
        // Both auto-backup folders are searched recursively, subfolders included.
        DataTable TblBackup2 = GetBackupFilesList(Path_AutoBackupFolder2, true);
        if (TblBackup2 != null)
        {
            if (TblBackup != null)
            {
                // Merge appends the second folder's rows, since both tables share the schema built
                // in GetBackupFilesList and have no primary key.
                TblBackup.Merge(TblBackup2);
            }
            else
            {
                TblBackup = TblBackup2;
            }
        }
        if (!hasFiles && TblBackup.Rows.Count > 0)
        {
            hasFiles = true;
        }
        GrdAutoBackup.DataSource = TblBackup;
        GrdAutoBackup.DataBind();

        if (TblBackup.Rows.Count == 0)
        {
            LblCount3.Text = "( No File Found )";
            LblCollapseExpend_AutoBackup.Text = "4";
            TrAutoBackup.Style.Add("display", "none");
        }
        else if (TblBackup.Rows.Count == 1)
        {
            LblCount3.Text = "( 1 File Found )";
        }
        else
        {
            LblCount3.Text = "( " + TblBackup.Rows.Count.ToString() + " Files Found )";
        }

        return hasFiles;
    }

    /// <summary>
    /// Function to attach Client Side Java Script to the controls.
    /// </summary>
    private void SetControlsAttributes()
    {
        // Each label toggles its own section's table row on the client by passing that row's
        // client id.
        LblCollapseExpend_Backup.Attributes.Add("onclick", "ExpendCollapse(this," + TrBackup.ClientID + ");");
        LblCollapseExpend_AdditionalBackup.Attributes.Add("onclick", "ExpendCollapse(this," + TrAdditionalBackup.ClientID + ");");
        LblCollapseExpend_AutoBackup.Attributes.Add("onclick", "ExpendCollapse(this," + TrAutoBackup.ClientID + ");");
    }

    /// <summary>
    /// This method gets the additional backup folder.
    /// </summary>
    /// <param name="UserId"></param>
    /// <returns></returns>
    private string GetAdditionalBackupPath(int UserId)
    {
        string FolderPath = string.Empty;

        // The query sends the iUserId field; both callers pass iUserId as UserId, so the two are
        // the same value.
        DataSet Ds = dcn.FillDataset("usp_Coo_DefaultSetup", "@UserId", iUserId);

        // A DBNull BackupPath passes the null check, and ToString then gives an empty string, the
        // same result as having no row.
        if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0 && Ds.Tables[0].Rows[0]["BackupPath"] != null)
        {
            FolderPath = Ds.Tables[0].Rows[0]["BackupPath"].ToString();
        }

        return FolderPath;
    }

    /// <summary>
    /// Function to get the backup files list.
    /// </summary>
    /// <param name="BackupFolderPath"></param>
    /// <param name="FindRecursive"></param>
    private DataTable GetBackupFilesList(String BackupFolderPath, bool FindRecursive)
    {
        // Tbl holds every matched file with a Delete flag, and Tbl1 receives only the flagged rows
        // and is what the caller binds. CompareDate keeps the full timestamp for the filters,
        // while CreatedOn is only its display text.
        DataTable Tbl, Tbl1;

        Tbl = new DataTable();
        Tbl.Columns.Add("FileName", typeof(string));
        Tbl.Columns.Add("FilePath", typeof(string));
        Tbl.Columns.Add("CreatedOn", typeof(string));
        Tbl.Columns.Add("Delete", typeof(bool));
        Tbl.Columns.Add("CompareDate", typeof(DateTime));
        Tbl.Columns.Add("Month", typeof(int));

        // Copied before any row is added, so Tbl1 starts empty with the same columns.
        Tbl1 = Tbl.Copy();

        if ((Directory.Exists(BackupFolderPath) == false))
        {
            // A missing or empty path returns the empty table instead of searching.
            return Tbl;
        }

        if (FindRecursive == true)
        {
            sOption = SearchOption.AllDirectories;	// standart operation
        }
        else
        {
            sOption = SearchOption.TopDirectoryOnly;	// ignore other folders
        }

        // Only names containing "Backup" with a .bak or .zip extension are picked up.
        string[] BackupFiles_DBOnly = Directory.GetFiles(BackupFolderPath, "*Backup*.bak", sOption);
        string[] BackupFiles_BothDBAndDocs = Directory.GetFiles(BackupFolderPath, "*Backup*.zip", sOption);

        string[] BackupFiles = new string[BackupFiles_DBOnly.Length + BackupFiles_BothDBAndDocs.Length];

        // i is declared outside the first loop so the second loop keeps appending after the .bak
        // entries; with 3 .bak and 2 .zip files, the zips land at indexes 3 and 4.
        int i = 0;
        for (i = 0; i <= BackupFiles_DBOnly.Length - 1; i++)
        {
            BackupFiles[i] = BackupFiles_DBOnly[i];
        }
        for (int j = 0; (j <= BackupFiles_BothDBAndDocs.Length - 1); j++)
        {
            BackupFiles[i++] = BackupFiles_BothDBAndDocs[j];
        }

        for (int i1 = 0; (i1 <= BackupFiles.Length - 1); i1++)
        {
            //Show last saved date instead of CreationTime.
            //Reason=>  Sometimes some system update is getting executed which changes Create Date of newly moved backup file.
            //Backup file is always last to save/create/modify at the time it is moved to newly created folder.
            string sFilePath = BackupFiles[i1];
            DateTime LastModifiedDate = File.GetLastWriteTime(sFilePath);
            string CreatedOn = LastModifiedDate.ToString("dd-MMM-yyyy");
            string FileName = new FileInfo(BackupFiles[i1]).Name;

            // Every file starts with Delete = false; the steps below only flag rows, except the
            // recent-file step near the end.
            Tbl.Rows.Add(FileName, BackupFiles[i1], CreatedOn, false, LastModifiedDate, LastModifiedDate.Month);
        }
        if (Tbl.Rows.Count > 0)
        {
            DateTime Today = DateTime.Now;
            int CYear = Today.Year;
            DateTime StartDate = new DateTime(CYear, DateTime.Now.Month, 1);
            // Counting the current month as month 0, the cutoff is the 1st of month -23, so months
            // -23 to 0 survive this step. Repeat then handles months -2 to -24, the previous month
            // is split into halves, and the current month into four parts.
            DateTime EndDate = StartDate.AddMonths(-23); //Last Date=1st Date of 23 Months Ago
            DataView dView = Tbl.DefaultView;

            //Mark all old records (which are older than 24 month or more) for delete
            dView.RowFilter = "CompareDate < '" + EndDate.ToString("dd-MMM-yyyy") + "'";
            for (i = 0; (i <= dView.Count - 1); i++)
            {
                dView[i]["Delete"] = "true";
            }

            dView.RowFilter = "";

            //Get the latest backup file for each month 
            for (i = 2; (i <= 24); i++)
            {
                // Called with -2 through -24; each call keeps the newest file of that calendar
                // month and flags the rest.
                this.Repeat((i * -1), dView, BackupFolderPath);
            }

            //Previous Month Log Files
            DateTime CurrDate = DateTime.Now;
            int LYear = CurrDate.Year;
            DateTime LastDate = new DateTime(LYear, DateTime.Now.Month, 1);
            DateTime LastMonth = LastDate.AddMonths(-1); //Get One Month Prior date.
            // Adding one month back gives the 1st of the current month, so EndDate1 is the last
            // day of the previous month.
            DateTime StartDate1 = LastMonth.AddMonths(1);   //First Date of current month

            DateTime EndDate1 = StartDate1.AddDays(-1);

            //Keep only the latest record of the first half of the previous month.
            dView.RowFilter = "Month = " + LastMonth.Month + " And CompareDate <= '" + "15" + "-" + LastMonth.ToString("MMM") + "-" + LastMonth.ToString("yyyy") + "' And CompareDate >= '" + LastMonth.ToString("dd-MMM-yyyy") + "'";
            if (dView.Count > 1)
            {
                //sort in descending, first one should be latest record
                dView.Sort = "CompareDate Desc";
                // After the descending sort, index 0 is the newest file in the range and every
                // later row is flagged.
                for (i = 1; (i <= dView.Count - 1); i++)
                {
                    dView[i]["Delete"] = "true";
                }
            }
            dView.RowFilter = "";

            //Keep only the latest record of the second half of the previous month.
            dView.RowFilter = "Month = " + LastMonth.Month + " And CompareDate <= '" + EndDate1.ToString("dd") + "-" + EndDate1.ToString("MMM") + "-" + EndDate1.ToString("yyyy") + "' And CompareDate > '" + "15" + "-" + LastMonth.ToString("MMM") + "-" + LastMonth.ToString("yyyy") + "'";
            if (dView.Count > 1)
            {
                //sort in descending, first one should be latest record
                dView.Sort = "CompareDate Desc";
                for (i = 1; (i <= dView.Count - 1); i++)
                {
                    dView[i]["Delete"] = "true";
                }
            }
            dView.RowFilter = "";


            //Current Month Log Files
            int CYear1 = DateTime.Now.Year;
            DateTime StartDate2 = new DateTime(CYear1, DateTime.Now.Month, 1);
            DateTime MonthlyEndDate1 = StartDate2.AddMonths(1); //First Date of next month
            // EndDate2 is the last day of the current month.
            DateTime EndDate2 = MonthlyEndDate1.AddDays(-1);


            //Keep only the latest record of each week of the current month.
            dView.RowFilter = "Month = " + StartDate2.Month + " And CompareDate <= '" + "07" + "-" + StartDate2.ToString("MMM") + "-" + StartDate2.ToString("yyyy") + "' And CompareDate >= '" + StartDate2.ToString("dd-MMM-yyyy") + "'";
            if (dView.Count > 1)
            {
                //sort in descending, first one should be latest record
                dView.Sort = "CompareDate Desc";
                for (i = 1; (i <= dView.Count - 1); i++)
                {
                    dView[i]["Delete"] = "true";
                }
            }
            dView.RowFilter = "";

            dView.RowFilter = "Month = " + StartDate2.Month + " And CompareDate <= '" + "15" + "-" + StartDate2.ToString("MMM") + "-" + StartDate2.ToString("yyyy") + "' And CompareDate > '" + "07" + "-" + StartDate2.ToString("MMM") + "-" + StartDate2.ToString("yyyy") + "'";
            if (dView.Count > 1)
            {
                //sort in descending, first one should be latest record
                dView.Sort = "CompareDate Desc";
                for (i = 1; (i <= dView.Count - 1); i++)
                {
                    dView[i]["Delete"] = "true";
                }
            }
            dView.RowFilter = "";

            dView.RowFilter = "Month = " + StartDate2.Month + " And CompareDate <= '" + "21" + "-" + StartDate2.ToString("MMM") + "-" + StartDate2.ToString("yyyy") + "' And CompareDate > '" + "15" + "-" + StartDate2.ToString("MMM") + "-" + StartDate2.ToString("yyyy") + "'";
            if (dView.Count > 1)
            {
                //sort in descending, first one should be latest record
                dView.Sort = "CompareDate Desc";
                for (i = 1; (i <= dView.Count - 1); i++)
                {
                    dView[i]["Delete"] = "true";
                }
            }
            dView.RowFilter = "";

            dView.RowFilter = "Month = " + StartDate2.Month + " And CompareDate <= '" + EndDate2.ToString("dd") + "-" + EndDate2.ToString("MMM") + "-" + EndDate2.ToString("yyyy") + "' And CompareDate > '" + "21" + "-" + StartDate2.ToString("MMM") + "-" + StartDate2.ToString("yyyy") + "'";
            if (dView.Count > 1)
            {
                //sort in descending, first one should be latest record
                dView.Sort = "CompareDate Desc";
                for (i = 1; (i <= dView.Count - 1); i++)
                {
                    dView[i]["Delete"] = "true";
                }
            }
            dView.RowFilter = "";

            //If File is taken backup in Todays date or within 4 days back, tell user not to delete it. 
            DateTime DtToday = DateTime.Now;
            // The window runs from midnight five days back to 23:59:59 today.
            DateTime DtTodayback = DtToday.AddDays(-5);
            //If User Try to delete System Backup taken between Today-4Days
            //so that user don't erroniously delete important backup file.
            dView.RowFilter = "CompareDate <= '" + DtToday.ToString("dd-MMM-yyyy") + " 23:59:59' And CompareDate >= '" + DtTodayback.ToString("dd-MMM-yyyy") + "'";
            // Only rows after the first in the view's current order are set back to false, and
            // that order is whatever sort the earlier steps left on the view.
            if (dView.Count > 1)
            {
                for (i = 1; (i <= dView.Count - 1); i++)
                {
                    dView[i]["Delete"] = "false";
                }
            }
            dView.RowFilter = "";

            // Commits the edited Delete values before the final filter reads them.
            dView.Table.AcceptChanges();

            //Only filter for true
            dView.RowFilter = "Delete = true";
            for (i = 0; (i <= dView.Count - 1); i++)
            {
                DataRow ItemRow = Tbl1.NewRow();
                ItemRow["FileName"] = dView[i]["FileName"];
                ItemRow["FilePath"] = dView[i]["FilePath"];
                ItemRow["CreatedOn"] = dView[i]["CreatedOn"];
                ItemRow["Delete"] = dView[i]["Delete"];
                ItemRow["CompareDate"] = dView[i]["CompareDate"];
                ItemRow["Month"] = dView[i]["Month"];
                Tbl1.Rows.Add(ItemRow);
            }


        }
        // Binding a DataTable uses its DefaultView, so this sort orders the grid oldest first.
        Tbl1.DefaultView.Sort = "CompareDate";
        return Tbl1;
    }

    /// <summary>
    /// Flags all but the newest file written in the calendar month LessMonths away from the current
    /// one; with LessMonths -2 the range runs from the 1st of the month two back up to, but not
    /// including, the 1st of the month after it.
    /// </summary>
    private void Repeat(int LessMonths, DataView dView, String BackupPath)
    {
        int CYear = DateTime.Now.Year;
        DateTime LastDate = new DateTime(CYear, DateTime.Now.Month, 1);
        DateTime LastMonth = LastDate.AddMonths(LessMonths); //Get the prior month's date.

        string FileName = string.Empty;
        FileName = LastMonth.ToString("dd_MM_yyyy");

        //Filter by Month first
        dView.RowFilter = "CompareDate >= '" + LastMonth.ToString("dd-MMM-yyyy") + "' And CompareDate < '" + LastMonth.AddMonths(1).ToString("dd-MMM-yyyy") + "'";

        if (dView.Count > 1)
        {
            //sort in descending, first one should be latest record
            dView.Sort = "CompareDate Desc";
            for (int i = 1; (i <= dView.Count - 1); i++)
            {
                dView[i]["Delete"] = "true";
            }
        }
        dView.RowFilter = "";
    }

    #endregion

    #region Deletion

    /// <summary>
    /// Collects the hidden file path of every ticked row in all three grids, then deletes each path
    /// that passes IsInBackupFolder. A path outside the folders, or a delete that throws, sets
    /// DeleteFailed without stopping the loop.
    /// </summary>
    protected void BttnDelete_Click(object sender, EventArgs e)
    {
        ArrayList FileList = new ArrayList();

        foreach (GridViewRow _Row in GrdBackup.Rows)
        {
            CheckBox ChkDelete = (CheckBox)_Row.FindControl("ChkDelete");
            if ((ChkDelete.Checked))
            {
                FileList.Add(((HiddenField)_Row.FindControl("HdnFilePath")).Value);
            }
            else
            {
                continue;
            }
        }

        foreach (GridViewRow _Row in GrdAdditionalBackup.Rows)
        {
            CheckBox ChkDelete = (CheckBox)_Row.FindControl("ChkDelete");
            if ((ChkDelete.Checked))
            {
                FileList.Add(((HiddenField)_Row.FindControl("HdnFilePath")).Value);
            }
            else
            {
                continue;
            }
        }

        foreach (GridViewRow _Row in GrdAutoBackup.Rows)
        {
            CheckBox ChkDelete = (CheckBox)_Row.FindControl("ChkDelete");
            if ((ChkDelete.Checked))
            {
                FileList.Add(((HiddenField)_Row.FindControl("HdnFilePath")).Value);
            }
            else
            {
                continue;
            }
        }

        dcn = new dataConnSQL(0, 0);
        // Built here because the path fields are only filled on the first request; the additional
        // path is read again for iUserId.
        string[] BackupFolders = { Server.MapPath("~/Backup"), Server.MapPath("~/Database/AutoBackup"), Server.MapPath("~/Backup/AutoBackup"), GetAdditionalBackupPath(iUserId) };
        bool DeleteFailed = false;

        for (int ff = 0; ff <= FileList.Count - 1; ff++)
        {
            try
            {
                if (!IsInBackupFolder(FileList[ff].ToString(), BackupFolders))
                {
                    DeleteFailed = true;
                    continue;
                }
                // Clearing the attributes first lets a read-only file be deleted.
                File.SetAttributes(FileList[ff].ToString(), FileAttributes.Normal);
                File.Delete(FileList[ff].ToString());
            }
            catch (Exception)
            {
                DeleteFailed = true;
            }
        }
        if (DeleteFailed)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "JsDeleteFailed", "alert('Some backup files could not be deleted.');", true);
        }
        // Uses a different script key from the alert, so both scripts register; the window opens
        // after every delete, whether or not anything failed.
        ClientScript.RegisterStartupScript(this.GetType(), "JsAdditionalBackup", "OpenAdditionBackupWindow();", true);
    }

    /// <summary>
    /// Resolves the path with GetFullPath so ".." segments are removed, then requires it to start
    /// with a folder plus a trailing separator. With C:\App\Backup, C:\App\Backup\a.bak matches but
    /// C:\App\Backup2\a.bak does not. Empty folder entries, such as an unset additional path, are
    /// skipped.
    /// </summary>
    private bool IsInBackupFolder(string FilePath, string[] Folders)
    {
        string FullPath = Path.GetFullPath(FilePath);
        foreach (string Folder in Folders)
        {
            if (!string.IsNullOrEmpty(Folder) && FullPath.StartsWith(Path.GetFullPath(Folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }

    #endregion
}
