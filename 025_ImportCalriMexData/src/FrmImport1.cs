/*
 * Runs a database import from an older data folder into SQL Server. The folder comes either from a
 * '~'-separated argument string (direct mode) or from a path the user types or browses to (manual
 * mode). A BackgroundWorker first checks that SQL Server and the database exist, then runs
 * ImportDatabase, which reports progress through the same worker. Each progress report is passed
 * to SetStatus, which uses the value as a stage code to drive the master, challan and software
 * status rows. In direct mode the constructor only stores state, Load starts the worker because
 * bgWorker is created there, and completion closes the application.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
#region Added for IMPORT
using System.Diagnostics;
using ImportCalriMexData;
#endregion


namespace ImportCalriMexData
{
    public partial class FrmImport1 : Form
    {       
        // data storage variable
        private BackgroundWorker bgWorker;
        /// <summary>
        /// Source folder handed to ImportDatabase; it is trimmed in DoWork before use, which
        /// removes the spaces left where the constructor replaced quote characters.
        /// </summary>
        private string OldPath;        
        private string LogPath;
        private int SoftwareId;
        private int Year;
        private bool BreakProcess;
        private bool impDetail;
        private bool isPartySelected;
        private bool isPartyEntry;

        /// <summary>
        /// Set only by ProceedImport; it makes Load start the worker at once and makes the
        /// completion handler exit the application.
        /// </summary>
        private bool isDirectImport;

        public FrmImport1()
        {
            LogPath = Application.StartupPath + "\\LogPath.txt";
            InitializeComponent();
        }

        /// <summary>
        /// Expects at least three '~'-separated segments and skips the first five characters of
        /// each; for example "AAAAA3~AAAAA2009~AAAAAD:\data" gives id 3, year 2009 and path
        /// "D:\data". Fewer segments, or ids that are not numbers, throw here before the form is
        /// shown.
        /// </summary>
        public FrmImport1(string sArguments)
        {
            LogPath = Application.StartupPath + "\\LogPath.txt";
            InitializeComponent();
            string[] sVals;
            // These locals hide the fields of the same name; ProceedImport is what stores the
            // values in the fields.
            int SoftwareId, iYear;
            string sSwPath;
            string v = sArguments;
            sVals = v.Split('~');
            SoftwareId = Convert.ToInt16(sVals[0].Substring(5));
            iYear = Convert.ToInt16(sVals[1].Substring(5));
            sSwPath = sVals[2].Substring(5);
            // A quoted path such as "\"D:\data\"" becomes " D:\data ", and the Trim in DoWork then
            // turns it into "D:\data".
            sSwPath = sSwPath.Replace('"', ' '); ;
            // In the fourth segment, "ipd" must match exactly, while "selPt" and "entPt" are
            // matched without regard to case.
            if (sVals.Length > 3)
            {
                if (sVals[3] == "ipd")
                {
                    impDetail = true;
                }
                else if (sVals[3].ToUpper() == "selPt".ToUpper())
                {
                    isPartySelected = true;
                }
                else if (sVals[3].ToUpper() == "entPt".ToUpper())
                {
                    isPartyEntry = true;
                }
            }
            // The fifth segment can only add a party flag, so "ipd" works only as the fourth
            // segment.
            if (sVals.Length > 4)
            {
                if (sVals[4].ToUpper() == "selPt".ToUpper())
                {
                    isPartySelected = true;
                }
                else if (sVals[4].ToUpper() == "entPt".ToUpper())
                {
                    isPartyEntry = true;
                }
            }

            ProceedImport(SoftwareId, iYear, sSwPath);
        }


        /// <summary>
        /// Places the direct panel over the manual-entry panel, stores the import parameters, and
        /// shows the master row as active. The worker is not started here, because bgWorker does
        /// not exist until Load runs.
        /// </summary>
        public void ProceedImport(int iSwId, int iYear, string sSwPath)
        {
            pnlDirect.Top = pnlIndirect.Top;
            pnlDirect.Left = pnlIndirect.Left;
            pnlIndirect.Visible = false;
            pnlDirect.Visible = true;
            // For Lekha the title has no year; for any other software, a year of 2009 gives the
            // suffix "2009-2010".
            if (iSwId == (int)CalriMex.CommFunctions.sSoftwares.Lekha)
            {
                lblImportState.Text = "Importing Compu" + ((CalriMex.CommFunctions.sSoftwares)iSwId).ToString() ;
            }
            else
            {
                lblImportState.Text = "Importing Compu" + ((CalriMex.CommFunctions.sSoftwares)iSwId).ToString() +" "+ iYear + "-" + (iYear + 1);
            }
            this.SoftwareId = iSwId;
            this.Year = iYear;
            this.OldPath = sSwPath;
            SetStatus(0, "");
            SetStatus(1, "Importing");
            isDirectImport = true;
        }


        #region BackGroundWorker
        /// <summary>
        /// The worker must be created and wired before DirectImport, since DirectImport calls
        /// RunWorkerAsync.
        /// </summary>
        private void FrmImport1_Load(object sender, EventArgs e)
        {
            bgWorker = new BackgroundWorker();
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;

            // The party entry dialog is modal, so the import starts only after the user closes it.
            if (isPartyEntry)
            {
                frmPartyEntry fpe = new frmPartyEntry();
                fpe.ShowDialog(this);
                fpe.Dispose();
            }
            DirectImport();

        }

        
        private void DirectImport()
        {
            if (isDirectImport)
            {
                bgWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the UI thread. A thrown exception is logged and shown. A false result means
        /// CheckForSQL already reported the failure. Any other outcome counts as success and uses
        /// stage code 4, which falls to the default branch.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ImportInfo.WriteLog(e.Error.Message, false);
                ImportInfo.WriteLog(e.Error.StackTrace, false);
                ShowInfo(e.Error.Message);
                BtnProceed.Enabled = true;
            }

            else if (e.Result is bool && !(bool)e.Result)
            {
                BtnProceed.Enabled = true;
            }

            else
            {
                SetStatus(4, "Completed Successfully");
                BtnProceed.Enabled = true;
            }

            // Direct mode exits whatever the outcome; any message box above is modal, so the exit
            // waits until it is dismissed.
            if (isDirectImport)
            {
                Application.Exit();
            }
        }          

        /// <summary>
        /// ProgressPercentage holds a SetStatus stage code, not a percentage, and UserState holds
        /// the text for the active row.
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {            
            SetStatus(e.ProgressPercentage, e.UserState.ToString());
        }

        /// <summary>
        /// Stage codes: 0 hides every row; 1 starts master; 2 finishes master and starts challan; 3
        /// finishes both and starts software; 5 and 7 set every marker to "P" or "V" (letters drawn
        /// in a symbol font) and show Value; 6 updates the text; any other code marks all rows
        /// "Completed".
        /// </summary>
        void SetStatus(int Per, string Value)
        {
            switch (Per)
            {
                # region case 0
                case 0:
                    pctMaster.Visible = false;
                    LblMasterStatus.Visible = false;
                    lblm1.Visible = false;
                    lblM.Visible = false;

                    pctChallan.Visible = false;
                    lblChallanStatus.Visible = false;
                    lblC1.Visible = false;
                    lblC.Visible = false;

                    pctSw.Visible = false;
                    lblSwStatus.Visible = false;
                    lblS.Visible = false;
                    lblS1.Visible = false;
                    break;
                # endregion

                # region case 1
                case 1:
                    pctMaster.Visible = true;
                    LblMasterStatus.Text = Value;
                    LblMasterStatus.Visible = true;
                    lblm1.Visible = true;
                    lblM.Visible = true;
                    break;
                # endregion

                # region case 2
                case 2:
                    pctMaster.Visible = false;
                    LblMasterStatus.Text = "Completed";

                    pctChallan.Visible = true;
                    lblChallanStatus.Text = Value;
                    lblChallanStatus.Visible = true;                    
                    lblC.Visible = true;
                    lblC1.Visible = true;
                    break;
                # endregion

                # region case 3
                case 3:
                    pctMaster.Visible = false;
                    LblMasterStatus.Text = "Completed";

                    pctChallan.Visible = false;
                    lblChallanStatus.Text = "Completed";

                    pctSw.Visible = true;
                    lblSwStatus.Text = Value;
                    lblSwStatus.Visible = true;
                    lblS.Visible = true;
                    lblS1.Visible = true;
                    break;
                # endregion

                # region case 5
                case 5:
                    lblm1.Text = "P";
                    lblC1.Text = "P";
                    lblS1.Text = "P";
                    
                    pctMaster.Visible = false;
                    LblMasterStatus.Text = Value;

                    pctChallan.Visible = false;
                    lblChallanStatus.Text = Value;

                    pctSw.Visible = false;
                    lblSwStatus.Text = Value;
                    break;
                # endregion

                # region case 6
                // A spinner appears only for rows whose marker is already visible, so rows that
                // have not started stay hidden.
                case 6:
                    pctMaster.Visible = lblm1.Visible;
                    LblMasterStatus.Text = Value;

                    pctChallan.Visible = lblC1.Visible;
                    lblChallanStatus.Text = Value;

                    pctSw.Visible = lblS1.Visible;
                    lblSwStatus.Text = Value;
                    break;
                # endregion

                # region case 7
                case 7:
                    lblm1.Text = "V";
                    lblC1.Text = "V";
                    lblS1.Text = "V";
                    
                    pctMaster.Visible = false;
                    LblMasterStatus.Text = Value;

                    pctChallan.Visible = false;
                    lblChallanStatus.Text = Value;

                    pctSw.Visible = false;
                    lblSwStatus.Text = Value;
                    break;
                    # endregion

                # region default
                default:
                    pctMaster.Visible = false;
                    LblMasterStatus.Text = "Completed";

                    pctChallan.Visible = false;
                    lblChallanStatus.Text = "Completed";

                    pctSw.Visible = false;
                    lblSwStatus.Text = "Completed";
                    break;
                    # endregion

            }
        }                       

        /// <summary>
        /// The result starts as false, so a failed SQL check makes it false. It is set to true
        /// before the import, so an import that returns normally counts as success, while a throw
        /// shows up as e.Error.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = false;
            if (CheckForSQL())
            {                
                e.Result = true;
                OldPath = OldPath.Trim();
                // The worker is passed in so ImportDatabase can report progress through the same
                // SetStatus path. The option flags are assigned after construction and before
                // Import runs.
                ImportDatabase imp = new ImportDatabase(SoftwareId, Year, OldPath, LogPath, bgWorker);
                if (imp.isConnected)
                {
                    #region Transation
                    imp.importTaxDetailOnly = impDetail;
                    imp.importSelectedParties = isPartySelected;
                    imp.importEnteredParties = isPartyEntry;
                    imp.Import();
                    #endregion

                }
                else
                {
                    throw new Exception("SQL Databases for Software not properly connected");
                }
            }

        }

        #endregion BackGroundWorker

        #region Button Events
        /// <summary>
        /// The button is disabled once the worker starts, so a second click cannot call
        /// RunWorkerAsync on a busy worker. The completion handler enables it again for every
        /// outcome.
        /// </summary>
        private void BtnProceed_Click(object sender, EventArgs e)
        {
            SetStatus(0, "");
            OldPath = txtSwPath.Text;
            bgWorker.RunWorkerAsync();
            BtnProceed.Enabled = false;
        }

        #endregion Button Events


        /// <summary>
        /// Runs on the worker thread and checks the server before the database. Code 1 updates the
        /// master row, and on a failure code 7 marks every row before returning false.
        /// </summary>
        private bool CheckForSQL()
        {
            bgWorker.ReportProgress(1, "Checking for SQL Connection");
            if (!CalriMex.DBConnect.IsSQLAvailable())
            {
                bgWorker.ReportProgress(7, "SQL Server Not Exist");
                ShowCritical("SQL Server Not Exist");
                return false;
            }
            bgWorker.ReportProgress(1, "Connection established, Checking for Database");
            if (!CalriMex.DBConnect.IsDBAvailable())
            {
                bgWorker.ReportProgress(7, "Calrimex Database Not Available");
                ShowCritical("Calrimex Database Not Available");
                return false;
            }
            bgWorker.ReportProgress(1, "Connection Successfully Established");
            return true;
        }
        #region Message Box Functions
        /// <summary>
        /// Called from the worker thread, so the call is passed to the UI thread through Invoke,
        /// and the worker waits until the box is closed.
        /// </summary>
        private void ShowCritical(string value)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { ShowCritical(value); });
                return;
            }
            MessageBox.Show(this, value, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Called only from the completion handler, which already runs on the UI thread, so no
        /// Invoke is needed.
        /// </summary>
        private void ShowInfo(string value)
        {
            MessageBox.Show (this, value, "Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private DialogResult Ask(string Value)
        {
            return MessageBox.Show(this, Value, "Import", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }


        #endregion Message Box Functions

        /// <summary>
        /// Opens the log file with the program the system associates with its type.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(LogPath);
        }

        /// <summary>
        /// Copies the chosen folder into the text box that BtnProceed_Click reads into OldPath.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            folderBrowseSw.ShowDialog();
            txtSwPath.Text = folderBrowseSw.SelectedPath;
        }        
               

    }
}
