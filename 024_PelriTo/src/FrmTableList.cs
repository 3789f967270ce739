/*
 * Backs up chosen user tables of a SQL Server database into a password-protected zip holding the
 * DataSet XML, and restores tables from such a zip. The Type passed to the constructor picks the
 * mode: 1 shows the backup pane and fills the database combo, 2 shows the restore pane. For
 * backup, picking a database calls LoadTablesList to fill GrdList, and BttnBackup_Click reads the
 * checked tables over the shared objCon, drops binary columns, writes the XML into a temp folder,
 * zips it and copies it where the user chooses. For restore, BttnSelPath_Click extracts the chosen
 * zip into the temp folder, reads the XML into DtSet and lists its tables. BttnRestore_Click then
 * zips the current rows of the selected tables as an automatic backup and, in one transaction,
 * empties each table and reinserts the backup rows through RestoreTableData and a generated insert
 * command. objCon is opened by FillDatabaseList, stays open for table listing and backup, and is
 * released in Dispose.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ZipUnzipFileFolder;

namespace PelriTo
{
    public class FrmTableList : Form
    {
        #region Variable Declaration

        /// <summary>
        /// Reused between modes: in backup mode it holds the sorted database list bound to
        /// CboDbList; BttnSelPath_Click replaces it with a two-column Sr/Name list of the backup's
        /// tables bound to GrdRestore.
        /// </summary>
        private DataTable Tbl;
        /// <summary>
        /// Holds one row per user table of the picked database, with columns Sr, NAME, Rows and
        /// bSelect; bSelect starts at 0 and feeds the checkbox column, which the backup and search
        /// code read as Cells[2].
        /// </summary>
        private DataTable TblTablesList;
        /// <summary>
        /// Tables read from the chosen backup XML; RestoreTableData and GrdRestore_CellClick look
        /// tables up here by name, so names must match the target table names exactly.
        /// </summary>
        private DataSet DtSet;
        //For Restore purpose
        private DataSet DtSetNew = null;
        /// <summary>
        /// Master connection shared by several methods: CheckDbConnection opens and nulls it,
        /// FillDatabaseList reopens it and leaves it open, LoadTablesList and BttnBackup_Click run
        /// over it, and Dispose releases it.
        /// </summary>
        private SqlConnection objCon;
        /// <summary>
        /// Stays true until FillDatabaseList has bound the combo, because binding and clearing the
        /// selection raise SelectedIndexChanged; in restore mode it is never cleared, so the combo
        /// handler always returns early.
        /// </summary>
        private bool Loading = true;
        /// <summary>
        /// 1 selects backup mode and 2 restore mode; any other value leaves both panes as the
        /// designer created them.
        /// </summary>
        private int Type;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor

        /// <summary>
        /// Both data sets start empty so later lookups by table name have an object to work on
        /// before any backup file is read.
        /// </summary>
        public FrmTableList(int Type)
        {
            InitializeComponent();
            this.Type = Type;
            DtSet = new DataSet();
            DtSetNew = new DataSet();
        }

        #endregion

        #region Form Functions

        private void FrmTableList_Load(object sender, EventArgs e)
        {
            // Without a working server connection the form disposes itself before either pane is
            // shown.
            if (!CheckDbConnection())
            {
                Dispose();
                return;
            }
            // Loading is cleared only after the combo has been filled, so the fill itself never
            // loads a table list.
            if (Type == 1)
            {
                FillDatabaseList();
                Loading = false;
                PaneBackup.Visible = true;
                PaneRestore.Visible = false;
            }
            else if (Type == 2)
            {
                PaneBackup.Visible = false;
                PaneRestore.Visible = true;
            }
            Refresh();
        }
        /// <summary>
        /// This function checks the connection with Database, so that user does not face difficulty to take backup.
        /// </summary>
        private bool CheckDbConnection()
        {
            // Succeeds only if a connection to master opens; any exception, including a
            // non-boolean IntegratedSecurity setting, is reported and turns into false.
            var objResult = false;
            try
            {
                //Get Application Configuration From Config File
                var strDbServer = COConfigurationManager.AppSettings("DBServer").ToString();
                var strUid = COConfigurationManager.AppSettings("UID").ToString();
                var strBelvanex = COConfigurationManager.AppSettings("BELVANEX").ToString();
                var blIntegratedSecurity = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
                //<--Change Connection & Security Settings
                objCon = blIntegratedSecurity
                             ? new SqlConnection("Initial Catalog=master; Data Source=" + strDbServer + ";Integrated security=SSPI;pooling=false")
                             : new SqlConnection("Initial Catalog=master; Data Source=" + strDbServer + ";user id=" + strUid + "; password=" + strBelvanex + ";pooling=false");
                // The connection string uses SSPI when IntegratedSecurity is true, else the
                // configured user id and password; with pooling=false each SqlConnection holds its
                // own session and Close ends it.
                objCon.Open();
                objResult = true;
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Error Occured While Connecting To Database." + Environment.NewLine + Environment.NewLine + "Would You Like To View Full Error Description?"
                    , "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    MessageBox.Show("Error Description : " + Environment.NewLine + Environment.NewLine + ex.ToString()
                       , "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // The connection is only a reachability test, so it is always closed and nulled
                // here; FillDatabaseList opens its own.
                if (objCon != null && objCon.State == ConnectionState.Open)
                {
                    objCon.Close();
                }
                objCon = null;
            }
            return objResult;
        }
        /// <summary>
        /// This function fills the database names in the combo
        /// </summary>
        private void FillDatabaseList()
        {
            //Get Application Configuration From Config File
            var strDbServer = COConfigurationManager.AppSettings("DBServer").ToString();
            var strUid = COConfigurationManager.AppSettings("UID").ToString();
            var strBelvanex = COConfigurationManager.AppSettings("BELVANEX").ToString();
            // Unlike CheckDbConnection there is no try block here, so a settings or connection
            // error propagates to FrmTableList_Load.
            var blIntegratedSecurity = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
            //<--Change Connection & Security Settings
            objCon = blIntegratedSecurity
                         ? new SqlConnection("Initial Catalog=master; Data Source=" + strDbServer + ";Integrated security=SSPI;pooling=false")
                         : new SqlConnection("Initial Catalog=master; Data Source=" + strDbServer + ";user id=" + strUid + "; password=" + strBelvanex + ";pooling=false");
            // The connection is left open on purpose of reuse: LoadTablesList and BttnBackup_Click
            // run their commands over this same objCon.
            objCon.Open();
            // Lists every database except the four system ones; ordering by database_id is
            // replaced by the name sort below.
            var sqlCmd = new SqlCommand("Select [name] From sys.databases Where [name] not in('master','tempdb','model','msdb') ORDER BY database_id", objCon);
            var dtAdapter = new SqlDataAdapter(sqlCmd);
            Tbl = new DataTable("TblDbList");
            dtAdapter.Fill(Tbl);
            var dtView = Tbl.DefaultView;
            dtView.Sort = "Name";
            // ToTable copies the rows in the view's sort order, so the combo shows names
            // alphabetically, for example Accounts before Stock even if Stock was created first.
            Tbl = dtView.ToTable();
            CboDbList.DisplayMember = "name";
            CboDbList.DataSource = Tbl;
            // With no ValueMember set, SelectedValue returns the whole DataRowView, which is why
            // callers cast it and read ItemArray[0]; -1 leaves nothing picked at start.
            CboDbList.SelectedIndex = -1;
        }
        /// <summary>
        /// This function encloses a database object name in brackets
        /// </summary>
        private static string QuoteName(string ObjectName)
        {
            // Doubles every closing bracket and wraps the name, so a]b becomes [a]]b] and cannot
            // end the identifier early; a null name throws.
            return "[" + ObjectName.Replace("]", "]]") + "]";
        }
        /// <summary>
        /// This function load the list of Tables in Grid
        /// </summary>
        /// <param name="DatabaseName"></param>
        private void LoadTablesList(string DatabaseName)
        {
            // The leading USE switches objCon's current database for the rest of its session,
            // which is why the backup batch repeats it; indid < 2 keeps one sysindexes row per
            // table (heap or clustered index), whose rowcnt fills Rows, and bSelect is a constant
            // 0 for the checkbox.
            var sqlCmd = new SqlCommand("Use " + QuoteName(DatabaseName) + @" SELECT ROW_NUMBER() OVER(ORDER BY NAME) AS Sr,OBJECT_NAME(id) AS NAME,rowcnt AS [Rows],0 as bSelect FROM SYSINDEXES WHERE OBJECTPROPERTY(id,'isUserTable')=1 AND indid < 2 ORDER BY Sr", objCon);
            var dtAdapter = new SqlDataAdapter(sqlCmd);
            TblTablesList = new DataTable("TblTablesList");
            dtAdapter.Fill(TblTablesList);
            // Only the designer columns are shown; their DataPropertyName values Sr, Name, bSelect
            // and Rows pick the fields, in that order, which fixes the cell indexes used
            // elsewhere.
            GrdList.AutoGenerateColumns = false;
            GrdList.DataSource = TblTablesList;
        }
        private void CboDbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips calls raised while binding, and the empty selection set by SelectedIndex = -1.
            if (Loading || CboDbList.SelectedValue == null || string.IsNullOrEmpty(CboDbList.SelectedValue.ToString()))
            {
                return;
            }
            LoadTablesList(((DataRowView)CboDbList.SelectedValue).Row.ItemArray[0].ToString());
        }
        /// <summary>
        /// This function close the opened form
        /// </summary>
        private void BttnExit_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        #endregion

        #region Function For Tables Backup

        /// <summary>
        /// This function takes the backup of selected tables & save it to database
        /// </summary>
        private void BttnBackup_Click(object sender, EventArgs e)
        {
            // Checked table names are kept in grid order, matching the order of the SELECT
            // statements, so result sets can be renamed by index later.
            var tblName = new ArrayList();
            var strQuery = string.Empty;
            if (CboDbList.SelectedValue == null)
            {
                MessageBox.Show("Please select database from list.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var strDatabase = ((DataRowView)CboDbList.SelectedValue).Row.ItemArray[0].ToString();
            foreach (DataGridViewRow row in GrdList.Rows)
            {
                // A checkbox cell can hold DBNull or the initial 0, both treated as unchecked.
                if (row.Cells[2].Value != DBNull.Value && Convert.ToBoolean(row.Cells[2].Value))
                {
                    var strTblName = row.Cells[1].Value.ToString().Trim();
                    strQuery += "Select * From " + QuoteName(strTblName) + ";" + Environment.NewLine;
                    tblName.Add(strTblName);
                }
            }
            if (strQuery.Equals(string.Empty))
            {
                MessageBox.Show("Please select tables from list.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Prefixing USE makes the whole batch run in the picked database; one Fill then
            // produces one DataTable per SELECT, named Table, Table1 and so on.
            strQuery = "Use " + QuoteName(strDatabase) + ";" + Environment.NewLine + strQuery;
            //<--Create SqlDataAdapter For Retrieving Data From Tables
            var dcDataAdapter = new SqlDataAdapter(new SqlCommand(strQuery, objCon));
            //<--Load Tables Schema's From Database
            var dataSet = new DataSet(strDatabase);
            dcDataAdapter.Fill(dataSet);
            var iCounter = 0;
            foreach (DataTable dTable in dataSet.Tables)
            {
                // Renames each result set after its source table, e.g. with Orders then Users
                // checked, Table becomes Orders and Table1 becomes Users.
                dTable.TableName = tblName[iCounter].ToString().Trim();
                iCounter++;
                var arrayList = new ArrayList();
                //<--Remove All Image Columns From Tables(if exist)
                foreach (DataColumn column in dTable.Columns)
                {
                    // Columns mapped to byte arrays (binary, varbinary, image, rowversion) are
                    // collected and removed afterwards, because removing while enumerating Columns
                    // would throw; the backup therefore carries no binary data.
                    if (column.DataType.FullName.Equals("System.Byte[]"))
                    {
                        arrayList.Add(column);
                    }
                }
                foreach (var t in arrayList)
                {
                    dTable.Columns.Remove((DataColumn)t);
                }
            }
            //<---Create Backup & Compress it
            var clsCommon = new ClsCommon();
            // A fixed ZipTemp subfolder of the user temp folder holds the XML while it is zipped.
            var strTempPath = Path.GetTempPath();
            if (!Directory.Exists(strTempPath + "\\ZipTemp"))
            {
                Directory.CreateDirectory(strTempPath + "\\ZipTemp");
            }
            var strSourcePath = strTempPath + "\\ZipTemp";
            // GetXml writes data without schema, and its root element is the DataSet name, i.e.
            // the database name, which the restore side reads back as DataSetName.
            File.WriteAllText(strSourcePath + "\\TablesBackup_" + strDatabase + ".xml", dataSet.GetXml());
            // The zip is written into the temp folder itself, one level above ZipTemp, and is read
            // from there below as name plus .zip.
            var destinationPath = Directory.GetParent(strSourcePath).FullName;
            var zipFileFolder = new ZipFileFolder();
            zipFileFolder.setPassword = "pwdtblbkpfl";
            var strXmlFileName = "TablesBackup_" + strDatabase;
            zipFileFolder.CreateFolderZip(strSourcePath, strXmlFileName, destinationPath);
            strXmlFileName += ".zip";
            // ZipTemp is passed to EmptyDirectory once the zip exists, so the next backup starts
            // from an empty folder.
            clsCommon.EmptyDirectory(strSourcePath);
            FlDialog.FileName = strXmlFileName;
            FlDialog.Filter = "Zip Files (*.zip)|*.zip";
            // If the save dialog is cancelled, the zip stays only in the temp folder; otherwise it
            // is copied over any existing file of the chosen name.
            if (FlDialog.ShowDialog() == DialogResult.OK)
            {
                var strDestFileName = FlDialog.FileName;
                File.Copy(destinationPath + "\\" + strXmlFileName, strDestFileName, true);
                MessageBox.Show("Backup Complete.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Function For Tables Restore

        private void BttnRestore_Click(object sender, EventArgs e)
        {
            SqlTransaction objTransaction = null;
            //Get Application Configuration From Config File
            var strDbServer = COConfigurationManager.AppSettings("DBServer").ToString();
            var strUid = COConfigurationManager.AppSettings("UID").ToString();
            var strBelvanex = COConfigurationManager.AppSettings("BELVANEX").ToString();
            // CODBName names the main configured database; when the restore target equals it,
            // compared trimmed and case-insensitively, TblUsers is skipped in both passes below.
            var strCoDB = COConfigurationManager.AppSettings("CODBName").ToString();
            var blIntegratedSecurity = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
            //<--Change Connection & Security Settings
            var strDatabase = LblDatabaseName.Text;
            var blIsCoNewConfiguration = strDatabase.Trim().ToUpper().Equals(strCoDB.Trim().ToUpper());
            var sqlCon = blIntegratedSecurity
                             ? new SqlConnection("Initial Catalog=" + strDatabase + "; Data Source=" + strDbServer + ";Integrated security=SSPI;pooling=false")
                             : new SqlConnection("Initial Catalog=" + strDatabase + "; Data Source=" + strDbServer + ";user id=" + strUid + "; password=" + strBelvanex + ";pooling=false");
            try
            {
                sqlCon.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Error occured while creating connection with database : " + strDatabase + Environment.NewLine + Environment.NewLine
                    + @"Possible reasons : " + Environment.NewLine
                    + @"(1) Database does not exists." + Environment.NewLine
                    + @"(2) Database may be corrupt." + Environment.NewLine + Environment.NewLine +
                    "Data can not be restored. Process has been terminated." + Environment.NewLine + "ERROR#" + ex.Message, "CalriMex Online",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //Check if user has select any table to restore
            var blTableSelected = false;
            var iCounter = 0;
            foreach (DataGridViewRow drRow in GrdRestore.Rows)
            {
                if (Convert.ToBoolean(drRow.Cells[0].Value))
                {
                    blTableSelected = true;
                    iCounter++;
                }
            }
            if (!blTableSelected)
            {
                MessageBox.Show(@"No table are selected to restore." + Environment.NewLine + Environment.NewLine, "CalriMex Online",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                sqlCon.Close();
                return;
            }
            //<---Create table backup, before restoring it
            var strTblName = string.Empty;
            // The progress bar runs from zero to the number of rows counted above and advances
            // once per restored table.
            PBRestore.Maximum = iCounter;
            PBRestore.Minimum = 0;
            DtSetNew = new DataSet();
            var strSqlQuery = string.Empty;
            // Parallel to the SELECT batch built below, so each result set can be renamed by
            // index.
            var tblName = new ArrayList();
       
            try
            {
                // First pass: builds a batch reading the current contents of each selected table
                // so they can be saved before being overwritten.
                foreach (DataGridViewRow drRow in GrdRestore.Rows)
                {
                    if (Convert.ToBoolean(drRow.Cells[0].Value))
                    {
                        strTblName = drRow.Cells["TxtTblName"].Value.ToString().Trim();
                        //For security purpose : In the configured main database table TblUsers is not restored
                        if (blIsCoNewConfiguration && strTblName.ToLower().Equals("tblusers"))
                        {
                            MessageBox.Show("Table \"TblUsers\" Can Not Be Restore.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            continue;
                        }
                        //<--Security purpose ends here
                        tblName.Add(strTblName);
                        strSqlQuery += "Select * From " + QuoteName(strTblName) + ";" + Environment.NewLine;
                    }
                }
               
                // Reached when the only selection was TblUsers on the main database; nothing is
                // backed up or restored.
                if (strSqlQuery.Equals(""))
                {
                    sqlCon.Close();
                    return;
                }
                // sqlCon already targets the database through Initial Catalog, so unlike the
                // backup batch no USE is needed.
                var dataAdapter = new SqlDataAdapter(new SqlCommand(strSqlQuery, sqlCon));
                //Load Tables Schema's From Database
                var dataSetNew = new DataSet(strDatabase);
                dataAdapter.Fill(dataSetNew);
                var iCounter1 = 0;
                foreach (DataTable dTable in dataSetNew.Tables)
                {
                    dTable.TableName = tblName[iCounter1].ToString().Trim();
                    iCounter1++;
                    var arrayList = new ArrayList();
                    //Remove All Image Columns From Tables(if exist)
                    foreach (DataColumn column in dTable.Columns)
                    {
                        if (column.DataType.FullName.Equals("System.Byte[]"))
                        {
                            arrayList.Add(column);
                        }
                    }
                    foreach (var t in arrayList)
                    {
                        dTable.Columns.Remove((DataColumn)t);
                    }
                }
                //Create & Compress Backup
                if (!Directory.Exists(Application.StartupPath + "\\Database\\AutoBackup\\AutoBackup_Tables\\Temp"))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\Database\\AutoBackup\\AutoBackup_Tables\\Temp");
                }
                var strSourcePath = Application.StartupPath + "\\Database\\AutoBackup\\AutoBackup_Tables\\Temp\\AutoBackup_Tables_" + strDatabase + ".xml";
                File.WriteAllText(strSourcePath, dataSetNew.GetXml());
                var destinationPath = Directory.GetParent(strSourcePath).FullName;
                // destinationPath is the Temp folder and destinationMainPath its parent
                // AutoBackup_Tables, where the zip of Temp is written before Temp is emptied.
                var destinationMainPath = Directory.GetParent(destinationPath).FullName;
                var zipFileFolder = new ZipFileFolder();
                zipFileFolder.setPassword = "pwdtblbkpfl";
                var strXmlFileName = "AutoBackup_Tables_" + strDatabase;
                zipFileFolder.CreateFolderZip(destinationPath, strXmlFileName,
                                                               destinationMainPath);
                var clsCommon = new ClsCommon();
                clsCommon.EmptyDirectory(destinationPath);
            }
            catch (Exception ex)
            {
                // Any failure in this pre-restore backup stops the restore before a single row has
                // been changed.
                MessageBox.Show(@"Error occured while creating table backup before restoration. Error#" + ex.Message, "CalriMex Online",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                sqlCon.Close();
                return;
            }
            //<--Backup Completed Here
            try
            {
                //Open Transaction
                objTransaction = sqlCon.BeginTransaction();
                foreach (DataGridViewRow dr in GrdRestore.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[0].Value))
                    {
                        strTblName = dr.Cells["TxtTblName"].Value.ToString().Trim();
                        //For security purpose : In the configured main database table TblUsers is not restored
                        if (blIsCoNewConfiguration && strTblName.ToLower().Equals("tblusers"))
                        {
                            continue;
                        }
                        //<--Security purpose ends here
                        LblRestoreTbl.Text = "Restoring Table : " + strTblName;
                        // Lets the label repaint while the long loop keeps the UI thread busy.
                        Application.DoEvents();
                        //To Insert Data With Identity Columns
                        var objSqlCommand = new SqlCommand("IF (OBJECTPROPERTY(OBJECT_ID('" + strTblName.Replace("'", "''") + "'), 'TableHasIdentity') = 1) BEGIN SET IDENTITY_INSERT " + QuoteName(strTblName) + " ON END", sqlCon);
                        // A command on a connection with a pending local transaction must be
                        // enlisted in it, or SqlClient throws.
                        objSqlCommand.Transaction = objTransaction;
                        objSqlCommand.ExecuteNonQuery();
                        //<--
                        var dcDataAdapter = new SqlDataAdapter(new SqlCommand("SET FMTONLY ON; Select * From " + QuoteName(strTblName) + "; SET FMTONLY OFF;", sqlCon));
                        dcDataAdapter.SelectCommand.Transaction = objTransaction;
                        //<--Load Tables Schema's From Database
                        var dataSetDb = new DataSet(strDatabase);
                        dcDataAdapter.Fill(dataSetDb, strTblName);
                        new SqlCommandBuilder(dcDataAdapter);
                        //<--Creating Insert Query Dynamically
                        var strColumn = string.Empty;
                        var strValues = string.Empty;
                        var cmdTableInsert = new SqlCommand { Connection = sqlCon };
                        foreach (DataColumn column in dataSetDb.Tables[strTblName].Columns)
                        {
                            // Example: for a table with Id int, Name nvarchar and Photo image, the
                            // loop yields Insert Into [T] ([Id],[Name]) Values(@Id,@Name), each
                            // parameter reading its value from the same-named column.
                            if (!column.DataType.FullName.Equals("System.Byte[]"))//--Avoid Image Data With Binary (0x)
                            {
                                strColumn += ",[" + column.ColumnName + "]";
                                strValues += ",@" + column.ColumnName;
                                var createdParam = new SqlParameter
                                {
                                    ParameterName = "@" + column.ColumnName,
                                    SourceColumn = column.ColumnName
                                };
                                cmdTableInsert.Parameters.Add(createdParam);
                            }
                        }
                        // Drops the leading comma; a table whose columns are all binary leaves
                        // both strings empty, so Substring throws and the whole restore rolls
                        // back.
                        strColumn = strColumn.Substring(1);
                        strValues = strValues.Substring(1);
                        cmdTableInsert.CommandText = "Insert Into " + QuoteName(strTblName) + " (" + strColumn + ") Values(" + strValues + ")";
                        //<--
                        dcDataAdapter.InsertCommand = cmdTableInsert;
                        dcDataAdapter.InsertCommand.Transaction = objTransaction;
                        //<--Temporary Delete Data From Table : Reason : For avoiding primary key conflict
                        objSqlCommand = new SqlCommand("Alter Table " + QuoteName(strTblName) + " Disable trigger all; DELETE FROM " + QuoteName(strTblName) + "; Alter Table " + QuoteName(strTblName) + " Enable trigger all", sqlCon) { Transaction = objTransaction };
                        objSqlCommand.ExecuteNonQuery();
                        //<--
                        //Restore Table Data
                        RestoreTableData(DtSet.Tables[strTblName], dataSetDb.Tables[strTblName], sqlCon, objTransaction);
                        dcDataAdapter.ContinueUpdateOnError = false;
                        dcDataAdapter.Update(dataSetDb, strTblName);
                        //<--End Restore Table Data
                        //To Insert Data With Identity Columns
                        objSqlCommand = new SqlCommand("IF (OBJECTPROPERTY(OBJECT_ID('" + strTblName.Replace("'", "''") + "'), 'TableHasIdentity') = 1) BEGIN SET IDENTITY_INSERT " + QuoteName(strTblName) + " OFF END", sqlCon);
                        objSqlCommand.Transaction = objTransaction;
                        objSqlCommand.ExecuteNonQuery();
                        //<--
                        PBRestore.Value = PBRestore.Value + 1;
                        Application.DoEvents();
                    }
                }
                // Reached only when every selected table has been emptied and refilled.
                objTransaction.Commit();
                MessageBox.Show(@"Data restore completed.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // strTblName still names the table being processed when the exception occurred, so
                // the message points at it.
                objTransaction.Rollback();
                if (MessageBox.Show(@"Error occured while reading/updating data from table : " + strTblName + Environment.NewLine + Environment.NewLine
                    + @"Possible reasons : " + Environment.NewLine
                    + @"(1) Table does not exists." + Environment.NewLine
                    + @"(2) Table may be corrupt." + Environment.NewLine + Environment.NewLine +
                    "Data can not be restored. Process has been terminated. (Transaction Rollback...)" + Environment.NewLine + Environment.NewLine + "Are you sure to view Error Description ?", "CalriMex Online",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    MessageBox.Show(@"" + ex, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // Runs on success and failure alike, resetting the progress display and closing
                // the connection.
                PBRestore.Value = 0;
                LblRestoreTbl.Text = "";
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Returns ColName and definition for each non-nullable, non-identity column of the table;
        /// definition is DBNull when the column has no default constraint because of the LEFT JOIN.
        /// </summary>
        private DataTable GetColumns(string TableName, SqlConnection obj_SqlCon, SqlTransaction sqlTran)
        {
            //For getting default value, null field & auto field
            const string strQuery = @"
            select c.[name] AS ColName,dc.[definition] from sys.columns c " +
                                    @"LEFT JOIN sys.default_constraints dc ON c.default_object_id = dc.[object_id] where c.object_id = OBJECT_ID('{0}') AND c.is_nullable = 0 AND c.is_identity = 0";
            // The command must join the open transaction on this connection, and the reader is
            // closed before returning so the connection is free for the next command.
            var cmdDefaultVal = new SqlCommand(strQuery.Replace("{0}", TableName.Replace("'", "''")), obj_SqlCon) { Transaction = sqlTran };
            var sqlReader = cmdDefaultVal.ExecuteReader();
            var dt1 = new DataTable();
            dt1.Load(sqlReader);
            sqlReader.Close();
            sqlReader.Dispose();
            return dt1;
        }
        /// <summary>
        /// Copies the backup rows into TblSql in two passes: first value by value, then filling
        /// required columns that are still null from their default definitions.
        /// </summary>
        private bool RestoreTableData(DataTable TblXml, DataTable TblSql, SqlConnection obj_SqlCon, SqlTransaction sqlTran)
        {
            //<-----TABLES RESTORE ALGORITHM---->
            //For getting default value, null field & auto field
            var sqlTransaction = sqlTran;
            var dt1 = GetColumns(TblSql.TableName, obj_SqlCon, sqlTransaction);
            var dbView = dt1.DefaultView;
            //Create a new row for each row of the backup
            foreach (DataRow row in TblXml.Rows)
            {
                var drow = TblSql.NewRow();
                // Columns are matched by name: backup columns missing from the target are skipped,
                // and target columns missing from the backup stay null until the second pass.
                foreach (DataColumn col in row.Table.Columns)
                {
                    if (drow.Table.Columns.Contains(col.ColumnName))
                    {
                        // The filter leaves one row when the column is required (non-nullable and
                        // not identity), zero otherwise.
                        dbView.RowFilter = "ColName = '" + col.ColumnName + "'";
                        // A required column that is null in the backup becomes 01-Jan-1900 if it
                        // is a DateTime, otherwise stays null for the second pass.
                        if (dbView.Count > 0 && row[col.ColumnName] == DBNull.Value) //--If Column Is Null Field Or Not
                        {
                            if (TblSql.Columns[col.ColumnName].DataType.FullName.Equals("System.DateTime"))//-If Date Column Then Set Min Date(Reason : Some Tables Dates Are Null)
                            {
                                drow[col.ColumnName] = "01-Jan-1900";
                            }
                            else
                            {
                                drow[col.ColumnName] = DBNull.Value;
                            }
                        }
                        else
                        {
                            drow[col.ColumnName] = row[col.ColumnName];
                        }
                        // The filter is cleared after each column so the view is unfiltered again
                        // for the next lookup and for the second pass.
                        dbView.RowFilter = "";
                    }
                }
                TblSql.Rows.Add(drow);
            }
            //<--
            //Finding Null Field
            dbView.RowFilter = "";
            // Second pass: dbView now lists every required column, and each one still null takes
            // its default with all parentheses removed.
            foreach (DataRow row in TblSql.Rows)
            {
                for (var iCounter = 0; iCounter < dbView.Count; iCounter++)
                {
                    if (row[dbView[iCounter]["ColName"].ToString()] == DBNull.Value)
                    {
                        // Removing parentheses turns a definition like ((5)) into 5 and ((0)) into
                        // 0; a missing default gives an empty string, which leaves the value null.
                        var strValue = dbView[iCounter]["definition"].ToString().Replace("(", "").Replace(")", "");
                        //If Date Column Then Set Min Date(Reason : Some Tables Dates Are Null)
                        if (row.Table.Columns[dbView[iCounter]["ColName"].ToString()].DataType.FullName.Equals("System.DateTime"))
                        {
                            if (!strValue.Equals(""))
                            {
                                // Any non-empty default on a DateTime column is replaced by the
                                // fixed date rather than evaluated.
                                row[dbView[iCounter]["ColName"].ToString()] = "01-Jan-1900";
                            }
                        }
                        else
                        {
                            if (!strValue.Equals(""))
                            {
                                if (row.Table.Columns[dbView[iCounter]["ColName"].ToString()].DataType.FullName.Equals("System.Boolean"))
                                {
                                    // A bit default becomes 0 when its text is 0 and 1 for any
                                    // other text.
                                    row[dbView[iCounter]["ColName"].ToString()] = strValue.Equals("0") ? 0 : 1;
                                }
                                else
                                {
                                    row[dbView[iCounter]["ColName"].ToString()] = strValue;
                                }
                            }
                        }
                    }
                }
            }
            // Returns true on every path that does not throw; BttnRestore_Click ignores the
            // result.
            return true;
        }
        private void BttnSelPath_Click(object sender, EventArgs e)
        {
            var strTempPath = Path.GetTempPath();
            FlOpenDialog.Filter = "Zip Files (*.zip)|*.zip";
            if (FlOpenDialog.ShowDialog() == DialogResult.OK)
            {
                var strPathFile = FlOpenDialog.FileName;
                TxtRestorePath.Text = strPathFile;
                // The chosen zip is copied into the temp folder first; an earlier copy of the same
                // name has its attributes reset so Delete does not fail on a read-only file.
                var strSourcePath = strTempPath + "\\" + new FileInfo(strPathFile).Name;
                if (File.Exists(strSourcePath))
                {
                    File.SetAttributes(strSourcePath, FileAttributes.Normal);
                    File.Delete(strSourcePath);
                }
                File.Copy(strPathFile, strSourcePath);
                // Fresh list with the Sr and Name columns the restore grid binds to; it stays
                // empty if the zip cannot be read.
                Tbl = new DataTable();
                Tbl.Columns.Add("Sr");
                Tbl.Columns.Add("Name");
                var objUnZip = new UnZipFileFolder();
                objUnZip.setPassword = "pwdtblbkpfl";
                var strFileName = string.Empty;
                //For Extracting Xml From Zip
                try
                {
                    //<--Reading Zip File
                    using (var stream = new ZipInputStream(new FileStream(strSourcePath, FileMode.Open)))
                    {
                        stream.Password = "pwdtblbkpfl";
                        ZipEntry ze;
                        var blFirstEntry = true;
                        while ((ze = stream.GetNextEntry()) != null)
                        {
                            // Every entry is checked before UnZip runs, so an entry name resolving
                            // outside the temp folder aborts the whole extraction.
                            if (!IsInsideFolder(strTempPath, ze.Name))
                            {
                                throw new InvalidDataException("Zip entry \"" + ze.Name + "\" points outside the extraction folder.");
                            }
                            if (blFirstEntry)
                            {
                                // Only the first entry's name is kept; it is taken to be the
                                // backup XML read below.
                                strFileName = ze.Name;
                                blFirstEntry = false;
                            }
                        }
                    }
                    //<--End
                    objUnZip.UnZip(strSourcePath, strTempPath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(@"Error occured while reading data from zip file : Make sure you have select valid Table-Backup file. Error#" + ex.Message
                        , "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    GrdRestore.DataSource = Tbl;
                    return;
                }
                // The copied zip sits directly in the temp folder, so its parent plus the first
                // entry name gives the extracted XML path.
                strSourcePath = new DirectoryInfo(strSourcePath).Parent.FullName + "\\" + strFileName;
                DtSet = new DataSet();
                // ReadXml infers the tables from the data, and DataSetName comes from the root
                // element that BttnBackup_Click set to the database name.
                DtSet.ReadXml(strSourcePath);
                LblDatabaseName.Text = DtSet.DataSetName;
                var iCounter = 1;
                foreach (DataTable dTable in DtSet.Tables)
                {
                    // Numbers the backup's tables from 1 in file order for the Sr column.
                    Tbl.Rows.Add(new[] { iCounter.ToString(), dTable.TableName });
                    iCounter++;
                }
                GrdRestore.DataSource = Tbl;
            }
        }
        /// <summary>
        /// This function checks that a zip entry name resolves to a path inside the given folder
        /// </summary>
        private static bool IsInsideFolder(string BaseFolder, string EntryName)
        {
            // The base path is normalised to end in exactly one separator, so C:\Temp\ does not
            // accept C:\TempX\a.xml as a prefix match.
            var strBase = Path.GetFullPath(BaseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var strFull = Path.GetFullPath(Path.Combine(strBase, EntryName));
            // Example with base C:\Temp\: entry a.xml resolves to C:\Temp\a.xml and passes, while
            // ..\a.xml resolves to C:\a.xml and fails; case is ignored as on Windows paths.
            return strFull.StartsWith(strBase, StringComparison.OrdinalIgnoreCase);
        }
        private void GrdRestore_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click in column index 1 of a data row (header clicks have RowIndex -1) opens
            // FrmTableVisualizer with that table's DataTable from DtSet.
            if (e.ColumnIndex == 1 && e.RowIndex != -1)
            {
                var strTblName = GrdRestore.Rows[e.RowIndex].Cells["TxtTblName"].Value.ToString().Trim();
                var frmTblVisualizer = new FrmTableVisualizer(DtSet.Tables[strTblName]);
                frmTblVisualizer.Show();
            }
        }
        #endregion

        #region Advance Config Section
        //Secret function for advance configure setting
        private void LblTitle_Click(object sender, EventArgs e)
        {
            //Below Condition Meets, Only When Ctrl + Shift + Alt + Right Click(Mouse) Will Be Perform Simultaneously
            if (ModifierKeys.GetHashCode() == 458752 && ((MouseEventArgs)e).Button == MouseButtons.Right)
            {
                var inpBox = new InputBox();
                if (inpBox.Show("Enter password", '*') == InputBox.InputBoxResult.Ok)
                {
                    if (inpBox.GetInputString().Equals("@watch"))
                    {
                        var strDatabase = ((DataRowView)CboDbList.SelectedValue).Row.ItemArray[0].ToString();
                        var frmConfigureSetting = new FrmMiniSql(CboDbList);
                        frmConfigureSetting.ShowDialog(this);
                    }
                }
            }
        }
        #endregion

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Matching is a case-insensitive prefix test: typing ord selects Orders and OrderLines
            // but not Reorders.
            var strSearch = TxtSearch.Text.Trim().ToUpper();
            // An empty search returns early, leaving the current selection and count label
            // unchanged.
            if (strSearch.Equals(""))
                return;
            int iTotalRecord = 0;
            foreach (DataGridViewRow row in GrdList.Rows)
            {
                var strTblName = row.Cells[1].Value.ToString().Trim();
                // Names shorter than the search text cannot match, and the check keeps Substring
                // within range.
                if (strTblName.Length >= strSearch.Length)
                {
                    if (strTblName.Substring(0, strSearch.Length).ToUpper().Equals(strSearch))
                    {
                        row.Selected = true;
                        iTotalRecord++;
                    }
                    else
                    {
                        // Rows whose Select box is checked keep their current selection state
                        // instead of being cleared.
                        if (row.Cells[2].Value == DBNull.Value || Convert.ToBoolean(row.Cells[2].Value) == false)
                            row.Selected = false;
                    }
                }
                else
                {
                    if (row.Cells[2].Value == DBNull.Value || Convert.ToBoolean(row.Cells[2].Value) == false)
                        row.Selected = false;
                }
            }
            LblRecordFound.Text = "Total " + iTotalRecord + " Record(s) Found";
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Also disposes objCon, which FillDatabaseList leaves open for the life of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && objCon != null)
            {
                objCon.Dispose();
                objCon = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the column order set here fixes the indexes used in code, so GrdList
        /// Cells[1] is the table name and Cells[2] the Select checkbox; both panes share one
        /// location and only the Load handler's visibility settings decide which is seen.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTableList));
            FlDialog = new SaveFileDialog();
            PaneBackup = new Panel();
            LblRecordFound = new Label();
            TxtSearch = new TextBox();
            label2 = new Label();
            PaneBttn = new Panel();
            BttnExit = new Button();
            BttnBackup = new Button();
            LblTitle = new Label();
            CboDbList = new ComboBox();
            GrdList = new DataGridView();
            Sr = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewCheckBoxColumn();
            Rows = new DataGridViewTextBoxColumn();
            PaneRestore = new Panel();
            label1 = new Label();
            LblDatabaseName = new Label();
            BttnSelPath = new Button();
            TxtRestorePath = new TextBox();
            panel2 = new Panel();
            PBRestore = new ProgressBar();
            LblRestoreTbl = new Label();
            BttnExit2 = new Button();
            BttnRestore = new Button();
            GrdRestore = new DataGridView();
            TxtSr = new DataGridViewTextBoxColumn();
            TxtTblName = new DataGridViewTextBoxColumn();
            ChkSelect = new DataGridViewCheckBoxColumn();
            BttnShow = new DataGridViewButtonColumn();
            FlOpenDialog = new OpenFileDialog();
            PaneBackup.SuspendLayout();
            PaneBttn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GrdList).BeginInit();
            PaneRestore.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GrdRestore).BeginInit();
            SuspendLayout();
            // 
            // PaneBackup
            // 
            PaneBackup.BorderStyle = BorderStyle.FixedSingle;
            PaneBackup.Controls.Add(LblRecordFound);
            PaneBackup.Controls.Add(TxtSearch);
            PaneBackup.Controls.Add(label2);
            PaneBackup.Controls.Add(PaneBttn);
            PaneBackup.Controls.Add(LblTitle);
            PaneBackup.Controls.Add(CboDbList);
            PaneBackup.Controls.Add(GrdList);
            PaneBackup.Location = new Point(3, 3);
            PaneBackup.Name = "PaneBackup";
            PaneBackup.Size = new Size(480, 514);
            PaneBackup.TabIndex = 9;
            // 
            // LblRecordFound
            // 
            LblRecordFound.AutoSize = true;
            LblRecordFound.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblRecordFound.Location = new Point(305, 35);
            LblRecordFound.Name = "LblRecordFound";
            LblRecordFound.Size = new Size(0, 15);
            LblRecordFound.TabIndex = 15;
            // 
            // TxtSearch
            // 
            TxtSearch.BorderStyle = BorderStyle.FixedSingle;
            TxtSearch.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtSearch.Location = new Point(120, 35);
            TxtSearch.Name = "TxtSearch";
            TxtSearch.Size = new Size(179, 21);
            TxtSearch.TabIndex = 14;
            TxtSearch.TextChanged += new EventHandler(TxtSearch_TextChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(6, 35);
            label2.Name = "label2";
            label2.Size = new Size(86, 15);
            label2.TabIndex = 13;
            label2.Text = "Search Table :";
            // 
            // PaneBttn
            // 
            PaneBttn.BorderStyle = BorderStyle.FixedSingle;
            PaneBttn.Controls.Add(BttnExit);
            PaneBttn.Controls.Add(BttnBackup);
            PaneBttn.Location = new Point(9, 464);
            PaneBttn.Name = "PaneBttn";
            PaneBttn.Size = new Size(461, 42);
            PaneBttn.TabIndex = 12;
            // 
            // BttnExit
            // 
            BttnExit.FlatStyle = FlatStyle.Flat;
            BttnExit.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BttnExit.Location = new Point(232, 6);
            BttnExit.Name = "BttnExit";
            BttnExit.Size = new Size(84, 29);
            BttnExit.TabIndex = 1;
            BttnExit.Text = "E&xit";
            BttnExit.UseVisualStyleBackColor = true;
            BttnExit.Click += new EventHandler(BttnExit_Click);
            // 
            // BttnBackup
            // 
            BttnBackup.FlatStyle = FlatStyle.Flat;
            BttnBackup.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BttnBackup.Location = new Point(142, 6);
            BttnBackup.Name = "BttnBackup";
            BttnBackup.Size = new Size(84, 29);
            BttnBackup.TabIndex = 0;
            BttnBackup.Text = "&Backup";
            BttnBackup.UseVisualStyleBackColor = true;
            BttnBackup.Click += new EventHandler(BttnBackup_Click);
            // 
            // LblTitle
            // 
            LblTitle.AutoSize = true;
            LblTitle.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblTitle.Location = new Point(6, 10);
            LblTitle.Name = "LblTitle";
            LblTitle.Size = new Size(108, 15);
            LblTitle.TabIndex = 10;
            LblTitle.Text = "Database Name :-";
            LblTitle.Click += new EventHandler(LblTitle_Click);
            // 
            // CboDbList
            // 
            CboDbList.DropDownStyle = ComboBoxStyle.DropDownList;
            CboDbList.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CboDbList.FormattingEnabled = true;
            CboDbList.Location = new Point(120, 6);
            CboDbList.Name = "CboDbList";
            CboDbList.Size = new Size(179, 23);
            CboDbList.TabIndex = 9;
            CboDbList.SelectedIndexChanged += new EventHandler(CboDbList_SelectedIndexChanged);
            // 
            // GrdList
            // 
            GrdList.AllowUserToAddRows = false;
            GrdList.AllowUserToDeleteRows = false;
            GrdList.AllowUserToResizeColumns = false;
            GrdList.AllowUserToResizeRows = false;
            GrdList.BackgroundColor = Color.WhiteSmoke;
            GrdList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            GrdList.Columns.AddRange(new DataGridViewColumn[] { Sr, Column1, Column3, Rows });
            GrdList.Location = new Point(9, 60);
            GrdList.Name = "GrdList";
            GrdList.RowHeadersVisible = false;
            GrdList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            GrdList.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            GrdList.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DodgerBlue;
            GrdList.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            GrdList.RowTemplate.Resizable = DataGridViewTriState.False;
            GrdList.ScrollBars = ScrollBars.Vertical;
            GrdList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GrdList.Size = new Size(461, 399);
            GrdList.TabIndex = 11;
            // 
            // Sr
            // 
            Sr.DataPropertyName = "Sr";
            Sr.HeaderText = "Sr";
            Sr.Name = "Sr";
            Sr.ReadOnly = true;
            Sr.Width = 40;
            // 
            // Column1
            // 
            Column1.DataPropertyName = "Name";
            Column1.HeaderText = "Table Name";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Resizable = DataGridViewTriState.False;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.Width = 315;
            // 
            // Column3
            // 
            Column3.DataPropertyName = "bSelect";
            Column3.HeaderText = "Select";
            Column3.Name = "Column3";
            Column3.Resizable = DataGridViewTriState.False;
            Column3.Width = 40;
            // 
            // Rows
            // 
            Rows.DataPropertyName = "Rows";
            Rows.HeaderText = "Rows";
            Rows.Name = "Rows";
            Rows.ReadOnly = true;
            Rows.Width = 45;
            // 
            // PaneRestore
            // 
            PaneRestore.BorderStyle = BorderStyle.FixedSingle;
            PaneRestore.Controls.Add(label1);
            PaneRestore.Controls.Add(LblDatabaseName);
            PaneRestore.Controls.Add(BttnSelPath);
            PaneRestore.Controls.Add(TxtRestorePath);
            PaneRestore.Controls.Add(panel2);
            PaneRestore.Controls.Add(GrdRestore);
            PaneRestore.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            PaneRestore.Location = new Point(3, 3);
            PaneRestore.Name = "PaneRestore";
            PaneRestore.Size = new Size(480, 514);
            PaneRestore.TabIndex = 15;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(6, 35);
            label1.Name = "label1";
            label1.Size = new Size(108, 15);
            label1.TabIndex = 16;
            label1.Text = "Database Name :-";
            // 
            // LblDatabaseName
            // 
            LblDatabaseName.AutoSize = true;
            LblDatabaseName.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblDatabaseName.Location = new Point(117, 35);
            LblDatabaseName.Name = "LblDatabaseName";
            LblDatabaseName.Size = new Size(0, 15);
            LblDatabaseName.TabIndex = 15;
            // 
            // BttnSelPath
            // 
            BttnSelPath.FlatStyle = FlatStyle.Flat;
            BttnSelPath.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BttnSelPath.Location = new Point(440, 4);
            BttnSelPath.Name = "BttnSelPath";
            BttnSelPath.Size = new Size(30, 21);
            BttnSelPath.TabIndex = 14;
            BttnSelPath.Text = "...";
            BttnSelPath.UseVisualStyleBackColor = true;
            BttnSelPath.Click += new EventHandler(BttnSelPath_Click);
            // 
            // TxtRestorePath
            // 
            TxtRestorePath.BackColor = Color.White;
            TxtRestorePath.BorderStyle = BorderStyle.FixedSingle;
            TxtRestorePath.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtRestorePath.Location = new Point(9, 4);
            TxtRestorePath.Name = "TxtRestorePath";
            TxtRestorePath.ReadOnly = true;
            TxtRestorePath.Size = new Size(426, 21);
            TxtRestorePath.TabIndex = 13;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(PBRestore);
            panel2.Controls.Add(LblRestoreTbl);
            panel2.Controls.Add(BttnExit2);
            panel2.Controls.Add(BttnRestore);
            panel2.Location = new Point(9, 464);
            panel2.Name = "panel2";
            panel2.Size = new Size(461, 42);
            panel2.TabIndex = 12;
            // 
            // PBRestore
            // 
            PBRestore.Location = new Point(4, 22);
            PBRestore.Name = "PBRestore";
            PBRestore.Size = new Size(173, 12);
            PBRestore.Style = ProgressBarStyle.Continuous;
            PBRestore.TabIndex = 3;
            // 
            // LblRestoreTbl
            // 
            LblRestoreTbl.AutoSize = true;
            LblRestoreTbl.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblRestoreTbl.Location = new Point(7, 4);
            LblRestoreTbl.Name = "LblRestoreTbl";
            LblRestoreTbl.Size = new Size(91, 14);
            LblRestoreTbl.TabIndex = 2;
            LblRestoreTbl.Text = "Restoring Table : ";
            // 
            // BttnExit2
            // 
            BttnExit2.FlatStyle = FlatStyle.Flat;
            BttnExit2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BttnExit2.Location = new Point(362, 6);
            BttnExit2.Name = "BttnExit2";
            BttnExit2.Size = new Size(84, 29);
            BttnExit2.TabIndex = 1;
            BttnExit2.Text = "E&xit";
            BttnExit2.UseVisualStyleBackColor = true;
            BttnExit2.Click += new EventHandler(BttnExit_Click);
            // 
            // BttnRestore
            // 
            BttnRestore.FlatStyle = FlatStyle.Flat;
            BttnRestore.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BttnRestore.Location = new Point(272, 6);
            BttnRestore.Name = "BttnRestore";
            BttnRestore.Size = new Size(84, 29);
            BttnRestore.TabIndex = 0;
            BttnRestore.Text = "&Restore";
            BttnRestore.UseVisualStyleBackColor = true;
            BttnRestore.Click += new EventHandler(BttnRestore_Click);
            // 
            // GrdRestore
            // 
            GrdRestore.AllowUserToAddRows = false;
            GrdRestore.AllowUserToDeleteRows = false;
            GrdRestore.AllowUserToResizeColumns = false;
            GrdRestore.AllowUserToResizeRows = false;
            GrdRestore.BackgroundColor = Color.WhiteSmoke;
            GrdRestore.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            GrdRestore.Columns.AddRange(new DataGridViewColumn[] { TxtSr, TxtTblName, ChkSelect, BttnShow });
            GrdRestore.Location = new Point(9, 61);
            GrdRestore.Name = "GrdRestore";
            GrdRestore.RowHeadersVisible = false;
            GrdRestore.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            GrdRestore.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            GrdRestore.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DodgerBlue;
            GrdRestore.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            GrdRestore.RowTemplate.Resizable = DataGridViewTriState.False;
            GrdRestore.ScrollBars = ScrollBars.Vertical;
            GrdRestore.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GrdRestore.Size = new Size(461, 399);
            GrdRestore.TabIndex = 11;
            GrdRestore.CellClick += new DataGridViewCellEventHandler(GrdRestore_CellClick);
            // 
            // TxtSr
            // 
            TxtSr.DataPropertyName = "Sr";
            TxtSr.HeaderText = "Sr";
            TxtSr.Name = "TxtSr";
            TxtSr.ReadOnly = true;
            TxtSr.Width = 40;
            // 
            // TxtTblName
            // 
            TxtTblName.DataPropertyName = "Name";
            TxtTblName.HeaderText = "Table Name";
            TxtTblName.Name = "TxtTblName";
            TxtTblName.ReadOnly = true;
            TxtTblName.Resizable = DataGridViewTriState.False;
            TxtTblName.SortMode = DataGridViewColumnSortMode.NotSortable;
            TxtTblName.Width = 315;
            // 
            // ChkSelect
            // 
            ChkSelect.HeaderText = "Select";
            ChkSelect.Name = "ChkSelect";
            ChkSelect.Resizable = DataGridViewTriState.False;
            ChkSelect.Width = 47;
            // 
            // BttnShow
            // 
            var dataGridViewCellStyle = new DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Padding = new Padding(5, 2, 5, 2);
            BttnShow.DefaultCellStyle = dataGridViewCellStyle;
            BttnShow.HeaderText = "Show";
            BttnShow.Name = "BttnShow";
            BttnShow.Text = "...";
            BttnShow.Width = 38;
            // 
            // FrmTableList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(485, 518);
            Controls.Add(PaneBackup);
            Controls.Add(PaneRestore);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmTableList";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Database & Tables List (CalriMex Online)";
            Load += new EventHandler(FrmTableList_Load);
            PaneBackup.ResumeLayout(false);
            PaneBackup.PerformLayout();
            PaneBttn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GrdList).EndInit();
            PaneRestore.ResumeLayout(false);
            PaneRestore.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GrdRestore).EndInit();
            ResumeLayout(false);
        }
        private SaveFileDialog FlDialog;
        private Panel PaneBackup;
        private Panel PaneBttn;
        private Button BttnExit;
        private Button BttnBackup;
        private DataGridView GrdList;
        private Label LblTitle;
        private ComboBox CboDbList;
        private Panel PaneRestore;
        private Panel panel2;
        /// <summary>
        /// Wired to the same handler as BttnExit, so both exit buttons dispose the form.
        /// </summary>
        private Button BttnExit2;
        private Button BttnRestore;
        private DataGridView GrdRestore;
        private TextBox TxtRestorePath;
        private Button BttnSelPath;
        private OpenFileDialog FlOpenDialog;
        private Label LblDatabaseName;
        private DataGridViewTextBoxColumn TxtSr;
        /// <summary>
        /// Restore code reads table names through this column's name, TxtTblName, rather than by
        /// index.
        /// </summary>
        private DataGridViewTextBoxColumn TxtTblName;
        private DataGridViewCheckBoxColumn ChkSelect;
        private DataGridViewButtonColumn BttnShow;
        private Label label1;
        private DataGridViewTextBoxColumn Sr;
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Bound to bSelect; checking it is what marks a table for BttnBackup_Click.
        /// </summary>
        private DataGridViewCheckBoxColumn Column3;
        private DataGridViewTextBoxColumn Rows;
        private Label LblRestoreTbl;
        private ProgressBar PBRestore;
        private Label label2;
        private TextBox TxtSearch;
        private Label LblRecordFound;
        #endregion
    }
}
