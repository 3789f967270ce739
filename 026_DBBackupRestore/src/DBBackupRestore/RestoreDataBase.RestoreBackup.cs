using System;
using System.Configuration;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using System.Reflection;

namespace DBBackupRestore
{
    /// <summary>
    /// The class is not partial, so coRef, insertFromDataset, ImportExportSoftwareId and the
    /// progress-control fields assigned through base come from commonDataFunctions or its
    /// ancestors.
    /// </summary>
    public class RestoreDataBase : commonDataFunctions
    {
        #region Variable Declaration

        /// <summary>
        /// The public RestoreData compares this with string.Empty before each log write, so an
        /// empty path turns logging off there. The two stream-only overloads never set it, so they
        /// keep whatever value the instance already holds.
        /// </summary>
        string pathImport_Log = string.Empty;

        /// <summary>
        /// File paths of the software and master XML. RestoreData(sw, drCode) uses them only when
        /// the matching BufferedStream field is null, because it checks the stream first.
        /// </summary>
        private string xmlSoft;
        private string xmlMaster;

        /// <summary>
        /// The first four characters of this string are parsed as a year in the log lines and in
        /// the Pay master delete. The whole string also goes to commonRestore.SetYear to derive the
        /// backup year.
        /// </summary>
        private string _StrFinYear;
        public DataSet rDs;
        public DataSet dsMaster;
        public DataSet dsTdsDatabase;
        public DataSet dsTaxDatabase;

        /// <summary>
        /// These controls stay null in the overloads that take no UI arguments, so every progress
        /// update in this class checks lblSoftware for null first.
        /// </summary>
        private Label lblSoftware;
        private Label lblImpInfo1;
        private Label lblImpInfo2;
        private ProgressBar PB1;
        private ProgressBar PB2;

        /// <summary>
        /// The stream-based overloads close these after RestoreData returns, which they can always
        /// reach because RestoreData catches its own exceptions.
        /// </summary>
        private BufferedStream bStreamSoft;
        private BufferedStream bStreamMaster;

        /// <summary>
        /// When true, the restore skips the TDS client-id replacement, the Bal annex renumbering,
        /// the CompuInvoice common-data delete and the Tax, Tds and Pay follow-up procedures. The
        /// Bal and XBRL follow-up still runs.
        /// </summary>
        public bool isCloudImport;
        /// <summary>
        /// Module and backup year of the current restore. RestoreData(sw, drCode) sets them, and
        /// TransferToTempDB reads them through GetTableScript to find the source table definitions.
        /// </summary>
        private SoftwareforBackup _msw;
        private int _fyr;
        /// <summary>
        /// Number of rows gathered since the last flush to tempdb. ProcessRewardNode adds to it,
        /// and ReadUsingXmlTextReader flushes and resets it at 5000 and again at the end of the
        /// file.
        /// </summary>
        private int _rowsInserted;
        /// <summary>
        /// Maps each temp table name to its varbinary columns. An entry is added only when the
        /// table is created and the column list is not empty. It lasts for the life of the
        /// instance, so every later batch for that table leaves those columns out of the bulk copy.
        /// </summary>
        private Dictionary<string, List<string>> binaryDictionary = new Dictionary<string, List<string>>();
        #endregion

        #region Properties
        public int ImportSoftwareId
        {
            set { ImportExportSoftwareId = value; }
            get { return ImportExportSoftwareId; }
        }
        /// <summary>
        /// When false, the master DataSet is still loaded but is neither deleted nor inserted. The
        /// TDS client-id replacement can still read from it.
        /// </summary>
        public bool ImportMaster = true;
        #endregion

        #region Restore Methods
        /// <summary>
        /// Uses a single stream that holds every section. RestoreData(sw) takes the party code from
        /// the stream itself, and nothing is logged here because pathImport_Log is not set.
        /// </summary>
        public string RestoreBackup(SoftwareforBackup sw, BufferedStream bStrm, string StrFinYear)
        {
            _StrFinYear = StrFinYear;
            this.bStreamSoft = bStrm;

            string retStr = RestoreData(sw);

            bStreamSoft.Close();
            return retStr;
        }

        /// <summary>
        /// Same as the stream-only overload, but it first stores the labels and progress bars so
        /// that RestoreData(sw) can copy them into the base progress fields.
        /// </summary>
        public string RestoreBackup(SoftwareforBackup sw, BufferedStream bStrm, string StrFinYear,
            Label lblSoftware, Label lblImpInfo1, Label lblImpInfo2, ProgressBar PB1, ProgressBar PB2)
        {
            this.lblSoftware = lblSoftware;
            this.lblImpInfo1 = lblImpInfo1;
            this.lblImpInfo2 = lblImpInfo2;
            this.PB1 = PB1;
            this.PB2 = PB2;

            _StrFinYear = StrFinYear;
            this.bStreamSoft = bStrm;
            string retStr = RestoreData(sw);

            bStreamSoft.Close();

            return retStr;
        }

        /// <summary>
        /// Web variant: it takes the log path from the current HttpContext, so it needs a request
        /// context. It keeps the master stream apart from the software stream and uses drCode as
        /// the party code.
        /// </summary>
        public string RestoreBackup(SoftwareforBackup sw, BufferedStream bStreamSoft, BufferedStream bStreamMaster, string StrFinYear, string drCode)
        {
            pathImport_Log = System.Web.HttpContext.Current.Server.MapPath("~/Backup/Import.txt");
            // A string longer than one character adds a year to the start line. Tax, Tds and Fbt
            // log the first four characters plus one, so "2019" logs 2020. Other modules log the
            // four characters as they stand.
            if (StrFinYear.Length > 1)
            {
                if (sw == SoftwareforBackup.Tax || sw == SoftwareforBackup.Tds || sw == SoftwareforBackup.Fbt)
                {
                    File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + " Year : " + (Convert.ToInt16(StrFinYear.Substring(0, 4)) + 1).ToString() + Environment.NewLine);
                }
                else
                {
                    File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + " Year : " + StrFinYear.Substring(0, 4) + Environment.NewLine);
                }
            }
            else
            {
                File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + Environment.NewLine);
            }

            this._StrFinYear = StrFinYear;
            this.bStreamSoft = bStreamSoft;
            this.bStreamMaster = bStreamMaster;

            // Goes through the DataSet-loading overload, which reads bStreamSoft and bStreamMaster
            // because the stream fields are now set.
            string retStr = RestoreData(sw, drCode);

            bStreamSoft.Close();
            // The master stream is optional here, since the loading overload treats a null master
            // stream as "no master data".
            if (bStreamMaster != null)
                bStreamMaster.Close();
            // Matching on the "RESTORE_OK" prefix also counts the temp-import result
            // "RESTORE_OK~code" as a success.
            if (retStr.ToUpper().Trim().StartsWith("RESTORE_OK"))
            {
                File.AppendAllText(pathImport_Log, "Import Completed Successfully At : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + "" + Environment.NewLine + Environment.NewLine);
            }
            else
            {
                File.AppendAllText(pathImport_Log, "Import Completed With Errors At : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + "" + Environment.NewLine + "Error Description : " + retStr + Environment.NewLine + Environment.NewLine);
            }
            return retStr;
        }

        /// <summary>
        /// File-path variant that also runs without a web request. With no HttpContext,
        /// pathImport_Log keeps its current value, and every log write here is skipped when that
        /// value is empty.
        /// </summary>
        public string RestoreBackup(SoftwareforBackup sw, string xmlSoft, string xmlMaster, string StrFinYear, string drCode)
        {
            if (System.Web.HttpContext.Current != null)
                pathImport_Log = System.Web.HttpContext.Current.Server.MapPath("~/Backup/Import.txt");
            if (StrFinYear.Length > 1)
            {
                if (sw == SoftwareforBackup.Tax || sw == SoftwareforBackup.Tds || sw == SoftwareforBackup.Fbt)
                {
                    if (!String.IsNullOrEmpty(pathImport_Log))
                        File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + " Year : " + (Convert.ToInt16(StrFinYear.Substring(0, 4)) + 1).ToString() + Environment.NewLine);
                }
                else
                {
                    if (!String.IsNullOrEmpty(pathImport_Log))
                        File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + " Year : " + StrFinYear.Substring(0, 4) + Environment.NewLine);
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(pathImport_Log))
                    File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + Environment.NewLine);
            }

            // Leaves the stream fields as they are. RestoreData(sw, drCode) falls back to these
            // paths only while those fields are null.
            this._StrFinYear = StrFinYear;
            this.xmlSoft = xmlSoft;
            this.xmlMaster = xmlMaster;

            string retStr = RestoreData(sw, drCode);

            if (!String.IsNullOrEmpty(pathImport_Log))
            {
                if (retStr.ToUpper().Trim().StartsWith("RESTORE_OK"))
                {
                    File.AppendAllText(pathImport_Log, "Import Completed Successfully At : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + "" + Environment.NewLine + Environment.NewLine);
                }
                else
                {
                    File.AppendAllText(pathImport_Log, "Import Completed With Errors At : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + "" + Environment.NewLine + "Error Description : " + retStr + Environment.NewLine + Environment.NewLine);
                }
            }
            return retStr;
        }

        /// <summary>
        /// Desktop file-path variant with an explicit log path. Its log writes are not guarded, so
        /// pathImport must name a file that can be appended to.
        /// </summary>
        public string RestoreBackup(SoftwareforBackup sw, string xmlSoft, string xmlMaster, string StrFinYear, string drCode, string pathImport, Label lblSoftware, Label lblImpInfo1, Label lblImpInfo2, ProgressBar PB1, ProgressBar PB2)
        {
            this.lblSoftware = lblSoftware;
            this.lblImpInfo1 = lblImpInfo1;
            this.lblImpInfo2 = lblImpInfo2;
            this.PB1 = PB1;
            this.PB2 = PB2;

            pathImport_Log = pathImport;
            if (StrFinYear.Length > 1)
            {
                if (sw == SoftwareforBackup.Tax || sw == SoftwareforBackup.Tds || sw == SoftwareforBackup.Fbt)
                {
                    File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + " Year : " + (Convert.ToInt16(StrFinYear.Substring(0, 4)) + 1).ToString() + Environment.NewLine);
                }
                else
                {
                    File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + " Year : " + StrFinYear.Substring(0, 4) + Environment.NewLine);
                }
            }
            else
            {
                File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + Environment.NewLine);
            }

            this._StrFinYear = StrFinYear;
            this.xmlSoft = xmlSoft;
            this.xmlMaster = xmlMaster;

            // The labels and progress bars stored above reach the base progress fields inside
            // RestoreData(sw, drCode), because lblSoftware is no longer null.
            string retStr = RestoreData(sw, drCode);

            if (retStr.ToUpper().Trim().StartsWith("RESTORE_OK"))
            {
                File.AppendAllText(pathImport_Log, "Import Completed Successfully At : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + "" + Environment.NewLine + Environment.NewLine);
            }
            else
            {
                File.AppendAllText(pathImport_Log, "Import Completed With Errors At : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + "" + Environment.NewLine + "Error Description : " + retStr + Environment.NewLine + Environment.NewLine);
            }

            return retStr;
        }

        /// <summary>
        /// Desktop stream variant with an explicit log path and UI controls. Like the web stream
        /// variant, it closes both streams once RestoreData returns.
        /// </summary>
        public string RestoreBackup(SoftwareforBackup sw, BufferedStream bStreamSoft, BufferedStream bStreamMaster, string StrFinYear, string drCode, string pathImport, Label lblSoftware, Label lblImpInfo1, Label lblImpInfo2, ProgressBar PB1, ProgressBar PB2)
        {
            this.lblSoftware = lblSoftware;
            this.lblImpInfo1 = lblImpInfo1;
            this.lblImpInfo2 = lblImpInfo2;
            this.PB1 = PB1;
            this.PB2 = PB2;
            pathImport_Log = pathImport;

            if (StrFinYear.Length > 1)
            {
                if (sw == SoftwareforBackup.Tax || sw == SoftwareforBackup.Tds || sw == SoftwareforBackup.Fbt)
                {
                    File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + " Year : " + (Convert.ToInt16(StrFinYear.Substring(0, 4)) + 1).ToString() + Environment.NewLine);
                }
                else
                {
                    File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + " Year : " + StrFinYear.Substring(0, 4) + Environment.NewLine);
                }
            }
            else
            {
                File.AppendAllText(pathImport_Log, "Import started at : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + " Software : " + sw.ToString().ToUpper() + Environment.NewLine);
            }

            this._StrFinYear = StrFinYear;
            this.bStreamSoft = bStreamSoft;
            this.bStreamMaster = bStreamMaster;

            string retStr = RestoreData(sw, drCode);

            bStreamSoft.Close();
            if (bStreamMaster != null)
                bStreamMaster.Close();
            if (retStr.ToUpper().Trim().StartsWith("RESTORE_OK"))
            {
                File.AppendAllText(pathImport_Log, "Import Completed Successfully At : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + "" + Environment.NewLine + Environment.NewLine);
            }
            else
            {
                File.AppendAllText(pathImport_Log, "Import Completed With Errors At : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " For Code : " + drCode + "" + Environment.NewLine + "Error Description : " + retStr + Environment.NewLine + Environment.NewLine);
            }

            return retStr;
        }

        /// <summary>
        /// Core restore for already-loaded DataSets. It optionally re-keys the data for a temporary
        /// import, deletes the party's existing master and software rows, applies module-specific
        /// key fixes, inserts master then software data, refreshes auto ids and runs follow-up
        /// procedures. Any exception ends in the catch, so the caller always gets a string back
        /// instead of a throw.
        /// </summary>
        public string RestoreData(string sCodeNo, int iYear, int iSwId, DataSet dsMaster, DataSet dsSoftware)
        {
            string retVal = "";

            #region If Import From TempDB
            // The temporary import applies only when the web session holds "TempImport" equal to
            // "Y". Outside a web request this block is skipped.
            if (System.Web.HttpContext.Current != null)
            {
                if (System.Web.HttpContext.Current.Session["TempImport"] != null)
                {
                    if (System.Web.HttpContext.Current.Session["TempImport"].ToString() == "Y")
                    {
                        // The first ten GUID characters include its first dash, so removing it
                        // leaves nine uppercase hex characters as the new party code.
                        string strNewCode = Guid.NewGuid().ToString().Trim().Substring(0, 10).ToUpper().Replace("-", "");
                        // Reads the table list for DbId 0 and for the module id. Each row names a
                        // table (sTableName) and the column that holds the party code (sKeyField).
                        string strQry = "SELECT * FROM tbl_co_softtabledetails WHERE [DbId] IN(0, " + iSwId.ToString() + ")";
                        DataView dtvTableDetails = this.coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { 0, 0 }, new Type[] { typeof(String), typeof(CommandType) }, new object[] { strQry, CommandType.Text }).Tables[0].DefaultView;

                        // Pass 0 re-keys the master DataSet and pass 1 the software DataSet. Each
                        // pass filters the view to its own DbId, and the filter is cleared
                        // afterwards.
                        int[] arrSwId = new int[] { 0, iSwId };
                        for (int i = 0; i < arrSwId.Length; i++)
                        {
                            dtvTableDetails.RowFilter = "[DbId] = " + arrSwId[i].ToString();
                            DataTable dtTableDetails = dtvTableDetails.ToTable();

                            DataSet dsDs = (i == 0 ? dsMaster : dsSoftware);

                            foreach (DataRow dr in dtTableDetails.Rows)
                            {
                                if (dsDs.Tables.Contains(dr["sTableName"].ToString()))
                                {
                                    // Adds a TempImport column to pmcid before the row loop sets
                                    // it to 1, which marks the master row as coming from a
                                    // temporary import.
                                    if (i == 0 && dr["sTableName"].ToString().ToLower().Trim() == "pmcid" && !dsDs.Tables["pmcid"].Columns.Contains("TempImport"))
                                        dsDs.Tables["pmcid"].Columns.Add("TempImport", typeof(int));

                                    foreach (DataRow drow in dsDs.Tables[dr["sTableName"].ToString()].Rows)
                                    {
                                        // Every row of every listed table gets the new code in its
                                        // key column, so deletes and inserts below touch only the
                                        // new code and not the original party.
                                        drow[dr["sKeyField"].ToString()] = strNewCode;
                                        if (dr["sTableName"].ToString().ToLower().Trim() == "pmcid")
                                            drow["TempImport"] = 1;
                                    }
                                    // AcceptChanges makes the edited values the current state
                                    // before the rows reach insertFromDataset.
                                    dsDs.Tables[dr["sTableName"].ToString()].AcceptChanges();
                                }
                            }
                            dtvTableDetails.RowFilter = "";
                        }
                        // From here on the method works with the generated code, which the return
                        // block also appends to "RESTORE_OK~".
                        sCodeNo = strNewCode;
                    }
                }
            }
            #endregion If Import From TempDB

            try
            {
                // The numeric id is cast back to the enum, so every module comparison below
                // follows the enum values.
                SoftwareforBackup sw = (SoftwareforBackup)iSwId;

                string drCode = sCodeNo;
                int year = iYear;
                // The database name is passed as @SwName to the master delete procedure.
                string DBName = this.coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName", null, null);

                #region Delete
                // Master rows for the party are deleted only when master data was supplied and
                // ImportMaster is true, which mirrors the master insert further down.
                if (dsMaster != null && ImportMaster)
                {
                    if (!pathImport_Log.Equals(string.Empty))
                        File.AppendAllText(pathImport_Log, "Deletion of data from Master Database started" + Environment.NewLine);

                    if (lblSoftware != null)
                    {
                        lblSoftware.Text = "Deleting Master Data";
                        Application.DoEvents();
                    }

                    // For Pay, the assessment year is the first four characters of _StrFinYear
                    // plus one, so "2021" gives 2022. A string that cannot be parsed sends 0
                    // instead.
                    if (sw == SoftwareforBackup.Pay)
                    {
                        int financialYear = 0;
                        try
                        {
                            financialYear = Convert.ToInt16(_StrFinYear.Substring(0, 4)) + 1;
                        }
                        catch
                        {
                            financialYear = 0;
                        }
                        this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { 0, 0 }, new System.Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "uspDeleteDatafromTable", "@KeyData~@SwFor~@AssYear~@SwName~@ImpExpSwId", new object[] { drCode, 0, financialYear, DBName, (int)sw } });
                    }
                    else
                    {
                        // Other modules send the backup year. The procedure parameters are named
                        // in a tilde-separated string that matches the order of the values array.
                        this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { 0, 0 }, new System.Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "uspDeleteDatafromTable", "@KeyData~@SwFor~@AssYear~@SwName~@ImpExpSwId", new object[] { drCode, 0, year, DBName, (int)sw } });
                        // Errors from the data layer surface through its LastError field and not
                        // as exceptions. Throwing here sends them to the method's catch and stops
                        // the restore before any insert.
                        string LastError = this.coRef.GetObjectFieldValue<string>("LastError");
                        if (!string.IsNullOrEmpty(LastError))
                            throw new Exception(LastError);
                    }

                    if (!pathImport_Log.Equals(string.Empty))
                        File.AppendAllText(pathImport_Log, "Deletion of data from Master Database completed" + Environment.NewLine);
                    if (lblSoftware != null)
                    {
                        lblSoftware.Text = "Deletion Complete";
                        Application.DoEvents();
                    }
                }

                // TDS only: when the software data has tbl_tds_pmnam rows, the deductor prefix in
                // client ids is swapped for the one this installation assigns. The master DataSet
                // has to contain tbl_tds_DeductorCodeID, because its first row is read below.
                if (dsMaster != null && !isCloudImport && sw == SoftwareforBackup.Tds && dsSoftware.Tables.Contains("tbl_tds_pmnam") && dsSoftware.Tables["tbl_tds_pmnam"].Rows.Count > 0)
                {
                    if (!pathImport_Log.Equals(string.Empty))
                        File.AppendAllText(pathImport_Log, "Replacing ClientId In Tax Tables Exists in TDS" + Environment.NewLine);

                    // This is the deductor id that the backup was made with. It is also the prefix
                    // that the replacement below cuts from each client id.
                    string deductorId = dsMaster.Tables["tbl_tds_DeductorCodeID"].Rows[0]["DeductorID"].ToString().Trim();

                    // The user association id is joined with the party code, and this text is what
                    // gets hashed.
                    string deductorId_UserId = this.coRef.GetStaticProperty<string>("CalriMex.CoUserSettings", "UserAssociationId");

                    deductorId_UserId += drCode;

                    string _cs = string.Empty;
                    // CRC-32 yields four bytes. Each byte is written as two hex digits and the
                    // result is upper-cased, which gives an eight-character hash sent as
                    // @DeductorId_Hash.
                    var c = new Force.Crc32.Crc32Algorithm();
                    foreach (byte b in c.ComputeHash(System.Text.Encoding.ASCII.GetBytes(deductorId_UserId)))
                    {
                        _cs += b.ToString("x2").ToLower();
                    }
                    _cs = _cs.ToUpper();
                    string newDeductorId_UserId = _cs;
                    // The procedure returns two tables. The first holds NewDeductorID, and the
                    // second lists destination tables with the key field to rewrite in each.
                    DataSet newDeductorIdDS = this.coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { 0, 0 }, new Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "Usp_Co_TdsEmployeeIdReplacement", "@QryType~@DrCode~@DeductorId_Hash", new object[] { 1, drCode, newDeductorId_UserId } });
                    string newDeductorId = newDeductorIdDS.Tables[0].Rows[0]["NewDeductorID"].ToString().Trim();
                    // When the new id equals the old one, no value would change, so the rewrite is
                    // skipped entirely.
                    if (!newDeductorId.Equals(deductorId))
                    {
                        foreach (DataRow dr in dsSoftware.Tables["tbl_tds_pmnam"].Rows)
                        {
                            // The old prefix is cut by its length and the new id is put in front.
                            // With deductorId "AB12" and Clientid "AB120005", a new id "CD34"
                            // gives "CD340005", which is also copied to Imp_Clientid.
                            dr["Clientid"] = newDeductorId + dr["Clientid"].ToString().Trim().Substring(deductorId.Length, (dr["Clientid"].ToString().Trim().Length - deductorId.Length));
                            dr["Imp_Clientid"] = dr["Clientid"];
                        }
                        dsSoftware.Tables["tbl_tds_pmnam"].AcceptChanges();

                        // Each row of the second result table names a software table and a key
                        // column. Tables that are not in the backup are skipped.
                        foreach (DataRow dr in newDeductorIdDS.Tables[1].Rows)
                        {
                            if (dsSoftware.Tables.Contains(dr["DestinationTblName"].ToString().Trim()))
                            {
                                string keyField = dr["DestinationKeyField"].ToString().Trim();
                                foreach (DataRow drow in dsSoftware.Tables[dr["DestinationTblName"].ToString().Trim()].Rows)
                                {
                                    string sAocnoConvert = drow[keyField].ToString().Trim();
                                    if (!sAocnoConvert.Equals(""))
                                    {
                                        try
                                        {
                                            string aocNoRet = null; long longVal = 0;
                                            // Purely numeric keys lose their first four
                                            // characters, and other keys lose as many characters
                                            // as the old deductor id. The new id goes in front in
                                            // both cases, so "12340077" with new id "CD34" becomes
                                            // "CD340077".
                                            if (long.TryParse(sAocnoConvert, out longVal))
                                                aocNoRet = newDeductorId + sAocnoConvert.Substring(4);
                                            else
                                                aocNoRet = newDeductorId + sAocnoConvert.Substring(deductorId.Length, sAocnoConvert.Length - deductorId.Length);
                                            // A key too short to cut makes Substring throw, and
                                            // the empty catch leaves that value as it was.
                                            drow[keyField] = aocNoRet;
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                dsSoftware.Tables[dr["DestinationTblName"].ToString().Trim()].AcceptChanges();
                            }
                        }
                    }

                    if (!pathImport_Log.Equals(string.Empty))
                        File.AppendAllText(pathImport_Log, "Replacement Complete" + Environment.NewLine);
                }
                else if (!isCloudImport && sw == SoftwareforBackup.Bal && dsSoftware.Tables.Contains("tbl_Bal_3CDAnnexMaster") && dsSoftware.Tables["tbl_Bal_3CDAnnexMaster"].Rows.Count > 0)
                {
                    // Bal only: imported annex rows get fresh AnnexId values that continue after
                    // the highest one already in the target database. A current maximum of 40 and
                    // three rows give 41, 42 and 43.
                    int maxAnnexId = this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecSclrQryText", new object[] { (int)sw, year }, new Type[] { typeof(string) }, new object[] { "SELECT ISNULL(MAX(ANNEXID),0) FROM tbl_Bal_3CDAnnexMaster" });
                    // The table is copied, removed and re-added, so the renumbered copy is the one
                    // that insertFromDataset later sees.
                    DataTable dtMaster = dsSoftware.Tables["tbl_Bal_3CDAnnexMaster"].Copy();
                    dsSoftware.Tables.Remove("tbl_Bal_3CDAnnexMaster");
                    for (int i = 0; i < dtMaster.Rows.Count; i++)
                    {
                        maxAnnexId++;
                        dtMaster.Rows[i]["AnnexId"] = maxAnnexId;
                    }
                    dtMaster.AcceptChanges();
                    dsSoftware.Tables.Add(dtMaster);
                }

                if (!pathImport_Log.Equals(string.Empty))
                    File.AppendAllText(pathImport_Log, "Deleting party data from Software Database" + Environment.NewLine);
                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Deleting Party Data";
                    Application.DoEvents();
                }

                // CompuData party rows are deleted with ImportSoftwareId as @ImpExpSwId. All other
                // modules pass their own id as @SwFor and check LastError afterwards.
                if (sw == SoftwareforBackup.CompuData)
                {
                    this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { 0, 0 }, new System.Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "uspDeleteDatafromTable", "@KeyData~@SwFor~@AssYear~@ImpExpSwId", new object[] { drCode, 99, year, ImportSoftwareId } });
                }
                else
                {
                    this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { 0, 0 }, new System.Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "uspDeleteDatafromTable", "@KeyData~@SwFor~@AssYear", new object[] { drCode, (int)sw, year } });
                    string LastError = this.coRef.GetObjectFieldValue<string>("LastError");
                    if (!string.IsNullOrEmpty(LastError))
                        throw new Exception(LastError);
                }
                // CompuInvoice also clears the party's common data through a separate procedure
                // before its rows are re-inserted.
                if (!isCloudImport && sw == SoftwareforBackup.CompuInvoice)
                    this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { (int)sw, year }, new System.Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "usp_ExportImportCommonData", "@action~@codeno", new object[] { "delete", drCode } });

                if (!pathImport_Log.Equals(string.Empty))
                    File.AppendAllText(pathImport_Log, "Deletion of party data from Software Database completed" + Environment.NewLine);
                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Deletion Complete";
                    Application.DoEvents();
                }
                #endregion

                #region Import
                // The master insert follows the same condition as the master delete, so master
                // rows are only replaced, never doubled up.
                if (dsMaster != null && ImportMaster)
                {
                    // tbl_tds_DeductorCodeID was needed only for the TDS prefix swap above.
                    // Removing it here keeps it out of the tables passed to insertFromDataset.
                    if (dsMaster.Tables.Contains("tbl_tds_DeductorCodeID"))
                    {
                        dsMaster.Tables.Remove("tbl_tds_DeductorCodeID");
                        dsMaster.AcceptChanges();
                    }

                    if (!pathImport_Log.Equals(string.Empty))
                        File.AppendAllText(pathImport_Log, "Importing Master Data Started" + Environment.NewLine);
                    if (lblSoftware != null)
                    {
                        lblSoftware.Text = "Importing Master Data";
                        Application.DoEvents();
                    }

                    // For pmnam, lastsyncdate is set to DBNull in every row, so the sync date from
                    // the backup is not carried into the restored party.
                    foreach (string tblName in new string[] { "pmnam" })
                    {
                        if (dsMaster.Tables.Contains(tblName))
                        {
                            if (dsMaster.Tables[tblName].Columns.Contains("lastsyncdate"))
                            {
                                foreach (DataRow dRow in dsMaster.Tables[tblName].Rows)
                                {
                                    dRow["lastsyncdate"] = DBNull.Value;
                                }
                            }
                            dsMaster.Tables[tblName].AcceptChanges();
                        }
                    }

                    // Master data is inserted under the Office module value, whatever module is
                    // being restored.
                    insertFromDataset(dsMaster, SoftwareforBackup.Office, year);

                    if (!pathImport_Log.Equals(string.Empty))
                        File.AppendAllText(pathImport_Log, "Import Master Data Completed" + Environment.NewLine);
                }
                if (!pathImport_Log.Equals(string.Empty))
                    File.AppendAllText(pathImport_Log, "Importing Software Data Started" + Environment.NewLine);
                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Importing Software Data";
                    Application.DoEvents();
                }
                // The inner message is wrapped with the method name, and the outer catch then
                // turns it into the returned string.
                try
                {
                    insertFromDataset(dsSoftware, sw, year);
                }
                catch (Exception ex)
                {
                    throw new Exception(String.Format("Error in insertFromDataset(){0}error#{1}", Environment.NewLine, ex.Message));
                }
                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Import Complete";
                    Application.DoEvents();
                }
                if (!pathImport_Log.Equals(string.Empty))
                    File.AppendAllText(pathImport_Log, "Import Software Data Completed" + Environment.NewLine);
                #endregion

                #region AutoIdUpdation

                if (!pathImport_Log.Equals(string.Empty))
                    File.AppendAllText(pathImport_Log, "AutoId Updation Started" + Environment.NewLine);
                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Updating Auto Ids";
                    Application.DoEvents();
                }

                // Auto ids are refreshed first for module 0, matching the master tables, and then
                // for the restored module. LastError is checked after each call.
                this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { 0, 0 }, new System.Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "Usp_Co_IEUpdateId", "@SoftwareId~@Code~@Year", new object[] { 0, drCode, year } });
                string LastErrorMstr = this.coRef.GetObjectFieldValue<string>("LastError");
                if (!string.IsNullOrEmpty(LastErrorMstr))
                    throw new Exception(LastErrorMstr);
                this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { 0, 0 }, new System.Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "Usp_Co_IEUpdateId", "@SoftwareId~@Code~@Year", new object[] { (int)sw, drCode, year } });
                string LastErrorSw = this.coRef.GetObjectFieldValue<string>("LastError");
                if (!string.IsNullOrEmpty(LastErrorSw))
                    throw new Exception(LastErrorSw);

                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Updation Complete";
                    Application.DoEvents();
                }

                if (!pathImport_Log.Equals(string.Empty))
                    File.AppendAllText(pathImport_Log, "AutoId Updation Completed" + Environment.NewLine);

                #endregion

                #region Other Updations
                // Runs usp_bal_balImport for Tax (only when not a cloud import) and for Bal and
                // XBRL, on a direct connection to that module and year's database.
                if ((!isCloudImport && sw == SoftwareforBackup.Tax) || sw == SoftwareforBackup.Bal || sw == SoftwareforBackup.XBRL)
                {
                    using (SqlConnection con = new SqlConnection(this.coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new System.Type[] { typeof(int), typeof(int) }, new object[] { (int)sw, year })))
                    {
                        con.Open();
                        SqlCommand cmd = new SqlCommand("usp_bal_balImport", con);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@Client_Id", drCode));
                        cmd.Parameters.Add(new SqlParameter("@SoftId", (int)sw));
                        cmd.ExecuteNonQuery();
                        con.Close();
                    }
                    // From backup year 2012 on, Bal also runs the trial balance export/import
                    // procedure with @qtype 2.
                    if (sw == SoftwareforBackup.Bal && year >= 2012)
                    {
                        this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { (int)sw, year }, new System.Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "usp_bal_trialbal_ExportImport", "@qtype~@client_id", new object[] { 2, drCode } });
                    }
                }
                else if (!isCloudImport && sw == SoftwareforBackup.Tds)
                {
                    if (!pathImport_Log.Equals(string.Empty))
                        File.AppendAllText(pathImport_Log, "Updating Ids In CompuTDS Database" + Environment.NewLine);

                    // TDS follow-up that updates ids for the party in its module database.
                    this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { 2, year }, new System.Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "usp_tds_UpdateXMLFields", "@Code", new object[] { drCode } });

                    if (!pathImport_Log.Equals(string.Empty))
                        File.AppendAllText(pathImport_Log, "Updation of Ids In CompuTDS Database Completed" + Environment.NewLine);
                }
                else if (!isCloudImport && sw == SoftwareforBackup.Pay)
                {
                    if (!pathImport_Log.Equals(string.Empty))
                        File.AppendAllText(pathImport_Log, "Updating Ids In CompuPAY Database" + Environment.NewLine);

                    // Pay follow-up procedure for the party, identified by @CmpId.
                    this.coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { 11, 0 }, new System.Type[] { typeof(string), typeof(string), typeof(object[]) }, new object[] { "usp_py_updateAfterImport", "@CmpId", new object[] { drCode } });

                    if (!pathImport_Log.Equals(string.Empty))
                        File.AppendAllText(pathImport_Log, "Updation of Ids In CompuPAY Database Completed" + Environment.NewLine);
                }

                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Restore Complete";
                    Application.DoEvents();
                }

                #endregion

                #region Return Message
                // A temporary import returns "RESTORE_OK~" followed by the generated code, so the
                // caller learns the code the data was stored under.
                if (System.Web.HttpContext.Current != null)
                {
                    if (System.Web.HttpContext.Current.Session["TempImport"] != null)
                    {
                        if (System.Web.HttpContext.Current.Session["TempImport"].ToString() == "Y")
                        {
                            retVal = "RESTORE_OK~" + drCode;
                        }
                        else
                        {
                            retVal = "RESTORE_OK";
                        }
                    }
                    else
                    {
                        retVal = "RESTORE_OK";
                    }
                }
                else
                {
                    retVal = "RESTORE_OK";
                }
                #endregion Return Message
            }
            catch (Exception ex)
            {
                // Returns the message and stack trace. Apostrophes become backticks, so the text
                // can later sit inside single-quoted strings.
                retVal = ex.Message + "\r\n" + ex.StackTrace;
                retVal = retVal.Replace("'", "`");
            }

            return retVal;
        }

        /// <summary>
        /// Loads the data, then restores it. It fills a master DataSet only when a master stream or
        /// path is present, and a software DataSet from the stream or the XML file, before calling
        /// the public RestoreData. It also sets _msw and _fyr before loading, because the
        /// large-file path scripts temp tables from them.
        /// </summary>
        private string RestoreData(SoftwareforBackup sw, string drCode)
        {
            _msw = sw;
            string retVal = "";

            try
            {
                DataSet dsMaster = null;
                DataSet dsSoftware = new DataSet();
                // A separate commonDataFunctions instance is used only to turn _StrFinYear into
                // the backup year for this module.
                commonDataFunctions commonRestore = new commonDataFunctions();

                if (lblSoftware != null)
                {
                    // When UI controls were supplied, they are handed to the base class's progress
                    // fields before any data is loaded.
                    base.lblFileProgress = lblSoftware;
                    base.lblOverallProgress = lblImpInfo1;
                    base.lblCommitingData = lblImpInfo2;
                    base.DoProgressBar = PB1;
                    base.DoFileProgressBar = PB2;
                }

                commonRestore.SetYear(_StrFinYear);
                int year = commonRestore.GetBackupYear(sw);
                // _fyr must be set before the software load, because TransferToTempDB reads it
                // during a streaming read.
                _fyr = year;

                string DBName = this.coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName", null, null);

                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Loading Data From Backup";
                    Application.DoEvents();
                }

                // dsMaster stays null when neither a master stream nor a master path was given.
                // The public RestoreData then skips every master delete, insert and TDS
                // replacement step.
                if (bStreamMaster != null || xmlMaster != null)
                {
                    dsMaster = new DataSet();

                    if (!String.IsNullOrEmpty(pathImport_Log))
                        File.AppendAllText(pathImport_Log, "Loading master data" + Environment.NewLine);

                    // A stream takes precedence over a path when both are present. The string
                    // overload of ReadXml opens xmlMaster as a file path.
                    if (bStreamMaster != null)
                        dsMaster.ReadXml(bStreamMaster);
                    else
                        dsMaster.ReadXml(xmlMaster);

                    if (!String.IsNullOrEmpty(pathImport_Log))
                        File.AppendAllText(pathImport_Log, "Loading Complete" + Environment.NewLine);
                }
                if (bStreamSoft != null || xmlSoft != null)
                {
                    if (!String.IsNullOrEmpty(pathImport_Log))
                        File.AppendAllText(pathImport_Log, "Loading software data" + Environment.NewLine);

                    if (bStreamSoft != null)
                        dsSoftware.ReadXml(bStreamSoft);
                    else
                    {
                        // The skip.100 file sits beside the entry assembly on the desktop and in
                        // the site root on the web.
                        string ignoreFileFullName = null;
                        if (System.Web.HttpContext.Current == null)
                        {
                            ignoreFileFullName = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "skip.100");
                        }
                        else
                        {
                            ignoreFileFullName = Path.Combine(System.Web.HttpContext.Current.Server.MapPath("~/"), "skip.100");
                        }
                        // Only the file-path route measures size. Stream input is always read
                        // whole by ReadXml.
                        decimal xmlSize = GetFileSize(xmlSoft, "MB");
                        // If skip.100 exists, a size over 100 MB is capped at 100. The strict
                        // greater-than test below then fails, so the whole file is read at once.
                        if (xmlSize > 100 && File.Exists(ignoreFileFullName))
                            xmlSize = 100;

                        // Streaming through tempdb is used only for Tds, Pay and Gst files over
                        // 100 MB.
                        if (xmlSize > 100 && (sw == SoftwareforBackup.Tds || sw == SoftwareforBackup.Pay || sw == SoftwareforBackup.Gst))
                        {
                            string[] arrIgnoreTables = new string[] { };
                            string ignoreFile = string.Empty;

                            if (sw == SoftwareforBackup.Tds)
                            {
                                if (System.Web.HttpContext.Current == null)
                                {
                                    ignoreFile = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "IgnoreTDSTable.txt");
                                }
                                else
                                {
                                    ignoreFile = Path.Combine(System.Web.HttpContext.Current.Server.MapPath("~/"), "IgnoreTDSTable.txt");
                                }
                            }
                            else if (sw == SoftwareforBackup.Pay)
                            {
                                if (System.Web.HttpContext.Current == null)
                                {
                                    ignoreFile = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "IgnorePAYTable.txt");
                                }
                                else
                                {
                                    ignoreFile = Path.Combine(System.Web.HttpContext.Current.Server.MapPath("~/"), "IgnorePAYTable.txt");
                                }
                            }
                            else if (sw == SoftwareforBackup.Gst)
                            {
                                if (System.Web.HttpContext.Current == null)
                                {
                                    ignoreFile = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "IgnoreGSTTable.txt");
                                }
                                else
                                {
                                    ignoreFile = Path.Combine(System.Web.HttpContext.Current.Server.MapPath("~/"), "IgnoreGSTTable.txt");
                                }
                            }

                            // The ignore file holds table names separated by "~". They are
                            // lower-cased and empty entries are dropped, so "TblA~TblB~" gives
                            // "tbla" and "tblb".
                            if (!string.IsNullOrEmpty(ignoreFile) && File.Exists(ignoreFile))
                                arrIgnoreTables = File.ReadAllText(ignoreFile).Trim().ToLower().Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);

                            // The result lists every lower-cased table defined for the module
                            // except the ignored ones. Only elements with those names are taken
                            // from the file.
                            string[] tableNames = GetExportImportTablesList((int)sw, arrIgnoreTables);

                            try
                            {
                                // The streaming read replaces the empty DataSet created above with
                                // the tables read back from tempdb.
                                dsSoftware = ReadUsingXmlTextReader(xmlSoft, tableNames);
                            }
                            catch (Exception ex)
                            {
                                // Drops the exp_imp@ tables left by a failed read before the
                                // exception moves on.
                                DropTempTables();
                                throw ex;
                            }
                        }
                        else
                        {
                            // Below the size limit, or for other modules, the whole file is parsed
                            // into the DataSet at once.
                            dsSoftware.ReadXml(xmlSoft);
                        }
                    }

                    if (!String.IsNullOrEmpty(pathImport_Log))
                        File.AppendAllText(pathImport_Log, "Loading Complete" + Environment.NewLine);
                }

                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Loading Complete";
                    Application.DoEvents();
                    lblSoftware.Text = "Starting Restore";
                    Application.DoEvents();
                }

                if (!String.IsNullOrEmpty(pathImport_Log))
                    File.AppendAllText(pathImport_Log, "Starting restore" + Environment.NewLine);

                // The enum goes in as Int16 and the public overload casts it back. Its result
                // string becomes this method's result.
                retVal = RestoreData(drCode, year, Convert.ToInt16(sw), dsMaster, dsSoftware);

                if (!String.IsNullOrEmpty(pathImport_Log))
                    File.AppendAllText(pathImport_Log, "Restore complete" + Environment.NewLine);

                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Restore Complete";
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Load failures are turned into the same message-plus-stack string, with
                // apostrophes replaced, and written to the log when a path is set.
                retVal = ex.Message + "\r\n" + ex.StackTrace;
                retVal = retVal.Replace("'", "`");
                if (!String.IsNullOrEmpty(pathImport_Log))
                    File.AppendAllText(pathImport_Log, "Error occured in method RestoreData(SoftwareforBackup,string)" + Environment.NewLine + "Error Description : " + Environment.NewLine + retVal);
            }
            finally
            {
                // The end banner is written whether the restore succeeded or failed.
                if (!String.IsNullOrEmpty(pathImport_Log))
                    File.AppendAllText(pathImport_Log, "*************** Import Report Ended ***************" + Environment.NewLine);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the file length in the requested unit using 1024-based steps. A file of
        /// 157,286,400 bytes gives 150 for "mb".
        /// </summary>
        private decimal GetFileSize(string FilePath, string SizeIn)
        {
            decimal KBSize = 1024;
            decimal MBSize = KBSize * 1024;
            decimal GBSize = MBSize * 1024;
            decimal TBSize = GBSize * 1024;

            FileInfo f = new FileInfo(FilePath);
            decimal byteSize = Convert.ToDecimal(f.Length);
            decimal retSize = 0;

            // The unit is matched without regard to case or spaces. Any other unit returns the raw
            // byte count.
            switch (SizeIn.ToLower().Trim())
            {
                case "tb":
                    retSize = byteSize / TBSize;
                    break;
                case "gb":
                    retSize = byteSize / GBSize;
                    break;
                case "mb":
                    retSize = byteSize / MBSize;
                    break;
                case "kb":
                    retSize = byteSize / KBSize;
                    break;
                default:
                    retSize = byteSize;
                    break;
            }

            return retSize;
        }

        /// <summary>
        /// Builds a query on tbl_co_SoftTableDetails for the module's tables, leaving out the
        /// ignore list. It returns the lower-cased names as an array.
        /// </summary>
        private string[] GetExportImportTablesList(int SwId, string[] arrayTableList)
        {
            string[] tables = new string[] { };

            string param1 = string.Empty;

            foreach (string s in arrayTableList)
            {
                // Each name is quoted and its apostrophes doubled, so "a" and "b'c" become
                // ",'a','b''c'" before the leading comma is cut off below.
                param1 += string.Format(",'{0}'", s.Replace("'", "''"));
            }

            if (!string.IsNullOrEmpty(param1))
                param1 = param1.Substring(1);

            string sql = "select lower(stablename) as name from tbl_co_SoftTableDetails where [DbId] = " + SwId.ToString();
            // The NOT IN clause is added only when at least one name is to be ignored, since an
            // empty list would not be valid SQL.
            if (!string.IsNullOrEmpty(param1))
                sql += " And stablename not in ( " + param1 + " )";
            DataSet ds = this.coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { 0, 0 }, new Type[] { typeof(string), typeof(System.Data.CommandType) }, new object[] { sql, CommandType.Text });

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The array grows by one slot per row, so it ends up with exactly as many names as
                // the query returned.
                Array.Resize(ref tables, tables.Length + 1);
                tables[tables.Length - 1] = Convert.ToString(dr["name"]);
            }

            return tables;
        }

        /// <summary>
        /// Reads a large software XML one table element at a time. Each matching element becomes
        /// DataSet rows, which are bulk-copied to exp_imp@ tables in tempdb every 5000 rows. At the
        /// end all those tables are read back, with the prefix removed, into the DataSet that is
        /// returned.
        /// </summary>
        private DataSet ReadUsingXmlTextReader(string filename, string[] tableNameArray)
        {
            // Clears exp_imp@ tables left from an earlier run, so leftover rows are not read back
            // with this file's data.
            DropTempTables();

            DataSet dataset = new DataSet();

            string tableName = string.Empty;

            //Creating Dataset
            using (XmlTextReader ReaderAllData = new XmlTextReader(new FileStream(filename, FileMode.Open)))
            {
                // With no resolver, no external resources referenced by the XML are fetched.
                // Skipping whitespace keeps formatting nodes out of the name checks.
                ReaderAllData.XmlResolver = null;
                ReaderAllData.WhitespaceHandling = WhitespaceHandling.None;

                while (!ReaderAllData.EOF)
                {
                    // The element name is compared in lower case, matching the lower-cased names
                    // from GetExportImportTablesList.
                    tableName = ReaderAllData.LocalName.ToLower().Trim();

                    if (ReaderAllData.NodeType == XmlNodeType.Element && ReaderAllData.IsStartElement() && Array.IndexOf(tableNameArray, tableName) != -1)
                    {
                        if (lblSoftware != null)
                        {
                            lblSoftware.Text = string.Format("{0}{1}Rows: {2}", ReaderAllData.LocalName, Environment.NewLine, _rowsInserted);
                            Application.DoEvents();
                        }
                        // ProcessRewardNode consumes the whole element with ReadOuterXml, which
                        // moves the reader on. That is why this branch does not call Read.
                        ProcessRewardNode(ReaderAllData, ref dataset);
                        // The check runs after each whole element, so a batch can pass 5000 by up
                        // to one element's rows. With 4,990 rows held, a 30-row element flushes
                        // 5,020.
                        if (_rowsInserted >= 5000)
                        {

                            if (lblSoftware != null)
                            {
                                lblSoftware.Text = string.Format("{0}{1}Action: Commit", tableName, Environment.NewLine);
                            }
                            TransferToTempDB(ref dataset);
                            _rowsInserted = 0;
                        }
                    }
                    else
                    {
                        try
                        {
                            // Any node that is not a wanted table element is stepped over one node
                            // at a time until the reader reaches EOF.
                            ReaderAllData.Read();
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    // Each pass of the loop pauses 10 ms and pumps window messages, which keeps
                    // the labels updating during a long read.
                    System.Threading.Thread.Sleep(10);
                    Application.DoEvents();
                }
            }
            // Rows left below the threshold are flushed once the file ends, so the last partial
            // batch reaches tempdb too.
            if (_rowsInserted > 0)
            {

                TransferToTempDB(ref dataset);
                _rowsInserted = 0;
            }
            DataSet ds = new DataSet();
            try
            {
                try
                {
                    using (SqlConnection con = new SqlConnection(GetConnectionString("tempdb")))
                    {
                        con.Open();

                        // Lists every exp_imp@ table in tempdb with a ready-made SELECT for each,
                        // ordered by name and numbered.
                        string sql = "Declare @table_select table(id int, name varchar(255), query Varchar(Max));";
                        sql += "Insert into @table_select(id, name, query) Select row_number() over(order by name), name, 'select * from ' + QUOTENAME(name) + ';' From sys.tables where name like 'exp_imp@%' order by name;";
                        sql += "Select * from @table_select;";

                        DataTable dtDetail = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(sql, con) { CommandTimeout = 120 });
                        da.Fill(dtDetail);

                        foreach (DataRow drow in dtDetail.Rows)
                        {
                            string query = Convert.ToString(drow["query"]);
                            // Removing the prefix restores the original table name, so the
                            // returned DataSet uses the same table names as a direct ReadXml.
                            string TableName = Convert.ToString(drow["name"]).Replace("exp_imp@", "");
                            Console.WriteLine(TableName);
                            DataTable dt = new DataTable(TableName);
                            SqlDataAdapter a = new SqlDataAdapter(new SqlCommand(query, con) { CommandTimeout = 120 });
                            a.Fill(dt);
                            // Each temp table becomes one DataTable whose columns follow the
                            // tempdb schema. Columns dropped from the bulk copy come back empty.
                            ds.Tables.Add(dt);
                        }

                        con.Close();
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error while getting data from \"tempdb\"" + Environment.NewLine + "Exception: " + ex.Message);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

            // Once the data is held in memory, the temp tables are dropped.
            DropTempTables();
            return ds;
        }

        /// <summary>
        /// Turns the element under the reader into DataTables. The outer XML is written to a
        /// temporary file, loaded into its own DataSet, and each table is merged into the shared
        /// dataset while its rows are added to _rowsInserted.
        /// </summary>
        private void ProcessRewardNode(XmlTextReader RewardReader, ref DataSet dataset)
        {
            try
            {
                StringBuilder nodeString = null;
                try
                {
                    // ReadOuterXml returns the element with all its children and leaves the reader
                    // on the node after it.
                    nodeString = new StringBuilder(RewardReader.ReadOuterXml());
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                using (DataSet dtemp = new DataSet())
                {
                    // A GUID file name in the temp folder keeps parallel runs from colliding. The
                    // finally block deletes the file even when ReadXml fails.
                    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".xml");
                    File.WriteAllText(path, nodeString.ToString());
                    try
                    {
                        using (FileStream filereader = File.OpenRead(path))
                        {
                            dtemp.ReadXml(filereader);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        File.Delete(path);
                    }

                    foreach (DataTable dt in dtemp.Tables)
                    {
                        // Rows of every table inferred from the element count toward the flush
                        // threshold, nested child tables included.
                        _rowsInserted += dt.Rows.Count;
                        // A table already in the shared set takes the new rows through Merge. A
                        // new table is merged into the DataSet, which adds it together with its
                        // schema.
                        if (dataset.Tables.Contains(dt.TableName))
                        {
                            dataset.Tables[dt.TableName].Merge(dt.Copy());
                        }
                        else
                        {
                            dataset.Merge(dt);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                throw new Exception("Error in ProcessRewardNode()" + Environment.NewLine + "Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Bulk-copies every non-empty table to tempdb under an exp_imp@ name. A temp table is
        /// created from the source database's definition on its first use. Each copied table is
        /// emptied, and the caller's DataSet is replaced by a new empty one through the ref
        /// parameter.
        /// </summary>
        private void TransferToTempDB(ref DataSet dataset)
        {
            string dbName = "tempdb"; string dbTableName = string.Empty;
            try
            {
                foreach (DataTable table in dataset.Tables)
                {

                    if (table.Rows.Count > 0)
                    {

                        // dbName is set to "tempdb" just above, so every table is written under
                        // the exp_imp@ prefix that the read-back and drop queries look for.
                        if (dbName == "tempdb")
                            dbTableName = string.Format("exp_imp@{0}", table.TableName);
                        else
                            dbTableName = string.Format("{0}", table.TableName);

                        if (!IsTableExists(dbName, dbTableName))
                        {
                            List<string> binary_fields = new List<string>();

                            // The definition comes from the same table in the module's database
                            // for the year in _msw and _fyr. varbinary columns are reported back
                            // through binary_fields.
                            string script = GetTableScript(_msw, _fyr, table.TableName, dbTableName, out binary_fields);

                            CreateTable(dbName, script);

                            if (!binaryDictionary.ContainsKey(dbTableName) && binary_fields.Count > 0)
                                this.binaryDictionary.Add(dbTableName, binary_fields);
                        }

                        // Only the column layout of the temp table is needed here. It is used to
                        // map source columns by name.
                        DataTable tdbTable = new DataTable(dbTableName);

                        using (SqlConnection con = new SqlConnection(GetConnectionString(dbName)))
                        {
                            // FMTONLY ON returns column metadata without rows, so Fill builds an
                            // empty table that has the destination's columns.
                            string strQry = "SET FMTONLY ON;" + Environment.NewLine;
                            strQry += "SELECT TOP 1 * FROM [dbo].[" + dbTableName.Replace("]", "]]") + "];" + Environment.NewLine;
                            strQry += "SET FMTONLY OFF;";

                            SqlDataAdapter sda = new SqlDataAdapter(strQry, con);
                            sda.Fill(tdbTable);
                            con.Close();
                        }

                        using (SqlBulkCopy sbCopy = new SqlBulkCopy(GetConnectionString(dbName)))
                        {
                            List<string> binaryFields = new List<string>();
                            if (binaryDictionary.ContainsKey(dbTableName))
                                binaryFields = binaryDictionary[dbTableName];

                            // A column is mapped only when the temp table has it and it is not a
                            // recorded varbinary column. Unmapped columns are left NULL in tempdb.
                            foreach (DataColumn column in table.Columns)
                            {
                                if (!(binaryFields.Count > 0 && binaryFields.Contains(column.ColumnName)))
                                    if (tdbTable.Columns.Contains(column.ColumnName))
                                        sbCopy.ColumnMappings.Add(column.ColumnName, tdbTable.Columns[column.ColumnName].ColumnName);
                            }
                            sbCopy.DestinationTableName = dbTableName;
                            sbCopy.BulkCopyTimeout = 1000;

                            // WriteToServer copies every row of the table in one operation, with a
                            // 1000-second timeout.
                            sbCopy.WriteToServer(table);
                            sbCopy.Close();
                        }

                        // The table is emptied so the next batch only adds new rows. Its schema
                        // stays for later merges until the DataSet is replaced below.
                        table.Clear();
                        table.AcceptChanges();
                    }

                }
                // Assigning a fresh DataSet through ref drops every table. The next
                // ProcessRewardNode call therefore builds tables from scratch.
                dataset.Dispose();
                dataset = new DataSet();
            }
            catch (Exception ex)
            {
                throw new Exception("Error in TransferToTempDB()" + Environment.NewLine + "Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs a DDL script against the named database. On failure it rethrows with the database
        /// name and the full script in the message.
        /// </summary>
        private void CreateTable(string DatabaseName, string Script)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(GetConnectionString(DatabaseName)))
                {
                    con.Open();

                    using (SqlCommand command = new SqlCommand(Script, con))
                    {
                        command.ExecuteNonQuery();
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Error in CreateTable(){0}Param1 : {1}{0}Param2 : {2}{0}Error: " + ex.Message, Environment.NewLine, DatabaseName, Script));
            }
        }

        /// <summary>
        /// Drops every exp_imp@ table in tempdb in a single dynamic batch. It runs before a
        /// streaming read, after it, and when it fails.
        /// </summary>
        private void DropTempTables()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(GetConnectionString("tempdb")))
                {
                    con.Open();

                    // When no table matches, the batch stays an empty string and exec runs
                    // nothing.
                    string sql = " declare @drop_query varchar(max) set @drop_query = ''";
                    sql += " select @drop_query = @drop_query + 'DROP TABLE ' + QUOTENAME(name) + ';' from sys.tables where name like 'exp_imp@%'";
                    sql += " exec (@drop_query)";

                    using (SqlCommand command = new SqlCommand(sql, con))
                    {
                        command.ExecuteNonQuery();
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error in DropTempTables()" + Environment.NewLine + "Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a CREATE TABLE statement for NewName that copies the column types of TableName in
        /// the module's database. varbinary columns go into binary_fields, and any failure is
        /// rethrown with the four inputs in the message.
        /// </summary>
        private string GetTableScript(SoftwareforBackup Soft, int Year, string TableName, string NewName, out List<string> binary_fields)
        {
            binary_fields = new List<string>();
            try
            {
                string connString = this.coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new Type[] { typeof(int), typeof(int) }, new object[] { (int)Soft, Year });

                DataScripter ds = new DataScripter(connString);

                // GetScript returns a stream whose XML holds Column elements with Name, Type and,
                // depending on type, Length, Precision and Scale attributes. It is rewound before
                // XmlDocument loads it.
                Stream myStr = ds.GetScript(new string[] { TableName });
                myStr.Position = 0;

                XmlDocument myDoc = new XmlDocument();
                myDoc.Load(myStr);

                string query = string.Empty;
                // Each column adds ",[name] type", and the leading comma is cut when the statement
                // is put together.
                foreach (XmlNode myColumn in myDoc.GetElementsByTagName("Column"))
                {
                    string columnName = myColumn.Attributes["Name"].Value;
                    string columnType = myColumn.Attributes["Type"].Value;
                    string columnScale = string.Empty;
                    string columnLength = string.Empty;
                    string columnPrecision = string.Empty;

                    switch (columnType)
                    {
                        case "varchar":
                            columnLength = myColumn.Attributes["Length"].Value;
                            query += string.Format(",[{0}] varchar({1})", columnName, columnLength);
                            break;
                        case "decimal":
                            columnPrecision = myColumn.Attributes["Precision"].Value;
                            columnScale = myColumn.Attributes["Scale"].Value;
                            query += string.Format(",[{0}] decimal({1},{2})", columnName, columnPrecision, columnScale);
                            break;
                        case "int":
                            query += string.Format(",[{0}] int", columnName);
                            break;
                        case "bit":
                            query += string.Format(",[{0}] bit", columnName);
                            break;
                        case "datetime":
                            query += string.Format(",[{0}] datetime", columnName);
                            break;
                        case "bigint":
                            query += string.Format(",[{0}] bigint", columnName);
                            break;
                        case "binary":
                            columnLength = myColumn.Attributes["Length"].Value;
                            query += string.Format(",[{0}] binary({1})", columnName, columnLength);
                            break;
                        case "char":
                            columnLength = myColumn.Attributes["Length"].Value;
                            query += string.Format(",[{0}] char({1})", columnName, columnLength);
                            break;
                        case "float":
                            query += string.Format(",[{0}] float", columnName);
                            break;
                        case "image":
                            query += string.Format(",[{0}] image", columnName);
                            break;
                        case "money":
                            query += string.Format(",[{0}] money", columnName);
                            break;
                        case "nchar":
                            columnLength = myColumn.Attributes["Length"].Value;
                            query += string.Format(",[{0}] nchar({1})", columnName, columnLength);
                            break;
                        case "ntext":
                            query += string.Format(",[{0}] ntext", columnName);
                            break;
                        case "numeric":
                            columnPrecision = myColumn.Attributes["Precision"].Value;
                            columnScale = myColumn.Attributes["Scale"].Value;
                            query += string.Format(",[{0}] numeric({1},{2})", columnName, columnPrecision, columnScale);
                            break;
                        case "nvarchar":
                            columnLength = myColumn.Attributes["Length"].Value;
                            query += string.Format(",[{0}] nvarchar({1})", columnName, columnLength);
                            break;
                        case "real":
                            query += string.Format(",[{0}] real", columnName);
                            break;
                        case "smalldatetime":
                            query += string.Format(",[{0}] smalldatetime", columnName);
                            break;
                        case "smallint":
                            query += string.Format(",[{0}] smallint", columnName);
                            break;
                        case "smallmoney":
                            query += string.Format(",[{0}] smallmoney", columnName);
                            break;
                        case "sql_variant":
                            query += string.Format(",[{0}] sql_variant", columnName);
                            break;
                        case "text":
                            query += string.Format(",[{0}] text", columnName);
                            break;
                        // varbinary is always widened to max length and recorded, so
                        // TransferToTempDB leaves these columns out of the bulk copy.
                        case "varbinary":
                            query += string.Format(",[{0}] varbinary(max)", columnName);
                            binary_fields.Add(columnName);
                            break;
                        // xml columns are stored as varchar(max) in the temp table.
                        case "xml":
                            query += string.Format(",[{0}] varchar(max)", columnName);
                            break;
                        // These types, including user-defined ones and uniqueidentifier, are all
                        // stored as varchar(max).
                        case "sysname":
                        case "tAppName":
                        case "timestamp":
                        case "tinyint":
                        case "tSessionId":
                        case "tSessionItemLong":
                        case "tSessionItemShort":
                        case "tTextPtr":
                        case "uniqueidentifier":
                            query += string.Format(",[{0}] varchar(max)", columnName);
                            break;
                        // A type not listed here is left out of the temp table, so its values are
                        // lost on the tempdb route.
                        default:
                            break;
                    }



                }

                // Columns id int and name varchar(50), with NewName "exp_imp@tbl_x", give "CREATE
                // TABLE [exp_imp@tbl_x]([id] int,[name] varchar(50))". With no recognised column,
                // Substring(1) on an empty string throws and is reported through the catch.
                query = "CREATE TABLE [" + NewName.Replace("]", "]]") + "](" + query.Substring(1) + ")";

                return query;
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Error in GetTableScript(){0}Param1 : {1}{0}Param2 : {2}{0}Param3 : {3}{0}Param4 : {4}{0}Error: " + ex.Message, Environment.NewLine, Soft, Year, TableName, NewName));
            }
        }

        /// <summary>
        /// Asks object_id for the name in the given database. A non-empty result means the table
        /// exists.
        /// </summary>
        private bool IsTableExists(string DatabaseName, string TableName)
        {
            try
            {
                string returnValue = string.Empty;

                using (SqlConnection con = new SqlConnection(GetConnectionString(DatabaseName)))
                {
                    con.Open();

                    SqlCommand cmd = new SqlCommand("select object_id(@name)", con);
                    cmd.Parameters.AddWithValue("@name", TableName);
                    // A missing table makes object_id return NULL, which arrives as DBNull. Its
                    // ToString is empty, so the method returns false.
                    returnValue = cmd.ExecuteScalar()?.ToString() ?? "";

                    con.Close();
                }

                return !String.IsNullOrEmpty(returnValue.Trim());
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Error in IsTableExists(){0}Param1 : {1}{0}Param2 : {2}{0}Error: " + ex.Message, Environment.NewLine, DatabaseName, TableName));
            }
        }

        /// <summary>
        /// Builds a connection string from the DBServer, UID, BELVANEX and IntegratedSecurity app
        /// settings. A missing setting makes ToString throw.
        /// </summary>
        private string GetConnectionString(string DatabaseName)
        {
            string server = ConfigurationManager.AppSettings["DBServer"].ToString();
            string uId = ConfigurationManager.AppSettings["UID"].ToString();
            string belvanex = ConfigurationManager.AppSettings["BELVANEX"].ToString();
            bool IsIntegratedSecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

            string connectionString = string.Empty;

            // Without integrated security, UID and BELVANEX fill the User Id and Password keys.
            // Otherwise Windows authentication is used with the same server and catalog.
            if (!IsIntegratedSecurity)
                connectionString = String.Format("Data Source={0};User Id={1};Password={2};Initial Catalog={3}", server, uId, belvanex, DatabaseName);
            else
                connectionString = String.Format("Data Source={0};Integrated Security=SSPI; Initial Catalog={1}", server, DatabaseName);

            return connectionString;
        }

        /// <summary>
        /// Reads one backup stream that holds three sections after its root start element: a header
        /// whose first cell is the party code, then the software data, then the master data. It
        /// restores these through the public RestoreData.
        /// </summary>
        private string RestoreData(SoftwareforBackup sw)
        {
            string retVal = "";

            try
            {
                XmlTextReader reader = new XmlTextReader(this.bStreamSoft);
                reader.XmlResolver = null;
                string drCode = "";

                drCode = "";

                // Steps into the root element, so each ReadInnerXml below reads the content of the
                // next child section.
                reader.ReadStartElement();

                DataSet drManager = null;
                DataSet rDs = null;
                DataSet dsMaster = null;
                commonDataFunctions commonRestore = new commonDataFunctions();

                if (lblSoftware != null)
                {
                    base.lblFileProgress = lblSoftware;
                    base.lblOverallProgress = lblImpInfo1;
                    base.lblCommitingData = lblImpInfo2;
                    base.DoProgressBar = PB1;
                    base.DoFileProgressBar = PB2;
                }

                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Loading Data From Backup";
                    Application.DoEvents();
                }

                using (drManager = new DataSet())
                {
                    // The first section's first table, first row, first column supplies drCode
                    // below.
                    drManager = this.GetDatasetFromXMLString(reader.ReadInnerXml());
                }

                using (rDs = new DataSet())
                {
                    // The second section becomes the software DataSet.
                    rDs = this.GetDatasetFromXMLString(reader.ReadInnerXml());
                }

                drCode = drManager.Tables[0].Rows[0][0].ToString().Trim();

                commonRestore.SetYear(_StrFinYear);
                int year = commonRestore.GetBackupYear(sw);

                string DBName = this.coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName", null, null);

                using (dsMaster = new DataSet())
                {
                    // The third section becomes the master DataSet.
                    dsMaster = this.GetDatasetFromXMLString(reader.ReadInnerXml());
                }

                if (lblSoftware != null)
                {
                    lblSoftware.Text = "Loading Complete";
                    Application.DoEvents();
                }

                // dsMaster and rDs are passed in the positions of the master and software datasets
                // respectively.
                retVal = RestoreData(drCode, year, Convert.ToInt16(sw), dsMaster, rDs);

            }
            catch (Exception ex)
            {
                retVal = ex.Message + "\r\n" + ex.StackTrace;
                retVal = retVal.Replace("'", "`");
            }

            return retVal;
        }
        #endregion

        /// <summary>
        /// Builds a DataSet from XML held in a string instead of a file or stream.
        /// </summary>
        public DataSet GetDatasetFromXMLString(string xmlStr)
        {
            // "&nbsp;" is not a defined XML entity, so it is stripped in both raw and escaped
            // forms before parsing.
            xmlStr = xmlStr.Replace("&nbsp;", "");
            xmlStr = xmlStr.Replace("&amp;nbsp;", "");
            DataSet ds = new DataSet();
            TextReader tr = new StringReader(xmlStr);
            // ReadXml infers tables and columns from the elements when the XML carries no schema.
            ds.ReadXml(tr);
            return ds;
        }

        /// <summary>
        /// Looks up the client row for the code. When paccno holds exactly ten characters, it sends
        /// the upper-cased value and the code to UpdatePANClientList. Any failure is swallowed, so
        /// the caller never sees an error.
        /// </summary>
        public void MapDigitalSignature(string sCode)
        {
            try
            {
                DataRow dr = this.coRef.Run<DataRow>("CalriMex.Pridedor", "GetClientDetailDro", null, new Type[] { typeof(string), typeof(string), typeof(int) }, new object[] { "Name", sCode, 0 });
                // DBNull and values of other lengths are skipped, so only ten-character values are
                // sent on.
                if (dr["paccno"] != DBNull.Value && dr["paccno"].ToString().Trim().Length == 10)
                {
                    this.coRef.Run<string>("CalriMex.ClientCreation.ClientCreation", "UpdatePANClientList", null, new Type[] { typeof(string), typeof(string) }, new object[] { dr["paccno"].ToString().Trim().ToUpper(), sCode });
                }
            }
            catch
            {
            }
        }
    }
}
