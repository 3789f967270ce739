/*
 * Runs a Windows maintenance console. On load it finds the SQL Server, coserver and comonitor
 * services through ServiceController and the Services registry key, stores them in the obj_, Is
 * and Path_ fields, and sets each Start/Stop/Restart button to match the service state. All nine
 * service buttons share one handler that dispatches on caption and name to
 * StartStopService(ServiceController, ServiceEvent). Other handlers launch helper programs, open
 * child forms, add netsh firewall rules, or move CMS support settings from uspMast_Setup into the
 * form and on into WebUpdate.xml. Reset All runs a BackgroundWorker that stops the services,
 * deletes Temporary ASP.NET Files root folders, restarts the services and reruns FrmMain_Load,
 * while bResetAll silences the per-service messages.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Security;
using System.Security.AccessControl;
using System.Text;
using System.Windows.Forms;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Xml;
using System.Net;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ComponentModel;
using System.Data;
using System.Net.NetworkInformation;
using System.Threading;
using System.Security.Permissions;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Data.SqlTypes;

namespace PelriTo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Every database and CMS-settings call in this form goes through coRef. Each call hands it
        /// a type name and a member name as strings, plus object and Type arrays, so the compiler
        /// cannot check a misspelled name in those strings.
        /// </summary>
        private DBBackupRestore.Pridedor_Reflection coRef = new DBBackupRestore.Pridedor_Reflection();

        /// <summary>
        /// SetDefault captures these controllers and InstallService refreshes them. Each stays null
        /// when its service was not found, and StartStopService(ServiceController, ServiceEvent)
        /// treats a null controller as a no-op that still returns true.
        /// </summary>
        private ServiceController obj_SqlServer;
        private ServiceController obj_CoServer;
        private ServiceController obj_CoMonitor;

        /// <summary>
        /// SetDefault resets all three to false and then sets them during its service scan, and
        /// InstallService sets them after an install. SetDefault uses them to disable buttons and
        /// to fill the status labels.
        /// </summary>
        private bool IsCoServerInstalled;
        private bool IsCoMonitorInstalled;
        private bool IsSqlServerInstalled;

        /// <summary>
        /// These hold ImagePath values read from the registry, and the SQL one is trimmed to the
        /// text between its quotes. InstallService compares the CoServer and CoMonitor paths with
        /// AppStartupPath to decide whether to offer a reinstall. An empty string means no earlier
        /// install was seen.
        /// </summary>
        private string Path_Service_SqlServer = string.Empty;
        private string Path_Service_CoServer = string.Empty;
        private string Path_Service_CoMonitor = string.Empty;

        /// <summary>
        /// The key is opened read-only once, when the form is constructed. SetDefault and
        /// InstallService open the per-service child keys under it to read ImagePath.
        /// </summary>
        private RegistryKey objWin32 = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services");
        /// <summary>
        /// FrmMain_Load fills this from Application.StartupPath. The install checks build the
        /// Coserver folder and executable paths from it, and the reset completion handler writes
        /// its timestamp file there.
        /// </summary>
        private string AppStartupPath = string.Empty;

        /// <summary>
        /// A new WebClient is created for each help.exe download in StartApplication. Its progress
        /// and completion events drive the wait panel.
        /// </summary>
        private WebClient webClient;
        /// <summary>
        /// button3_Click creates a new worker for each Reset All click. bgw_DoWork calls
        /// ReportProgress on this field directly, so the field must be assigned before
        /// RunWorkerAsync is called.
        /// </summary>
        private BackgroundWorker bgw;
        /// <summary>
        /// This is true only while Reset All runs. The service button handler checks it to skip its
        /// success message boxes, and bgw_RunWorkerCompleted clears it as its last step.
        /// </summary>
        private Boolean bResetAll = false;

        public FrmMain()
        {
            InitializeComponent();
            // The DBServer app setting is appended to the caption set in InitializeComponent. A
            // missing setting concatenates as an empty string, which leaves only a trailing space.
            this.Text = this.Text + " " + ConfigurationManager.AppSettings["DBServer"];

        }
        /// <summary>
        /// One chained assignment gives Enable to each of the nine buttons that need a running
        /// database. FrmMain_Load and the SQL Start and Stop branches of the service handler call
        /// it.
        /// </summary>
        private void EnableDisableDBOperation(Boolean Enable)
        {
            BttnCopyDatabase.Enabled = bttnZipOffice.Enabled = BttnImportPartyFromBackup.Enabled = BttnImportExport2.Enabled = BttnImportExport.Enabled = BttnRestoreTableFromFile.Enabled = BttnTblRestore.Enabled = BttnTblBackup.Enabled = btnExportAuditor.Enabled = Enable;
        }

        #region "Form Event"

        /// <summary>
        /// Rescans the services and the SQL version. bgw_RunWorkerCompleted also calls it after a
        /// reset with a null sender and null args, and neither argument is read.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // AppStartupPath must be set before SetDefault runs and before any install handler
            // builds paths from it.
            AppStartupPath = Application.StartupPath;
            // Exceptions from SetDefault are shown but do not stop the load, so the SQL check
            // below still runs. A found service whose registry key or ImagePath value is absent is
            // one such exception.
            try
            {
                SetDefault();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // A ClsCommon.SqlServerVersion of 0 disables the database buttons without trying a
            // connection. The SQL Stop branch of the button handler sets it to 0, and the SQL
            // Start branch refreshes it through ClsCommon.SetSqlServerVersion.
            if (ClsCommon.SqlServerVersion == 0)
            {
                EnableDisableDBOperation(false);
            }
            else
            {
                SetSqlServerVersion();
            }
            BttnExit.Select();
        }
        private void SetSqlServerVersion()
        {
            SqlConnection objSqlcon = null;
            // The four settings are read before the try. A missing setting or a non-boolean
            // IntegratedSecurity value therefore throws out of this method and does not set the
            // fallback label.
            string DBServer = COConfigurationManager.AppSettings("DBServer").ToString();
            string UID = COConfigurationManager.AppSettings("UID").ToString();
            string BELVANEX = COConfigurationManager.AppSettings("BELVANEX").ToString();
            bool IntegratedSecurity = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
            try
            {
                // pooling=false gives each call a fresh physical connection, and the finally block
                // closes it. No pooled connection to master stays open while services are being
                // stopped and started.
                objSqlcon = new SqlConnection("Initial Catalog=Master; Data Source=" + DBServer + ";" + (IntegratedSecurity == true ? "Integrated security=SSPI;" : "user id=" + UID + "; password=" + BELVANEX + ";") + "pooling=false");
                // Open the Database Connection
                objSqlcon.Open();
                SqlCommand objSqlcommand = new SqlCommand("SELECT @@VERSION as SqlVersion", objSqlcon);
                SqlDataReader objSqlDataReader = objSqlcommand.ExecuteReader();
                if (objSqlDataReader.Read())
                {
                    string stVersion = objSqlDataReader["SqlVersion"].ToString();
                    // Worked example: for "A\n\tB\n\tC", the text before the first newline is "A"
                    // and the text after the last tab is "C", so the label shows "A" and "C" on
                    // two lines. A result with no newline makes IndexOf return -1, Substring
                    // throws, and the catch shows the not-started text.
                    string stVersion1 = stVersion.Substring(0, stVersion.IndexOf('\n'));
                    string stVersion2 = stVersion.Substring(stVersion.LastIndexOf('\t') + 1);

                    LblSqlDetail.Text = stVersion1 + System.Environment.NewLine + stVersion2;
                    objSqlDataReader.Close();
                    objSqlDataReader.Dispose();
                    objSqlDataReader = null;
                }
                return;
            }
            catch
            {
               LblSqlDetail.Text = "Sql Server Not Started.";
                return;
            }
            finally
            {

                if (objSqlcon != null && objSqlcon.State == ConnectionState.Open)
                {
                    objSqlcon.Close();
                }
            }

        }

        /// <summary>
        /// SetDefault calls this first. SetDefault then gives the service labels and path boxes
        /// their own tooltips, which hold the registry ImagePath.
        /// </summary>
        private void SetToolTips()
        {
            toolTip1.SetToolTip(BttnSqlServerStart, "Start SqlServer Service");
            toolTip1.SetToolTip(BttnSqlServerStop, "Stop SqlServer Service");
            toolTip1.SetToolTip(BttnSqlServerRestart, "Restart SqlServer Service");

            toolTip1.SetToolTip(BttnCoServerStart, "Start CoServer Service");
            toolTip1.SetToolTip(BttnCoServerStop, "Stop CoServer Service");
            toolTip1.SetToolTip(BttnCoServerRestart, "Restart CoServer Service");

            toolTip1.SetToolTip(BttnCoMonitorStart, "Start CoMonitor Service");
            toolTip1.SetToolTip(BttnCoMonitorStop, "Stop CoMonitor Service");
            toolTip1.SetToolTip(BttnCoMonitorRestart, "Restart CoMonitor Service");

            toolTip1.SetToolTip(BttnWebUpdate, "Start Webupdate Application");
            toolTip1.SetToolTip(BttnTeamViewer, "Start Remote Help Application");
            toolTip1.SetToolTip(BttnSqlManager, "Start CalriMex-SqlManager Application");
            toolTip1.SetToolTip(BttnBrariVia, "Start Backup/Restore Application");
            toolTip1.SetToolTip(BttnMigration, "Start DataMigration Application");

            toolTip1.SetToolTip(BttnCoServer, "Install/Reinstall CoServer Service");
            toolTip1.SetToolTip(BttnCoMonitor, "Install/Reinstall CoMonitor Service");

            toolTip1.SetToolTip(BttnTblBackup, "Backup For Specified Tables");
            toolTip1.SetToolTip(BttnTblRestore, "Restore Specified Tables");
            toolTip1.SetToolTip(BttnImportExport, "Export/Import Parties");
            toolTip1.SetToolTip(BttnImportExport2, "Export/Import Data From All Software & All Years");

            toolTip1.SetToolTip(BttnFirewall, "Configure Windows Firewall Settings");
            toolTip1.SetToolTip(BttnOpendir, "Open CalriMex Root Folder");
            toolTip1.SetToolTip(BttnExportFileViewer, "Displays Data Of Export File");
            toolTip1.SetToolTip(BttnCleanUp, "Delete Unusable Files");
            toolTip1.SetToolTip(BttnRestoreTableFromFile, "Restore Database Teble From Backup File");
            toolTip1.SetToolTip(BttnExit, "Close Application");
            toolTip1.SetToolTip(BttnCMSSetup, "Set-Up CMS Credentials for Direct Support");
            toolTip1.SetToolTip(BttnImportPartyFromBackup, "Import Selected Party From Backup");
            toolTip1.SetToolTip(bttnUpdateProgram, "Update Programs (Internet Explorer, Java)");
        }
        private void SetDefault()
        {
            SetToolTips();
            // The service list is read once. Each of the three services is identified by name
            // inside the single loop.
            ServiceController[] services = ServiceController.GetServices();
            // All three flags are reset before the scan, so a rescan after Reset All reflects only
            // the services that exist now.
            IsCoServerInstalled = IsCoMonitorInstalled = IsSqlServerInstalled = false;
            foreach (ServiceController sc in services)
            {
                // Names are lowercased and trimmed before the comparison, so a service registered
                // as "CoServer" still matches.
                if (sc.ServiceName.ToLower().Trim().Equals("coserver"))
                {
                    obj_CoServer = sc;
                    IsCoServerInstalled = true;
                    // ImagePath comes from the child key of the same name under objWin32. If that
                    // key or value is absent, the call throws, FrmMain_Load reports the error, and
                    // the rest of the scan is not done.
                    Path_Service_CoServer = objWin32.OpenSubKey("coserver").GetValue("ImagePath").ToString();
                    TxtCoServerServicePath.Text = Path_Service_CoServer;
                    toolTip1.SetToolTip(LblCoServer, Path_Service_CoServer);
                    toolTip1.SetToolTip(TxtCoServerServicePath, Path_Service_CoServer);
                    // Only Running and Stopped change the buttons. A pending or paused state
                    // leaves them as InitializeComponent or an earlier call set them.
                    if (sc.Status == ServiceControllerStatus.Running)
                    {
                        BttnCoServerStart.Enabled = false;
                        BttnCoServerStop.Enabled = true;
                        BttnCoServerRestart.Enabled = true;
                    }
                    else if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        BttnCoServerStart.Enabled = true;
                        BttnCoServerStop.Enabled = false;
                        BttnCoServerRestart.Enabled = false;
                    }
                }
                else if (sc.ServiceName.ToLower().Trim().Equals("comonitor"))
                {
                    obj_CoMonitor = sc;
                    IsCoMonitorInstalled = true;
                    Path_Service_CoMonitor = objWin32.OpenSubKey("comonitor").GetValue("ImagePath").ToString();
                    TxtCoMonitorServicePath.Text = Path_Service_CoMonitor;
                    toolTip1.SetToolTip(LblCoMonitor, Path_Service_CoMonitor);
                    toolTip1.SetToolTip(TxtCoMonitorServicePath, Path_Service_CoMonitor);
                    if (sc.Status == ServiceControllerStatus.Running)
                    {
                        BttnCoMonitorStart.Enabled = false;
                        BttnCoMonitorStop.Enabled = true;
                        BttnCoMonitorRestart.Enabled = true;
                    }
                    else if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        BttnCoMonitorStart.Enabled = true;
                        BttnCoMonitorStop.Enabled = false;
                        BttnCoMonitorRestart.Enabled = false;
                    }
                }
                else if (sc.ServiceName.ToLower().Trim().Equals("mssql$calrimex") || sc.ServiceName.ToLower().Trim().Equals("calrimexsql"))
                {
                    // Either of two instance names counts as the SQL service. If both exist, the
                    // one enumerated last is kept.
                    obj_SqlServer = sc;
                    IsSqlServerInstalled = true;
                    Path_Service_SqlServer = objWin32.OpenSubKey(sc.ServiceName).GetValue("ImagePath").ToString();
                    // This keeps the text between the quotes. Worked example: for the ImagePath
                    // "C:\a.exe" -s with its quotes, the first quote is at index 0 and the last at
                    // index 9, so Substring(1, 8) returns C:\a.exe.
                    Path_Service_SqlServer = Path_Service_SqlServer.Substring(Path_Service_SqlServer.IndexOf("\"") + 1, Path_Service_SqlServer.LastIndexOf("\"") - 1);
                    toolTip1.SetToolTip(LblSqlServer, Path_Service_SqlServer);
                    if (sc.Status == ServiceControllerStatus.Running)
                    {
                        BttnSqlServerStart.Enabled = false;
                        BttnSqlServerStop.Enabled = true;
                        BttnSqlServerRestart.Enabled = true;
                    }
                    else if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        BttnSqlServerStart.Enabled = true;
                        BttnSqlServerStop.Enabled = false;
                        BttnSqlServerRestart.Enabled = false;
                    }
                }
            }
            // A service that was not found gets all three buttons disabled. Only CoServer and
            // CoMonitor also show "Not Installed" in a path box, because the SQL path appears only
            // as a tooltip.
            if (!IsCoServerInstalled)
            {
                TxtCoServerServicePath.Text = ("Not Installed");
                BttnCoServerStart.Enabled = BttnCoServerStop.Enabled = BttnCoServerRestart.Enabled = false;
            }
            if (!IsCoMonitorInstalled)
            {
                TxtCoMonitorServicePath.Text = ("Not Installed");
                BttnCoMonitorStart.Enabled = BttnCoMonitorStop.Enabled = BttnCoMonitorRestart.Enabled = false;
            }
            if (!IsSqlServerInstalled)
            {
                BttnSqlServerStart.Enabled = BttnSqlServerStop.Enabled = BttnSqlServerRestart.Enabled = false;
            }
            LblCoServerInstallStatus.Text = (!IsCoServerInstalled) ? "Not Installed" : "Installed";
            LblCoMonitorInstallStatus.Text = (!IsCoMonitorInstalled) ? "Not Installed" : "Installed";
            LblSqlServerInstallStatus.Text = (!IsSqlServerInstalled) ? "Not Installed" : "Installed";
        }

        #endregion

        #region "Event"

        private void BttnExit_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes. Application.Exit also closes the
            // modeless child forms opened from this form.
            if (MessageBox.Show("Sure to exit ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Returns true whenever no exception escapes, including when objService is null or the
        /// service is already in the requested state. It returns false only after an error has been
        /// shown. WaitForStatus has no timeout, so the calling thread blocks until the service
        /// reaches the target state.
        /// </summary>
        private bool StartStopService(ServiceController objService, ServiceEvent sEvent)
        {
            bool hasChanged = false;
            try
            {
                if (objService != null)
                {
                    if (sEvent == ServiceEvent.Start)
                    {
                        // The startup type is set to automatic before the status check. Every
                        // Start request therefore leaves the service on automatic, even when no
                        // start is needed.
                        SetServiceStartupType(objService.ServiceName, "auto");
                        if (objService.Status == ServiceControllerStatus.Stopped)
                        {
                            objService.Start();
                            objService.WaitForStatus(ServiceControllerStatus.Running);
                        }
                    }
                    else if (sEvent == ServiceEvent.Stop)
                    {
                        if (objService.Status == ServiceControllerStatus.Running)
                        {
                            objService.Stop();
                            objService.WaitForStatus(ServiceControllerStatus.Stopped);
                        }
                    }
                    // Refresh reloads Status. The Restart branch reads it right after a Stop to
                    // decide whether to Start.
                    objService.Refresh();
                }
                hasChanged = true;
            }
            catch (Exception ex)
            {
                // The message includes ex.ToString(), so the stack trace is shown as well.
                // objService cannot be null here, because a null controller skips every call that
                // could throw.
                if (sEvent == ServiceEvent.Start)
                {
                    MessageBox.Show("Error Occured While Starting Service " + objService.ServiceName + Environment.NewLine + "Error Description : " + ex.ToString(), "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (sEvent == ServiceEvent.Stop)
                {
                    MessageBox.Show("Error Occured While Stoping Service " + objService.ServiceName + Environment.NewLine + "Error Description : " + ex.ToString(), "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return hasChanged;
        }
        /// <summary>
        /// Runs sc.exe config with start= followed by the type, and sc.exe needs the space after
        /// "start=". It waits at most five seconds and ignores every failure, so a failed change is
        /// silent and the start still goes ahead.
        /// </summary>
        private void SetServiceStartupType(string ServiceName, string StartupType)
        {
            try
            {
                Process _start = new Process();

                _start.StartInfo = new ProcessStartInfo("sc.exe", string.Format("config \"{0}\" start= {1}", ServiceName, StartupType))
                {
                    CreateNoWindow = true,
                    UseShellExecute = false
                };
                _start.Start();
                _start.WaitForExit(5000);
            }
            catch
            {
            }
        }
        /// <summary>
        /// This is the shared Click handler for the nine service buttons. It dispatches first on
        /// the lowercased caption (start, stop or restart) and then on the exact control Name, so
        /// changing either makes a click do nothing. bgw_DoWork passes these same buttons as sender
        /// to reuse the logic.
        /// </summary>
        private void StartStopService(object sender, EventArgs e)
        {
            bool hasChanged = false;
            if (((Button)sender).Text.ToLower().Trim().Equals("start"))
            {
                if (((Button)sender).Name.Equals("BttnSqlServerStart"))
                {
                    // After a successful SQL start, ClsCommon reloads the version and the database
                    // buttons are enabled again. The return skips the remaining branches.
                    hasChanged = StartStopService(obj_SqlServer, ServiceEvent.Start);
                    if (hasChanged)
                    {
                        // The confirmation is skipped while bResetAll is set, so the Reset All
                        // sequence runs without waiting for the user.
                        if (!bResetAll) MessageBox.Show("Service \"" + obj_SqlServer.ServiceName + "\" Successfully Started.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        BttnSqlServerStart.Enabled = false;
                        BttnSqlServerStop.Enabled = true;
                        BttnSqlServerRestart.Enabled = true;

                        ClsCommon ob = new ClsCommon();
                        ob.SetSqlServerVersion();
                        EnableDisableDBOperation(true);

                        return;
                    }
                }
                else if (((Button)sender).Name.Equals("BttnCoServerStart"))
                {
                    hasChanged = StartStopService(obj_CoServer, ServiceEvent.Start);
                    if (hasChanged)
                    {
                        if (!bResetAll) MessageBox.Show("Service \"" + obj_CoServer.ServiceName + "\" Successfully Started.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        BttnCoServerStart.Enabled = false;
                        BttnCoServerStop.Enabled = true;
                        BttnCoServerRestart.Enabled = true;
                        return;
                    }
                }
                else if (((Button)sender).Name.Equals("BttnCoMonitorStart"))
                {
                    hasChanged = StartStopService(obj_CoMonitor, ServiceEvent.Start);
                    if (hasChanged)
                    {
                        if (!bResetAll) MessageBox.Show("Service \"" + obj_CoMonitor.ServiceName + "\" Successfully Started.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        BttnCoMonitorStart.Enabled = false;
                        BttnCoMonitorStop.Enabled = true;
                        BttnCoMonitorRestart.Enabled = true;
                        return;
                    }
                }
            }
            else if (((Button)sender).Text.ToLower().Trim().Equals("stop"))
            {
                if (((Button)sender).Name.Equals("BttnSqlServerStop"))
                {
                    // Stopping SQL disables the database buttons and sets
                    // ClsCommon.SqlServerVersion to 0. A later FrmMain_Load therefore keeps those
                    // buttons disabled until SQL is started again.
                    hasChanged = StartStopService(obj_SqlServer, ServiceEvent.Stop);
                    if (hasChanged)
                    {
                        if (!bResetAll) MessageBox.Show("Service \"" + obj_SqlServer.ServiceName + "\" Successfully Stopped.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        BttnSqlServerStop.Enabled = false;
                        BttnSqlServerRestart.Enabled = false;
                        BttnSqlServerStart.Enabled = true;
                        EnableDisableDBOperation(false);
                        ClsCommon.SqlServerVersion = 0;
                        return;
                    }
                }
                else if (((Button)sender).Name.Equals("BttnCoServerStop"))
                {
                    hasChanged = StartStopService(obj_CoServer, ServiceEvent.Stop);
                    if (hasChanged)
                    {
                        if (!bResetAll) MessageBox.Show("Service \"" + obj_CoServer.ServiceName + "\" Successfully Stopped.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        BttnCoServerStop.Enabled = false;
                        BttnCoServerRestart.Enabled = false;
                        BttnCoServerStart.Enabled = true;
                        return;
                    }
                }
                else if (((Button)sender).Name.Equals("BttnCoMonitorStop"))
                {
                    hasChanged = StartStopService(obj_CoMonitor, ServiceEvent.Stop);
                    if (hasChanged)
                    {
                        if (!bResetAll) MessageBox.Show("Service \"" + obj_CoMonitor.ServiceName + "\" Successfully Stopped.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        BttnCoMonitorStop.Enabled = false;
                        BttnCoMonitorRestart.Enabled = false;
                        BttnCoMonitorStart.Enabled = true;
                        return;
                    }
                }
            }
            else if (((Button)sender).Text.ToLower().Trim().Equals("restart"))
            {
                if (((Button)sender).Name.Equals("BttnSqlServerRestart"))
                {
                    // Restart is a Stop followed by a Start, and the second check reads the status
                    // refreshed by the Stop call. A service that is neither Running nor Stopped is
                    // left alone, hasChanged stays false and no message appears. Button states are
                    // left unchanged.
                    if (obj_SqlServer.Status == ServiceControllerStatus.Running) { hasChanged = StartStopService(obj_SqlServer, ServiceEvent.Stop); }
                    if (obj_SqlServer.Status == ServiceControllerStatus.Stopped) { hasChanged = StartStopService(obj_SqlServer, ServiceEvent.Start); }

                    if (hasChanged)
                    {
                        if (!bResetAll)
                            MessageBox.Show("Service \"" + obj_SqlServer.ServiceName + "\" Successfully Restart.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (((Button)sender).Name.Equals("BttnCoServerRestart"))
                {
                    if (obj_CoServer.Status == ServiceControllerStatus.Running) { hasChanged = StartStopService(obj_CoServer, ServiceEvent.Stop); }
                    if (obj_CoServer.Status == ServiceControllerStatus.Stopped) { hasChanged = StartStopService(obj_CoServer, ServiceEvent.Start); }
                    if (hasChanged)
                    {
                        if (!bResetAll)
                            MessageBox.Show("Service \"" + obj_CoServer.ServiceName + "\" Successfully Restart.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (((Button)sender).Name.Equals("BttnCoMonitorRestart"))
                {
                    if (obj_CoMonitor.Status == ServiceControllerStatus.Running) { hasChanged = StartStopService(obj_CoMonitor, ServiceEvent.Stop); }
                    if (obj_CoMonitor.Status == ServiceControllerStatus.Stopped) { hasChanged = StartStopService(obj_CoMonitor, ServiceEvent.Start); }
                    if (hasChanged)
                    {
                        MessageBox.Show("Service \"" + obj_CoMonitor.ServiceName + "\" Successfully Restart.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        /// <summary>
        /// Maps the Name of the clicked button to a program file name. The names are relative, so
        /// File.Exists and Process.Start resolve them against the current working directory. A
        /// button that matches no branch leaves path empty, which ends in the not-found message.
        /// </summary>
        private void StartApplication(object sender, EventArgs e)
        {
            string path = string.Empty;
            if (((Button)sender).Name.Equals("BttnWebUpdate"))
            {
                path = "WEBUPDATE.EXE";
            }
            else if (((Button)sender).Name.Equals("BttnTeamViewer"))
            {

                path = "help.exe";
                bool _blnOut = false;
                if (System.IO.File.Exists(path))
                {
                    System.IO.FileInfo _fI = new System.IO.FileInfo(path);
                    // help.exe is downloaded again when it is absent or exactly 2195352 bytes
                    // long. Holding Ctrl skips the download. Then an absent file gives the
                    // not-found message, and a file of that size is started as it is.
                    if (_fI.Length == 2195352)
                        _blnOut = true;
                }

                if (_blnOut || !System.IO.File.Exists(path))
                    if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
                    {
                        LabelWait.Text = "Downloading...";
                        paneWait.Visible = true;
                        // The download runs asynchronously with the file name as its user state,
                        // and webClient_DownloadFileCompleted reads it back to start the program.
                        // The return stops this method from launching the file before the download
                        // has finished.
                        webClient = new WebClient();
                        webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
                        webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
                        webClient.DownloadFileAsync(new Uri("http://online.example/tv"), path, path);
                        return;
                    }

            }
            else if (((Button)sender).Name.Equals("BttnBrariVia"))
            {
                path = "BrariVia.exe";
            }
            else if (((Button)sender).Name.Equals("BttnSqlManager"))
            {
                path = "CalriMex.SQLManager.exe";
            }
            else if (((Button)sender).Name.Equals("BttnMigration"))
            {
                path = "MigrationCallUtility.exe";
            }

            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show("Application \"" + path + "\" Not Found." + Environment.NewLine + Environment.NewLine + "Please Update \"CalriMex Online\" From Latest CD or Web.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            System.Diagnostics.Process.Start(path);
            // WEBUPDATE.EXE is the only program after whose launch this application exits.
            if (path == "WEBUPDATE.EXE")
            {
                Application.Exit();
            }
        }
        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Shows the percentage that WebClient reports, for example "Downloading 45 %".
            LabelWait.Text = "Downloading " + e.ProgressPercentage.ToString() + " %";
        }
        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The wait panel is hidden first on every outcome. A cancel or an error shows its
            // message and stops. Otherwise the path passed as user state is checked again before
            // it is started.
            paneWait.Visible = false;
            if (e.Cancelled || e.Error != null)
            {
                if (e.Cancelled)
                {
                    MessageBox.Show("Process Cancelled !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            string path = e.UserState.ToString();
            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show("Application \"" + path + "\" Not Found." + Environment.NewLine + Environment.NewLine + "Please Update \"CalriMex Online\" From Latest CD or Web.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            System.Diagnostics.Process.Start(path);
        }

        private void BttnCoServer_Click(object sender, EventArgs e)
        {
            // Checks the Coserver folder and CoWebServer.exe under the startup folder before
            // InstallService registers the service. Each missing item gets its own message and
            // stops the install.
            if (!Directory.Exists(AppStartupPath + "\\Coserver"))
            {
                MessageBox.Show("A required folder \"Coserver\" is missing." + Environment.NewLine + Environment.NewLine + "Please Update \"CalriMex Online\" From Latest CD or Web.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!System.IO.File.Exists(AppStartupPath + "\\Coserver\\CoWebServer.exe"))
            {
                MessageBox.Show("A required file \"CoWebServer.exe\" is missing." + Environment.NewLine + Environment.NewLine + "Please Update \"CalriMex Online\" From Latest CD or Web.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            InstallService("coserver");
        }
        private void BttnCoMonitor_Click(object sender, EventArgs e)
        {
            // Does the same checks as BttnCoServer_Click, but for CalriMexMonitorService.exe and
            // the comonitor service.
            if (!Directory.Exists(AppStartupPath + "\\Coserver"))
            {
                MessageBox.Show("A required folder \"Coserver\" is missing." + Environment.NewLine + Environment.NewLine + "Please Update \"CalriMex Online\" From Latest CD or Web.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!System.IO.File.Exists(AppStartupPath + "\\Coserver\\CalriMexMonitorService.exe"))
            {
                MessageBox.Show("A required file \"CalriMexMonitorService.exe\" is missing." + Environment.NewLine + Environment.NewLine + "Please Update \"CalriMex Online\" From Latest CD or Web.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            InstallService("comonitor");
        }
        /// <summary>
        /// Decides whether to run "&lt;exe&gt; Install" for coserver or comonitor. With no recorded
        /// ImagePath, it installs at once. With one, an equal grandparent folder stops with an info
        /// message, and a different one asks before installing from this folder. Any other service
        /// name leaves ServicePath empty, so nothing runs.
        /// </summary>
        private void InstallService(string ServiceName)
        {
            //================================================================
            //Default Installation Path :- coserver,cowebserver
            //               Command :- "<servicename>.exe install"
            //================================================================

            string ServicePath = string.Empty;

            if (ServiceName.Equals("coserver"))
            {
                if (!Path_Service_CoServer.Equals(string.Empty))
                {
                    // Worked example: the ImagePath C:\App\Coserver\CoWebServer.exe has parent
                    // C:\App\Coserver and grandparent C:\App. With AppStartupPath C:\App, no
                    // reinstall is offered. The comparison is an ordinal, case-sensitive string
                    // match.
                    if (System.IO.Directory.GetParent(Path_Service_CoServer).Parent.FullName.Equals(AppStartupPath))
                    {
                        MessageBox.Show("Service \"CoServer\" is already installed on your computer. There is no need to re-install the service from same location." + Environment.NewLine + Environment.NewLine + "Service Path : " + Path_Service_CoServer, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        string Message = "Service Name : \"CoServer\"" + Environment.NewLine + Environment.NewLine;
                        Message = Message + "Service Location : \"" + System.IO.Directory.GetParent(Path_Service_CoServer).FullName + "\"" + Environment.NewLine + Environment.NewLine;
                        Message = Message + "Are you sure to re-install service \"CoServer\" From " + AppStartupPath + "\\Coserver\\CoWebServer.exe";
                        if (MessageBox.Show(Message, "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        ServicePath = AppStartupPath + "\\Coserver\\CoWebServer.exe";
                    }
                }
                else
                {
                    ServicePath = AppStartupPath + "\\Coserver\\CoWebServer.exe";
                }
            }
            else if (ServiceName.Equals("comonitor"))
            {
                if (!Path_Service_CoMonitor.Equals(string.Empty))
                {
                    if (System.IO.Directory.GetParent(Path_Service_CoMonitor).Parent.FullName.Equals(AppStartupPath))
                    {
                        MessageBox.Show("Service \"CoMonitor\" is already installed on your computer. There is no need to re-install the service from same location." + Environment.NewLine + Environment.NewLine + "Service Path : " + Path_Service_CoMonitor, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        string Message = "Service Name : \"CoMonitor\"" + Environment.NewLine + Environment.NewLine;
                        Message = Message + "Service Location : \"" + System.IO.Directory.GetParent(Path_Service_CoMonitor).FullName + "\"" + Environment.NewLine + Environment.NewLine;
                        Message = Message + "Are you sure to re-install service \"CoMonitor\" From " + AppStartupPath + "\\Coserver\\CalriMexMonitorService.exe";
                        if (MessageBox.Show(Message, "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        ServicePath = AppStartupPath + "\\Coserver\\CalriMexMonitorService.exe";
                    }
                }
                else
                {
                    ServicePath = AppStartupPath + "\\Coserver\\CalriMexMonitorService.exe";
                }
            }
            if (ServicePath != string.Empty)
            {
                try
                {
                    // The installer is waited on with no timeout. Only a failure to start the
                    // process is caught here, and the installer's exit code is not read.
                    Process p = Process.Start(ServicePath, "Install");
                    p.WaitForExit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error Occured While Installing Service \"" + ServiceName + "\". Error#" + ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // After the installer exits, the service list is rescanned so the controller,
                // flags, path box, tooltip and buttons reflect the new service. If no matching
                // service appears, everything stays as it was. Here every status other than
                // Running enables Start.
                foreach (ServiceController sc in ServiceController.GetServices())
                {
                    if (ServiceName.Equals("coserver"))
                    {
                        if (sc.ServiceName.ToLower().Trim().Equals("coserver"))
                        {
                            obj_CoServer = sc;
                            IsCoServerInstalled = true;
                            Path_Service_CoServer = objWin32.OpenSubKey("coserver").GetValue("ImagePath").ToString();
                            TxtCoServerServicePath.Text = Path_Service_CoServer;
                            toolTip1.SetToolTip(LblCoServer, Path_Service_CoServer);
                            if (obj_CoServer.Status == ServiceControllerStatus.Running)
                            {
                                BttnCoServerStart.Enabled = false;
                                BttnCoServerStop.Enabled = true;
                                BttnCoServerRestart.Enabled = true;
                            }
                            else
                            {
                                BttnCoServerStart.Enabled = true;
                                BttnCoServerStop.Enabled = false;
                                BttnCoServerRestart.Enabled = false;
                            }
                            LblCoServerInstallStatus.Text = "Installed";
                        }
                    }
                    else if (ServiceName.Equals("comonitor"))
                    {
                        if (sc.ServiceName.ToLower().Trim().Equals("comonitor"))
                        {
                            obj_CoMonitor = sc;
                            IsCoMonitorInstalled = true;
                            Path_Service_CoMonitor = objWin32.OpenSubKey("comonitor").GetValue("ImagePath").ToString();
                            TxtCoMonitorServicePath.Text = Path_Service_CoMonitor;
                            toolTip1.SetToolTip(LblCoMonitor, Path_Service_CoMonitor);
                            if (obj_CoMonitor.Status == ServiceControllerStatus.Running)
                            {
                                BttnCoMonitorStart.Enabled = false;
                                BttnCoMonitorStop.Enabled = true;
                                BttnCoMonitorRestart.Enabled = true;
                            }
                            else
                            {
                                BttnCoMonitorStart.Enabled = true;
                                BttnCoMonitorStop.Enabled = false;
                                BttnCoMonitorRestart.Enabled = false;
                            }
                            LblCoMonitorInstallStatus.Text = "Installed";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the CoServer port in the firewall and enables file and printer sharing, both
        /// through netsh. The Coserver paths here are relative, so they resolve against the current
        /// working directory, not AppStartupPath as in the install handlers.
        /// </summary>
        private void BttnFirewall_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists("Coserver"))
            {
                MessageBox.Show("A required folder \"Coserver\" is missing." + Environment.NewLine + Environment.NewLine + "Please Update \"CalriMex Online\" From Latest CD or Web.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!System.IO.File.Exists("Coserver/Config.xml"))
            {
                MessageBox.Show("A required file \"Config.xml\" is missing." + Environment.NewLine + Environment.NewLine + "Please Update \"CalriMex Online\" From Latest CD or Web.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load("Coserver/Config.xml");
            // Takes the text of the first child of the first Server_Port element under
            // Server/Settings. A missing or empty element throws, and nothing in this method
            // catches it.
            string ServerPort = xDoc["Server"]["Settings"].GetElementsByTagName("Server_Port")[0].FirstChild.Value;
            bool _IsWindowsFirewallEnabled = IsWindowsFirewallEnabled();
            bool _IsWindowsFirewallExceptionsAllowed = IsWindowsFirewallExceptionsAllowed();
            // Both registry checks must pass before any netsh command runs, so nothing changes
            // when the firewall is off or exceptions are blocked.
            if (!_IsWindowsFirewallEnabled)
            {
                MessageBox.Show("Windows Firewall is disabled.Process can not be completed.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!_IsWindowsFirewallExceptionsAllowed)
            {
                MessageBox.Show("Windows Firewall Exception is not allowed.Process can not be completed.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OpenWindowsFirewallPort("CalriMex WebServer", ServerPort);
            EnableFileAndPrinterSharingInFirewall();
            MessageBox.Show("Firewall Setting Complete Successfully.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private static bool IsWindowsFirewallEnabled()
        {
            // Only the StandardProfile key is read. A missing key or value reads as 0, which
            // counts as disabled.
            return GetRegistryKeyInt32Value(@"SYSTEM\CurrentControlSet\Services\SharedAccess\Parameters\FirewallPolicy\StandardProfile", "EnableFirewall") == 1;
        }
        private static bool IsWindowsFirewallExceptionsAllowed()
        {
            // A missing DoNotAllowExceptions value reads as 0, so exceptions count as allowed
            // unless the value is exactly 1.
            return !(GetRegistryKeyInt32Value(@"SYSTEM\CurrentControlSet\Services\SharedAccess\Parameters\FirewallPolicy\StandardProfile", "DoNotAllowExceptions") == 1);
        }
        private static void OpenWindowsFirewallPort(string name, string port)
        {
            int portNumber;
            // NumberStyles.None accepts digits only. " 8080 " passes once trimmed, while "+8080"
            // or "80.5" makes the method return without running netsh.
            if (port == null || !int.TryParse(port.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out portNumber))
            {
                return;
            }
            string netsh = System.IO.Path.Combine(Environment.SystemDirectory, "netsh.exe");
            string arguments = string.Format("firewall set portopening tcp {0} \"{1}\" enable", portNumber, name);
            RunProcess(netsh, arguments);
        }
        private static void EnableFileAndPrinterSharingInFirewall()
        {
            // Any error while starting netsh is swallowed, so BttnFirewall_Click shows its success
            // message either way.
            try
            {
                string netsh = System.IO.Path.Combine(Environment.SystemDirectory, "netsh.exe");
                string arguments = "firewall set service type = FILEANDPRINT mode = ENABLE";
                RunProcess(netsh, arguments);
            }
            catch { }
        }
        /// <summary>
        /// Starts the process with a hidden window, waits with no timeout and returns the exit
        /// code, which both callers ignore. The finally block releases the Process even when
        /// WaitForExit or ExitCode throws.
        /// </summary>
        private static int RunProcess(string path, string arguments)
        {
            Process process = null;
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(path, arguments);
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                process = Process.Start(psi);
                process.WaitForExit();
                return process.ExitCode;
            }
            finally
            {

                if (process != null)
                {
                    process.Close();
                }
            }
        }
        private static int GetRegistryKeyInt32Value(string subkey, string name)
        {
            // Returns 0 when the key or the value is absent. The value is cast to int, so it must
            // be a DWORD, and any other registry type throws InvalidCastException.
            var val = 0;
            RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(subkey);
            if (registryKey != null)
            {
                val = (int)registryKey.GetValue(name, 0);
            }
            return val;
        }

        private void BttnTblBackup_Click(object sender, EventArgs e)
        {
            // FrmTableList takes 1 here and 2 in the password-guarded restore handler. The
            // tooltips describe these as backup and restore of chosen tables.
            FrmTableList objFrmTableList = new FrmTableList(1);
            objFrmTableList.ShowDialog(this);
        }

        private void BttnTblRestore_Click(object sender, EventArgs e)
        {
            InputBox objInputBox = new InputBox();
            // Cancel returns silently. Otherwise the typed text must equal the fixed literal
            // exactly, case included, before the restore list opens.
            if (objInputBox.Show("Enter Password :", '*') == InputBox.InputBoxResult.Cancel)
            {
                return;
            }
            if (!objInputBox.GetInputString().Equals("pwdtblbkpfl"))
            {
                MessageBox.Show("Wrong Password Entered.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FrmTableList objFrmTableList = new FrmTableList(2);
            objFrmTableList.ShowDialog(this);
        }

        private void BttnOpendir_Click(object sender, EventArgs e)
        {
            // explorer.exe with /select opens the startup folder with PelriTo.exe highlighted.
            ProcessStartInfo p = new ProcessStartInfo("explorer.exe");
            p.WindowStyle = ProcessWindowStyle.Normal;
            p.Arguments = "/select, " + Application.StartupPath + "\\PelriTo.exe";
            System.Diagnostics.Process.Start(p);
        }

        private void BttnExportFileViewer_Click(object sender, EventArgs e)
        {
            FrmExportFileViewer objFrmExportFileViewer = new FrmExportFileViewer();
            objFrmExportFileViewer.ShowDialog(this);
        }

        private void BttnImportExport_Click(object sender, EventArgs e)
        {
            // The constructor flag is the only difference between the (1) and (2) buttons. The
            // tooltip describes the true mode as covering all software and all years.
            FrmImportExport oFrmImportExport = new FrmImportExport(false);
            oFrmImportExport.ShowDialog();
        }
        private void BttnImportExport2_Click(object sender, EventArgs e)
        {
            FrmImportExport oFrmImportExport = new FrmImportExport(true);
            oFrmImportExport.ShowDialog();
        }
        /// <summary>
        /// Handles the Data Migration button, which InitializeComponent creates hidden. The CMS
        /// user id is reduced to its digits (for example "AB-1234" becomes "1234") before
        /// isDataMigration checks it. FrmImportExport opens with isCloudExport set only when no
        /// earlier migration is reported.
        /// </summary>
        private void BttnImportExport3_Click(object sender, EventArgs e)
        {
            string _userId = coRef.GetStaticProperty<string>("CalriMex.CMSSettings", "CmsUserId");
            if (string.IsNullOrEmpty(_userId))
            {
                MessageBox.Show("Please enter CMS Userid !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string _cmsuid = System.Text.RegularExpressions.Regex.Replace(_userId, "[^0-9]", "");
            CalriMex.Migration.Migration mgr = new CalriMex.Migration.Migration();
            if (mgr.isDataMigration(_cmsuid))
            {
                MessageBox.Show("You have already migrated data on cloud !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FrmImportExport oFrmImportExport = new FrmImportExport(true);
            oFrmImportExport.isCloudExport = true;
            oFrmImportExport.ShowDialog();
        }

        private void BttnCleanUp_Click(object sender, EventArgs e)
        {
            // FrmCleanup opens only when CleanUp.xml exists in the startup folder.
            if (!System.IO.File.Exists(Application.StartupPath + "\\CleanUp.xml"))
            {
                MessageBox.Show("CleanUp File Not Found. Please Update CalriMex Online.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FrmCleanup objFrmCleanup = new FrmCleanup();
            objFrmCleanup.ShowDialog();
        }

        private void BttnRestoreTableFromFile_Click(object sender, EventArgs e)
        {
            // Uses the same password gate and literal as BttnTblRestore_Click, and then opens
            // FrmRestoreTable.
            InputBox objInputBox = new InputBox();
            if (objInputBox.Show("Enter Password :", '*') == InputBox.InputBoxResult.Cancel)
            {
                return;
            }
            if (!objInputBox.GetInputString().Equals("pwdtblbkpfl"))
            {
                MessageBox.Show("Wrong Password Entered.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FrmRestoreTable objFrmRestoreTable = new FrmRestoreTable();
            objFrmRestoreTable.ShowDialog();
        }
        private void BttnCMSSetup_Click(object sender, EventArgs e)
        {
            // Swaps the main panel pair for the CMS panel pair.
            panel1.Visible = panel2.Visible = false;
            paneCMSSetup.Visible = panel3.Visible = true;
            // Hiding the two group boxes and calling DoEvents leaves only the "Please Wait..."
            // label behind them visible while FillDefaultCMSSetting blocks the UI thread. They
            // reappear after a successful load.
            groupBox3.Visible = groupBox2.Visible = false;
            Application.DoEvents();
            try
            {
                FillDefaultCMSSetting();
                groupBox3.Visible = groupBox2.Visible = true;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error : " + ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On any load error, the message is shown and the Close handler swaps back to the
                // main panels.
                button1_Click(sender, e);
            }


        }

        private void FillDefaultCMSSetting()
        {
            // CMSSettings is reset, and then the first row of uspMast_Setup is read. Its columns
            // fill the form one by one.
            coRef.RunStatic("CalriMex.CMSSettings", "ResetValues", null, null);
            DataSet ds = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[]{
				    0,
					0
				},
				new System.Type[] 
				{
                    typeof(string)
				},
          new object[] { "uspMast_Setup" });
            TxtUserName.Text = TxtPassword.Text = TxtSupportWebAddress.Text = LblValidateInfo.Text = "";
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // A DBNull column is not null but its ToString is empty, so it is skipped like a
                // blank value.
                if (dr["cmsUserId"] != null && dr["cmsUserId"].ToString().Trim() != "")
                {
                    TxtUserName.Text = dr["cmsUserId"].ToString();
                }
                if (dr["cmsBelvanex"] != null && dr["cmsBelvanex"].ToString().Trim() != "")
                {
                    // The stored password fills both the visible password box and the hidden
                    // TxtCurrBelvanex.
                    TxtCurrBelvanex.Text = TxtPassword.Text = dr["cmsBelvanex"].ToString();
                }
                if (dr["cmsEmail"] != null && dr["cmsEmail"].ToString().Trim() != "")
                {
                    TxtEMailId.Text = dr["cmsEmail"].ToString();
                }
                if (dr["cmscPhone"] != null && dr["cmscPhone"].ToString().Trim() != "")
                {
                    TxtMobileNo.Text = dr["cmscPhone"].ToString();
                }
                if (dr["cmsWebPath"] != null && dr["cmsWebPath"].ToString().Trim() != "")
                {
                    TxtSupportWebAddress.Text = dr["cmsWebPath"].ToString();
                }
                if (dr["webupdateday"] != null && dr["webupdateday"].ToString().Trim() != "")
                {
                    // webupdateday encodes the schedule: 0 means Disable, 9 means Daily, and 1 to
                    // 8 mean Weekly with CboDays index v-1. Example: 3 checks Weekly and selects
                    // index 2, Wednesday. Non-numeric text makes Convert.ToInt16 throw, and
                    // BttnCMSSetup_Click catches the error.
                    int v = Convert.ToInt16(dr["webupdateday"]);
                    CboDays.Enabled = false;
                    if (v == 0)
                    {
                        RdoDisable.Checked = true;
                    }
                    else if (v == 9)
                    {
                        RdoDaily.Checked = true;
                    }
                    else if (v > 0 && v < 9)
                    {
                        RdoWeekly.Checked = true;
                        CboDays.SelectedIndex = v - 1;
                        CboDays.Enabled = true;
                    }
                }
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Restores the main panel pair. Nothing typed on the CMS panel is saved.
            paneCMSSetup.Visible = panel3.Visible = false;
            panel1.Visible = panel2.Visible = true;
        }

        private void BttnValidateUser_Click(object sender, EventArgs e)
        {
            VaildateUser();
        }

        /// <summary>
        /// Returns true only when all four fields are filled, the e-mail and mobile pass the
        /// ClsCommon checks, and the status text ends as exactly "User Available". Empty fields are
        /// checked in order, and only the first empty one gets a message and focus.
        /// </summary>
        private bool VaildateUser()
        {
            bool blnOut = false;
            if (TxtUserName.Text.Trim().Equals(""))
            {
                MessageBox.Show("Enter UserName", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                TxtUserName.Focus();
            }
            else if (TxtPassword.Text.Trim().Equals(""))
            {
                MessageBox.Show("Enter Password", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                TxtPassword.Focus();
            }
            else if (TxtEMailId.Text.Trim().Equals(""))
            {
                MessageBox.Show("Enter EMail Id", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                TxtEMailId.Focus();
            }
            else if (TxtMobileNo.Text.Trim().Equals(""))
            {
                MessageBox.Show("Enter Mobile Number", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                TxtMobileNo.Focus();
            }
            else
            {
                blnOut = true;
            }
            if (!blnOut) { return false; }
            if (!ClsCommon.IsValidEMailAddress(TxtEMailId.Text))
            {
                MessageBox.Show("Invalid Email", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                TxtEMailId.SelectAll();
                return false;
            }
            if (!ClsCommon.IsValidMobile(TxtMobileNo.Text))
            {
                MessageBox.Show("Invalid Mobile Number", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                TxtMobileNo.SelectAll();
                return false;
            }

            // The password is sent as "ENC_" followed by the Base64 of its ASCII bytes, so "abc"
            // becomes "ENC_YWJj". ASCII encoding turns each non-ASCII character into "?" before
            // the Base64 step.
            string encBelvanex = "ENC_" + Convert.ToBase64String(Encoding.ASCII.GetBytes(TxtPassword.Text));
            string cmsUrl = coRef.GetStaticProperty<string>("CalriMex.CMSSettings", "CmsWebPath");
            string validateResult = new ClsCommon().CheckUserBelvanex(TxtUserName.Text, encBelvanex, cmsUrl, TxtEMailId.Text, TxtMobileNo.Text, "-1");
            // When a file named $cms@.ini exists in Program.StartupPath, the server reply is
            // replaced with "User Available", whatever CheckUserBelvanex returned. The remote
            // check still runs first.
            if (File.Exists(Path.Combine(Program.StartupPath, "$cms@.ini")))
            {
                validateResult = "User Available";
            }
            // The label holds the result. Its text is compared with "User Available", and it turns
            // green on a match and red otherwise.
            LblValidateInfo.Text = validateResult;
            if (LblValidateInfo.Text.Equals("User Available"))
            {
                LblValidateInfo.ForeColor = Color.Green;
                return true;
            }
            else
            {
                LblValidateInfo.ForeColor = Color.Red;
                return false;
            }
        }

        private void BttnSaveCMS_Click(object sender, EventArgs e)
        {
            // Saves only after VaildateUser passes and the user confirms.
            if (VaildateUser() && MessageBox.Show("Are you sure you want to save this setting ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The radios map to the stored day code: Disable gives 0, Daily gives 9, Weekly
                // gives the combo index plus 1, and no checked radio gives 9. Example: Weekly with
                // Friday (index 4) stores 5. Weekly with no day selected has index -1, so it
                // stores 0.
                int wkDay = 9;//systemdefault Day
                if (RdoDisable.Checked)
                {
                    wkDay = 0;
                }
                else if (RdoDaily.Checked)
                {
                    wkDay = 9;
                }
                else if (RdoWeekly.Checked)
                {
                    wkDay = 1;
                }
                if (wkDay == 1)
                {
                    wkDay = Convert.ToInt16(CboDays.SelectedIndex + 1);
                }
                // The seven parameter names, separated by '~', line up by position with the seven
                // values in the inner array, and @QType receives 5.
                coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[]{
			           0,
				       0
                    },
                    new System.Type[] 
				{
                    typeof(string),
                    typeof(string),
                    typeof(object[])
				},
                new object[]{
                       "uspMast_Setup",
                       "@cmsUs~@cmsPw~@cmsPath~@QType~@cmsMail~@cmsCPhone~@webupdateday",
                        new object[]{
                        TxtUserName.Text, TxtPassword.Text, TxtSupportWebAddress.Text,5,TxtEMailId.Text,TxtMobileNo.Text,wkDay
                       }
                    });
                // ResetValues and WriteXMLFile run only after ExecNonQry. WriteXMLFile reads the
                // row back from uspMast_Setup, so running it earlier would write the old values
                // into WebUpdate.xml.
                coRef.RunStatic("CalriMex.CMSSettings", "ResetValues", new[] { typeof(bool) }, new object[] { false });
                WriteXMLFile();
                button1_Click(sender, e);
            }
        }
        /// <summary>
        /// Rebuilds WebUpdate.xml in the startup folder from the saved uspMast_Setup row. The
        /// locals TxtUserName, TxtPassword and TxtEMailId hide the form's text boxes of the same
        /// names, so in this method those names are strings from the database, not the controls.
        /// </summary>
        private void WriteXMLFile()
        {
            string path = Application.StartupPath + "\\WebUpdate.xml";
            string xData = "";
            string TxtUserName = "";
            string TxtPassword = "";
            string TxtEMailId = "";

            string wkday = "";
            string Proxy = "0";
            DataSet ds = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[]{
				    0,
					0
				},
                new System.Type[]
                {
                    typeof(string)
                },
          new object[] 
				{
					"uspMast_Setup"
				});

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                if (dr["cmsUserId"] != null && dr["cmsUserId"].ToString().Trim() != "")
                {
                    TxtUserName = dr["cmsUserId"].ToString();
                }
                if (dr["cmsBelvanex"] != null && dr["cmsBelvanex"].ToString().Trim() != "")
                {
                    TxtPassword = dr["cmsBelvanex"].ToString();
                }
                if (dr["cmsEmail"] != null && dr["cmsEmail"].ToString().Trim() != "")
                {
                    TxtEMailId = dr["cmsEmail"].ToString();
                }
                if (dr["webupdateday"] != null && dr["webupdateday"].ToString().Trim() != "")
                {
                    wkday = dr["webupdateday"].ToString();
                }
            }
            XmlDocument doc = new XmlDocument();
            // Only the proxy value is carried over from the old file. The children of the second
            // top-level node are scanned for an element named proxy, and that node is the root
            // element when the file starts with an XML declaration. Any load or read error leaves
            // Proxy at "0".
            if (File.Exists(path))
            {
                try
                {
                    doc.Load(path);
                    bool hasRows = true;
                    int row = 0;
                    while (hasRows)
                    {
                        if (doc.ChildNodes[1].ChildNodes.Count > row)
                        {
                            if (doc.ChildNodes[1].ChildNodes[row].LocalName == "proxy")
                            {
                                Proxy = doc.ChildNodes[1].ChildNodes[row].InnerText.ToString();
                            }
                            row++;
                        }
                        else
                        {
                            hasRows = false;
                        }
                    }
                }
                catch
                { }
            }
            // The password is stored as the Base64 of its Encoding.Default bytes, the same
            // encoding bttnCMS_Click uses to decode it. User, e-mail and proxy are escaped with
            // SecurityElement.Escape. A blank day column gives an empty frequency element, and the
            // whole file is overwritten.
            TxtPassword = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(TxtPassword.Trim()));
            xData = string.Format("<?xml version=\"1.0\"?><parameters><user>{0}</user><password>{1}</password><email>{2}</email><proxy>{3}</proxy><frequency>{4}</frequency></parameters>", SecurityElement.Escape(TxtUserName), TxtPassword, SecurityElement.Escape(TxtEMailId), SecurityElement.Escape(Proxy), wkday);
            StreamWriter tw = new StreamWriter(path);
            tw.Write(xData);
            tw.Close();
        }

        private void ManageRadio(object sender, EventArgs e)
        {
            // Keeps the day list in step with the radios. Disable or Daily clears the selection
            // and disables the list, and any other state selects Monday (index 0) and enables it.
            if (RdoDisable.Checked || RdoDaily.Checked)
            {
                CboDays.SelectedIndex = -1;
                CboDays.Enabled = false;
                return;
            }
            CboDays.SelectedIndex = 0;
            CboDays.Enabled = true;
        }

        private void BttnCopyDatabase_Click(object sender, EventArgs e)
        {
            // This password gate uses its own fixed literal and then opens the database copier
            // modally.
            InputBox objInputBox = new InputBox();
            if (objInputBox.Show("Enter Password :", '*') == InputBox.InputBoxResult.Cancel)
            {
                return;
            }
            if (!objInputBox.GetInputString().Equals("pwdcpydb"))
            {
                MessageBox.Show("Wrong Password Entered.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FrmDatabaseCopier objDatabaseCopier = new FrmDatabaseCopier();
            objDatabaseCopier.ShowDialog();
        }

        private void BttnImportPartyFromBackup_Click(object sender, EventArgs e)
        {
            // The form opens modelessly, so the main form stays usable. FrmMain_FormClosed calls
            // Application.Exit, which closes this form too.
            ImportBackupParty frm = new ImportBackupParty();
            frm.Show();
        }

        private void BttnDownload_Click(object sender, EventArgs e)
        {
            string sErr = string.Empty;
            // CopyUnrarDll must succeed before DownloadPacks opens. On failure its sErr text is
            // shown as a warning and nothing opens.
            if (!(new ClsCommon().CopyUnrarDll(out sErr)))
            {
                MessageBox.Show(sErr, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DownloadPacks frm = new DownloadPacks();
            frm.Show();
        }
        private void bttnZipOffice_Click(object sender, EventArgs e)
        {
            ZipOffice obj = new ZipOffice();
            obj.ShowDialog();
        }

        private void bttnUpdateProgram_Click(object sender, EventArgs e)
        {
            // A left click shows the update menu at the mouse pointer. The same menu is also the
            // button's right-click ContextMenuStrip.
            menuUpdate.Show(Cursor.Position);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Starts a second PelriTo.exe from the startup folder with the -c argument and the
            // assembly's folder as working directory. This instance keeps running.
            Process pr = new Process { StartInfo = new ProcessStartInfo(Path.Combine(Application.StartupPath, "PelriTo.exe"), "-c") };
            pr.StartInfo.WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            pr.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            pr.Start();
        }

        private void btnDeleteParty_Click(object sender, EventArgs e)
        {
            FrmDeleteParty frm = new FrmDeleteParty();
            // The form is shown with this form as its owner, so it stays above the main form and
            // closes with it.
            frm.Show(this);
        }

        private void btnExportAuditor_Click(object sender, EventArgs e)
        {
            // Exports tbl_mst_AuditorInfo through a temporary Auditor.xml in the startup folder.
            // The file is copied to the chosen path, and the temporary copy is removed at the end.
            if (MessageBox.Show("Sure to export all Auditor(s) ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            DataSet Ds = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[]{
			        0,
					0
				}, new System.Type[] 
				{
					typeof(string),
					typeof(System.Data.CommandType)
				}, new object[]{
					"select * from tbl_mst_AuditorInfo",
					CommandType.Text
				});
            // coRef's LastError field is read right after the query, and any text in it stops the
            // export before a file is written.
            string err = coRef.GetObjectFieldValue<string>("LastError");
            if (!string.IsNullOrEmpty(err))
            {
                MessageBox.Show("Error#" + err, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string sF = Path.Combine(Application.StartupPath, "Auditor.xml");
            if (File.Exists(sF))
            {
                // Attributes are set to Normal first because File.Delete fails on a read-only
                // file.
                File.SetAttributes(sF, FileAttributes.Normal);
                File.Delete(sF);
            }

            // Naming the DataSet and its table gives the XML an AuditorMaster root with Auditors
            // rows. BttnImportAuditor_Click reads the first table back from such a file.
            Ds.DataSetName = "AuditorMaster";
            Ds.Tables[0].TableName = "Auditors";
            Ds.WriteXml(sF);

            svFl.Filter = "Xml files (*.xml)|*.xml";
            svFl.FileName = "Auditor.xml";
            if (svFl.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(svFl.FileName))
                {
                    File.SetAttributes(svFl.FileName, FileAttributes.Normal);
                    File.Delete(svFl.FileName);
                }
                File.Copy(sF, svFl.FileName);
                MessageBox.Show("Process Complete !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Process Ignored !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            try
            {
                if (File.Exists(sF)) File.Delete(sF);
            }
            catch { };
        }

        private void BttnImportAuditor_Click(object sender, EventArgs e)
        {
            // Imports auditors from an XML file and skips rows whose MembershipNo already exists
            // in tbl_mst_AuditorInfo. A read error, or any error while filtering or copying, shows
            // a warning and skips the success message.
            if (opFl.ShowDialog() == DialogResult.Cancel) return;
            DataSet ds = new DataSet();
            try
            {
                ds.ReadXml(opFl.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error#" + ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                DataTable M = ds.Tables[0];
                DataTable TMember = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[]{
			        0,
					0
				}, new System.Type[] 
				{
					typeof(string),
					typeof(System.Data.CommandType)
				}, new object[]{
					"select distinct MembershipNo from tbl_mst_AuditorInfo where len(isnull(MembershipNo,'')) > 0",
					CommandType.Text
				}).Tables[0];
                string sMemberShip = string.Empty;
                foreach (DataRow dr in TMember.Rows)
                {
                    // Builds a quoted list for the DataView filter and doubles any single quotes.
                    // Example: existing numbers A1 and B'2 give 'A1','B''2' once the leading comma
                    // is cut, so the filter is MembershipNo Not In('A1','B''2').
                    sMemberShip += ",'" + Convert.ToString(dr["MembershipNo"]).Replace("'", "''") + "'";
                }
                // When the table has no membership numbers yet, no filter is applied and every row
                // in the file is inserted.
                if (sMemberShip.Length > 0)
                {
                    sMemberShip = sMemberShip.Substring(1);
                    DataView dvAuditor = M.DefaultView;
                    dvAuditor.RowFilter = "MembershipNo Not In(" + sMemberShip + ")";
                    M = dvAuditor.ToTable();
                }

                using (SqlBulkCopy s = new SqlBulkCopy(coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new System.Type[] 
				{
					typeof(int),
					typeof(int)
				}, new object[]{
				        0,
					    0
				    })))
                {
                    // Columns are mapped by identical names, so every column in the file must
                    // exist in tbl_mst_AuditorInfo. The bulk copy timeout is 1000 seconds.
                    foreach (DataColumn dc in M.Columns)
                    {
                        s.ColumnMappings.Add(dc.ColumnName, dc.ColumnName);
                    }
                    s.DestinationTableName = "tbl_mst_AuditorInfo";
                    s.BulkCopyTimeout = 1000;
                    s.WriteToServer(M);
                    s.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error#" + ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MessageBox.Show("Process Complete !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Handles the Reset All button, which InitializeComponent creates hidden.
            bgw = new BackgroundWorker();
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
            bgw.ProgressChanged += new ProgressChangedEventHandler(bgw_ProgressChanged);
            bgw.WorkerReportsProgress = true;

            // bResetAll is set before the worker starts, so the service handler skips its message
            // boxes for the whole sequence.
            bResetAll = true;
            paneWait.Visible = true;
            Application.DoEvents();

            bgw.RunWorkerAsync();
            // The timestamp is written as soon as RunWorkerAsync returns, while the work is still
            // running. bgw_RunWorkerCompleted overwrites it in a 12-hour format when the work
            // ends.
            System.IO.File.WriteAllText(Path.Combine(Application.StartupPath, "ResetAllDate.txt"), DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss"));
        }
        void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises ProgressChanged through the context it was started from, so
            // this runs on the UI thread. The step text arrives as UserState, and the percentage
            // is always 0.
            LabelWait.Text = e.UserState.ToString();
            Application.DoEvents();
        }
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shows the worker's exception message or a success note. It then reruns FrmMain_Load
            // to rescan the services and SQL version, and only after that clears bResetAll and
            // hides the wait panel.
            MessageBox.Show(this, e.Error != null ? e.Error.Message : "All Reset Work has been done", "Re-Set", MessageBoxButtons.OK, e.Error != null ? MessageBoxIcon.Error : MessageBoxIcon.Information);
            FrmMain_Load(null, null);
            Application.DoEvents();
            System.IO.File.WriteAllText(Path.Combine(AppStartupPath, "ResetAllDate.txt"), DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt"));
            paneWait.Visible = false;
            bResetAll = false;
        }
        /// <summary>
        /// Renames the folder with a trailing underscore and deletes the renamed copy, after first
        /// removing any copy left by an earlier try. Failed attempts are retried at once with no
        /// delay. Failures at counts 0 to 5 are swallowed and the seventh failure is rethrown, and
        /// a missing folder returns at once.
        /// </summary>
        private void m_DeleteRootFolder(string m_Path)
        {
            if (!Directory.Exists(m_Path)) { return; }

            bool hasRows = true;
            int row = 0;
            while (hasRows)
            {
                try
                {
                    if (Directory.Exists(m_Path + "_")) Directory.Delete(m_Path + "_", true);
                    if (Directory.Exists(m_Path)) Directory.Move(m_Path, m_Path + "_");
                    if (Directory.Exists(m_Path + "_")) Directory.Delete(m_Path + "_", true);
                    hasRows = false;
                }
                catch (Exception ex)
                {
                    if (row > 5)
                    {
                        throw ex;
                    }
                }
                finally
                {
                    row++;
                }
            }
        }
        private void RemoveRootFolder()
        {
            string m_Path = string.Empty;
            // The parent of the system folder is the Windows folder, for example C:\Windows from
            // C:\Windows\System32. The four root folders under Temporary ASP.NET Files, for the
            // 32- and 64-bit v2.0.50727 and v4.0.30319 frameworks, are deleted in turn.
            string m_HomePath = Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.System));

            m_Path = Path.Combine(m_HomePath, @"Microsoft.NET\Framework\v2.0.50727\Temporary ASP.NET Files\root");
            m_DeleteRootFolder(m_Path);
            m_Path = Path.Combine(m_HomePath, @"Microsoft.NET\Framework64\v2.0.50727\Temporary ASP.NET Files\root");
            m_DeleteRootFolder(m_Path);
            m_Path = Path.Combine(m_HomePath, @"Microsoft.NET\Framework\v4.0.30319\Temporary ASP.NET Files\root");
            m_DeleteRootFolder(m_Path);
            m_Path = Path.Combine(m_HomePath, @"Microsoft.NET\Framework64\v4.0.30319\Temporary ASP.NET Files\root");
            m_DeleteRootFolder(m_Path);
        }
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Each service step calls the shared button handler on the
            // UI thread through Invoke, with the matching button as sender so its caption and Name
            // pick the branch. Invoke blocks until that call ends.
            bgw.ReportProgress(0, "Stopping SQL Server");
            System.Threading.Thread.Sleep(1000);
            this.Invoke(new Action(() => StartStopService(BttnSqlServerStop, e)));
            bgw.ReportProgress(0, "Stopping CoMonitor");
            System.Threading.Thread.Sleep(1000);
            this.Invoke(new Action(() => StartStopService(BttnCoMonitorStop, e)));
            bgw.ReportProgress(0, "Stopping CoServer");
            System.Threading.Thread.Sleep(1000);
            this.Invoke(new Action(() => StartStopService(BttnCoServerStop, e)));
            bgw.ReportProgress(0, "Removing Root Folder");
            System.Threading.Thread.Sleep(5000);
            // On Windows XP the folders are removed directly. Otherwise they are removed only when
            // StartImpersonateSystem returns true, and StopImpersonateSystem always runs in the
            // finally block. An exception in the XP branch ends the worker and skips the start
            // steps, and bgw_RunWorkerCompleted then shows it.
            if (WindowInfo.GetOSName().Equals("Windows XP"))
            {
                RemoveRootFolder();
            }
            else
            {
                Impersonsation objImpersonsation = new Impersonsation();
                try
                {
                    if (objImpersonsation.StartImpersonateSystem())
                    {
                        RemoveRootFolder();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objImpersonsation.StopImpersonateSystem();
                }
            }

            // Services are started in the order SQL, CoMonitor, CoServer, the same order in which
            // they were stopped.
            bgw.ReportProgress(0, "Starting SQL Server");
            System.Threading.Thread.Sleep(1000);
            this.Invoke(new Action(() => StartStopService(BttnSqlServerStart, e)));
            bgw.ReportProgress(0, "Starting CoMonitor");
            System.Threading.Thread.Sleep(1000);
            this.Invoke(new Action(() => StartStopService(BttnCoMonitorStart, e)));
            bgw.ReportProgress(0, "Starting CoServer");
            System.Threading.Thread.Sleep(1000);
            this.Invoke(new Action(() => StartStopService(BttnCoServerStart, e)));
            bgw.ReportProgress(0, "Re-Set IE Setting");
            System.Threading.Thread.Sleep(1000);
            // IESettings.exe runs with the silent argument and is waited on. Any failure to start
            // it is ignored, so the reset still reports success.
            try
            {
                System.Diagnostics.Process pr = new System.Diagnostics.Process
                {
                    StartInfo =
                {
                    FileName = System.IO.Path.Combine(Application.StartupPath, "IESettings.exe"),
                    Arguments="silent"
                }
                };
                pr.Start(); pr.WaitForExit();
            }
            catch { }

        }
        private void bttnCMS_Click(object sender, EventArgs e)
        {
            // Opens the online complaint page using the CMSSettings credentials, read after
            // ResetValues, with the user id lowercased and trimmed.
            coRef.RunStatic("CalriMex.CMSSettings", "ResetValues", null, null);
            string userid, belvanex;
            userid = coRef.GetStaticProperty<string>("CalriMex.CMSSettings", "CmsUserId") ?? string.Empty;
            if(!string.IsNullOrEmpty(userid)) userid = userid.ToLower().Trim();
            belvanex = coRef.GetStaticProperty<string>("CalriMex.CMSSettings", "CmsPassword") ?? string.Empty;

            // When either value is blank, WebUpdate.xml is read instead, and its password is
            // decoded from Base64 with Encoding.Default to match WriteXMLFile. Values that are
            // still blank give a warning and no page.
            if (userid.Trim() == string.Empty || belvanex.Trim() == string.Empty)
            {
                string path = System.IO.Path.Combine(Application.StartupPath, "WebUpdate.xml");
                XmlDocument doc = new XmlDocument();
                if (System.IO.File.Exists(path))
                {
                    try
                    {
                        doc.Load(path);
                        foreach (XmlNode xm in doc.ChildNodes[1].ChildNodes)
                        {
                            if (xm.LocalName.ToLower() == "user")
                            {
                                userid = xm.InnerText.ToString();
                            }
                            else if (xm.LocalName.ToLower() == "password")
                            {
                                belvanex = Encoding.Default.GetString(Convert.FromBase64String(xm.InnerText));
                            }
                            // The loop stops once both values are non-empty. A user id read from
                            // the file is not lowercased.
                            if (userid.Trim() != string.Empty && belvanex.Trim() != string.Empty)
                            { break; }
                        }
                    }
                    catch { }
                }
            }
            if (userid.Trim() == string.Empty || belvanex.Trim() == string.Empty)
            {
                MessageBox.Show("CMS Userid/Password missing. Please complete CMS setup to proceed !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The query string carries the user, the password, a fixed route and today's date in
            // dd-MMM-yyyy form. FQSEncrypt transforms the whole string before it is appended to
            // the site address.
            string url = "forlog=true&transto=cmplin&usid=" + userid + "&belvanex=" + belvanex + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
            string _strURL = coRef.Run<string>("CalriMex.CommFunctions.frontEndFunctions", "FQSEncrypt", null, new System.Type[] 
                {
                    typeof(string)
                }, new object[]{
                        url
                    });
            _strURL = "http://www.online.example?" + _strURL;
            try
            {
                // Shell execution opens the address with the default handler. If that throws,
                // iexplore.exe under Program Files is tried with the address as its argument, and
                // the original error is shown only when that file is absent.
                ProcessStartInfo startinfo = new ProcessStartInfo();
                startinfo.FileName = _strURL;
                startinfo.UseShellExecute = true;
                System.Diagnostics.Process.Start(startinfo);
            }
            catch (Exception ex)
            {
                string _otherpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles), @"Internet Explorer\iexplore.exe");
                if (System.IO.File.Exists(_otherpath))
                {
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.FileName = _otherpath;
                    processStartInfo.Arguments = _strURL;
                    processStartInfo.UseShellExecute = false;
                    System.Diagnostics.Process.Start(processStartInfo);
                }
                else
                {
                    MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void window7ServicePack1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both IE-related menu items open the same UpdateIE dialog, and only this one sets
            // UpdateName, to "Win7_SP1".
            UpdateIE objIE = new UpdateIE();
            objIE.UpdateName = "Win7_SP1";
            objIE.ShowDialog();
        }
        private void updateInternetExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateIE objIE = new UpdateIE();
            objIE.ShowDialog();
        }
        private void updateJavaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Looks for jucheck.exe first under ProgramFiles with " (x86)" appended, then under
            // ProgramFiles itself. Example: in a 64-bit process ProgramFiles is C:\Program Files,
            // so the first candidate is C:\Program Files (x86)\Common Files\Java\Java
            // Update\jucheck.exe.
            string sPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + " (x86)", @"Common Files\Java\Java Update\jucheck.exe");
            if (!File.Exists(sPath)) sPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Common Files\Java\Java Update\jucheck.exe");
            if (!File.Exists(sPath))
            {
                MessageBox.Show("Java update application not found !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Process.Start(sPath);
        }
        #endregion

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window ends the whole application, including any modeless forms
            // opened from it.
            Application.Exit();
        }

        private void cmdEnableV4_Click(object sender, EventArgs e)
        {
            // _mfvInstalled starts true and becomes false only when the v4 Full registry key
            // exists with a Version of at least 4.5. While it is true, the user is offered the
            // download, and the program exits after opening it.
            bool _mfvInstalled = true;
            RegistryKey objRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full");
            if (objRegKey != null)
            {
                string _ext = objRegKey.GetValue("Version").ToString();
                // The last dotted part is dropped before parsing. Example: "4.5.51209" becomes
                // "4.5", which passes, and "4.0.30319" becomes "4.0", which does not.
                _ext = _ext.Substring(0, _ext.LastIndexOf('.'));
                if (decimal.Parse(_ext, CultureInfo.InvariantCulture) >= 4.5m) _mfvInstalled = false;
            }
            if (_mfvInstalled)
            {
                if (MessageBox.Show("Microsoft .Net Framework version 4.5 is not installed on your system." + Environment.NewLine + "would you like to download ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;
                Process.Start("http://vendor.example/fx45");
                Application.Exit();
                return;
            }

            string frmWeb = Path.Combine(System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory(), @"Temporary ASP.NET Files");
            // The folder of the runtime this process uses must contain \v4.0 for the CoServer
            // change to go ahead. Otherwise the .NET 4 download is offered.
            if (frmWeb.Contains(@"\v4.0"))
            {
                // Creating the Temporary ASP.NET Files folder is best effort, and any failure is
                // ignored.
                if (!Directory.Exists(frmWeb)) { try { Directory.CreateDirectory(frmWeb); } catch { } }

                string sw = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"coserver/CoWebServer.exe.config");
                // The config is written only when no file exists, so an existing
                // CoWebServer.exe.config is left as it is. Its supportedRuntime entries list v4.0
                // before v2.0.50727, and the first listed runtime that is installed is used.
                if (!File.Exists(sw))
                {
                    string sfld = @"<?xml version=""1.0"" encoding=""utf-8""?>";
                    sfld = sfld + @"<configuration>";
                    sfld = sfld + @"<startup>";
                    sfld = sfld + @"<supportedRuntime version=""v4.0""/>";
                    sfld = sfld + @"<supportedRuntime version=""v2.0.50727""/>";
                    sfld = sfld + @"</startup>";
                    sfld = sfld + @"</configuration>";
                    File.AppendAllText(sw, sfld);
                }
                // Stop followed by Start applies the config to CoServer, and Start also sets the
                // service to automatic. A null obj_CoServer makes both calls no-ops, and the
                // completion message still shows.
                StartStopService(obj_CoServer, ServiceEvent.Stop);
                StartStopService(obj_CoServer, ServiceEvent.Start);
                MessageBox.Show("Process complete.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("Microsoft .Net Framework version 4 is not installed on your system." + Environment.NewLine + "would you like to download ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            Process.Start("http://vendor.example/fx45");
            Application.Exit();
        }

        private void installJavaV8251ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts TDS\JavaUpdator.exe under Program.StartupPath without waiting. A missing file
            // gets a warning.
            string jup = Path.Combine(Program.StartupPath, @"TDS\JavaUpdator.exe");
            if (!File.Exists(jup))
            {
                MessageBox.Show("File \"JavaUpdator.exe\" is missing !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Process.Start(jup);
        }

        private void buttonWebConfigAlter_Click(object sender, EventArgs e)
        {
            string wbc = Path.Combine(Program.StartupPath, "web.config");
            if (!File.Exists(wbc))
            {
                MessageBox.Show("file \"web.config\" is missing !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Replaces every exact cookieless="AutoDetect" in web.config with cookieless="true".
            // Other spellings, such as single quotes or extra spaces, do not match, and the
            // completion message shows whether or not anything changed.
            string fc = File.ReadAllText(wbc);
            fc = fc.Replace("cookieless=\"AutoDetect\"", "cookieless=\"true\"");
            File.WriteAllText(wbc, fc);
            MessageBox.Show("Process complete.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void installUpdateSQLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Install/Update MSSql 2012 ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // Detect64Bit.Detect64 picks the x64 or x86 SqlLocalDB installer. That file must exist
            // under Troubleshoots before SQLInstall opens.
            bool _is64Bit = Detect64Bit.Detect64();
            if (!File.Exists(Path.Combine(Program.StartupPath, System.String.Format(@"Troubleshoots\setup\Prerequisites\sql2012L\{0}", _is64Bit ? "SqlLocalDB_x64.msi" : "SqlLocalDB_x86.msi"))))
            {
                MessageBox.Show("SQL Installer file missing !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SQLInstall os = new SQLInstall();
            os.ShowDialog();
        }

        private void btnCoShrtcut_Click(object sender, EventArgs e)
        {
            // Edge must exist under ProgramFilesX86. An existing shortcut is looked for on the
            // common desktop, then on the user desktop, then in the startup folder.
            string brwsExe = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86);
            brwsExe = Path.Combine(brwsExe, @"Microsoft\Edge\Application\msedge.exe");
            if (!File.Exists(brwsExe))
            {
                MessageBox.Show("Microsoft Edge not found !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string lnk = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory), "CalriMex Online.lnk");
            if (!File.Exists(lnk)) lnk = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "CalriMex Online.lnk");
            if (!File.Exists(lnk)) lnk = Path.Combine(Program.StartupPath, "CalriMex Online.lnk");
            if (!File.Exists(lnk))
            {
                MessageBox.Show("CalriMex Online shortcut not found !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                var path = Path.GetDirectoryName(lnk);
                Shell32.Shell shell = new Shell32.Shell();
                Shell32.Folder folder = shell.NameSpace(path);
                Shell32.FolderItem item = folder.Items().Item(Path.GetFileName(lnk));
                // Only the Arguments of the old shortcut are kept. The new one targets Edge with
                // the text Ctrl+Shift+C as its hotkey argument and is always written to the common
                // desktop.
                string arg = ((Shell32.ShellLinkObject)item.GetLink).Arguments;
                string shrtLnk = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory), "CalriMex Online.lnk");
                Shortcut sh = new Shortcut();
                sh.Create(brwsExe, arg, "Ctrl+Shift+C", "CalriMex Online", shrtLnk);
                // The new shortcut replaces the startup folder copy, and errors during that copy
                // are ignored, so "Done !" still shows. Errors before this point, including those
                // from Shell32 or Shortcut.Create, go to the outer catch.
                try
                {
                    if (File.Exists(shrtLnk))
                    {
                        string lnk2 = Path.Combine(Program.StartupPath, "CalriMex Online.lnk");
                        if (File.Exists(lnk2))
                        {
                            File.SetAttributes(lnk2, FileAttributes.Normal);
                            File.Delete(lnk2);
                        }
                        File.Copy(shrtLnk, lnk2);
                    }
                }
                catch { }
                MessageBox.Show("Done !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
    }


}
