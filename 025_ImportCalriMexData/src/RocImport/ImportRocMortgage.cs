/*
 * Copies mortgage records for selected clients from an old password-protected OleDb database file
 * into four SQL Server tables. Import first reads only the column layout of each SQL table into
 * empty in-memory tables. It then loads the four source tables whole and, for each code listed in
 * ImportInfo.tblImportLog, filters the source rows and maps each into a new staged row stamped
 * with that code's save value. UpdateData, called later with a transaction, deletes the listed
 * clients' existing rows, inserts the staged rows through command-builder insert commands, and
 * finally links satisfaction rows to their charge-holder rows. All staged data lives in instance
 * fields, so Import must run before UpdateData on the same instance.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Data;
using System.Windows.Forms;
using ImportSoftwareData;

namespace ImportCalriMexData.RocImport
{
    /// <summary>
    /// Keeps two sides for each of the four mortgage tables: a staging side shaped like the SQL
    /// Server table, with the adapter that later inserts it, and a source side holding the raw rows
    /// read from the old file.
    /// </summary>
    class ImportRocMortgage
    {
        #region Variable Sets & Table

        /// <summary>
        /// Staging datasets. FillSQLInfo gives each one a single empty table with the target's
        /// columns, and the row-mapping methods add to that table for UpdateData to insert.
        /// </summary>
        DataSet sqlDs_MortgageMaster = new DataSet();
        DataSet sqlDs_MortgageModification = new DataSet();
        DataSet sqlDs_MortgageChargehld = new DataSet();
        DataSet sqlDs_MortgageSatisfaction = new DataSet();

        /// <summary>
        /// Source datasets, filled by FillOldRocInfo with every row of the matching old table.
        /// Per-client selection happens later through the views, not at read time.
        /// </summary>
        DataSet DSet_MortgageMaster = new DataSet();
        DataSet DSet_MortgageModification = new DataSet();
        DataSet DSet_MortgageChargehld = new DataSet();
        DataSet DSet_MortgageSatisfaction = new DataSet();

        /// <summary>
        /// Default views over the source tables. Their RowFilter is overwritten for each client
        /// code, so after import each view holds only the last code's filter. They stay null when
        /// the source file is missing, which makes every import method skip its work.
        /// </summary>
        DataView DView_RocOld_MortgageMaster;
        DataView DView_RocOld_MortgageModification;
        DataView DView_RocOld_MortgageChargehld;
        DataView DView_RocOld_MortgageSatisfaction;

        /// <summary>
        /// These are set only when the schema fill produced a table. The row methods call NewRow on
        /// them without a null check, so FillSQLInfo must have succeeded first.
        /// </summary>
        DataTable sqlTbl_MortgageMaster;
        DataTable sqlTbl_MortgageModification;
        DataTable sqlTbl_MortgageChargehld;
        DataTable sqlTbl_MortgageSatisfaction;

        /// <summary>
        /// Each adapter keeps the insert command built in FillSQLInfo, and UpdateData reuses it
        /// inside the caller's transaction.
        /// </summary>
        SqlDataAdapter sqlDa_MortgageMaster;
        SqlDataAdapter sqlDa_MortgageModification;
        SqlDataAdapter sqlDa_MortgageChargehld;
        SqlDataAdapter sqlDa_MortgageSatisfaction;

        SqlCommandBuilder sqlCBuilder_MortgageMaster;
        SqlCommandBuilder sqlCBuilder_MortgageModification;
        SqlCommandBuilder sqlCBuilder_MortgageChargehld;
        SqlCommandBuilder sqlCBuilder_MortgageSatisfaction;

        /// <summary>
        /// Each import loop writes both codes before calling its row method, and the row methods
        /// read sCodeForSave from here rather than taking it as a parameter. sCodeForImport also
        /// names the client in error log lines.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;
        /// <summary>
        /// Reset at the start of UpdateData and set by any of the four table commits that throws.
        /// The charge-holder link step never sets it.
        /// </summary>
        bool bCommitFailed;

        #endregion

        #region Import Data

        /// <summary>
        /// Runs the read phase in a fixed order: staging schemas, then source rows, then the four
        /// mappings. Nothing is written to SQL Server here; the rows wait in the staging tables
        /// until UpdateData.
        /// </summary>
        public void Import()
        {
            ImportInfo.WriteLog("Importing Capital Data", true);
            ImportInfo.ReportProgress(3, "Reading Table Structure");
            // Schemas must load before the mappings run, because every row method calls NewRow on
            // these staging tables.
            FillSQLInfo();

            ImportInfo.ReportProgress(3, "Reading Mortgage Data");
            FillOldRocInfo();

            // Creation runs before Modification. As a result, in the staged modification table the
            // Msrno 0 rows built from master records come before the rows copied from the source
            // modification table.
            ImportCreation();
            ImportModification();
            ImportChargehld();
            ImportSatisfaction();
        }

        private void FillSQLInfo()
        {
            // The shared connection is closed and then reopened, so the fills below start on an
            // open connection whatever state it was in. It is left open afterwards for the
            // commands UpdateData runs on it.
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;

            sqlCon.Close();
            sqlCon.Open();

            //-------------------Mortgage Data---------------------------
            SqlCommand sqlCmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_MortgageMaster; SET FMTONLY OFF;", sqlCon);
            // The query runs with FMTONLY on, so SQL Server returns column metadata and no rows.
            // Fill therefore creates an empty table with the target's columns, and the command
            // builder derives its insert statement from the same select. GetInsertCommand(true)
            // names the parameters after the columns.
            sqlDa_MortgageMaster = new SqlDataAdapter(sqlCmd);
            sqlCBuilder_MortgageMaster = new SqlCommandBuilder(sqlDa_MortgageMaster);
            sqlDa_MortgageMaster.InsertCommand = sqlCBuilder_MortgageMaster.GetInsertCommand(true);
            sqlDa_MortgageMaster.Fill(sqlDs_MortgageMaster, "sqlTbl_MortgageMaster");
            // If no table came back, the field stays null, and the first mapped row for this table
            // would throw inside the per-code catch.
            if (sqlDs_MortgageMaster != null && sqlDs_MortgageMaster.Tables.Count > 0)
            {
                sqlTbl_MortgageMaster = sqlDs_MortgageMaster.Tables[0];
            }

            // The same schema-only load repeats for the other three tables. Later code reads
            // Tables[0] rather than the name passed to Fill, so those names matter only inside
            // each dataset.
            sqlCmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_MortgageModification; SET FMTONLY OFF;", sqlCon);
            sqlDa_MortgageModification = new SqlDataAdapter(sqlCmd);
            sqlCBuilder_MortgageModification = new SqlCommandBuilder(sqlDa_MortgageModification);
            sqlDa_MortgageModification.InsertCommand = sqlCBuilder_MortgageModification.GetInsertCommand(true);
            sqlDa_MortgageModification.Fill(sqlDs_MortgageModification, "sqlTbl_MortgageModification");
            if (sqlDs_MortgageModification != null && sqlDs_MortgageModification.Tables.Count > 0)
            {
                sqlTbl_MortgageModification = sqlDs_MortgageModification.Tables[0];
            }

            sqlCmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_MortgageChargehld; SET FMTONLY OFF;", sqlCon);
            sqlDa_MortgageChargehld = new SqlDataAdapter(sqlCmd);
            sqlCBuilder_MortgageChargehld = new SqlCommandBuilder(sqlDa_MortgageChargehld);
            sqlDa_MortgageChargehld.InsertCommand = sqlCBuilder_MortgageChargehld.GetInsertCommand(true);
            sqlDa_MortgageChargehld.Fill(sqlDs_MortgageChargehld, "sqlTbl_MortgageChargehld");
            if (sqlDs_MortgageChargehld != null && sqlDs_MortgageChargehld.Tables.Count > 0)
            {
                sqlTbl_MortgageChargehld = sqlDs_MortgageChargehld.Tables[0];
            }

            sqlCmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_MortgageSatisfaction; SET FMTONLY OFF;", sqlCon);
            sqlDa_MortgageSatisfaction = new SqlDataAdapter(sqlCmd);
            sqlCBuilder_MortgageSatisfaction = new SqlCommandBuilder(sqlDa_MortgageSatisfaction);
            sqlDa_MortgageSatisfaction.InsertCommand = sqlCBuilder_MortgageSatisfaction.GetInsertCommand(true);
            sqlDa_MortgageSatisfaction.Fill(sqlDs_MortgageSatisfaction, "sqlTbl_Satisfaction");
            if (sqlDs_MortgageSatisfaction != null && sqlDs_MortgageSatisfaction.Tables.Count > 0)
            {
                sqlTbl_MortgageSatisfaction = sqlDs_MortgageSatisfaction.Tables[0];
            }
        }

        /// <summary>
        /// Reads all four source tables over a single connection, so the per-client filtering later
        /// needs no further file access.
        /// </summary>
        private void FillOldRocInfo()
        {
            OleDbDataAdapter odaMaster = null;
            string DSourcePath = ImportInfo.sSoftwareOldPath;

            // A trailing separator is ensured before the relative file path is appended.
            if (!DSourcePath.EndsWith(@"\")) { DSourcePath += @"\"; }
            string sMasterPath = DSourcePath + @"\Database\MiriTro\RocTran.Roc";


            // A missing file ends the method without error. No views are set, the four import
            // methods add no rows, and UpdateData still runs its deletes for the listed clients
            // with nothing to insert.
            if (!File.Exists(sMasterPath))
            {
                return;
            }
            // The connection is opened before the try. A failed open therefore reaches Import's
            // caller directly, while once open, the finally closes it even if a table read throws.
            OleDbConnection odconRocMaster = ImportCommonFunctions.GetMDBConn(sMasterPath, ImportRocTran.RocPassword);
            odconRocMaster.Open();
            try
            {

            // Each table is read in full, and the adapter variable is replaced for each one. If a
            // select throws, the remaining tables are not read and the exception reaches Import's
            // caller after the connection closes.
            odaMaster = new OleDbDataAdapter("Select * From TblMortgageMaster", odconRocMaster);
            odaMaster.Fill(DSet_MortgageMaster, "TblMortgageMaster");
            if (DSet_MortgageMaster != null && DSet_MortgageMaster.Tables.Contains("TblMortgageMaster"))
            {
                // The view belongs to the table, so setting RowFilter later only narrows what the
                // loops see and leaves the table's rows in place.
                DView_RocOld_MortgageMaster = DSet_MortgageMaster.Tables["TblMortgageMaster"].DefaultView;
            }

            odaMaster = new OleDbDataAdapter("Select * From TblMortgageModification", odconRocMaster);
            odaMaster.Fill(DSet_MortgageModification, "TblMortgageModification");
            if (DSet_MortgageModification != null && DSet_MortgageModification.Tables.Contains("TblMortgageModification"))
            {
                DView_RocOld_MortgageModification = DSet_MortgageModification.Tables["TblMortgageModification"].DefaultView;
            }

            odaMaster = new OleDbDataAdapter("Select * From tblMortgageChargehld", odconRocMaster);
            odaMaster.Fill(DSet_MortgageChargehld, "tblMortgageChargehld");
            if (DSet_MortgageChargehld != null && DSet_MortgageChargehld.Tables.Contains("tblMortgageChargehld"))
            {
                DView_RocOld_MortgageChargehld = DSet_MortgageChargehld.Tables["tblMortgageChargehld"].DefaultView;
            }

            odaMaster = new OleDbDataAdapter("Select * From TblMortgageSatisfaction", odconRocMaster);
            odaMaster.Fill(DSet_MortgageSatisfaction, "TblMortgageSatisfaction");
            if (DSet_MortgageSatisfaction != null && DSet_MortgageSatisfaction.Tables.Contains("TblMortgageSatisfaction"))
            {
                DView_RocOld_MortgageSatisfaction = DSet_MortgageSatisfaction.Tables["TblMortgageSatisfaction"].DefaultView;
            }

            }
            finally
            {
                odconRocMaster.Close();
            }
        }

        /// <summary>
        /// For each import-log entry, selects that client's source master rows and maps each one.
        /// An exception for one code is logged and the loop moves on to the next code; rows already
        /// staged for that code before the failure stay staged.
        /// </summary>
        private void ImportCreation()
        {
            if (DView_RocOld_MortgageMaster != null && DView_RocOld_MortgageMaster.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        // Single quotes are doubled so the code stays one string literal in the
                        // DataView expression. For example, a code of O'B becomes codeno='O''B'.
                        DView_RocOld_MortgageMaster.RowFilter = "codeno='" + sCodeForImport.Replace("'", "''") + "'";
                        // Count reflects the filter just set, so j walks only this client's rows.
                        for (int j = 0; j < DView_RocOld_MortgageMaster.Count; j++)
                        {
                            ImportCreationRow(DView_RocOld_MortgageMaster[j].Row);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The log line names the import code, which is the one used in the filter.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport + " While Importing Mortgage Creation", true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
        }

        /// <summary>
        /// Maps one source master row into two staged rows that share ClientId, FinYear and SrNo.
        /// The master row holds only the key and creation date; the modification row, with Msrno 0,
        /// holds the charge details.
        /// </summary>
        private void ImportCreationRow(DataRow DrOld)
        {
            DataRow DrNew = sqlTbl_MortgageMaster.NewRow();

            DrNew["ClientId"] = sCodeForSave;
            // FinYear keeps the first four characters of FYear, so "2015-16" becomes "2015". A
            // null FYear gives an empty string and Substring throws, as does any value shorter
            // than four characters; the caller's catch then logs the whole code.
            DrNew["FinYear"] = DrOld["FYear"].ToString().Substring(0, 4);
            DrNew["SrNo"] = DrOld["SrNo"];
            // Dates pass through ImportRocTran.ParseDate, and every other column is copied as is.
            // Each source value must therefore convert to its target column's type, or the
            // assignment throws.
            DrNew["dtpInstCreating"] = ImportRocTran.ParseDate(DrOld["dtpInstCreating"]);

            // Rows added this way carry the Added state, which is what makes the adapter run its
            // insert command for them in UpdateData.
            sqlTbl_MortgageMaster.Rows.Add(DrNew);

            //---------------Mortgage Modification---------------------
            DrNew = sqlTbl_MortgageModification.NewRow();

            DrNew["ClientId"] = sCodeForSave;
            DrNew["FinYear"] = DrOld["FYear"].ToString().Substring(0, 4);
            DrNew["SrNo"] = DrOld["SrNo"];
            // Msrno 0 sets these creation entries apart from rows copied by ImportModificationRow,
            // which keep their source Msrno in the same table.
            DrNew["Msrno"] = 0;
            DrNew["chkMOther"] = DrOld["chkMOther"];
            DrNew["Other"] = DrOld["Other"];
            DrNew["IsConsortium"] = DrOld["IsConsortium"];
            DrNew["Inst_Description"] = DrOld["Inst_Description"];
            DrNew["dtpOutside"] = ImportRocTran.ParseDate(DrOld["dtpOutside"]);
            DrNew["AmtCharge"] = DrOld["AmtCharge"];
            DrNew["RateDesc"] = DrOld["RateDesc"];
            DrNew["Termdesc"] = DrOld["Termdesc"];
            DrNew["marginDesc"] = DrOld["marginDesc"];
            DrNew["extentDesc"] = DrOld["extentDesc"];
            DrNew["otherdesc"] = DrOld["otherdesc"];
            DrNew["chkimmovable"] = DrOld["chkimmovable"];
            DrNew["chkFloating"] = DrOld["chkFloating"];
            DrNew["chktrade"] = DrOld["chktrade"];
            DrNew["chkMoveable"] = DrOld["chkMoveable"];
            DrNew["chkBook"] = DrOld["chkBook"];
            DrNew["chkpatent"] = DrOld["chkpatent"];
            DrNew["chkgoodwill"] = DrOld["chkgoodwill"];
            DrNew["chkship"] = DrOld["chkship"];
            DrNew["chkCall"] = DrOld["chkCall"];
            DrNew["chkUncalled"] = DrOld["chkUncalled"];
            DrNew["chkCopyright"] = DrOld["chkCopyright"];
            DrNew["chkInterest"] = DrOld["chkInterest"];
            DrNew["IS_Registred"] = DrOld["IS_Registred"];
            DrNew["RegName"] = DrOld["RegName"];
            DrNew["Is_Aquired"] = DrOld["Is_Aquired"];
            DrNew["Is_Join"] = DrOld["Is_Join"];
            DrNew["dtpevidence"] = ImportRocTran.ParseDate(DrOld["dtpevidence"]);
            DrNew["Evidencedescription"] = DrOld["Evidencedescription"];
            DrNew["dtpAquisition"] = ImportRocTran.ParseDate(DrOld["dtpAquisition"]);
            DrNew["Amtsecutitycharge"] = DrOld["Amtsecutitycharge"];
            DrNew["PCparticular"] = DrOld["PCparticular"];
            DrNew["ShortDesc"] = DrOld["ShortDesc"];
            DrNew["is_outside"] = DrOld["is_outside"];
            DrNew["ForeginComp"] = DrOld["ForeginComp"];
            DrNew["ShortDesc10"] = DrOld["ShortDesc10"];
            DrNew["ShortDesc2"] = DrOld["ShortDesc2"];
            DrNew["ShortDesc3"] = DrOld["ShortDesc3"];
            DrNew["ShortDesc4"] = DrOld["ShortDesc4"];
            DrNew["ShortDesc5"] = DrOld["ShortDesc5"];
            DrNew["ShortDesc6"] = DrOld["ShortDesc6"];
            DrNew["ShortDesc7"] = DrOld["ShortDesc7"];
            DrNew["ShortDesc8"] = DrOld["ShortDesc8"];
            DrNew["ShortDesc9"] = DrOld["ShortDesc9"];

            sqlTbl_MortgageModification.Rows.Add(DrNew);
        }

        /// <summary>
        /// Uses the same per-code loop as ImportCreation, over the source modification table. Each
        /// matching row becomes one more staged modification row.
        /// </summary>
        private void ImportModification()
        {
            if (DView_RocOld_MortgageModification != null && DView_RocOld_MortgageModification.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        DView_RocOld_MortgageModification.RowFilter = "codeno='" + sCodeForImport.Replace("'", "''") + "'";
                        for (int j = 0; j < DView_RocOld_MortgageModification.Count; j++)
                        {
                            ImportModificationRow(DView_RocOld_MortgageModification[j].Row);
                        }
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport + " While Importing Mortgage Modification", true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
        }

        /// <summary>
        /// Copies a modification row with its own Msrno. It also sets the columns the creation
        /// mapping leaves out: last modification date, the ARC and authorisation flags, IDNumber,
        /// modification date and Mparticular.
        /// </summary>
        private void ImportModificationRow(DataRow DrOld)
        {
            DataRow DrNew = sqlTbl_MortgageModification.NewRow();

            DrNew["ClientId"] = sCodeForSave;
            DrNew["FinYear"] = DrOld["FYear"].ToString().Substring(0, 4);
            DrNew["SrNo"] = DrOld["SrNo"];
            DrNew["Msrno"] = DrOld["Msrno"];
            DrNew["chkMOther"] = DrOld["chkMOther"];
            DrNew["Other"] = DrOld["Other"];
            DrNew["IsConsortium"] = DrOld["IsConsortium"];
            DrNew["Inst_Description"] = DrOld["Inst_Description"];
            DrNew["dtpLastModification"] = ImportRocTran.ParseDate(DrOld["dtpLastModification"]);
            DrNew["dtpOutside"] = ImportRocTran.ParseDate(DrOld["dtpOutside"]);
            DrNew["AmtCharge"] = DrOld["AmtCharge"];
            DrNew["RateDesc"] = DrOld["RateDesc"];
            DrNew["Termdesc"] = DrOld["Termdesc"];
            DrNew["marginDesc"] = DrOld["marginDesc"];
            DrNew["extentDesc"] = DrOld["extentDesc"];
            DrNew["otherdesc"] = DrOld["otherdesc"];
            DrNew["chkimmovable"] = DrOld["chkimmovable"];
            DrNew["chkFloating"] = DrOld["chkFloating"];
            DrNew["chktrade"] = DrOld["chktrade"];
            DrNew["chkMoveable"] = DrOld["chkMoveable"];
            DrNew["chkBook"] = DrOld["chkBook"];
            DrNew["chkpatent"] = DrOld["chkpatent"];
            DrNew["chkgoodwill"] = DrOld["chkgoodwill"];
            DrNew["chkship"] = DrOld["chkship"];
            DrNew["chkCall"] = DrOld["chkCall"];
            DrNew["chkUncalled"] = DrOld["chkUncalled"];
            DrNew["chkCopyright"] = DrOld["chkCopyright"];
            DrNew["chkInterest"] = DrOld["chkInterest"];
            DrNew["IS_Registred"] = DrOld["IS_Registred"];
            DrNew["RegName"] = DrOld["RegName"];
            DrNew["Is_Aquired"] = DrOld["Is_Aquired"];
            DrNew["Is_Join"] = DrOld["Is_Join"];
            DrNew["dtpevidence"] = ImportRocTran.ParseDate(DrOld["dtpevidence"]);
            DrNew["Evidencedescription"] = DrOld["Evidencedescription"];
            DrNew["dtpAquisition"] = ImportRocTran.ParseDate(DrOld["dtpAquisition"]);
            DrNew["Amtsecutitycharge"] = DrOld["Amtsecutitycharge"];
            DrNew["PCparticular"] = DrOld["PCparticular"];
            DrNew["ShortDesc"] = DrOld["ShortDesc"];
            DrNew["is_outside"] = DrOld["is_outside"];
            DrNew["is_ARC"] = DrOld["is_ARC"];
            DrNew["is_CHAuthorised"] = DrOld["is_CHAuthorised"];
            DrNew["IDNumber"] = DrOld["IDNumber"];
            DrNew["DtpModification"] = ImportRocTran.ParseDate(DrOld["DtpModification"]);
            DrNew["Mparticular"] = DrOld["Mparticular"];
            DrNew["ForeginComp"] = DrOld["ForeginComp"];
            DrNew["ShortDesc10"] = DrOld["ShortDesc10"];
            DrNew["ShortDesc2"] = DrOld["ShortDesc2"];
            DrNew["ShortDesc3"] = DrOld["ShortDesc3"];
            DrNew["ShortDesc4"] = DrOld["ShortDesc4"];
            DrNew["ShortDesc5"] = DrOld["ShortDesc5"];
            DrNew["ShortDesc6"] = DrOld["ShortDesc6"];
            DrNew["ShortDesc7"] = DrOld["ShortDesc7"];
            DrNew["ShortDesc8"] = DrOld["ShortDesc8"];
            DrNew["ShortDesc9"] = DrOld["ShortDesc9"];

            sqlTbl_MortgageModification.Rows.Add(DrNew);
        }

        /// <summary>
        /// Uses the same per-code loop over the source charge-holder table.
        /// </summary>
        private void ImportChargehld()
        {
            if (DView_RocOld_MortgageChargehld != null && DView_RocOld_MortgageChargehld.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        DView_RocOld_MortgageChargehld.RowFilter = "codeno='" + sCodeForImport.Replace("'", "''") + "'";
                        for (int j = 0; j < DView_RocOld_MortgageChargehld.Count; j++)
                        {
                            ImportChargehldRow(DView_RocOld_MortgageChargehld[j].Row);
                        }
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport + " While Importing Mortgage Chargehld", true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
        }

        /// <summary>
        /// Copies one charge-holder row. Its SrNO must match the source exactly, because the link
        /// step later joins it against the satisfaction rows' CSrNo.
        /// </summary>
        private void ImportChargehldRow(DataRow DrOld)
        {
            DataRow DrNew = sqlTbl_MortgageChargehld.NewRow();
            DrNew["ClientId"] = sCodeForSave;
            DrNew["FinYear"] = DrOld["FYear"].ToString().Substring(0, 4);
            DrNew["SrNO"] = DrOld["SrNO"];
            DrNew["Msrno"] = DrOld["Msrno"];
            DrNew["FormID"] = DrOld["FormID"];
            DrNew["CIN"] = DrOld["CIN"];
            DrNew["Name"] = DrOld["Name"];
            // This column name contains parentheses and is used verbatim on both sides.
            DrNew["Address(LineI)"] = DrOld["Address(LineI)"];
            DrNew["LineII"] = DrOld["LineII"];
            DrNew["City"] = DrOld["City"];
            DrNew["State"] = DrOld["State"];
            DrNew["Country"] = DrOld["Country"];
            DrNew["Pincode"] = DrOld["Pincode"];
            DrNew["Email"] = DrOld["Email"];
            DrNew["Category"] = DrOld["Category"];
            DrNew["Other_sp"] = DrOld["Other_sp"];

            sqlTbl_MortgageChargehld.Rows.Add(DrNew);
        }

        /// <summary>
        /// Uses the same per-code loop over the source satisfaction table.
        /// </summary>
        private void ImportSatisfaction()
        {
            if (DView_RocOld_MortgageSatisfaction != null && DView_RocOld_MortgageSatisfaction.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        DView_RocOld_MortgageSatisfaction.RowFilter = "codeno='" + sCodeForImport.Replace("'", "''") + "'";
                        for (int j = 0; j < DView_RocOld_MortgageSatisfaction.Count; j++)
                        {
                            ImportSatisfactionRow(DView_RocOld_MortgageSatisfaction[j].Row);
                        }
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport + " While Importing Mortgage Satisfaction", true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
        }

        /// <summary>
        /// Copies one satisfaction row. The target SrNo comes from the source Ssrno, while CSrNo is
        /// kept as is for the later join to charge-holder rows.
        /// </summary>
        private void ImportSatisfactionRow(DataRow DrOld)
        {
            DataRow DrNew = sqlTbl_MortgageSatisfaction.NewRow();
            DrNew["ClientId"] = sCodeForSave;
            DrNew["FinYear"] = DrOld["FYear"].ToString().Substring(0, 4);
            DrNew["SrNo"] = DrOld["Ssrno"];
            DrNew["CSrNo"] = DrOld["CSrNo"];
            DrNew["SrId"] = DrOld["SrId"];
            DrNew["nameid"] = DrOld["nameid"];
            DrNew["is_chname"] = DrOld["is_chname"];
            DrNew["addid"] = DrOld["addid"];
            DrNew["is_chadd"] = DrOld["is_chadd"];
            DrNew["FinalAmt"] = DrOld["FinalAmt"];
            DrNew["Dtpsatisfaction"] = ImportRocTran.ParseDate(DrOld["Dtpsatisfaction"]);
            DrNew["dtpResolution"] = ImportRocTran.ParseDate(DrOld["dtpResolution"]);
            DrNew["IDNumber"] = DrOld["IDNumber"];
            DrNew["is_ARC"] = DrOld["is_ARC"];
            sqlTbl_MortgageSatisfaction.Rows.Add(DrNew);
        }

        #endregion

        #region Commit

        /// <summary>
        /// Writes all staged data inside the caller's transaction and returns false if any of the
        /// four table commits threw. The link step comes last because it joins satisfaction rows to
        /// charge-holder rows that the earlier steps have just inserted. Commit and rollback are
        /// left to the caller.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.ReportProgress(3, "Commiting Mortgage Data");
            ImportInfo.WriteLog("Commiting Mortgage Data", true);
            bCommitFailed = false;
            UpdateMortgageMaster(sqlT);
            UpdateMortgageModification(sqlT);
            UpdateMortgageChargehld(sqlT);
            UpdateMortgageSatisfaction(sqlT);
            UpdateChargehldIdInSatisfation(sqlT);
            return !bCommitFailed;
        }

        /// <summary>
        /// Deletes every existing master row for the listed clients and then inserts the staged
        /// rows. A repeated import therefore replaces a client's rows rather than adding to them.
        /// </summary>
        private void UpdateMortgageMaster(SqlTransaction sqlT)
        {
            // Failures are logged and make UpdateData return false, so the caller can roll back
            // instead of committing the delete alone.
            try
            {
                ImportInfo.AssignTransaction(sqlDa_MortgageMaster, sqlT);

                SqlCommand sqlCmd = new SqlCommand();

                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;
                // sPartyNewList is placed into the IN list as is, so it must already be a valid
                // SQL list of values.
                sqlCmd.CommandText = "Delete From Tbl_Roc_MortgageMaster Where ClientId In (" + ImportInfo.sPartyNewList + ")";

                sqlCmd.ExecuteNonQuery();

                // Update runs the insert command for each Added row. There are no modified or
                // deleted rows to handle, since every staged row was created by the import.
                sqlDa_MortgageMaster.Update(sqlTbl_MortgageMaster);
                // This runs only after a successful Update; if the delete or the insert throws,
                // control goes straight to the catch.
                ImportInfo.SetErrorTrack(sqlTbl_MortgageMaster);
            }
            catch (Exception ex)
            {
                bCommitFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Mortgage Master Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Applies the same delete-then-insert to the modification table, covering both the Msrno 0
        /// creation rows and the copied modification rows.
        /// </summary>
        private void UpdateMortgageModification(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_MortgageModification, sqlT);

                SqlCommand sqlCmd = new SqlCommand();

                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;
                sqlCmd.CommandText = "Delete From Tbl_Roc_MortgageModification Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                sqlCmd.ExecuteNonQuery();

                sqlDa_MortgageModification.Update(sqlTbl_MortgageModification);
                ImportInfo.SetErrorTrack(sqlTbl_MortgageModification);
            }
            catch (Exception ex)
            {
                bCommitFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Mortgage Modification Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Applies the same delete-then-insert to the charge-holder table. It must finish before
        /// the link step, which reads these rows.
        /// </summary>
        private void UpdateMortgageChargehld(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_MortgageChargehld, sqlT);

                SqlCommand sqlCmd = new SqlCommand();

                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;
                sqlCmd.CommandText = "Delete From Tbl_Roc_MortgageChargehld Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                sqlCmd.ExecuteNonQuery();

                sqlDa_MortgageChargehld.Update(sqlTbl_MortgageChargehld);
                ImportInfo.SetErrorTrack(sqlTbl_MortgageChargehld);
            }
            catch (Exception ex)
            {
                bCommitFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Mortgage Chargehld Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Applies the same delete-then-insert to the satisfaction table.
        /// </summary>
        private void UpdateMortgageSatisfaction(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_MortgageSatisfaction, sqlT);

                SqlCommand sqlCmd = new SqlCommand();

                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;
                sqlCmd.CommandText = "Delete From Tbl_Roc_MortgageSatisfaction Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                sqlCmd.ExecuteNonQuery();

                sqlDa_MortgageSatisfaction.Update(sqlTbl_MortgageSatisfaction);
                ImportInfo.SetErrorTrack(sqlTbl_MortgageSatisfaction);
            }
            catch (Exception ex)
            {
                bCommitFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Mortgage Satisfaction Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// For each satisfaction row of the listed clients, sets changeHolderId to the rowid of the
        /// charge-holder row with the same ClientId and FinYear whose SrNo equals the satisfaction
        /// row's CSrNo. Rows without a match are left alone, because the inner join drops them. For
        /// example, a satisfaction row with ClientId 'A', FinYear 2015 and CSrNo 3 takes the rowid
        /// of charge-holder row 'A', 2015, SrNo 3.
        /// </summary>
        private void UpdateChargehldIdInSatisfation(SqlTransaction sqlT)
        {
            try
            {
                SqlCommand sqlCmd = new SqlCommand();

                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;
                string str = "UPDATE Tbl_Roc_MortgageSatisfaction" +
                            " SET Tbl_Roc_MortgageSatisfaction.changeHolderId = trmc.rowid" +
                            " FROM Tbl_Roc_MortgageSatisfaction trms" +
                            " JOIN Tbl_Roc_MortgageChargehld trmc ON trmc.ClientId = trms.ClientId" +
                            " AND trmc.FinYear = trms.FinYear AND trmc.SrNo = trms.CSrNo" +
                            " WHERE trms.ClientId In (" + ImportInfo.sPartyNewList + ")";
                sqlCmd.CommandText = str;

                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A failure here is only logged and bCommitFailed stays as it was, so UpdateData's
                // return value does not reflect this step.
                ImportInfo.WriteLog("Error Occured While Updating Mortgage Chargehld Id in Mortgage Satisfaction Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        #endregion
    }
}
