/*
 * Imports one software's old data for one financial year into the CalriMex and software SQL Server
 * databases, logging and reporting progress as it goes. The constructor passes path, log path,
 * software id and year to the static ImportInfo, which holds the two SQL connections, the log, the
 * import-log table and the party list that every step shares. isConnected records whether that
 * setup succeeded. Import chooses a path by software type. The Tax, WTax, VAT and ROC paths first
 * read all source data into importer objects, then write it under one transaction per database and
 * commit. The TDS, FBT and Serve paths read rows from an old data file over OLE DB and pass each
 * code to ImportSwData one at a time.
 */
using System;
using CalriMex;
using CalriMex.CommFunctions;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace ImportCalriMexData
{
    class ImportDatabase
    {
        /// <summary>
        /// Root folder of the old data. The FBT and Serve readers build their file paths from it,
        /// while the TDS reader uses the copy kept in ImportInfo.
        /// </summary>
        private string sSoftwareOldPath, sLogPath;
        private int iSoftwareId;
        /// <summary>
        /// Holds iSoftwareId cast to sSoftwares, so the id given to the constructor must match the
        /// enum's numeric values for Import's switch to pick a path.
        /// </summary>
        private sSoftwares sSoftType;
        private int iSoftwareYear;
        /// <summary>
        /// Year range text built from iSoftwareYear, such as "2010-2011". The old-way readers parse
        /// its first four characters back into a number.
        /// </summary>
        private string sSoftwareYear;
        BackgroundWorker bgWorker;
        public bool isConnected;

        /// <summary>
        /// When true, the Tax path still reads and updates permanent info, challans, departmental
        /// data, forms and investments. It skips the tax-detail import and its update, and also
        /// WriteUpdationError and MakeCompatible.
        /// </summary>
        public bool importTaxDetailOnly=false;
        /// <summary>
        /// Copied onto ImportPermanentInfo in the Tax and VAT paths only; the caller must set it
        /// before Import.
        /// </summary>
        public bool importSelectedParties = false;
        /// <summary>
        /// Copied onto ImportPermanentInfo in the Tax and VAT paths. The TDS old-way reader also
        /// uses it to decide whether to filter codes by ImportCommonFunctions.SelectedPartyString.
        /// </summary>
        public bool importEnteredParties = true;

        /// <summary>
        /// Only stores values and configures ImportInfo; no data is read until Import. The caller
        /// should check isConnected afterwards, because the field stays false when SetInfo returns
        /// false.
        /// </summary>
        public ImportDatabase(int iSWId, int iSWYear, string sSWPath, string sLPath, BackgroundWorker bgW)
        {
            isConnected = false;
            sSoftwareOldPath = sSWPath;
            sLogPath = sLPath;
            iSoftwareId = iSWId;
            iSoftwareYear = iSWYear;
            // The range is built from the start year, so iSWYear 2010 gives "2010-2011". A year of
            // 0 gives "0-1".
            sSoftwareYear = iSWYear.ToString() + "-" + (iSWYear + 1).ToString();
            bgWorker = bgW;
            sSoftType = (sSoftwares)iSWId;

            // SetInfo copies these values into static ImportInfo fields. Later steps read them
            // from there (ImportInfo.sSoftwareYear, sSoftwareOldPath), so only one import should
            // be configured at a time.
            if (ImportInfo.SetInfo(sSoftwareOldPath, sLogPath, iSoftwareId, sSoftType, iSoftwareYear, sSoftwareYear, bgWorker))
            {
                isConnected = true;
            }
        }

        public void Import()
        {
            ImportInfo.WriteLog("___________________________________________________________________________________", false);
            // The start line always includes the year. The end line below drops it when the year
            // is 0.
            ImportInfo.WriteLog("Import Starting For " + sSoftType.ToString() + " For the Year :" + ImportInfo.sSoftwareYear + " From Your Path " + ImportInfo.sSoftwareOldPath, true);

            // The TDS, FBT and Serve types go to the old-way readers. BAL runs no import step, but
            // the start and end log lines are still written.
            switch (sSoftType)
            {
                case sSoftwares.Tax: ImportRenlarelTax(); break;
                case sSoftwares.TDS: ImportRenlarelTDSOldWay(); break;
                case sSoftwares.FBT: ImportRenlarelFBTOldWay(); break;
                case sSoftwares.Serve: ImportRenlarelServeOldway(); break;
                case sSoftwares.WTax: ImportWTax(); break;
                case sSoftwares.VAT: ImportCyleTec(); break;
                case sSoftwares.ROC: ImportRenlarelRoc(); break;
                case sSoftwares.BAL: break;
            }

            // A year of 0 gives an end log line without the year range.
            if (iSoftwareYear == 0)
            {
                ImportInfo.WriteLog("Import Ending For " + sSoftType.ToString() + " From Your Path " + ImportInfo.sSoftwareOldPath, true);
            }
            else
            {
                ImportInfo.WriteLog("Import Ending For " + sSoftType.ToString() + " For the Year :" + ImportInfo.sSoftwareYear + " From Your Path " + ImportInfo.sSoftwareOldPath, true);
            }
            
            ImportInfo.WriteLog("___________________________________________________________________________________", false);

        }

        /// <summary>
        /// Reads permanent, code and wealth-tax data first, then writes it inside two transactions.
        /// Errors here are rethrown, so Import's end log lines are not written when this path
        /// fails.
        /// </summary>
        private void ImportWTax()
        {
            ImportInfo.WriteLog("Import Started for Wealth Tax", true);
            
            ImportPermanentInfo impPerm = new ImportPermanentInfo();
            ImportCalriMexData.WTaxImport.WTaxImport impWTax = new ImportCalriMexData.WTaxImport.WTaxImport();
            impPerm.ImportWTaxInfo();
            impPerm.ImportCodeInfo();
            impWTax.Import();

            // Both connections must already be open, because unlike the other paths, this one does
            // not check their state before BeginTransaction.
            SqlTransaction trnImp1 = ImportInfo.sqlConCalriMex.BeginTransaction();
            SqlTransaction trnImp2 = ImportInfo.sqlConSoftware.BeginTransaction();

            try
            {
                impPerm.UpdateData(trnImp1);
                impPerm.UpdateNewDataCodeInformation(trnImp1);
                impWTax.Update(trnImp2);

                // The two transactions are committed one after the other. On failure, any that is
                // not yet committed is rolled back and the error is passed on.
                trnImp1.Commit();
                trnImp2.Commit();
            }
            catch
            {
                // After Commit, a SqlTransaction's Connection becomes null, so this null check is
                // how the code tells which transactions are still pending.
                if (trnImp1.Connection != null) trnImp1.Rollback();
                if (trnImp2.Connection != null) trnImp2.Rollback();
                throw;
            }
            ImportInfo.ReportProgress(5, "Database Updated Successfully");
            ImportInfo.WriteLog("Database Updated Successfully", true);
        }

        /// <summary>
        /// Runs in three phases. First it reads every area into memory, then writes all areas under
        /// one transaction per database and commits, then runs MakeCompatible and UpdateCodeOldInfo
        /// outside any transaction. Update errors are shown in a message box and are not rethrown,
        /// so the later steps still run after a rollback.
        /// </summary>
        private void ImportRenlarelTax()
        {
            dataConnSQL strClass = new dataConnSQL(0, 0);
            
            ImportInfo.WriteLog("Import Started for RenlarelTax ", true);

            ImportPermanentInfo impPerm = new ImportPermanentInfo();
            impPerm.isSelectedParties = importSelectedParties;
            impPerm.isEnteredParties = importEnteredParties;
            ImportChallan impChal = new ImportChallan();
            ImportDepartmental impDept= new ImportDepartmental();
            ImportForms impForms = new ImportForms();
            ImportCL impCL = new ImportCL();
            ImportInvestment impInv = new ImportInvestment();
            ImportCalriMexData.TaxImport.ImportTax impTax = new ImportCalriMexData.TaxImport.ImportTax();

            // Cleared before reading, so the party list built by the readers holds only codes from
            // this run.
            ImportInfo.sPartyNewList = "";
            impPerm.ImportTaxInfo();
            impChal.ImportChallanRegister();
            impDept.Import();
            impForms.Import();
            impInv.Import();
            impPerm.ImportCodeInfo();

            // Hands the address table held by impPerm, as it stands after ImportTaxInfo, to the
            // static field on ImportTax, so it is set before impTax.Import reads anything.
            ImportCalriMexData.TaxImport.ImportTax.tblAddress = impPerm.sqlTbl_PmAdd;
            if (!importTaxDetailOnly)
            {
                impTax.Import(); 
            }
            // The list built during reading is kept here and restored after MakeCompatible,
            // because sPartyNewList is replaced by a query for the update phase.
            string sPartyLstBck = ImportInfo.sPartyNewList;
            // Runs the usptbltmp procedure with an empty @vlu before tbltmp is bulk-filled below.
            strClass.ExecNonQry("usptbltmp", "@vlu", "");
            SqlBulkCopy bcp = null;
            try
            {
                // The scodeforsave column of ImportInfo.tblImportLog is copied into tbltmp.svalue.
                // The timeout of Int32.MaxValue seconds keeps a large log from timing out.
                bcp = new SqlBulkCopy(new CalriMex.Function.Function().GetDatabaseString(0, 0));
                bcp.BulkCopyTimeout = Int32.MaxValue;
                bcp.DestinationTableName = "tbltmp";
                bcp.ColumnMappings.Add("scodeforsave", "svalue");
                bcp.WriteToServer(ImportInfo.tblImportLog);
                bcp.Close();
            }
            catch (Exception ex)
            {
                ImportInfo.WriteLog("Error in Bulk Copy", false);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
                ImportInfo.WriteLog(ex.Source, false);
                if (bcp != null) bcp.Close();
                // A bulk-copy failure is logged and passed on, which ends the Tax path before any
                // transaction starts.
                throw (ex);
            }
            // From here on, sPartyNewList holds query text that reads the codes back from tbltmp,
            // not the list built during reading.
            ImportInfo.sPartyNewList = "select svalue from calrimex.dbo.tbltmp";

            ImportInfo.WriteLog("Updation Database", true);

            ImportInfo.ReportProgress(6, "Updating Database");
            // Each connection is opened only if it is not already open, because BeginTransaction
            // needs an open connection.
            if (ImportInfo.sqlConCalriMex.State != ConnectionState.Open)
            {
                ImportInfo.sqlConCalriMex.Open();
            }
            SqlTransaction trnImp1 = ImportInfo.sqlConCalriMex.BeginTransaction();
            if (ImportInfo.sqlConSoftware.State != ConnectionState.Open)
            {
                ImportInfo.sqlConSoftware.Open();
            }
            SqlTransaction trnImp2 = ImportInfo.sqlConSoftware.BeginTransaction();
            try
            {
                ImportInfo.ReportProgress(6, "Updating Permanent Information");
                // The order is fixed: permanent data, challans, departmental data, forms and
                // investments, then the new code information, all on the CalriMex transaction.
                impPerm.UpdateData(trnImp1);
                ImportInfo.ReportProgress(6, "Updating Challan & Letters");
                impChal.UpdateData(trnImp1);
                impDept.UpdateData(trnImp1);
                impForms.UpdateData(trnImp1);
                impInv.UpdateData(trnImp1);
                impPerm.UpdateNewDataCodeInformation(trnImp1);
                
                if (!importTaxDetailOnly)
                {
                    ImportInfo.ReportProgress(6, "Updating Tax Information");
                    ImportInfo.WriteLog("Updating Tax Information", false);
                    // The tax update writes to both databases, so it takes both transactions: the
                    // software one first, the CalriMex one second.
                    impTax.UpdateData(trnImp2, trnImp1);
                }                
                
                // These log lines surround the two commits, so the log shows whether a failure
                // came before, between or after them.
                ImportInfo.WriteLog("Updating Tax Information111", false);
                trnImp1.Commit(); 
                ImportInfo.WriteLog("Updating Tax Information2222", false);
                trnImp2.Commit();
                ImportInfo.WriteLog("Updating Tax Information33333", false);
                dataConnSQL str = new dataConnSQL(0, 0);
                
				try
                {
                    ImportInfo.WriteLog("Import Bank for Tax BSR code", true);
                    // Runs only after both commits succeed, through a separate dataConnSQL, and
                    // outside both transactions. It passes the start year as @FinYear and 1 as
                    // @SoftId. A failure here is logged but does not undo the committed import.
                    str.ExecNonQry("usp_Mst_ImportBankFromMaster", "@FinYear~@SoftId", iSoftwareYear, 1);
                    ImportInfo.WriteLog("Import Bank Completed for Tax BSR code", true);
                }
                catch(Exception ex)
                {
					ImportInfo.WriteLog("Error in Import Bank for Tax BSR code i.e. : "+ex.Message, true);
				}
				
                ImportInfo.ReportProgress(5, "Database Updated Successfully");
                ImportInfo.WriteLog("Database Updated Successfully", true);
            }
            catch (Exception ex)
            {
                // Logs the error and rolls back whatever is still pending. The error is not
                // rethrown, so the MakeCompatible block below still runs.
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
                if (trnImp1.Connection != null) trnImp1.Rollback();
                if (trnImp2.Connection != null) trnImp2.Rollback();
                MessageBox.Show("Error in Database Updation\n\r" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Only the CalriMex connection is closed here. The software connection stays open
                // for MakeCompatible.
                ImportInfo.sqlConCalriMex.Close();
            }

            try
            {
                // MakeCompatible runs after the CalriMex connection has been closed and whether or
                // not the update committed. Its errors are only shown in a message box.
                if (!importTaxDetailOnly)
                {
                    ImportInfo.WriteUpdationError();
                    ImportInfo.WriteLog("Make Database Compatible", true);
                    ImportInfo.ReportProgress(5, "Update Data Compatible");
                    impTax.MakeCompatible();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Database Updation\n\r" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ImportInfo.WriteLog("Make Database Compatible Completed", true);
            ImportInfo.sPartyNewList = sPartyLstBck;
            // Runs with the original party list restored, outside any transaction, and whether or
            // not the update succeeded.
            impPerm.UpdateCodeOldInfo();
            ImportInfo.WriteLog("Database Updated Successfully", true);
            ImportInfo.WriteLog("Import End of RenlarelTax", true);
        }

        /// <summary>
        /// Follows the Tax pattern for TDS data: read, bulk-independent update under two
        /// transactions, then MakeCompatible. UpdateCodeOldInfo runs only when
        /// TDSImport.UpdateSuccessfull is true.
        /// </summary>
        private void ImportRenlarelTds()
        {
            dataConnSQL strClass = new dataConnSQL(0, 0);
            ImportInfo.WriteLog("Import Started for RenlarelTDS ", true);
            ImportPermanentInfo impPerm = new ImportPermanentInfo();
            ImportCalriMexData.TDSImport.TDSImport impTDS = new ImportCalriMexData.TDSImport.TDSImport();
            ImportInfo.sPartyNewList = "";
            impPerm.ImportTDSInfo();
            impPerm.ImportCodeInfo();
            impTDS.Import();
            string sPartyLstBck = ImportInfo.sPartyNewList;

            // Runs usptbltmp with an empty @vlu. No bulk copy follows in this method, so
            // sPartyNewList keeps the list built during reading.
            strClass.ExecNonQry("usptbltmp", "@vlu", "");

            if (ImportInfo.sqlConCalriMex.State != ConnectionState.Open)
            {
                ImportInfo.sqlConCalriMex.Open();
            }
            SqlTransaction trnImp1 = ImportInfo.sqlConCalriMex.BeginTransaction();
            // Only the CalriMex connection is opened here. The software connection must already be
            // open.
            SqlTransaction trnImp2 = ImportInfo.sqlConSoftware.BeginTransaction();
            try
            {
                ImportInfo.ReportProgress(6, "Updating Parmanent Information");
                impPerm.UpdateData(trnImp1);
                ImportInfo.ReportProgress(6, "Updating Challan & Letters");
                impPerm.UpdateNewDataCodeInformation(trnImp1);
                ImportInfo.ReportProgress(6, "Updating TDS Information");
                // Takes the software transaction first and the CalriMex transaction second, as the
                // Tax update does.
                impTDS.UpdateData(trnImp2, trnImp1);
                
                trnImp1.Commit();
                trnImp2.Commit();
                ImportInfo.ReportProgress(5, "Database Updated Successfully");
            }
            catch (Exception ex)
            {
                // Rolls back both transactions unconditionally, so a failure during Commit reaches
                // here with at least one transaction already detached.
                trnImp1.Rollback();
                trnImp2.Rollback();
                MessageBox.Show("Error in Database Updation\n\r" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
            finally
            {
                ImportInfo.sqlConCalriMex.Close();
            }
            try
            {
                ImportInfo.WriteUpdationError();
                ImportInfo.ReportProgress(5, "Update Data Compatible");
                impTDS.MakeCompatible();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Database Updation\n\r" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ImportInfo.sPartyNewList = sPartyLstBck;
            // This static flag is read after MakeCompatible. When false, UpdateCodeOldInfo is
            // skipped and the log records that the transaction database was not updated.
            if (TDSImport.TDSImport.UpdateSuccessfull)
            {
                impPerm.UpdateCodeOldInfo();

                ImportInfo.WriteLog("Database Updated Successfully", true);
                ImportInfo.WriteLog("Import End of RenlarelTDS", true);
            }
            else
            {
                MessageBox.Show("Error in RenlarelTDS Updation for Year " + sSoftwareYear, "Computds Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TDSImport.TDSImport.UpdateSuccessfull = false;
                ImportInfo.WriteLog("Transaction Database not updated", true);
                ImportInfo.WriteLog("Import End of RenlarelTDS", true);
            }

        }

        /// <summary>
        /// Covers only permanent and code information for FBT. It bulk-fills tbltmp and swaps
        /// sPartyNewList as the Tax path does, but it uses a single CalriMex transaction and no
        /// software update or MakeCompatible.
        /// </summary>
        private void ImportRenlarelFbt()
        {
            dataConnSQL strClass = new dataConnSQL(0, 0);
            ImportInfo.WriteLog("Import Started for RenlarelFBT ", true);
            ImportPermanentInfo impPerm = new ImportPermanentInfo();
            ImportInfo.sPartyNewList = "";
            impPerm.ImportFBTInfo();
            impPerm.ImportCodeInfo();
            string sPartyLstBck = ImportInfo.sPartyNewList;

            strClass.ExecNonQry("usptbltmp","@vlu","");
            // No timeout is set here, so the SqlBulkCopy default applies.
            SqlBulkCopy bcp = new SqlBulkCopy(new CalriMex.Function.Function().GetDatabaseString(0, 0));
            bcp.DestinationTableName = "tbltmp";
            bcp.ColumnMappings.Add("scodeforsave", "svalue");
            bcp.WriteToServer(ImportInfo.tblImportLog);
            ImportInfo.sPartyNewList = "select svalue from calrimex.dbo.tbltmp";

            ImportInfo.WriteLog("Updation Database", true);

            ImportInfo.ReportProgress(6, "Updating Database");
            if (ImportInfo.sqlConCalriMex.State != ConnectionState.Open)
            {
                ImportInfo.sqlConCalriMex.Open();
            }
            // Only the CalriMex connection takes part, so a rollback here leaves the software
            // database untouched.
            SqlTransaction trnImp1 = ImportInfo.sqlConCalriMex.BeginTransaction();
            try
            {
                ImportInfo.ReportProgress(6, "Updating Parmanent Information");
                impPerm.UpdateData(trnImp1);
                impPerm.UpdateNewDataCodeInformation(trnImp1);
                ImportInfo.ReportProgress(6, "Updating Tax Information");
                trnImp1.Commit();
                ImportInfo.ReportProgress(5, "Database Updated Successfully");
            }
            catch (Exception ex)
            {
                trnImp1.Rollback();
                MessageBox.Show("Error in Database Updation\n\r" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
            finally
            {
                ImportInfo.sqlConCalriMex.Close();
            }
            try
            {
                // WriteUpdationError runs whether the update committed or rolled back.
                ImportInfo.WriteUpdationError();
                ImportInfo.ReportProgress(5, "Update Data Compatible");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Database Updation\n\r" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ImportInfo.sPartyNewList = sPartyLstBck;
            impPerm.UpdateCodeOldInfo();
             
            ImportInfo.WriteLog("Database Updated Successfully", true);
            ImportInfo.WriteLog("Import End of RenlarelFBT", true);
        }

        /// <summary>
        /// Imports VAT data through ImportRVat with the caller's party-selection flags. Both
        /// databases are updated under their own transactions, and both connections are closed
        /// afterwards.
        /// </summary>
        private void ImportCyleTec()
        {
            ImportInfo.WriteLog("Starting CyleTec", true);
            ImportPermanentInfo impPerm = new ImportPermanentInfo();
            ImportCalriMexData.RajVat.ImportRVat impCyleTec = new ImportCalriMexData.RajVat.ImportRVat();

            impPerm.isSelectedParties = importSelectedParties;
            impPerm.isEnteredParties = importEnteredParties;
            
            impPerm.ImportVATInfo();
            impPerm.ImportCodeInfo();
            impCyleTec.Import();

            // Both connections are opened if needed, before either transaction begins.
            if (ImportInfo.sqlConCalriMex.State != ConnectionState.Open)
            {
                ImportInfo.sqlConCalriMex.Open();
            }
            if (ImportInfo.sqlConSoftware.State != ConnectionState.Open)
            {
                ImportInfo.sqlConSoftware.Open();
            }
            SqlTransaction trnImp1 = ImportInfo.sqlConCalriMex.BeginTransaction();
            SqlTransaction trnImp2 = ImportInfo.sqlConSoftware.BeginTransaction();

            try
            {
                impPerm.UpdateData(trnImp1);
                impPerm.UpdateNewDataCodeInformation(trnImp1);
                // Unlike Tax and TDS, the VAT update takes the CalriMex transaction first and the
                // software transaction second.
                impCyleTec.UpdateData(trnImp1, trnImp2);
                trnImp1.Commit();
                trnImp2.Commit();
            }
            catch (Exception ex)
            {
                trnImp1.Rollback();
                trnImp2.Rollback();
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
                MessageBox.Show("Error in Database Updation\n\r" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Unlike the Tax path, this one closes the software connection too, so any later
                // step that needs it must reopen it.
                ImportInfo.sqlConCalriMex.Close();
                ImportInfo.sqlConSoftware.Close();
            }

            // Runs after the finally block, whether the update committed or rolled back; errors
            // from it propagate to Import's caller.
            ImportInfo.WriteUpdationError();

        }

        
        /// <summary>
        /// Same flow as the VAT path, using ImportRocTran for ROC transactions: read, update both
        /// databases, commit, then close both connections.
        /// </summary>
        private void ImportRenlarelRoc()
        {
            ImportInfo.WriteLog("Starting RenlarelRoc", true);
            ImportPermanentInfo impPerm = new ImportPermanentInfo();
            ImportCalriMexData.RocImport.ImportRocTran impRenlarelRoc = new ImportCalriMexData.RocImport.ImportRocTran();
            
            
            impPerm.ImportRocInfo();
            impPerm.ImportCodeInfo();
            impRenlarelRoc.Import();


            
            if (ImportInfo.sqlConCalriMex.State != ConnectionState.Open)
            {
                ImportInfo.sqlConCalriMex.Open();
            }
            if (ImportInfo.sqlConSoftware.State != ConnectionState.Open)
            {
                ImportInfo.sqlConSoftware.Open();
            }
            SqlTransaction trnImp1 = ImportInfo.sqlConCalriMex.BeginTransaction();
            SqlTransaction trnImp2 = ImportInfo.sqlConSoftware.BeginTransaction();

            try
            {              
                impPerm.UpdateData(trnImp1);
                impPerm.UpdateNewDataCodeInformation(trnImp1);
                // The ROC update also takes the CalriMex transaction first and the software
                // transaction second.
                impRenlarelRoc.UpdateData(trnImp1, trnImp2);
                trnImp1.Commit();
                trnImp2.Commit();
            }
            catch (Exception ex)
            {
                trnImp1.Rollback();
                trnImp2.Rollback();
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
                MessageBox.Show("Error in Database Updation\n\r" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ImportInfo.sqlConCalriMex.Close();
                ImportInfo.sqlConSoftware.Close();
            }

            ImportInfo.WriteUpdationError();

        }
        

        /// <summary>
        /// Same flow as the FBT method, using the Serve permanent-info reader: the bulk-filled
        /// tbltmp list is used during the update, and the original list is restored for
        /// UpdateCodeOldInfo.
        /// </summary>
        private void ImportRenlarelServe()
        {
            dataConnSQL strClass = new dataConnSQL(0, 0);
            ImportInfo.WriteLog("Import Started for RenlarelFBT ", true);
            ImportPermanentInfo impPerm = new ImportPermanentInfo();
            ImportInfo.sPartyNewList = "";
            impPerm.ImportServeInfo();
            impPerm.ImportCodeInfo();
            string sPartyLstBck = ImportInfo.sPartyNewList;
            
            strClass.ExecNonQry("usptbltmp","@vlu","");
            SqlBulkCopy bcp = new SqlBulkCopy(new CalriMex.Function.Function().GetDatabaseString(0, 0));
            bcp.DestinationTableName = "tbltmp";
            bcp.ColumnMappings.Add("scodeforsave", "svalue");
            bcp.WriteToServer(ImportInfo.tblImportLog);
            ImportInfo.sPartyNewList = "select svalue from calrimex.dbo.tbltmp";

            ImportInfo.WriteLog("Updation Database", true);

            ImportInfo.ReportProgress(6, "Updating Database");
            if (ImportInfo.sqlConCalriMex.State != ConnectionState.Open)
            {
                ImportInfo.sqlConCalriMex.Open();
            }
            SqlTransaction trnImp1 = ImportInfo.sqlConCalriMex.BeginTransaction();
            SqlTransaction trnImp2 = ImportInfo.sqlConSoftware.BeginTransaction();
            try
            {
                ImportInfo.ReportProgress(6, "Updating Parmanent Information");
                // Only the CalriMex transaction is used for the writes and the commit.
                impPerm.UpdateData(trnImp1);
                impPerm.UpdateNewDataCodeInformation(trnImp1);
                ImportInfo.ReportProgress(6, "Updating Tax Information");
                trnImp1.Commit();
                ImportInfo.ReportProgress(5, "Database Updated Successfully");
            }
            catch (Exception ex)
            {
                trnImp1.Rollback();
                MessageBox.Show("Error in Database Updation\n\r" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
            finally
            {
                ImportInfo.sqlConCalriMex.Close();
            }
            try
            {
                ImportInfo.WriteUpdationError();
                ImportInfo.ReportProgress(5, "Update Data Compatible");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Database Updation\n\r" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ImportInfo.sPartyNewList = sPartyLstBck;
            impPerm.UpdateCodeOldInfo();

            ImportInfo.WriteLog("Database Updated Successfully", true);
            ImportInfo.WriteLog("Import End of RenlarelServe", true);
        }

        /// <summary>
        /// Imports FBT data code by code. The newcode column of the old Access file is cleared,
        /// every tblFormMaster row is read, and then each code is handed to ImportSwData with
        /// conflict resolution and code-data import turned on.
        /// </summary>
        private void ImportRenlarelFBTOldWay()
        {
            string chapterNo = "1";
            string tdsType = "FBT";
            string financialYear = sSoftwareYear;
            string softType = ((sSoftwares)iSoftwareId).ToString();
            string dataPath = sSoftwareOldPath;
            string codeNo = "";
            string unitCode = "";
            bool resolveConflict = true;
            bool importCodeData = true;
            string importConflictData = "";
            // The year comes from the first four characters of the range text, so "2010-2011"
            // passes 2010. The number 4 is passed as given.
            CalriMex.DBConnect.UpdateSynonym(4, Convert.ToInt16(sSoftwareYear.Substring(0, 4)));


            // One ImportSwData instance is built for the whole run and reused for every code in
            // the loop.
            ImportSoftwareData.ImportSwData importData = new ImportSoftwareData.ImportSwData(chapterNo, financialYear, softType, tdsType, dataPath);
            
            string strConn = "";

            // A backslash is added only if missing, so the path becomes
            // <path>\Datagn\data2010\FBTDatabase.Mdb for year 2010.
            if (!dataPath.EndsWith(@"\")) dataPath += @"\";
            strConn = dataPath + "Datagn\\data" + this.iSoftwareYear.ToString() + @"\FBTDatabase.Mdb";

            OleDbConnection myOleDbConnection = ImportCommonFunctions.GetMDBConn(strConn, "cfbt11");

            OleDbCommand myOleDbCommand = new OleDbCommand();
            myOleDbCommand.Connection = myOleDbConnection;
            ImportInfo.WriteLog("Import Started RenlarelFBT; Update Old Records", true);
            // Sets newcode to an empty string on every tblFormMaster row before the rows are read.
            // On failure, the connection is closed and the error is passed on.
            myOleDbCommand.CommandText = "update tblFormMaster set newcode=''";
            ImportInfo.WriteLog("Import Started RenlarelFBT; Old Records Successfully Updated" , true);
            myOleDbConnection.Open();
            try
            {
                myOleDbCommand.ExecuteNonQuery();
            }
            catch
            {
                myOleDbConnection.Close();
                throw;
            }

            myOleDbCommand = new OleDbCommand("Select *, fname as name from tblFormMaster", myOleDbConnection);
            DataTable tblOldTbl = new DataTable("OldTbl");
            OleDbDataAdapter myOleDbDataAdapter = new OleDbDataAdapter(myOleDbCommand);
            DataSet myDataSet = new DataSet();
            try
            {
                // The connection is closed in finally, so a failed Fill does not leave the file
                // open.
                myOleDbDataAdapter.Fill(myDataSet);
                tblOldTbl = myDataSet.Tables[0];
            }
            finally
            {
                myOleDbConnection.Close();
            }

            // An empty table writes no completion line and imports nothing.
            if (tblOldTbl.Rows.Count > 0)
            {
                int i=1;
                int max=tblOldTbl.Rows.Count;
                ImportInfo.WriteLog("Import Started RenlarelFBT; Total Records : " + tblOldTbl.Rows.Count.ToString(), true);
                foreach (DataRow oldTblRow in tblOldTbl.Rows)
                {
                    codeNo = oldTblRow["CodeNo"].ToString();
                    // The code number is passed as both the code and the unit code.
                    unitCode = oldTblRow["CodeNo"].ToString();
                    string impd = importData.Import(codeNo, unitCode, resolveConflict, importCodeData, importConflictData);
                    // The counter starts at 1, so the third of ten rows reports "Record 3 of 10".
                    ImportInfo.ReportProgress(1, "Importing Code [" + codeNo + "] in Record " + i.ToString() + " of " + max.ToString());
                    ImportInfo.WriteLog("Code Imported:"+codeNo+"~"+impd, true);
                    i += 1;
                }
                ImportInfo.WriteLog("RenlarelFBT Completed ", true);
            }
        }

        /// <summary>
        /// Same per-code flow as the FBT reader for Serve data, but the file name is based on the
        /// year after the start year, and only each code's latest-period rows are read.
        /// </summary>
        private void ImportRenlarelServeOldway()
        {
            string chapterNo = "1";
            string tdsType = "Serve";
            string financialYear = sSoftwareYear;
            string softType = ((sSoftwares)iSoftwareId).ToString();
            string dataPath = sSoftwareOldPath;
            string codeNo = "";
            string unitCode = "";
            bool resolveConflict = true;
            bool importCodeData = true;
            string importConflictData = "";
            // Passes 5 and the start year parsed from the range text.
            CalriMex.DBConnect.UpdateSynonym(5, Convert.ToInt16(sSoftwareYear.Substring(0, 4)));


            ImportSoftwareData.ImportSwData importData = new ImportSoftwareData.ImportSwData(chapterNo, financialYear, softType, tdsType, dataPath);

            string strConn = "";

            if (!dataPath.EndsWith(@"\")) dataPath += @"\";

            int intVer = this.iSoftwareYear;
            // For a start year of 2010 the file is <path>\Datagn\Service2011.Mdb.
            intVer++;

            strConn = dataPath + "Datagn\\Service"+intVer.ToString()+".Mdb";

            OleDbConnection myOleDbConnection = ImportCommonFunctions.GetMDBConn(strConn, "cserve");

            OleDbCommand myOleDbCommand = new OleDbCommand();
            myOleDbCommand.Connection = myOleDbConnection;
            ImportInfo.WriteLog("Import Started RenlarelServe; Update Old Records", true);
            myOleDbCommand.CommandText = "update tblFormMaster set newcode=''";
            ImportInfo.WriteLog("Import Started RenlarelServe; Old Records Successfully Updated", true);
            myOleDbConnection.Open();
            myOleDbCommand.ExecuteNonQuery();

            // Keeps rows whose period equals the largest period for the same codeno. If two rows
            // share that period, both are kept and the code is imported twice.
            myOleDbCommand = new OleDbCommand("Select *, fname as name from tblFormMaster tfm where period in (select max(period) from tblFormMaster tf where tf.codeno=tfm.codeno)", myOleDbConnection);
            DataTable tblOldTbl = new DataTable("OldTbl");
            OleDbDataAdapter myOleDbDataAdapter = new OleDbDataAdapter(myOleDbCommand);
            DataSet myDataSet = new DataSet();
            myOleDbDataAdapter.Fill(myDataSet);
            tblOldTbl = myDataSet.Tables[0];
            myOleDbConnection.Close();

            if (tblOldTbl.Rows.Count > 0)
            {
                int i = 1;
                int max = tblOldTbl.Rows.Count;
                ImportInfo.WriteLog("Import Started RenlarelServe; Total Records : " + tblOldTbl.Rows.Count.ToString(), true);
                foreach (DataRow oldTblRow in tblOldTbl.Rows)
                {
                    codeNo = oldTblRow["CodeNo"].ToString();
                    unitCode = oldTblRow["CodeNo"].ToString();
                    
                    // Unlike the FBT loop, progress is reported before each code is imported.
                    ImportInfo.ReportProgress(1, "Importing Code [" + codeNo + "] in Record " + i.ToString() + " of " + max.ToString());
                    string impd = importData.Import(codeNo, unitCode, resolveConflict, importCodeData, importConflictData);
                    ImportInfo.WriteLog("Code Imported:" + codeNo + "~" + impd, true);

                    i += 1;
                }
                ImportInfo.WriteLog("RenlarelServe Completed ", true);
            }
        }

        /// <summary>
        /// Imports TDS data code by code from the Master table in a year-named folder under the old
        /// path, optionally limited to the caller's selected parties.
        /// </summary>
        private void ImportRenlarelTDSOldWay()
        {
            string chapterNo = "1";
            string tdsType = "TDS";
            string financialYear = sSoftwareYear;
            string softType = ((sSoftwares)iSoftwareId).ToString();
            string dataPath = sSoftwareOldPath;
            string codeNo = "";
            string unitCode = "";
            bool resolveConflict = true;
            bool importCodeData = true;
            string importConflictData = "";
            // Passes 2 and the start year parsed from the range text.
            CalriMex.DBConnect.UpdateSynonym(2, Convert.ToInt16(sSoftwareYear.Substring(0, 4)));


            ImportSoftwareData.ImportSwData importData = new ImportSoftwareData.ImportSwData(chapterNo, financialYear, softType, tdsType, dataPath);

            // Uses the year held in ImportInfo. 2010 becomes 10 and then 20, giving
            // Database\TData920, while a two-digit year such as 5 gives TData915.
            int dataYear = ImportInfo.iSoftwareYear;
            if (dataYear > 2000)
            {
                dataYear -= 2000;
            }
            dataYear += 10;
            string tableName = "Master";
            string foxPath = "Database\\TData9" + dataYear.ToString();
            // A leading backslash is added only when the old path lacks a trailing one, so exactly
            // one separator joins the two parts.
            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
            {
                foxPath = @"\" + foxPath;
            }
            foxPath = ImportInfo.sSoftwareOldPath + foxPath;

            OleDbConnection myOleDbConnection = ImportCommonFunctions.GetFoxConn(foxPath);

            string conditionCodeNo = "";
            // The filter applies only when importEnteredParties is true and the selected-party
            // string is not blank. The string is inserted into the SQL as written, so it must
            // already be a comma-separated list valid inside IN (...).
            if (importEnteredParties && ImportCommonFunctions.SelectedPartyString.Trim() != "")
            {
                conditionCodeNo = " and codeno in (" + ImportCommonFunctions.SelectedPartyString + ") ";
            }
            
            OleDbCommand myOleDbCommand = new OleDbCommand();
            myOleDbCommand.Connection = myOleDbConnection;
            ImportInfo.WriteLog("Import Started RenlarelTDS; Update Old Records", true);
            myOleDbConnection.Open();

            // Rows whose codeno is blank after trimming are excluded, so every code passed to
            // ImportSwData is non-empty.
            myOleDbCommand = new OleDbCommand("Select * from " + tableName + " where ltrim(rtrim(codeno))<>'' " + conditionCodeNo + "", myOleDbConnection);
            DataTable tblOldTbl = new DataTable("OldTbl");
            OleDbDataAdapter myOleDbDataAdapter = new OleDbDataAdapter(myOleDbCommand);
            DataSet myDataSet = new DataSet();
            myOleDbDataAdapter.Fill(myDataSet);
            tblOldTbl = myDataSet.Tables[0];
            myOleDbConnection.Close();

            if (tblOldTbl.Rows.Count > 0)
            {
                int i = 1;
                int max = tblOldTbl.Rows.Count;
                ImportInfo.WriteLog("Import Started RenlarelTDS; Total Records : " + tblOldTbl.Rows.Count.ToString(), true);
                foreach (DataRow oldTblRow in tblOldTbl.Rows)
                {
                    codeNo = oldTblRow["CodeNo"].ToString();
                    // As in the other readers, the code number is used as the unit code too.
                    unitCode = oldTblRow["CodeNo"].ToString();
                    ImportInfo.ReportProgress(1, "Importing Code [" + codeNo + "] in Record " + i.ToString() + " of " + max.ToString());
                    // Unlike the FBT and Serve readers, this one also writes each progress line to
                    // the log before the import call.
                    ImportInfo.WriteLog("Importing Code [" + codeNo + "] in Record " + i.ToString() + " of " + max.ToString(), true);
                    string impd = importData.Import(codeNo, unitCode, resolveConflict, importCodeData, importConflictData);
                    ImportInfo.WriteLog("Code Imported:" + codeNo + "~" + impd, true);

                    i += 1;
                }
                ImportInfo.WriteLog("RenlarelServe Completed ", true);
            }
        }
    }
}
