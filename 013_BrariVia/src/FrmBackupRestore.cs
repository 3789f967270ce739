/*
 * Windows Forms utility that backs up and restores the SQL Server databases listed by the
 * UspBackupRestore stored procedure. ProcessId picks the mode, and the shared Proceed, Select All
 * and Deselect All buttons act on that mode's grid. A backup runs BackupProcess, then
 * ExecuteBackUp: each ticked database is checked, repaired once if needed, and written into one
 * dated .bak file, which is optionally zipped with other files and then copied to the chosen
 * folder. A restore must first pass through BtnBrowse_Click and LoadFile. These extract a zip if
 * needed and set FilePath_Restore, BackupType and bRestoringZip, and LoadDatabaseList then fills
 * the restore grid. Only then can RestoreProcess and ExecuteRestore auto-back up and overwrite
 * each target database and launch UpdateDB.exe with the restored software ids.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using System.Reflection;

using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;
using ZipUnzipFileFolder;
using DBBackupRestore;

namespace BrariVia
{
    public partial class FrmBackupRestore : Form
    {
        #region Variable(s)

        /// <summary>
        /// Reflection helper for calling into CalriMex assemblies by type and member name, so
        /// this utility needs no compile-time reference to them.
        /// </summary>
        Pridedor_Reflection coRef = new Pridedor_Reflection();

        /// <summary>
        /// Full copy of the backup detail table, kept before the Backup_Status column is removed
        /// for display, so LoadDatabaseList can still find rows whose backup failed and colour
        /// them.
        /// </summary>
        private DataTable tblBackupStatus;
        /// <summary>
        /// Software ids restored in the last ExecuteRestore run, in restore order, passed to
        /// ExtractOtherFiles so it only restores files that belong to them.
        /// </summary>
        private ArrayList ArrRstSwId;

        /// <summary>
        /// One "SoftId#Year" string per restored row. For example, software 5 with year 2023 gives
        /// "5#2023", and the common database gives "0#0" because its year is never parsed.
        /// </summary>
        private System.Collections.ArrayList ArrRstSwId_Year;

        /// <summary>
        /// 1 means backup mode and 2 means restore mode. It is set by the link handlers and read by
        /// BttnProceed_Click. BttnSelAll_Click and BttnDeSelAll_Click also read it, both to choose
        /// the grid and to build the check column name ColSelect1 or ColSelect2.
        /// </summary>
        private int ProcessId = 1;
        /// <summary>
        /// -1 until a zip is loaded. LoadFile sets it to 1 when the zip contains active.xml (one
        /// .bak per database, extracted on demand) and to 0 otherwise (one backup file inside the
        /// zip). It is assigned only in LoadFile's zip branch.
        /// </summary>
        private int BackupType = -1;

        /// <summary>
        /// True when FilePath_Restore points at content extracted from a zip, which RestoreProcess
        /// and BttnCancel_Click remove when they finish.
        /// </summary>
        private bool bRestoringZip = false;
        private bool bIntSec = false;

        /// <summary>
        /// Names of databases still failing the check after a repair, each preceded by a comma, for
        /// example ",DbA,DbB". Substring(1) drops the first comma when the list is shown.
        /// </summary>
        private string CorruptedDbName = string.Empty;
        /// <summary>
        /// Set by BackupProcess. WriteLog appends here, so no log line can be written before a
        /// backup has started.
        /// </summary>
        private string CoLogFilePath = string.Empty;
        /// <summary>
        /// The path restores read from. It is the chosen .bak file, the file extracted from an
        /// older-style zip, or, for BackupType 1, the folder that receives the per-database .bak
        /// files.
        /// </summary>
        private string FilePath_Restore;
        /// <summary>
        /// Connection settings that LoadDetail reads from the application configuration and uses
        /// for the software list query.
        /// </summary>
        private string sServerName, sCODBName, sUserName, sPassword;

        private bool restoreBrowseShiftKeyPressed;
        /// <summary>
        /// Stays true after the authentication dialog returns OK once, so later restore link clicks
        /// skip the dialog for the rest of this form's lifetime.
        /// </summary>
        private bool vCMSValidated;

        #endregion

        #region CMS Details for Restore from Cloud
        /// <summary>
        /// Read through reflection on every access. The two cloud links need both this and belvanex
        /// to be non-empty before they open their forms.
        /// </summary>
        private string uid { get { return (string)coRef.GetStaticProperty("CalriMex.CMSSettings", "CmsUserId"); } }
        private string belvanex { get { return (string)coRef.GetStaticProperty("CalriMex.CMSSettings", "CmsPassword"); } }
        #endregion

        #region Form Event(s)

        public FrmBackupRestore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses a backup file and loads the databases it contains into the restore grid. Any
        /// rejection or failure empties the path box and the grid, so RestoreProcess cannot run
        /// against a stale selection.
        /// </summary>
        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog opens, so pressing Cancel leaves the path empty and
            // RestoreProcess refuses to run until a file is picked again, even though the grid
            // keeps its earlier rows.
            TxtRestorePath.Text = "";

            //This will be use to Show Backup file in Selection window
            FileDialog.FileName = "";

            FileDialog.InitialDirectory = Path.Combine(Program.AppPath, "Database\\AutoBackup");
            FileDialog.Filter = "Zip files (*.zip)|*.zip|Backup files (*.bak)|*.bak|All files (*.*)|*.*";            
            DialogResult dr = FileDialog.ShowDialog(this);
            if (dr == DialogResult.Cancel) return;
            TxtRestorePath.Text = FileDialog.FileName;
            if (TxtRestorePath.Text.Trim().Equals("") == false)
            {
                string filepath = TxtRestorePath.Text.Trim();
                FileInfo fi = new FileInfo(filepath);
                string filename = fi.Name;
                string ext = Path.GetExtension(filename).ToLower();
                // The extension is lower-cased first, so "X.ZIP" passes. The check is needed
                // because the "All files" filter lets any file through the dialog.
                string[] allowFilesExt = new string[] { ".bak", ".zip" };
                if (Array.IndexOf(allowFilesExt, ext) == -1)
                {
                    MessageBox.Show("Please select a valid backup file to restore !!!", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TxtRestorePath.Text = "";
                    DataTable Tbl = (DataTable)GrdRestore.DataSource;
                    if (Tbl != null)
                    {
                        Tbl.Rows.Clear();
                        Tbl.AcceptChanges();
                    }
                    return;
                }
                try
                {
                    // The old rows are cleared before loading, so an exception part way through
                    // LoadFile cannot leave rows from an earlier file beside the new path.
                    DataTable Tbl = (DataTable)GrdRestore.DataSource;
                    if (Tbl != null)
                    {
                        Tbl.Rows.Clear();
                        Tbl.AcceptChanges();
                    }
                    LoadFile(filepath, filename);
                }
                catch (Exception ex)
                {
                    string msg = "Error Occured While Loading Backup File." + Environment.NewLine + "Error # " + ex.Message;
                    // SQL Server names RESTORE HEADERONLY or RESTORE FILELIST in the message when
                    // it cannot read the backup header. That is when the corrupt-file and
                    // lower-version hints are added, and the inner exception is checked only when
                    // the outer message does not match.
                    if (ex.Message != null && (ex.Message.Contains(("RESTORE HEADERONLY")) || ex.Message.Contains(("RESTORE FILELIST"))))
                    {
                        msg += Environment.NewLine + Environment.NewLine + "Possible Reason(s) >>" + Environment.NewLine + Environment.NewLine;
                        msg += new string(' ', 5) + "1. Your backup file has been corrupt." + Environment.NewLine;
                        msg += new string(' ', 5) + "2. You are trying to restore backup file on lower version of SqlServer." + Environment.NewLine;
                    }
                    else if (ex.InnerException != null)
                    {
                        if (ex.InnerException.Message.Contains(("RESTORE HEADERONLY")) || ex.InnerException.Message.Contains(("RESTORE FILELIST")))
                        {
                            msg += Environment.NewLine + Environment.NewLine + "Possible Reason(s) >>" + Environment.NewLine + Environment.NewLine;
                            msg += new string(' ', 5) + "1. Your backup file has been corrupt." + Environment.NewLine;
                            msg += new string(' ', 5) + "2. You are trying to restore backup file on lower version of SqlServer." + Environment.NewLine;
                        }
                    }
                    MessageBox.Show(msg, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TxtRestorePath.Text = "";
                    DataTable Tbl1 = (DataTable)GrdRestore.DataSource;
                    if (Tbl1 != null)
                    {
                        Tbl1.Rows.Clear();
                        Tbl1.AcceptChanges();
                    }
                }
                finally
                {
                    // Runs on success and on failure alike, clearing the progress bar and the
                    // labels that LoadFile filled while extracting.
                    PB.Value = 0;
                    LblPercentage.Text = LblBackupDbName.Text = string.Empty;
                }
            }
            else
            {
                DataTable Tbl = (DataTable)GrdRestore.DataSource;
                if (Tbl != null)
                {
                    Tbl.Rows.Clear();
                    Tbl.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Picks the folder that a finished backup is copied to.
        /// </summary>
        private void BttnBrowse_Click(object sender, EventArgs e)
        {
            //button used to browse backup path
            FolderDialog.Description = "Select Backup Directory";
            DialogResult dr = FolderDialog.ShowDialog(this);
            if (dr == DialogResult.Cancel) return;
            else
            {
                TxtBackupPath.Text = FolderDialog.SelectedPath;
                // A trailing backslash is added, so "D:\Bk" becomes "D:\Bk\". BackupProcess joins
                // file names straight onto this path and compares it with its own Backup folder
                // path, which ends with a backslash. A root such as "D:\" already ends with one
                // and is left alone.
                if (TxtBackupPath.Text.Trim().Substring(TxtBackupPath.Text.Trim().Length - 1, 1).Equals("\\") == false)
                    TxtBackupPath.Text = TxtBackupPath.Text.Trim() + "\\";
            }
        }

        /// <summary>
        /// Runs once when the form opens. It clears the status labels, makes sure the Backup folder
        /// under the startup path exists, and then fills the backup grid.
        /// </summary>
        private void FrmBackupRestore_Load(object sender, EventArgs e)
        {
            //Load Formal All Control(s)
            LblPercentage.Text = LblBackupDbName.Text = LblOtherInfo.Text = lblOtherDetails.Text = string.Empty;

            //This Code Will Use To Create Backup Folder Directory
            if (Directory.Exists(Application.StartupPath + "\\Backup") == false)
                Directory.CreateDirectory(Application.StartupPath + "\\Backup");
            // The default target is the same folder BackupProcess writes to, so the copy step is
            // skipped unless the user chooses another folder.
            TxtBackupPath.Text = Application.StartupPath + "\\Backup\\";

            LoadDetail();
        }

        #endregion

        #region Custom funnction(s)

        /// <summary>
        /// Fills GrdBackup with the software and year databases returned by UspBackupRestore. It
        /// then sets each row's Tick from the backup setting and the licence file.
        /// LnkRefresh_LinkClicked calls it again, which replaces the grid's table and recomputes
        /// every tick.
        /// </summary>
        private void LoadDetail()
        {
            // AppSettings returns null for a missing key, so ToString throws here and the form
            // fails to load if any of these settings is absent.
            sServerName = ConfigurationManager.AppSettings["DBServer"].ToString();
            sCODBName = ConfigurationManager.AppSettings["CODBName"].ToString();
            sUserName = ConfigurationManager.AppSettings["UID"].ToString();
            sPassword = ConfigurationManager.AppSettings["BELVANEX"].ToString();
            // Only "true" or "false", in any letter case, converts. Any other text throws a
            // FormatException.
            bIntSec = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

            DataSet Ds = new DataSet();
            //code to show list of software and database
            using (SqlConnection con = new SqlConnection("Initial Catalog=" + "CalriMex" + "; Data Source=" + sServerName + ";"
                                                          + (bIntSec ? "Integrated security=SSPI;" : ("user id=" + sUserName + "; password=" + sPassword + ";")) + "pooling=false"))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("UspBackupRestore") { CommandType = CommandType.StoredProcedure, Parameters = { new SqlParameter("@QryType", "FillSwList_W") }, Connection = con };
                new SqlDataAdapter(cmd).Fill(Ds);
                con.Close();
            }

            DataTable Tbl = Ds.Tables[0];
            // Tick is the column ColSelect1 binds to. It holds 1 or 0, matching that column's
            // TrueValue and FalseValue.
            Tbl.Columns.Add("Tick", typeof(Int32));

            #region Show Backup Settings base on setting(s) if backup setting option chosen as custom backup
            //Show Backup Settings base on setting(s) if backup setting option chosen as custom backup
            int iBackupSettingIndex = 0;
            string sBackupSettingVATApp = string.Empty;
            // If the setup values cannot be read, index 1 is used, so every row is ticked.
            try
            {
                iBackupSettingIndex = CalriMexSetup.BackupSettingIndex;
                sBackupSettingVATApp = CalriMexSetup.BackupSettingVATApp;
            }
            catch
            {
                iBackupSettingIndex = 1;
                sBackupSettingVATApp = string.Empty;
            }
            // The loop only serves as a block that can be left early. Every path ends in break,
            // except a failed licence read, which switches to index 1 and runs again so it ends in
            // the tick-all branch.
            while (true)
            {
                if (iBackupSettingIndex == 1)
                {
                    //Check All By Default on Backup Frm
                    foreach (DataRow dr in Tbl.Rows)
                        dr["Tick"] = 1;
                    break;
                }

                // The licence file is looked for next to the running assembly, not in the current
                // directory.
                var exeDirectoy = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                if (!exeDirectoy.EndsWith("\\"))
                    exeDirectoy += "\\";
                DataView DVLicKeys = null;
                string licPath = "";
                if (File.Exists(exeDirectoy + "LicenceKeys.xml"))
                {
                    licPath = exeDirectoy + "LicenceKeys.xml";
                }

                // When there is no licence file, nothing is ticked by default and the user must
                // tick rows by hand.
                if (licPath.Equals(""))
                {
                    //Check Nothing By Default on Backup Frm
                    foreach (DataRow dr in Tbl.Rows)
                        dr["Tick"] = 0;
                    break;
                }

                try
                {
                    DVLicKeys = CalriMexSetup.ReadLicenceKeysXml(licPath).DefaultView;
                }
                catch
                {
                    iBackupSettingIndex = 1;
                    continue;
                }

                #region for CyleTec
                foreach (DataRow dr in Tbl.Rows)
                {
                    // Convert.ToInt16 needs SoftId to fit in 16 bits.
                    int iSoftId = Convert.ToInt16(dr["SoftId"]);
                    // Licence keys hold one id (6) for all three CyleTec variants, so the lookup
                    // is made with 6. The variant-specific id in dr["SoftId"] then decides the
                    // tick.
                    if (iSoftId == 61 || iSoftId == 62 || iSoftId == 63)
                        iSoftId = 6;       //CyleTec All Type SoftId = 6

                    // This filters the licence view rather than the software table, so Count tells
                    // whether the id appears in the licence file.
                    DVLicKeys.RowFilter = "SoftwareId = " + iSoftId;
                    // A licensed CyleTec row is ticked only when its variant digit appears in the
                    // setting string. For example, "13" ticks 61 and 63 but not 62.
                    if (iSoftId == 6 && DVLicKeys.Count > 0)
                    {
                        //CyleTec
                        if (Convert.ToInt16(dr["SoftId"]) == 61 && sBackupSettingVATApp.Contains("1") ||
                            Convert.ToInt16(dr["SoftId"]) == 62 && sBackupSettingVATApp.Contains("2") ||
                            Convert.ToInt16(dr["SoftId"]) == 63 && sBackupSettingVATApp.Contains("3"))
                            dr["Tick"] = 1;
                        else
                            dr["Tick"] = 0;
                    }
                    else if (DVLicKeys.Count > 0)
                        dr["Tick"] = 1;
                    else
                        //Check Nothing By Default on Backup Frm
                        dr["Tick"] = 0;
                    // The filter is cleared after each row so the next row's filter starts from
                    // the whole licence list.
                    DVLicKeys.RowFilter = "";
                }

                //QuareVex                    
                DVLicKeys.RowFilter = "SoftwareId = 1"; //QuareVex SoftId = 1
                // These checks run after the per-row loop, so they can turn on rows the loop set
                // to 0. A licence for id 1 ticks every SoftId 17 row.
                if (DVLicKeys.Count > 0)
                {
                    DataRow[] _drs = Tbl.Select("SoftId = 17"); //QuareVex is stocktake
                    foreach (DataRow _dr in _drs)
                    {
                        _dr["Tick"] = 1;
                    }
                }

                //CompuHRM
                DVLicKeys.RowFilter = "SoftwareId = 16"; //CompuHRM SoftId = 16
                // In the same way, a licence for id 16 ticks every SoftId 21 row, whatever the
                // loop decided for them.
                if (DVLicKeys.Count > 0)
                {
                    DataRow[] _drs = Tbl.Select("SoftId = 21"); //CompuHRM is Payroll
                    foreach (DataRow _dr in _drs)
                    {
                        _dr["Tick"] = 1;
                    }
                }

                DVLicKeys.RowFilter = "";
                #endregion
                break;
            }
            #endregion

            // With auto-generation off, only the designer columns appear and they bind by
            // DataPropertyName. Column4 stays hidden but still carries the "SwId~DBName~Year" tag
            // that BackupProcess reads.
            GrdBackup.AutoGenerateColumns = false;
            GrdBackup.DataSource = Tbl;
            // The grid shows this default view, so rows appear in SoftId order.
            // SelectDeselectAllYear filters the same view and must clear the filter afterwards.
            Tbl.DefaultView.Sort = "SoftId";
        }

        /// <summary>
        /// Both modes share one Proceed button, and ProcessId decides which process it starts.
        /// </summary>
        private void BttnProceed_Click(object sender, EventArgs e)
        {
            if (ProcessId == 1)
                BackupProcess();
            else if (ProcessId == 2)
                RestoreProcess();
        }

        /// <summary>
        /// Restores the ticked databases from the loaded backup. It needs LoadFile to have set
        /// FilePath_Restore and BackupType. On success it launches UpdateDB.exe, and on failure it
        /// writes and opens a log and then exits the application.
        /// </summary>
        private void RestoreProcess()
        {
            if (TxtRestorePath.Text.Trim().Equals(""))
            {
                //check whether backup file is selected or not for restore.
                MessageBox.Show("Please Select Backup File To Restore.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string BackupName = TxtRestorePath.Text.Trim();
            string fileName = new FileInfo(BackupName).Name;
            // The columns are added without a type, so every value, SwId included, is stored as a
            // string.
            DataTable tbl = new DataTable("TblRestore");
            tbl.Columns.Add("SwId");
            tbl.Columns.Add("SwName");
            tbl.Columns.Add("SwNameShow");
            tbl.Columns.Add("Year");
            tbl.Columns.Add("MdfFile");
            tbl.Columns.Add("LogFile");
            tbl.Columns.Add("LdfFile");
            tbl.Columns.Add("Position");
            tbl.Columns.Add("LogicalNameMdf");
            tbl.Columns.Add("LogicalNameLdf");
            bool bIsCommonDB = false;
            bool bIsCommonDB_14 = false;
            bool bIsCalriMex = false;
            bool bIsCalriMex_99 = false;
            for (int i = 0; i < GrdRestore.Rows.Count; i++)
            {
                DataGridViewRow Row = GrdRestore.Rows[i];
                if (Row.Cells["Col4"].Value.ToString().Equals("0"))
                {
                    bIsCommonDB = true;
                }
                else if (Row.Cells["Col4"].Value.ToString().Equals("99"))
                {
                    bIsCommonDB_14 = true;
                }

                // ColSelect2 is unbound, and a cell never clicked holds null.
                // Convert.ToBoolean(null) returns false, so such rows count as not selected.
                if (Convert.ToBoolean(Row.Cells["ColSelect2"].Value) == true)
                {
                    // The values are listed in this table's column order, not the grid's. Col4 is
                    // SwId, Col5 is SwName, Col1 is SwNameShow, Col2 is Year, and the hidden Col6
                    // to Col11 follow.
                    tbl.Rows.Add(Row.Cells["Col4"].Value, Row.Cells["Col5"].Value, Row.Cells["Col1"].Value, Row.Cells["Col2"].Value
                                    , Row.Cells["Col6"].Value, Row.Cells["Col7"].Value, Row.Cells["Col8"].Value
                                        , Row.Cells["Col9"].Value, Row.Cells["Col10"].Value, Row.Cells["Col11"].Value);
                    if (Row.Cells["Col4"].Value.ToString().Equals("0"))
                    {
                        bIsCalriMex = true;
                    }
                    else if (Row.Cells["Col4"].Value.ToString().Equals("99"))
                    {
                        bIsCalriMex_99 = true;
                    }
                }
            }
            if (tbl.Rows.Count == 0)
            {
                MessageBox.Show("Please Select Database From List To Restore.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Are You Sure To Continue ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            DataView dView = tbl.DefaultView;
            // SwId is a string column, so the sort compares text. Ids 0, 2, 14 and 99 restore in
            // the order 99, 2, 14, 0.
            dView.Sort = "SwId Desc";

            // These panels stay disabled until the finally block, so the user cannot start a
            // second operation while the restore pumps messages through DoEvents.
            Panel1.Enabled = false;
            PaneRestore.Enabled = false;
            PaneStatus.Enabled = false;
            int iStatus = 0;
            try
            {
                // A zip with active.xml holds one .bak per database. Only the files for ticked
                // rows are extracted into the FilePath_Restore folder, named after SwName with
                // ".bak" added.
                if (BackupType == 1)
                {
                    UnZipFileFolder ZipFF = new UnZipFileFolder();
                    ZipFF.setPassword = "pwdbkpfl";
                    ZipFF.progressBar = PB;
                    ZipFF.labelPercentage = LblPercentage;
                    LblBackupDbName.Text = "Extracting zip file...";
                    PB.Value = 0;
                    LblPercentage.Text = "0 %";
                    System.Windows.Forms.Application.DoEvents();
                    var arrFileName = new System.Collections.ArrayList();
                    var _dv = ((DataTable)GrdRestore.DataSource).DefaultView;
                    // The copy is sorted by SwId to match the grid's own view sort set in
                    // LoadDatabaseList, so row iRow of the copy and grid row iRow describe the
                    // same database.
                    _dv.Sort = "SwId";
                    var _tblOriginalSwNames = _dv.ToTable();
                    for (int iRow = 0; iRow < _tblOriginalSwNames.Rows.Count; iRow++)
                    {
                        bool check = false;
                        // The check value is compared as text. "True", from a click or from Select
                        // All, parses as true, and a null cell gives "" and stays false.
                        bool.TryParse(GrdRestore.Rows[iRow].Cells["ColSelect2"].Value?.ToString() ?? "", out check);
                        if (check == true)
                            arrFileName.Add(String.Concat(_tblOriginalSwNames.Rows[iRow]["SwName"], ".bak"));
                    }
                    ZipFF.UnZip(BackupName, FilePath_Restore, PB, LblPercentage, LblBackupDbName, arrFileName);
                }

                ExecuteRestore(dView, BackupName);
                // Set only when extraction and every restore return without throwing. The finally
                // block decides what happens next from this value.
                iStatus = 1;
            }
            catch (Exception ex)
            {
                string errorFilePath = Application.StartupPath + "\\Backup\\Restore_Log.txt";
                // Any log from an earlier failed restore is deleted, so the file holds only this
                // error.
                if (File.Exists(errorFilePath)) File.Delete(errorFilePath);
                string err = "Error In Restore Process : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + Environment.NewLine + Environment.NewLine + ex.ToString();
                string suggestion = "Error in Restore Process !";
                string tempInfoMsg = string.Empty;
                // Text about the "media family" comes from SQL Server failing to read the backup
                // set. It adds the same corrupt-file and lower-version hints to both the message
                // box and the log.
                if (ex.Message != null && ex.Message.Contains("media family"))
                {
                    tempInfoMsg += Environment.NewLine + Environment.NewLine + "Possible Reason(s) >>" + Environment.NewLine + Environment.NewLine;
                    tempInfoMsg += new string(' ', 5) + "1. Your backup file has been corrupt." + Environment.NewLine;
                    tempInfoMsg += new string(' ', 5) + "2. You are trying to restore backup file on lower version of SqlServer." + Environment.NewLine;
                }
                else if (ex.InnerException != null && ex.InnerException.Message.Contains("media family"))
                {
                    tempInfoMsg += Environment.NewLine + Environment.NewLine + "Possible Reason(s) >>" + Environment.NewLine + Environment.NewLine;
                    tempInfoMsg += new string(' ', 5) + "1. Your backup file has been corrupt." + Environment.NewLine;
                    tempInfoMsg += new string(' ', 5) + "2. You are trying to restore backup file on lower version of SqlServer." + Environment.NewLine;
                }
                if (tempInfoMsg != string.Empty)
                {
                    suggestion += Environment.NewLine + Environment.NewLine + tempInfoMsg;
                    err += Environment.NewLine + Environment.NewLine + tempInfoMsg;
                }

                MessageBox.Show(suggestion, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                File.WriteAllText(errorFilePath, err);
                // Opens the log with whatever program the system associates with .txt files.
                Process.Start(errorFilePath);
                // Status 2 makes the finally block exit the application after the cleanup.
                iStatus = 2;
            }
            finally
            {
                Panel1.Enabled = true;
                PaneRestore.Enabled = true;
                PaneStatus.Enabled = true;
                try
                {
                    // Only what came from a zip is removed. A path with an extension is taken as a
                    // single extracted file; otherwise it is the extraction folder, which is removed recursively.
                    // Failures here are ignored so they cannot mask the restore result.
                    if (bRestoringZip && Path.HasExtension(FilePath_Restore))
                        File.Delete(FilePath_Restore);
                    else if (bRestoringZip) Directory.Delete(FilePath_Restore, true);
                }
                catch
                {

                }

                // Reached only after a complete restore. An aborted restore (status 2) exits
                // instead, and status 0 cannot reach here because every exception is caught.
                if (iStatus == 1)
                {
                    MessageBox.Show("Restore process complete. Please wait to update database(s).", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    PB.Value = 0;
                    LblOtherInfo.Text = LblPercentage.Text = LblBackupDbName.Text = lblOtherDetails.Text = "";
                    var pUpdateDb = System.IO.Path.Combine(Application.StartupPath, "UpdateDB.exe");
                    if (!System.IO.File.Exists(pUpdateDb))
                    {
                        MessageBox.Show("File \"UpdateDB.exe\" missing.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        DataView vwSoft = tbl.DefaultView;
                        string otherArgs = string.Empty;

                        // The distinct SwId values come in the view's text-sorted order and are
                        // padded to two digits. Ids "99", "2", "14", "0" give the arguments "99 02
                        // 14 00", and an id that does not parse becomes "00".
                        foreach (DataRow dr in vwSoft.ToTable(distinct: true, columnNames: new string[] { "SwId" }).Rows)
                        {
                            int _swid = 0;
                            int.TryParse(dr["SwId"]?.ToString() ?? "", out _swid);
                            otherArgs += (_swid.ToString().Length < 2 ? _swid.ToString().PadLeft(2, '0') : _swid.ToString()) + " ";
                        }

                        // UpdateDB.exe is not waited for, so the form becomes usable again while
                        // it runs.
                        StartProcess(pUpdateDb, otherArgs.Trim(), false);
                    }
                }
                else if (iStatus == 2)
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Starts an executable with the running assembly's folder as working directory. Blank
        /// parameters start it with no arguments, and WaitForExit blocks the UI thread until it
        /// ends.
        /// </summary>
        private void StartProcess(string FilePath, string Params, bool WaitForExit)
        {
            try
            {
                ProcessStartInfo psi = null;
                if (Params.Trim().Length > 0)
                    psi = new ProcessStartInfo(FilePath, Params.Trim());
                else
                    psi = new ProcessStartInfo(FilePath);

                psi.WindowStyle = ProcessWindowStyle.Normal;
                psi.WorkingDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                System.Diagnostics.Process myProcess = System.Diagnostics.Process.Start(psi);
                if (WaitForExit)
                    myProcess.WaitForExit();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Backs up the selected databases. The first attempt always writes under the startup
        /// Backup folder, or its Temp subfolder when zipping, and copies the result to the chosen
        /// path if that differs. If that attempt throws, one retry writes straight into the chosen
        /// path and skips the copy, and a second failure writes Backup_Log.txt and opens it.
        /// </summary>
        private void BackupProcess()
        {
            if (TxtBackupPath.Text.Trim().Equals(""))
            {
                MessageBox.Show("Please Select Backup Path.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            gbSelectDeselectAllYear.Enabled = false;
            PaneStatus.Enabled = false;
            PaneBackup.Enabled = false;
            Panel1.Enabled = false;
            bool BackupAgain = true;
            string folderpath = Application.StartupPath + "\\Backup\\";
            string BackupPath = folderpath;
            string Msg = null;
            //Creating log file
            CoLogFilePath = folderpath + "BrariViaLog.txt";
            if (File.Exists(CoLogFilePath)) //file deleted first
            {
                // The read-only attribute is cleared first, because File.Delete refuses a
                // read-only file.
                File.SetAttributes(CoLogFilePath, FileAttributes.Normal);
                File.Delete(CoLogFilePath);
            }
            try
            {
                //create file again
                File.Create(CoLogFilePath).Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In Backup, Can Not Create Log File. Please Make Sure That You Have Appropriate Permission(s) Or Not ! Backup Process Terminated."
                                + Environment.NewLine + Environment.NewLine + "ERROR#" + ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            WriteLog("Backup Process Started : [ " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " ]");
            WriteLog("Creating Backup Table");
            DataTable Tbl = new DataTable("TblBackUpList");
            Tbl.Columns.Add("SwId");
            Tbl.Columns.Add("DBName");
            Tbl.Columns.Add("DbYear");
            Tbl.Columns.Add("Desc");
            //added to handle common db
            if (ChkCalriMex.Checked == true)
            {
                string StrTemp = string.Empty;
                string databaseName = coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName", null, null);
                // Desc follows the same "SwId~DBName~Year" shape as the grid tags, so all rows
                // reach ExecuteBackUp and AttachOtherFiles in one format.
                Tbl.Rows.Add("0", databaseName, "0", "0" + "~" + databaseName + "~" + "0");
                WriteLog("Attaching Other Supported Database Name(s)");
                //Common Database(s)
                foreach (int ICmnDB in new int[] { 99, 15, 14 })
                {
                    StrTemp = new commonDataFunctions().GetCommonDatabaseName(ICmnDB);
                    if (StrTemp != string.Empty && coRef.Run<Int32>("CalriMex.Function.GF", "GetDatabaseId", null, new Type[1]{ typeof (string) }, new object[1]
                                                                                {  StrTemp }) != 0)
                        Tbl.Rows.Add(ICmnDB.ToString(), StrTemp, "0", ICmnDB.ToString() + "~" + StrTemp + "~" + "0");
                }
            }


            for (int i = 0; i < GrdBackup.Rows.Count; i++)
            {
                DataGridViewRow Row = GrdBackup.Rows[i];
                // The cells are read by index: cell 2 is ColSelect1 and holds Tick, and cell 3 is
                // the hidden Value column.
                if (Convert.ToBoolean(Row.Cells[2].Value) == true)
                {
                    string cTag = Row.Cells[3].Value.ToString();

                    // The tag is split on '~'. "5~DbA~2023" becomes SwId 5, DBName DbA and DbYear
                    // 2023, and the whole tag is kept as Desc.
                    Tbl.Rows.Add(cTag.Split('~')[0].ToString(), cTag.Split('~')[1].ToString(), cTag.Split('~')[2].ToString(), cTag);
                }
            }
            WriteLog("Backup Table Prepared");

            // The log file has already been created at this point, so cancelling here still leaves
            // a log holding only the start lines.
            if (Tbl.Rows.Count == 0)
            {
                MessageBox.Show("Please Select Database From List To Backup.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                gbSelectDeselectAllYear.Enabled = true;
                PaneStatus.Enabled = true;
                PaneBackup.Enabled = true;
                Panel1.Enabled = true;
                return;
            }
            if (MessageBox.Show("Are You Sure To Continue ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                gbSelectDeselectAllYear.Enabled = true;
                PaneStatus.Enabled = true;
                PaneBackup.Enabled = true;
                Panel1.Enabled = true;
                return;
            }

            bool bIsBackupErr = false;
            string sBackupErrMsgPath = string.Empty;
            // The loop runs at most twice. Only the first catch, while BackupAgain is still true,
            // uses continue, and every other path reaches the break.
            do
            {
                if (ChkZip.Checked == true)
                {
                    // Leftovers from an earlier zip run are emptied so they are not packed into
                    // the new zip.
                    if (Directory.Exists(folderpath + "Temp\\") == true)
                    {
                        #region Delete Temp Directory if exists
                        try
                        {
                            WriteLog("Deleting Temp Directory");
                            ClsCommon ClsC = new ClsCommon();
                            ClsC.EmptyDirectory((System.IO.Path.Combine(folderpath, "Temp")));
                            WriteLog("Deletion Complete");
                        }
                        catch (Exception ex)
                        {
                            WriteLog("Error While Deleting Temp Directory From Path : " + folderpath + "Temp\\");
                            WriteLog("Error Message : " + ex.Message);
                            if (ex.InnerException != null)
                                WriteLog("Error InnerException Message : " + ex.InnerException.Message);
                            WriteLog("Error Stack Trace : " + ex.StackTrace);
                            MessageBox.Show("Error Occured In Backup Process. For More Detail View : " + CoLogFilePath, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Application.Exit();
                        }
                        #endregion
                    }
                    //Create Temp Directory For Zip
                    try
                    {
                        WriteLog("Creating Temp Directory");
                        System.IO.Directory.CreateDirectory(folderpath + "Temp\\");
                        WriteLog("Directory Created");
                    }
                    catch (Exception ex)
                    {
                        WriteLog("Error While Creating Temp Directory On Path : " + folderpath + "Temp\\");
                        WriteLog("Error Message : " + ex.Message);
                        if (ex.InnerException != null)
                            WriteLog("Error InnerException Message : " + ex.InnerException.Message);
                        WriteLog("Error Stack Trace : " + ex.StackTrace);
                        MessageBox.Show("Error Occured In Backup Process. For More Detail View : " + CoLogFilePath, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                    // On the retry folderpath is the chosen path, so the Temp folder is then made
                    // under the user's folder.
                    folderpath = folderpath + "Temp\\";
                }
                bIsBackupErr = false;
                sBackupErrMsgPath = string.Empty;
                try
                {
                    WriteLog("Backup Process Start At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                    CorruptedDbName = string.Empty;
                    // folderpath is passed by ref. When zipping, ExecuteBackUp replaces it with
                    // the folder the zip was written to, so the messages below name the zip's real
                    // location.
                    string backupFileName = ExecuteBackUp(ref folderpath, Tbl, ChkZip.Checked);
                    if (!CorruptedDbName.Equals(string.Empty))
                        MessageBox.Show("Database(s) " + CorruptedDbName.Substring(1) + " found Corrupt. Backup file may contains Corrupted Database(s). Please contact to Customer Care.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    WriteLog("Backup Process Completed At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                    WriteLog("Backup File \"" + backupFileName + "\" Created On Path : " + folderpath);
                    //Display Message After Complete Backup
                    Msg = Msg + "Backup File Name : " + backupFileName + Environment.NewLine + Environment.NewLine + "Backup Successfully Created On Path : " + folderpath + Environment.NewLine + Environment.NewLine;

                    //Copy Backup To Selected Path
                    if (!BackupPath.Equals(""))
                    {
                        string selectedPath = TxtBackupPath.Text;
                        if (!selectedPath.Substring(selectedPath.Length - 1, 1).Equals("\\"))
                            selectedPath += "\\";

                        // The comparison ignores letter case, so the default path in any case
                        // skips the copy. BackupPath still holds the original folder, which is
                        // where the zip or .bak was created on the first attempt.
                        if (!BackupPath.ToLower().Equals(selectedPath.ToLower()))
                        {
                            LblBackupDbName.Text = "Copying File...";
                            Application.DoEvents();
                            Application.DoEvents();
                            try
                            {
                                WriteLog("Copying File " + BackupPath + backupFileName + " To " + selectedPath + backupFileName + ". Copy Started At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                                // An existing file with the same name is overwritten. A copy
                                // failure is only reported in the message, and the backup still
                                // counts as done.
                                File.Copy(BackupPath + backupFileName, selectedPath + backupFileName, true);
                                WriteLog("Copy Complete At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                                Msg = Msg + "Backup Successfully Copy On Path : " + selectedPath + Environment.NewLine + Environment.NewLine;
                            }
                            catch (Exception ex)
                            {
                                WriteLog("Error Occured While Copying File");
                                WriteLog("Error Message : " + ex.Message);
                                if (ex.InnerException != null)
                                    WriteLog("Error InnerException Message : " + ex.InnerException.Message);
                                WriteLog("Error StackTrace : " + ex.StackTrace);
                                Msg = Msg + "Backup Can Not Copy On Path : " + selectedPath + Environment.NewLine + Environment.NewLine;
                            }
                        }
                    }
                    WriteLog("Backup Process Completed On : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt")); ;
                }
                catch (Exception ex)
                {
                    if (BackupAgain == true)
                    {
                        WriteLog("Error In Backup Process");
                        WriteLog("Error Message : " + ex.Message);
                        if (ex.InnerException != null)
                            WriteLog("Error InnerException Message : " + ex.InnerException.Message);
                        WriteLog("Error StackTrace : " + ex.StackTrace);
                        Msg = Msg + "Error While Creating Backup On Path : " + folderpath + Environment.NewLine + Environment.NewLine;
                        BackupAgain = false;

                        // The retry switches to the chosen folder, with a trailing backslash added
                        // so file names can be joined on.
                        folderpath = TxtBackupPath.Text;
                        if (!folderpath.Substring(folderpath.Length - 1, 1).Equals("\\"))
                            folderpath += "\\";
                        BackupPath = "";
                        WriteLog("Backup Process Restarted On Path : " + folderpath);
                        continue;
                    }
                    else
                    {
                        WriteLog("Error In Backup Process");
                        WriteLog("Error Message : " + ex.Message);
                        if (ex.InnerException != null)
                            WriteLog("Error InnerException Message : " + ex.InnerException.Message);
                        WriteLog("Error StackTrace : " + ex.StackTrace);
                        Msg = Msg + "Error While Creating Backup On Path : " + folderpath + Environment.NewLine + Environment.NewLine;

                        // The error log goes to folderpath, which is the chosen folder, or its
                        // Temp subfolder when zipping.
                        string filepath = folderpath;
                        if (File.Exists(filepath + "Backup_Log.txt"))
                            File.Delete(filepath + "Backup_Log.txt");

                        string err = "\t\t\tError In Backup Process : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + Environment.NewLine + Environment.NewLine;
                        err += "Error Message : " + ex.Message + Environment.NewLine + Environment.NewLine;
                        err += "Error StackTrace : " + ex.StackTrace + Environment.NewLine + Environment.NewLine;
                        if (ex.InnerException != null)
                            err += "Error Inner Exception : " + ex.InnerException.ToString() + Environment.NewLine + Environment.NewLine;
                        File.WriteAllText(filepath + "Backup_Log.txt", err);
                        bIsBackupErr = true;
                        sBackupErrMsgPath = filepath + "Backup_Log.txt";
                    }
                }
                break;
            } while (true);
            if (bIsBackupErr)
            {
                MessageBox.Show(Msg, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Process.Start(sBackupErrMsgPath);
            }
            else
            {
                MessageBox.Show(Msg, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            gbSelectDeselectAllYear.Enabled = true;
            PaneStatus.Enabled = true;
            PaneBackup.Enabled = true;
            Panel1.Enabled = true;
            // Reached after success, after the retry, and after the final failure alike, so the
            // form is always re-enabled and the progress display reset.
            LblPercentage.Text = LblBackupDbName.Text = LblOtherInfo.Text = lblOtherDetails.Text = "";
            PB.Value = 0;
        }

        /// <summary>
        /// Restores each row of dView in its sorted order. Before overwriting an existing target it
        /// backs that target up into a dated AutoBackup folder and closes its connections. After a
        /// zip restore it also extracts the other files that belong to the restored software ids.
        /// </summary>
        private void ExecuteRestore(DataView dView, string ZipBackupFilePath)
        {
            ArrRstSwId = new ArrayList();
            ArrRstSwId_Year = new ArrayList();

            string serverName = ConfigurationManager.AppSettings["DBServer"].ToString();
            string userId = ConfigurationManager.AppSettings["UID"].ToString();
            string Password = ConfigurationManager.AppSettings["BELVANEX"].ToString();
            bool IntegratedSecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

            string datetime = DateTime.Now.ToString("dd_MM_yyy");
            if (Directory.Exists(Application.StartupPath + "\\Backup\\AutoBackup") == false)
                Directory.CreateDirectory(Application.StartupPath + "\\Backup\\AutoBackup");

            if (Directory.Exists(Application.StartupPath + "\\Backup\\AutoBackup\\" + datetime) == false)
                Directory.CreateDirectory(Application.StartupPath + "\\Backup\\AutoBackup\\" + datetime);

            string SelectDir = Application.StartupPath + "\\Backup\\AutoBackup\\" + datetime + "\\";

            // One restore helper serves every row, and the same settings are passed again to
            // KillActiveConnections.
            RestoreDatabase ClsRestore = new RestoreDatabase(serverName, userId, Password, IntegratedSecurity);

            #region Restore Database Produce

            for (int i = 0; i < dView.Count; i++)
            {
                int SwDBYear = 0;
                int SoftId = Convert.ToInt32(dView[i]["SwId"].ToString());
                string SwName = dView[i]["SwName"].ToString();
                // The year is the first four characters, so "2023-24" gives 2023. SoftId 0 keeps
                // year 0 and restores onto the database named by the CODBName setting.
                if (SoftId != 0 && dView[i]["Year"].ToString().Trim().Length >= 4)
                    SwDBYear = Convert.ToInt32(dView[i]["Year"].ToString().Substring(0, 4));
                string MdfFile = dView[i]["MdfFile"].ToString();
                string LogFile = dView[i]["LogFile"].ToString();
                string LdfFile = dView[i]["LdfFile"].ToString();
                string LogicalNameMdf = dView[i]["LogicalNameMdf"].ToString();
                string LogicalNameLdf = dView[i]["LogicalNameLdf"].ToString();
                int Position = Convert.ToInt32(dView[i]["Position"].ToString());

                string sCODBName = ConfigurationManager.AppSettings["CODBName"].ToString();
                if (SoftId != 0)
                {
                    // Both values are integers, so the query text holds only digits. The lookup
                    // finds the database name registered for this software and year.
                    string strDB = "Select DataBaseNm From tbl_co_AppDatabases WHERE SoftId=" + SoftId
                                                                        + " And Year=" + SwDBYear;
                    sCODBName = coRef.Run<string>("CalriMex.Function.GF", "ExecuteScalerQuery", null, new Type[1]
                                                                           {
                                                                               typeof (string)
                                                                           }, new object[1]
                                                                        {
                                                                             strDB
                                                                        });
                }
                // A non-zero id means the target database already exists. Only then is there
                // something to auto-back up and disconnect.
                int iDB = coRef.Run<int>("CalriMex.Function.GF", "GetDatabaseId", null, new Type[1]
                                            {
                                                typeof (string)
                                            }, new object[1]
                                         {
                                              sCODBName
                                         });
                if (iDB != 0)
                {
                    #region Backup Existing
                    BackupDatabase ClsBackup = new BackupDatabase(serverName, userId, Password, IntegratedSecurity, SelectDir, sCODBName);
                    LblOtherInfo.Text = "Creating AutoBackup...";
                    LblBackupDbName.Text = sCODBName;
                    Application.DoEvents();
                    // An auto-backup failure is only shown on the label, and the restore goes
                    // ahead without that safety copy.
                    try
                    {
                        //Create Backup Before Update
                        ClsBackup.StartBackup(sCODBName, "AutoBackup Of " + sCODBName, LblPercentage, PB);
                    }
                    catch
                    {
                        LblOtherInfo.Text = "AutoBackup Not Done...";
                    }
                    finally
                    {
                        ClsBackup = null;
                    }
                    LblOtherInfo.Text = "Closing Connections...";
                    Application.DoEvents();
                    // Other sessions on the target are ended first, because SQL Server refuses to
                    // restore over a database that is in use.
                    ClsRestore.KillActiveConnections(serverName, sCODBName, userId, Password, IntegratedSecurity, "System.Data.SqlClient");
                    #endregion
                }


                string dataPath = Application.StartupPath + "\\DataBase";
                if (Directory.Exists(dataPath) == false)
                    Directory.CreateDirectory(dataPath);
                dataPath += "\\";

                #region Restore Existing
                LblOtherInfo.Text = "Restoring Backup...";
                LblBackupDbName.Text = SwName;
                Application.DoEvents();
                // The count uses i before this row is restored, so the first of three rows shows
                // "Restore 0 out of 3 completed".
                lblOtherDetails.Text = "Restore " + i + " out of " + dView.Count + " completed";
                // A path with an extension is one backup file holding every database at its own
                // Position. Otherwise it is the extraction folder, and each database is read from
                // "<SwName>.bak" inside it.
                if (Path.HasExtension(FilePath_Restore))
                    ClsRestore.StartRestore(dataPath, Position, FilePath_Restore, SwName, sCODBName, MdfFile, LogFile, LdfFile, LblPercentage, PB, LogicalNameMdf, LogicalNameLdf);
                else
                {
                    ClsRestore.StartRestore(dataPath, Position, Path.Combine(FilePath_Restore, dView[i]["SwName"].ToString() + ".bak")
                                                                    , dView[i]["MdfFile"].ToString(), dView[i]["SwName"].ToString()
                                                                    , dView[i]["SwName"].ToString() + ".mdf", dView[i]["LogFile"].ToString()
                                                                    , dView[i]["LdfFile"].ToString()
                                                                    , LblPercentage, PB, LogicalNameMdf, LogicalNameLdf);
                }

                ArrRstSwId.Add(SoftId);
                ArrRstSwId_Year.Add(SoftId.ToString() + "#" + SwDBYear.ToString());
                #endregion
            }

            LblOtherInfo.Text = LblPercentage.Text = lblOtherDetails.Text = string.Empty;

            // ZipBackupFilePath is the file the user chose. Extras are restored only for zips, and
            // only for the ids collected in ArrRstSwId.
            if (ZipBackupFilePath.ToLower().Trim().Contains(".zip") == true)
            {
                LblBackupDbName.Text = "Restoring Other File(s)";
                UnZipFileFolder ufz = new UnZipFileFolder();
                ufz.setPassword = "pwdbkpfl";
                ufz.ExtractOtherFiles(ZipBackupFilePath, ArrRstSwId, Application.StartupPath, LblPercentage, ArrRstSwId_Year, SelectDir, true);
            }
            #endregion
        }

        /// <summary>
        /// Writes every row of Tbl into one "Backup_" + date file under BackupPath, after a
        /// consistency check and at most one repair per database. When zipping, it also packs the
        /// log, an Active.xml index and other files into a zip two levels up, empties the Temp
        /// folder, and points the ref BackupPath at the zip's folder. It returns the name of the
        /// .bak or .zip it produced.
        /// </summary>
        private string ExecuteBackUp(ref string BackupPath, DataTable Tbl, bool CreateZip)
        {
            string serverName = ConfigurationManager.AppSettings["DBServer"].ToString();
            string userId = ConfigurationManager.AppSettings["UID"].ToString();
            string Password = ConfigurationManager.AppSettings["BELVANEX"].ToString();
            bool IntegratedSecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

            string datetime = DateTime.Now.ToString("dd_MM_yyyy");
            string BackupFileName = "Backup_" + datetime;

            // A backup from earlier the same day is removed first, so it cannot be added to or
            // mixed with the new one.
            if (File.Exists(BackupPath + BackupFileName + ".bak"))
            {
                WriteLog("Deleting Existing Backup File : " + BackupPath + BackupFileName + ".bak");

                try
                {
                    File.SetAttributes(BackupPath + BackupFileName + ".bak", FileAttributes.Normal);
                    File.Delete(BackupPath + BackupFileName + ".bak");
                }
                catch (Exception ex)
                {
                    WriteLog("Error Occured While Deleting File : " + BackupPath + BackupFileName + ".bak");
                    WriteLog("Error Message : " + ex.Message);
                    if (ex.InnerException != null)
                        WriteLog("Error InnerException Message : " + ex.InnerException.Message);
                    WriteLog("Error Stack Trace : " + ex.StackTrace);
                    MessageBox.Show("Error Occured In Backup Process. For More Detail View : " + CoLogFilePath, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
            }
            try
            {
                WriteLog("Creating Backup Class Object");
                // One BackupDatabase object receives every database below, so all of them go into
                // the same backup file.
                BackupDatabase ClsBackup = new BackupDatabase(serverName, userId, Password, IntegratedSecurity, BackupPath, BackupFileName);
                WriteLog("Object Created");
                ClsDbBackup ClsDBB = new ClsDbBackup(false);

                for (int i = 0; i < Tbl.Rows.Count; i++)
                {
                    bool bRepaired = false;

                    string DBName = Tbl.Rows[i]["DBName"].ToString();
                    string Desc = Tbl.Rows[i]["Desc"].ToString();

                    PB.Value = 0;
                    LblPercentage.Text = "0 %";
                    LblBackupDbName.Text = DBName;
                    WriteLog(Environment.NewLine + "Backup Started For Database : " + DBName + " At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                    Application.DoEvents();
                    string msg = "";
                    // At most two passes. The first runs the check and breaks if it finds "OK".
                    // Otherwise the database is repaired and the check runs once more, and the
                    // loop then ends whatever the second result is, because bRepaired is true.
                    while (true)
                    {
                        #region Execute DBCC
                        // When a file named DbccIg#.txt sits in the startup folder, the check is
                        // skipped and every database is treated as "OK".
                        if (File.Exists(Application.StartupPath + "\\DbccIg#.txt"))
                        {
                            WriteLog("DBCC Ignored For Database : " + DBName + " At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                            msg = "OK";
                        }
                        else
                        {
                            WriteLog("Executing DBCC For Database : " + DBName + " At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                            msg = ClsDBB.ExecDBCC_WithoutRepair(DBName);
                            if (msg.Equals("OK"))
                                WriteLog("Database " + DBName + " Found \"OK\" At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                            else
                                WriteLog("Database " + DBName + " Found \"Corrupt\" At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                        }
                        #endregion
                        if (msg.Equals("OK") || bRepaired)
                            break;
                        #region repair database
                        string serverNamerpr = ConfigurationManager.AppSettings["DBServer"].ToString();
                        string sCODBNamepr = ConfigurationManager.AppSettings["CODBName"].ToString();
                        string userIdrpr = ConfigurationManager.AppSettings["UID"].ToString();
                        string Passwordrpr = ConfigurationManager.AppSettings["BELVANEX"].ToString();
                        bool IntegratedSecurityrpr = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
                        // The repair connects to master rather than to the damaged database.
                        using (SqlConnection sqlConnection1 = new SqlConnection("Initial Catalog=master; Data Source=" + serverNamerpr + ";"
                                                                         + (IntegratedSecurityrpr ? "Integrated security=SSPI;" : ("user id=" + userIdrpr + "; password=" + Passwordrpr + ";")) + "pooling=false"))
                        {
                        sqlConnection1.Open();
                        WriteLog("Repairing Database [" + DBName + "] On " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                        ClsDBB.RepairDatabase(DBName, sqlConnection1);
                        }
                        WriteLog("Repaire Process Completed For Database [" + DBName + "] On " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                        bRepaired = true;
                        #endregion
                    }
                    //backupfile proceeding
                    if (!msg.Equals("OK") && bRepaired)
                        CorruptedDbName += "," + DBName;

                    lblOtherDetails.Text = "Backup " + i + " out of " + Tbl.Rows.Count + " completed";
                    ClsBackup.StartBackup(DBName, Desc, LblPercentage, PB);
                    WriteLog("Backup Completed For Database : " + DBName + " At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                    Application.DoEvents();
                }
                if (CreateZip == true)
                {
                    WriteLog(new string('-', 75));
                    // The log is copied into the Temp folder before zipping, so the zip carries
                    // the log of this run.
                    File.Copy(CoLogFilePath, System.IO.Path.Combine(BackupPath, Path.GetFileName(CoLogFilePath)));
                    // Active.xml is the marker LoadFile looks for. A zip holding it is treated as
                    // BackupType 1, and the restore grid is built from it.
                    File.WriteAllText(Path.Combine(BackupPath, "Active.xml"), ClsBackup.GetBackupInfoXml());

                    WriteLog("Creating Zip File. Started At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));

                    // BackupPath ends with "Temp\", and GetParent of a path with a trailing
                    // separator returns that same folder. So "C:\App\Backup\Temp\" gives
                    // "C:\App\Backup\Temp", and Parent then gives "C:\App\Backup", where the zip
                    // is written.
                    string destination = System.IO.Directory.GetParent(BackupPath).Parent.FullName;
                    LblBackupDbName.Text = "Creating Zip File...";
                    Application.DoEvents();
                    //Create Zip File
                    ZipFileFolder ObjZFF = new ZipFileFolder();
                    string backupZipName = BackupFileName + ".zip";
                    using (ZipOutputStream ObjZipOut = new ZipOutputStream(File.Create(destination + "\\" + backupZipName)))
                    {
                        ObjZipOut.Password = "pwdbkpfl";
                        // Level 2 is a fast, light compression in SharpZipLib's 0 to 9 scale. The
                        // zip is also given a fixed password, which LoadFile and ExecuteRestore
                        // set again to read it.
                        ObjZipOut.SetLevel(2);
                        ObjZFF.CreateFolderZip(ObjZipOut, BackupPath, BackupFileName, destination, PB, LblPercentage, 2);
                        WriteLog("Zipping Complete At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                        LblBackupDbName.Text = "Attaching Other File(s)...";

                        WriteLog("Attaching Other File(s). Started At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                        Application.DoEvents();
                        ObjZFF.AttachOtherFiles(ObjZipOut, Tbl, Application.StartupPath, LblPercentage);
                        WriteLog("Attachment Completed At : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));
                        // Finish writes the zip's central directory. Without it the archive cannot
                        // be opened.
                        ObjZipOut.Finish();
                        ObjZipOut.Close();
                    }
                    #region Delete Temp Directory after zip success
                    try
                    {
                        WriteLog("Deleting Directory : " + BackupPath);

                        ClsCommon ClsC = new ClsCommon();
                        ClsC.EmptyDirectory(BackupPath);

                        WriteLog("Deletion Complete");
                    }
                    catch (Exception ex)
                    {
                        WriteLog("Error While Deleting Directory : " + BackupPath);
                        WriteLog("Error Message : " + ex.Message);
                        if (ex.InnerException != null)
                            WriteLog("Error InnerException Message : " + ex.InnerException.Message);
                        WriteLog("Error Stack Trace : " + ex.StackTrace);
                        MessageBox.Show("Error Occured In Backup Process. For More Detail View : " + CoLogFilePath, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                    #endregion
                    // Through the ref parameter the caller now reports and copies from the zip's
                    // folder instead of Temp.
                    BackupPath = destination;
                    ObjZFF = null;
                    BackupFileName = "Backup_" + datetime + ".zip";
                }
                else
                {
                    BackupFileName = "Backup_" + datetime + ".bak";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return BackupFileName;
        }

        /// <summary>
        /// Prepares a chosen backup file for restore. It sets bRestoringZip, BackupType for zips,
        /// and FilePath_Restore, and then calls LoadDatabaseList to fill the grid.
        /// </summary>
        private void LoadFile(string filePath, string fileName)
        {
            if (filePath.Equals("") || fileName.Equals("")) return;
            string BackupPath = Application.StartupPath + "\\Backup\\";
            string RootPath = Application.StartupPath + "\\Root";
            string backupName = null;
            bRestoringZip = false;
            // The name must contain a dot. BtnBrowse_Click has already checked the extension, so
            // LastIndexOf finds one.
            if (fileName.Substring(fileName.LastIndexOf('.')).ToLower().Equals(".zip"))
            {
                bRestoringZip = true;
                #region Delete temp root directory if exist
                if (Directory.Exists(RootPath))
                {
                    ClsCommon cObj = new ClsCommon();
                    cObj.EmptyDirectory(RootPath);
                }
                #endregion
                string ZipAlter = null;
                BackupType = -1;
                #region check backup type
                ZipUnzipFileFolder.UnZipFileFolder ObjUFFF = new ZipUnzipFileFolder.UnZipFileFolder();
                ObjUFFF.setPassword = "pwdbkpfl";
                // BackupType is decided before any extraction. A zip that contains active.xml is
                // the per-database format written by ExecuteBackUp when zipping.
                BackupType = ObjUFFF.HasFile(filePath, "active.xml") ? 1 : 0;
                #endregion
                ZipUnzipFileFolder.UnZipFileFolder UZ = new ZipUnzipFileFolder.UnZipFileFolder();
                UZ.setPassword = "pwdbkpfl";

                LblBackupDbName.Text = "Extracting Zip File...";
                PB.Value = 0;
                LblPercentage.Text = "0 %";
                System.Windows.Forms.Application.DoEvents();
                System.Windows.Forms.Application.DoEvents();
                if (BackupType == 1)
                {
                    // The extraction folder is named after the zip, so "D:\x\Backup_A.zip" gives
                    // "<startup>\Backup\Backup_A". It is recreated empty, and only Active.xml goes
                    // in now, because RestoreProcess later extracts just the ticked databases'
                    // .bak files.
                    string restoreExtract = Path.Combine(BackupPath, Path.GetFileNameWithoutExtension(filePath));
                    if (Directory.Exists(restoreExtract))
                        Directory.Delete(restoreExtract, true);
                    Directory.CreateDirectory(restoreExtract);
                    UZ.UnZipSingleFile(filePath, "Active.xml", restoreExtract);
                    backupName = restoreExtract;
                }
                else
                {
                    using (ZipInputStream ObjZInputStream = new ZipInputStream(new FileStream((filePath), FileMode.Open, FileAccess.Read)))
                    {
                        ObjZInputStream.Password = "pwdbkpfl";

                        //Find Backup File Name                    
                        ZipEntry theEntry;
                        // The first entry whose lower-cased name contains "backup" is taken as the
                        // backup file. If none matches, ZipAlter stays null and backupName becomes
                        // the Backup folder itself.
                        while ((theEntry = ObjZInputStream.GetNextEntry()) != null)
                        {
                            if (theEntry.Name.ToLower().Contains("backup"))
                            {
                                ZipAlter = theEntry.Name;
                                break;
                            }
                        }
                        ObjZInputStream.Close();
                    }

                    //UnZip Zip File in Local Path
                    UZ.UnZip(filePath, BackupPath, PB, LblPercentage, LblBackupDbName, 0);
                    // The whole zip has been extracted into the Backup folder, so the backup file
                    // sits there under its entry name.
                    backupName = BackupPath + ZipAlter;
                }
            }
            else
            {
                backupName = filePath;
            }

            // RestoreProcess and ExecuteRestore read the backup from this path, and RestoreProcess
            // and BttnCancel_Click delete it afterwards when it came from a zip.
            FilePath_Restore = backupName;
            LblBackupDbName.Text = "Loading Database List...";
            LblPercentage.Text = "Please Wait...";
            Application.DoEvents();
            LoadDatabaseList(backupName);
            Application.DoEvents();
            PB.Value = 0;
            LblPercentage.Text = LblBackupDbName.Text = "";
            Application.DoEvents();
        }

        /// <summary>
        /// Asks the restore helper which databases the backup holds and binds them to GrdRestore.
        /// For BackupType 1, rows whose backup failed are shown in white on red.
        /// </summary>
        private void LoadDatabaseList(string BackupFileName)
        {
            string serverName = ConfigurationManager.AppSettings["DBServer"].ToString();
            string userId = ConfigurationManager.AppSettings["UID"].ToString();
            string Password = ConfigurationManager.AppSettings["BELVANEX"].ToString();
            bool IntegratedSecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
            string sCODBName = ConfigurationManager.AppSettings["CODBName"].ToString();
            RestoreDatabase ClsRestore = new RestoreDatabase(serverName, userId, Password, IntegratedSecurity);
            DataTable dTable = ClsRestore.GetBackupDetail(BackupFileName, sCODBName);
            tblBackupStatus = dTable.Copy();
            if (BackupType == 1)
            {
                // For BackupType 1 the status column is removed from the displayed table only. The
                // copy taken above keeps it for the lookup below.
                dTable.Columns.Remove("Backup_Status");
                dTable.AcceptChanges();
            }
            GrdRestore.DataSource = dTable;
            // The grid shows this view sorted by SwId, which RestoreProcess relies on when it
            // matches grid rows to a sorted copy by index.
            dTable.DefaultView.Sort = "SwId";
            if (BackupType == 1)
            {
                //updated failed outputs
                foreach(DataGridViewRow _dViewRow in GrdRestore.Rows)
                {
                    int iSwId = 0; string sYear = string.Empty;
                    int.TryParse(_dViewRow.Cells["Col4"].Value?.ToString() ?? "", out iSwId);
                    sYear = (_dViewRow.Cells["Col2"].Value?.ToString() ?? "").Trim();
                    // Values are compared as quoted text. Software 5 with year "2023-24" gives the
                    // filter "SwId = '5' and [Year] = '2023-24' and Backup_Status = 'Failed'".
                    var _fRow = tblBackupStatus.Select("SwId = '" + iSwId + "' and [Year] = '" + sYear + "' and Backup_Status = 'Failed'");
                    if(_fRow.Length > 0)
                    {
                        _dViewRow.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        _dViewRow.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        #endregion

        #region . Link Label Event(s)

        /// <summary>
        /// Switches to backup mode. The restore grid and path are left as they are, and the year
        /// check boxes are enabled again.
        /// </summary>
        private void LnkBackup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PaneBackup.Visible = true;
            PaneRestore.Visible = false;
            gbSelectDeselectAllYear.Enabled = true;
            ProcessId = 1;
        }

        /// <summary>
        /// The first switch to restore mode needs the authentication dialog to return OK. Any other
        /// result leaves the form in its current mode.
        /// </summary>
        private void lnkRestore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!vCMSValidated)
            {
                //get cms access first
                var of = new BrariVia.AuthenticateUser();
                DialogResult rs = of.ShowDialog(this);
                vCMSValidated = rs == DialogResult.OK;
                if (vCMSValidated)
                {
                    continueRestore();
                }
            }
            else
            {
                continueRestore();
            }
        }

        /// <summary>
        /// Shows the restore pane and disables the year check boxes, which act only on the backup
        /// grid.
        /// </summary>
        void continueRestore()
        {
            PaneBackup.Visible = false;
            PaneRestore.Visible = true;
            gbSelectDeselectAllYear.Enabled = false;
            // The restore path and grid are cleared only when coming from backup mode. Clicking
            // the link while already in restore mode keeps the loaded file.
            if (ProcessId == 1)
            {
                TxtRestorePath.Text = string.Empty;
                DataTable dt = (DataTable)GrdRestore.DataSource;
                if (dt != null)
                {
                    dt.Rows.Clear();
                    dt.AcceptChanges();
                }
            }
            ProcessId = 2;
        }

        private void LnkRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LoadDetail();
        }

        /// <summary>
        /// The check column name is built from ProcessId, so mode 2 sets ColSelect2 in GrdRestore.
        /// </summary>
        private void BttnSelAll_Click(object sender, EventArgs e)
        {
            DataGridView DG = ProcessId == 1 ? GrdBackup : GrdRestore;
            for (int i = 0; i < DG.Rows.Count; i++)
                DG.Rows[i].Cells["ColSelect" + ProcessId].Value = true;
        }

        private void BttnDeSelAll_Click(object sender, EventArgs e)
        {
            DataGridView DG = ProcessId == 1 ? GrdBackup : GrdRestore;
            for (int i = 0; i < DG.Rows.Count; i++)
                DG.Rows[i].Cells["ColSelect" + ProcessId].Value = false;
        }

        /// <summary>
        /// Each year check box is named "Chk_" plus a software id, so Chk_61 ticks or unticks every
        /// SoftId 61 row. Id 1 also covers SoftId 17.
        /// </summary>
        private void SelectDeselectAllYear(object sender, EventArgs e)
        {
            CheckBox Chk = (CheckBox)sender;
            int SwId = Convert.ToInt16(Chk.Name.Split('_')[1]);
            // This is the view the grid displays, so the filter briefly limits the grid to the
            // matching rows. Clearing it afterwards restores all rows in SoftId order.
            DataView dvDGSwRowSrc = ((DataTable)GrdBackup.DataSource).DefaultView;

            if (SwId == 1)
                dvDGSwRowSrc.RowFilter = "SoftId In(1, 17)";
            else
                dvDGSwRowSrc.RowFilter = "SoftId = " + SwId;
            for (int i = 0; i < dvDGSwRowSrc.Count; i++)
                dvDGSwRowSrc[i]["Tick"] = Chk.Checked == true ? 1 : 0;

            dvDGSwRowSrc.RowFilter = "";
        }

        private void BttnCancel_Click(object sender, EventArgs e)
        {
            // Extracted restore content is removed before exiting. Any error during that removal
            // is ignored so the exit still goes ahead.
            if (MessageBox.Show("Sure to exit ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    if (bRestoringZip)
                        File.Delete(FilePath_Restore);
                }
                catch { }
                Application.Exit();
            }
        }

        /// <summary>
        /// CoLogFilePath is empty until BackupProcess sets it, and appending to an empty path
        /// throws, so this is only called from the backup code.
        /// </summary>
        private void WriteLog(string Contents)
        {
            File.AppendAllText(CoLogFilePath, ">> " + Contents + Environment.NewLine);
        }

        /// <summary>
        /// Closing this form ends the whole application, not just the form.
        /// </summary>
        private void FrmBackupRestore_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        #endregion

        /// <summary>
        /// Needs both credentials from the settings read through reflection. The cloud restore form
        /// then opens modally with op_OLD set.
        /// </summary>
        private void linkRestoreFromCloud_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (String.IsNullOrEmpty(uid) || String.IsNullOrEmpty(belvanex))
            {
                MessageBox.Show("CMS Userid/Password is missing.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var frmCloud = new FrmBackupRestoreV2();
            frmCloud.op_OLD = true;
            frmCloud.ShowDialog(this);
        }

        /// <summary>
        /// Same credential check as the cloud backup link, and then the cloud documents form opens
        /// modally.
        /// </summary>
        private void linkRestoreDocsFromCloud_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (String.IsNullOrEmpty(uid) || String.IsNullOrEmpty(belvanex))
            {
                MessageBox.Show("CMS Userid/Password is missing.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var frmCloud = new BrariVia.FormCloudDocuments();
            frmCloud.ShowDialog(this);
        }
    }
}
