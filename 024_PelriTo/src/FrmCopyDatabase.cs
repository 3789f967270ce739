/*
 * Copies a chosen SQL Server database on a BackgroundWorker and reports its progress in the form.
 * Server, login and master-database settings are read from configuration when the form is built.
 * The database list is loaded when the form opens. Start passes the selected name and the
 * continue-on-error choice to DBBackupRestore.CopyDatabase, which receives the worker itself.
 * ProgressChanged parses prefixed string messages into status-box lines and grid rows, and sets
 * bErrorReported. RunWorkerCompleted reads that flag to choose the final message and re-enables
 * the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PelriTo
{
    public partial class FrmCopyDatabase : Form
    {
        string sServerName = string.Empty;
        string sUserName = string.Empty;
        string sPassword = string.Empty;
        /// <summary>
        /// Convert.ToBoolean below needs the setting to read "True" or "False", in any letter case,
        /// or it throws.
        /// </summary>
        bool bIntegratedSecurity;
        string sMasterDatabaseName = string.Empty;
        /// <summary>
        /// Holds the most recent progress message, overwritten on every report.
        /// </summary>
        string sLastReport = string.Empty;
        /// <summary>
        /// Set on the UI thread by bWorker_ProgressChanged, reset on each Start and read by
        /// bWorker_RunWorkerCompleted.
        /// </summary>
        bool bErrorReported;

        /// <summary>
        /// A new worker is created on each Start click and handed to CopyDatabase so that it can
        /// report progress.
        /// </summary>
        BackgroundWorker bWorker;
        /// <summary>
        /// Backs the grid with one row per table announced by a "#" message. Its Rows column is
        /// filled by the following "##" message.
        /// </summary>
        DataTable __tbl;

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmCopyDatabase()
        {
            InitializeComponent();
            sServerName = PelriTo.COConfigurationManager.AppSettings("DBServer").ToString();
            sUserName = PelriTo.COConfigurationManager.AppSettings("UID").ToString();
            sPassword = PelriTo.COConfigurationManager.AppSettings("BELVANEX").ToString();
            bIntegratedSecurity = Convert.ToBoolean(PelriTo.COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
            sMasterDatabaseName = PelriTo.COConfigurationManager.AppSettings("CODBName").ToString();
        }

        /// <summary>
        /// Load Form
        /// </summary>
        private void FrmCopyDatabase_Load(object sender, EventArgs e)
        {
            string[] dbnames = ClsCommon.GetDatabases(sServerName, bIntegratedSecurity, sUserName, sPassword);
            CboSourceDB.DataSource = dbnames;
            // Clears the selection after binding, so btnStart_Click can insist on an explicit
            // choice.
            CboSourceDB.SelectedIndex = -1;

            __tbl = new DataTable();
            __tbl.Columns.Add("TableName", typeof(System.String));
            __tbl.Columns.Add("Rows", typeof(System.Int32));

            Grd.DataSource = __tbl;
            // 480 + 50 = 530 pixels, which fits inside the grid's 553-pixel width beside the
            // vertical scrollbar.
            Grd.Columns[0].Width = 480;
            Grd.Columns[1].Width = 50;
        }

        /// <summary>
        /// Start the process
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (CboSourceDB.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Database Name From List to be Copy !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            txtStatus.Clear();
            sLastReport = string.Empty;
            bErrorReported = false;

            //Instantiate a background worker to copy the database
            try
            {
                bWorker = new BackgroundWorker();
                bWorker.DoWork += new DoWorkEventHandler(bWorker_DoWork);
                bWorker.ProgressChanged += new ProgressChangedEventHandler(bWorker_ProgressChanged);
                bWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bWorker_RunWorkerCompleted);
                bWorker.WorkerReportsProgress = true;
                bWorker.WorkerSupportsCancellation = true;

                
                System.Collections.Specialized.NameValueCollection pParameters = new System.Collections.Specialized.NameValueCollection();
                // The values are copied out of the controls here because DoWork runs on another
                // thread and must not read them.
                pParameters.Add("DatabaseName", CboSourceDB.Text);
                pParameters.Add("ContinueOnError", chkOnError.Checked ? "Y" : "N");
               
                // The controls are disabled after this call. The worker's events are raised on the
                // UI thread, so they cannot run before this handler returns.
                bWorker.RunWorkerAsync(pParameters);

                CboSourceDB.Enabled = false;
                btnStart.Enabled = false;
                chkOnError.Enabled = false;
                picWait.Visible = true;

            }
            catch (Exception ex)
            {
                ShowDetailedException(ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread. The outcome is judged by whether any "ERR#" progress message, or
        /// a table that failed to copy (continue on error), arrived during the run.
        /// </summary>
        private void bWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Inform the user about the errors
            if (e.Cancelled)
                MessageBox.Show("Process has been cancelled");
            else if (e.Error != null)
                ShowDetailedException(e.Error);

            //Check for errors
            else if (bErrorReported)
            {
                MessageBox.Show("Process Complete With Error(s). Please Check the Error(s) and Try Again !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                MessageBox.Show("Process Complete !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Re-enabled in every outcome, including cancel and exception.
            picWait.Visible = false;
            btnStart.Enabled = true;
            CboSourceDB.Enabled = true;
            chkOnError.Enabled = true;
        }

        /// <summary>
        /// Runs on a thread-pool thread. An exception thrown by Start reaches
        /// bWorker_RunWorkerCompleted as e.Error instead of crashing the form.
        /// </summary>
        private void bWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Collections.Specialized.NameValueCollection param = (System.Collections.Specialized.NameValueCollection)e.Argument;


            DBBackupRestore.CopyDatabase dm = new DBBackupRestore.CopyDatabase(param["DatabaseName"], sMasterDatabaseName);
            dm.ServerInfo = new DBBackupRestore.ServerInfo(sServerName, sUserName, sPassword, bIntegratedSecurity);
            dm.ContinueOnError = param["ContinueOnError"] == "Y" ? true : false;
            dm.bWorker = bWorker;
            dm.Start();
        }

        /// <summary>
        /// Prefixes are tested longest first because "###" also starts with "##", and "##" also
        /// starts with "#". For example, "#Orders" adds a grid row. "##1500" sets that row's Rows
        /// to 1500 and colours it green. "##-1" colours it pink and sets the error flag. "###text"
        /// becomes that row's tooltip. "ERR#..." goes to the status box and sets the flag. Any
        /// other message becomes a plain status line.
        /// </summary>
        private void bWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            sLastReport = e.UserState.ToString();
            if (e.UserState.ToString().StartsWith("ERR#"))
            {
                txtStatus.AppendText(Environment.NewLine + e.UserState.ToString());
                bErrorReported = true;
            }
            else if (sLastReport.StartsWith("###"))
            {
                // Assumes a "#" message has already added a row. The grid and __tbl rows stay
                // aligned because the grid is bound to __tbl and users cannot add rows.
                Grd.Rows[Grd.Rows.Count - 1].Cells[0].ToolTipText = sLastReport.Substring(3);
            }
            else if (sLastReport.StartsWith("##"))
            {
                // Parsed as a double and then truncated, so "12.7" becomes 12. Replace removes
                // every "##", not only the leading one.
                Int64 lastv = (Int64)Convert.ToDouble(sLastReport.Replace("##",""));
                __tbl.Rows[__tbl.Rows.Count - 1]["Rows"] = lastv;
                Grd.Rows[Grd.Rows.Count - 1].DefaultCellStyle.BackColor = lastv == -1 ? Color.LightPink : Color.LightGreen;
                if (lastv == -1) bErrorReported = true;
            }
            else if (sLastReport.StartsWith("#"))
            {
                DataRow row = __tbl.NewRow();
                row["TableName"] = sLastReport.Substring(1);
                __tbl.Rows.Add(row);
                try
                {
                    // Any failure to select or scroll to the new row is ignored, so the copy keeps
                    // going.
                    Grd.Rows[Grd.Rows.Count - 1].Selected = true;
                    Grd.FirstDisplayedScrollingRowIndex = Grd.Rows.Count - 1;
                }
                catch { }
            }
            else
            {
                txtStatus.AppendText(e.UserState.ToString() + Environment.NewLine);
                txtStatus.ScrollToCaret();
            }
        }

        /// <summary>
        /// Builds the same labelled lines as ErrorMessageBox, but checks only for null, so an empty
        /// field still gets its label, and the inner exception is not included.
        /// </summary>
        private void ShowDetailedException(Exception exception)
        {
            //Show detailed error message by framing the exception details
            string ErrorMessage = string.Empty;

            //if HelpLink is not null, Add the HelpLink together with a line break
            if (exception.HelpLink != null)
            {
                ErrorMessage = ErrorMessage + "HelpLink:" + exception.HelpLink
                    + Environment.NewLine;

            }

            //if Message is not null, Add the Message together with a line break 

            if (exception.Message != null)
            {
                ErrorMessage = ErrorMessage + "Message:" + exception.Message
                    + Environment.NewLine;

            }

            //if Source is not null, Add the Source together with a line break

            if (exception.Source != null)
            {
                ErrorMessage = ErrorMessage + "Source:" + exception.Source
                    + Environment.NewLine;
            }

            //if StackTrace is not null, Add the StackTrace together with a line break 

            if (exception.StackTrace != null)
            {
                ErrorMessage = ErrorMessage + "StackTrace:" + exception.StackTrace
                    + Environment.NewLine;

            }

            //if TargetSite is not null, Add the TargetSite Name together with a line break 

            if (exception.TargetSite != null)
            {
                ErrorMessage = ErrorMessage + "TargetSite Name:" + exception.TargetSite.Name
                    + Environment.NewLine;

            }

            MessageBox.Show(ErrorMessage, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void bttnOpenInNotepad_Click(object sender, EventArgs e)
        {
            string sCopyText = txtStatus.Text;

            //Write content to temp txt file. Open it with notepad.
            string strTempPath = Path.GetTempFileName();
            // GetTempFileName has already created an empty .tmp file. The .txt name beside it is
            // written instead, and the .tmp file is then deleted.
            string strFilePath = strTempPath.Replace(".tmp", ".txt");
            File.WriteAllText(strFilePath, sCopyText);
            File.Delete(strTempPath);
            // The file opens in whatever program the shell associates with .txt files.
            System.Diagnostics.Process.Start(strFilePath);

        }
    }
}
