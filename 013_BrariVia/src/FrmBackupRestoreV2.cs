/*
 * Backs up the SQL Server databases ticked in GrdBackup into one password-protected 7z archive,
 * and restores ticked databases from a .7z or .zip backup. For backup, worker writes each database
 * into AppPath\Backup\Temp through CalriMex.BackupRestore.Backup, then its completion handler runs
 * 7za and moves Backup.7z to the chosen folder. For restore, loadFile reads Backup.xml into
 * _restoreTable, and workerRestore restores each ticked row, extracts documents from a same-named
 * .zip when present and hands the software ids on for UpdateDB.exe. mBackupPath and cloudBackup
 * carry state from each setup step to its worker, and helper events reach the UI through Invoke or
 * ReportProgress.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Net;
using System.Data.SqlClient;
using System.Reflection;
using System.Configuration;
using Microsoft.Win32;
using DBBackupRestore;

namespace BrariVia
{
    public partial class FrmBackupRestoreV2 : Form
    {
        #region Variables

        /// <summary>
        /// Selects the mode that Proceed, Select All and Deselect All act on. 1 means GrdBackup
        /// with column ColSelect1, and 2 means GrdRestore with ColSelect2. Only the two mode links
        /// change it.
        /// </summary>
        int ProcessId = 1; // 1=Backup, 2=Restore
        /// <summary>
        /// Reflection helper that reads static properties and calls methods of CalriMex types named
        /// by strings, such as CalriMex.DBConnect.GetDbName.
        /// </summary>
        DBBackupRestore.Pridedor_Reflection coRef = new DBBackupRestore.Pridedor_Reflection();
        /// <summary>
        /// Holds a different value in each mode. In backup it ends as AppPath\Backup\Temp, the
        /// folder each database is written to. In restore it is the backup file path taken from
        /// TxtRestorePath. Both workers read it on their own thread, so it must be set before
        /// RunWorkerAsync.
        /// </summary>
        string mBackupPath = string.Empty;
        string PathCopyFrom = string.Empty;
        BackgroundWorker worker;
        BackgroundWorker workerZip;
        /// <summary>
        /// Full copy of the GetBackupDetail table that keeps its Backup_Status column, so
        /// LoadDatabaseList can still find Failed rows after it removes that column from the grid's
        /// table.
        /// </summary>
        DataTable tblBackupStatus = null;
        /// <summary>
        /// Rows read from Backup.xml plus a bool Select column. It is bound to GrdRestore and
        /// filtered by RestoreProcess, and each load replaces it with a new table.
        /// </summary>
        DataTable _restoreTable = new DataTable();
        /// <summary>
        /// BackupMethod read from the ExtraInfo table of a .7z backup and passed to the Restore
        /// object. Loading a .zip leaves it at whatever an earlier load set.
        /// </summary>
        string _backupMethod = string.Empty;
        /// <summary>
        /// Starts at 1. LoadDatabaseList removes Backup_Status and colours Failed rows only when it
        /// is 1.
        /// </summary>
        int BackupType = 1;
        /// <summary>
        /// When true, BttnCancel_Click deletes the file at FilePath_Restore before exiting.
        /// </summary>
        bool bRestoringZip = false;
        /// <summary>
        /// Chooses the archive password for the restore worker: the uidHash of CloudActivities when
        /// true, the constant password otherwise. executeLoadFromBackup writes it as its last step,
        /// so it matches the password loadFile just used.
        /// </summary>
        bool cloudBackup = false;
        /// <summary>
        /// Makes FrmBackupRestoreV2_Activated act on the first activation only. Later activations
        /// return at once.
        /// </summary>
        bool bActivated = false;
        private string FilePath_Restore;
        private BackgroundWorker workerRestore;
        /// <summary>
        /// These delegate types match the signatures of the helper event handlers, so each handler
        /// can call itself again on the UI thread through Control.Invoke.
        /// </summary>
        public delegate void RestoreCompleteHandler(object sender);
        public delegate void RestoreStartHandler(object sender);
        public delegate void BackupCompleteHandler(object sender);
        public delegate void BackupStartHandler(object sender);
        public delegate void ProgressUpdateHandler(int ProgressPercentage);
        public delegate void ProgressUpdateHandler2(int ProgressPercentage, int MaxProgressPercentage);
        /// <summary>
        /// Public mode switches, read on first activation and on close. op_OLD opens in restore
        /// mode with Browse disabled and goes straight to the cloud list. op_RST_7Z_LOCAL opens in
        /// restore mode with Browse enabled. With either set, the backup link is disabled, Close
        /// closes without the exit prompt, and closing leaves the application running.
        /// </summary>
        public bool op_OLD = false;
        public bool op_RST_7Z_LOCAL = false;
        /// <summary>
        /// True when the loaded backup has a .7z extension. It makes loadFile use the 7za reader
        /// instead of SharpZipLib.
        /// </summary>
        private bool _7zSelected = false;
        /// <summary>
        /// Folder that loadFile extracted Backup.xml into for a .7z. workerRestore_DoWork creates
        /// AppPath\Backup\Extract when this is still empty, and passes the folder to the Restore
        /// object.
        /// </summary>
        private string _extractPath;

        /// <summary>
        /// Each connection setting re-reads App.config on every access. A missing key makes the
        /// indexer return null, and ToString then throws NullReferenceException.
        /// </summary>
        string sServerName
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["DBServer"].ToString();
            }
        }
        string sUserId
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["UID"].ToString();
            }
        }
        string sPassword
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["BELVANEX"].ToString();
            }
        }
        /// <summary>
        /// Convert.ToBoolean accepts only True or False, in any letter case, so any other setting
        /// text throws FormatException.
        /// </summary>
        bool bIntegratedSecurity
        {
            get
            {
                return Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
            }
        }
        /// <summary>
        /// Connection string for the CalriMex catalog with pooling turned off, used by
        /// InstallSQLState. With IntegratedSecurity true it uses SSPI and leaves out the user id
        /// and password.
        /// </summary>
        string SQLConnectionString
        {
            get
            {
                return @"Initial Catalog=CalriMex; Data Source=" + sServerName + ";" + (bIntegratedSecurity ? "Integrated security=SSPI;" : "user id=" + sUserId + "; password=" + sPassword + ";") + "pooling=false";
            }
        }
        /// <summary>
        /// uid and belvanex come from the static properties CmsUserId and CmsPassword of
        /// CalriMex.CMSSettings, read through the reflection helper. The as cast gives null for a
        /// non-string value, which linkRestoreFromCloud treats as missing.
        /// </summary>
        string uid
        {
            get
            {
                return coRef.GetStaticProperty("CalriMex.CMSSettings", "CmsUserId") as string;
            }
        }
        string belvanex
        {
            get
            {
                return coRef.GetStaticProperty("CalriMex.CMSSettings", "CmsPassword") as string;
            }
        }

        #endregion

        public FrmBackupRestoreV2()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Lets the user choose the folder that the finished archive is moved to, and makes the
        /// path end with a backslash: C:\Data becomes C:\Data\.
        /// </summary>
        private void BttnBrowse_Click(object sender, System.EventArgs e)
        {
            FolderDialog.Description = "Select Backup Directory";
            if (FolderDialog.ShowDialog(this) == DialogResult.Cancel)
                return;
            else
            {
                TxtBackupPath.Text = FolderDialog.SelectedPath;
                // Looks at the last character of the trimmed path, so a root such as D:\ already
                // passes and is left unchanged.
                if (!TxtBackupPath.Text.Trim().Substring(TxtBackupPath.Text.Trim().Length - 1, 1).Equals(@"\"))
                    TxtBackupPath.Text = TxtBackupPath.Text.Trim() + @"\";
            }
        }

        /// <summary>
        /// Sets up the form: clears the progress labels and bars, creates AppPath\Backup if it is
        /// absent, makes it the default backup path, then loads the database list.
        /// </summary>
        private void FrmBackupRestoreV2_Load(object sender, System.EventArgs e)
        {
            // With auto-generation off, the grids show only their designer columns, bound through
            // DataPropertyName such as Tick, Value, Select and SwId.
            GrdRestore.AutoGenerateColumns = false;
            GrdBackup.AutoGenerateColumns = false;
            lblzipProgress.Text = lblDbProcessed.Text = lblOtherDetails.Text = string.Empty;
            progressBar.Value = progressBarDB.Value = 0;

            if (!Directory.Exists(Program.AppPath + @"\Backup"))
                Directory.CreateDirectory(Program.AppPath + @"\Backup");

            TxtBackupPath.Text = Program.AppPath + @"\Backup\";

            // An exception from the fallback list in loadDetailBySysList is not caught by
            // LoadDetail and reaches this handler.
            LoadDetail();
        }

        /// <summary>
        /// Runs the option switches once, guarded by bActivated, after the caller has set op_OLD or
        /// op_RST_7Z_LOCAL.
        /// </summary>
        private void FrmBackupRestoreV2_Activated(object sender, EventArgs e)
        {
            if (bActivated)
                return;
            bActivated = true;
            // Either switch forces restore mode by calling the link handler directly, with null
            // arguments it does not read, and then stops the user switching back to backup.
            if (op_OLD || op_RST_7Z_LOCAL)
            {
                lnkRestore_LinkClicked(null, null);
                LnkBackup.Enabled = false;

                if (op_OLD)
                    BtnBrowse.Enabled = false;

                // Replaces the exit prompt on Close with a plain Close, so
                // FrmBackupRestoreV2_FormClosed decides whether the application ends.
                BttnCancel.Click -= new System.EventHandler(this.BttnCancel_Click);
                BttnCancel.Click += new System.EventHandler(this.CloseDialog);

                // With op_OLD the cloud backup list opens at once. Cancelling it closes this form.
                if (op_OLD)
                    linkRestoreFromCloud_LinkClicked(null, null);
            }
        }

        private void CloseDialog(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the log, then runs the operation for the current mode. A ProcessId other than 1
        /// or 2 does nothing.
        /// </summary>
        private void BttnProceed_Click(object sender, System.EventArgs e)
        {
            textBoxStatus.Clear();

            if (ProcessId == 1)
                BackupProcess();
            else if (ProcessId == 2)
                RestoreProcess();
        }

        /// <summary>
        /// Switches to backup mode. It resets both bars and labels, shows the backup pane and
        /// enables the per-software checkboxes.
        /// </summary>
        private void LnkBackup_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            progressBar.Value = progressBarDB.Value = 0;
            lblzipProgress.Text = lblDbProcessed.Text = string.Empty;

            PaneBackup.Visible = true;
            PaneRestore.Visible = false;

            gbSelectDeselectAllYear.Enabled = true;
            ProcessId = 1;
        }

        /// <summary>
        /// Switches to restore mode and disables the per-software checkboxes, which act only on
        /// GrdBackup. The path and grid are cleared only when coming from backup mode, so clicking
        /// the link again in restore mode keeps the loaded backup. ProcessId starts at 1, so the
        /// first switch always clears.
        /// </summary>
        private void lnkRestore_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            progressBar.Value = progressBarDB.Value = 0;
            lblzipProgress.Text = lblDbProcessed.Text = string.Empty;

            PaneBackup.Visible = false;
            PaneRestore.Visible = true;

            gbSelectDeselectAllYear.Enabled = false;

            if (ProcessId == 1)
            {
                TxtRestorePath.Text = string.Empty;
                clearRestoreGrid();
            }
            ProcessId = 2;
        }

        /// <summary>
        /// Reloads GrdBackup from the database, which drops any ticks the user changed.
        /// </summary>
        private void LnkRefresh_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            LoadDetail();
        }

        /// <summary>
        /// Picks the grid and its select column from ProcessId. For example, ProcessId 2 gives
        /// GrdRestore and cell ColSelect2. Every row gets true, and for GrdRestore that value lands
        /// in the Select column of _restoreTable that RestoreProcess filters on.
        /// </summary>
        private void BttnSelAll_Click(object sender, System.EventArgs e)
        {
            DataGridView grdDetail = (ProcessId == 1 ? GrdBackup : GrdRestore);
            for (int i = 0; i < grdDetail.Rows.Count; i++)
                grdDetail.Rows[i].Cells["ColSelect" + ProcessId.ToString()].Value = true;
        }

        /// <summary>
        /// Uses the same grid and column lookup as Select All, and writes false to every row's
        /// select cell.
        /// </summary>
        private void BttnDeSelAll_Click(object sender, System.EventArgs e)
        {
            DataGridView grdDetail = (ProcessId == 1 ? GrdBackup : GrdRestore);
            for (int i = 0; i < grdDetail.Rows.Count; i++)
                grdDetail.Rows[i].Cells["ColSelect" + ProcessId.ToString()].Value = false;
        }

        /// <summary>
        /// Asks before quitting, then ends the whole application, not only this form. A failure
        /// while deleting the file at FilePath_Restore is ignored, so the exit still happens.
        /// </summary>
        private void BttnCancel_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Sure to exit ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    if (bRestoringZip && File.Exists(FilePath_Restore))
                        File.Delete(FilePath_Restore);
                }
                catch { }
                Application.Exit();
            }
        }

        /// <summary>
        /// Lets the user pick a local .7z backup, starting in AppPath\Database\AutoBackup, and
        /// loads its contents. The grid is cleared before the new path is shown, so a failed load
        /// does not leave rows from an earlier file.
        /// </summary>
        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            textBoxStatus.Clear();
            FileDialog.InitialDirectory = Path.Combine(Program.AppPath, @"Database\AutoBackup");
            FileDialog.Filter = "7z files (*.7z)|*.7z";
            FileDialog.FileName = string.Empty;

            if (FileDialog.ShowDialog(this) == DialogResult.Cancel) return;

            clearRestoreGrid();
            TxtRestorePath.Text = FileDialog.FileName;
            // This local variable hides the cloudBackup field. It is true when the chosen file
            // ends in .7z, and executeLoadFromBackup then uses the cloud password and stores that
            // choice in the field.
            bool cloudBackup = Path.GetExtension(FileDialog.FileName).ToLower() == ".7z";

            executeLoadFromBackup(cloudBackup);
        }
        /// <summary>
        /// Checks the extension, reads Backup.xml through loadFile and logs the result. A file that
        /// is neither .zip nor .7z shows a warning, blanks the path and returns before the labels
        /// are reset and before the cloudBackup field is written. A load error is logged and shown,
        /// and with op_OLD the form then closes.
        /// </summary>
        private void executeLoadFromBackup(bool CloudBackup)
        {
            mBackupPath = TxtRestorePath.Text.Trim();
            lblzipProgress.Text = "Loading...";
            // DoEvents lets the Loading text paint before the archive test blocks the UI thread.
            Application.DoEvents();

            if (!mBackupPath.Equals(string.Empty))
            {
                string ext = Path.GetExtension(mBackupPath).ToLower();
                // The extension test ignores case, so Backup.7Z counts as a 7z file.
                _7zSelected = ext.Equals(".7z");
                if (!(ext == ".zip" || _7zSelected))
                {
                    MessageBox.Show(@"Please select a valid backup file to restore.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TxtRestorePath.Text = string.Empty;
                    return;
                }
                else
                {
                    try
                    {
                        textBoxStatus.AppendText("Testing backup file..." + Environment.NewLine);
                        Application.DoEvents();
                        loadFile(mBackupPath, CloudBackup);
                        textBoxStatus.AppendText("Done" + Environment.NewLine);
                    }
                    catch (Exception ex)
                    {
                        textBoxStatus.AppendText("Error#" + ex.Message);
                        MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (op_OLD)
                            Close();
                    }
                    finally
                    {
                        Application.DoEvents();
                    }
                }
            }
            lblzipProgress.Text = lblDbProcessed.Text = string.Empty;
            Application.DoEvents();
            // Saved last, so workerRestore_DoWork opens the archive with the same password
            // loadFile used.
            this.cloudBackup = CloudBackup;
        }
        #endregion

        #region Functions

        /// <summary>
        /// Fills GrdBackup from the stored procedure UspBackupRestore with QryType FillSwList_W,
        /// adds an int Tick column and pre-ticks rows from the backup setting and the licence keys.
        /// Any exception anywhere in this method, including in the licence step, hands over to
        /// loadDetailBySysList.
        /// </summary>
        private void LoadDetail()
        {
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection cn = new SqlConnection(@"Initial Catalog=CalriMex; Data Source=" + sServerName + ";" + (bIntegratedSecurity ? "Integrated security=SSPI;" : "user id=" + sUserId + "; password=" + sPassword + ";") + "pooling=false"))
                {
                    cn.Open();
                    // The first result table must have a SoftId column, read by the licence pass,
                    // and a Year column for the final sort.
                    SqlCommand cmd = new SqlCommand("UspBackupRestore") { CommandType = CommandType.StoredProcedure, Parameters = { new SqlParameter("@QryType", "FillSwList_W") }, Connection = cn };

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    cn.Close();
                }
                DataTable dt = ds.Tables[0];
                // Tick holds 0 or 1 and binds to ColSelect1, whose FalseValue and TrueValue are 0
                // and 1.
                dt.Columns.Add("Tick", typeof(System.Int32));

                int BackupSettingIndex = 0;
                string BackupSettingVATApp = string.Empty;
                // If reading either setting throws, the method acts as if index 1 were set, which
                // ticks every row.
                try
                {
                    BackupSettingIndex = DBBackupRestore.CalriMexSetup.BackupSettingIndex;
                    BackupSettingVATApp = DBBackupRestore.CalriMexSetup.BackupSettingVATApp;
                }
                catch
                {
                    BackupSettingIndex = 1;
                    BackupSettingVATApp = string.Empty;
                }

                DataView dvLicenceKeys = null;
                // Runs at most twice. Index 1 ticks every row. Otherwise LicenceKeys.xml decides:
                // a missing file unticks every row, and a file that cannot be read sets the index
                // to 1 and loops once more, which ticks every row. A readable file hands over to
                // the licence pass below.
                while (true)
                {
                    if (BackupSettingIndex == 1)
                    {
                        foreach (DataRow dr in dt.Rows)
                            dr["Tick"] = 1;
                        break;
                    }
                    else
                    {
                        // LicenceKeys.xml is looked for in the executing assembly's folder, with a
                        // trailing backslash added when needed.
                        string asmPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        if (!asmPath.EndsWith("\\")) asmPath += "\\";
                        if (File.Exists(asmPath + "LicenceKeys.xml"))
                        {
                            try
                            {
                                DataTable dtLicenceKeys = DBBackupRestore.CalriMexSetup.ReadLicenceKeysXml(asmPath + "LicenceKeys.xml");
                                dvLicenceKeys = dtLicenceKeys.DefaultView;
                                break;
                            }
                            catch
                            {
                                BackupSettingIndex = 1;
                            }
                        }
                        else
                        {
                            foreach (DataRow dr in dt.Rows)
                                dr["Tick"] = 0;
                            break;
                        }
                    }
                }

                // Licence pass: a row is ticked only when LicenceKeys has a SoftwareId row for its
                // software.
                if (dvLicenceKeys != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Convert.ToInt16 throws for DBNull or for a value outside the short
                        // range, and that sends the whole method to loadDetailBySysList.
                        int dbSoftId = Convert.ToInt16(dr["SoftId"]);
                        // SoftIds 61, 62 and 63 share licence id 6 for the lookup. Which of them
                        // is ticked then depends on BackupSettingVATApp.
                        if (dbSoftId == 61 || dbSoftId == 62 || dbSoftId == 63) dbSoftId = 6;

                        // licenceFilter is the same DataView object as dvLicenceKeys, not a copy,
                        // so its RowFilter must be cleared after each row, as the end of the loop
                        // does.
                        DataView licenceFilter = dvLicenceKeys;
                        licenceFilter.RowFilter = "SoftwareId = " + dbSoftId.ToString();

                        if (dbSoftId == 6 && licenceFilter.Count > 0)
                        {
                            // For example, SoftId 62 with a licence row for 6 is ticked when
                            // BackupSettingVATApp is 23 and unticked when it is 13. Contains is a
                            // substring test, so 12 ticks both 61 and 62.
                            if ((Convert.ToInt16(dr["SoftId"]) == 61 && BackupSettingVATApp.Contains("1")) || (Convert.ToInt16(dr["SoftId"]) == 62 && BackupSettingVATApp.Contains("2")) || (Convert.ToInt16(dr["SoftId"]) == 63 && BackupSettingVATApp.Contains("3")))
                                dr["Tick"] = 1;
                            else
                                dr["Tick"] = 0;
                        }
                        else if (licenceFilter.Count > 0)
                            dr["Tick"] = 1;
                        else
                            dr["Tick"] = 0;

                        licenceFilter.RowFilter = "";
                    }
                }

                // The sort is set after binding. The grid follows the table's DefaultView, so rows
                // appear ordered by SoftId and then Year.
                GrdBackup.DataSource = dt;
                dt.DefaultView.Sort = "SoftId, Year";
            }
            catch (Exception ex)
            {
                loadDetailBySysList(ex);
            }
        }

        /// <summary>
        /// Fallback list built from sys.databases in the master catalog, leaving out the system and
        /// service databases named in the query. getSoftwareInfo maps each name, and names it does
        /// not recognise are dropped. Every kept row starts unticked, and the warning shows the
        /// original exception text. An exception here is not caught and reaches the caller.
        /// </summary>
        private void loadDetailBySysList(Exception ex)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cn = new SqlConnection(@"Initial Catalog=Master; Data Source=" + sServerName + ";" + (bIntegratedSecurity ? "Integrated security=SSPI;" : "user id=" + sUserId + "; password=" + sPassword + ";") + "pooling=false"))
            {
                cn.Open();
                // db_id returns each database's id, which is later copied into DbId for every kept
                // row.
                SqlDataAdapter da = new SqlDataAdapter(new SqlCommand("select name, db_id(name) as Id from sys.databases where name not in('ASPState','master','model','msdb','tempdb','eventslogdb') order by name", cn) { CommandType = CommandType.Text });
                da.Fill(dt);
                cn.Close();
            }

            dt.Columns.Add("SoftwareName", typeof(string));
            dt.Columns.Add("SoftId", typeof(int));
            dt.Columns.Add("Year", typeof(int));
            dt.Columns.Add("DatabaseNm", typeof(string));
            dt.Columns.Add("DbId", typeof(int));
            dt.Columns.Add("Value", typeof(string));
            dt.Columns.Add("MarkDel", typeof(string));
            dt.Columns.Add("Tick", typeof(int));

            foreach (DataRow row in dt.Rows)
            {
                // A name shorter than two characters makes the Substring call in getSoftwareInfo
                // throw ArgumentOutOfRangeException.
                string[] frow = getSoftwareInfo(row["name"]?.ToString() ?? "");
                // Only a five-element result marks a recognised name. The empty array returned for
                // an unmatched name marks the row for removal.
                if (frow.Length != 5)
                {
                    row["MarkDel"] = "Y";
                    continue;
                }

                row["MarkDel"] = "N";
                row["SoftwareName"] = frow[0];
                // Year stays DBNull for databases without a year suffix, such as CompuRoc.
                if (!string.IsNullOrEmpty(frow[1]))
                    row["Year"] = frow[1];
                row["Tick"] = 0;
                // Value holds SoftId~DbName~Year, the string that BackupProcess splits on ~ to
                // build each backup row.
                row["Value"] = frow[2];
                row["SoftId"] = int.Parse(frow[3]);
                row["DatabaseNm"] = frow[4];
                row["DbId"] = int.Parse(row["Id"]?.ToString() ?? "");
            }

            // The rows are committed and filtered on MarkDel N. ToTable then builds a new table
            // holding only the kept rows, and the grid binds to that table.
            dt.AcceptChanges();
            DataView view = dt.DefaultView;
            view.RowFilter = "MarkDel = 'N'";
            dt = view.ToTable();
            dt.DefaultView.Sort = "SoftId";
            GrdBackup.DataSource = dt;

            MessageBox.Show("Unable to load database list from CalriMex database." + Environment.NewLine + Environment.NewLine + ex.Message + Environment.NewLine + Environment.NewLine + "Database list loaded from sys.databases", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Maps a database name to {display name, year, SoftId~DbName~Year, SoftId, DbName}. If the
        /// last two characters parse as an int, the rest of the name, lower-cased, picks a yearly
        /// product, and the year is 2000 plus that number: CompuTax21 gives CompuTax, 2021,
        /// 1~CompuTax21~2021, 1, CompuTax21. Otherwise the whole name must match a product without
        /// a year, and its Value ends in ~0: CompuRoc gives 7~CompuRoc~0. Any other name returns an
        /// empty array.
        /// </summary>
        private string[] getSoftwareInfo(string DbName)
        {
            string[] ret = new string[0];
            string year = DbName.Substring(DbName.Length - 2);
            int i = 0;
            // int.TryParse accepts a leading sign, so a suffix such as -1 also parses and gives
            // the year 1999.
            if (int.TryParse(year, out i))
            {
                switch (DbName.Substring(0, DbName.Length - 2).ToLower())
                {
                    case "compugst":
                        ret = new string[] { "CompuGST", (2000 + i).ToString(), string.Format("16~{0}~" + (2000 + i).ToString(), DbName), "16", DbName };
                        break;
                    case "computax":
                        ret = new string[] { "CompuTax", (2000 + i).ToString(), string.Format("1~{0}~" + (2000 + i).ToString(), DbName), "1", DbName };
                        break;
                    case "computds":
                        ret = new string[] { "CompuTds", (2000 + i).ToString(), string.Format("2~{0}~" + (2000 + i).ToString(), DbName), "2", DbName };
                        break;
                    case "quarevex":
                        ret = new string[] { "QuareVex", (2000 + i).ToString(), string.Format("3~{0}~" + (2000 + i).ToString(), DbName), "3", DbName };
                        break;
                    case "compufbt":
                        ret = new string[] { "CompuFbt", (2000 + i).ToString(), string.Format("4~{0}~" + (2000 + i).ToString(), DbName), "4", DbName };
                        break;
                    case "compuserve":
                        ret = new string[] { "CompuServe", (2000 + i).ToString(), string.Format("5~{0}~" + (2000 + i).ToString(), DbName), "5", DbName };
                        break;
                    case "compuxbrl":
                        ret = new string[] { "CompuXBRL", (2000 + i).ToString(), string.Format("10~{0}~" + (2000 + i).ToString(), DbName), "10", DbName };
                        break;
                    case "cyletec_raj":
                        ret = new string[] { "CyleTec (Rajasthan)", (2000 + i).ToString(), string.Format("61~{0}~" + (2000 + i).ToString(), DbName), "61", DbName };
                        break;
                    case "cyletec_up":
                        ret = new string[] { "CyleTec (Uttar Pradesh)", (2000 + i).ToString(), string.Format("62~{0}~" + (2000 + i).ToString(), DbName), "62", DbName };
                        break;
                    case "cyletec_mp":
                        ret = new string[] { "CyleTec (Madhya Pradesh)", (2000 + i).ToString(), string.Format("63~{0}~" + (2000 + i).ToString(), DbName), "63", DbName };
                        break;
                }
            }
            else
            {
                switch (DbName.ToLower())
                {
                    case "compuroc":
                        ret = new string[] { "CompuRoc", string.Empty, string.Format("7~{0}~0", DbName), "7", DbName };
                        break;
                    case "compucma":
                        ret = new string[] { "CompuCma", string.Empty, string.Format("8~{0}~0", DbName), "8", DbName };
                        break;
                    case "compuchk":
                        ret = new string[] { "CompuChk", string.Empty, string.Format("9~{0}~0", DbName), "9", DbName };
                        break;
                    case "compupay":
                        ret = new string[] { "CompuPay", string.Empty, string.Format("11~{0}~0", DbName), "11", DbName };
                        break;
                    case "compudms":
                        ret = new string[] { "CompuDMS", string.Empty, string.Format("12~{0}~0", DbName), "12", DbName };
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Starts an executable with the executing assembly's folder as working directory. It
        /// passes the trimmed arguments only when there are any, and waits for the process when
        /// asked. Start failures are rethrown to the caller.
        /// </summary>
        private void StartProcess(string FilePath, string Params, bool WaitForExit)
        {
            try
            {
                ProcessStartInfo si = null;
                if (Params.Trim().Length > 0)
                    si = new ProcessStartInfo(FilePath, Params.Trim());
                else
                    si = new ProcessStartInfo(FilePath);

                si.WindowStyle = ProcessWindowStyle.Normal;
                si.WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                Process p = Process.Start(si);
                if (WaitForExit)
                    p.WaitForExit();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Checks that a backup was loaded and that at least one row is ticked, then asks for
        /// confirmation. It keeps the machine and display awake, sizes the database bar to the
        /// number of selected rows and starts the restore with only those rows.
        /// </summary>
        private void RestoreProcess()
        {
            if (_restoreTable == null || _restoreTable.Rows.Count == 0)
            {
                MessageBox.Show("Please select backup file to restore !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Commits row changes first. The filter works on a copy, so its RowFilter never hides
            // rows in GrdRestore.
            _restoreTable.AcceptChanges();
            DataView viewRestore = _restoreTable.Copy().DefaultView;
            // Select is the bool column that loadFile adds. A row left DBNull fails this filter
            // just as false does.
            viewRestore.RowFilter = "Select=True";
            if (viewRestore.Count == 0)
            {
                MessageBox.Show("Please select database(s) to be restore !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Sure to continue ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // The request stays in effect until workerRestore_RunWorkerCompleted calls
            // SetThreadExecutionState with ES_CONTINUOUS alone.
            NativeMethods.SetThreadExecutionState(NativeMethods.ES_CONTINUOUS | NativeMethods.ES_SYSTEM_REQUIRED | NativeMethods.ES_DISPLAY_REQUIRED);
            progressBarDB.Minimum = 0;
            progressBarDB.Maximum = viewRestore.Count;
            progressBarDB.Value = 0;

            executeRestore(viewRestore.ToTable());
        }

        /// <summary>
        /// Win32 interop for SetThreadExecutionState in kernel32. The flags are combined with
        /// bitwise or, and ES_CONTINUOUS makes the request last until it is changed.
        /// </summary>
        internal static class NativeMethods
        {
            // Import SetThreadExecutionState function
            [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SetThreadExecutionState")]
            public static extern uint SetThreadExecutionState(uint esFlags);

            // Define constants
            public const uint ES_CONTINUOUS = 0x80000000;
            /// <summary>
            /// ES_SYSTEM_REQUIRED keeps the system from sleeping, and ES_DISPLAY_REQUIRED keeps the
            /// display on.
            /// </summary>
            public const uint ES_SYSTEM_REQUIRED = 0x00000001;
            public const uint ES_DISPLAY_REQUIRED = 0x00000002;
        }

        /// <summary>
        /// Collects the databases to back up into TblBackUpList (DBId, DBName, DBYear) and starts
        /// the worker. It checks for 7za.exe and a backup path before any pane is disabled. The
        /// files are always written to AppPath\Backup\Temp, whatever TxtBackupPath shows. That path
        /// only sets where the finished archive is moved.
        /// </summary>
        private void BackupProcess()
        {
            // This is the same 7za path that Run7za later runs.
            if (!File.Exists(ZipUnzipFileFolder.SevenZaZipper._7za_exe))
            {
                MessageBox.Show("7za.exe missing. Please update CalriMex first !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (TxtBackupPath.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("Please Select Backup Path !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // These panes stay disabled until a completion handler or the empty-list return below
            // enables them again.
            PaneBackup.Enabled = Panel1.Enabled = PaneStatus.Enabled = gbSelectDeselectAllYear.Enabled = false;

            // The Backup folder is created again if it was removed after Load.
            mBackupPath = Path.Combine(Program.AppPath, "Backup");
            if (!Directory.Exists(mBackupPath))
                Directory.CreateDirectory(mBackupPath);

            PathCopyFrom = mBackupPath;

            DataTable dtDb = new DataTable("TblBackUpList");
            dtDb.Columns.Add("DBId");
            dtDb.Columns.Add("DBName");
            dtDb.Columns.Add("DBYear");

            // With the box ticked, the main CalriMex database is added with DBId 0 and year 0. The
            // common databases for ids 99 and 15 are then added only when their name is not empty
            // and GetDatabaseId returns a non-zero id for them.
            if (ChkCalriMex.Checked)
            {
                string cDbName = (string)coRef.RunStatic("CalriMex.DBConnect", "GetDbName", new Type[0], new object[0]);
                dtDb.Rows.Add("0", cDbName, "0");
                int[] ctDbName = new int[] { 99, 15 };
                foreach (int i in ctDbName)
                {
                    string name = new DBBackupRestore.commonDataFunctions().GetCommonDatabaseName(i);
                    if (name != string.Empty)
                        if ((int)coRef.Run("CalriMex.Function.GF", "GetDatabaseId", new object[] { 0 }, new Type[] { typeof(string) }, new object[] { name }) != 0)
                            dtDb.Rows.Add(i.ToString(), name, "0");
                }
            }

            for (int i = 0; i < GrdBackup.Rows.Count; i++)
            {
                DataGridViewRow dr = GrdBackup.Rows[i];
                // Cells[2] is ColSelect1, bound to Tick, and Cells[3] is the hidden Value column,
                // so this depends on the designer's column order.
                if (Convert.ToBoolean(dr.Cells[2].Value))
                {
                    // Value is SoftId~DbName~Year, so 1~CompuTax21~2021 adds DBId 1, DBName
                    // CompuTax21 and DBYear 2021. A Value with fewer than three parts throws
                    // IndexOutOfRangeException.
                    string[] dbInfo = dr.Cells[3].Value.ToString().Split('~');
                    dtDb.Rows.Add(dbInfo[0], dbInfo[1], dbInfo[2]);
                }
            }

            // Because the main database row is added when ChkCalriMex is checked, this check fires
            // only when that box is cleared and no grid row is ticked.
            if (dtDb.Rows.Count <= 0)
            {
                MessageBox.Show("Please select database from list to backup.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PaneBackup.Enabled = Panel1.Enabled = PaneStatus.Enabled = gbSelectDeselectAllYear.Enabled = true;
                return;
            }

            progressBarDB.Minimum = 0;
            // The database bar counts finished databases, and backupObject_OnFinish adds one for
            // each.
            progressBarDB.Maximum = dtDb.Rows.Count;
            progressBarDB.Value = 0;

            // Temp is deleted with its contents and created again, so files from an earlier run
            // cannot end up in the new archive that Run7za builds from this folder.
            mBackupPath = Path.Combine(mBackupPath, "Temp");
            if (Directory.Exists(mBackupPath))
                Directory.Delete(mBackupPath, true);
            Directory.CreateDirectory(mBackupPath);

            // Only exceptions raised while setting up the worker reach this catch. Failures during
            // the backup itself come back through worker_RunWorkerCompleted.
            try
            {
                executeBackUp(dtDb);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Starts worker with the database table as its argument. DoWork runs on a pool thread,
        /// while ProgressChanged and RunWorkerCompleted come back on the UI thread.
        /// </summary>
        private void executeBackUp(DataTable TblSoftInfo)
        {
            // Shows 0 out of N before the first database starts.
            lblOtherDetails.Text = "Database Backup 0 out of " + TblSoftInfo.Rows.Count.ToString() + " Completed";

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(TblSoftInfo);
        }

        /// <summary>
        /// Reports whether SQLCMD.exe can be started, by running it with /? and waiting for it to
        /// end. Only a failure to start counts as missing, because the exit code is not read.
        /// </summary>
        private bool sqlCmdFound()
        {
            bool SQLCMDFound = true;
            try
            {
                Process P = new Process() { StartInfo = { FileName = "SQLCMD.exe", CreateNoWindow = true, UseShellExecute = false, Arguments = "/?" } };
                P.Start();
                P.WaitForExit();
            }
            catch
            {
                SQLCMDFound = false;
            }

            return SQLCMDFound;
        }

        /// <summary>
        /// Downloads sqlncli.msi and SqlCmdLnUtils.msi into Troubleshoots under the startup folder
        /// when they are not there yet, then runs each with msiexec /i and a basic UI. This runs on
        /// the UI thread. A download failure is not caught here and reaches the caller. An install
        /// failure is logged and the next step goes on.
        /// </summary>
        private void installSqlUtils()
        {
            string msiFolder = Path.Combine(Application.StartupPath, "Troubleshoots");
            if (!Directory.Exists(msiFolder))
                Directory.CreateDirectory(msiFolder);

            string msiPath = Path.Combine(msiFolder, "sqlncli.msi");
            string msiUrl = "https://download.microsoft.com/download/F/3/C/F3C64941-22A0-47E9-BC9B-1A19B4CA3E88/ENU/x86/sqlncli.msi";

            // Only the URL changes for 64-bit. The local file name stays the same, so a file that
            // is already present is reused whichever architecture it came from.
            if (Detect64Bit.Detect64())
            {
                msiPath = Path.Combine(msiFolder, "sqlncli.msi");
                msiUrl = "https://download.microsoft.com/download/F/3/C/F3C64941-22A0-47E9-BC9B-1A19B4CA3E88/ENU/x64/sqlncli.msi";
            }
            if (!File.Exists(msiPath))
            {
                textBoxStatus.AppendText("Downlloading \"sqlncli.msi\"..." + Environment.NewLine);
                using (WebClient wc = new WebClient())
                    wc.DownloadFile(msiUrl, msiPath);
                textBoxStatus.AppendText("Downlloaded successfully" + Environment.NewLine);
            }

            msiPath = Path.Combine(msiFolder, "SqlCmdLnUtils.msi");
            msiUrl = "https://download.microsoft.com/download/F/3/C/F3C64941-22A0-47E9-BC9B-1A19B4CA3E88/ENU/x86/SqlCmdLnUtils.msi";

            if (Detect64Bit.Detect64())
            {
                msiPath = Path.Combine(msiFolder, "SqlCmdLnUtils.msi");
                msiUrl = "https://download.microsoft.com/download/F/3/C/F3C64941-22A0-47E9-BC9B-1A19B4CA3E88/ENU/x64/SqlCmdLnUtils.msi";
            }
            if (!File.Exists(msiPath))
            {
                textBoxStatus.AppendText("Downlloading \"sqlcmdlnutils.msi\"..." + Environment.NewLine);
                using (WebClient wc = new WebClient())
                    wc.DownloadFile(msiUrl, msiPath);
                textBoxStatus.AppendText("Downlloaded successfully" + Environment.NewLine);
            }

            try
            {
                textBoxStatus.AppendText("Installing \"sqlncli.msi\"..." + Environment.NewLine);
                // The IACCEPTSQLNCLILICENSETERMS=YES property lets the /qb install of this package
                // run without stopping at its licence prompt. Success is logged once msiexec
                // exits, and its exit code is not read.
                Process P = new Process() { StartInfo = { FileName = "msiexec", CreateNoWindow = true, UseShellExecute = false, Arguments = "/i " + '"' + Path.Combine(msiFolder, "sqlncli.msi") + '"' + " /qb IACCEPTSQLNCLILICENSETERMS=YES" } };
                P.Start();
                P.WaitForExit();
                textBoxStatus.AppendText("Installed successfully" + Environment.NewLine);
            }
            catch (Exception err)
            {
                textBoxStatus.AppendText("Installation failed" + Environment.NewLine);
                textBoxStatus.AppendText("error : " + err.Message + Environment.NewLine);
            }

            try
            {
                textBoxStatus.AppendText("Installing \"sqlcmdlnutils.msi\"..." + Environment.NewLine);
                Process P = new Process() { StartInfo = { FileName = "msiexec", CreateNoWindow = true, UseShellExecute = false, Arguments = "/i " + '"' + Path.Combine(msiFolder, "SqlCmdLnUtils.msi") + '"' + " /qb" } };
                P.Start();
                P.WaitForExit();
                textBoxStatus.AppendText("Installed successfully" + Environment.NewLine);
            }
            catch (Exception err)
            {
                textBoxStatus.AppendText("Installation failed" + Environment.NewLine);
                textBoxStatus.AppendText("error : " + err.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// If SQLCMD.exe cannot be started, the user may install the components. After that the
        /// application exits and must be restarted before a restore can run. Otherwise
        /// workerRestore is created and started with the selected rows.
        /// </summary>
        private void executeRestore(DataTable TblSoftInfo)
        {
            bool SQLCMDFound = sqlCmdFound();
            if (!SQLCMDFound)
            {
                if (MessageBox.Show("Some required component(s) are missing. To restore backup it is mandatory to install them." + Environment.NewLine + Environment.NewLine + "Would you like to install required compenent(s) ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                installSqlUtils();
                MessageBox.Show(@"Required component(s) are installed successfully, Please restart ""Brarivia.exe"".", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
                return;
            }

            workerRestore = new BackgroundWorker();
            workerRestore.WorkerReportsProgress = true;
            workerRestore.WorkerSupportsCancellation = true;
            workerRestore.DoWork += new DoWorkEventHandler(workerRestore_DoWork);
            workerRestore.ProgressChanged += new ProgressChangedEventHandler(workerRestore_ProgressChanged);
            workerRestore.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerRestore_RunWorkerCompleted);
            workerRestore.RunWorkerAsync(TblSoftInfo);
        }

        /// <summary>
        /// Reads the server settings and the CODBName database name from App.config, and asks
        /// DBBackupRestore.RestoreDatabase for the databases held in a backup file. With BackupType
        /// 1, the grid's copy loses Backup_Status, and rows whose SwId and Year match a Failed
        /// entry in tblBackupStatus turn red with white text.
        /// </summary>
        private void LoadDatabaseList(string BackupFileName)
        {
            string ServerName = System.Configuration.ConfigurationManager.AppSettings["DBServer"].ToString();
            string UserId = System.Configuration.ConfigurationManager.AppSettings["UID"].ToString();
            string Password = System.Configuration.ConfigurationManager.AppSettings["BELVANEX"].ToString();
            bool IntegratedSecurity = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
            string DbName = System.Configuration.ConfigurationManager.AppSettings["CODBName"].ToString();
            DataTable TblDbList = new DBBackupRestore.RestoreDatabase(ServerName, UserId, Password, IntegratedSecurity).GetBackupDetail(BackupFileName, DbName);
            tblBackupStatus = TblDbList.Copy();

            if (BackupType == 1)
            {
                TblDbList.Columns.Remove("Backup_Status");
                TblDbList.AcceptChanges();
            }

            GrdRestore.DataSource = TblDbList;
            // The sort is applied right after binding, so the grid rows are already in SwId order
            // when the loop below colours them.
            TblDbList.DefaultView.Sort = "SwId";

            if (BackupType == 1)
            {
                System.Windows.Forms.DataGridViewRow row;
                foreach (DataGridViewRow t in GrdRestore.Rows)
                {
                    row = t;
                    int SwId = 0;
                    string Year = string.Empty;
                    int.TryParse(row.Cells["Col4"].Value?.ToString() ?? "", out SwId);
                    Year = (row.Cells["Col2"].Value?.ToString() ?? "").Trim();
                    // Both values are compared as quoted strings. A row with SwId 2 and Year 2021
                    // builds the filter SwId = '2' and [Year] = '2021' and Backup_Status =
                    // 'Failed'. A SwId cell that does not parse is looked up as 0.
                    if (tblBackupStatus.Select("SwId = '" + SwId.ToString() + "' and [Year] = '" + Year + "' and Backup_Status = 'Failed'").Length != 0)
                    {
                        row.DefaultCellStyle.BackColor = Color.Red;
                        row.DefaultCellStyle.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Ticks or unticks every GrdBackup row of one software. The id comes from the checkbox
        /// name after the underscore, so Chk_61 filters on SoftId = 61. The filter is then cleared,
        /// so the grid shows all rows again.
        /// </summary>
        private void SelectDeselectAllYear(object sender, EventArgs e)
        {
            // A checkbox name without a number after the underscore would make Convert.ToInt16
            // throw.
            CheckBox chk = (CheckBox)sender;
            int swid = Convert.ToInt16(chk.Name.Split('_')[1]);
            DataView dvGrid = ((DataTable)GrdBackup.DataSource).DefaultView;
            dvGrid.RowFilter = "SoftId = " + swid.ToString();
            for (int i = 0; i < dvGrid.Count; i++)
                dvGrid[i]["Tick"] = (chk.Checked ? 1 : 0);
            dvGrid.RowFilter = "";
        }

        /// <summary>
        /// Opens the backup with the cloud uidHash or the constant password and checks that it
        /// holds Backup.xml. The Backup table of that XML becomes _restoreTable, with a false
        /// Select value in every row. A .7z is tested, Backup.xml is extracted into a freshly
        /// emptied AppPath\Backup\Extract, and ExtraInfo supplies BackupMethod. A .zip is tested
        /// with CoZipper and read straight from its stream. A failed test or a missing Backup.xml
        /// throws.
        /// </summary>
        private void loadFile(string BackupFilePath, bool CloudBackup)
        {
            DataSet ds = new DataSet();
            // Reset first, so a failed load leaves an empty table, and RestoreProcess then asks
            // for a backup file.
            _restoreTable = new DataTable();
            string zipPassword = CloudBackup ? new CloudActivities().uidHash : @"ARCHIVE_PASSWORD_PLACEHOLDER";
            int entryIndex = -1;

            if (_7zSelected)
            {
                if (!ZipUnzipFileFolder.SevenZaZipper.TestZipFile(BackupFilePath, zipPassword))
                    throw new Exception("Corrupt or damaged .7z file found.");

                ZipUnzipFileFolder.SevenZaZipper sevenZaObj = new ZipUnzipFileFolder.SevenZaZipper(BackupFilePath, zipPassword);
                try
                {
                    entryIndex = sevenZaObj.FindEntry("Backup.xml");
                }
                catch (Exception e)
                {
                    throw e;
                }

                // FindEntry returns -1 when the archive holds no Backup.xml.
                if (entryIndex == -1)
                    throw new Exception("Invalid backup file selected.");

                _extractPath = Path.Combine(Program.AppPath, @"Backup\Extract");
                if (Directory.Exists(_extractPath))
                    Directory.Delete(_extractPath, true);
                Directory.CreateDirectory(_extractPath);

                sevenZaObj.ExtractEntry("Backup.xml", _extractPath);
                ds.ReadXml(Path.Combine(_extractPath, "Backup.xml"));
                if (ds.Tables.Contains("ExtraInfo"))
                    _backupMethod = ds.Tables["ExtraInfo"].Rows[0]["BackupMethod"].ToString();

                // Tables["Backup"] is null when Backup.xml has no Backup table, and adding the
                // column then throws NullReferenceException.
                _restoreTable = ds.Tables["Backup"];
                // Select binds to ColSelect2, whose TrueValue and FalseValue are true and false.
                _restoreTable.Columns.Add("Select", typeof(bool));
                foreach (DataRow dr in _restoreTable.Rows)
                    dr["Select"] = false;
                _restoreTable.AcceptChanges();
            }
            else
            {
                string resZip = null;
                Exception resExcp = null;

                if (!ZipUnzipFileFolder.CoZipper.TestZipFile(BackupFilePath, zipPassword, out resZip, out resExcp))
                    throw new Exception("Corrupt or damaged .zip file found.");

                try
                {
                    using (var zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(BackupFilePath))
                    {
                        zipFile.Password = zipPassword;
                        // The second argument makes the name lookup ignore case.
                        entryIndex = zipFile.FindEntry("Backup.xml", true);
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }

                if (entryIndex == -1)
                    throw new Exception("Invalid backup file selected.");

                try
                {
                    using (var zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(BackupFilePath))
                    {
                        zipFile.Password = zipPassword;
                        ICSharpCode.SharpZipLib.Zip.ZipEntry zipEntry = zipFile.GetEntry("Backup.xml");

                        using (Stream s = zipFile.GetInputStream(zipEntry))
                        {
                            ds.ReadXml(s);
                            _restoreTable = ds.Tables["Backup"];
                            _restoreTable.Columns.Add("Select", typeof(bool));
                            foreach (DataRow dr in _restoreTable.Rows)
                                dr["Select"] = false;
                            _restoreTable.AcceptChanges();
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            // The grid is bound only after a successful read, so a failed load leaves it showing
            // its previous data source.
            GrdRestore.DataSource = _restoreTable;
        }

        /// <summary>
        /// Empties the table bound to GrdRestore, if there is one. After a load that table is
        /// _restoreTable, so this empties it as well. A data source that is not a DataTable throws
        /// InvalidCastException, which is ignored.
        /// </summary>
        private void clearRestoreGrid()
        {
            try
            {
                if (GrdRestore.DataSource != null)
                {
                    DataTable dt1 = (DataTable)GrdRestore.DataSource;
                    dt1.Rows.Clear();
                    dt1.AcceptChanges();
                }
            }
            catch
            {
            }

            // DoEvents lets the emptied grid repaint before the next step blocks the UI thread.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs on the UI thread when the restore worker ends. It enables the panes again and logs
        /// cancel, error or success. When Result starts with ^, it runs UpdateDB.exe with the id
        /// list that follows. It then releases the keep-awake request and shows Process complete in
        /// every outcome.
        /// </summary>
        private void workerRestore_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            PaneBackup.Enabled = Panel1.Enabled = PaneStatus.Enabled = gbSelectDeselectAllYear.Enabled = true;

            if (e.Cancelled)
                textBoxStatus.AppendText("Process cancelled" + Environment.NewLine);
            else if (e.Error != null)
                textBoxStatus.AppendText("Error :: " + e.Error.Message);
            else
            {
                // Result is read as an error only when its runtime type is exactly Exception.
                if (e.Result != null && e.Result.GetType() == ((new Exception()).GetType()))
                    textBoxStatus.AppendText("Error :: " + ((Exception)e.Result).Message);
                else
                    textBoxStatus.AppendText("Process complete" + Environment.NewLine);
            }
            progressBar.Value = 0;
            progressBar.Maximum = 100;

            // An error Result is an Exception, whose text does not begin with ^, so this part runs
            // only after a worker pass that did not throw.
            if (e.Result != null && !string.IsNullOrEmpty(e.Result.ToString()) && e.Result.ToString().StartsWith("^"))
            {
                string asmLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // UpdateDB.exe is started only when a cou_files folder exists beside the executing
                // assembly. It runs hidden, and this handler waits for it on the UI thread.
                if (Directory.Exists(Path.Combine(asmLocation, "cou_files")))
                {
                    if (File.Exists(Path.Combine(asmLocation, "UpdateDB.exe")))
                    {
                        Process P = new Process()
                        {
                            StartInfo =
                        {
                            FileName = Path.Combine(asmLocation, "UpdateDB.exe"),
                            CreateNoWindow = true,
                            UseShellExecute = false,
                            Arguments = e.Result.ToString().Substring(1)
                        }
                        };
                        P.Start();
                        P.WaitForExit();

                        // workerRestore_DoWork pads SwId 0 to 00. For example, Result ^ 00 01
                        // passes 00 01 to UpdateDB.exe, and the 00 token then starts the SQL state
                        // install.
                        if (Array.IndexOf<string>(e.Result.ToString().Substring(1).Split(new string[] { " " },StringSplitOptions.RemoveEmptyEntries), "00") != -1)
                        {
                            textBoxStatus.AppendText("Installing SQL State" + Environment.NewLine);
                            // The install DLL must sit in Troubleshoots\setup under AppPath. If it
                            // is absent, that is logged and nothing is thrown.
                            if (File.Exists(Path.Combine(Program.AppPath, @"Troubleshoots\setup\CalriMex.InstallSqlState.dll")))
                            {
                                try
                                {
                                    InstallSQLState();
                                }
                                catch (Exception err)
                                {
                                    textBoxStatus.AppendText("error:" + err.Message + Environment.NewLine);
                                }
                            }
                            else
                                textBoxStatus.AppendText("CalriMex.InstallSqlState.dll is missing" + Environment.NewLine);
                        }
                    }
                    else
                        MessageBox.Show(@"File ""UpdateDB.exe"" not found.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Cancels the ES_SYSTEM_REQUIRED and ES_DISPLAY_REQUIRED request made in
            // RestoreProcess.
            NativeMethods.SetThreadExecutionState(NativeMethods.ES_CONTINUOUS);
            MessageBox.Show(@"Process complete.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Loads CalriMex.InstallSqlState.dll from its bytes, so the file on disk stays unlocked.
        /// It creates CalriMex.InstallSqlState.InstallSqlState and calls its ExecuteSql(string,
        /// string) with SQLConnectionString and the catalog name CalriMex. Each missing piece
        /// throws with its own message, which the caller logs.
        /// </summary>
        private void InstallSQLState()
        {
            Type t = Assembly.Load(File.ReadAllBytes(Path.Combine(Program.AppPath, @"Troubleshoots\setup\CalriMex.InstallSqlState.dll"))).GetType("CalriMex.InstallSqlState.InstallSqlState");
            if (t == null)
                throw new Exception("Class type not initalised.");

            object obj = Activator.CreateInstance(t);
            if (obj == null)
                throw new Exception("Failed to create instance of class.");
            
            MethodInfo mInfo = t.GetMethod("ExecuteSql", new Type[] { typeof(string), typeof(string) });
            if (mInfo == null)
                throw new Exception("Method \"ExecuteSql()\" not found.");

            object[] arBackup = { SQLConnectionString, @"CalriMex" };
            mInfo.Invoke(obj, arBackup);
        }

        private void workerRestore_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (e.UserState != null)
                textBoxStatus.AppendText(e.UserState.ToString() + Environment.NewLine);
        }

        /// <summary>
        /// Runs on a pool thread. One Restore object restores every selected row in table order and
        /// is then disposed, while each distinct SwId is collected in first-seen order. The ids,
        /// padded to two digits, choose which folders extractDocuments takes from a same-named
        /// .zip, and they are returned after a ^ for UpdateDB.exe. Any exception is put into
        /// Result, so the completion handler reads it from there.
        /// </summary>
        private void workerRestore_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The Restore object receives the backup file path that executeLoadFromBackup
                // stored in mBackupPath.
                CalriMex.BackupRestore.Restore restoreObject = new CalriMex.BackupRestore.Restore(sServerName, sUserId, sPassword, bIntegratedSecurity, mBackupPath);
                restoreObject.BackupMethod = _backupMethod;
                restoreObject.OnStart += new CalriMex.BackupRestore.BackupRestore.Start(restoreObject_OnStart);
                restoreObject.OnFinish += new CalriMex.BackupRestore.BackupRestore.Finish(restoreObject_OnFinish);
                restoreObject.OnError += new CalriMex.BackupRestore.BackupRestore.Error(restoreObject_OnError);
                restoreObject.OnCancel += new CalriMex.BackupRestore.BackupRestore.Cancel(restoreObject_OnCancel);
                restoreObject.OnStatusChange += new CalriMex.BackupRestore.BackupRestore.StatusChange(restoreObject_OnStatusChange);
                restoreObject.OnProgressChange += new CalriMex.BackupRestore.BackupRestore.ProgressChange(restoreObject_OnProgressChange);

                // A .zip load never sets _extractPath, so the folder is created here. For a .7z,
                // the folder that loadFile filled with Backup.xml is reused.
                if (string.IsNullOrEmpty(_extractPath))
                {
                    _extractPath = Path.Combine(Program.AppPath, @"Backup\Extract");
                    if (Directory.Exists(_extractPath))
                        Directory.Delete(_extractPath, true);
                    Directory.CreateDirectory(_extractPath);
                }
                restoreObject.ExtractPath = _extractPath;

                // This makes the same password choice loadFile made for this backup, read through
                // the cloudBackup field.
                restoreObject.ArchivePassword = cloudBackup ? new CloudActivities().uidHash : @"ARCHIVE_PASSWORD_PLACEHOLDER";

                int[] listOfSoftId = new int[0];
                foreach (DataRow dr in ((DataTable)e.Argument).Rows)
                {
                    // Every row needs SwId, SwName, Year2, MaxStru and MaxData. A null or
                    // non-numeric value makes int.Parse throw, which ends the whole loop.
                    restoreObject.StartRestore(int.Parse(dr["SwId"]?.ToString() ?? ""), dr["SwName"]?.ToString() ?? "", int.Parse(dr["Year2"]?.ToString() ?? ""), int.Parse(dr["MaxStru"]?.ToString() ?? ""), int.Parse(dr["MaxData"]?.ToString() ?? ""));
                    int swId = int.Parse(dr["SwId"]?.ToString() ?? "");
                    // Array.IndexOf keeps the list distinct, so rows with SwId 1, 1 and 7 give {1,
                    // 7}.
                    if (Array.IndexOf<int>(listOfSoftId, swId) == -1)
                    {
                        Array.Resize<int>(ref listOfSoftId, listOfSoftId.Length + 1);
                        listOfSoftId[listOfSoftId.Length - 1] = swId;
                    }
                }
                restoreObject.Dispose();

                string extractParam = string.Empty;
                // For {1, 7} the parameter becomes a space, 01, a space, 07: each padded id
                // follows one space.
                foreach (int s in listOfSoftId)
                    extractParam += " " + s.ToString().PadLeft(2, '0');

                // The document archive has the backup's name with a .zip extension:
                // D:\Backups\Backup.7z pairs with D:\Backups\Backup.zip. For a .zip backup, this
                // names the backup file itself.
                string BackupPath_others = Path.GetFileNameWithoutExtension(mBackupPath) + ".zip";
                BackupPath_others = Path.Combine(Path.GetDirectoryName(mBackupPath), BackupPath_others);
                // Documents are extracted only when that .zip exists. The ids are returned either
                // way.
                if (File.Exists(BackupPath_others))
                    extractDocuments(BackupPath_others, extractParam);

                e.Result = "^" + extractParam;
            }
            catch (Exception err)
            {
                e.Result = err;
            }
        }

        /// <summary>
        /// Extracts chosen folders of the document zip into the application folder. The id list is
        /// rebuilt from the parameter: a space, 01, a space, 07 splits into an empty part, 01 and
        /// 07, which give 0, 1 and 7. Root^Database needs id 1, Root^CompuRoc needs 7,
        /// Root^CompuDms needs 12, Root^TDS^Intimation^Linked needs 2 and
        /// Root^QuareVex^FormsOtherThanITR needs 3. Any name containing Root^PData is always taken.
        /// A failure on one entry is ignored and the loop goes on.
        /// </summary>
        private void extractDocuments(string zip, string update_db_param)
        {
            ArrayList list = new ArrayList();

            foreach (string s in update_db_param.Split(' '))
                list.Add((s != string.Empty ? int.Parse(s) : 0));

            using (ICSharpCode.SharpZipLib.Zip.ZipFile zipObj = new ICSharpCode.SharpZipLib.Zip.ZipFile(zip))
            {
                // This archive always opens with the constant password, whichever password the
                // backup itself used.
                zipObj.Password = "ARCHIVE_PASSWORD_PLACEHOLDER";
                foreach (ICSharpCode.SharpZipLib.Zip.ZipEntry entry in zipObj)
                {
                    // Both separator kinds become ^, so one prefix test matches Root/Database and
                    // Root\Database alike.
                    string entryName = entry.Name.Replace($"{Path.DirectorySeparatorChar}", "^")
                                                 .Replace($"{Path.AltDirectorySeparatorChar}", "^");

                    try
                    {
                        // The Length checks keep Substring from throwing on short names. 13 is the
                        // length of Root^Database, Root^CompuRoc and Root^CompuDms, and 26 is the
                        // length of Root^TDS^Intimation^Linked. The tests are case-sensitive, and
                        // the first match wins.
                        if (entryName.Length >= 13 && entryName.Substring(0, 13).Equals("Root^Database") && list.Contains(1))
                            ExtractEntryFromZipEx(zipObj, entry);
                        else if (entryName.Length >= 13 && entryName.Substring(0, 13).Equals("Root^CompuRoc") && list.Contains(7))
                            ExtractEntryFromZipEx(zipObj, entry);
                        else if (entryName.Length >= 13 && entryName.Substring(0, 13).Equals("Root^CompuDms") && list.Contains(12))
                            ExtractEntryFromZipEx(zipObj, entry);
                        else if (entryName.Length >= 26 && entryName.Substring(0, 26).Equals("Root^TDS^Intimation^Linked") && list.Contains(2))
                            ExtractEntryFromZipEx(zipObj, entry);
                        else if (entryName.StartsWith("Root^QuareVex^FormsOtherThanITR") && list.Contains(3))
                            ExtractEntryFromZipEx(zipObj, entry);
                        else if (entryName.Contains("Root^PData"))
                            ExtractEntryFromZipEx(zipObj, entry);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Writes one zip entry under Program.AppPath after dropping the first four characters of
        /// its name, the Root prefix: Root/Database/a.mdf goes to AppPath followed by
        /// /Database/a.mdf. An entry whose full path falls outside the application folder is
        /// refused with IOException. A directory entry creates its folder. A file entry is copied
        /// in 2 KB chunks and needs its folder to exist already, or File.Create throws.
        /// </summary>
        private void ExtractEntryFromZipEx(ICSharpCode.SharpZipLib.Zip.ZipFile _file, ICSharpCode.SharpZipLib.Zip.ZipEntry zEntry)
        {
            // Each entry name is logged through the restore worker, which is still running while
            // this is called.
            workerRestore.ReportProgress(0, "extracting : " + zEntry.Name);
            // basePath ends with exactly one separator, so a sibling folder whose name only starts
            // with the application folder's name fails the StartsWith test.
            string basePath = Path.GetFullPath(Program.AppPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The remainder begins with the entry's own separator and is appended directly to
            // AppPath. GetFullPath then resolves any .. parts before the check.
            string target = Path.GetFullPath(Program.AppPath + zEntry.Name.Substring(4));
            if (!target.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new IOException("Entry \"" + zEntry.Name + "\" resolves outside the application folder.");
            if (zEntry.IsDirectory)
            {
                // A directory entry's name ends in a separator, so GetDirectoryName of the target
                // is that folder itself.
                if (!Directory.Exists(Path.GetDirectoryName(target)))
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
            }
            if (zEntry.IsFile)
                using (FileStream writeStream = File.Create(target))
                {
                    using (Stream readStream = _file.GetInputStream(zEntry))
                    {
                        byte[] buffer = new byte[2048];
                        int bytesRead;
                        while ((bytesRead = readStream.Read(buffer, 0, buffer.Length)) > 0)
                            writeStream.Write(buffer, 0, bytesRead);
                    }
                    writeStream.Close();
                }
        }

        /// <summary>
        /// Restore progress within one database is not shown. The database bar moves in
        /// restoreObject_OnFinish instead.
        /// </summary>
        private void restoreObject_OnProgressChange(int ProgressPercentage, int MaxProgressPercentage)
        {
        }

        /// <summary>
        /// The status text is delivered to workerRestore_ProgressChanged on the UI thread, which
        /// appends it to the log.
        /// </summary>
        private void restoreObject_OnStatusChange(object Sender, string Status)
        {
            workerRestore.ReportProgress(0, Status);
        }

        private void restoreObject_OnCancel(object Sender)
        {
            workerRestore.ReportProgress(0, "Process cancelled");
        }

        private void restoreObject_OnError(object Sender, Exception e)
        {
            workerRestore.ReportProgress(0, "Error :: " + e.Message);
        }

        /// <summary>
        /// Off the UI thread, the handler calls itself again through Invoke, and that UI pass adds
        /// one to the database bar. The ReportProgress line sits after the if/else, so it runs in
        /// each pass through the method.
        /// </summary>
        private void restoreObject_OnFinish(object Sender)
        {
            CalriMex.BackupRestore.Restore restoreObject = (CalriMex.BackupRestore.Restore)Sender;
            if (this.InvokeRequired)
            {
                RestoreCompleteHandler d = new RestoreCompleteHandler(restoreObject_OnFinish);
                this.Invoke(d, new[] { Sender });
            }
            else
                progressBarDB.Value = progressBarDB.Value + 1;
            workerRestore.ReportProgress(0, "Restore complete : " + restoreObject.DBName);
        }

        /// <summary>
        /// Uses the same Invoke pattern as restoreObject_OnFinish. The UI pass shows the database
        /// name in lblDbProcessed.
        /// </summary>
        private void restoreObject_OnStart(object Sender)
        {
            CalriMex.BackupRestore.Restore restoreObject = (CalriMex.BackupRestore.Restore)Sender;
            if (this.InvokeRequired)
            {
                RestoreStartHandler d = new RestoreStartHandler(restoreObject_OnStart);
                this.Invoke(d, new[] { Sender });
            }
            else
                lblDbProcessed.Text = restoreObject.DBName;
            workerRestore.ReportProgress(0, "Restore started : " + restoreObject.DBName);
        }

        /// <summary>
        /// Runs on a pool thread. One Backup object backs up every row of TblBackUpList into
        /// mBackupPath, the Temp folder, and is then disposed. An exception is wrapped in a new
        /// Exception that carries only its message, which matches the exact-type test in
        /// worker_RunWorkerCompleted.
        /// </summary>
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                CalriMex.BackupRestore.Backup backupObject = new CalriMex.BackupRestore.Backup(sServerName, sUserId, sPassword, bIntegratedSecurity);
                
                backupObject.OnStart += new CalriMex.BackupRestore.BackupRestore.Start(backupObject_OnStart);
                backupObject.OnFinish += new CalriMex.BackupRestore.BackupRestore.Finish(backupObject_OnFinish);
                backupObject.OnError += new CalriMex.BackupRestore.BackupRestore.Error(backupObject_OnError);
                backupObject.OnCancel += new CalriMex.BackupRestore.BackupRestore.Cancel(backupObject_OnCancel);
                backupObject.OnStatusChange += new CalriMex.BackupRestore.BackupRestore.StatusChange(backupObject_OnStatusChange);
                backupObject.OnProgressChange += new CalriMex.BackupRestore.BackupRestore.ProgressChange(backupObject_OnProgressChange);

                // This value sets MaxFileSize on the backup object; its unit is defined by
                // CalriMex.BackupRestore.Backup.
                backupObject.MaxFileSize = 10;

                // DBId and DBYear must parse as int. The main database row uses 0 for both.
                foreach (DataRow dr in ((DataTable)e.Argument).Rows)
                    backupObject.StartBackup(int.Parse(dr["DBId"].ToString()), dr["DBName"].ToString(), int.Parse(dr["DBYear"].ToString()), mBackupPath);

                backupObject.Dispose();
            }
            catch (Exception err)
            {
                e.Result = new Exception(err.Message);
            }
        }

        /// <summary>
        /// Appends each status line sent through worker.ReportProgress. Every call in this class
        /// passes 0 as the percentage, and it is ignored.
        /// </summary>
        private void worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (e.UserState != null)
                textBoxStatus.AppendText(e.UserState.ToString() + Environment.NewLine);
        }

        /// <summary>
        /// Runs on the UI thread when the backup worker ends. It resets both bars to 0 of 100,
        /// clears the labels, enables the panes again and logs the outcome. Only after success does
        /// it zip Temp with Run7za, still on the UI thread, so the form does not respond until 7za
        /// exits.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressBar.Value = 0;
            progressBar.Maximum = 100;
            progressBarDB.Value = 0;
            progressBarDB.Maximum = 100;
            lblDbProcessed.Text = lblzipProgress.Text = string.Empty;
            PaneBackup.Enabled = Panel1.Enabled = PaneStatus.Enabled = gbSelectDeselectAllYear.Enabled = true;

            if (e.Cancelled)
            {
                textBoxStatus.AppendText("Backup cancelled" + Environment.NewLine);
                return;
            }
            else if (e.Error != null)
            {
                textBoxStatus.AppendText("Error :: " + e.Error.Message);
                return;
            }
            else
            {
                // Backup errors arrive in Result, not in Error, because worker_DoWork catches
                // them.
                if (e.Result != null && e.Result.GetType() == ((new Exception()).GetType()))
                {
                    textBoxStatus.AppendText("Error :: " + ((Exception)e.Result).Message);
                    return;
                }
                else
                    textBoxStatus.AppendText("Backup complete" + Environment.NewLine);
            }

            // Zipping starts only after a backup pass that reported no error.
            textBoxStatus.AppendText("Zipping start" + Environment.NewLine);
            try
            {
                Run7za();
                textBoxStatus.AppendText("Zipping complete" + Environment.NewLine);
                MessageBox.Show(@"Process Complete.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                textBoxStatus.AppendText("Error#" + err.Message + Environment.NewLine);
                MessageBox.Show(err.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // finally enables the panes again, whether Run7za succeeded or threw.
                PaneBackup.Enabled = Panel1.Enabled = PaneStatus.Enabled = gbSelectDeselectAllYear.Enabled = true;
            }
        }

        /// <summary>
        /// Marshals to the UI thread with Invoke and returns, so the body runs once, on the UI
        /// thread. Maximum is set before Value because a Value above the current Maximum throws
        /// ArgumentOutOfRangeException. For example, 30 of 120 shows 30 / 120 processed.
        /// </summary>
        private void backupObject_OnProgressChange(int ProgressPercentage, int MaxProgressPercentage)
        {
            if (this.InvokeRequired)
            {
                ProgressUpdateHandler2 d = new ProgressUpdateHandler2(backupObject_OnProgressChange);
                this.Invoke(d, new object[] { ProgressPercentage, MaxProgressPercentage });
                return;
            }
            lblzipProgress.Text = ProgressPercentage.ToString() + " / " + MaxProgressPercentage.ToString() + " processed";
            progressBar.Maximum = MaxProgressPercentage;
            progressBar.Value = ProgressPercentage;
        }

        /// <summary>
        /// Uses the same Invoke pattern as the restore handlers. The UI pass adds one to the
        /// database bar and updates the count, for example Database Backup 3 out of 5 Completed
        /// after the third of five databases. The ReportProgress line runs in each pass.
        /// </summary>
        private void backupObject_OnFinish(object Sender)
        {
            CalriMex.BackupRestore.Backup backupObject = (CalriMex.BackupRestore.Backup)Sender;
            if (this.InvokeRequired)
            {
                BackupCompleteHandler d = new BackupCompleteHandler(backupObject_OnFinish);
                this.Invoke(d, new[] { Sender });
            }
            else
            {
                progressBarDB.Value = progressBarDB.Value + 1;
                lblOtherDetails.Text = "Database Backup " + progressBarDB.Value.ToString() + " out of " + progressBarDB.Maximum.ToString() + " Completed";
            }
            worker.ReportProgress(0, "Backup complete : " + backupObject.DBName);
        }

        private void backupObject_OnStart(object Sender)
        {
            CalriMex.BackupRestore.Backup backupObject = (CalriMex.BackupRestore.Backup)Sender;
            if (this.InvokeRequired)
            {
                BackupStartHandler d = new BackupStartHandler(backupObject_OnStart);
                this.Invoke(d, new[] { Sender });
            }
            else
                lblDbProcessed.Text = backupObject.DBName;
            worker.ReportProgress(0, "Backup started : " + backupObject.DBName);
        }

        private void backupObject_OnStatusChange(object Sender, string Status)
        {
            worker.ReportProgress(0, Status);
        }

        private void backupObject_OnCancel(object Sender)
        {
            worker.ReportProgress(0, "Backup cancelled");
        }

        private void backupObject_OnError(object Sender, Exception e)
        {
            worker.ReportProgress(0, "Error :: " + e.Message);
        }

        /// <summary>
        /// Compresses AppPath\Backup\temp recursively into AppPath\Backup\Backup.7z with the
        /// constant password. It runs 7za with AppPath as working directory and waits for it. Any
        /// existing Backup.7z is first deleted after its attributes, such as read-only, are
        /// cleared. Exit codes 1, 2, 7, 8 and 255 become exceptions and the archive is not moved.
        /// Any other code, 0 included, moves the archive to the chosen backup folder.
        /// </summary>
        private void Run7za()
        {
            string zipFileName = @"Backup.7z";
            string zipPassword = "ARCHIVE_PASSWORD_PLACEHOLDER";
            string _7za_exe = ZipUnzipFileFolder.SevenZaZipper._7za_exe;
            string mBackupZip = Path.Combine(Program.AppPath, @"Backup\" + zipFileName);

            #region delete '.7z' if exists
            if (File.Exists(mBackupZip))
            {
                File.SetAttributes(mBackupZip, FileAttributes.Normal);
                File.Delete(mBackupZip);
            }
            #endregion delete '.7z' if exists

            // -r recurses into subfolders, -ssw includes files open for writing, -mx=7 sets the
            // compression level, -p sets the password and -y answers yes to prompts. Both paths
            // are relative to the working directory set below.
            string argumentsZip = string.Format("a -r -ssw -mx=7 -p{0} -y \"Backup\\{1}\" \".\\Backup\\temp\\*\"", zipPassword, zipFileName);
            ProcessStartInfo psi = new ProcessStartInfo(_7za_exe, argumentsZip);
            psi.WorkingDirectory = Program.AppPath;
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;

            Process p = new Process() { StartInfo = psi };

            p.Start();
            p.WaitForExit();

            // ExitCode must be read before Close, which releases the process handle.
            int resultCode = p.ExitCode;

            p.Close();

            Exception e = null;

            switch (resultCode)
            {
                case 1:
                    e = new Exception("Warning (Non fatal error(s)). One or more files were locked by some other application, so they were not compressed.");
                    break;
                case 2:
                    e = new Exception("Fatal error.");
                    break;
                case 7:
                    e = new Exception("Command line error.");
                    break;
                case 8:
                    e = new Exception("Not enough memory for operation.");
                    break;
                case 255:
                    e = new Exception("User stopped the process.");
                    break;
                default:
                    moveFile(mBackupZip);
                    break;
            }

            if (e != null)
                throw e;
        }

        /// <summary>
        /// Reports the outcome of the zipping worker. The panes are enabled again only on the
        /// success branch, because the cancel and error branches return before that line.
        /// </summary>
        private void workerZip_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageBox.Show("Zipping process cancelled.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                if (e.Result != null && e.Result.GetType() == ((new Exception()).GetType()))
                {
                    MessageBox.Show(((Exception)e.Result).Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                    MessageBox.Show(@"Process Complete.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            PaneBackup.Enabled = Panel1.Enabled = PaneStatus.Enabled = gbSelectDeselectAllYear.Enabled = true;
        }

        private void workerZip_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (e.UserState != null)
                textBoxStatus.AppendText(e.UserState.ToString() + Environment.NewLine);
        }

        /// <summary>
        /// Zips the mBackupPath folder into Backup.zip in its parent folder, at level 9 with the
        /// constant password. zipper_OnComplete then moves the zip to the backup folder.
        /// </summary>
        private void workerZip_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ZipUnzipFileFolder.CoZipper objZip = new ZipUnzipFileFolder.CoZipper(new DirectoryInfo(mBackupPath), Directory.GetParent(mBackupPath), "Backup.zip", "ARCHIVE_PASSWORD_PLACEHOLDER", 9);
            objZip.OnStatusChange += new ZipUnzipFileFolder.CoZipper.StatusChange(zipper_OnStatusChange);
            objZip.OnProgressChange += new ZipUnzipFileFolder.CoZipper.ProgressChange(zipper_OnProgressChange);
            objZip.OnComplete += new ZipUnzipFileFolder.CoZipper.Complete(zipper_OnComplete);
            objZip.Start();
        }

        /// <summary>
        /// Moves a finished archive into the folder in TxtBackupPath, replacing a file of the same
        /// name after clearing its attributes. Nothing happens for an empty or missing path, or
        /// when source and target are the same file by a case-insensitive compare. With the default
        /// path AppPath\Backup\, Backup.7z is already in place and stays there.
        /// </summary>
        private void moveFile(string ZipPath)
        {
            if (!string.IsNullOrEmpty(ZipPath) && File.Exists(ZipPath))
            {
                string destinationFile = Path.Combine(TxtBackupPath.Text, Path.GetFileName(ZipPath));
                // Path.Combine gives the same result whether TxtBackupPath ends in a backslash or
                // not: C:\Data and C:\Data\ both give C:\Data\Backup.7z.
                if (!destinationFile.ToLower().Equals(ZipPath.ToLower()))
                {
                    if (File.Exists(destinationFile))
                    {
                        File.SetAttributes(destinationFile, FileAttributes.Normal);
                        File.Delete(destinationFile);
                    }
                    File.Move(ZipPath, destinationFile);
                }
            }
        }

        /// <summary>
        /// Receives the final zip path from CoZipper and passes it to moveFile.
        /// </summary>
        private void zipper_OnComplete(object Sender, ZipUnzipFileFolder.ZipCompleteEventArgs e)
        {
            moveFile(e.ZipPath);
        }

        /// <summary>
        /// After marshalling, the body runs once on the UI thread. The percentage goes straight
        /// into progressBar.Value, so it must lie within the bar's current range.
        /// </summary>
        private void zipper_OnProgressChange(int ProgressPercentage)
        {
            if (this.InvokeRequired)
            {
                ProgressUpdateHandler d = new ProgressUpdateHandler(zipper_OnProgressChange);
                this.Invoke(d, new object[] { ProgressPercentage });
                return;
            }
            lblzipProgress.Text = "zipping " + ProgressPercentage.ToString() + " %";
            progressBar.Value = ProgressPercentage;
        }

        /// <summary>
        /// Forwards the status text to the ProgressChanged handler of workerZip, which appends it
        /// to the log.
        /// </summary>
        private void zipper_OnStatusChange(object Sender, string Status)
        {
            workerZip.ReportProgress(0, Status);
        }

        #endregion

        /// <summary>
        /// Ends the application on close unless an option switch is set. With op_RST_7Z_LOCAL or
        /// op_OLD, only this form goes away.
        /// </summary>
        private void FrmBackupRestoreV2_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (op_RST_7Z_LOCAL)
                return;
            else if (!op_OLD)
                Application.Exit();
        }

        /// <summary>
        /// Requires both CMS credentials, then lets the user pick a cloud backup in
        /// CloudBackupListWindow. On OK, the grid is cleared and the chosen BackupPath is loaded
        /// with cloud set to true, so the uidHash password is used both to open it and for the
        /// later restore. Any other dialog result closes this form when op_OLD is set.
        /// </summary>
        private void linkRestoreFromCloud_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (string.IsNullOrEmpty(uid) || string.IsNullOrEmpty(belvanex))
            {
                MessageBox.Show("CMS Userid/Password is missing.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            CloudBackupListWindow form = new CloudBackupListWindow();
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                clearRestoreGrid();
                TxtRestorePath.Text = form.BackupPath;
                executeLoadFromBackup(true);
            }
            else
            {
                if (op_OLD)
                    this.Close();
            }
        }
    }
}
