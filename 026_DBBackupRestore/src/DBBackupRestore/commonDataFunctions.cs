/*
 * Moves one client's data between SQL Server databases and in-memory DataSets, for backup and
 * restore. GetDataBackup and getMasterDataBackup run preparation procedures and fill a DataSet
 * from uspGetDataBackupfromTable. reNameDsTables then names its tables from a leading index table
 * and drops that index, and some software kinds get extra tables from their own procedures.
 * insertFromDataset works the other way: it shares one connection across insertFromTable calls,
 * and each call suspends constraints, bulk copies and, on a type-conversion error, falls back to
 * an adapter insert. State shared across calls includes New_FinYear from SetYear, _CmsUser, the
 * two import-from database names and the optional progress controls, while most database work goes
 * through coRef.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using CoffBackup;
using System.Configuration;
using System.Reflection;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Web;


namespace DBBackupRestore
{
    public class commonDataFunctions
    {
        public string PartyTag;
        protected int ImportExportSoftwareId = 0;
        public string CreationDateTag = "CreationDate";
        /// <summary>
        /// When not empty, this replaces the database name from GetDbName as the source database
        /// for the main procedures in both GetDataBackup and getMasterDataBackup.
        /// </summary>
        public string ImportFromBackup_Name_Master = string.Empty;
        /// <summary>
        /// When not empty, this replaces the per-software database name for the Bal, Tax, RVat and
        /// XBRL steps of GetDataBackup, while the CompuInvoice step never reads it.
        /// </summary>
        public string ImportFromBackup_Name_Softer = string.Empty;
        /// <summary>
        /// Only the first four characters are parsed as a year. A value shorter than four
        /// characters gives year 0, and a non-numeric prefix makes Convert.ToInt32 throw.
        /// </summary>
        private string New_FinYear = "";
        /// <summary>
        /// A non-empty value makes reNameDsTables overwrite string key fields with it, and makes
        /// GetDataBackup's main fill report a fixed error code instead of the detailed command
        /// text.
        /// </summary>
        protected string _CmsUser = string.Empty;
        /// <summary>
        /// Most database work is sent through this object as a type name and a member name given as
        /// strings, and its LastError field is read after several of those calls to catch errors
        /// that were not thrown.
        /// </summary>
        protected Pridedor_Reflection coRef = new Pridedor_Reflection();

        /// <summary>
        /// Progress display is optional: insertFromDataset touches DoProgressBar only when
        /// lblOverallProgress is set, so the label and the bar must be assigned together or left
        /// both null.
        /// </summary>
        protected Label lblOverallProgress;
        /// <summary>
        /// When present, insertFromTable sets this to a fixed text just before each table's copy
        /// starts.
        /// </summary>
        protected Label lblFileProgress;

        protected Label lblCommitingData;
        protected ProgressBar DoFileProgressBar;
        protected ProgressBar DoProgressBar;

        /// <summary>
        /// Fits a message into the bracketed command text of an ExportException: single quotes
        /// become backticks and each CRLF pair becomes a literal backslash-n, while a lone CR or LF
        /// is left as it is.
        /// </summary>
        private void ReplaceSpecialChars(ref string Value)
        {
            Value = Value.Replace("'", "`");
            Value = Value.Replace("\r\n", "\\n");
        }

        /// <summary>
        /// Only stores the value, which GetBackupYear and getMasterDataBackup read later, so it
        /// must be called before them to get a non-zero year.
        /// </summary>
        public void SetYear(string New_FinYear)
        {
            this.New_FinYear = New_FinYear;
        }

        /// <summary>
        /// Returns the built-in default name for id 0 and "Industry Solution" for 81 without a
        /// query. Any other id is looked up in tblSoftwareMaster through coRef, and IsNull turns a
        /// null name on a matching row into an empty string.
        /// </summary>
        public string GetSoftWareNameById(int SwId)
        {
            string SwName = "CalriMex";

            if (SwId == 81)
            {
                SwName = "Industry Solution";
            }
            else if (SwId != 0)
            {
                string sql = "Select IsNull(SoftwareName,'') From tblSoftwareMaster Where SoftwareId = " + SwId.ToString();
                SwName = coRef.Run<string>("CalriMex.Function.GF", "ExecuteScalerQuery", new object[] { 0 }, new Type[] { typeof(string) }, new object[] { sql });
            }

            return SwName;
        }

        /// <summary>
        /// Works the other way from GetSoftWareNameById. Any name containing "Industry"
        /// (case-sensitive) gives 81 without a query, and the default name gives 0. Other names are
        /// looked up with single quotes doubled for the SQL literal, so "O'Neil" is sent as
        /// 'O''Neil'.
        /// </summary>
        public int GetSoftWareIdByName(string SoftwareName)
        {
            int SwId = 0;

            if (SoftwareName.Contains("Industry"))
            {
                SwId = 81;
            }
            else if (!SoftwareName.Equals("CalriMex"))
            {
                string sql = "Select SoftwareId From tblSoftwareMaster Where SoftwareName = '" + SoftwareName.Replace("'", "''") + "'";
                SwId = coRef.Run<int>("CalriMex.Function.GF", "ExecuteScalerQuery", new object[] { 0 }, new Type[] { typeof(string) }, new object[] { sql });
            }

            return SwId;
        }

        public void DeleteFile(string flPath)
        {
            // Attributes are reset to Normal first so that File.Delete does not fail on a
            // read-only file, and a path that does not exist is a no-op.
            if (File.Exists(flPath))
            {
                File.SetAttributes(flPath, FileAttributes.Normal);
                File.Delete(flPath);
            }
        }

        /// <summary>
        /// Names the tables of a backup DataSet in place. Table 0 is an index whose row i-1 gives
        /// the sTableName of table i, so tables [index, X, Y] with index rows "pmnam", "tblA"
        /// become [tblFirst, pmnam, tblA] before tblFirst is removed. Returns null for a null or
        /// empty set, and otherwise the same instance.
        /// </summary>
        public DataSet reNameDsTables(ref DataSet dst)
        {
            if (dst == null || dst.Tables.Count == 0)
            {
                return null;
            }

            // first create first dummy table
            dst.Tables[0].TableName = "tblFirst";
            int i;
            DataTable drs = dst.Tables[0];

            // A table gets a name only when the index has a row for it, so extra tables with no
            // row keep the names the provider gave them. An exact duplicate name in the index
            // makes the later rename throw, because a DataSet does not hold two tables with one
            // name.
            for (i = 1; i < dst.Tables.Count; i++)
            {
                if (dst.Tables.Count >= i && drs.Rows.Count >= i)
                {
                    dst.Tables[i].TableName = drs.Rows[i - 1]["sTableName"].ToString();
                }
            }

            if (!string.IsNullOrEmpty(_CmsUser))
            {
                // Replace partycode from search key to user id.
                foreach (DataRow dr in dst.Tables["tblFirst"].Rows)
                {
                    // Index rows that name a table or key column missing from the set are skipped,
                    // and a null sTableName or sKeyField cell is read as an empty name.
                    if (dst.Tables.Contains(dr["sTableName"]?.ToString() ?? ""))
                    {
                        if (dst.Tables[dr["sTableName"]?.ToString() ?? ""].Columns.Contains(dr["sKeyField"]?.ToString() ?? ""))
                        {
                            // Only string-typed key columns are overwritten with _CmsUser, so
                            // numeric key columns keep their exported values.
                            if (dst.Tables[dr["sTableName"]?.ToString() ?? ""].Columns[dr["sKeyField"]?.ToString() ?? ""].DataType.Name == "String")
                            {
                                foreach (DataRow drMaster in dst.Tables[dr["sTableName"]?.ToString() ?? ""].Rows)
                                {
                                    drMaster[dr["sKeyField"]?.ToString() ?? ""] = _CmsUser;
                                }
                            }
                        }
                    }
                }

                // Replace pmnam.AssociationId 
                if (dst.Tables.Contains("pmnam") && dst.Tables["pmnam"].Columns.Contains("AssociationId"))
                {
                    // The CMS user id is split on runs of non-digits and piece 1 is parsed.
                    // "user007" splits into "" and "007", which gives "7" because the int round
                    // trip drops leading zeros. A value with no non-digit characters has no piece
                    // 1 and throws.
                    string userId = int.Parse(System.Text.RegularExpressions.Regex.Split(coRef.GetStaticProperty<string>("CalriMex.CMSSettings", "CmsUserId"), @"\D+")[1]).ToString();

                    foreach (DataRow drAsoId in dst.Tables["pmnam"].Rows)
                    {
                        drAsoId["AssociationId"] = userId;
                    }
                }
            }

            // now delete first dummy table from dataset
            dst.Tables.Remove("tblFirst");

            return dst;
        }

        /// <summary>
        /// Derives the year sent to the backup procedures from New_FinYear's first four digits.
        /// Tax, Fbt and Tds get one more, and Chk, Roc, CMA, Pay, CompuData and Sft get 0, while
        /// any other kind keeps the year as parsed. For "2019-20" that gives 2020 for Tds and 2019
        /// for Bal.
        /// </summary>
        public int GetBackupYear(SoftwareforBackup Sw)
        {
            int FinYear = 0;

            if (this.New_FinYear.Length >= 4)
            {
                FinYear = Convert.ToInt32(this.New_FinYear.Substring(0, 4));
            }
            switch (Sw)
            {
                case SoftwareforBackup.Tax:
                case SoftwareforBackup.Fbt:
                case SoftwareforBackup.Tds:
                    FinYear++;
                    break;
                case SoftwareforBackup.Chk:
                case SoftwareforBackup.Roc:
                case SoftwareforBackup.CMA:
                case SoftwareforBackup.Pay:
                case SoftwareforBackup.CompuData:
                case SoftwareforBackup.Sft:
                    FinYear = 0;
                    break;
            }

            return FinYear;
        }

        /// <summary>
        /// Exports one client's data for one software kind. It runs Usp_Co_IEUpdateId with type 2,
        /// then a preparation step for Tds, Bal or Gst, then the main uspGetDataBackupfromTable
        /// fill and reNameDsTables. After that it appends or replaces extra tables for Bal, Tax,
        /// RVat and CompuInvoice, and most failures come out as an ExportException carrying the
        /// command text and the cleaned message.
        /// </summary>
        public DataSet GetDataBackup(SoftwareforBackup Sw, string ClientCode)
        {
            DataSet dsExport = null;
            // The source database defaults to GetDbName and is overridden by
            // ImportFromBackup_Name_Master. It serves as the three-part name prefix for
            // Usp_Co_IEUpdateId and the main fill.
            string FromDataBase = coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName");
            int BackUpYear = GetBackupYear(Sw);

            if (this.ImportFromBackup_Name_Master != string.Empty)
                FromDataBase = this.ImportFromBackup_Name_Master;

            try
            {
                // The parameter names go as one '~'-separated string, with the values in the same
                // order, so @QryType gets 2, @SoftwareId the enum value, @Code the client code and
                // @Year the backup year.
                coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { 0, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                            , new object[] { FromDataBase + ".dbo.Usp_Co_IEUpdateId", "@QryType~@SoftwareId~@Code~@Year", new object[] { 2, (int)Sw, ClientCode, BackUpYear } });

                // Errors can arrive through LastError without an exception, so a non-empty value
                // is thrown here to reach the same ExportException path.
                object LastError = coRef.GetObjectFieldValue<string>("LastError");
                if (!string.IsNullOrEmpty((string)LastError))
                {
                    throw new Exception((string)LastError);
                }
            }
            catch (Exception Ex)
            {
                string Msg = Ex.Message;
                ReplaceSpecialChars(ref Msg);

                throw new ExportException("Error While Executing Command " +
                                                  @"[Exec Usp_Co_IEUpdateId @QryType=2" +
                                                        ",@SoftwareId=" + ((int)Sw).ToString() +
                                                        ",@Code=`" + ClientCode + "`" +
                                                        ",@Year=" + BackUpYear.ToString() +
                                                        @"].\n" + Msg);
            }

            // At most one of the Tds, Bal or Gst preparation steps runs, and every other kind goes
            // straight to the main fill.
            if (Sw == SoftwareforBackup.Tds)
            {
                // generate TDS temporary gloval tables before take any backup data
                coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { (int)Sw, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                             , new object[] { "usp_Tds_GenQueries", "@QryTyp~@DeductorCode", new object[] { 100, ClientCode } });

                // The Tds call is not inside a try block, so an exception from the call itself
                // propagates unchanged. Only a LastError value becomes an ExportException here.
                object LastError = coRef.GetObjectFieldValue<string>("LastError");
                if (!string.IsNullOrEmpty((string)LastError))
                {
                    string Msg = (string)LastError;
                    ReplaceSpecialChars(ref Msg);

                    throw new ExportException(@"Error While Executing Command" +
                                                    @" [Exec usp_Tds_GenQueries @QryTyp=100, @DeductorCode=`" + ClientCode + "`" +
                                                    @"].\n" + Msg);
                }
            }
            else if (Sw == SoftwareforBackup.Bal)
            {
                try
                {
                    // This preparation step reads no LastError, so only an exception thrown by the
                    // call is reported.
                    coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { (int)Sw, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                                 , new object[] { "usp_bal_BalExport", "@QType~@Client_Id~SoftId", new object[] { 1, ClientCode, (int)Sw } });
                }
                catch (Exception Ex)
                {
                    string Msg = Ex.Message;
                    ReplaceSpecialChars(ref Msg);

                    throw new ExportException(@"Error While Executing Command" +
                                                    @" [Exec usp_bal_BalExport @QType = 1, @Client_Id=`" + ClientCode + "`,SoftId=3" +
                                                    @"].\n" + Msg);
                }
            }
            else if (Sw == SoftwareforBackup.Gst)
            {
                try
                {
                    // generate GST temporary gloval tables before take any backup data
                    coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { (int)Sw, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                                 , new object[] { "usp_Gst_BeforeExport", "@codeno", new object[] { ClientCode } });

                    // Gst uses FillDataset and discards the result, which means the call is made
                    // only for its effect on the server.
                    object LastError = coRef.GetObjectFieldValue<string>("LastError");
                    if (!string.IsNullOrEmpty((string)LastError))
                    {
                        throw new Exception((string)LastError);
                    }
                }
                catch (Exception Ex)
                {
                    string Msg = Ex.Message;
                    ReplaceSpecialChars(ref Msg);

                    throw new ExportException(@"Error While Executing Command" +
                                                    @" [Exec usp_Gst_BeforeExport @codeno=`" + ClientCode + "`" +
                                                    @"].\n" + Msg);
                }
            }

            try
            {
                // GetBackupYear already gives 0 for Pay and Sft, and these assignments keep the
                // main fill at year 0 for those kinds whatever New_FinYear holds.
                if (Sw == SoftwareforBackup.Pay)
                {
                    BackUpYear = 0;
                }
                if (Sw == SoftwareforBackup.Sft)
                {
                    BackUpYear = 0;
                }

                if (Sw == SoftwareforBackup.CompuData)
                {
                    // CompuData alone sends @ImpExpSwId and names the set "CompuData", and it
                    // never reads an exclusion file.
                    dsExport = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { 0, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                                       , new object[] { FromDataBase + ".dbo.uspGetDataBackupfromTable", "@KeyData~@SwFor~@AssYear~@ImpExpSwId", new object[] { ClientCode, (int)Sw, BackUpYear, ImportExportSoftwareId } });
                    dsExport.DataSetName = "CompuData";
                }
                else
                {
                    // An optional exclusion file per kind lists tables to leave out, and its
                    // trimmed text is sent as @excludeTables. Kinds other than Tds, Gst and Pay
                    // keep an empty file name, so the combined path is the folder itself,
                    // File.Exists is false and nothing is excluded.
                    string IgnoreTableFileName = string.Empty;
                    string IgnoreTables = string.Empty;

                    if (Sw == SoftwareforBackup.Tds)
                    {
                        IgnoreTableFileName = "IgnoreTDSTable.txt";
                    }
                    else if (Sw == SoftwareforBackup.Gst)
                    {
                        IgnoreTableFileName = "IgnoreGSTTable.txt";
                    }
                    else if (Sw == SoftwareforBackup.Pay)
                    {
                        IgnoreTableFileName = "IgnorePAYTable.txt";
                    }

                    // HttpContext.Current is null outside a web request, so a desktop process
                    // looks for the file beside its entry assembly and a web process at the site
                    // root.
                    if (HttpContext.Current == null)
                    {
                        IgnoreTableFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), IgnoreTableFileName);
                    }
                    else
                    {
                        IgnoreTableFileName = Path.Combine(HttpContext.Current.Server.MapPath("~/"), IgnoreTableFileName);
                    }
                    if (File.Exists(IgnoreTableFileName))
                    {
                        IgnoreTables = File.ReadAllText(IgnoreTableFileName).Trim();
                    }

                    // With no exclusion text the @excludeTables parameter is left out of the call
                    // rather than sent empty.
                    if (string.IsNullOrEmpty(IgnoreTables))
                    {
                        dsExport = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { 0, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                                    , new object[] { FromDataBase + ".dbo.uspGetDataBackupfromTable", "@KeyData~@SwFor~@AssYear", new object[] { ClientCode, (int)Sw, BackUpYear } });
                    }
                    else
                    {
                        dsExport = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { 0, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                                    , new object[] { FromDataBase + ".dbo.uspGetDataBackupfromTable", "@KeyData~@SwFor~@AssYear~@excludeTables", new object[] { ClientCode, (int)Sw, BackUpYear, IgnoreTables } });
                    }
                    dsExport.DataSetName = "Software";
                }
            }
            catch (Exception Ex)
            {
                string Msg = Ex.Message;
                ReplaceSpecialChars(ref Msg);

                ExportException exception = null;

                if (!string.IsNullOrEmpty(this._CmsUser))
                {
                    // In the _CmsUser mode the caller gets only a fixed error code, without the
                    // command text or the server message.
                    exception = new ExportException("CLOUD-EXP-ERR-101");
                }
                else
                {
                    exception = new ExportException(@"Error While Executing Command" +
                                                    @" [Exec uspGetDataBackupfromTable @KeyData=`" + ClientCode + "`" +
                                                      ",@SwFor=" + ((int)Sw).ToString() +
                                                      ",@AssYear=" + BackUpYear.ToString() +
                                                    @"].\n" + Msg);
                }
                throw exception;
            }

            // The return value is not needed because the tables are renamed in place. The index
            // table is gone after this line, so the tables added below sit only alongside the
            // named data tables.
            reNameDsTables(ref dsExport);

            if (Sw == SoftwareforBackup.XBRL)
            {
                string FromDataBase_XBRL = coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName", new Type[] { typeof(int), typeof(int) }, new object[] { (int)Sw, BackUpYear });
                if (ImportFromBackup_Name_Softer != string.Empty)
                    FromDataBase_XBRL = ImportFromBackup_Name_Softer;

                DataSet dsAccTable = null;

                if (dsAccTable != null)
                {
                    dsAccTable.Tables[0].TableName = "tbl_bal_Import_Group";
                    dsAccTable.Tables[1].TableName = "tbl_bal_Import_Account";

                    dsExport.Tables.Add(dsAccTable.Tables["tbl_bal_Import_Group"].Copy());
                    dsExport.Tables.Add(dsAccTable.Tables["tbl_bal_Import_Account"].Copy());
                }
            }
            else if (Sw == SoftwareforBackup.Bal)
            {
                // Bal reads account tables from the database for this kind and year, or from
                // ImportFromBackup_Name_Softer when that is set, and copies them into the export
                // under fixed names chosen by position.
                string FromDataBase_Bal = coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName", new Type[] { typeof(int), typeof(int) }, new object[] { (int)Sw, BackUpYear });
                if (ImportFromBackup_Name_Softer != string.Empty)
                    FromDataBase_Bal = ImportFromBackup_Name_Softer;

                DataSet dsAccTable = null;
                DataSet dsTrialBalTall = null;

                try
                {
                    dsAccTable = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { (int)Sw, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                                            , new object[] { FromDataBase_Bal + ".dbo.usp_bal_BalExport", "@Client_Id~SoftId", new object[] { ClientCode, (int)Sw } });
                }
                catch (Exception Ex)
                {
                    string Msg = Ex.Message;
                    ReplaceSpecialChars(ref Msg);

                    throw new ExportException(@"Error While Executing Command" +
                                                    @" [Exec usp_bal_BalExport @Client_Id=`" + ClientCode + "`,SoftId=" + ((int)Sw).ToString() +
                                                    @"].\n" + Msg);
                }

                // Result tables are named by position: 0 group, 1 account and 2 the 3CD annex
                // format. For years after 2010, 3 and 4 are named as well, and unnamed tables
                // beyond those are never copied.
                if (dsAccTable != null && dsAccTable.Tables.Count > 0)
                    dsAccTable.Tables[0].TableName = "tbl_bal_Import_Group";

                if (dsAccTable != null && dsAccTable.Tables.Count > 1)
                    dsAccTable.Tables[1].TableName = "tbl_bal_Import_Account";

                if (dsAccTable != null && dsAccTable.Tables.Count > 2)
                    dsAccTable.Tables[2].TableName = "tbl_bal_Import_3CDAnnexFormat";

                if (BackUpYear > 2010)
                {
                    if (dsAccTable != null && dsAccTable.Tables.Count > 3)
                        dsAccTable.Tables[3].TableName = "tbl_Bal_Import_GrpUser";

                    if (dsAccTable != null && dsAccTable.Tables.Count > 4)
                        dsAccTable.Tables[4].TableName = "tbl_Bal_Import_AcData";
                }

                if (dsAccTable.Tables.Contains("tbl_bal_Import_Group"))
                {
                    // Copy() is required because a DataTable can belong to only one DataSet, and
                    // adding the fetched table itself would throw.
                    dsExport.Tables.Add(dsAccTable.Tables["tbl_bal_Import_Group"].Copy());
                }

                if (dsAccTable.Tables.Contains("tbl_bal_Import_Account"))
                {
                    dsExport.Tables.Add(dsAccTable.Tables["tbl_bal_Import_Account"].Copy());
                }

                if (dsAccTable.Tables.Contains("tbl_bal_Import_3CDAnnexFormat"))
                {
                    dsExport.Tables.Add(dsAccTable.Tables["tbl_bal_Import_3CDAnnexFormat"].Copy());
                }

                if (BackUpYear > 2010)
                {
                    if (dsAccTable.Tables.Contains("tbl_Bal_Import_GrpUser"))
                    {
                        dsExport.Tables.Add(dsAccTable.Tables["tbl_Bal_Import_GrpUser"].Copy());
                    }
                    if (dsAccTable.Tables.Contains("tbl_Bal_Import_AcData"))
                    {
                        dsExport.Tables.Add(dsAccTable.Tables["tbl_Bal_Import_AcData"].Copy());
                    }
                }
                //for trial tallydata

                if (BackUpYear >= 2012)
                {
                    // From 2012 on, the trial-balance tally table from the main fill is replaced
                    // by the first table of usp_bal_trialbal_ExportImport. When the main set has
                    // no tally table, the fetched data is dropped.
                    try
                    {
                        dsTrialBalTall = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { (int)Sw, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                      , new object[] { FromDataBase_Bal + ".dbo.usp_bal_trialbal_ExportImport", "@qtype~@client_id", new object[] { 1, ClientCode } });
                    }
                    catch (Exception Ex)
                    {
                        string Msg = Ex.Message;
                        ReplaceSpecialChars(ref Msg);

                        throw new ExportException(@"Error While Executing Command" +
                                                        @" [Exec usp_bal_trialbal_ExportImport @qtype=1, @client_id=`" + ClientCode + "`" +
                                                        @"].\n" + Msg);
                    }

                    if (dsExport.Tables.Contains("tbl_bal_tally_temp"))
                    {
                        dsExport.Tables.Remove("tbl_bal_tally_temp");
                        dsTrialBalTall.Tables[0].TableName = "tbl_bal_tally_temp";
                        dsExport.Tables.Add(dsTrialBalTall.Tables["tbl_bal_tally_temp"].Copy());
                    }
                }
            }
            else if (Sw == SoftwareforBackup.Tax)
            {
                // Tax runs usp_tax_CreateBalGroupMasterSyn for the year and makes sure a
                // syn_co_pmnam synonym in the tax database points at pmnam in the master database.
                // It then reads group and account tables through usp_bal_BalExport.
                string FromDataBase_Tax = coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName", new Type[] { typeof(int), typeof(int) }, new object[] { (int)Sw, BackUpYear });
                if (ImportFromBackup_Name_Softer != string.Empty)
                    FromDataBase_Tax = ImportFromBackup_Name_Softer;

                DataSet dsAccTable = null;

                try
                {
                    coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQryText",
                                        new object[] { (int)Sw, BackUpYear }, new Type[] { typeof(string) },
                                        new object[] { "EXEC " + FromDataBase_Tax + ".dbo.usp_tax_CreateBalGroupMasterSyn " + BackUpYear.ToString() });
                    // A result of zero or less from this query is taken to mean the synonym is
                    // absent, and creating it is then attempted.
                    if (coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQryText",
                                        new object[] { (int)Sw, BackUpYear }, new Type[] { typeof(string) },
                                        new object[] { "SELECT [object_id] FROM " + FromDataBase_Tax + ".sys.synonyms WHERE name='syn_co_pmnam';" }) <= 0)
                    {
                        try
                        {
                            // This is the only step that opens its own SqlConnection, built from
                            // appSettings by GetConnectionString. Any failure, such as the synonym
                            // already existing, is swallowed so the export goes on.
                            using (SqlConnection conn = new SqlConnection(GetConnectionString(FromDataBase_Tax)))
                            {
                                conn.Open();
                                SqlCommand cmd = new SqlCommand("Create Synonym syn_co_pmnam For " + FromDataBase + ".dbo.pmnam;", conn);
                                cmd.CommandType = CommandType.Text;
                                cmd.ExecuteNonQuery();
                                conn.Close();
                            }
                        }
                        catch { }
                    }
                    dsAccTable = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { (int)Sw, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                                            , new object[] { FromDataBase_Tax + ".dbo.usp_bal_BalExport", "@Client_Id~@SoftId", new object[] { ClientCode, (int)Sw } });
                }
                catch (Exception Ex)
                {
                    string Msg = Ex.Message;
                    ReplaceSpecialChars(ref Msg);

                    throw new ExportException(@"Error While Executing Command" +
                                                    @" [Exec usp_bal_BalExport @Client_Id=`" + ClientCode + "`,SoftId=" + ((int)Sw).ToString() +
                                                    @"].\n" + Msg);
                }

                // A LastError left by the Tax calls is thrown as a plain Exception, not an
                // ExportException.
                object LastError = coRef.GetObjectFieldValue<string>("LastError");
                if (!string.IsNullOrEmpty((string)LastError))
                {
                    throw new Exception((string)LastError);
                }

                // When usp_bal_BalExport returns fewer than two tables, only the ones it returned
                // are named and copied.
                if (dsAccTable != null)
                {
                    if (dsAccTable.Tables.Count > 0)
                        dsAccTable.Tables[0].TableName = "tbl_bal_Import_Group";
                    if (dsAccTable.Tables.Count > 1)
                        dsAccTable.Tables[1].TableName = "tbl_bal_Import_Account";

                    if (dsAccTable.Tables.Contains("tbl_bal_Import_Group"))
                    {
                        dsExport.Tables.Add(dsAccTable.Tables["tbl_bal_Import_Group"].Copy());
                    }

                    if (dsAccTable.Tables.Contains("tbl_bal_Import_Account"))
                    {
                        dsExport.Tables.Add(dsAccTable.Tables["tbl_bal_Import_Account"].Copy());
                    }
                }
            }
            else if (Sw == SoftwareforBackup.RVat)
            {
                // RVat takes exactly the first three result tables of Usp_Rvat_ImportExport, names
                // them by position and copies them in, so fewer than three makes the indexing
                // below throw.
                string FromDataBase_RVat = coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName", new Type[] { typeof(int), typeof(int) }, new object[] { (int)Sw, BackUpYear });
                if (ImportFromBackup_Name_Softer != string.Empty)
                    FromDataBase_RVat = ImportFromBackup_Name_Softer;

                DataSet dsRVATTable = null;

                try
                {
                    dsRVATTable = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { (int)Sw, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                                            , new object[] { FromDataBase_RVat + ".dbo.Usp_Rvat_ImportExport", "@ClientId", new object[] { ClientCode } });
                }
                catch (Exception Ex)
                {
                    string Msg = Ex.Message;
                    ReplaceSpecialChars(ref Msg);

                    throw new ExportException(@"Error While Executing Command" +
                                                    @" [Exec Usp_Rvat_ImportExport @ClientId=`" + ClientCode + "`" +
                                                    @"].\n" + Msg);
                }

                dsRVATTable.Tables[0].TableName = "tbl_rvt_Form10_ReverseTax_Annex";
                dsRVATTable.Tables[1].TableName = "tbl_rvt_Form10_TotalInputTax_Annex";
                dsRVATTable.Tables[2].TableName = "tbl_rvt_Form10_ExemptedSales_Annex";

                dsExport.Tables.Add(dsRVATTable.Tables["tbl_rvt_Form10_ReverseTax_Annex"].Copy());
                dsExport.Tables.Add(dsRVATTable.Tables["tbl_rvt_Form10_TotalInputTax_Annex"].Copy());
                dsExport.Tables.Add(dsRVATTable.Tables["tbl_rvt_Form10_ExemptedSales_Annex"].Copy());
            }
            else if (Sw == SoftwareforBackup.CompuInvoice)
            {
                // CompuInvoice always reads four common GST tables from its own GetDbName
                // database, whatever ImportFromBackup_Name_Softer holds. Those four replace any
                // tables with the same names from the main fill.
                string FromDataBase_Invoice = coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName", new Type[] { typeof(int), typeof(int) }, new object[] { (int)Sw, BackUpYear });

                DataSet dsCommonTable = null;

                try
                {
                    dsCommonTable = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { (int)Sw, BackUpYear }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                                            , new object[] { FromDataBase_Invoice + ".dbo.usp_ExportImportCommonData", "@action~@codeno", new object[] { "export", ClientCode } });
                }
                catch (Exception Ex)
                {
                    string Msg = Ex.Message;
                    ReplaceSpecialChars(ref Msg);

                    throw new ExportException(@"Error While Executing Command" +
                                                    @" [Exec usp_ExportImportCommonData @codeno=`" + ClientCode + "`" +
                                                    @"].\n" + Msg);
                }

                dsCommonTable.Tables[0].TableName = "tbl_gst_GoodsItem";
                dsCommonTable.Tables[1].TableName = "tbl_gst_EPortalDtl";
                dsCommonTable.Tables[2].TableName = "tbl_gst_RecipientsDtl";
                dsCommonTable.Tables[3].TableName = "tbl_gst_SuppliersDtl";

                // Each same-named table is removed first so that adding the fetched copy below
                // does not hit a duplicate-name error.
                if (dsExport.Tables.Contains("tbl_gst_GoodsItem"))
                {
                    dsExport.Tables.Remove("tbl_gst_GoodsItem");
                }

                if (dsExport.Tables.Contains("tbl_gst_EPortalDtl"))
                {
                    dsExport.Tables.Remove("tbl_gst_EPortalDtl");
                }

                if (dsExport.Tables.Contains("tbl_gst_RecipientsDtl"))
                {
                    dsExport.Tables.Remove("tbl_gst_RecipientsDtl");
                }

                if (dsExport.Tables.Contains("tbl_gst_SuppliersDtl"))
                {
                    dsExport.Tables.Remove("tbl_gst_SuppliersDtl");
                }

                dsExport.Tables.Add(dsCommonTable.Tables["tbl_gst_GoodsItem"].Copy());
                dsExport.Tables.Add(dsCommonTable.Tables["tbl_gst_EPortalDtl"].Copy());
                dsExport.Tables.Add(dsCommonTable.Tables["tbl_gst_RecipientsDtl"].Copy());
                dsExport.Tables.Add(dsCommonTable.Tables["tbl_gst_SuppliersDtl"].Copy());
            }

            return dsExport;
        }

        /// <summary>
        /// Builds the connection string from appSettings: DBServer, UID, BELVANEX and
        /// IntegratedSecurity. A missing key throws on ToString. When IntegratedSecurity is true,
        /// UID and BELVANEX are read but not used.
        /// </summary>
        private string GetConnectionString(string DatabaseName)
        {
            string DBServer = ConfigurationManager.AppSettings["DBServer"].ToString();
            string UID = ConfigurationManager.AppSettings["UID"].ToString();
            string BELVANEX = ConfigurationManager.AppSettings["BELVANEX"].ToString();
            // Convert.ToBoolean accepts only "true" or "false" in any letter case, so any other
            // text in IntegratedSecurity throws a FormatException.
            Boolean _IntegratedSecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
            string ConnectionString = string.Empty;
            if (!_IntegratedSecurity)
            {
                ConnectionString = string.Format("Data Source={0};User Id={1};Password={2};Initial Catalog={3}", DBServer, UID, BELVANEX, DatabaseName);
            }
            else
            {
                ConnectionString = string.Format("Data Source={0};Integrated Security=SSPI; Initial Catalog={1}", DBServer, DatabaseName);
            }
            return ConnectionString;
        }

        public DataSet getMasterDataBackup(string sCode, int ImpExpSwId)
        {
            string FromDataBase = coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName");
            if (ImportFromBackup_Name_Master != string.Empty)
                FromDataBase = ImportFromBackup_Name_Master;

            DataSet dsCommon = new DataSet();
            int YearCurrent = 0;

            if (this.New_FinYear.Length >= 4)
            {
                YearCurrent = Convert.ToInt32(this.New_FinYear.Substring(0, 4));
            }

            try
            {
                if (ImpExpSwId == (int)ImportExportSoftware_Master.COMPUTAX)
                {
                    coRef.Run<int>("CalriMex.CommFunctions.dataConnSQL", "ExecNonQry", new object[] { 0, 0 }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                        , new object[] { FromDataBase + ".dbo.Usp_Co_IEUpdateId", "@QryType~@SoftwareId~@Code~@Year", new object[] { 2, 0, sCode, 0 } });

                    object LastError = coRef.GetObjectFieldValue<string>("LastError");
                    if (!string.IsNullOrEmpty((string)LastError))
                    {
                        throw new Exception((string)LastError);
                    }
                }

                dsCommon = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { 0, 0 }, new Type[] { typeof(string), typeof(string), typeof(object[]) }
                                    , new object[] { FromDataBase + ".dbo.uspGetDataBackupfromTable", "@KeyData~@SwFor~@AssYear~@SwName~@ImpExpSwId"
                                        , new object[] { sCode, 0, YearCurrent, FromDataBase, ImpExpSwId } });

                // LastError is checked again after the fill so that a failure reported only there
                // still raises the ExportException below.
                object LastError2 = coRef.GetObjectFieldValue<string>("LastError");
                if (!string.IsNullOrEmpty((string)LastError2))
                {
                    throw new Exception((string)LastError2);
                }
            }
            catch (Exception Ex)
            {
                string Msg = Ex.Message;
                ReplaceSpecialChars(ref Msg);

                throw new ExportException(@"Error While Executing Command" +
                                                @" [Exec uspGetDataBackupfromTable @KeyData=`" + sCode + "`" +
                                                    ",@SwFor=0" +
                                                    ",@AssYear=" + YearCurrent.ToString() +
                                                    ",@SwName=`" + FromDataBase + "`" +
                                                    ",@ImpExpSwId=" + ImpExpSwId.ToString() +
                                                @"].\n" + Msg);
            }

            dsCommon.DataSetName = "Master";

            // Returns null when the fill produced no tables, because reNameDsTables does, and
            // otherwise the same set with the index table removed.
            return reNameDsTables(ref dsCommon);
        }

        /// <summary>
        /// Restores a DataSet into the database for a software kind and year. All tables share one
        /// SqlConnection and are written in collection order, the first failing table stops the
        /// rest, and the finally block closes the connection. The result is the sum of row counts,
        /// where skipped tables count 0.
        /// </summary>
        public int insertFromDataset(DataSet dstt, SoftwareforBackup sw, int Year)
        {
            int nVal = 0;

            string ConnString = string.Empty;
            try
            {
                // The rethrown message carries the software id and year so the failing lookup can
                // be identified, and no connection exists yet at this point.
                ConnString = coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new Type[] { typeof(int), typeof(int) }, new object[] { (int)sw, Year });
            }
            catch (Exception Ex)
            {
                throw new Exception(string.Format("Unable to get Database Connection String : SoftwareId : {0}, Year : {1}", (int)sw, Year)
                                        + Environment.NewLine + Ex.Message);
            }

            // The connection is not opened here, because insertFromTable opens it when it finds it
            // closed.
            SqlConnection sqlCon = new SqlConnection(ConnString);
            try
            {

            // DoEvents lets the form repaint during the long loop, and it runs only when the
            // progress label is assigned.
            if (lblOverallProgress != null)
            {
                DoProgressBar.Maximum = dstt.Tables.Count;
                DoProgressBar.Value = 0;
                Application.DoEvents();
            }

            for (int i = 0; i < dstt.Tables.Count; i++)
            {
                if (lblOverallProgress != null)
                {
                    DoProgressBar.Value = i + 1;
                    lblOverallProgress.Text = dstt.Tables[i].TableName;
                    Application.DoEvents();
                }

                nVal = nVal + insertFromTable(dstt.Tables[i], sw, Year, sqlCon);
            }

            }
            finally
            {
                // Close Connection
                sqlCon.Close();
            }

            return nVal;
        }

        /// <summary>
        /// Copies one DataTable into the same-named table of the target database and returns the
        /// source row count. It returns 0 when the kind's exclusion file lists the table, or when
        /// the target has no copyable columns. Only columns from the sys.columns list, with
        /// computed columns and certain system_type_id values left out, receive data.
        /// </summary>
        private int insertFromTable(DataTable dttbl, SoftwareforBackup sw, int Year, SqlConnection sqlCon)
        {
            // Uses the same exclusion-file lookup as GetDataBackup, but here the text is split on
            // '~' and each entry is compared case-insensitively to the table name. "tblA~TblB"
            // skips a table named tblb, and entries are not trimmed, so a space around '~' stops a
            // match.
            string IgnoreTableFileName = string.Empty;

            if (sw == SoftwareforBackup.Tds)
            {
                IgnoreTableFileName = "IgnoreTDSTable.txt";
            }
            else if (sw == SoftwareforBackup.Gst)
            {
                IgnoreTableFileName = "IgnoreGSTTable.txt";
            }
            else if (sw == SoftwareforBackup.Pay)
            {
                IgnoreTableFileName = "IgnorePAYTable.txt";
            }

            if (HttpContext.Current == null)
            {
                IgnoreTableFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), IgnoreTableFileName);
            }
            else
            {
                IgnoreTableFileName = Path.Combine(HttpContext.Current.Server.MapPath("~/"), IgnoreTableFileName);
            }
            if (File.Exists(IgnoreTableFileName))
            {
                string strIgnoreTables = File.ReadAllText(IgnoreTableFileName).Trim();
                if (strIgnoreTables.Length > 0)
                {
                    if (Array.IndexOf(strIgnoreTables.ToLower().Split(new char[] { '~' }), dttbl.TableName.ToLower()) != -1)
                    {
                        return 0;
                    }
                }
            }

            string sqlqry = string.Empty;
            // Open Connection 
            if (sqlCon.State == ConnectionState.Closed) { sqlCon.Open(); }

            // The target database name for this kind and year prefixes every object name below.
            // For CompuInvoice, the four common GST tables go to the GST_ER1_ER2 database instead.
            string DbNameFrom = coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseName", null, new Type[] { typeof(int), typeof(int) }, new object[] { (int)sw, Year });
            string strTablName = dttbl.TableName.ToLower();

            if (sw == SoftwareforBackup.CompuInvoice)
            {
                if (strTablName == "tbl_gst_goodsitem" || strTablName == "tbl_gst_eportaldtl" || strTablName == "tbl_gst_recipientsdtl" || strTablName == "tbl_gst_suppliersdtl")
                {
                    DbNameFrom = coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseName", null, new Type[] { typeof(int), typeof(int) },
                                    new object[] { (int)SoftwareforBackup.GST_ER1_ER2, Year });
                }
            }

            // The batch builds a bracketed column list. For columns Id and Name the loop makes
            // ",[Id],[Name]", and substring from position 2 drops the leading comma to give
            // "[Id],[Name]".
            sqlqry = sqlqry + "Declare @sql VarChar(Max) Set @sql = '';";
            sqlqry = sqlqry + "Select @sql = @sql + ',['+ name + ']' " +
                                     "from " + DbNameFrom + ".sys.columns " +
                                     "where [object_id] = object_id('" + DbNameFrom + ".dbo." + dttbl.TableName.Replace("'", "''") + "') and is_computed <> 1 and system_type_id not in(34,36,165,173);";
            sqlqry = sqlqry + "Set @sql = substring(@sql,2,len(@sql));";
            sqlqry = sqlqry + "Select @sql As FieldsName;";

            SqlCommand cmd = new SqlCommand(sqlqry, sqlCon);
            // When the table does not exist in the target, object_id is null and no columns match,
            // so the result is empty and the method returns 0 below.
            string fieldsToBeCopy = cmd.ExecuteScalar().ToString().Trim();

            if (string.IsNullOrEmpty(fieldsToBeCopy))
            {
                return 0;
            }

            if (lblFileProgress != null)
            {
                lblFileProgress.Text = "Commiting Data";
                Application.DoEvents();
            }

            int recCount = 0;
            try
            {
                // Triggers are disabled only for pmnam, but constraint checks are turned off for
                // every table so that tables can load in any order. The finally block turns both
                // back on.
                if (dttbl.TableName.ToLower().Trim() == "pmnam")
                {
                    cmd = new SqlCommand("Alter Table " + DbNameFrom + ".dbo." + QuoteIdentifier(dttbl.TableName) + " Disable trigger all;", sqlCon);
                    cmd.ExecuteNonQuery();
                }

                cmd = new SqlCommand("ALTER TABLE " + DbNameFrom + ".dbo." + QuoteIdentifier(dttbl.TableName) + " NOCHECK CONSTRAINT ALL;", sqlCon);
                cmd.ExecuteNonQuery();

                // The count is the source row count taken before the copy, and it is still
                // returned when the adapter fallback does the insert.
                recCount = dttbl.Rows.Count;

                // SqlBulkCopy uses the shared open connection and keeps source
                // nulls. Only columns whose names match the target list, ignoring case, are
                // mapped. Others are dropped.
                using (SqlBulkCopy sbc = new SqlBulkCopy(sqlCon, SqlBulkCopyOptions.KeepNulls, null))
                {
                    sbc.DestinationTableName = DbNameFrom + ".dbo." + QuoteIdentifier(dttbl.TableName);
                    string[] sSrcFields = new string[] { };
                    string[] sSrcFieldsLower = new string[] { };

                    // Two parallel arrays hold each source column bracketed, once as written and
                    // once in lower case, so a target name can be found by a lower-case lookup and
                    // mapped using the source spelling.
                    foreach (DataColumn dc in dttbl.Columns)
                    {
                        Array.Resize(ref sSrcFields, sSrcFields.Length + 1);
                        sSrcFields[sSrcFields.Length - 1] = "[" + dc.ColumnName + "]";
                        Array.Resize(ref sSrcFieldsLower, sSrcFieldsLower.Length + 1);
                        sSrcFieldsLower[sSrcFieldsLower.Length - 1] = "[" + dc.ColumnName.ToLower() + "]";
                    }

                    Dictionary<string, string> DicSrcFields = new Dictionary<string, string>();

                    // Target columns with no matching source column are left out of the mapping.
                    // For example, target "[Name]" finds source column "NAME" and maps "[NAME]" to
                    // "[Name]".
                    foreach (string sDTField in fieldsToBeCopy.Split(new string[] { "," }, StringSplitOptions.None))
                    {
                        // get index in Array of Source Fields In lower case
                        int ind = Array.IndexOf(sSrcFieldsLower, sDTField.ToLower());
                        if (ind != -1)
                        {
                            sbc.ColumnMappings.Add(sSrcFields[ind], sDTField);
                            DicSrcFields.Add(sSrcFields[ind], sDTField);
                        }
                    }

                    // The timeout is in seconds, so a single table's copy may run for up to 20
                    // minutes.
                    sbc.BulkCopyTimeout = 1200;
                    sbc.WriteToServer(dttbl);
                }
            }
            catch (Exception ex)
            {
                // Only a type-conversion failure, recognised by its message text, falls back to
                // insertFromTableUsingAdapter. The adapter's unqualified table name needs the
                // connection switched to the target database, and the old database is restored
                // afterwards, while any other error, or a failed fallback, is rethrown with the
                // bulk copy message.
                if (ex.Message.Contains("The given value of type") && ex.Message.Contains("from the data source cannot be converted to type") && ex.Message.Contains("of the specified target column"))
                {
                    string sPrevDb = sqlCon.Database;
                    try
                    {
                        sqlCon.ChangeDatabase(DbNameFrom);
                        insertFromTableUsingAdapter(dttbl, sqlCon, fieldsToBeCopy);
                    }
                    catch (Exception)
                    {
                        throw new Exception("Table Name : " + sqlCon.Database + ".dbo." + dttbl.TableName + ", " + ex.Message);
                    }
                    finally
                    {
                        sqlCon.ChangeDatabase(sPrevDb);
                    }
                }
                else
                {
                    throw new Exception("Table Name : " + sqlCon.Database + ".dbo." + dttbl.TableName + ", " + ex.Message);
                }
            }
            finally
            {
                if (dttbl.TableName.ToLower().Trim() == "pmnam")
                {
                    cmd = new SqlCommand("Alter Table " + DbNameFrom + ".dbo." + QuoteIdentifier(dttbl.TableName) + " Enable trigger all;", sqlCon);
                    cmd.ExecuteNonQuery();
                }

                cmd = new SqlCommand("ALTER TABLE " + DbNameFrom + ".dbo." + QuoteIdentifier(dttbl.TableName) + " CHECK CONSTRAINT ALL;", sqlCon);
                cmd.ExecuteNonQuery();
            }

            return recCount;
        }

        /// <summary>
        /// Brackets a name for T-SQL and doubles any closing bracket inside it, so "a]b" becomes
        /// "[a]]b]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Inserts through ADO.NET so that values are converted cell by cell. FmtOnly returns the
        /// target schema with no rows, the command builder derives an INSERT from it, and each
        /// source row is copied into a new row by column name before a single Update sends them
        /// all.
        /// </summary>
        private void insertFromTableUsingAdapter(DataTable srcTABLE, SqlConnection sqlCON, string fieldsToBeCopy)
        {
            DataTable tableToBeModified = new DataTable(srcTABLE.TableName);
            SqlDataAdapter dataAdapter = new SqlDataAdapter("Set FmtOnly On ; SELECT " + fieldsToBeCopy + " FROM " + QuoteIdentifier(srcTABLE.TableName) + " ; Set FmtOnly Off", sqlCON);
            SqlCommandBuilder commandBuilder = new SqlCommandBuilder(dataAdapter);
            dataAdapter.InsertCommand = commandBuilder.GetInsertCommand(true);
            dataAdapter.Fill(tableToBeModified);

            foreach (DataRow dr in srcTABLE.Rows)
            {
                DataRow drToBeModified = tableToBeModified.NewRow();

                foreach (DataColumn dc in tableToBeModified.Columns)
                {
                    try
                    {
                        // A cell that cannot be assigned, such as text into a numeric column, is
                        // skipped without error and left unset, so the row is still inserted.
                        if (srcTABLE.Columns.Contains(dc.ColumnName))
                        {
                            drToBeModified[dc.ColumnName] = dr[dc.ColumnName];
                        }
                    }
                    catch { }
                }
                tableToBeModified.Rows.Add(drToBeModified);
            }
            dataAdapter.Update(tableToBeModified);
        }

        /// <summary>
        /// Appends to dt a new row copied from dr by column name. Byte-array columns are always set
        /// to DBNull, DateTime columns get DBNull when the source text is blank, and columns
        /// missing from dr keep their defaults.
        /// </summary>
        private void fillInRow(ref DataTable dt, DataRow dr)
        {
            DataRow dr_ = dt.NewRow();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dr.Table.Columns.Contains(dt.Columns[i].ColumnName))
                {
                    if (dt.Columns[i].DataType.FullName.Equals("System.Byte[]"))
                    {
                        dr_[dt.Columns[i].ColumnName] = DBNull.Value;
                    }
                    else if (dt.Columns[i].DataType.FullName.Equals("System.DateTime") && dr[dt.Columns[i].ColumnName].ToString().Trim().Equals(""))
                    {
                        dr_[dt.Columns[i].ColumnName] = DBNull.Value;
                    }
                    else
                    {
                        dr_[dt.Columns[i].ColumnName] = dr[dt.Columns[i].ColumnName];
                    }
                }
            }
            dt.Rows.Add(dr_);

        }

        /// <summary>
        /// Looks up a database name for a SoftId in tbl_co_AppDatabases through coRef and trims
        /// surrounding spaces from the result.
        /// </summary>
        public string GetCommonDatabaseName(int DbId)
        {
            string DBName = "Select DataBaseNm From tbl_co_AppDatabases WHERE SoftId=" + DbId.ToString();
            return coRef.Run<string>("CalriMex.Function.GF", "ExecuteScalerQuery", new object[] { 0 }, new Type[] { typeof(string) }, new object[] { DBName }).Trim();
        }

    }
}
