/*
 * Copies table data from a chosen source database into a chosen destination database on one
 * configured server, leaving table structure alone. On load, both combo boxes are filled with
 * database names. Picking a source lists its user tables and row counts in the grid. Start Copy
 * checks the two choices, backs up the destination, opens the shared fields _sqlConSource and
 * _sqlConDestination, then calls CopyTable once per grid row and shows each "code~message" result
 * as a status icon. CopyTable reads those two fields, so it only works after they are opened; the
 * run ends by truncating two version tables and closing both connections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PelriTo
{
    /// <summary>
    /// Provides Copy Database From One Database To Another.
    /// Only Data Will Copy. Structure Should Be Identical
    /// </summary>
    public class FrmDatabaseCopier : Form
    {
        /// <summary>
        /// Provides Copy Database From One Database To Another.
        /// Only Data Will Copy. Structure Should Be Identical
        /// </summary>
        public FrmDatabaseCopier()
        {
            // Controls must exist before anything else runs, so designer setup comes first and the
            // settings are read after it.
            InitializeComponent();

            // Get Configuration Settings
            sServerName = COConfigurationManager.AppSettings("DBServer").ToString();
            sUserName = COConfigurationManager.AppSettings("UID").ToString();
            sPassword = COConfigurationManager.AppSettings("BELVANEX").ToString();
            // Convert.ToBoolean accepts only the text True or False, in any case; any other value
            // throws a FormatException out of the constructor.
            bIntegratedSecurity = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
        }

        #region  Variables

        /// <summary>
        /// When true, LoadTablesList builds an SSPI connection string and leaves out the user name
        /// and password.
        /// </summary>
        private bool bIntegratedSecurity;
        private string sServerName = string.Empty;
        private string sUserName = string.Empty;
        private string sPassword = string.Empty;
        /// <summary>
        /// Both connections are shared by BttnStartCopy_Click and CopyTable; they are assigned only
        /// in the click handler, so they stay null until the first copy run.
        /// </summary>
        private SqlConnection _sqlConSource;
        private SqlConnection _sqlConDestination;
        /// <summary>
        /// Used to build the per-database connections for a copy run from a database name.
        /// </summary>
        private ClsCommon objClsCom = new ClsCommon();

        #endregion Variables

        #region  Functions

        /// <summary>
        /// Quotes A SQL Server Identifier
        /// </summary>
        private static string QuoteName(string sName)
        {
            // Doubles every closing bracket and wraps the result, so a]b becomes [a]]b] and null
            // becomes []; it is used for every table and database name placed into SQL text.
            return "[" + (sName ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Escapes A Value For Use Inside A SQL String Literal
        /// </summary>
        private static string EscapeLiteral(string sValue)
        {
            // Doubles single quotes, so O'Neil becomes O''Neil; the result is only valid inside a
            // literal the caller wraps in single quotes.
            return (sValue ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Form Load is used to Initialize Controls, Lists and Other Objects
        /// </summary>
        private void FrmDatabaseCopier_Load(object sender, EventArgs e)
        {
            // The second array is a separate copy because binding both combo boxes to the same
            // array would give them one shared currency manager, and choosing an item in one box
            // would then move the other.
            string[] sDatabases = ClsCommon.GetDatabases(sServerName, bIntegratedSecurity, sUserName, sPassword);
            string[] sDatabases2 = new string[sDatabases.Length];
            sDatabases.CopyTo(sDatabases2, 0);

            CboSourceDB.DataSource = sDatabases;
            CboDestinationDB.DataSource = sDatabases2;
            // Binding selects the first item automatically, so both boxes are reset to no
            // selection afterwards.
            CboSourceDB.SelectedIndex = -1;
            CboDestinationDB.SelectedIndex = -1;
            // Assign Changed Event to Source Database Combo
            CboSourceDB.SelectedIndexChanged += CboSourceDB_SelectedIndexChanged;
        }

        /// <summary>
        /// Changed Event for Source Database to Fill Tables List
        /// </summary>
        private void CboSourceDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fill Tables List
            if (CboSourceDB.Items.Count > 0 && CboSourceDB.SelectedIndex > -1)
            {
                // The name is taken from the displayed text, which is the bound string for this
                // list.
                string strDatabaseName = CboSourceDB.Text;
                try
                {
                    // First Try To Fetch Table Names From SysIndexes
                    LoadTablesList(strDatabaseName, false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error Occured While Loading Database Tables List." + Environment.NewLine + "Error : " + ex.Message + Environment.NewLine + Environment.NewLine + "Process Will Retry !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    try
                    {
                        // Retry Loading Table Names From Sysobjects
                        LoadTablesList(strDatabaseName, true);
                    }
                    catch
                    {
                        // If both queries fail the grid is emptied and the selection is cleared;
                        // clearing the selection raises this handler again, and that call takes
                        // the else branch below.
                        GrdList.DataSource = null;
                        CboSourceDB.SelectedIndex = -1;
                    }
                }
            }
            else
            {
                // Reached on deselection, including the reset done after a double failure.
                GrdList.DataSource = null;
            }
        }

        /// <summary>
        /// Loads Database Tables List Along With Rows
        /// </summary>
        private void LoadTablesList(string DatabaseName, bool LoadFromSysObjects)
        {
            // The connection starts in master and each query switches database with USE;
            // pooling=false means every call opens and closes its own physical connection.
            using (SqlConnection _sqlCon = new SqlConnection("initial catalog=master; Data Source=" + sServerName + ";" + (bIntegratedSecurity == true ? "integrated security=SSPI;" : "user id=" + sUserName + "; password=" + sPassword + ";") + "pooling=false"))
            {
                _sqlCon.Open();

                // Both query branches fill the columns Sr, NAME, Rows and bSelect; the designer
                // columns bind to Sr, Name and Rows, and DataTable column lookup is
                // case-insensitive when names are unique, so Name finds NAME.
                DataTable dt = new DataTable("TblTablesList");
                // In this branch Rows starts at 0 and is filled below with an exact COUNT(*) per
                // table; both branches leave out tblVersion and tblObjectVersions, which the copy
                // run truncates at the end instead.
                if (LoadFromSysObjects == true)
                {
                    /// Load Tables Name From Sysobjects And Count Rows Of Each Table
                    using (SqlDataAdapter _sqlDa = new SqlDataAdapter(new SqlCommand("Use " + QuoteName(DatabaseName) + " SELECT ROW_NUMBER() OVER(ORDER BY NAME) AS Sr, NAME, 0 AS [Rows],0 AS bSelect FROM SYS.OBJECTS WHERE [TYPE]='U' AND NAME Not In('tblVersion','tblObjectVersions') ORDER BY NAME", _sqlCon)))
                    {
                        _sqlDa.Fill(dt);
                        // Find Rows For Each Table
                        foreach (DataRow dr in dt.Rows)
                        {
                            try
                            {
                                // Reopens the connection before each count in case an earlier
                                // count left it closed.
                                if (_sqlCon.State == ConnectionState.Closed)
                                    _sqlCon.Open();

                                SqlCommand _sqlCom = new SqlCommand("Select Count(*) From " + QuoteName(DatabaseName) + ".dbo." + QuoteName(dr["Name"].ToString()), _sqlCon);
                                int iRows = 0;
                                // If the scalar text does not parse, TryParse leaves iRows at 0.
                                int.TryParse(_sqlCom.ExecuteScalar().ToString(), out iRows);
                                dr["Rows"] = iRows;
                            }
                            catch
                            {
                                /// If Any Error Occurs While Fetching Rows For Any Table
                                /// Then Store It As Table Restricted For Copying
                                dr["Rows"] = -1;
                            }
                        }
                        // Marks the row count edits as unchanged so the table reads as freshly
                        // loaded.
                        dt.AcceptChanges();
                    }
                }
                else
                {
                    /// Load Tables Name From SysIndexes - This Query is Faster Than SysOBjects But Returns Approx Value Of Tables
                    using (SqlDataAdapter _sqlDa = new SqlDataAdapter(new SqlCommand("Use " + QuoteName(DatabaseName) + " SELECT ROW_NUMBER() OVER(ORDER BY NAME) AS Sr,OBJECT_NAME(id) AS NAME,rowcnt AS [Rows],0 as bSelect FROM SYSINDEXES WHERE OBJECTPROPERTY(id,'isUserTable')=1 AND indid < 2 AND OBJECT_NAME(id) Not In('tblVersion','tblObjectVersions') ORDER BY Sr", _sqlCon)))
                    {
                        // This branch reads the stored rowcnt straight from sysindexes with no
                        // per-table query; indid < 2 keeps only the heap or clustered index entry,
                        // so each table appears once.
                        _sqlDa.Fill(dt);
                    }
                }
                // With auto generation off, only the four designer columns show, and the bSelect
                // column stays hidden.
                GrdList.AutoGenerateColumns = false;
                GrdList.DataSource = dt;

                // Closed here as well as by the using block, before the grid rows are styled.
                if (_sqlCon.State == ConnectionState.Open)
                {
                    _sqlCon.Close();
                }

                // Only the sys.objects branch can produce -1, so only that branch needs the red
                // pass.
                if (LoadFromSysObjects == true)
                {
                    // If Any Error Occurs While Fetching Rows For Any Table
                    // Then Highlights Row In Red Color Meaning It Is Restricted For Copying
                    foreach (DataGridViewRow dr in GrdList.Rows)
                    {
                        // A -1 count is shown as 0 with a red row.
                        if (dr.Cells["ColRows"].Value.ToString().Trim().Equals("-1"))
                        {
                            dr.DefaultCellStyle.BackColor = Color.Red;
                            dr.Cells["ColRows"].Value = "0";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Executes Database Backup
        /// </summary>
        private bool ExecuteBackup(string sDatabaseName)
        {
            // Show Progress Bar
            PBar.Visible = LblPercentage.Visible = true;

            // The method reports success only by the flag; any error has already been shown to the
            // user before it returns false.
            bool bResult = false;
            // Backups go under the application's startup folder, which is created on first use.
            string sBackupFolder = Application.StartupPath + "\\Backup\\CoUtilBackup\\";
            if (!Directory.Exists(sBackupFolder))
            {
                Directory.CreateDirectory(sBackupFolder);
            }
            // The file name is the database name, an underscore and a timestamp of day, month,
            // two-digit year, hour, minute and second.
            string sBackupName = sDatabaseName + "_" + DateTime.Now.ToString("ddMMyyhhmmss");
            try
            {
                // Set SQL Server Version To Use Or Not To Use The Percent Complete Parameter
                ClsCommon objCOditComm = new ClsCommon();
                // Called on a new instance before every backup, before StartBackup runs.
                objCOditComm.SetSqlServerVersion();

                DBBackupRestore.BackupDatabase _BackupDb = null;
                _BackupDb = new DBBackupRestore.BackupDatabase(sServerName, sUserName, sPassword, bIntegratedSecurity, sBackupFolder, sBackupName);
                // Progress is reported through the label and bar passed in; bResult becomes true
                // only if StartBackup returns without throwing.
                _BackupDb.StartBackup(sDatabaseName, "Database Backup From PelriTo", LblPercentage, PBar);
                bResult = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Backup Failed For Database \"" + sDatabaseName + "\"." + Environment.NewLine + "Error : " + ex.Message + Environment.NewLine + "Process Terminated !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Hide Progress Bar
                PBar.Visible = LblPercentage.Visible = false;
            }
            return bResult;
        }

        /// <summary>
        /// Copy Database
        /// </summary>
        private void BttnStartCopy_Click(object sender, EventArgs e)
        {
            // Checks run in order (source chosen, destination chosen, names differ), and each
            // failure moves focus to the box that needs changing.
            if (CboSourceDB.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Source Database !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CboSourceDB.Focus();
                return;
            }

            if (CboDestinationDB.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Destination Database !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CboDestinationDB.Focus();
                return;
            }

            string sSrcDB = CboSourceDB.Text;
            string sDestDB = CboDestinationDB.Text;

            // Names that differ only in letter case count as the same database.
            if (string.Equals(sSrcDB, sDestDB, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show("Source And Destination Database Should Be Different !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CboDestinationDB.Focus();
                return;
            }

            // Only a Yes answer starts the run; any other answer returns with nothing changed.
            if (MessageBox.Show("Sure to Copy Database Tables ?" + Environment.NewLine + Environment.NewLine + sSrcDB + " --> " + sDestDB, "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Dis-able Controls
                BttnStartCopy.Enabled = BttnClose.Enabled = CboSourceDB.Enabled = CboDestinationDB.Enabled = ChkFlush.Enabled = false;

                foreach (DataGridViewRow dgvr in GrdList.Rows)
                {
                    // Every status cell is reset to the blank image so icons from an earlier run
                    // do not stay on screen.
                    dgvr.Cells["ColStatus"].Value = ClsCommon.ResizeImage(Properties.Resources.Nothing, 20, 20, false);
                }

                #region

                // Create Backup
                LblCopyStatus.Text = "Creating Backup For Database \"" + sDestDB + "\"";
                // All work runs on the UI thread, so DoEvents lets the label repaint; because
                // other events can also run during it, the buttons and boxes are disabled first to
                // block a second run.
                Application.DoEvents();
                // Guarded because setting the first displayed row on an empty grid throws.
                if (GrdList.Rows.Count > 0)
                    GrdList.FirstDisplayedScrollingRowIndex = 0;
                // A failed backup stops the run before any destination data is touched, and the
                // controls are turned back on.
                if (ExecuteBackup(sDestDB) == false)
                {
                    // Enabled Controls
                    BttnStartCopy.Enabled = BttnClose.Enabled = CboSourceDB.Enabled = CboDestinationDB.Enabled = ChkFlush.Enabled = true;

                    return;
                }

                #endregion

                try
                {
                    // Both connections stay open for the whole run; CopyTable later uses the
                    // source connection's Database name inside a query sent on the destination
                    // connection, so both databases must be reachable from one server session.
                    _sqlConSource = objClsCom.GetSqlConnection(sSrcDB);
                    _sqlConDestination = objClsCom.GetSqlConnection(sDestDB);
                    _sqlConSource.Open();
                    _sqlConDestination.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error Occured While Opening Database Connection." + Environment.NewLine + "Error : " + ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Enabled Controls
                    BttnStartCopy.Enabled = BttnClose.Enabled = CboSourceDB.Enabled = CboDestinationDB.Enabled = ChkFlush.Enabled = true;

                    return;
                }

                // Suffixes are added at most once each, in the order they first happen; a warning
                // and then an error give "Copy Completed With Warning And Error".
                string strStatus = "Copy Completed ";
                bool bIsWarning = false;
                bool bIsError = false;

                // Start Copying Tables
                foreach (DataGridViewRow dgvr in GrdList.Rows)
                {
                    try
                    {
                        // Keeps the current row about ten rows below the top of the grid; for the
                        // first ten rows the index is negative, and the empty catch lets that
                        // throw and be ignored.
                        GrdList.FirstDisplayedScrollingRowIndex = dgvr.Index - 10;
                    }
                    catch
                    {
                    }
                    LblCopyStatus.Text = "Coping Table \"" + dgvr.Cells["ColTableName"].Value + "\"";
                    Application.DoEvents();
                    // CopyTable returns a code and a message joined by a tilde: C01 for success,
                    // C02 for a warning, C03 for an error.
                    string[] sStatus = CopyTable(dgvr.Cells["ColTableName"].Value.ToString()).Split('~');
                    if (sStatus[0] == "C01")
                    {
                        dgvr.Cells["ColStatus"].Style.ForeColor = Color.Green;
                        dgvr.Cells["ColStatus"].Value = ClsCommon.ResizeImage(Properties.Resources.Success, 20, 20, false);
                        dgvr.Cells["ColStatus"].ToolTipText = sStatus[1];
                    }
                    else
                    {
                        if (sStatus[0] == "C02")
                        {
                            dgvr.Cells["ColStatus"].Style.ForeColor = Color.Blue;
                            dgvr.Cells["ColStatus"].Value = ClsCommon.ResizeImage(Properties.Resources.warning, 20, 20, false);
                            dgvr.Cells["ColStatus"].ToolTipText = sStatus[1];
                            // bIsWarning makes sure the warning wording is added only for the
                            // first warning table.
                            if (bIsWarning == false)
                            {
                                // Preserve Error And Warning Info If Warning Or Error Occurrs
                                if (bIsError)
                                    strStatus += " And Warning";
                                else
                                    strStatus += " With Warning";
                                bIsWarning = true;
                            }
                        }
                        else
                        {
                            if (sStatus[0] == "C03")
                            {
                                dgvr.Cells["ColStatus"].Style.ForeColor = Color.Red;
                                dgvr.Cells["ColStatus"].Value = ClsCommon.ResizeImage(Properties.Resources.Error, 20, 20, false);
                                dgvr.Cells["ColStatus"].ToolTipText = sStatus[1];
                                // bIsError does the same for the first failed table, choosing
                                // "And" when a warning was already recorded.
                                if (bIsError == false)
                                {
                                    // Preserve Error And Warning Info If Warning Or Error Occurrs
                                    if (bIsWarning)
                                        strStatus += " And Error";
                                    else
                                        strStatus += " With Error";
                                    bIsError = true;
                                }
                            }
                        }
                    }
                    // Lets the grid repaint the new icon before the next table starts.
                    Application.DoEvents();
                }

                try
                {
                    LblCopyStatus.Text = "Truncating Tables tblVersion & tblObjectVersions";
                    Application.DoEvents();

                    // Runs once after all tables, on the destination connection, so the
                    // unqualified names resolve in the destination database; if it fails the run
                    // still finishes and the error is only added to the final message.
                    SqlCommand sqlComTable = new SqlCommand("TRUNCATE TABLE tblVersion; TRUNCATE TABLE tblObjectVersions", _sqlConDestination);
                    sqlComTable.ExecuteNonQuery();

                    // After trimming, the text equals the base wording only when no warning or
                    // error suffix was added.
                    if (strStatus.Trim() == "Copy Completed")
                        strStatus += "With No Error & No Warning !";
                }
                catch (Exception ex)
                {
                    strStatus += Environment.NewLine + "Truncate Version tables Failed. Error : " + ex.Message;
                }

                // Close Connection
                if (_sqlConSource.State == ConnectionState.Open)
                {
                    // Both connections are closed on every path that reaches this point, whatever
                    // the per-table results were.
                    _sqlConSource.Close();
                }

                // Close Connection
                if (_sqlConDestination.State == ConnectionState.Open)
                {
                    _sqlConDestination.Close();
                }

                LblCopyStatus.Text = "";
                Application.DoEvents();
                // Controls are turned back on only after the user closes this summary.
                MessageBox.Show(strStatus.Trim() + " !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Enabled Controls
                BttnStartCopy.Enabled = BttnClose.Enabled = CboSourceDB.Enabled = CboDestinationDB.Enabled = ChkFlush.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the SQL literal used as the IsNull fallback for a column of the given type; any
        /// type not listed leaves the value as it was passed in, and CopyTable then copies that
        /// column without a fallback.
        /// </summary>
        private void SetDefaultValueForType(ref string _defaultValue, string sDbType)
        {
            // Normalized so that, for example, "NVarChar " matches "nvarchar" and gives ''.
            sDbType = sDbType.ToLower().Trim();
            if (sDbType == "text" || sDbType == "ntext" || sDbType == "varchar" || sDbType == "char" || sDbType == "nvarchar" || sDbType == "nchar" || sDbType == "xml")
                _defaultValue = "''";
            else if (sDbType == "tinyint" || sDbType == "smallint" || sDbType == "int" || sDbType == "real" || sDbType == "money" || sDbType == "float" || sDbType == "bit" || sDbType == "decimal" || sDbType == "numeric" || sDbType == "smallmoney" || sDbType == "bigint")
                _defaultValue = "0";
            else if (sDbType == "smalldatetime" || sDbType == "datetime")
                _defaultValue = "'01-Jan-1900'";
        }

        /// <summary>
        /// Copy Data From Source Table To Destination Table
        /// </summary>
        private string CopyTable(string sTableName)
        {
            /// sTableName Is Same In Both Source & Destination Database
            bool bIsIdentityTable = false;

            // Set when a source column has no column of the same name in the destination.
            bool bMisMatched = false;

            // Both connections are opened again if an earlier step left them closed.
            if (_sqlConSource.State == ConnectionState.Closed)
                _sqlConSource.Open();
            if (_sqlConDestination.State == ConnectionState.Closed)
                _sqlConDestination.Open();

            string sColName = "";

            try
            {
                ///Check whether the table exists in the destination database
                SqlCommand sqlComTable = new SqlCommand("SELECT OBJECT_ID('" + EscapeLiteral(sTableName) + "')", _sqlConDestination);
                // OBJECT_ID gives NULL when the destination has no such table; that null result
                // has no text, so the table is reported as a C03 error before anything is changed.
                if (sqlComTable.ExecuteScalar().ToString().Trim().Length <= 0)
                {
                    return "C03~Table Not Found";
                }

                /// Clear Rows
                if (ChkFlush.Checked)
                {
                    // Truncation happens only when the checkbox is ticked and runs before the
                    // identity and column checks, so the rows are already gone if a later step
                    // fails.
                    sqlComTable.CommandText = "TRUNCATE TABLE " + QuoteName(sTableName);
                    sqlComTable.ExecuteNonQuery();
                }

                /// Check For Identity Column
                SqlCommand sqlCom = new SqlCommand("SELECT OBJECTPROPERTY(OBJECT_ID('" + EscapeLiteral(sTableName) + "'),'TableHasIdentity')", _sqlConDestination);
                // IDENTITY_INSERT is turned on so the source identity values are kept; it is
                // switched off again after the insert, or in the catch block below if the copy
                // fails.
                if (sqlCom.ExecuteScalar().ToString().Equals("1"))
                {
                    // Set Identity On
                    sqlCom.CommandText = "SET IDENTITY_INSERT " + QuoteName(sTableName) + " ON";
                    sqlCom.ExecuteNonQuery();
                    bIsIdentityTable = true;
                }

                ///SQL Server 2008 supports columns bitmap as computed columns. So exclude these columns while copy columns
                sqlCom.CommandText = "DECLARE @compucol VARCHAR(MAX) SET @compucol = '' SELECT @compucol = @compucol + ',' + [name] FROM sys.columns WHERE [object_id]=object_id('" + EscapeLiteral(sTableName) + "') AND is_computed=1 select @compucol";
                sColName = sqlCom.ExecuteScalar().ToString();

                ArrayList exclude = new ArrayList();
                if (sColName.Length > 0)
                {
                    // Substring(1) drops the leading comma, so ",A,B" gives the list A and B.
                    string[] sColName1 = sColName.Substring(1).Split(',');
                    for (int a = 0; a < sColName1.Length; a++)
                    {
                        exclude.Add(sColName1[a]);
                    }
                }

                /// Fetch Records From Source Database & Add Rows
                /// In Destination Database
                DataTable dt = new DataTable(sTableName);
                DataTable dtDest = new DataTable(sTableName);

                DataTable dt2 = new DataTable(sTableName + "_NullInfo");
                // dt2 holds each non-nullable destination column with its default constraint
                // definition, or DBNull, and its type name; only these columns get an IsNull
                // wrapper.
                SqlDataAdapter sqlDa2 = new SqlDataAdapter("SELECT c.[name], dc.definition, (SELECT NAME FROM sys.types WHERE user_type_id = c.user_type_id) [Type] FROM sys.[columns] c LEFT JOIN sys.default_constraints dc ON dc.parent_object_id = c.[object_id] AND dc.parent_column_id = c.column_id WHERE c.[object_id] = object_id('" + EscapeLiteral(sTableName) + "') AND c.is_nullable = 0", _sqlConDestination);
                sqlDa2.Fill(dt2);

                // With FMTONLY on the server returns column metadata only, so both Fill calls give
                // empty tables that carry just the schema.
                SqlDataAdapter sqlDa = new SqlDataAdapter("SET FMTONLY ON; SELECT * FROM " + QuoteName(sTableName) + "; SET FMTONLY OFF;", _sqlConSource);
                sqlDa.Fill(dt);

                SqlDataAdapter sqlDaDest = new SqlDataAdapter("SET FMTONLY ON; SELECT * FROM " + QuoteName(sTableName) + "; SET FMTONLY OFF;", _sqlConDestination);
                sqlDaDest.Fill(dtDest);

                string strColNameSrc = string.Empty;
                string strColNameDest = string.Empty;

                // The loop goes through the source columns in source order and builds both lists
                // from the same names, so the insert and select columns line up even when the
                // destination column order differs.
                foreach (DataColumn col in dt.Columns)
                {
                    // Create String For Src & Dest->Since order May Differ
                    if (dtDest.Columns.Contains(col.ColumnName))
                    {
                        // Skip Computed Columns
                        if (!exclude.Contains(col.ColumnName))
                        {
                            if (dt2.Rows.Count > 0)
                            {
                                DataView dv2 = dt2.DefaultView;
                                // Single quotes in a column name are doubled for the RowFilter
                                // expression.
                                dv2.RowFilter = "name = '" + col.ColumnName.Replace("'", "''") + "'";
                                if (dv2.Count > 0)
                                {
                                    string strDefaultValue = string.Empty;
                                    // With no default constraint the fallback comes from the
                                    // column type; with one, the constraint text such as ((0)) is
                                    // used as it stands.
                                    if (dv2[0]["definition"] == System.DBNull.Value)
                                    {
                                        SetDefaultValueForType(ref strDefaultValue, dv2[0]["Type"].ToString());
                                    }
                                    else
                                    {
                                        strDefaultValue = dv2[0]["definition"].ToString();
                                    }
                                    // An empty fallback means the type was not one listed in
                                    // SetDefaultValueForType, so the column is selected unwrapped.
                                    if (strDefaultValue.Equals(""))
                                    {
                                        strColNameSrc = strColNameSrc + "," + QuoteName(col.ColumnName);
                                    }
                                    else
                                    {
                                        // For example, a non-null int column Qty with no default
                                        // is selected as IsNull([Qty],0).
                                        strColNameSrc = strColNameSrc + ",IsNull(" + QuoteName(col.ColumnName) + "," + strDefaultValue + ")";
                                    }
                                }
                                else
                                {
                                    strColNameSrc = strColNameSrc + "," + QuoteName(col.ColumnName);
                                }
                                // The filter is cleared so the shared default view is left
                                // unfiltered for the next column.
                                dv2.RowFilter = "";
                            }
                            else
                            {
                                strColNameSrc = strColNameSrc + "," + QuoteName(col.ColumnName);
                            }
                            strColNameDest = strColNameDest + "," + QuoteName(col.ColumnName);
                        }
                    }
                    else
                    {
                        // Source columns missing in the destination are skipped and flagged; extra
                        // destination columns are not checked.
                        bMisMatched = true;
                    }
                }

                // Remove 1st Comma
                if (strColNameSrc.Length > 0)
                    strColNameSrc = strColNameSrc.Substring(1);
                if (strColNameDest.Length > 0)
                    strColNameDest = strColNameDest.Substring(1);

                // An empty list means every source column was skipped or computed, so nothing is
                // inserted and a warning is returned.
                if (strColNameSrc.Equals(""))
                    return "C02~0 Record(s) Inserted And Columns Mismatched";

                // A single INSERT...SELECT runs on the destination connection and reads the source
                // through a three-part name built from the source connection's database; iRows is
                // the number of rows it inserted.
                int iRows = new SqlCommand("INSERT INTO " + QuoteName(sTableName) + "(" + strColNameDest + ") SELECT " + strColNameSrc + " FROM " + QuoteName(_sqlConSource.Database) + ".." + QuoteName(sTableName), _sqlConDestination).ExecuteNonQuery();

                // Only one table per session can have IDENTITY_INSERT on, so it must be turned off
                // before the next table is copied.
                if (bIsIdentityTable)
                {
                    // Set Identity Off
                    sqlCom.CommandText = "SET IDENTITY_INSERT " + QuoteName(sTableName) + " OFF";
                    sqlCom.ExecuteNonQuery();
                    bIsIdentityTable = false;
                }

                #region   _Test For Selection On Destination Table
                // Check If Selection Is Allowed On Destination Database For Copied Table

                try
                {
                    // A full read of the destination table after the insert; if that read fails,
                    // the result is a warning that still reports the inserted count.
                    DataTable dt1 = new DataTable(sTableName);

                    SqlDataAdapter sqlDa1 = new SqlDataAdapter("SELECT * FROM " + QuoteName(sTableName), _sqlConDestination);
                    sqlDa1.Fill(dt1);
                }
                catch
                {
                    if (bMisMatched)
                        return "C02~" + iRows + " Record(s) Inserted And Columns Mismatched And Selection failed on Destination table.";
                    return "C02~" + iRows + " Record(s) Inserted And Selection failed on Destination table.";
                }

                #endregion _Test For Selection On Destination Table

                if (bMisMatched)
                    return "C02~" + iRows + " Record(s) Inserted And Columns Mismatched";
                // C01 is returned only when the insert worked, no column was missing and the test
                // read succeeded.
                return "C01~" + iRows + " Record(s) Inserted";
            }
            catch (Exception ex)
            {
                // If the failure happened while IDENTITY_INSERT was on, it is turned off first,
                // reopening the connection if needed; if that also fails, both error messages are
                // returned together.
                if (bIsIdentityTable)
                {
                    // Set Identity Off
                    if (_sqlConDestination.State == ConnectionState.Closed)
                        _sqlConDestination.Open();
                    try
                    {
                        SqlCommand sqlCom = new SqlCommand("SET IDENTITY_INSERT " + QuoteName(sTableName) + " OFF", _sqlConDestination);
                        sqlCom.ExecuteNonQuery();
                        bIsIdentityTable = false;
                    }
                    catch (Exception ex1)
                    {
                        return "C03~" + ex.Message + Environment.NewLine + Environment.NewLine + ex1.Message;
                    }
                }
                return "C03~" + ex.Message;
            }
        }

        /// <summary>
        /// Close This Screen
        /// </summary>
        private void BttnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it and releases its components.
            this.Dispose();
        }

        #endregion  Functions

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDatabaseCopier));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GrdList = new System.Windows.Forms.DataGridView();
            this.ColSr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTableName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRows = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CboDestinationDB = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CboSourceDB = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LblCopyStatus = new System.Windows.Forms.Label();
            this.ChkFlush = new System.Windows.Forms.CheckBox();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.BttnStartCopy = new System.Windows.Forms.Button();
            this.BttnClose = new System.Windows.Forms.Button();
            this.PBar = new System.Windows.Forms.ProgressBar();
            this.LblPercentage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GrdList)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // GrdList
            // 
            this.GrdList.AllowUserToAddRows = false;
            this.GrdList.AllowUserToDeleteRows = false;
            this.GrdList.AllowUserToResizeColumns = false;
            this.GrdList.AllowUserToResizeRows = false;
            this.GrdList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GrdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GrdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSr,
            this.ColTableName,
            this.ColRows,
            this.ColStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdList.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdList.Location = new System.Drawing.Point(4, 121);
            this.GrdList.Name = "GrdList";
            this.GrdList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GrdList.RowHeadersVisible = false;
            this.GrdList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GrdList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.GrdList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.GrdList.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.GrdList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GrdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdList.Size = new System.Drawing.Size(782, 429);
            this.GrdList.TabIndex = 17;
            // 
            // ColSr
            // 
            this.ColSr.DataPropertyName = "Sr";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSr.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColSr.HeaderText = "Sr";
            this.ColSr.Name = "ColSr";
            this.ColSr.ReadOnly = true;
            this.ColSr.Width = 60;
            // 
            // ColTableName
            // 
            this.ColTableName.DataPropertyName = "Name";
            this.ColTableName.HeaderText = "Table Name";
            this.ColTableName.Name = "ColTableName";
            this.ColTableName.ReadOnly = true;
            this.ColTableName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColTableName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTableName.Width = 530;
            // 
            // ColRows
            // 
            this.ColRows.DataPropertyName = "Rows";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColRows.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColRows.HeaderText = "Rows";
            this.ColRows.Name = "ColRows";
            this.ColRows.ReadOnly = true;
            // 
            // ColStatus
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.NullValue = resources.GetObject("dataGridViewCellStyle4.NullValue");
            this.ColStatus.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColStatus.HeaderText = "Status";
            this.ColStatus.Image = global::PelriTo.Properties.Resources.Nothing;
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColStatus.Width = 70;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(4, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(307, 15);
            this.label3.TabIndex = 15;
            this.label3.Text = "Copy Source Database data into Destination Database";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.CboDestinationDB);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.CboSourceDB);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(4, 55);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(782, 60);
            this.panel2.TabIndex = 14;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::PelriTo.Properties.Resources.LeftDatabase32;
            this.pictureBox3.Location = new System.Drawing.Point(510, 14);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 32);
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::PelriTo.Properties.Resources.RightDatabase32;
            this.pictureBox2.Location = new System.Drawing.Point(74, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 32);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PelriTo.Properties.Resources.RightArrow48;
            this.pictureBox1.Location = new System.Drawing.Point(365, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // CboDestinationDB
            // 
            this.CboDestinationDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboDestinationDB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CboDestinationDB.FormattingEnabled = true;
            this.CboDestinationDB.Location = new System.Drawing.Point(544, 16);
            this.CboDestinationDB.Name = "CboDestinationDB";
            this.CboDestinationDB.Size = new System.Drawing.Size(233, 23);
            this.CboDestinationDB.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(437, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Database :";
            // 
            // CboSourceDB
            // 
            this.CboSourceDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboSourceDB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CboSourceDB.FormattingEnabled = true;
            this.CboSourceDB.Location = new System.Drawing.Point(106, 16);
            this.CboSourceDB.Name = "CboSourceDB";
            this.CboSourceDB.Size = new System.Drawing.Size(233, 23);
            this.CboSourceDB.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(4, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Database :";
            // 
            // LblCopyStatus
            // 
            this.LblCopyStatus.AutoSize = true;
            this.LblCopyStatus.Location = new System.Drawing.Point(7, 557);
            this.LblCopyStatus.Name = "LblCopyStatus";
            this.LblCopyStatus.Size = new System.Drawing.Size(0, 13);
            this.LblCopyStatus.TabIndex = 18;
            // 
            // ChkFlush
            // 
            this.ChkFlush.AutoSize = true;
            this.ChkFlush.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChkFlush.Location = new System.Drawing.Point(386, 15);
            this.ChkFlush.Name = "ChkFlush";
            this.ChkFlush.Size = new System.Drawing.Size(159, 19);
            this.ChkFlush.TabIndex = 19;
            this.ChkFlush.Text = "Clear Table Before Copy";
            this.ChkFlush.UseVisualStyleBackColor = true;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.NullValue = resources.GetObject("dataGridViewCellStyle7.NullValue");
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewImageColumn1.HeaderText = "Status";
            this.dataGridViewImageColumn1.Image = global::PelriTo.Properties.Resources.Nothing;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 70;
            // 
            // BttnStartCopy
            // 
            this.BttnStartCopy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.BttnStartCopy.Image = global::PelriTo.Properties.Resources.RightArrow16;
            this.BttnStartCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BttnStartCopy.Location = new System.Drawing.Point(610, 6);
            this.BttnStartCopy.Name = "BttnStartCopy";
            this.BttnStartCopy.Size = new System.Drawing.Size(88, 34);
            this.BttnStartCopy.TabIndex = 16;
            this.BttnStartCopy.Text = "Start Copy     ";
            this.BttnStartCopy.UseVisualStyleBackColor = true;
            this.BttnStartCopy.Click += new System.EventHandler(this.BttnStartCopy_Click);
            // 
            // BttnClose
            // 
            this.BttnClose.Font = new System.Drawing.Font("Arial", 9F);
            this.BttnClose.Image = global::PelriTo.Properties.Resources.close;
            this.BttnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BttnClose.Location = new System.Drawing.Point(698, 6);
            this.BttnClose.Name = "BttnClose";
            this.BttnClose.Size = new System.Drawing.Size(88, 34);
            this.BttnClose.TabIndex = 20;
            this.BttnClose.Text = "Close    ";
            this.BttnClose.UseVisualStyleBackColor = true;
            this.BttnClose.Click += new System.EventHandler(this.BttnClose_Click);
            // 
            // PBar
            // 
            this.PBar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.PBar.Location = new System.Drawing.Point(590, 554);
            this.PBar.Name = "PBar";
            this.PBar.Size = new System.Drawing.Size(149, 18);
            this.PBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.PBar.TabIndex = 21;
            this.PBar.Visible = false;
            // 
            // LblPercentage
            // 
            this.LblPercentage.AutoSize = true;
            this.LblPercentage.Location = new System.Drawing.Point(748, 556);
            this.LblPercentage.Name = "LblPercentage";
            this.LblPercentage.Size = new System.Drawing.Size(0, 13);
            this.LblPercentage.TabIndex = 22;
            this.LblPercentage.Visible = false;
            // 
            // FrmDatabaseCopier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 575);
            this.Controls.Add(this.LblPercentage);
            this.Controls.Add(this.PBar);
            this.Controls.Add(this.BttnClose);
            this.Controls.Add(this.ChkFlush);
            this.Controls.Add(this.LblCopyStatus);
            this.Controls.Add(this.GrdList);
            this.Controls.Add(this.BttnStartCopy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDatabaseCopier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copy Database";
            this.Load += new System.EventHandler(this.FrmDatabaseCopier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GrdList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer container that Dispose releases; it stays null unless designer components are
        /// added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView GrdList;
        private System.Windows.Forms.Button BttnStartCopy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox CboDestinationDB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CboSourceDB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LblCopyStatus;
        private System.Windows.Forms.CheckBox ChkFlush;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRows;
        private System.Windows.Forms.DataGridViewImageColumn ColStatus;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button BttnClose;
        private System.Windows.Forms.ProgressBar PBar;
        private System.Windows.Forms.Label LblPercentage;

        #endregion Windows Form Designer generated code
    }
}
