/*
 * Loads a party list into a grid, lets the user tick parties, then replaces each ticked party's
 * code with a newly numbered "ZZXX" code through stored procedures on a background thread, writing
 * progress to a log box. The load runs on the designer's worker field: GetClientList builds a
 * table with an added Tick column, and the completion handler binds it and enables Proceed.
 * Proceed, or the export-complete callback, starts bgWork on a copy of the bound table, and
 * bgWork_DoWork calls ChangeCode once per ticked row, each in its own transaction. Search and the
 * radio buttons only change the grid view's row filter.
 */
using DBBackupRestore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PelriTo
{
    public partial class FrmDeleteParty : Form
    {
        public FrmDeleteParty()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaced on every run; bgWork_DoWork reports progress through this field, so it must be
        /// assigned before RunWorkerAsync is called.
        /// </summary>
        BackgroundWorker bgWork;
        /// <summary>
        /// Every database string, connection, archive number, database name and user setting is
        /// reached through this object by passing type and member names as strings.
        /// </summary>
        Pridedor_Reflection coRef = new Pridedor_Reflection();
        private void FrmDeleteParty_Load(object sender, EventArgs e)
        {
            // Proceed stays disabled from the designer until this load finishes, so no deletion
            // can start before the grid is bound.
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            picWait.Visible = true;
            worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Any failure is turned into a plain Exception as the result rather than left to
                // propagate, so the completion handler tells errors apart by the result's type.
                DataTable[] dt = GetClientList();
                e.Result = dt;
            }
            catch (Exception ex)
            {
                e.Result = new Exception(ex.Message);
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            picWait.Visible = false;
            if (e.Cancelled)
                return;
            // This matches an exact Exception type only, which is what DoWork stores on failure; a
            // DataTable[] result falls through to the cast below.
            if (e.Result.GetType() == new Exception ().GetType())
            {
                MessageBox.Show(((Exception)e.Result).Message, "Calrimex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataTable[] dt = new DataTable[0];
            try
            {
                dt = (DataTable[])e.Result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Calrimex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The grid binds to the single table; its Tick column feeds the gCol4 check boxes.
            GrdExport.DataSource = dt[0];
            btnProceed.Enabled = true;
        }

        private DataTable[] GetClientList()
        {
            // The connection string comes from a reflected call with arguments 0 and 0.
            string constr = coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new[] { typeof(int), typeof(int) }, new object[] { 0, 0 });

            DataTable[] dt = new DataTable[1];

            using (SqlConnection conn = new SqlConnection(constr))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "UspSelectParty";
                cmd.Parameters.Add(new SqlParameter("@softwareName", "MasterDatabase"));
                DataSet ds = new DataSet();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                // Columns.Remove throws if either column is absent from the procedure's result,
                // and that error reaches the user through DoWork's catch.
                ds.Tables[0].Columns.Remove("Father Name");
                ds.Tables[0].Columns.Remove("PAN");
                // New rows hold DBNull here, and DBNull never matches the "Tick = 'True'" filter,
                // so a party counts as ticked only after its box has been checked.
                ds.Tables[0].Columns.Add("Tick", typeof(bool));
                dt[0] = ds.Tables[0];
                conn.Close();
            }
            return dt;
        }

        private void btnProceed_Click(object sender, EventArgs e)
        {
            // Copy gives a table whose DefaultView has no search filter, so ticked rows hidden by
            // the search box are still counted and later deleted.
            DataView dv = ((DataTable)GrdExport.DataSource).Copy().DefaultView;
            dv.RowFilter = "Tick = 'True'";
            if (dv.Count > 0)
            {
                // Only a Yes answer starts the worker; the log is cleared first so it shows just
                // this run.
                if (MessageBox.Show("Sure to delete record(s) ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    txtLog.Text = string.Empty;
                    bgWork = new BackgroundWorker();
                    bgWork.DoWork += new DoWorkEventHandler(bgWork_DoWork);
                    bgWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWork_RunWorkerCompleted);
                    bgWork.ProgressChanged += new ProgressChangedEventHandler(bgWork_ProgressChanged);
                    bgWork.WorkerReportsProgress = true;
                    picWait.Visible = true;
                    bgWork.RunWorkerAsync(((DataTable)GrdExport.DataSource).Copy());
                }
            }
            else
            {
                MessageBox.Show("Record not available !", "CalriMex", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void import_export_OnError(Exception e)
        {
            // Called from another thread, the method re-invokes itself on the UI thread through
            // the matching delegate and returns, so the text box is only touched on the thread
            // that owns it.
            if (this.InvokeRequired)
            {
                OnErrorUpdate del = new OnErrorUpdate(import_export_OnError);
                this.Invoke(del, new object[] { e });
                return;
            }
            txtLog.Text += "Process Complete With Error" + Environment.NewLine + e.Message + Environment.NewLine;
            txtLog.Text += "Deletion Terminated" + Environment.NewLine;
            txtLog.SelectionStart = txtLog.Text.Length - 1;
            txtLog.SelectionLength = 0;
            Application.DoEvents();
            MessageBox.Show(e.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void import_export_OnComplete(FileInfo info)
        {
            if (this.InvokeRequired)
            {
                OnCompleteUpdate del = new OnCompleteUpdate(import_export_OnComplete);
                this.Invoke(del, new object[] { info });
                return;
            }
            txtLog.Text += "Process Complete" + Environment.NewLine;
            txtLog.Text += "Export File Path : " + info.FullName + Environment.NewLine + Environment.NewLine;
            txtLog.Text += "Deletion Start" + Environment.NewLine;
            txtLog.SelectionStart = txtLog.Text.Length - 1;
            txtLog.SelectionLength = 0;
            txtLog.ScrollToCaret();
            Application.DoEvents();

            // After the export is logged, deletion starts on a fresh copy of the grid's table, the
            // same way the Proceed button starts it.
            bgWork = new BackgroundWorker();
            bgWork.DoWork += new DoWorkEventHandler(bgWork_DoWork);
            bgWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWork_RunWorkerCompleted);
            bgWork.ProgressChanged += new ProgressChangedEventHandler(bgWork_ProgressChanged);
            bgWork.WorkerReportsProgress = true;
            picWait.Visible = true;
            bgWork.RunWorkerAsync(((DataTable)GrdExport.DataSource).Copy());
        }

        public void import_export_OnInfoUpdate(string Information)
        {
            if (this.InvokeRequired)
            {
                OnInfoUpdateUpdate del = new OnInfoUpdateUpdate(import_export_OnInfoUpdate);
                this.Invoke(del, new object[] { Information });
                return;
            }
            txtLog.Text += Information + Environment.NewLine;
            txtLog.SelectionStart = txtLog.Text.Length - 1;
            txtLog.SelectionLength = 0;
            txtLog.ScrollToCaret();
            Application.DoEvents();
        }

        public void import_export_OnStart()
        {
            if (this.InvokeRequired)
            {
                OnStartUpdate del = new OnStartUpdate(import_export_OnStart);
                this.Invoke(del);
                return;
            }
            txtLog.Text += "Process Start" + Environment.NewLine;
            txtLog.SelectionStart = txtLog.Text.Length - 1;
            txtLog.SelectionLength = 0;
            txtLog.ScrollToCaret();
            Application.DoEvents();
        }

        private void bgWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the text passed to ReportProgress, either a "Process Started" line or
            // ChangeCode's "01~" or "03~" result.
            txtLog.Text += e.UserState.ToString() + Environment.NewLine;
            txtLog.SelectionStart = txtLog.Text.Length - 1;
            txtLog.SelectionLength = 0;
            txtLog.ScrollToCaret();
        }

        private void bgWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            picWait.Visible = false;
            Application.DoEvents();
            // e.Error is set only by an exception escaping DoWork, for example from the
            // archive-number read in ChangeCode; a party that fails inside ChangeCode's try is
            // only logged as "03~" and "Process Completed !" still shows.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "CalriMex", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Process Completed !", "CalriMex", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void bgWork_DoWork(object sender, DoWorkEventArgs e)
        {
            int SrNo = 0; int percentProgress = 0;
            // The argument is the copied table, so filtering its DefaultView here leaves the bound
            // grid's view as it was.
            DataView dv = ((DataTable)e.Argument).DefaultView;
            dv.RowFilter = "Tick = 'True'";
            DataTable dtSrc = dv.ToTable();
            Application.DoEvents();
            foreach (DataRow dr in dtSrc.Rows)
            {
                string code = dr["CodeNo"].ToString();
                // The start line carries the previous party's percentage, so the first party
                // reports 0.
                bgWork.ReportProgress(percentProgress, "Process Started for Code :" + code);
                SrNo++;
                // The divisor is the number of ticked parties. For example, the 3rd
                // party of 10 ticked reports 30.
                percentProgress = (SrNo * 100) / dtSrc.Rows.Count;
                // Parties are processed one after another; a failure for one party is returned as
                // text and the loop goes on to the next.
                string RetMsg = ChangeCode(code, "Deleted from PelriTo");
                bgWork.ReportProgress(percentProgress, RetMsg);
            }
        }


        #region Change Code Function
        private string ChangeCode(string oldCode, string delR)
        {
            // The next archive number is read before the connection and transaction open, so it is
            // fetched separately for every party. For example, a stored maximum of 41 gives
            // "ZZXX00042". A value that cannot be converted throws before any transaction
            // exists.
            int mmno = Convert.ToInt32(coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", null, new[] { typeof(string) }, new object[] { "usp_Mst_MaxDeleteCode" }).Tables[0].Rows[0][0]);

            // The ToString("00000") format sets a minimum width only, so a number such as 123456
            // gives "ZZXX123456".
            string newCode = "";
            string msg = "";
            string dbName = coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName", null, null);
            // A null remark is sent to the procedure as an empty string.
            delR = delR ?? "";
            mmno = mmno + 1;
            newCode = "ZZXX" + mmno.ToString("00000");

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = coRef.Run<Microsoft.Practices.EnterpriseLibrary.Data.GenericDatabase>("CalriMex.Function.Function", "GetDatabaseConnection", null, new[] { typeof(int), typeof(int) }, new object[] { 0, 0 });
            DbConnection conn = db.CreateConnection();
            conn.Open();
            // Both stored procedure calls below run in this one transaction, so the archive record
            // and the code change are committed or rolled back together.
            DbTransaction dbTranx = conn.BeginTransaction();
            try
            {
                // The procedure that returned the maximum number is called again here with QType 1
                // to record the old code and the remark.
                DbCommand dbcmd1 = db.GetStoredProcCommand("usp_Mst_MaxDeleteCode");
                db.AddInParameter(dbcmd1, "@Oldcode", DbType.String, oldCode);
                db.AddInParameter(dbcmd1, "@QType", DbType.Int16, 1);
                db.AddInParameter(dbcmd1, "@Remark", DbType.String, delR);
                db.ExecuteNonQuery(dbcmd1, dbTranx);

                // The hash input is the trimmed, lower-cased user association id followed by the
                // lower-cased new code, and the uppercase hex CRC32 of it is stored with the code.
                string accodehash = string.Concat(coRef.GetStaticProperty<string>("CalriMex.CoUserSettings", "UserAssociationId").ToLower().Trim(),
                                                    newCode.ToLower().Trim());
                string accodehashCrc32 = GetCRC32Hash(accodehash).ToUpper();

                dbcmd1 = db.GetStoredProcCommand("UspChangeCode");
                // The default timeout is kept so it can be put back once the long-running code
                // change has executed.
                int cmdTimeOut = dbcmd1.CommandTimeout;

                dbcmd1.CommandTimeout = int.MaxValue;
                db.AddInParameter(dbcmd1, "@OldCode", DbType.String, oldCode);
                db.AddInParameter(dbcmd1, "@NewCode", DbType.String, newCode);
                db.AddInParameter(dbcmd1, "@IsOnLine", DbType.Boolean, false);
                db.AddInParameter(dbcmd1, "@MasterDatabaseName", DbType.String, dbName);
                db.AddInParameter(dbcmd1, "@IsTempl", DbType.Boolean, false);
                db.AddInParameter(dbcmd1, "@NewCodeHash", DbType.String, accodehashCrc32);
                db.ExecuteNonQuery(dbcmd1, dbTranx);

                dbcmd1.CommandTimeout = cmdTimeOut;

                // Commit happens only after both procedures succeed; any exception before it goes
                // to the catch, which rolls back.
                dbTranx.Commit();
                conn.Close();
                msg = "01~Success";
            }
            catch (Exception ex)
            {
                string msglog = "Error In Deleting Party :- " + oldCode + Environment.NewLine;
                msglog = msglog + "Date :- " + DateTime.Now.ToString() + Environment.NewLine;
                // The "03~" result carries the party code, the local time and the exception
                // message, and is shown in the log through ReportProgress.
                msg = "03~" + msglog + Environment.NewLine + ex.Message + Environment.NewLine;
                dbTranx.Rollback();
                conn.Close();
            }
            return msg;
        }

        private string GetCRC32Hash(string value)
        {
            string Hash = string.Empty;
            HashAlgorithm Crc = new Force.Crc32.Crc32Algorithm();
            // Encoding.ASCII turns any character outside ASCII into '?' before hashing.
            byte[] Bytes = Crc.ComputeHash(Encoding.ASCII.GetBytes(value));

            // Each byte becomes two lowercase hex digits, for example 10 gives "0a", so the four
            // CRC32 bytes give eight characters.
            foreach (byte b in Bytes)
            {
                Hash += b.ToString("x2").ToLower();
            }

            return Hash;
        }
        #endregion

        private void GrdExport_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Tick check box column can be edited; every other cell is made read-only
            // when entered.
            GrdExport.ReadOnly = !(e.ColumnIndex == GrdExport.Columns["gCol4"].Index);
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // The typed text becomes a prefix match on CodeNo or Name, depending on the checked
            // radio button.
            string Filter = EscapeFilterValue(TxtSearch.Text.Trim().ToUpper());
            ((DataTable)GrdExport.DataSource).DefaultView.RowFilter = RdoCode.Checked ? "CodeNo Like '" + Filter + "%'" : "Name Like '" + Filter + "%'";
        }

        private static string EscapeFilterValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                // In a DataColumn LIKE pattern, wildcards and brackets are wrapped in brackets so
                // they match literally, and a quote is doubled; for example "A%B'C" becomes
                // "A[%]B''C".
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            // Only rows currently shown by the search filter are in Rows, so hidden rows keep
            // their ticks.
            foreach (DataGridViewRow gr in GrdExport.Rows)
                gr.Cells["gCol4"].Value = true;
        }

        private void BtnDeselAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow gr in GrdExport.Rows)
                gr.Cells["gCol4"].Value = false;
        }

        private void RdoCode_CheckedChanged(object sender, EventArgs e)
        {
            setSearch();
        }

        private void RdoName_CheckedChanged(object sender, EventArgs e)
        {
            setSearch();
        }

        private void setSearch()
        {
            // Clearing the text fires TextChanged, which rebuilds the filter with an empty prefix
            // on the newly chosen column; switching buttons raises CheckedChanged on both, so this
            // runs twice.
            TxtSearch.Width = RdoCode.Checked ? 100 : 200;
            TxtSearch.Text = "";
            TxtSearch.Focus();
        }
    }
}
