/*
 * Imports client master records, challans and departmental letters for one year from an older
 * file-based installation into SQL Server, then writes each client's new code back to the old
 * master table. Import drives the run: it resets the shared counters and the log, then opens the
 * FoxPro, Access and SQL Server connections. For the tax software it loads the old rows and the
 * SQL tables into DataSets and builds new rows in memory. Fields such as sCodeForImport,
 * sCodeForSave, drvOldRow and tblImportLog carry the current record and the old-to-new code map
 * between the helpers, so the helpers must run in the order ImportDataForTax calls them. Nothing
 * reaches a database until UpdateAllDatabases saves every table in one SQL transaction and then
 * updates the old table in a separate OLE DB transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

using CalriMex.CommFunctions;

namespace ImportCalriMexData
{
    /// <summary>
    /// Holds one import run's connections, adapters and in-memory tables as instance fields, with a
    /// few static fields alongside. A caller constructs it with the root folder, year, software id
    /// and log path, may set lblStatus, calls Import and disposes it to close the connections.
    /// </summary>
    internal class ImportBulkMasterData:IDisposable 
    {
        /// <summary>
        /// Optional status label. When it is null the ImportStatus setter does nothing, so the
        /// import can also run without a form.
        /// </summary>
        public Label lblStatus;
        /// <summary>
        /// Write-only status sink. Each assignment shows the text on lblStatus and calls
        /// Application.DoEvents, so the label repaints while the long synchronous import is
        /// blocking normal message processing.
        /// </summary>
        private string ImportStatus {
            set {
                if (lblStatus != null)
                {
                    lblStatus.Text = value;
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Old master table name, set by SetConnection from the year (Year 2009 gives pm919). The
        /// NewCode write-back in UpdateAllDatabases also targets this table.
        /// </summary>
        private string sMasterTable="";
        /// <summary>
        /// Old challan table name, set to ChGn by SetConnection and read through the separate
        /// challan connection.
        /// </summary>
        private string sChTable="";

        /// <summary>
        /// Message of the last exception caught in UpdateAllDatabases. Import resets it to empty at
        /// the start of each run.
        /// </summary>
        public string ImportError;
        /// <summary>
        /// Set to a carriage return in Import and appended to the per-record log line.
        /// </summary>
        private string sNewLine="";
        private string sTabStop="";
        /// <summary>
        /// Starts as the root folder passed to the constructor. SetConnection replaces it with the
        /// year's data folder, so sOriginalPath keeps the root for reaching the Access database.
        /// </summary>
        private string sSourcePath;
        private string sOriginalPath;
        /// <summary>
        /// These are static, so the year, software and counters are shared by all instances; the
        /// counters are reset at the start of each Import.
        /// </summary>
        private static int iSoftwareId;
        /// <summary>
        /// Financial-year text such as 2009-2010, built in Import. FBT and service challans take
        /// their assessment year from its first four characters.
        /// </summary>
        private string SessionFinancialYear = "";
        
        private static int iYear;
        private static int iTotalInserted;
        private static int iTotalChanged;
        /// <summary>
        /// Log file path. WriteLog appends to it and ClearLog deletes and recreates it at the start
        /// of Import.
        /// </summary>
        public string sLogPath;
        /// <summary>
        /// Quoted, comma-separated code list that is placed verbatim inside CodeNo in (...) filters
        /// on the old master and challan views. An empty string means no filter, so every old
        /// record is imported.
        /// </summary>
        private string sSelectedParties;
        /// <summary>
        /// Set by IsClientExist when the SQL row found for a code also has the old row's name. It
        /// is reset before each old record is processed.
        /// </summary>
        private bool isSameClient=false;
        /// <summary>
        /// Enum form of the software id, set in Import and used to choose the challan form number
        /// and column mapping.
        /// </summary>
        private sSoftwares softType;


        /// <summary>
        /// SQL Server connection. It is opened in SetConnection, cycled in FillSQLData and reopened
        /// for the transaction in UpdateAllDatabases.
        /// </summary>
        private SqlConnection sqlCon;
        
        private SqlDataAdapter[] sqlSWDa;
        private SqlCommand[] sqlSWCmd;
        private SqlCommandBuilder[] sqlSWCBuilder;
        private DataTable[] tblSWData;

        #region SQLVariable_decl
        /// <summary>
        /// Adapter and table for pmnam. All SQL master rows are loaded so PAN and code lookups can
        /// see existing clients, and new master rows are appended to tblSqlPM.
        /// </summary>
        private SqlDataAdapter sqlDa;
        private SqlCommand sqlCmd;
        private SqlCommandBuilder sqlCBuilder;
        private DataSet sqlDs=new DataSet ();
        private DataTable tblSqlPM;

        /// <summary>
        /// Adapter and table for groupnam, loaded in full so old group numbers can be matched
        /// through refgrpno.
        /// </summary>
        private SqlDataAdapter sqlDaGrp;
        private SqlCommand sqlCmdGrp;
        private SqlCommandBuilder sqlCBuilderGrp;
        private DataSet sqlDsGrp = new DataSet();
        private DataTable tblGrp;

        /// <summary>
        /// Adapter and table for pmadd, loaded as schema only, so tblAdd holds just the addresses
        /// created in this run.
        /// </summary>
        private SqlDataAdapter sqlDaAdd;
        private SqlCommand sqlCmdAdd;
        private SqlCommandBuilder sqlCBuilderAdd;
        private DataSet sqlDsAdd = new DataSet();
        private DataTable tblAdd;


        /// <summary>
        /// Adapter and table for pmbnk, loaded as schema only, so tblBnk holds just the bank rows
        /// created in this run.
        /// </summary>
        private SqlDataAdapter sqlDaBnk;
        private SqlCommand sqlCmdBnk;
        private SqlCommandBuilder sqlCBuilderBnk;
        private DataSet sqlDsBnk = new DataSet();
        private DataTable tblBnk;

        /// <summary>
        /// Adapter and table for the challan register, loaded in full so rows already stored for a
        /// re-imported code can be deleted.
        /// </summary>
        private SqlDataAdapter sqlDaCh;
        private SqlCommand sqlCmdCh;
        private SqlCommandBuilder sqlCBuilderCh;
        private DataSet sqlDsCh = new DataSet();
        private DataTable tblCh;

        /// <summary>
        /// Adapter and table for tbl_Mst_OldCodes, the old-code to new-code list maintained by
        /// SaveCodeInDb.
        /// </summary>
        private SqlDataAdapter sqlDaLog;
        private SqlCommand sqlCmdlog;
        private SqlCommandBuilder sqlCBuilderLog;
        private DataSet sqlDsLog = new DataSet();
        private DataTable tblLogDB;

        /// <summary>
        /// One row per processed old record, mapping its old code to the code it was saved under.
        /// InsertImportLog fills it; the challan, letter and code-list steps read it back.
        /// </summary>
        private DataTable tblImportLog;

        /// <summary>
        /// Departmental form templates, loaded as schema only. ImportDepartmentalLetter fills them
        /// from the Access FormMaster table.
        /// </summary>
        private SqlDataAdapter sqlDaDlFM;
        private SqlCommand sqlCmdDLFm;
        private SqlCommandBuilder sqlCBuilderDLFm;
        private DataSet sqlDsDLFM = new DataSet();
        private DataView dvFM;

        /// <summary>
        /// Departmental letters per party, loaded as schema only. ImportDepartmentalLetter fills
        /// them from the Access Party_Form table.
        /// </summary>
        private SqlDataAdapter sqlDaDLPF;
        private SqlCommand sqlCmdDLPF;
        private SqlCommandBuilder sqlCBuilderDLPF;
        private DataSet sqlDsDLPF = new DataSet();
        private DataView dvPF;
        #endregion SQLVariable_decl


        #region OledbVariable_decl
        /// <summary>
        /// Connection and adapter for the old master table. oleDa also keeps the NewCode update
        /// template used later by UpdateAllDatabases.
        /// </summary>
        private OleDbConnection oleCon;
        private OleDbCommand oleCmd;
        private OleDbDataAdapter oleDa;
        private DataSet oleDs = new DataSet();
        /// <summary>
        /// Old master row being processed. IsClientExist compares its code and name with the SQL
        /// row it finds.
        /// </summary>
        private DataRowView drvOldRow;
        /// <summary>
        /// Old master rows. dvOlePm is filtered by the selected parties, and its rows receive the
        /// NewCode value written back at the end.
        /// </summary>
        private DataTable tblOlePM;
        private DataView dvOlePm;


        /// <summary>
        /// Connection to the Datagn folder from which the old challans are read.
        /// </summary>
        private OleDbConnection oleChln;
        private OleDbCommand oleCmdChln;
        private OleDbDataAdapter oleDaChln;
        private DataSet oleChDs = new DataSet();
        private DataTable tblOleCh;
        private DataView dvOleCh;
        #endregion OledbVariable_decl

        #region DepartmentalLetterVariable
        /// <summary>
        /// Access connection for departmental letters, opened only for the tax software.
        /// </summary>
        private OleDbConnection oleDL;
        private OleDbDataAdapter oleda;
        private OleDbCommand olecm;
        private OleDbCommandBuilder olecmdb;
        /// <summary>
        /// Tables[0] holds FormMaster rows and Tables[1] holds Party_Form rows, in the order
        /// ImportDataForTax fills them.
        /// </summary>
        private DataSet dsO;
        #endregion DepartmentalLetterVariable

        //-------Partial Data Variable-----------------
        private string sPartyOldList = "''";
        /// <summary>
        /// Both code lists start with an empty-string literal, so InsertImportLog can always
        /// prepend a comma and the resulting IN (...) list is never empty. sPartyNewList feeds the
        /// departmental letter delete.
        /// </summary>
        private string sPartyNewList = "''";

        /// <summary>
        /// Old code of the record being processed and the code it is saved under. They are set per
        /// record in the main loop and re-read row by row from tblImportLog by later steps, so each
        /// method overwrites what the previous one left.
        /// </summary>
        private string sCodeForImport = "";
        private string sCodeForSave = "";

        /// <summary>
        /// SQL master row last matched by isPanExist or IsClientExist.
        /// </summary>
        private DataRow mstDro;        
        /// <summary>
        /// State master rows used by GetStateCodeByName.
        /// </summary>
        private DataTable tblState;

        /// <summary>
        /// Default view of tblSqlPM. The lookups set its RowFilter before reading it.
        /// </summary>
        private DataView dvSqlPm;

        /// <summary>
        /// TDS section rows used by getSectionId.
        /// </summary>
        private DataTable tblSection;

        /// <summary>
        /// Default view of tblGrp.
        /// </summary>
        private DataView dvGrp;
        
        //=========================================

        #region Constructor

        public ImportBulkMasterData(string SourcePath,int Year,int SoftwareId, string sLogPth)
        {
            // Both paths start as the same root folder; only sSourcePath is later extended by
            // SetConnection.
            sSourcePath =  SourcePath;
            sOriginalPath = SourcePath;
            // Year and software id go into static fields, so constructing another instance changes
            // them for every existing instance too.
            iYear = Year;
            iSoftwareId = SoftwareId;

            sLogPath = sLogPth;
        }

        /// <summary>
        /// Runs one full import and returns true once the database update step finishes. It returns
        /// false only when SetConnection reports failure; exceptions from loading or saving
        /// propagate to the caller.
        /// </summary>
        public bool Import(string SelectedPartyCode)
        {
            bool returnValue =false ;
            // Counters are static, so they are zeroed here before the SqlPM row events start
            // counting this run.
            iTotalInserted = 0;
            iTotalChanged = 0;
            // ClearLog must run before any WriteLog so this run's log starts fresh.
            // CreateImportLogTable gives InsertImportLog a new, empty mapping table.
            ClearLog();
            CreateImportLogTable();
            
            sNewLine = "\r";
            sTabStop = "\t";
            ImportError = "";

                // Year 2009 gives 2009-2010, the same text used to select old challans by chay.
                SessionFinancialYear = iYear.ToString() + "-" + (iYear + 1).ToString(); 
            sSelectedParties = SelectedPartyCode;

            if (!SetConnection())
            {
                WriteLog("Connection could not be established");
                ImportStatus = "Connection couldn't be established";
                return false;
            }
            
            // softType keeps the enum form for ImportChallanRegister and ImportChallanRow.
            softType = (sSoftwares)iSoftwareId;
                       
            // Only the tax software has a loading routine here; for other ids no rows are built
            // before the update step.
            switch ((sSoftwares)iSoftwareId)
            {
                case sSoftwares.Tax: //Computax
                    {
                        ImportStatus = "Starting Computax Import Processing";
                        ImportDataForTax();
                        break;
                    }
                case sSoftwares.TDS:
                    break;
            }

            // UpdateAllDatabases writes everything built in memory and rethrows on failure, so
            // returnValue is set only after it completes.
            ImportStatus = "Starting Database Updation";
            WriteLog("Dataupdation start on :" + DateTime.Now.TimeOfDay.ToString());
            UpdateAllDatabases();
            WriteLog("Dataupdation Ending on :" + DateTime.Now.TimeOfDay.ToString());
            returnValue = true;
            return returnValue;
        }

        #endregion Constructor

       

        #region Methods
        /// <summary>
        /// Closes the connections that were created; any not yet created are skipped.
        /// </summary>
        public void Dispose()
        {
            if (oleCon != null) oleCon.Close();
            if (oleDL != null) oleDL.Close();
            if (sqlCon != null) sqlCon.Close();
        }
        
        /// <summary>
        /// Builds provider strings for the chosen software, opens the old-data connections and the
        /// SQL Server connection, and leaves them open for the loading code. An exception from any
        /// Open propagates to Import.
        /// </summary>
        private bool SetConnection()
        {
            bool returnValue = true;

            string conString = "";
            string conStringChln = "";
            string dbname = "";

            switch ((sSoftwares)iSoftwareId)
            {
                case sSoftwares.Tax:
                    {
                        // Folder and table suffix is the last two digits of the year plus 10. Year
                        // 2009 gives 9 + 10 = 19, the folder data919 and the table pm919. Year
                        // needs at least four digits for Substring(2, 2).
                        string strm = Convert.ToString(Convert.ToInt32(iYear.ToString().Substring(2, 2)) + 10);

                        // The challan connection points at the Datagn folder under the root, so it
                        // is built before sSourcePath is changed below.
                        conStringChln = "Provider=VFPOLEDB.1;Data Source=" + sSourcePath + @"\Database\Datagn;Mode=Write;Password=;Collating Sequence=MACHINE";

                        // From here sSourcePath names the year's data folder, and the status
                        // message shows this path.
                        sSourcePath = sSourcePath + @"\Database\data9" + strm;

                        conString = "Provider=VFPOLEDB.1;Data Source=" + sSourcePath + ";" + "Mode=Write;Password=;Collating Sequence=MACHINE;";

                        sMasterTable = "pm9" + strm;
                        sChTable = "ChGn";

                        // Access database for departmental letters, opened from the unchanged root
                        // path. Only the tax case opens it.
                        oleDL = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sOriginalPath + "\\DATABASE\\DATAGN\\MasterDeptDB.MDB");
                        oleDL.Open();
                        break;
                    }
                case sSoftwares.TDS:
                    {
                        // The other software ids open their source folder read-only and set no
                        // challan connection string.
                        conString = "Provider=VFPOLEDB.1;Data Source=" + sSourcePath + ";" + "Mode=Read;Password=;Collating Sequence=MACHINE";
                        break;
                    }
                case sSoftwares.Serve:
                    {
                        conString = "Provider=VFPOLEDB.1;Data Source=" + sSourcePath + ";" + "Mode=Read;Password=;Collating Sequence=MACHINE";
                        break;
                    }
                case sSoftwares.FBT:
                    {
                        conString = "Provider=VFPOLEDB.1;Data Source=" + sSourcePath + ";" + "Mode=Read;Password=;Collating Sequence=MACHINE";
                        break;
                    }
            }

            oleCon = new OleDbConnection();
            oleChln = new OleDbConnection();

            oleCon.ConnectionString = conString;
            oleChln.ConnectionString = conStringChln;
            ImportStatus = "Set Connection to Old Database : " + sSourcePath;
            oleCon.Open();
            oleChln.Open ();
            ImportStatus = "Connection successfully established";

                string conString1 = "";
                CalriMex.Function.Function objFun = new CalriMex.Function.Function();
                // The SQL Server connection string comes from GetDatabaseString with both
                // arguments 0.
                conString1 = objFun.GetDatabaseString(0, 0);
                objFun = null;

                sqlCon = new SqlConnection (conString1);
                ImportStatus = "Set Connection to SQL Server";
                sqlCon.Open();
                ImportStatus = "SQL Server Connection Successfully established";
                
            return returnValue;
        }

        /// <summary>
        /// Creates a new two-column mapping table on every call, so no mapping from an earlier run
        /// survives.
        /// </summary>
        private void CreateImportLogTable()
        {
            tblImportLog = new DataTable("tblImportLog");

            tblImportLog.Columns.Add("sCodeForImport", typeof(string));
            tblImportLog.Columns.Add("sCodeForSave", typeof(string));
        }

        /// <summary>
        /// Records the current old and new codes and appends both to the quoted lists. Single
        /// quotes are doubled, so a code such as O'NEIL becomes 'O''NEIL' inside an SQL IN list.
        /// </summary>
        private void InsertImportLog()
        {            
            DataRow dRow = tblImportLog.NewRow();

            dRow["sCodeForImport"] = sCodeForImport;
            dRow["sCodeForSave"] = sCodeForSave;
            tblImportLog.Rows.Add(dRow);

            // Only the old code is trimmed before quoting; the new code is added as it stands.
            sPartyOldList = sPartyOldList + ",'" + sCodeForImport.Trim().Replace("'", "''") + "'";
            sPartyNewList = sPartyNewList + ",'" + sCodeForSave.Replace("'", "''") + "'";
        }
        
        /// <summary>
        /// Builds a parameterised SqlCommand for a data adapter from comma-separated column lists.
        /// Type 1 gives an insert over Fields, type 2 an update that sets Fields where
        /// sConditionFields match, and type 3 a delete on sConditionFields; any other type returns
        /// null. Each parameter binds by SourceColumn to the column of the same name, so every
        /// listed name must exist in tblDt, or the Columns lookup returns null and reading DataType
        /// throws.
        /// </summary>
        private SqlCommand getSQLCommand(string sTableName, string Fields, string sConditionFields, int iCommandType, DataTable tblDt)
        {
            // Square brackets are stripped, so names may be passed bracketed. The bare names
            // become both the column references and the parameter names.
            Fields=Fields.Replace("[","");
            Fields=Fields.Replace ("]","");
            string[] ss = Fields.Split(',');

            sConditionFields = sConditionFields.Replace("[", "");
            sConditionFields = sConditionFields.Replace("]", "");

            string[] sw = sConditionFields.Split(',');

            string str1 = "";
            string str2 = "";
            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandType = CommandType.Text;

            SqlParameterCollection coln = cmd1.Parameters;
            SqlParameter par1;

            if (iCommandType == 1)//Insert Command
            {

                for (int i = 0; i < ss.Length; i++)
                {
                    string item = ss[i];
                    str1 = str1 + "," + item;
                    str2 = str2 + ",@" + item;

                    Type tp = tblDt.Columns[item].DataType;
                    // The NVarChar start value is always replaced. int, bool, DateTime and decimal
                    // columns map to Int, Bit, DateTime and Decimal; every other type, strings
                    // included, maps to VarChar.
                    SqlDbType param = SqlDbType.NVarChar;

                    if (tp.Equals(typeof(int)))
                        param = System.Data.SqlDbType.Int;
                    else if (tp.Equals(typeof(bool)))
                        param = System.Data.SqlDbType.Bit;
                    else if (tp.Equals(typeof(DateTime)))
                        param = System.Data.SqlDbType.DateTime;
                    else if (tp.Equals(typeof(decimal)))
                        param = System.Data.SqlDbType.Decimal;
                    else
                        param = System.Data.SqlDbType.VarChar;
                    
                    // Size -1 leaves the length unbounded. The Current version sends the row's new
                    // value on insert.
                    par1 = coln.Add(new SqlParameter("@" + item, param, -1, item));
                    par1.SourceVersion = DataRowVersion.Current;
                }
                // Substring(1) drops the leading comma, so fields a,b give insert into t (a,b)
                // values (@a,@b).
                cmd1.CommandText = "insert into " + sTableName + " (" + str1.Substring(1) + ") values (" + str2.Substring (1) + ") ";
                return cmd1;
            }
            else if (iCommandType == 2) //Update Command
            {
                for (int i = 0; i < ss.Length; i++)
                {
                    string item = ss[i];
                    str1 = str1 + "," + item + "=@" + item;

                    Type tp = tblDt.Columns[item].DataType;
                    SqlDbType param = SqlDbType.NVarChar;
                    
                    if (tp.Equals(typeof(int)))
                        param=System.Data.SqlDbType.Int;
                    else if (tp.Equals(typeof(bool)))
                        param=System.Data.SqlDbType.Bit;
                    else if (tp.Equals(typeof(DateTime)))
                       param=System.Data.SqlDbType.DateTime;
                    else if (tp.Equals(typeof(decimal)))
                        param=System.Data.SqlDbType.Decimal;
                    else
                        param = System.Data.SqlDbType.VarChar;

                    par1 = coln.Add(new SqlParameter("@" + item, param,-1, item));
                    // Set values use the Current version, the edited content of the row.
                    par1.SourceVersion = DataRowVersion.Current;
                }

                // Key parameters take the Original version, so an update finds the row by the key
                // it had when loaded even if that column was edited since.
                for (int i = 0; i < sw.Length; i++)
                {
                    string item = sw[i];
                    // Each clause starts with the text and; Substring(3) below removes the first
                    // one, so a single key tid yields where tid=@tid.
                    str2 = str2 + "and" + item + "=@" + item + " ";
                    
                    Type tp = tblDt.Columns[item].DataType;
                    SqlDbType param = SqlDbType.NVarChar;

                    if (tp.Equals(typeof(int)))
                        param = System.Data.SqlDbType.Int;
                    else if (tp.Equals(typeof(bool)))
                        param = System.Data.SqlDbType.Bit;
                    else if (tp.Equals(typeof(DateTime)))
                        param = System.Data.SqlDbType.DateTime;
                    else if (tp.Equals(typeof(decimal)))
                        param = System.Data.SqlDbType.Decimal;
                    else
                        param = System.Data.SqlDbType.VarChar;

                    // Key parameters are sized from the column's MaxLength, unlike the set
                    // parameters above.
                    par1 = coln.Add(new SqlParameter("@" + item, param, tblDt.Columns[item].MaxLength, item));
                    par1.SourceVersion = DataRowVersion.Original;
                }
                // For tbl_Mst_OldCodes with fields CodeNo,OldCode,SwId and key tid, the text is
                // update tbl_Mst_OldCodes set CodeNo=@CodeNo,OldCode=@OldCode,SwId=@SwId where
                // tid=@tid.
                cmd1.CommandText = "update " + sTableName + " set " + str1.Substring (1) + " where " + str2.Substring(3) + " ";
                return cmd1;
            }
            else if (iCommandType == 3) //Delete Command
            {
                // A delete reads only the condition list, so Fields may be empty, as in the
                // challan delete by CHID.
                for (int i = 0; i < sw.Length; i++)
                {
                    string item = sw[i];
                    str2 = str2 + "and" + item + "=@" + item + " ";

                    Type tp = tblDt.Columns[item].DataType;
                    SqlDbType param = SqlDbType.NVarChar;

                    if (tp.Equals(typeof(int)))
                        param = System.Data.SqlDbType.Int;
                    else if (tp.Equals(typeof(bool)))
                        param = System.Data.SqlDbType.Bit;
                    else if (tp.Equals(typeof(DateTime)))
                        param = System.Data.SqlDbType.DateTime;
                    else if (tp.Equals(typeof(decimal)))
                        param = System.Data.SqlDbType.Decimal;
                    else
                        param = System.Data.SqlDbType.VarChar;

                    par1 = coln.Add(new SqlParameter("@" + item, param, -1, item));
                    par1.SourceVersion = DataRowVersion.Original;
                }
                cmd1.CommandText = "delete from " + sTableName + " where " + str2.Substring(3) + " ";
                return cmd1;
            }
            return null;
        }

        private OleDbCommand getOleDbCommand(string sTableName, string Fields, string sConditionFields, int iCommandType, DataTable tblDt)
        {
            Fields = Fields.Replace("[", "");
            Fields = Fields.Replace("]", "");
            string[] ss = Fields.Split(',');

            sConditionFields = sConditionFields.Replace("[", "");
            sConditionFields = sConditionFields.Replace("]", "");

            string[] sw = sConditionFields.Split(',');

            string str1 = "";
            string str2 = "";
            OleDbCommand cmd1 = new OleDbCommand();
            cmd1.CommandType = CommandType.Text;

            OleDbParameterCollection coln = cmd1.Parameters;
            OleDbParameter par1;

            if (iCommandType == 1)//Insert Command
            {

                for (int i = 0; i < ss.Length; i++)
                {
                    string item = ss[i];
                    str1 = str1 + "," + item;
                    str2 = str2 + ",@" + item;

                    Type tp = tblDt.Columns[item].DataType;
                    OleDbType param = OleDbType.VarChar;

                    // Same type mapping as the SQL version: int, bool, DateTime and decimal get
                    // Integer, Boolean, Date and Decimal, and all other types get VarChar.
                    if (tp.Equals(typeof(int)))
                        param = System.Data.OleDb.OleDbType.Integer;
                    else if (tp.Equals(typeof(bool)))
                        param = System.Data.OleDb.OleDbType.Boolean;
                    else if (tp.Equals(typeof(DateTime)))
                        param = System.Data.OleDb.OleDbType.Date;
                    else if (tp.Equals(typeof(decimal)))
                        param = System.Data.OleDb.OleDbType.Decimal;
                    else
                        param = System.Data.OleDb.OleDbType.VarChar;

                    par1 = coln.Add(new OleDbParameter("@" + item, param, tblDt.Columns[item].MaxLength, item));
                    par1.SourceVersion = DataRowVersion.Current;
                }
                cmd1.CommandText = "insert into " + sTableName + " (" + str1.Substring(1) + ") values (" + str2.Substring(1) + ") ";
                return cmd1;
            }
            else if (iCommandType == 2) //Update Command
            {
                for (int i = 0; i < ss.Length; i++)
                {
                    string item = ss[i];
                    str1 = str1 + "," + item + "=@" + item;

                    Type tp = tblDt.Columns[item].DataType;
                    OleDbType param = OleDbType.VarChar;

                    if (tp.Equals(typeof(int)))
                        param = System.Data.OleDb.OleDbType.Integer;
                    else if (tp.Equals(typeof(bool)))
                        param = System.Data.OleDb.OleDbType.Boolean;
                    else if (tp.Equals(typeof(DateTime)))
                        param = System.Data.OleDb.OleDbType.Date;
                    else if (tp.Equals(typeof(decimal)))
                        param = System.Data.OleDb.OleDbType.Decimal;
                    else
                        param = System.Data.OleDb.OleDbType.VarChar;
                    
                    par1 = coln.Add(new OleDbParameter("@" + item, param, tblDt.Columns[item].MaxLength, item));
                    par1.SourceVersion = DataRowVersion.Current;
                }

                for (int i = 0; i < sw.Length; i++)
                {
                    string item = sw[i];
                    str2 = str2 + "and" + item + "=@" + item + " ";

                    Type tp = tblDt.Columns[item].DataType;
                    OleDbType param = OleDbType.VarChar;

                    if (tp.Equals(typeof(int)))
                        param = System.Data.OleDb.OleDbType.Integer;
                    else if (tp.Equals(typeof(bool)))
                        param = System.Data.OleDb.OleDbType.Boolean;
                    else if (tp.Equals(typeof(DateTime)))
                        param = System.Data.OleDb.OleDbType.Date;
                    else if (tp.Equals(typeof(decimal)))
                        param = System.Data.OleDb.OleDbType.Decimal;
                    else
                        param = System.Data.OleDb.OleDbType.VarChar;
                    
                    par1 = coln.Add(new OleDbParameter("@" + item, param, tblDt.Columns[item].MaxLength, item));
                    par1.SourceVersion = DataRowVersion.Original;
                }
                cmd1.CommandText = "update " + sTableName + " set " + str1.Substring(1) + " where " + str2.Substring(3) + " ";
                return cmd1;
            }
            else if (iCommandType == 3) //Delete Command
            {
                for (int i = 0; i < sw.Length; i++)
                {
                    string item = sw[i];
                    str2 = str2 + "and" + item + "=@" + item + " ";
                    
                    Type tp = tblDt.Columns[item].DataType;
                    OleDbType param = OleDbType.VarChar;

                    if (tp.Equals(typeof(int)))
                        param = System.Data.OleDb.OleDbType.Integer;
                    else if (tp.Equals(typeof(bool)))
                        param = System.Data.OleDb.OleDbType.Boolean;
                    else if (tp.Equals(typeof(DateTime)))
                        param = System.Data.OleDb.OleDbType.Date;
                    else if (tp.Equals(typeof(decimal)))
                        param = System.Data.OleDb.OleDbType.Decimal;
                    else
                        param = System.Data.OleDb.OleDbType.VarChar;
                    
                    par1 = coln.Add(new OleDbParameter("@" + item, param, tblDt.Columns[item].MaxLength, item));
                    par1.SourceVersion = DataRowVersion.Original;
                }
                cmd1.CommandText = "delete from " + sTableName + " where " + str2.Substring(3) + " ";
                return cmd1;
            }
            return null;
        }

        /// <summary>
        /// Returns the pmnam insert command for software id 1 and table type 1. It lists the master
        /// columns ImportDataForTax fills, and any other combination returns null.
        /// </summary>
        private SqlCommand getInsertCommand(int TblType)
        {
            if ((iSoftwareId == 1) && (TblType==1))  //Computax
            {
             SqlCommand InsCmd = getSQLCommand("pmnam","nameid,prefix,codeno,RefCodeNo,Name,FRNAME,mdname,ltname,grpno,statu,Fname,Ffrname,Fmdname,Fltname,HFRNAME,FPrefix,BPrefix,BusinessNm,Nature,stvalu,FNameRt,ADDCO,RSTATU,mrt,sex,birth,Paccno,Tan,NameRt,Desig,Tax,tds,srv,bal,fbt,scn,frm,cma,vat,aso,roc,entrydate,deactive,is_partner",
                 "", 1, tblSqlPM);

            return InsCmd;
            }
            return null;
        }
        /// <summary>
        /// For software id 1 and table type 1, returns a pmnam update keyed on ID. It rewrites the
        /// name, status, flag and date columns and leaves nameid, prefix, codeno, RefCodeNo, grpno,
        /// statu and is_partner unchanged; other combinations return null.
        /// </summary>
        private SqlCommand getUpdateCommand(int TblType)
        {
            if (iSoftwareId == 1)
            {
                if (TblType == 1)
                {
                    SqlCommand UpCmd = getSQLCommand("pmnam", "Name,FRNAME,mdname,ltname,Fname,Ffrname,Fmdname,Fltname,HFRNAME,FPrefix,BPrefix,BusinessNm,Nature,stvalu,FNameRt,ADDCO,RSTATU,mrt,sex,birth,Paccno,Tan,NameRt,Desig,Tax,tds,srv,bal,fbt,scn,frm,cma,vat,aso,roc,entrydate,deactive",
                    "ID", 2, tblSqlPM);

                return UpCmd;
            }
            else if (TblType == 3)
            {
                SqlCommand UpCmd = getSQLCommand(sMasterTable, "NewCode", "CodeNo", 2, tblOlePM);
            }
            }
            return null;
        }

        /// <summary>
        /// Template for writing NewCode back to the old master table, keyed on CodeNo. Only
        /// software id 1 with type 3 gets one, and UpdateAllDatabases runs it once per old row.
        /// </summary>
        private OleDbCommand getOLEUpdateCommand(int TblType)
        {
            if ((iSoftwareId == 1)  && (TblType == 3))
            {
                OleDbCommand UpCmd = getOleDbCommand(sMasterTable, "NewCode", "CodeNo", 2, tblOlePM);
                return UpCmd;
            }
          
            return null;
        }

        /// <summary>
        /// Challan delete keyed on CHID, used for the rows ImportChallanRegister marks deleted. It
        /// is returned only for software id 1 and type 2.
        /// </summary>
        private SqlCommand getDeleteCommand(int TblType)
        {
            if ((iSoftwareId == 1) && (TblType ==2))
            {
                return getSQLCommand("tbl_cr_challanregister", "", "CHID", 3, tblCh);
            }
            return null;
        }

        

        /// <summary>
        /// Loads the SQL tables the import reads or appends to and attaches their insert, update
        /// and delete commands. pmnam, groupnam, the challan register and the old-code table are
        /// read in full so existing rows can be matched or deleted. pmadd, pmbnk and the two
        /// departmental letter tables are read with SET FMTONLY ON, which returns column metadata
        /// only, so those tables start empty and hold only the new rows.
        /// </summary>
        private void FillSQLData()
        {
            ImportStatus = "Retrieving Data from SQL Server";
            
            //Start====Master Table Data Fetching
            sqlCon.Close();
            // The connection SetConnection left open is cycled here and closed again once every
            // table is read; UpdateAllDatabases reopens it for the transaction.
            sqlCon.Open();

            // This select command is later reused by UpdateAllDatabases for its plain delete
            // statements.
            sqlCmd = new SqlCommand("select * from pmnam", sqlCon);

            sqlDa = new SqlDataAdapter(sqlCmd);            
            // The builder stays attached, but pmnam's insert and update commands are replaced
            // below by the hand-built ones from getInsertCommand and getUpdateCommand.
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            
            sqlDa.Fill(sqlDs, "pmnam");
            if (sqlDs != null && sqlDs.Tables.Count > 0)
            {
                tblSqlPM = sqlDs.Tables[0];
                dvSqlPm = sqlDs.Tables[0].DefaultView;
            }
            // Both commands are built from tblSqlPM's columns, so they can only be made after the
            // Fill above.
            sqlDa.InsertCommand = getInsertCommand(1);
            sqlDa.UpdateCommand = getUpdateCommand(1);

            //End==========Master Table Data Fetching


            //Start====Group Table Data Fetching

            sqlCmdGrp = new SqlCommand("select * from groupnam", sqlCon);

            sqlDaGrp = new SqlDataAdapter(sqlCmdGrp);
            sqlCBuilderGrp = new SqlCommandBuilder(sqlDaGrp);
            
            // Passing true names the generated parameters after the columns rather than numbering
            // them.
            sqlDaGrp.InsertCommand = sqlCBuilderGrp.GetInsertCommand(true);
            sqlDaGrp.UpdateCommand = sqlCBuilderGrp.GetUpdateCommand(true);

            sqlDaGrp.Fill(sqlDsGrp, "groupnam");
            if (sqlDsGrp != null && sqlDsGrp.Tables.Count > 0)
            {
                tblGrp = sqlDsGrp.Tables[0];
                dvGrp = tblGrp.DefaultView;
            }
            
            //End==========Group Table Data Fetching


            //Start====Address Table Data Fetching
            

            sqlCmdAdd = new SqlCommand("SET FMTONLY ON;select * from pmadd;SET FMTONLY OFF;", sqlCon);
            sqlDaAdd = new SqlDataAdapter(sqlCmdAdd);
            sqlCBuilderAdd = new SqlCommandBuilder(sqlDaAdd);
            
            sqlDaAdd.InsertCommand = sqlCBuilderAdd.GetInsertCommand(true);

            // Fill with FMTONLY returns only the column layout, so tblAdd starts with no rows and
            // every row added later becomes an insert.
            sqlDaAdd.Fill(sqlDsAdd, "pmadd");
            if (sqlDsAdd != null && sqlDsAdd.Tables.Count > 0)
            {
                tblAdd = sqlDsAdd.Tables[0];
            }
            
            //End==========Address Table Data Fetching


            //Start====Bank Table Data Fetching

            sqlCmdBnk = new SqlCommand("SET FMTONLY ON;select * from pmbnk;SET FMTONLY OFF;", sqlCon);

            sqlDaBnk = new SqlDataAdapter(sqlCmdBnk);
            sqlCBuilderBnk = new SqlCommandBuilder(sqlDaBnk);

            sqlDaBnk.InsertCommand = sqlCBuilderBnk.GetInsertCommand(true);

            // Same schema-only load as pmadd, which is why bank ids below are counted only over
            // rows added in this run.
            sqlDaBnk.Fill(sqlDsBnk, "pmbnk");
            if (sqlDsBnk != null && sqlDsBnk.Tables.Count > 0)
            {
                tblBnk = sqlDsBnk.Tables[0];
            }
  
            
            //End==========Bank Table Data Fetching


            //Start====Challan Table Data Fetching


            sqlCmdCh = new SqlCommand("SELECT * FROM tbl_cr_ChallanRegister", sqlCon);

            sqlDaCh = new SqlDataAdapter(sqlCmdCh);
            sqlCBuilderCh = new SqlCommandBuilder(sqlDaCh);

            sqlDaCh.InsertCommand = sqlCBuilderCh.GetInsertCommand(true);

            // Loaded in full; ImportChallanRegister deletes the matching rows here before adding
            // the re-imported ones.
            sqlDaCh.Fill(sqlDsCh, "tbl_cr_challanregister");
            if (sqlDsCh != null && sqlDsCh.Tables.Count > 0)
            {
                tblCh = sqlDsCh.Tables[0];
            }
            

            // The delete command is built from tblCh, so it must follow the Fill that creates that
            // table.
            sqlDaCh.DeleteCommand = getDeleteCommand(2);
            
            //End==========Challan Table Data Fetching


            //Start====Code Log Table Data Fetching

            sqlCmdlog = new SqlCommand("SELECT * FROM tbl_Mst_OldCodes", sqlCon);

            sqlDaLog = new SqlDataAdapter(sqlCmdlog);
            sqlCBuilderLog = new SqlCommandBuilder(sqlDaLog);

            sqlDaLog.InsertCommand = sqlCBuilderLog.GetInsertCommand(true);

            sqlDaLog.Fill(sqlDsLog, "tbl_Mst_OldCodes");
            if (sqlDsLog != null && sqlDsLog.Tables.Count > 0)
            {
                tblLogDB = sqlDsLog.Tables[0];
            }
            // The update and delete commands for the old-code list are keyed on tid and built from
            // the loaded table's columns.
            sqlDaLog.UpdateCommand = getSQLCommand("tbl_Mst_OldCodes", "CodeNo,OldCode,SwId", "tid", 2, tblLogDB);
            sqlDaLog.DeleteCommand = getSQLCommand("tbl_Mst_OldCodes", "", "tid", 3, tblLogDB);
            //End==========Code Log Table Data Fetching

            //========DepartmentLetter Import==============

            sqlCmdDLFm = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_dpt_FormMaster_user;SET FMTONLY OFF;", sqlCon);

            sqlDaDlFM = new SqlDataAdapter(sqlCmdDLFm);
            sqlCBuilderDLFm = new SqlCommandBuilder(sqlDaDlFM);

            sqlDaDlFM.InsertCommand = sqlCBuilderDLFm.GetInsertCommand(true);

            // Schema-only load; ImportDepartmentalLetter adds every form template, and the delete
            // in UpdateAllDatabases clears the stored ones first.
            sqlDaDlFM.Fill(sqlDsDLFM, "tbl_dpt_FormMaster_user");
            if (sqlDsDLFM != null && sqlDsDLFM.Tables.Count > 0)
            {
                dvFM = sqlDsDLFM.Tables[0].DefaultView;
            }

            //========DepartmentLetter Import==============

            sqlCmdDLPF = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_dpt_PartyForm;SET FMTONLY OFF;", sqlCon);

            sqlDaDLPF = new SqlDataAdapter(sqlCmdDLPF);
            sqlCBuilderDLPF = new SqlCommandBuilder(sqlDaDLPF);

            sqlDaDLPF.InsertCommand = sqlCBuilderDLPF.GetInsertCommand(true);

            sqlDaDLPF.Fill(sqlDsDLPF, "tbl_dpt_PartyForm");
            if (sqlDsDLPF != null && sqlDsDLPF.Tables.Count > 0)
            {
                dvPF = sqlDsDLPF.Tables[0].DefaultView;
            }

            // ============================ 


            DataSet dsst = new dataConnSQL(0, 0).FillDataset("select * from tblstatemaster", CommandType.Text);
            // State names are read through dataConnSQL rather than sqlCon and serve only as an
            // in-memory lookup for address state codes.
            if (dsst != null && dsst.Tables.Count > 0)
            {
                tblState = dsst.Tables[0];
            }
            
            // sqlCon is closed before the section lookup, which also goes through dataConnSQL.
            sqlCon.Close();



            // Sections are looked up by name in getSectionId when challan rows are mapped.
            DataSet dsSec = new dataConnSQL(0, 0).FillDataset("SELECT * FROM tbl_cr_TdsSection tcts", CommandType.Text);
            if (dsSec != null && dsSec.Tables.Count > 0)
            {
                tblSection = dsSec.Tables[0];
            }

            ImportStatus = "Data from SQL Server Successfully Retrived";
        }


        /// <summary>
        /// Looks up a state code by its exact trimmed name. Both quote kinds are removed so the
        /// name cannot end the RowFilter literal early, and a name with no match returns 0, which
        /// is then stored as the address StateCode.
        /// </summary>
        private int GetStateCodeByName(string sStateName)
        {
            DataView dv = tblState.DefaultView;
            sStateName = sStateName.Replace ("'","");
            sStateName = sStateName.Replace ("\"","");
            dv.RowFilter = "StateName='" + sStateName.Trim() + "'";
            if (dv.Count > 0)
            {
                return Convert.ToInt16 (dv[0]["StateCode"]);
            }
            return 0;
        }

        /// <summary>
        /// Looks up a TDS section id by name, with single quotes removed for the filter. It returns
        /// 0 when no section matches; tax challans pass an empty name.
        /// </summary>
        private int getSectionId(string secName)
        {
            DataView dv = tblSection.DefaultView;
            secName = secName.Replace("'", "");
            dv.RowFilter = "SectionName='" + secName.Trim() + "'";
            if (dv.Count > 0)
            {
                return Convert.ToInt16(dv[0]["SectionId"]);
            }
            return 0;
        }

        /// <summary>
        /// Accepts a PAN only when its trimmed length is 10 and the characters at positions 5 to 8
        /// each parse as a number. A letter there makes Convert.ToInt16 throw, which is caught as
        /// false: ABCDE1234F passes, ABCDE12X4F and any 9-character value fail. The other positions
        /// are not checked.
        /// </summary>
        private bool isValidPAN(string pan)
        {
            pan = pan.Trim();
            if (pan.Trim().Length != 10) return false;
            try
            {
                if (Convert.ToInt16(pan.Substring(5, 1)) < 0) return false;
                if (Convert.ToInt16(pan.Substring(6, 1)) < 0) return false;
                if (Convert.ToInt16(pan.Substring(7, 1)) < 0) return false;
                if (Convert.ToInt16(pan.Substring(8, 1)) < 0) return false;        
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when the text contains five capital letters, four digits and one capital letter in
        /// a row, for example ABCDE1234F.
        /// </summary>
        private bool CheckPAN(string PANumber)
        { 
            //SAMPLE: AAAAA1234A             
            string strRegex = @"[A-Z]{5}\d{4}[A-Z]{1}";
            if (Regex.IsMatch(PANumber, strRegex)) return true;
            return false;
        }

        /// <summary>
        /// Finds an existing SQL master row with this PAN. On a match it sets sCodeForSave to that
        /// row's code and mstDro to the row, so the old record is mapped onto the existing client
        /// instead of creating a new one. The filter is cleared on both paths.
        /// </summary>
        private bool isPanExist(string panno)
        {
            // The PAN is upper-cased for the comparison; the stored Paccno is matched as it is.
            dvSqlPm.RowFilter = "(Paccno)='" + panno.ToUpper() + "'";
            if (dvSqlPm.Count > 0)
            {
                sCodeForSave = dvSqlPm[0]["CodeNo"].ToString();
                mstDro = dvSqlPm[0].Row;
                dvSqlPm.RowFilter = "";
                return true;
            }
            dvSqlPm.RowFilter = "";
            return false;
        }

        /// <summary>
        /// Returns true when any SQL master row already uses CodeNo. isSameClient is set only when
        /// that row's trimmed code and name both equal the old row's, and ImportDataForTax then
        /// stops looking for a new code and creates nothing.
        /// </summary>
        private bool IsClientExist(string CodeNo)
        {
            // The code's single quotes are doubled so it stays one string literal inside the
            // RowFilter.
            dvSqlPm.RowFilter = "CodeNo='" + CodeNo.Replace("'", "''") + @"'";
            if (dvSqlPm.Count > 0)
            {
                mstDro = dvSqlPm[0].Row;
                if (mstDro["CodeNo"].ToString().Trim().Equals(drvOldRow["CodeNo"].ToString().Trim()) && mstDro["name"].ToString().Trim().Equals(drvOldRow["name"].ToString().Trim()))
                {
                    isSameClient = true;
                }
                return true;
            }
            return false;
        } 
        #endregion Methods

        /// <summary>
        /// For each mapping, removes earlier tbl_Mst_OldCodes rows for the old code under this
        /// software id and adds a row linking it to the new code. It then writes the new code into
        /// NewCode of every matching row in dvOlePm, which UpdateAllDatabases copies back to the
        /// old master table.
        /// </summary>
        private void SaveCodeInDb()
        {
            ImportStatus = "Updating Code List";

            for (int i = 0; i < tblImportLog.Rows.Count; i++)
            {
                sCodeForImport = tblImportLog.Rows[i]["sCodeForImport"].ToString();
                sCodeForSave = tblImportLog.Rows[i]["sCodeForSave"].ToString();

                DataView dvLog = tblLogDB.DefaultView;
                // The filter combines the old code with the software id, so mappings from other
                // software ids are kept.
                dvLog.RowFilter = "OldCode='" + sCodeForImport.Replace("'", "''") + "' and swid=" + iSoftwareId.ToString() + "";
                
                // Deleting through the view drops the row from the view's current rows, so Count
                // falls on each pass and the loop ends once all matches are gone. Rows loaded from
                // the database are marked Deleted for the adapter; rows added in this run are
                // removed outright.
                while (dvLog.Count > 0)
                {
                    dvLog.Delete(0);
                }
                DataRow drmst = tblLogDB.NewRow();
                drmst["CodeNo"] = sCodeForSave;
                drmst["OldCode"] = sCodeForImport;
                drmst["SwId"] = iSoftwareId;
                tblLogDB.Rows.Add(drmst);
                for (int j = 0; j < dvOlePm.Count; j++)
                {
                    // Old codes were trimmed when logged, so the old row's code is trimmed before
                    // comparing. The scan covers only the rows visible through the party filter.
                    if (dvOlePm[j]["CodeNo"].ToString().Trim().Equals(sCodeForImport))
                    {
                        dvOlePm[j].Row["NewCode"] = sCodeForSave;
                    }
                }
            }
        }

        /// <summary>
        /// For each mapped code, clears the SQL challan rows already stored for the new code and
        /// year, then adds one row per old challan of the old code through ImportChallanRow. The
        /// form number decides which rows count as this software's, and the method always returns
        /// an empty string.
        /// </summary>
        private string ImportChallanRegister()
        {
            ImportStatus = "Importing Challan Register";
            WriteLog("Importing Challan Register");
            string SoftType = iSoftwareId.ToString();
            string formno = "";
            switch (softType)
            {
                case (sSoftwares.Tax):
                    formno = "280";
                    break;
                case (sSoftwares.TDS):
                    formno = "281";
                    break;
                case (sSoftwares.FBT):
                    formno = "283";
                    break;
                case (sSoftwares.Serve):
                    formno = "TR-6 / GAR 7";
                    break;
            }
            for (int i = 0; i < tblImportLog.Rows.Count; i++)
            {
                sCodeForImport = tblImportLog.Rows[i]["sCodeForImport"].ToString();
                sCodeForSave = tblImportLog.Rows[i]["sCodeForSave"].ToString();

                DataView dvLog = tblCh.DefaultView;
                // Only rows of this software, form, new code and year are cleared, so challans for
                // other years or other clients stay untouched.
                dvLog.RowFilter = "SoftNo=" + SoftType + " and FormNo='" + formno + "' and DeductorCode='" + sCodeForSave.Replace("'", "''") + "' and AssessmentYear=" + iYear.ToString() + "";
                if (softType == sSoftwares.Tax)
                {
                    // Tax imports also clear TDS form 281 rows, because ImportChallanRow stores
                    // old challans that carry a section as TDS rows. With code AB12 and year 2009
                    // the filter keeps form 280 rows of this software and form 281 TDS rows, both
                    // with DeductorCode AB12 and AssessmentYear 2009.
                    dvLog.RowFilter = "((SoftNo=" + SoftType + " and FormNo='" + formno + "') or (SoftNo=" + ((int)sSoftwares.TDS).ToString() + " and FormNo='281')) and DeductorCode='" + sCodeForSave.Replace("'", "''") + "' and AssessmentYear=" + iYear.ToString() + "";
                }

                while (dvLog.Count > 0)
                {
                    dvLog.Delete(0);
                }

                // The old challans are looked up by the old code, and the RowFilter set here
                // replaces the selected-party filter set in ImportDataForTax.
                dvOleCh.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + @"'";


                if (dvOleCh.Count > 0)
                {
                    for (int j = 0; j < dvOleCh.Count; j++)
                    {
                        ImportChallanRow(dvOleCh[j].Row, softType);
                    }

                }
            }
            return "";
        }

        /// <summary>
        /// Maps one old challan row onto a new tblCh row. Each software branch reads its own column
        /// names into string and object locals that start with defaults, and the shared tail
        /// converts them to the SQL column types. A malformed number or date in the old row makes a
        /// Convert call throw, and the exception propagates out of Import.
        /// </summary>
        private void ImportChallanRow(DataRow dro, sSoftwares softType)
        {
            frontEndFunctions objFun = new frontEndFunctions ();
             
            string formno = "";
            string partyCode = "";
            string role = "";
            object rdate = DBNull.Value;
            string surcharge = "0";
            string edu = "0";
            string hedu = "0";
            string bankId = "0";
            string penal = "0";
            string intr = "0";
            string others = "0";
            string total = "0";
            string at = "0";
            string glno = "";
            string chqno = "0";
            string dlydate = "";
            string ptype = "0";
            string bkname = "";
            string bkname1 = "";
            string sectionId="";
            string TaxFromPers = "0";
            string Quater = "1";
            string bsrcode = "";
            string orgCqdt = "";  
            object pdt = DBNull.Value;
            object sodt = DBNull.Value;
            object ddt = DBNull.Value;
            string tapp="";
            string cldate = "";

            string serviceType = "1";
            string PeriodType = "1";
            string excess = "0";

            // Within tax data a challan that has a section is TDS: an empty chsection keeps form
            // 280, and any other value switches the row to form 281 with the TDS column mapping.
            if (softType == sSoftwares.Tax || softType == sSoftwares.TDS)
            {
                if (dro["chsection"].ToString().Trim().Equals(""))
                {
                    softType = sSoftwares.Tax;
                }
                else
                {
                    softType = sSoftwares.TDS;
                }
            }

            switch (softType)
            {
                case (sSoftwares.Tax):
                    {
                        formno = "280";
                        partyCode = sCodeForSave;
                        // chay holds text such as 2009-2010, so its first four characters give the
                        // assessment year 2009. When chay has four characters or fewer, role stays
                        // empty and Convert.ToInt32 in the tail throws.
                        if (dro["chay"].ToString().Length > 4)
                        {
                            role = dro["chay"].ToString().Substring(0, 4);
                        }
                        at = dro["Chtax"].ToString().Trim();
                        surcharge = dro["Chsurcharg"].ToString().Trim();
                        edu = dro["Educess"].ToString().Trim();
                        intr = dro["Chinterest"].ToString().Trim();
                        penal = dro["Chpenalty"].ToString().Trim();
                        others = dro["Chothers"].ToString().Trim();
                        total = dro["Chtot"].ToString().Trim();
                        bankId = "0";
                        
                        // A Chcqno of Cash, or an empty value, leaves PaymentMode 1 with no cheque
                        // details. Any other value is kept as the cheque number and gives
                        // PaymentMode 2, with the cheque date, bank and branch.
                        chqno = "1";
                        if (dro["Chcqno"].ToString().Trim().Equals("Cash"))
                        {
                            orgCqdt = "";   
                        }
                        else {
                            orgCqdt = dro["Chcqno"].ToString().Trim();
                        }

                        if (!(orgCqdt.Equals("")))
                        {
                            chqno = "2";

                            pdt = objFun.getDateFromObj(dro["ChCqDt"]);
                            bkname = dro["Chbnk"].ToString().Trim();
                            bkname1 = dro["chbrn"].ToString().Trim();
                        }

                        // getDateFromObj results are compared with DBNull below and in the tail to
                        // decide whether each date was present.
                        rdate = objFun.getDateFromObj(dro["ChPrDt"]);

                        glno = dro["Stype"].ToString();
                        bsrcode = dro["Bsr_code"].ToString();
                        
                        ptype = dro["Ctypeofpay"].ToString();
                        
                        sodt = objFun.getDateFromObj(dro["Chbndt"]);

                        ddt =  objFun.getDateFromObj(dro["Chcldt"]);
                        // dlydate and cldate become the text True only when the dispatch or
                        // clearing date exists; the tail tests for that exact text.
                        if (!DBNull.Value.Equals(sodt))
                        {
                            dlydate = true.ToString();
                        }
                        if (!DBNull.Value.Equals(ddt))
                        {
                            cldate = true.ToString();
                        }
                        // Taxap text is later prefixed with 0 and stored as TaxApplicable.
                        tapp = dro["Taxap"].ToString();                        
                  break;
                    }
                case(sSoftwares.TDS):
                    {
                        formno = "281";
                        partyCode = sCodeForSave;
                        if (dro["chay"].ToString().Length > 4)
                        {
                            role = dro["chay"].ToString().Substring(0, 4);
                        }
                        at = dro["Chtax"].ToString().Trim();
                        // In the TDS layout, surcharge, interest and penalty come from Chinta,
                        // Chintb and Chintc. Chpenalty is read into TaxFromPers instead, which
                        // sets TaxFromCompanies when it is 1.
                        surcharge = dro["Chinta"].ToString().Trim();
                        edu = dro["Educess"].ToString().Trim();
                        intr = dro["Chintb"].ToString().Trim();
                        penal = dro["Chintc"].ToString().Trim();                        
                        total = dro["Chtot"].ToString().Trim();
                        bankId = "0";

                        chqno = "1";
                        if (dro["Chcqno"].ToString().Trim().Equals("Cash"))
                        {
                            orgCqdt = "";
                        }
                        else
                        {
                            orgCqdt = dro["Chcqno"].ToString().Trim();
                        }

                        if (!(orgCqdt.Equals("")))
                        {
                            chqno = "2";

                            pdt = objFun.getDateFromObj(dro["ChCqDt"]);
                            bkname = dro["Chbnk"].ToString().Trim();
                            bkname1 = dro["chbrn"].ToString().Trim();
                        }

                        rdate = objFun.getDateFromObj(dro["ChPrDt"]);

                        glno = dro["Stype"].ToString();
                        bsrcode = dro["Bsr_code"].ToString();
                        ptype = "7";
                        // Payment type is shifted by 6, so an old type 1 is stored as 7. A
                        // non-numeric value makes Convert.ToInt16 throw.
                        int ptt = Convert.ToInt16(dro["Ctypeofpay"].ToString()) + 6;
                        ptype = ptt.ToString();

                        sodt = objFun.getDateFromObj(dro["Chbndt"]);

                        ddt = objFun.getDateFromObj(dro["Chcldt"]); 
                        if (!DBNull.Value.Equals(sodt))
                        {
                            dlydate = true.ToString();
                        }
                        if (!DBNull.Value.Equals(ddt))
                        {
                            cldate = true.ToString();
                        }
                        
                        // The section is kept as a name here and turned into SectionId by
                        // getSectionId in the tail.
                        sectionId = dro["chsection"].ToString();                        
                        TaxFromPers = dro["Chpenalty"].ToString();                        
                    break;
                }
                case(sSoftwares.FBT):
                    {
                        formno = "283";
                        partyCode = sCodeForSave;
                        // FBT and service rows take the year from SessionFinancialYear, so
                        // 2009-2010 gives 2009.
                        role = SessionFinancialYear.Substring (0,4);
                       
                        at = dro["tax"].ToString().Trim();
                        surcharge = dro["Surcharge"].ToString().Trim();
                        edu = dro["EdCessAmount"].ToString().Trim();
                        hedu = dro["HigherEdCessAmount"].ToString().Trim();
                        intr = dro["Interest"].ToString().Trim();
                        penal = dro["Penalty"].ToString().Trim();
                        others = dro["Other"].ToString().Trim();
                        total = dro["Total"].ToString().Trim();
                        bankId = dro["DraweeBankId"].ToString().Trim();
                        
                        // TransactionCash is compared with the text True. Cash gives PaymentMode
                        // 1; otherwise the cheque number is kept with mode 2, and the cheque date
                        // is stored as text for the tail to convert.
                        if (dro["TransactionCash"].ToString().Trim().Equals("True"))
                        {
                            orgCqdt = "";
                            chqno = "1";
                        }
                        else
                        {
                            orgCqdt = dro["ChequeNo"].ToString().Trim();
                            chqno = "2";
                        }
                        

                        if (!(orgCqdt.Equals("")))
                        {
                            chqno = "2";
                            pdt = dro["ChequeDate"].ToString().Trim();
                        }
                                        
                        rdate = dro["ChallanDt"].ToString();
                        glno = dro["Challanno"].ToString();
                        bsrcode = dro["BSRCode"].ToString();
                        
                        ptype = "1";
                        // Payment type is shifted by 1, so an old type 0 is stored as 1.
                        int ptt = Convert.ToInt16(dro["PaymentType"].ToString()) + 1;
                        ptype = ptt.ToString();
                        
                        // A dispatch or clearing date counts only when it is non-null and later
                        // than 1 January 1900. Otherwise sodt and ddt stay DBNull, and the row is
                        // marked as not dispatched or not cleared.
                        if (!DBNull.Value.Equals(dro["DispatchDate"]) && Convert.ToDateTime(dro["DispatchDate"]) > (new DateTime(1900, 1, 1)))
                        {
                            sodt = dro["DispatchDate"].ToString();
                        }

                        if (!DBNull.Value.Equals(dro["ClearingDate"]) && Convert.ToDateTime(dro["ClearingDate"]) > (new DateTime(1900, 1, 1)))
                        {
                            ddt = dro["ClearingDate"].ToString();
                        }

                        if (!DBNull.Value.Equals(sodt))
                        {
                            dlydate = true.ToString();                            
                        }
                        if (!DBNull.Value.Equals(ddt))
                        {
                            cldate = true.ToString();                            
                        }
                        
                        break;
                    }
                case (sSoftwares.Serve) :
                    {
                        formno = "TR-6 / GAR 7";
                        partyCode = sCodeForSave;
                        role = SessionFinancialYear.Substring(0, 4);

                        // Service rows read no surcharge or penalty, so those stay at their
                        // default of 0.
                        at = dro["tax"].ToString().Trim();
                        edu = dro["EdCessAmount"].ToString().Trim();
                        hedu = dro["HigherEdCessAmt"].ToString().Trim();
                        intr = dro["Interest"].ToString().Trim();
                        others = dro["Other"].ToString().Trim();
                        total = dro["Total"].ToString().Trim();
                        bankId = dro["DraweeBankId"].ToString().Trim();
                        
                        if (dro["TransactionCash"].ToString().Trim().Equals("True"))
                        {
                            orgCqdt = "";
                            chqno = "1";
                        }
                        else
                        {
                            orgCqdt = dro["ChequeNo"].ToString().Trim();
                            chqno = "2";
                        }

                        if (!(orgCqdt.Equals("")))
                        {
                            chqno = "2";                        
                            pdt = dro["ChequeDate"].ToString().Trim();
                        }

                        // Date1 is stored as text and converted in the tail, which skips it when
                        // the text is empty.
                        rdate = dro["Date1"].ToString();

                        glno = dro["Challanno"].ToString();
                        ptype = "1";
                        if (!DBNull.Value.Equals(dro["DispatchDate"]) && Convert.ToDateTime(dro["DispatchDate"]) > new DateTime(1900, 1, 1))
                        {
                            sodt = dro["DispatchDate"].ToString();
                        }

                        if (!DBNull.Value.Equals(dro["ClearingDate"]) && Convert.ToDateTime(dro["ClearingDate"]) > new DateTime(1900, 1, 1))
                        {
                            ddt = dro["ClearingDate"].ToString();
                        }

                        if (!DBNull.Value.Equals(sodt))
                        {
                            dlydate = true.ToString();
                        }
                        if (!DBNull.Value.Equals(ddt))
                        {
                            cldate = true.ToString();
                        }
                        Quater = "1";
                        if (!dro["Period"].ToString().Equals(""))
                        {
                            // Period is mapped by its first three letters, so October gives 10,
                            // and an unknown or too-short name gives 1.
                            Quater = GetMonthNo(dro["Period"].ToString()).ToString();
                        }

                        // Months 4 to 9 give PeriodType 1 and every other month gives 2, so April
                        // falls in the first group and January in the second.
                        if (Convert.ToInt16(Quater) >=4 && Convert.ToInt16(Quater) <=9)
                        {
                            PeriodType = "1";
                        }
                        else
                        {
                            PeriodType = "2";
                        }

                        serviceType = dro["CategoryId"].ToString();
                        break;
                    }
            }

            // Shared tail: every branch's locals are converted here, so the branches only have to
            // agree on the local names.
            DataRow dr = tblCh.NewRow();
            dr["SoftNo"] = (int) softType;
            dr["FormNo"] = formno;
            dr["DeductorCode"] = partyCode;
            // role must hold a number at this point; an empty role throws FormatException.
            dr["AssessmentYear"] = Convert.ToInt32(role);
            dr["PaymentMode"] = Convert.ToInt32(chqno);            
            dr["AmountOfTax"] = Convert.ToDecimal (at);
            dr["Surcharge"] = Convert.ToDecimal(surcharge);
            dr["EduCess"] = Convert.ToDecimal(edu);
            dr["HEduCess"] = Convert.ToDecimal(hedu);
            dr["Interest"] = Convert.ToDecimal(intr);
            dr["Panelty"] = Convert.ToDecimal(penal);
            dr["others"] = Convert.ToDecimal(others);
            dr["Total"] = Convert.ToDecimal(total);
            dr["PayType"] = Convert.ToInt32(ptype);

            dr["crBankName"] = bkname;
            dr["crBankBranch"] = bkname1;
            dr["ChBankID"] = Convert.ToInt32 (bankId);
            dr["ChequeNo"] = orgCqdt;
            // DBNull.ToString() returns an empty string, so the first test already skips a missing
            // date, and ChequeDate is then left unset.
            if (pdt.ToString() != "" && !DBNull.Value.Equals(pdt) && pdt != null)
            {
                dr["ChequeDate"] = Convert.ToDateTime(pdt);
            }
            // Rows without a matching section get SectionId 0.
            dr["SectionId"] = getSectionId(sectionId);
            // True only when TaxFromPers is exactly 1; rows outside the TDS branch keep the
            // default 0 and store false.
            dr["TaxFromCompanies"] = ((TaxFromPers =="1"));
            // Quarter is always 1, while Period carries the month number from the service branch
            // or its default of 1.
            dr["Quarter"] = 1;
            dr["ChallanDate"] = DBNull.Value;
            if (rdate.ToString() != "" && !DBNull.Value.Equals(rdate) && rdate !=null)
            {
                dr["ChallanDate"] = Convert.ToDateTime(rdate);
            }
            // Prefixing 0 lets an empty Taxap convert: an empty value gives 0, and 1 gives 01,
            // which is 1.
            dr["TaxApplicable"] = Convert.ToInt32 ("0" + tapp);
            dr["ExcessAmount"] = Convert.ToDecimal(excess);
            dr["Period"] = Quater;
            dr["PeriodType"] = Convert.ToInt16(PeriodType);
            dr["ServiceNo"] = Convert.ToInt32 (serviceType);
            // The dispatch date is written only alongside isDispatch true; otherwise the date
            // column keeps its default.
            if (dlydate.Equals("True"))
            {
                dr["DisPatchDate"] = Convert.ToDateTime(sodt);
                dr["isDispatch"] = true;
            }
            else
            {
                dr["isDispatch"] = false;
            }            
            dr["isDeleted"] = false;
            if (cldate.Equals("True"))
            {
                dr["ClearingDate"] = Convert.ToDateTime(ddt);
                dr["isClear"] = true;
                dr["ChallanNo"] = glno;
                // ChallanNo and BSRCode are stored only for cleared challans. PadRight(10) before
                // Substring(0, 7) keeps short codes from throwing: 12345 becomes 12345 plus two
                // spaces, and a longer code is cut to its first seven characters.
                dr["BSRCode"] = bsrcode.PadRight(10).Substring(0,7);
            }
            else
            {
                dr["isClear"] = false;
            }
            tblCh.Rows.Add(dr);
        }

        /// <summary>
        /// Copies the Access form templates and each mapped client's filed letters into the two SQL
        /// departmental letter tables in memory. Templates are copied in full on every run, which
        /// matches the delete of all tbl_dpt_FormMaster_user rows in UpdateAllDatabases; party
        /// letters are copied only for the codes in tblImportLog.
        /// </summary>
        private void ImportDepartmentalLetter()
        {
            ImportStatus = "Importing Departmental Letter";
            DataTable tblDLFM = dvFM.Table;
            DataTable tblO1 = dsO.Tables[0];
            
            if (tblO1.Rows.Count > 0)
            {
                for (int i = 0; i < tblO1.Rows.Count; i++)
                {
                    DataRow dro1 = tblDLFM.NewRow();
                    
                    // The document content passes through as an object without conversion.
                    object b1 = tblO1.Rows[i]["DocFile"];
                    dro1["CategoryId"] = Convert.ToString(tblO1.Rows[i]["CategoryID"].ToString());
                    dro1["FormId"] = Convert.ToInt32(tblO1.Rows[i]["FormID"].ToString());
                    dro1["bDocFile"] = b1;
                    dro1["SoftId"] = 1;
                    dro1["ItemId"] = Convert.ToInt32(tblO1.Rows[i]["ItemID"].ToString());
                    dro1["FormName"] = Convert.ToString(tblO1.Rows[i]["FormName"]);
                    tblDLFM.Rows.Add(dro1);
                }
            }

            for (int i = 0; i < tblImportLog.Rows.Count; i++)
            {
                sCodeForSave = tblImportLog.Rows[i]["sCodeForSave"].ToString();
                sCodeForImport = tblImportLog.Rows[i]["sCodeForImport"].ToString();

                try
                {
                    // dvPF was loaded with FMTONLY, so this removes only letters added earlier in
                    // this run for the same new code. Stored letters are removed by the delete
                    // over sPartyNewList in UpdateAllDatabases.
                    dvPF.RowFilter = "PartyCode='" + sCodeForSave.Replace("'", "''") + "'";
                    while (dvPF.Count>0)
                    {
                        dvPF.Delete(0);
                    }

                    DataTable tblDLPF = dvPF.Table;
                    DataTable tblo = dsO.Tables[1];
                    DataView dv = tblo.DefaultView;
                    
                    // Letters are found by the old code and saved under the new one.
                    dv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + @"'";
                    for (int j = 0; j < dv.Count; j++)
                    {
                        DataRow dro = tblDLPF.NewRow();
                        dro["userid"] = "0";
                        // Only the first four characters of AssYear are kept, so text starting
                        // with 2009 stores 2009. Text shorter than four characters throws and is
                        // handled by the catch below.
                        dro["AssYear"] = Convert.ToString(dv[j]["AssYear"].ToString().Substring(0, 4));
                        dro["PartyCode"] = sCodeForSave;
                        // Empty dates become DBNull through GetDateInFormat; others become
                        // dd-MMM-yyyy text.
                        dro["CreationDate"] = GetDateInFormat(dv[j]["DateCreated"].ToString());
                        dro["FiledDate"] = GetDateInFormat(dv[j]["FiledDate"].ToString());
                        dro["FormId"] = Convert.ToString(dv[j]["FormID"].ToString());
                        dro["DocName"] = Convert.ToString(dv[j]["DocName"]);
                        dro["SoftId"] = "1";
                        // The cast requires DocFile to hold bytes; a null value throws
                        // InvalidCastException, which is logged and rethrown.
                        byte[] b1 = (byte[])dv[j]["DocFile"];
                        dro["bDocFile"] = b1;
                        tblDLPF.Rows.Add(dro);
                    }
                }
                catch (Exception ex)
                {
                    WriteLog("Departmental letters for Code : " + sCodeForImport + " could not be imported : " + ex.Message);
                    // Rethrowing stops ImportDataForTax before SaveCodeInDb and stops Import
                    // before UpdateAllDatabases, so nothing from this run is written to SQL Server
                    // or to the old table.
                    throw;
                }
            }
        }
      

        /// <summary>
        /// Returns a parsed date as dd-MMM-yyyy text in the current culture, for example
        /// 14-May-2009 in an English culture, or DBNull for an empty string. Text that cannot be
        /// parsed makes Convert.ToDateTime throw.
        /// </summary>
        public  object  GetDateInFormat(string date1)
        {
            string strValue;
            if (date1.Length > 0)
            {
                strValue = Convert.ToDateTime(date1).ToString("dd-MMM-yyyy");
            }
            else
                return DBNull.Value;

            return strValue;
        }
        /// <summary>
        /// Maps a month name to its number by its first three letters, upper-cased, so sept gives
        /// 9. Names shorter than three characters and unknown prefixes both give 1.
        /// </summary>
        public int GetMonthNo(string MonthName)
        {
            string mnthname = "JAN";
            if (MonthName.Length >= 3)
            {
                mnthname = MonthName.Substring (0,3).ToUpper ();
            }
            int MonthNo = 1;
            switch (mnthname)
            {
                case ("JAN"):
                    MonthNo = 1;
                    break;
                case ("FEB"):
                    MonthNo = 2;
                    break;
                case ("MAR"):
                    MonthNo = 3;
                    break;
                case ("APR"):
                    MonthNo = 4;
                    break;
                case ("MAY"):
                    MonthNo = 5;
                    break;
                case ("JUN"):
                    MonthNo = 6;
                    break;
                case ("JUL"):
                    MonthNo = 7;
                    break;
                case ("AUG"):
                    MonthNo = 8;
                    break;
                case ("SEP"):
                    MonthNo = 9;
                    break;
                case ("OCT"):
                    MonthNo = 10;
                    break;
                case ("NOV"):
                    MonthNo = 11;
                    break;
                case ("DEC"):
                    MonthNo = 12;
                    break;
            }
            return MonthNo;
        }

        /// <summary>
        /// Marks a master row active and sets the flag column of the given software to 1. It always
        /// returns true.
        /// </summary>
        private bool UpdateForSoftware(DataRow dro, sSoftwares SwId)
        {
            dro["deactive"] = false;
            switch (SwId)
            {
                case (sSoftwares.Tax ):
                    dro["tax"] = 1;
                    break;
                case (sSoftwares.TDS ):
                    dro["tds"] = 1;
                    break;
                case (sSoftwares.Serve):
                    dro["srv"] = 1;
                    break;
                case (sSoftwares.FBT):
                    dro["fbt"] = 1;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Reads the old master rows, old challans and Access letters, then loads the SQL side
        /// through FillSQLData. It walks each visible old master row, maps it to an existing client
        /// by PAN or by code, or else builds group, master, address and bank rows under a free
        /// code, and logs the mapping. After the loop the challan, letter and code-list steps
        /// consume that mapping; all of this stays in memory until UpdateAllDatabases.
        /// </summary>
        private bool ImportDataForTax()
        {
            WriteLog("Tax Process Started");
            string Pan = "";
            ImportStatus = "Retrieving Data from Old Database";
            oleCmd = new OleDbCommand();
            oleCmd.Connection = oleCon;
            oleDa = new OleDbDataAdapter();
            WriteLog("Start retirve : ");
            // TotalInGroup counts the old master rows that share this row's grpno. Only rows whose
            // count exceeds 1 are attached to a group below.
            oleCmd.CommandText = "Select CODENO,PMCONTROL,GRPNO,LABLE,GRNAME,NAME,FRNAME,MDNAME,LTNAME,PREFIX,FPREFIX,HNAME,FNAME,FFRNAME,FMDNAME,FLTNAME,FRNMPF,FRNM,OWST,MRT,SEX,SEXR,ADDCO,DESIG,ADDO1,ADDO2,HNO,BUNM,STREET,AREA,STATE,CITY,PIN,ADDR,HNOR,BUNMR,STREETR,AREAR,CITYR,STATER,PINR,OLDGIR,GIR,GNO,WARD,RANGE,WDNO,WDPLACE,AOCODE,AOWARD,AONAME,RMONTH,RMONTHA,STATU,RSTATU,PACCNO,AUDIT,METHOD,STVALU,NATURE,ARTIST,BIRTH,TAN,FEES,MNHP1,MNHP2,MNHP3,MNHP4,MNHP5,MNHP6,MNHP7,MNHP8,MNHP9,MNBP1,MNBP2,MNBP3,MNBP4,MNBP5,MNBP6,MNBP7,MNBP8,MNBP9,MNBS1,MNBS2,MNBS3,MNBS4,MNBS5,MNBS6,MNBS7,MNBS8,MNBS9,MNMN1,MNMN2,MNMN3,MNMN4,MNDTRET,MNRTRET,MNDTTIM,MNDTDES,MNRTRP,MNTELR,MNTELO,FAX,MNMNB1,MNMNB2,MNMNB3,MNMNB4,MNMNH1,MNMNH2,MNMNH3,MNMNH4,CITIZEN,NAMERT,FNAMERT,BANK,BANKAD,BANKNO,BANKTYPE,BANKMICR,CARD,CARDNO,CARDIS,PHOF2,PHOF3,PHMB,PHRS2,MNSL1,MNSL2,MNSL3,MNSL4,MNSL5,MNSL6,RESSTAT,LRAMT,US154,SONIC,REMARK,PM2C,PMLN,ASCH,STVLCH,NT1,NT2,NT3,NT4,NT5,NT6,BRNCHNO,AU44AA,ADD1,ADD2,ADD3,ADD4,ADD5,ADD6,ADD7,NMCHK,OLDNM,PRE,OLNAME,OMNAME,OFNAME,ADDCHK,OPIN,DOUB_TAX1,DOUB_TAX2,COUN_NM,WEALTH,NRI,GPSHOW,SATRGR,INCFUND,INCSALE,EQTS,PRES,SIMINS,BONDS,DEBEN,SECLOAN,UNSEC,EXTCB,FININST,SCHBANK,SALINST,DEVIINT,P12,P12NAME,P12ADD1,P12ADD2,P12PAN,P11,P13,P10A,P10B,P10C,P10D,P9OPT,P9OPT2NAME,P9OPT2ADD1,P9OPT2ADD2,P9OPT2PAN,P8,P7,P15CODE1,P15CODE2,P15CODE3,P15DESC1,P15DESC2,P15DESC3,NAMEPRT,PHSTD,EMAIL,AO1,CIT,ECT,CODE24,DESIG24,DOM,PMFBTCODE,PMBALCODE,NEWCODE, (select count(*) from "+ sMasterTable + " td where td.grpno=tm.grpno) as TotalInGroup from  " + sMasterTable + " tm";
            oleCmd.CommandType = CommandType.Text;
            oleDa.SelectCommand = oleCmd;
            oleDa.Fill(oleDs, "pmnam");
            if (oleDs != null)
            {
                WriteLog("End retirve : ");
            }
            if (oleDs.Tables.Count > 0)
            {
                tblOlePM = oleDs.Tables[0];
                dvOlePm = oleDs.Tables[0].DefaultView;
                // The selected-party list is placed straight into an IN clause, so it must already
                // be quoted, for example 'AB12','CD34'.
                if (sSelectedParties!="")
                {
                    dvOlePm.RowFilter = "CodeNo in (" + sSelectedParties + ")";
                }
            }
            
            // oleCon is closed after the read and reopened in UpdateAllDatabases for the NewCode
            // write-back.
            oleCon.Close();

            //Challan Rows


            oleCmdChln = new OleDbCommand();
            oleCmdChln.Connection = oleChln;
            oleDaChln = new OleDbDataAdapter();
            // Only challans whose chay equals the financial year text are read, for example
            // chay='2009-2010'.
            oleCmdChln.CommandText = "select * from " + sChTable + " where chay='" + iYear.ToString() + "-" + (iYear + 1).ToString() +"'";
            oleCmdChln.CommandType = CommandType.Text;
            oleDaChln.SelectCommand = oleCmdChln;
            oleDaChln.Fill(oleChDs, sChTable);
            if (oleChDs != null && oleChDs.Tables.Count > 0)
            {
                tblOleCh = oleChDs.Tables[0];                
                dvOleCh = oleChDs.Tables[0].DefaultView;
                if (sSelectedParties != "")
                {
                    dvOleCh.RowFilter = "CodeNo in (" + sSelectedParties + ")";
                }
            }
            // The NewCode update needs tblOlePM's columns, so it is built after the master table
            // is filled; oleDa keeps it only as a text template.
            oleDa.UpdateCommand = getOLEUpdateCommand(3);
            oleChln.Close();
            // Challan Rows


            //DepartmentLetter Import 
            olecm = new OleDbCommand();
            oleda = new OleDbDataAdapter();

            dsO = new DataSet();
            olecm.Connection = oleDL;
            oleda.SelectCommand = olecm;

            // FormMaster is filled first so it becomes dsO.Tables[0] and Party_Form becomes
            // Tables[1], the indexes ImportDepartmentalLetter reads.
            olecm.CommandText = "Select  * From FormMaster Where FormType = 0";
            oleda.Fill(dsO, "FormMaster");
            
            olecm.CommandText = "Select  * From Party_Form";
            oleda.Fill(dsO, "PartyForm");
            oleDL.Close();

            ImportStatus = "Data Successfully retrived from Old Database";
            //DepartmentLetter Import End


            FillSQLData();
            // New group numbers continue from the highest autoid in groupnam. Compute returns
            // DBNull on an empty table, which leaves the start at 0.
            int grpno = 0;
            if (!DBNull.Value.Equals(tblGrp.Compute("max(autoid)", "")))
            {
                grpno = Convert.ToInt32(tblGrp.Compute("max(autoid)", ""));
            }
            
            
            if (dvOlePm != null && dvSqlPm != null)
            {
                WriteLog("Old Data retrived with No. of Records : " + dvOlePm.Count.ToString());
                // Handlers are attached after the SQL rows are loaded, so only this run's work is
                // counted: TableNewRow counts NewRow calls and RowChanged counts row changes,
                // including each Rows.Add.
                tblSqlPM.RowChanged += new DataRowChangeEventHandler(tblSqlPM_RowChanged);
                tblSqlPM.TableNewRow += new DataTableNewRowEventHandler(tblSqlPM_TableNewRow);

                if (dvOlePm.Count > 0)
                {
                    ImportStatus = "Total No. of Records Found: " + dvOlePm.Count.ToString();
                    for (int i = 0; i < dvOlePm.Count; i++)
                    {
                        // Reset for each old record, because IsClientExist only ever sets it to
                        // true.
                        isSameClient = false;
                        ImportStatus = "Processing of Record [" + i.ToString() + "] of Total Record: [" + dvOlePm.Count.ToString() + "]";
                        drvOldRow = dvOlePm[i];
                        
                        sCodeForImport = drvOldRow["CodeNo"].ToString().Trim();
                        Pan = drvOldRow["paccno"].ToString().Trim(); 
                        // The save code starts equal to the old code and changes only when the PAN
                        // matches an existing client or the code is already taken.
                        sCodeForSave = sCodeForImport;

                        // sCodeForSave still equals the old code here; the final code is logged
                        // after the record is processed.
                        WriteLog("Importing Record No.: " + sTabStop + (i + 1).ToString() + sTabStop + " Form Code:" + sTabStop + sCodeForImport + sTabStop + "    With Code:" + sTabStop + sCodeForSave);
                        
                        // A new client is created only when the PAN is malformed or not yet in
                        // pmnam. For a valid, known PAN everything below is skipped, and
                        // isPanExist has already switched sCodeForSave to the existing client's
                        // code.
                        if (!isValidPAN(Pan) || !isPanExist(Pan))
                        {
                            int iFallback = 0;
                            // The loop ends when the candidate code is unused, or when the row
                            // found is the same client by code and name; in that case nothing is
                            // created and the mapping points at that row.
                            while (IsClientExist(sCodeForSave))
                            {
                                if (isSameClient) { break; }

                                // Suffixes are appended to the running code, so "AB12" becomes
                                // "AB12XX", then "AB12XXXX". Once the code passes 10 characters it
                                // falls back to the imported code plus "YY" or "ZZ"; later
                                // fallbacks use the imported code, cut short, plus a running
                                // number.
                                sCodeForSave = sCodeForSave + "XX";
                                // For import code AB12 the running code reaches AB12XXXXXX (10
                                // characters), then AB12XXXXXXXX (12), which resets it to AB12YY
                                // with iFallback at 1.
                                if (sCodeForSave.Length > 10)
                                {
                                    iFallback++;
                                    sCodeForSave = sCodeForImport + "YY";
                                }
                                if (sCodeForSave.Length > 10)
                                {
                                    sCodeForSave = sCodeForImport + "ZZ";
                                }
                                if (iFallback > 1)
                                {
                                    string sSuffix = iFallback.ToString();
                                    // With iFallback at 2 and import code AB12, sSuffix is 2 and
                                    // the code becomes AB122. A 10-character import code keeps its
                                    // first 9 characters before the number, and from 10 onward its
                                    // first 8.
                                    sCodeForSave = sCodeForImport.Substring(0, Math.Min(sCodeForImport.Length, 10 - sSuffix.Length)) + sSuffix;
                                }
                            }
                            if (!isSameClient)
                            {
                                int refgrpno = 0;
                                // Members of an old group with more than one record are linked to
                                // a SQL group whose refgrpno is the old group number. The first
                                // member seen creates that group, and later members reuse it.
                                if (drvOldRow["TotalInGroup"] != null &&
              !DBNull.Value.Equals(drvOldRow["TotalInGroup"]) &&
              Convert.ToInt16(drvOldRow["TotalInGroup"]) > 1)
                                {
                                    String RefCode = "";

                                    RefCode = drvOldRow["GrpNo"].ToString().Trim();
                                    // refgrpno is compared as text with the trimmed old GrpNo.
                                    DataRow[] dRow = tblGrp.Select("refgrpno='" + RefCode + @"'");
                                    if (dRow.Length > 0)
                                    {
                                        // The cast requires the ID column to hold an int.
                                        refgrpno = (int) dRow[0]["ID"];
                                    }
                                    else
                                    {
                                        // The group's head is the old master row whose CodeNo
                                        // equals the group number. Without such a row refgrpno
                                        // stays 0 and the member is saved without a group.
                                        DataRow[] drs = tblOlePM.Select("CodeNo='" + RefCode + @"'");
                                        if (drs.Length > 0)
                                        {
                                            DataRow drold = drs[0];

                                            int refid = 0;
                                            // ID continues from the highest Id in groupnam,
                                            // including groups added earlier in this run, while
                                            // GRPNO continues from the autoid-based counter.
                                            if (!( DBNull.Value.Equals(tblGrp.Compute("max(Id)", ""))))
                                            {
                                                refid = (int) tblGrp.Compute("max(Id)", "");
                                            }
                                            refid = refid + 1;
                                            grpno = grpno + 1;

                                            refgrpno = refid;

                                            // A space is inserted before each part after HNO, even
                                            // an empty one: HNO 12, BUNM Sky, an empty STREET,
                                            // AREA Park and city Pune give 12 Sky  Park Pune.
                                            string addr = Convert.ToString (drold["HNO"]).Trim() + Convert.ToString (drold["BUNM"]).Trim().Insert(0," ") + Convert.ToString(drold["STREET"]).Trim().Insert(0, " ") + Convert.ToString(drold["AREA"]).Trim().Insert(0, " ") + Convert.ToString(drold["city"]).Trim().Insert(0, " ");

                                            DataRow dr = tblGrp.NewRow();
                                            dr["ID"] = refid;
                                            dr["GROUPNAM"] = drold["Name"];
                                            dr["GRPNO"] = grpno;
                                            dr["RefGRPNO"] = RefCode;

                                            dr["Address"] = addr;
                                            dr["PhoneNo"] = drold["mntelo"].ToString(); 
                                            dr["Email"] = drold["email"].ToString().Trim();
                                            dr["is_delete"] = false;
                                            dr["contactperson"] = "";
                                            dr["contactphone"] = "";

                                            // Adding the row to tblGrp lets the Select above find
                                            // it for the next member of the same group.
                                            tblGrp.Rows.Add(dr);
                                        }
                                    }
                                }

                                // Master Data Import Process
                                DataRow drow = drvOldRow.Row;

                                // NewRow raises TableNewRow, so each new client adds one to
                                // iTotalInserted.
                                DataRow drmst = tblSqlPM.NewRow();

                                drmst["nameid"] = 1;
                                drmst["prefix"] = Convert.ToString(drow["prefix"]).Trim();
                                
                                // codeno and RefCodeNo both take the final save code, which may
                                // carry a suffix from the loop above.
                                drmst["codeno"] = sCodeForSave;
                                drmst["RefCodeNo"] = sCodeForSave;
                                string name = Convert.ToString(drow["Name"]).Trim();
                                drmst["FRNAME"] = Convert.ToString(drow["Frname"]).Trim();
                                drmst["mdname"] =  Convert.ToString(drow["Mdname"]).Trim();
                                drmst["ltname"] = Convert.ToString(drow["Ltname"]).Trim();
                                drmst["Name"] = name;
                                // grpno is set only for grouped clients; otherwise the column
                                // keeps its default.
                                if (refgrpno > 0)
                                {
                                    drmst["grpno"] = refgrpno;
                                }
                                drmst["statu"] = Convert.ToString(drow["statu"]).Trim();
                                
                                string fname = Convert.ToString (drow["Fname"]).Trim();
                                drmst["Fname"] = fname;
                                drmst["Ffrname"] = Convert.ToString(drow["ffrname"]).Trim();
                                drmst["Fmdname"] =  Convert.ToString(drow["fmdname"]).Trim();
                                drmst["Fltname"] = Convert.ToString(drow["fltname"]).Trim();
                                drmst["HFRNAME"] =  Convert.ToString(drow["hname"]).Trim();
                                drmst["FPrefix"] = Convert.ToString(drow["fprefix"]).Trim();
                                drmst["BPrefix"] = Convert.ToString(drow["frnmpf"]).Trim();
                                drmst["BusinessNm"] = Convert.ToString(drow["frnm"]).Trim();
                                drmst["Nature"] = Convert.ToString(drow["nature"]).Trim();
                                // This one stock-valuation wording is rewritten; every other value
                                // is copied trimmed.
                                if (Convert.ToString(drow["stvalu"]).Trim().Equals("Cost price & Market price whichever is less"))
                                {
                                    drmst["Stvalu"] = "Cost Price or Market Price Whichever is less";
                                }
                                else
                                {
                                    drmst["Stvalu"] = Convert.ToString(drow["stvalu"]).Trim();
                                }
                                drmst["FNameRt"] = drow["fnamert"].ToString().Trim();
                                drmst["ADDCO"] = drow["addco"].ToString();
                                drmst["RSTATU"] = Convert.ToString(drow["RSTATU"]).Trim();
                                drmst["mrt"] = Convert.ToString(drow["mrt"]).Trim();
                                drmst["sex"] = Convert.ToString(drow["sex"]).Trim();
                                DateTime? dtm = null;
                                try
                                {

                                // Birth is skipped when its text is 01/01/0001 or empty, dropped
                                // when it is before 1 January 1900, and dropped when it cannot be
                                // parsed. In each of these cases the birth column keeps its
                                // default.
                                if (!drow["Birth"].ToString().Equals("01/01/0001") && Convert.ToString(drow["Birth"]) != "")
                                {
                                    dtm = Convert.ToDateTime( drow["Birth"].ToString());
                                    if ( dtm < new DateTime (1900,1,1))
                                    {
                                        dtm =null;
                                    }
                                }
                                }
                                catch
                                {
                                    dtm = null;
                                }
                                if (dtm.HasValue)
                                {
                                    drmst["birth"] = dtm;
                                }
                                drmst["Paccno"] = Convert.ToString(drow["paccno"]).Trim();
                                drmst["Tan"] = Convert.ToString(drow["TAN"]).Trim();
                                drmst["NameRt"] = Convert.ToString(drow["NameRt"]).Trim();
                                drmst["Desig"] = Convert.ToString(drow["Desig"]).Trim();
                                // The new client is flagged for the tax software only; every other
                                // software flag starts false.
                                drmst["Tax"] = true;
                                drmst["tds"] = false;
                                drmst["srv"] = false;
                                drmst["bal"] = false;
                                drmst["fbt"] = false;
                                drmst["scn"] = false;
                                drmst["frm"] = false;
                                drmst["cma"] = false;
                                drmst["vat"] = false;
                                drmst["aso"] = false;
                                drmst["roc"] = false;
                                // entrydate is given as today's date in dd/MM/yyyy text, for
                                // example 14/05/2009.
                                drmst["entrydate"] = DateTime.Now.Date.ToString ("dd/MM/yyyy");
                                drmst["deactive"] = false;
                                drmst["is_partner"] = false ;
                                tblSqlPM.Rows.Add(drmst);
                                // Master Data Imported

                                // Address1 (Registered Office) Data Import
                                string HNoRe = Convert.ToString(drow["HNO"]).Trim();
                                string AddrRe = Convert.ToString (drow["BUNM"]).Trim();
                                string StreetRe = Convert.ToString(drow["STREET"]).Trim();
                                string AreaRe = Convert.ToString(drow["AREA"]).Trim();
                                string CityRe = Convert.ToString(drow["city"]).Trim();

                                // The state code comes from the old state name, and an unknown
                                // name stores 0.
                                int StateRe = GetStateCodeByName(drow["state"].ToString().Trim());
                                // A head office address is added when building, street, area, city
                                // or email has text; a house number alone does not create one.
                                if (AddrRe != "" || StreetRe != "" || AreaRe != "" || CityRe != "" || (Convert.ToString (drow["email"]))!="")
                                {
                                    DataRow drAdd = tblAdd.NewRow();
                                    drAdd["CodeNo"] = sCodeForSave;
                                    drAdd["addressId"] = 1;
                                    drAdd["addresstyp"] = 2;
                                    drAdd["addressof"] = "Head Office/ principal place of Business";
                                    drAdd["bunm"] = AddrRe;
                                    drAdd["hno"] = HNoRe;
                                    drAdd["street"] = StreetRe;
                                    drAdd["area"] = AreaRe;
                                    drAdd["city"] = CityRe;
                                    drAdd["pin"] = Convert.ToString(drow["pin"]).Trim();
                                    drAdd["state"] = Convert.ToString(drow["STATE"]).Trim();
                                    drAdd["StateCode"] = StateRe;

                                    // phone1 is the first non-empty value of mntelo, phof2 and
                                    // phof3. phone2 is phof2, or phof3 when phof2 is empty or
                                    // repeats phone1, and it is cleared if it still equals phone1.
                                    // mntelo 111, phof2 111 and phof3 222 give 111 and 222; phof2
                                    // 333 alone gives 333 and empty.
                                    string phone1 = "";
                                    string phone2 = "";
                                    if (!Convert.ToString(drow["mntelo"]).Trim().Equals(""))
                                    {
                                        phone1 = Convert.ToString(drow["mntelo"]).Trim();
                                    }
                                    if (phone1.Equals("") && !Convert.ToString(drow["phof2"]).Trim().Equals(""))
                                    {
                                        phone1 = Convert.ToString(drow["phof2"]).Trim();
                                    }
                                    if (phone1.Equals("") && !Convert.ToString(drow["phof3"]).Trim().Equals(""))
                                    {
                                        phone1 = Convert.ToString(drow["phof3"]).Trim();
                                    }
                                    if (!phone1.Equals(""))
                                    {
                                        if (!Convert.ToString(drow["phof2"]).Trim().Equals(""))
                                        {
                                            phone2 = Convert.ToString(drow["phof2"]).Trim();
                                        }
                                        if (phone2.Equals("") || phone1.Equals(phone2))
                                        {
                                            if (!Convert.ToString(drow["phof3"]).Trim().Equals(""))
                                            {
                                                phone2 = Convert.ToString(drow["phof3"]).Trim();
                                            }
                                        }
                                    }
                                    if (phone1.Equals(phone2))
                                    {
                                        phone2 = "";
                                    }
                                    drAdd["phone1"] = phone1;
                                    drAdd["phone2"] = phone2;
                                    drAdd["mobile"] = Convert.ToString(drow["phmb"]).Trim();
                                    drAdd["mailid1"] = Convert.ToString(drow["email"]).Trim();
                                    drAdd["std"] = Convert.ToString(drow["phstd"]).Trim();
                                    drAdd["Is_SameReadd"] = false;
                                    tblAdd.Rows.Add(drAdd);
                                }
                                // Address-1 Imported



                                //Address-2 Permanent Residence Import

                                HNoRe = ""; AddrRe = ""; StreetRe = ""; AreaRe = ""; CityRe = "";
                                HNoRe = Convert.ToString(drow["HNOr"]).Trim();
                                AddrRe = Convert.ToString(drow["BUNMr"]).Trim();
                                StreetRe = Convert.ToString(drow["STREETr"]).Trim();
                                AreaRe = Convert.ToString(drow["AREAr"]).Trim();
                                CityRe = Convert.ToString(drow["cityr"]).Trim();
                                StateRe = GetStateCodeByName(drow["stater"].ToString().Trim());

                                // The residence address needs building, street, area or city text;
                                // unlike the first address, email alone does not create one.
                                if (AddrRe != "" || StreetRe != "" || AreaRe != "" || CityRe != "")
                                {
                                    
                                    DataRow drAdd = tblAdd.NewRow();
                                    drAdd["CodeNo"] = sCodeForSave;
                                    drAdd["addressId"] = 2;
                                    drAdd["addresstyp"] = 7;
                                    drAdd["addressof"] = "Permanent Residence Address";
                                    drAdd["bunm"] = AddrRe;
                                    drAdd["hno"] = HNoRe;
                                    drAdd["street"] = StreetRe;
                                    drAdd["area"] = AreaRe;
                                    drAdd["city"] = CityRe;
                                    drAdd["pin"] = Convert.ToString(drow["pinr"]).Trim();
                                    drAdd["state"] = Convert.ToString(drow["STATEr"]).Trim();
                                    drAdd["StateCode"] = StateRe;
                                    drAdd["state"] = Convert.ToString(drow["stater"]).Trim();
                                    drAdd["phone1"] = Convert.ToString(drow["mntelr"]).Trim();
                                    drAdd["phone2"] = Convert.ToString(drow["phrs2"]).Trim();
                                    drAdd["mailid1"] = Convert.ToString(drow["email"]).Trim();
                                    drAdd["std"] = Convert.ToString(drow["phstd"]).Trim();
                                    drAdd["Is_SameReadd"] = false;
                                    tblAdd.Rows.Add(drAdd);
                                }

                                //Address-2 Permanent Residence Import




                                //Bank Import    

                                int bnkId=0;
                                // pmbnk was loaded without rows, so the maximum only sees banks
                                // added in this run, and a code's first bank gets bankid 1.
                                if (tblBnk.Compute("max(bankid)","codeno='" + sCodeForSave.Replace("'", "''") + @"'")!=null && (! DBNull.Value.Equals (tblBnk.Compute("max(bankid)", "codeno='" + sCodeForSave.Replace("'", "''") + @"'"))))
                                {
                                    bnkId = (int) tblBnk.Compute("max(bankid)", "codeno='" + sCodeForSave.Replace("'", "''") + @"'");
                                }
                                bnkId = bnkId + 1;
                                

                                DataRow drbnk = tblBnk.NewRow();

                                // A bank row is added for every new client, even when all of the
                                // old bank fields are empty.
                                drbnk["codeno"] = sCodeForSave;
                                drbnk["bankid"] = bnkId;
                                drbnk["bank"] = drow["bank"].ToString().Trim();
                                drbnk["bankad"] = drow["bankad"].ToString().Trim();
                                drbnk["bankno"] = drow["bankno"].ToString().Trim();
                                // ECS is true only when ect is exactly Y, with no trimming or case
                                // folding.
                                drbnk["ecs"] = (drow["ect"].ToString().Equals ("Y")?true:false);

                                // A bank type starting with S, after trimming and upper-casing,
                                // becomes Saving; an empty value stays empty; any other value
                                // becomes Current.
                                if (drow["banktype"].ToString().Trim().ToUpper().StartsWith("S"))
                                {
                                    drbnk["banktype"] = "Saving";
                                }
                                else
                                    if (drow["banktype"].ToString().Trim().ToUpper().Equals(""))
                                    {
                                        drbnk["banktype"] = "";
                                    }
                                    else
                                    {
                                        drbnk["banktype"] = "Current";
                                    }
                                // PadRight then Substring caps a value at a length without
                                // throwing on shorter input: a 12-character MICR is cut to 9, and
                                // a 5-character one stays 5 after the final Trim.
                                drbnk["bankmicr"] = drow["bankmicr"].ToString().Trim().PadRight(9, ' ').Substring(0, 9).Trim(); 
                                drbnk["card"] = drow["card"].ToString().Trim().PadRight(25, ' ').Substring(0, 25).Trim();
                                drbnk["cardis"] = drow["cardis"].ToString().Trim().PadRight(25, ' ').Substring(0, 25).Trim();
                                drbnk["cardno"] = drow["cardno"].ToString().Trim().PadRight(20, ' ').Substring(0, 20).Trim();
                                drbnk["primary"] = false;
                                // The bank row's values are logged before the row is added.
                                WriteArray (drbnk.ItemArray);  
                                tblBnk.Rows.Add(drbnk);

                                //===============Bank Data Import End===========
                            }
                        } // Pan Exists End
                        // Runs for every old record, including those mapped by PAN or to the same
                        // client, so each one gets a mapping to its final code.
                        InsertImportLog();
                        WriteLog("Master for Code : " + sTabStop + sCodeForImport + sTabStop + "  Imported with Code :" + sTabStop + sCodeForSave + sNewLine + "");
                    }
                    // These three steps read tblImportLog, so they run only after every old record
                    // has been mapped. SaveCodeInDb also fills the NewCode values for the
                    // write-back.
                    ImportChallanRegister();
                    ImportDepartmentalLetter();
                    SaveCodeInDb();
                }
            }
            
            return true;
        }

        private bool ImportTaxTransaction()
        {
            return true;
        }

        /// <summary>
        /// Counts every NewRow call on tblSqlPM after the handler is attached.
        /// </summary>
        private void tblSqlPM_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            iTotalInserted++;
        }

        /// <summary>
        /// Counts every change event on tblSqlPM after the handler is attached, including each
        /// Rows.Add.
        /// </summary>
        private void tblSqlPM_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            iTotalChanged++;
        }

      

        /// <summary>
        /// Logs a row's values as one line, each value trimmed and preceded by ~; DBNull values
        /// appear as empty text between separators.
        /// </summary>
        private void WriteArray(object[] ary)
        {
            string strSoftNo="";
            for (int i = 0; i < ary.Length; i++)
            {
                strSoftNo = strSoftNo + "~" + ary[i].ToString().Trim();
            }
            WriteLog(strSoftNo);
        }

        /// <summary>
        /// Saves all in-memory changes to SQL Server in one transaction, in the order groups,
        /// master, addresses, banks, challans, then departmental letters, and commits only after
        /// all of them succeed. It then writes each visible old row's NewCode to the old master
        /// table in a separate OLE DB transaction. The SQL commit comes first, so a failure in the
        /// second step rolls back only the old-table updates; either failure is logged and
        /// rethrown.
        /// </summary>
        private bool UpdateAllDatabases()
        {
            bool Result = false;
            sqlCon.Open();

            SqlTransaction tr = sqlCon.BeginTransaction();

            try
            {
                // Every command run on sqlCon while the transaction is open must carry it, since
                // SqlClient will not execute a command on a connection with a pending local
                // transaction unless its Transaction property is set.
                sqlDa.InsertCommand.Transaction = tr;
                sqlDa.UpdateCommand.Transaction = tr;
                sqlDaAdd.InsertCommand.Transaction = tr;
                sqlDaBnk.InsertCommand.Transaction = tr;
                sqlDaCh.InsertCommand.Transaction = tr;
                sqlDaCh.DeleteCommand.Transaction = tr;
                sqlDaLog.UpdateCommand.Transaction = tr;
                sqlDaLog.DeleteCommand.Transaction = tr;
                sqlDaLog.InsertCommand.Transaction = tr;
                sqlDaDLPF.InsertCommand.Transaction = tr;
                sqlDaDlFM.InsertCommand.Transaction = tr;
                sqlDaGrp.InsertCommand.Transaction = tr;
                sqlDaGrp.UpdateCommand.Transaction = tr;

                WriteLog("Inserting Group");
                ImportStatus = "Updating Group";
                // Groups are saved first, before the master rows that refer to their ids.
                sqlDaGrp.Update(tblGrp);
                WriteLog("Ending Group Updation");
               
                #region Master_Update
                WriteLog("Starting PMNAM Total Inserted:" + iTotalInserted.ToString() + " Total Changed:" + iTotalChanged.ToString());
                ImportStatus = "Updating Master Data";
                // Adapter Update sends inserts for added rows and updates for modified rows
                // through the commands set in FillSQLData.
                sqlDa.Update(tblSqlPM);
                WriteLog("Ending PMNAM");
                #endregion Master_Update
            
                #region Address_Update
                WriteLog("Starting Pmadd");
                ImportStatus = "Updating Addresses";
                sqlDaAdd.Update(tblAdd);
                WriteLog("Ending PMADD");
                #endregion Address_Update

                #region Bank_Update
                WriteLog("Starting PMBnk");
                ImportStatus = "Updating Bank List";
                sqlDaBnk.Update(tblBnk);
                WriteLog("Ending PMBnk");
                #endregion Bank_Update

                #region Challan_Update
                WriteLog("Starting Challan");
                ImportStatus = "Updating Challan";
                // The marked challan rows are deleted by CHID and the new ones are inserted in the
                // same call.
                sqlDaCh.Update(tblCh);
                WriteLog("Ending Challan");
                #endregion Challan_Update

                SqlCommand delCmd = new SqlCommand();
                delCmd.Connection = sqlCon;
                // sqlCmd, the pmnam select command, is reused for plain deletes, and it needs the
                // transaction for the same reason as the adapter commands.
                sqlCmd.Transaction = tr;
                // All user form templates are deleted because ImportDepartmentalLetter re-adds
                // every template.
                sqlCmd.CommandText = "delete from tbl_dpt_FormMaster_user";
                sqlCmd.ExecuteNonQuery();
                // sPartyNewList starts with '', so the IN list stays valid even with no mapped
                // codes: codes AB12 and O'NEIL give IN ('','AB12','O''NEIL').
                sqlCmd.CommandText = "delete from tbl_dpt_PartyForm where PartyCode IN (" + sPartyNewList + ")";
                sqlCmd.ExecuteNonQuery();
                
                ImportStatus = "Updating Departmental Letter";
                WriteLog("Starting Departmental Letter");
                // Inserts go in after the deletes above, so the new rows are not removed by them.
                sqlDaDlFM.Update(dvFM.Table);
                sqlDaDLPF.Update(dvPF.Table);
                WriteLog("Ending Departmental Letter");
                tr.Commit();
                ImportStatus = "All Data Updated Successfully";
                WriteLog("Data Updated Successfully");
                Result = true;


            }
            catch (Exception ex)
            {
                // The challan DataSet is written to the log as XML before the rollback.
                WriteLog(tblCh.DataSet.GetXml());
                ImportError = ex.Message;
                tr.Rollback();
                WriteLog("Error in Data Updation");
                WriteLog(ex.Message);
                WriteLog(ex.StackTrace);
                throw ex;
            }
            finally
            {
                sqlCon.Close();
            }


            // The old-table step starts only after the SQL commit and the finally block that
            // closes sqlCon.
            oleCon.Open();

            OleDbTransaction otr  = oleCon.BeginTransaction();
            try
            {
                
                // The template holds @NewCode and @CodeNo. Each is replaced by ?, and the
                // parameters are added in the same order, NewCode then CodeNo, because the
                // provider matches them by position; the result reads update pm919 set NewCode=?
                // where CodeNo=?.
                string selCmd =oleDa.UpdateCommand.CommandText ;
                // Iterates the filtered view, so only the selected parties' rows are written. A
                // row whose NewCode is null is written with an empty string.
                for (int i = 0; i < dvOlePm.Count; i++)
                {
                    String sCmd = selCmd;
                    sCmd = sCmd.Replace("@NewCode", "?");
                    sCmd = sCmd.Replace("@CodeNo", "?");
                    OleDbCommand oCmd = new OleDbCommand(sCmd, oleCon,otr) ;
                    oCmd.Parameters.Add("@NewCode", OleDbType.VarChar).Value = dvOlePm[i]["NewCode"].ToString().Trim();
                    oCmd.Parameters.Add("@CodeNo", OleDbType.VarChar).Value = dvOlePm[i]["CodeNo"].ToString().Trim();
                    oCmd.ExecuteNonQuery();
                }
                otr.Commit();
                Result = true;

            }
            catch (Exception ex)
            {
                ImportError = ex.Message;
                otr.Rollback();
                WriteLog("Error in Updatin Old Database");
                WriteLog(ex.Message);
                WriteLog(ex.StackTrace);
                throw ex;
            }
            finally
            {
                oleCon.Close();
            }

            return Result;
        }

        /// <summary>
        /// Appends one line per call and opens and closes the file each time, so earlier lines are
        /// already on disk when the import later throws. Each line ends with the date as
        /// dd-MMM-yyyy and the time of day.
        /// </summary>
        private void WriteLog(string sValue)
        {
            StreamWriter fs = new StreamWriter(sLogPath,true);
            sValue = sValue + "   ::::  Time : " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + " " + DateTime.Now.TimeOfDay.ToString();
            fs.WriteLine(sValue);
            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// Starts the log afresh for a run by deleting the old file and writing a start marker.
        /// </summary>
        private void ClearLog()
        {
            try
            {
                // A delete failure is ignored, and the writer below then appends to whatever file
                // remains.
                File.Delete(sLogPath);
            }
            catch (Exception)
            {
            }
            StreamWriter fs = new StreamWriter(sLogPath,true);
            // The marker is written without a line break, so the first WriteLog line follows it on
            // the same line.
            fs.Write("Srart");
            fs.Flush();
            fs.Close();
        }
    }
}
