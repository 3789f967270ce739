/*
 * Restores a set of SQL Server databases from a backup file that is either a .bak file or a
 * password-protected zip holding one. The Load handler reads the connection settings from the
 * application config and asks for the software root and the backup file when they are missing. The
 * first Activated event then loads the list of databases in the backup through GetDatabaseList and
 * LoadDatabaseList. It restores the row with SwId 0 first and calls itself again to restore the
 * remaining rows through ExecuteRestore. WriteInfo reports each step both to the on-screen text
 * box and to a log file next to the executable.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;
using System.Collections;

using ICSharpCode.SharpZipLib.Zip;

using DBBackupRestore;
using ZipUnzipFileFolder;


namespace BrariVia
{
    public partial class InstallRestore : Form
    {

        /// <summary>
        /// Connection settings filled by InstallRestore_Load from appSettings; ExecuteRestore
        /// relies on them, so Load must run before the first activation.
        /// </summary>
        string UserId = string.Empty;
        string AppPath = string.Empty;
        string LogPath = string.Empty;
        string Password = string.Empty;
        string ServerName = string.Empty;
        string Co_Db_Name = string.Empty;

        string SoftwareRoot = string.Empty;
        string BackupFilePath = string.Empty;
        bool IntegratedSecurity = false;

        /// <summary>
        /// Path of the .bak file actually restored: the extracted file for a zip, otherwise the
        /// chosen file itself. GetDatabaseList sets it, and the second activation pass reuses it so
        /// the zip is not extracted twice.
        /// </summary>
        string BackupFileName = string.Empty;
        string FilePath_Restore = string.Empty;

        DataTable tblDBList = null;
        /// <summary>
        /// SwIds that restored without an exception in the most recent ExecuteRestore call; each
        /// call resets it. ArrRstSwId_Year holds the same rows as "SwId#Year" strings, e.g.
        /// "5#2023".
        /// </summary>
        ArrayList ArrRstSwId = null;
        ArrayList ArrRstSwId_Year = null;

        Pridedor_Reflection coRef = new Pridedor_Reflection();
        DialogResult __Result;
        /// <summary>
        /// bActivated keeps the restore from running on every later activation of the form;
        /// bMasterRestored switches Activated from the first pass (SwId 0 only) to the second pass
        /// (all other rows).
        /// </summary>
        bool bActivated = false, bMasterRestored = false;

        public InstallRestore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used when the caller already knows both paths; if either is empty or does not exist,
        /// InstallRestore_Load asks the user for it instead.
        /// </summary>
        public InstallRestore(string SoftwareRoot, string BackupFilePath)
            : this()
        {
            this.SoftwareRoot = SoftwareRoot;
            this.BackupFilePath = BackupFilePath;

            AppPath = Application.StartupPath;
            LogPath = Path.Combine(AppPath, "InstallRestore.txt");
        }


        private void InstallRestore_Activated(object sender, EventArgs e)
        {
            if (bActivated) return;

            // Set before any work starts, because the message boxes and DoEvents calls below can
            // raise Activated again while this pass is still running.
            bActivated = !bActivated;

            lblSwPath.Text = SoftwareRoot;
            lblBackupPath.Text = BackupFilePath;
            lblRestoreTo.Text = Path.Combine(SoftwareRoot, "Database");

            // The restore target folder must exist before ExecuteRestore places database files in
            // it.
            if (Directory.Exists(Path.Combine(SoftwareRoot, "Database")) == false) 
            {
                Directory.CreateDirectory(Path.Combine(SoftwareRoot, "Database"));
            }


            if (bMasterRestored == false)
            {
                txtInfo.Text = string.Empty;

                WriteInfo("Process Started");
                tblDBList = GetDatabaseList(BackupFilePath);
            }
            else {
                // On the second pass the list is rebuilt from the file already extracted, which
                // goes through the non-zip branch of GetDatabaseList.
                tblDBList = GetDatabaseList(BackupFileName);
            }

            
            // A null list means GetDatabaseList has already shown the error, so nothing else
            // happens.
            if (tblDBList != null)
            {
                DataView dView = tblDBList.DefaultView;

                //master database ======================
                dView.RowFilter = "SwId = 0";
                // The rest of the restore depends on the SwId 0 database, so the process stops
                // when the backup has no such row.
                if (dView.Count == 0)
                {
                    WriteInfo("CalriMex database missing.");
                    WriteInfo("Process terminated !");

                    MessageBox.Show("CalriMex database missing. Process terminated !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (bMasterRestored == false)
                {
                    pbOverall.Value = 0;
                    pbOverall.Maximum = dView.Count;

                    ExecuteRestore(dView, BackupFilePath);
                    // ExecuteRestore swallows per-row exceptions, so success is checked by whether
                    // SwId 0 was recorded. ArrayList.Contains compares by Equals, so the boxed int
                    // 0 matches.
                    if (ArrRstSwId.Contains(0) == false)
                    {
                        WriteInfo("Process terminated !");
                        MessageBox.Show("CalriMex database restore failed. Process terminated !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    bMasterRestored = true;
                    // Cleared so that the recursive call gets past the guard at the top and runs
                    // the second pass; that call sets it back to true.
                    bActivated = false;

                    this.InstallRestore_Activated(sender, e);
                    return;
                }



                //other databases=======================
                dView.RowFilter = "SwId <> 0";

                pbOverall.Value = 0;
                pbOverall.Maximum = dView.Count;


                ExecuteRestore(dView, BackupFilePath);


                //Install Settings Restore Called -------
                string IESettingsPath = Path.Combine(Application.StartupPath, "IESettings.exe");

                // The settings helper is optional; it is started with the argument SILENT only if
                // it sits in the startup folder, and the form does not wait for it to exit.
                if(File.Exists(IESettingsPath))
                {
                    ProcessStartInfo IESettings = new ProcessStartInfo(IESettingsPath, "SILENT");

                    IESettings.WorkingDirectory = Application.StartupPath;
                    IESettings.UseShellExecute = false;

                    Process.Start(IESettings);
                }


                lblInfo.Text = "Process Completed";

                WriteInfo("Process Completed.");
                MessageBox.Show("Process Completed !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Turns the selected backup into a restorable .bak path (extracting a zip into the startup
        /// Backup folder), stores it in BackupFileName and FilePath_Restore, and returns the list
        /// of databases it contains sorted by SwId. It returns null after showing a message if the
        /// zip is empty, the file is not accepted, or reading the list fails.
        /// </summary>
        private DataTable GetDatabaseList(string BackupFilePath)
        {
            string BackupPath = Path.Combine(Application.StartupPath, "Backup");
            string DirRoot = Path.Combine(Application.StartupPath, "Root");

            if (BackupPath.EndsWith("\\") == false) BackupPath += "\\";

            // Only a ".zip" extension, in any letter case, is extracted; every other file is
            // treated as a .bak file.
            if (BackupFilePath.ToLower().EndsWith(".zip"))
            {
                //empty the CORoot ---
                if (Directory.Exists(DirRoot))
                {
                    ClsCommon clsCom = new ClsCommon();
                    clsCom.EmptyDirectory(DirRoot);
                }

                // Only the first entry is read here, to check that its name contains "backup" in
                // any letter case. A read error closes the stream and is rethrown to the caller.
                ZipInputStream s1 = new ZipInputStream(new FileStream(BackupFilePath, FileMode.Open, FileAccess.Read));
                s1.Password = "BACKUP_ZIP_PASSWORD";

                ZipEntry theEntry;
                try { theEntry = s1.GetNextEntry(); }
                catch { s1.Close(); throw; }

                if (theEntry == null)
                {
                    s1.Close();
                    MessageBox.Show("Zip File Does Not Contains Any Backup File. Please Select a Valid Backup File.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                else if (theEntry.Name.ToLower().Contains("backup") == false)
                {
                    s1.Close();
                    MessageBox.Show("Zip File Does Not Contains Any Backup File. Please Select a Valid Backup File.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                string fileName = theEntry.Name;
                s1.Close();
                s1 = null;

                UnZipFileFolder unzlib = new UnZipFileFolder();
                unzlib.setPassword = "BACKUP_ZIP_PASSWORD";


                lblInfo.Text = "Extracting zip file";
                WriteInfo("Extracting zip file");

                // Extracts the whole archive into the Backup folder while showing progress in
                // pbRestore and lblPercentage. The restore file is taken to be that folder plus
                // the first entry's name, e.g. Backup\backup_01.bak.
                unzlib.UnZip(BackupFilePath, BackupPath, pbRestore, lblPercentage, lblInfo, 0);
                BackupFileName = BackupPath + fileName;
            }
            else
            {
                BackupFileName = BackupFilePath;
            }

            FilePath_Restore = BackupFileName;

            if (bMasterRestored == false)
            {
                lblInfo.Text = "Loading database list";
                WriteInfo("Loading database list");
            }

            DataTable dt = null;
            try
            {
                dt = LoadDatabaseList(BackupFileName);
            }
            catch (Exception Exp)
            {
                MessageBox.Show(Exp.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);

                WriteInfo("Failed");
                return null;
            }
            finally
            {
                // Runs on both success and failure so the form repaints after the possibly long
                // read.
                Application.DoEvents();
            }

            pbRestore.Value = 0;

            if (bMasterRestored == false)
            {
                lblInfo.Text = "Database list loaded";
                WriteInfo("Database list loaded");
            }

            return dt;
        }

        /// <summary>
        /// Reads the connection settings from config again into locals that hide the fields of the
        /// same names. It asks RestoreDatabase for the backup's contents and returns a copy sorted
        /// by SwId, so the SwId 0 row comes first.
        /// </summary>
        private DataTable LoadDatabaseList(string BackupFileName)
        {
            string UserId = ConfigurationManager.AppSettings["UID"].ToString();
            string Password = ConfigurationManager.AppSettings["BELVANEX"].ToString();
            string ServerName = ConfigurationManager.AppSettings["DBServer"].ToString();
            string Co_Db_Name = ConfigurationManager.AppSettings["CODBName"].ToString();
            bool IntegratedSecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

            RestoreDatabase resObj = new RestoreDatabase(ServerName, UserId, Password, IntegratedSecurity);
            resObj.bInstallRestore = bMasterRestored == false;

            DataView dView = resObj.GetBackupDetail(BackupFileName, Co_Db_Name).DefaultView;
            dView.Sort = "SwId";

            return dView.ToTable();
        }

        /// <summary>
        /// Restores each row of dView in order into SoftwareRoot\DataBase from FilePath_Restore. A
        /// failure on one row is logged and the loop moves on, so only ArrRstSwId shows which rows
        /// succeeded.
        /// </summary>
        private void ExecuteRestore(DataView dView, string ZipBackupFilePath)
        {
            string RestorePath = Path.Combine(SoftwareRoot, "DataBase") + "\\";

            ArrRstSwId = new ArrayList();
            ArrRstSwId_Year = new ArrayList();

            string CurrDate = DateTime.Now.ToString("dd_MM_yyy");

            if (!Directory.Exists(Application.StartupPath + "\\Backup\\AutoBackup"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Backup\\AutoBackup");
            }

            if (!Directory.Exists(Application.StartupPath + "\\Backup\\AutoBackup\\" + CurrDate))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Backup\\AutoBackup\\" + CurrDate);
            }

            for (int Rows = 0; Rows < dView.Count; Rows++)
            {
                int Year = 0;

                int SwId = Convert.ToInt32(dView[Rows]["SwId"].ToString());
                string SwName = dView[Rows]["SwName"].ToString();

                // Year is the first four characters of the Year column, e.g. "2023-24" gives 2023.
                // It stays 0 for SwId 0 and for values shorter than four characters after
                // trimming.
                if (SwId != 0 && dView[Rows]["Year"].ToString().Trim().Length >= 4)
                {
                    Year = Convert.ToInt32(dView[Rows]["Year"].ToString().Substring(0, 4));
                }

                string FileName_Mdf = dView[Rows]["MdfFile"].ToString();
                string FileName_Log = dView[Rows]["LogFile"].ToString();
                string FileName_Ldf = dView[Rows]["LdfFile"].ToString();
                int Position = Convert.ToInt32(dView[Rows]["Position"].ToString());

                string DataBaseName = null;

                // The SwId 0 row is restored under the configured database name. Other rows take
                // their target name from tbl_co_AppDatabases by SwId and Year, queried through
                // coRef, which needs the SwId 0 database to be in place first.
                if (SwId == 0)
                {
                    DataBaseName = Co_Db_Name;
                }
                else
                {
                    string SqlStr = "Select DataBaseNm From tbl_co_AppDatabases WHERE SoftId=" + SwId.ToString() + " And Year=" + Year.ToString();

                    coRef.CreateObject("CalriMex.Function.GF", new object[] { 0 });

                    DataBaseName = coRef.Run<String>("ExecuteScalerQuery", new Type[] { typeof(String) }, new object[] { SqlStr });
                }

                try
                {
                    RestoreDatabase resObj = new RestoreDatabase(ServerName, UserId, Password, IntegratedSecurity);

                    // Open connections to the target database are closed before the restore starts
                    // over it.
                    resObj.KillActiveConnections(ServerName, DataBaseName, UserId, Password, IntegratedSecurity, "System.Data.SqlClient");

                    lblInfo.Text = "Restoring " + SwName;
                    WriteInfo(lblInfo.Text);

                    resObj.StartRestore(RestorePath, Position, FilePath_Restore, SwName, DataBaseName, FileName_Mdf, FileName_Log, FileName_Ldf, lblPercentage, pbRestore);

                    ArrRstSwId.Add(SwId);
                    ArrRstSwId_Year.Add(SwId.ToString() + "#" + Year.ToString());

                    lblInfo.Text = "Success";
                    WriteInfo(SwName + " : Success");
                }
                catch (Exception)
                {
                    lblInfo.Text = "Failed";
                    WriteInfo(SwName + " : Failed");
                }
                finally
                {
                    // Updated in finally so the overall bar advances for failed rows too; with 3
                    // rows, after the second one the label reads "Completed : 2 out of 3".
                    pbOverall.Value = Rows + 1;
                    lblOverall.Text = "Completed : " + pbOverall.Value.ToString() + " out of " + dView.Count.ToString();

                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Appends a "&gt;&gt; " line, scrolls to the end, and pumps messages so the text shows
        /// during the long synchronous work. It then writes the same text to the log file.
        /// </summary>
        private void WriteInfo(string Content)
        {
            txtInfo.Text = txtInfo.Text + ">> " + Content + Environment.NewLine;
            txtInfo.SelectionStart = txtInfo.TextLength;
            txtInfo.ScrollToCaret();

            Application.DoEvents();
            ClsCommon.WriteLog(LogPath, Content);
        }



        /// <summary>
        /// Only collects inputs; the restore itself starts from the Activated handler. Cancelling a
        /// dialog or answering No disposes the form and returns.
        /// </summary>
        private void InstallRestore_Load(object sender, EventArgs e)
        {
            UserId = ConfigurationManager.AppSettings["UID"].ToString();
            Password = ConfigurationManager.AppSettings["BELVANEX"].ToString();
            ServerName = ConfigurationManager.AppSettings["DBServer"].ToString();
            Co_Db_Name = ConfigurationManager.AppSettings["CODBName"].ToString();
            IntegratedSecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());


            if (String.IsNullOrEmpty(SoftwareRoot) || !Directory.Exists(SoftwareRoot))
            {
                do
                {
                    // Shows the folder dialog until the user picks a folder. Cancel offers Retry,
                    // which shows the dialog again because the loop condition is always true, or
                    // Cancel, which closes the form.
                    __Result = this.FolderDialog.ShowDialog();

                    if (__Result == DialogResult.Cancel)
                    {
                        if (MessageBox.Show("Please select Software path to Continue !", "CalriMex Online", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.Retry)
                        {
                            continue;
                        }
                        else
                        {
                            this.Dispose();
                            return;
                        }
                    }
                    break;
                } while (true);

                SoftwareRoot = this.FolderDialog.SelectedPath;
            }


            //Backup File Selection
            if (String.IsNullOrEmpty(BackupFilePath) || !File.Exists(BackupFilePath))
            {
                String QuestionText = "If you are existing user and have backup file of data, please select/ browse the file.";
                QuestionText += Environment.NewLine + Environment.NewLine;
                QuestionText += "( New users are not required to select/ browse any file ).";

                // Answering No closes the form, so the restore can only proceed with a chosen .zip
                // or .bak file.
                if (MessageBox.Show(QuestionText, "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.FileDialog.Filter = "Zip files (*.zip)|*.zip|Backup files (*.bak)|*.bak";

                    __Result = this.FileDialog.ShowDialog();

                    if (__Result == DialogResult.Cancel)
                    {
                        this.Dispose();
                        return;
                    }

                    this.BackupFilePath = FileDialog.FileName;
                    return;
                }
                else
                {
                    this.Dispose();
                    return;
                }
            }
        }
    }
}
