/*
 * Runs a chained data migration for the current Constants.CMSAssId, one database at a time, and
 * shows per-table progress in a grid. On first activation it writes a hashed code list to the
 * local database, registers a migration task, and fills a stack of "id|year" entries with 0 and 99
 * on top. For each popped entry, a BackgroundWorker deletes this CMSAssId's rows from the matching
 * cloud database and loads the list of tables to copy. Table workers then pop table names and hand
 * each one to a TableImportAsync, whose events update the grid. A timer waits until no worker is
 * busy, then pops the next entry; an empty stack finishes the task.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CalriMex.Migration;
using System.Threading;
using System.Timers;
using Ionic.Zip;

namespace PelriTo
{
    using BackUpData = DBBackupRestore.Pridedor_Reflection;

    public class MigrationWindow : Form
    {
        /// <summary>
        /// Upper bound on the table workers started per database; the pool size is the smaller of
        /// this and the table count.
        /// </summary>
        private const int THREAD_COUNT = 1;
        /// <summary>
        /// Count of tables finished for the current database, reset by StartBulkCopyProc and shown
        /// as "n / total" in the subtitle.
        /// </summary>
        private int completed;
        private int totaltables;

        /// <summary>
        /// Activated fires every time the form regains focus, so this flag keeps the setup in
        /// MigrationWindow_Activated to a single run.
        /// </summary>
        private bool FormActivated = false;

        public string[] PartiesArray;
        private string softidCommaSeprated;
        private string softyearCommaSeprated;

        public int[] SoftYearsArray;
        public int[] SoftIdArray;

        private int DBId;
        private int DBYr;

        private DataTable DBTable;
        /// <summary>
        /// Names of tables still to copy for the current database, pushed in reverse so they pop in
        /// grid order.
        /// </summary>
        private Stack<string> DBTableNamesStack;
        /// <summary>
        /// Entries shaped "id|year" that say which database to process next; "0|0" is on top, then
        /// "99|0", then the id/year pairs.
        /// </summary>
        private Stack<string> DBNameYearStack;

        /// <summary>
        /// Polls every 5 seconds for all table workers to go idle before moving on. It is set to
        /// null in setNextDB, which time_Elapsed uses to stop a late tick from advancing twice.
        /// </summary>
        private System.Timers.Timer OTimer;

        private BackgroundWorker bgw;
        private BackgroundWorker[] bgwk;

        private DataTable tableSWInfo;
        /// <summary>
        /// Cached view over tbl_co_AppDatabases joined with tblSoftwareMaster; loaded once and
        /// re-filtered for each database, and setNextDB reads the row left by the last filter.
        /// </summary>
        private DataView viewSWInfo;

        private Migration mig;

        /// <summary>
        /// Static table of codes with their CRC32 hashes, built in setMigrationCodesTable and
        /// bulk-copied to tbl_co_MigrationCodeList.
        /// </summary>
        public static DataTable TableCodeMigrate;

        private IContainer components = null;
        private Panel panel1;
        private DataGridView dataGridView;
        private Label labelProgressTitle;
        private DataGridViewTextBoxColumn ColumnSerial;
        private DataGridViewTextBoxColumn ColumnTableName;
        private DataGridViewTextBoxColumn ColumnRowsCopied;
        private Label labelProgressSubTitle;

        public MigrationWindow()
        {
            this.InitializeComponent();
        }

        private void MigrationWindow_Load(object sender, EventArgs e)
        {
            this.dataGridView.AutoGenerateColumns = false;
            this.labelProgressTitle.Text = "Starting...";
            this.labelProgressSubTitle.Text = "Starting...";
        }

        private void MigrationWindow_Activated(object sender, EventArgs e)
        {
            if (this.FormActivated)
                return;
            else
                this.FormActivated = true;

            // Both lists are rebuilt from the arrays. For example, ids {2,5} and years {11,12}
            // give "2,5" and "11,12".
            this.softidCommaSeprated = "";
            this.softyearCommaSeprated = "";

            // Each id is paired with each year. With the example above, the pushes are 2|11, 2|12,
            // 5|11 and 5|12, and then pops run 5|12, 5|11, 2|12, 2|11, after the two entries
            // pushed below.
            this.DBNameYearStack = new Stack<string>();
            foreach (int id in this.SoftIdArray)
            {
                this.softidCommaSeprated += (string.IsNullOrEmpty(this.softidCommaSeprated) ? "" : ",") + id.ToString();
                foreach (int yr in SoftYearsArray)
                {
                    this.DBNameYearStack.Push(id.ToString() + "|" + yr.ToString());
                }
            }

            foreach (int yr in this.SoftYearsArray)
            {
                this.softyearCommaSeprated += (string.IsNullOrEmpty(this.softyearCommaSeprated) ? "" : ",") + yr.ToString();

            }
            // Pushed last so they pop first: "0|0" (the CalriMex database) runs before "99|0"
            // (CompuData), and both run before any id/year pair.
            this.DBNameYearStack.Push("99|0");
            this.DBNameYearStack.Push("0|0");

            this.mig = new Migration();
            // If the task cannot be created, the error is shown and the form closes before
            // anything is deleted or copied.
            if (!mig.createMigrationTask(Constants.CMSAssId, this.softidCommaSeprated, this.softyearCommaSeprated))
            {
                MessageBox.Show(mig.Error, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }

            // The code list must be in the local database before the first worker runs.
            this.setMigrationCodesTable();

            // The first entry popped is always "0|0", because it was pushed last.
            string[] dbinfo = this.DBNameYearStack.Pop().Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
            this.StartBulkCopyProc(int.Parse(dbinfo[0]), int.Parse(dbinfo[1]));
        }

        private void setMigrationCodesTable()
        {
            // CMSAssId gets a default value, so every NewRow already carries the current id and
            // only codeno and HashCode are set below.
            MigrationWindow.TableCodeMigrate = new DataTable();
            MigrationWindow.TableCodeMigrate.Columns.AddRange(new DataColumn[] { new DataColumn("CMSAssId", typeof(String)), new DataColumn("codeno", typeof(String)), new DataColumn("HashCode", typeof(String)) });
            MigrationWindow.TableCodeMigrate.Columns["CMSAssId"].DefaultValue = Constants.CMSAssId;
            MigrationWindow.TableCodeMigrate.AcceptChanges();

            Utility util = new Utility();
            string userid = new BackUpData().GetStaticProperty<string>("CalriMex.CMSSettings", "CmsUserId");
            // Only the first element of PartiesArray is read; it holds codes joined by "|", and
            // empty pieces are dropped.
            foreach (string code in this.PartiesArray[0].Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The hash input is the user id and the code, each lower-cased and trimmed, joined
                // with no separator; the CRC32 text is then upper-cased. User "Ab " with code "x1"
                // hashes "abx1".
                string crypt = userid.ToLower().Trim() + code.ToLower().Trim();
                crypt = util.GetCRC32Hash(crypt).ToUpper();
                DataRow row = MigrationWindow.TableCodeMigrate.NewRow();
                row["codeno"] = code;
                row["HashCode"] = crypt;
                MigrationWindow.TableCodeMigrate.Rows.Add(row);
            }
            MigrationWindow.TableCodeMigrate.AcceptChanges();
            this.updateMigrationCodesTable(Constants.LocalSQLConnectionString);
        }

        private void updateMigrationCodesTable(string SqlConString)
        {
            using (SqlConnection con = new SqlConnection(SqlConString))
            {
                con.Open();
                // The table is dropped first, so the next statement always finds it missing and
                // recreates it empty with the expected columns.
                string cmdstr = "IF OBJECT_ID('tbl_co_MigrationCodeList') IS NOT NULL BEGIN DROP TABLE tbl_co_MigrationCodeList END";
                SqlCommand cmd = new SqlCommand(cmdstr, con) { CommandType = CommandType.Text };
                cmd.ExecuteNonQuery();

                cmdstr = "IF OBJECT_ID('tbl_co_MigrationCodeList') IS NULL BEGIN CREATE TABLE tbl_co_MigrationCodeList( [CMSAssId] VARCHAR(10), [codeno] VARCHAR(10), [HashCode] VARCHAR(50) ) END ELSE BEGIN DELETE FROM tbl_co_MigrationCodeList WHERE CMSAssId = @CMSAssId END";
                cmd = new SqlCommand(cmdstr, con) { CommandType = CommandType.Text };
                cmd.Parameters.Add(new SqlParameter("@CMSAssId", Constants.CMSAssId));
                cmd.ExecuteNonQuery();
                con.Close();
            }

            // Columns are mapped by name, so the DataTable column names must match the columns
            // created above. The bulk copy opens its own connection from the string after the
            // first connection has closed.
            SqlBulkCopy bulkcopy = new SqlBulkCopy(SqlConString)
            {
                ColumnMappings =
                {
                    { "CMSAssId", "CMSAssId" },
                    { "codeno", "codeno" },
                    { "HashCode", "HashCode" }
                },
                DestinationTableName = "tbl_co_MigrationCodeList",
                BulkCopyTimeout = 1000
            };
            bulkcopy.WriteToServer(MigrationWindow.TableCodeMigrate);
            bulkcopy.Close();
        }


        private void StartBulkCopyProc(int DbId, int Year)
        {
            this.completed = 0;
            // Unbinding the grid clears the previous database's rows before the new list arrives.
            dataGridView.DataSource = null;
            // A new worker is created for each database, so handlers from earlier databases stay
            // on their own discarded workers.
            this.bgw = new BackgroundWorker();
            this.bgw.WorkerReportsProgress = true;
            this.bgw.WorkerSupportsCancellation = true;
            this.bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            this.bgw.ProgressChanged += new ProgressChangedEventHandler(this.bgw_ProgressChanged);
            this.bgw.DoWork += new DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerAsync(new DatabaseInfo(DbId, Year));
        }

        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged normally arrives on the UI thread because the worker was started
            // there; Invoke covers any other case.
            if (this.InvokeRequired)
            {
                ProgressTextEventHandler d = new ProgressTextEventHandler(this.setProgressText);
                this.Invoke(d, new object[] { e });
                return;
            }
            else
            {
                this.setProgressText(e);
            }
        }

        private void setProgressText(ProgressChangedEventArgs e)
        {
            string text = e.UserState.ToString();
            // Messages prefixed "sub#" go to the subtitle with the 4-character prefix removed, so
            // "sub#Deleted" shows "Deleted"; all other messages replace the title.
            if (text.StartsWith("sub#"))
            {
                labelProgressSubTitle.Text = text.Substring(4);
            }
            else
            {
                labelProgressTitle.Text = text;
            }
        }


        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            DatabaseInfo info = (DatabaseInfo)e.Argument;
            DataTable table_lists = new DataTable("tables_list");

            // The software list is queried only for the first database and reused for all later
            // ones.
            if (this.viewSWInfo == null)
            {
                string sqlStr = "Select c.*, d.SoftwareName From dbo.tbl_co_AppDatabases c Join dbo.tblSoftwareMaster d "
                    + "On d.SoftwareId = c.SoftId Order By c.SoftId, c.[Year]";
                this.tableSWInfo = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sqlStr, Constants.LocalSQLConnectionString);
                da.Fill(this.tableSWInfo);
                this.viewSWInfo = this.tableSWInfo.DefaultView;
            }

            // For entry 5|12, the filter is "SoftId = 5 And [Year] = 12". Entries 0 and 99 usually
            // match nothing here and are handled by id below.
            this.viewSWInfo.RowFilter = "SoftId = " + info.Id.ToString() + " And [Year] = " + info.Year.ToString();

            // A software/year pair with no database row is skipped: a null table in the result
            // makes the completed handler go straight to the next entry.
            if (info.Id != 0 && info.Id != 99 && this.viewSWInfo.Count == 0)
            {
                e.Result = new object[] { info.Id, info.Year, null };
                return;
            }

            if (this.viewSWInfo.Count > 0)
            {
                DataRow row = this.viewSWInfo[0].Row;
                this.bgw.ReportProgress(0, row["SoftwareName"]?.ToString() + " - " + row["Year"]?.ToString());
            }
            else if (info.Id == 0)
            {
                this.bgw.ReportProgress(0, "CalriMex");
            }
            else if (info.Id == 99)
            {
                this.bgw.ReportProgress(0, "CompuData");
            }
            else
            {
                this.bgw.ReportProgress(0, this.viewSWInfo.RowFilter);
            }

            this.bgw.ReportProgress(0, "sub#Deleteing data");
            string connstr = null;
            // CloudSQLConnectionString is a format string that takes the database name, which is
            // fixed for 0 and 99 and comes from DataBaseNm for the others.
            if (info.Id == 0)
            {
                connstr = string.Format(Constants.CloudSQLConnectionString, "CalriMex");
            }
            else if (info.Id == 99)
            {
                connstr = string.Format(Constants.CloudSQLConnectionString, "CompuData");
            }
            else
            {
                connstr = string.Format(Constants.CloudSQLConnectionString, viewSWInfo[0]["DataBaseNm"]);
            }

            using (SqlConnection conn = new SqlConnection(connstr))
            {
                // Builds one batch of DELETE statements, one for each table that has a cmsassid
                // column, and runs it with sp_executesql. The id is quoted inside the text, with
                // apostrophes doubled, so "O'K" becomes 'O''K'.
                string queryString = "Declare @Query NVarchar(Max) Set @Query = '';";
                if (info.Id == 0)
                {
                    queryString += "Select @Query = @Query + 'DELETE FROM ' + t.name + ' WHERE [cmsassid] = ' + Char(39) + Replace(@CMSAssId, Char(39), Char(39) + Char(39)) + Char(39) + Char(13) ";
                    // For the CalriMex database, only tables listed in tbl_co_SoftTableDetails for
                    // DbId 0 are cleared.
                    queryString += "From sys.columns c Join sys.tables t On t.[object_id] = c.[object_id] Join CalriMex.dbo.tbl_co_SoftTableDetails s On t.name = s.sTableName Where c.name = 'cmsassid' And s.[DbId] = " + info.Id.ToString();
                }
                else
                {
                    queryString += "Select @Query = @Query + 'DELETE FROM ' + t.name + ' WHERE [cmsassid] = ' + Char(39) + Replace(@CMSAssId, Char(39), Char(39) + Char(39)) + Char(39) + Char(13) ";
                    queryString += "From sys.columns c Join sys.tables t On t.[object_id] = c.[object_id] Where c.name = 'cmsassid'";
                }
                if (info.Id == 0)
                {
                    // tbl_co_MigrationTaskList is left alone, so the task row created by
                    // createMigrationTask survives the delete.
                    queryString += " And t.name Not In('tbl_co_MigrationTaskList')";
                }
                queryString += "; Exec sp_executesql @Query";

                conn.Open();
                SqlCommand command = new SqlCommand(queryString, conn)
                {
                    CommandType = CommandType.Text,
                    Parameters = { new SqlParameter("@CMSAssId", Constants.CMSAssId) },
                    CommandTimeout = int.MaxValue
                };
                command.ExecuteNonQuery();
                conn.Close();
            }
            this.bgw.ReportProgress(0, "sub#Deleted");

            // Every entry except the CalriMex one first runs usp_Co_IEUpdateId locally for its
            // software id and year, before the table list is read.
            if (info.Id != 0)
            {
                this.bgw.ReportProgress(0, "sub#Updating records...");
                using (SqlConnection con = new SqlConnection(Constants.LocalSQLConnectionString))
                {
                    con.Open();

                    SqlCommand cmd = new SqlCommand("usp_Co_IEUpdateId", con)
                    {
                        CommandType = CommandType.StoredProcedure,
                        Parameters = 
                        {
                            new SqlParameter("@QryType", "2"),
                            new SqlParameter("@SoftwareId", info.Id),
                            new SqlParameter("@Code", DBNull.Value),
                            new SqlParameter("@Year", info.Year),
                            new SqlParameter("@Migration", "1")
                        },
                        CommandTimeout = int.MaxValue
                    };
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
            }

            this.bgw.ReportProgress(0, "sub#Loading tables...");
            using (SqlConnection con = new SqlConnection(Constants.LocalSQLConnectionString))
            {
                SqlCommand cmd = new SqlCommand("uspGetDataBackupfromTable", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@KeyData", DBNull.Value));
                cmd.Parameters.Add(new SqlParameter("@Migration", "1"));
                cmd.Parameters.Add(new SqlParameter("@SwFor", info.Id.ToString()));
                cmd.Parameters.Add(new SqlParameter("@AssYear", info.Year.ToString()));
                // The extra parameters differ by entry: CalriMex passes its name and a null
                // ImpExpSwId, and CompuData passes the comma-separated software ids.
                if (info.Id == 0)
                {
                    cmd.Parameters.Add(new SqlParameter("@SwName", "CalriMex"));
                    cmd.Parameters.Add(new SqlParameter("@ImpExpSwId", DBNull.Value));
                }

                if (info.Id == 99)
                {
                    cmd.Parameters.Add(new SqlParameter("@extra_param1", this.softidCommaSeprated));
                }
                cmd.Parameters.Add(new SqlParameter("@CMSAssId", Constants.CMSAssId));

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(table_lists);
            }

            // Result layout is [id, year, table list]; the completed handler reads it by position.
            e.Result = new object[] { info.Id, info.Year, table_lists };
        }


        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any failure in the delete or load steps shows the message and closes the form, which
            // ends the chain of databases.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }
            object[] result = (object[])e.Result;
            // Id and year are kept in fields because setNextDB and each TableImportAsync need them
            // after this worker has finished.
            DBId = Convert.ToInt16(result[0]);
            DBYr = Convert.ToInt16(result[1]);

            if (result[2] == null)
            {
                // Proceed with next DB
                this.setNextDB();
                return;
            }

            this.DBTable = (DataTable)result[2];
            dataGridView.DataSource = this.DBTable;

            this.DBTableNamesStack = new Stack<string>();
            // Rows are pushed from last to first, so the first grid row pops first: rows A, B, C
            // push C, B, A and pop A.
            for (int i = this.DBTable.Rows.Count; i > 0; i--)
            {
                this.DBTableNamesStack.Push(this.DBTable.Rows[i - 1]["Table"]?.ToString() ?? "");
            }
            this.totaltables = this.DBTableNamesStack.Count;

            // One worker per table, up to THREAD_COUNT. With no tables, the database is finished
            // right away.
            int count = this.totaltables > THREAD_COUNT ? THREAD_COUNT : this.totaltables;

            this.bgwk = new BackgroundWorker[count];
            if (count == 0)
            {
                this.setNextDB();
                return;
            }

            for (int i = 0; i < this.bgwk.Length; i++)
            {
                this.bgwk[i] = new BackgroundWorker();
                this.bgwk[i].WorkerReportsProgress = true;
                this.bgwk[i].WorkerSupportsCancellation = true;
                this.bgwk[i].RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MigrationWindow_RunWorkerCompleted);
                this.bgwk[i].ProgressChanged += new ProgressChangedEventHandler(this.MigrationWindow_ProgressChanged);
                this.bgwk[i].DoWork += new DoWorkEventHandler(MigrationWindow_DoWork);
                this.bgwk[i].RunWorkerAsync();
            }
        }

        /// <summary>
        /// A finished table worker restarts itself while names remain. Once the stack is empty, it
        /// starts the timer instead of advancing directly, so the move to the next database waits
        /// until no worker is busy.
        /// </summary>
        void MigrationWindow_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            if (this.DBTableNamesStack.Count > 0)
            {
                bw.RunWorkerAsync();
            }
            else
            {
                this.OTimer = new System.Timers.Timer();
                this.OTimer.Interval = 5000;
                this.OTimer.Elapsed += new ElapsedEventHandler(time_Elapsed);
                this.OTimer.Start();
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, which is why setNextDB
        /// marshals its UI work with Invoke.
        /// </summary>
        private void time_Elapsed(object sender, ElapsedEventArgs e)
        {
            bool busy = false;
            // Stops at the first busy worker; any busy worker makes this tick return and wait for
            // the next one.
            for (int i = 0; i < this.bgwk.Length; i++)
            {
                busy = this.bgwk[i].IsBusy;
                if (busy)
                    break;
            }

            if (busy)
                return;

            // A null timer means setNextDB has already run for this database, so this tick does
            // nothing more.
            if (OTimer != null)
                OTimer.Stop();
            else
                return;
            this.setNextDB();
        }

        private void setNextDB()
        {
            this.OTimer = null;

            // Only when id 2 has just finished with a real year is usp_tds_MigrateData run on its
            // cloud database. The database name comes from the view row still filtered to that id
            // and year.
            if (DBId > 0 && DBYr > 0 && DBId == 2 && viewSWInfo.Count > 0)
            {
                string connstr = viewSWInfo[0]["DataBaseNm"]?.ToString() ?? "";
                using (SqlConnection conn = new SqlConnection(string.Format(Constants.CloudSQLConnectionString, connstr)))
                {
                    conn.Open();
                    SqlCommand command = new SqlCommand("usp_tds_MigrateData", conn)
                    {
                        CommandType = CommandType.StoredProcedure,
                        Parameters = { new SqlParameter("@CMSAssId", Constants.CMSAssId) },
                        CommandTimeout = int.MaxValue
                    };
                    command.ExecuteNonQuery();
                    conn.Close();
                }
            }

            // An empty stack means every entry has been processed, so the task is closed on the UI
            // thread.
            if (DBNameYearStack.Count == 0)
            {
                if (this.InvokeRequired)
                {
                    MigrationCompleteEventHandler d = new MigrationCompleteEventHandler(this.MigrationComplete);
                    this.Invoke(d);
                    return;
                }
                this.MigrationComplete();
                return;
            }

            string[] dbinfo = this.DBNameYearStack.Pop().Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
            // StartBulkCopyProc is called on the UI thread so its new worker reports progress and
            // completion back on that thread.
            if (this.InvokeRequired)
            {
                StartBulkCopyProcEventHandler d = new StartBulkCopyProcEventHandler(this.StartBulkCopyProc);
                Invoke(d, new object[] { int.Parse(dbinfo[0]), int.Parse(dbinfo[1]) });
                return;
            }
            this.StartBulkCopyProc(int.Parse(dbinfo[0]), int.Parse(dbinfo[1]));
        }

        private void MigrationComplete()
        {
            // The move is closed first. If product 2 was among those chosen, deductor ids in the
            // hosted CalriMex database are then set equal to their codes for this office.
            mig.finishMigrationTask();
            if (Array.IndexOf<int>(this.SoftIdArray, 2) != -1)
            {
                using (SqlConnection con = new SqlConnection(string.Format(Constants.CloudSQLConnectionString, "CalriMex")))
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE dbo.tbl_tds_DeductorCodeID SET DeductorID = DeductorCode WHERE CMSAssId = @CMSAssId", con);
                    cmd.Parameters.Add(new SqlParameter("@CMSAssId", Constants.CMSAssId));
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
            }
            // The form closes after the user dismisses the message.
            MessageBox.Show("Process complete !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }

        private void MigrationWindow_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void MigrationWindow_DoWork(object sender, DoWorkEventArgs e)
        {
            // A worker restarted after the last name was taken finds the stack empty and ends
            // without importing.
            if (this.DBTableNamesStack.Count == 0)
                return;

            // The importer gets the current database id and year plus the next table name, and its
            // events update the grid row for that table.
            TableImportAsync tia = new TableImportAsync(DBId, DBYr, this.DBTableNamesStack.Pop());
            tia.OnStart += new TableImportAsync.Start(this.TIA_OnStart);
            tia.OnRowsCopied += new TableImportAsync.RowsCopied(this.TIA_OnRowsCopied);
            tia.OnComplete += new TableImportAsync.Complete(this.TIA_OnComplete);

            tia.Run("client");
        }

        private void TIA_OnStart(object sender, TableRowsCopyStartEventArgs e)
        {
            // Finds the grid row by table name. Id is a 1-based serial, so Id 3 maps to grid row
            // 2, provided the grid rows stay in Id order.
            DataRow[] rowArr = this.DBTable.Select("Table = '" + e.TableName + "'");
            DataRow row = rowArr[0];
            int index = Convert.ToInt16(row["Id"]) - 1;
            this.setRowsCopiedCell(index, "Started");

            // Key and Query from the table list are handed to the importer that raised this event.
            TableImportAsync tia = (TableImportAsync)sender;
            tia.Key = row["Key"]?.ToString() ?? "";
            tia.Query = row["Query"]?.ToString() ?? "";
        }

        private void TIA_OnRowsCopied(TableRowsCopiedEventArgs e)
        {
            DataRow[] rowArr = this.DBTable.Select("Table = '" + e.TableName + "'");
            int index = Convert.ToInt16(rowArr[0]["Id"]) - 1;
            this.setRowsCopiedCell(index, e.RowsCopied);
        }

        /// <summary>
        /// Called from importer events that may run off the UI thread; it re-enters itself through
        /// Invoke so the cell is always written on the UI thread.
        /// </summary>
        private void setRowsCopiedCell(int index, object value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int, object>(this.setRowsCopiedCell), index, value);
                return;
            }
            // ColumnRowsCopied has no DataPropertyName, so this cell is filled only here, with
            // "Started", a row count or "Completed".
            this.dataGridView["ColumnRowsCopied", index].Value = value;
        }

        private void TIA_OnComplete(TableRowsCopyCompleteEventArgs e)
        {
            DataRow[] rowArr = this.DBTable.Select("Table = '" + e.TableName + "'");
            int index = Convert.ToInt16(rowArr[0]["Id"]) - 1;
            this.setRowsCopiedCell(index, "Completed");

            // The counter is incremented before the label is updated, so after the 3rd of 10
            // tables the subtitle reads "3 / 10 completed".
            this.completed++;
            if (this.InvokeRequired)
            {
                ProgressSubTitleEventHandler d = new ProgressSubTitleEventHandler(this.setSubTitleLabelText);
                this.Invoke(d);
                return;
            }
            this.setSubTitleLabelText();
        }

        private void setSubTitleLabelText()
        {
            this.labelProgressSubTitle.Text = this.completed.ToString() + " / " + this.totaltables.ToString() + " completed";
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has three columns: Sr binds to Id, Table Name binds to Table, and Rows Copied
        /// is unbound. Because Load turns off AutoGenerateColumns, other columns of the table list
        /// stay hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MigrationWindow));
            this.panel1 = new Panel();
            this.labelProgressSubTitle = new Label();
            this.labelProgressTitle = new Label();
            this.dataGridView = new DataGridView();
            this.ColumnSerial = new DataGridViewTextBoxColumn();
            this.ColumnTableName = new DataGridViewTextBoxColumn();
            this.ColumnRowsCopied = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelProgressSubTitle);
            this.panel1.Controls.Add(this.labelProgressTitle);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(484, 62);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // labelProgressSubTitle
            // 
            this.labelProgressSubTitle.AutoSize = true;
            this.labelProgressSubTitle.Location = new Point(6, 35);
            this.labelProgressSubTitle.Name = "labelProgressSubTitle";
            this.labelProgressSubTitle.Size = new Size(121, 13);
            this.labelProgressSubTitle.TabIndex = 1;
            this.labelProgressSubTitle.Text = "[ labelProgressSubTitle ]";
            this.labelProgressSubTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelProgressTitle
            // 
            this.labelProgressTitle.AutoSize = true;
            this.labelProgressTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelProgressTitle.Location = new Point(6, 11);
            this.labelProgressTitle.Name = "labelProgressTitle";
            this.labelProgressTitle.Size = new Size(124, 13);
            this.labelProgressTitle.TabIndex = 0;
            this.labelProgressTitle.Text = "[ labelProgressTitle ]";
            this.labelProgressTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.BackgroundColor = Color.White;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnSerial,
            this.ColumnTableName,
            this.ColumnRowsCopied});
            this.dataGridView.Dock = DockStyle.Fill;
            this.dataGridView.Location = new Point(0, 62);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new Size(484, 417);
            this.dataGridView.TabIndex = 2;
            // 
            // ColumnSerial
            // 
            this.ColumnSerial.DataPropertyName = "Id";
            this.ColumnSerial.HeaderText = "Sr";
            this.ColumnSerial.Name = "ColumnSerial";
            this.ColumnSerial.ReadOnly = true;
            this.ColumnSerial.Width = 40;
            // 
            // ColumnTableName
            // 
            this.ColumnTableName.DataPropertyName = "Table";
            this.ColumnTableName.HeaderText = "Table Name";
            this.ColumnTableName.Name = "ColumnTableName";
            this.ColumnTableName.ReadOnly = true;
            this.ColumnTableName.Width = 300;
            // 
            // ColumnRowsCopied
            // 
            this.ColumnRowsCopied.HeaderText = "Rows Copied";
            this.ColumnRowsCopied.Name = "ColumnRowsCopied";
            this.ColumnRowsCopied.ReadOnly = true;
            this.ColumnRowsCopied.Width = 120;
            // 
            // MigrationWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 479);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MigrationWindow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data Migration";
            this.Load += new EventHandler(this.MigrationWindow_Load);
            this.Activated += new EventHandler(this.MigrationWindow_Activated);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
