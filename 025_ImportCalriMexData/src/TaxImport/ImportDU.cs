/*
 * Copies per-client tax records from an older data source, read through OleDb, into in-memory
 * tables shaped like the target SQL Server tables, and then writes them out. FillSQLInfo builds
 * empty, schema-only tables with insert-capable adapters, and FillOldTaxInfo loads the source
 * rows. Import then walks the clients in ImportInfo.tblImportLog and turns each of their source
 * rows into rows of several tables through ImportRow. UpdateData later deletes those clients'
 * existing rows and inserts the new ones inside the two transactions it is given. Several tables
 * are shared through static fields of TaxStatic, and UpdateData relies on the adapters that Import
 * creates, so Import must run first.
 */
#region USING

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using ImportSoftwareData;

#endregion USING
namespace ImportCalriMexData.TaxImport
{
    #region DEDUCTION CHAPTER VI-A []
    /// <summary>
    /// Holds one import run: the fields below keep the adapters, tables and views between Import
    /// and UpdateData, so one instance has to be used for both calls.
    /// </summary>
    internal class ImportDU
    {
        /// <summary>
        /// Receives the source rows read by FillOldTaxInfo; the connection is closed afterwards,
        /// and the rows stay here for Import to filter.
        /// </summary>
        private DataSet oleDs_DU = new DataSet();
        /// <summary>
        /// sCodeForImport matches the CodeNo of source rows, while sCodeForSave is written as the
        /// client key (ClientId or CodeNo) of every target row; both are reset for each log row in
        /// Import and read by ImportRow.
        /// </summary>
        private string sCodeForImport, sCodeForSave;
        #region DECLARATION

        
        private OleDbConnection oleCon_DU;
        private OleDbDataAdapter oleDa_DU;
        private OleDbCommand oleCmd_DU;
        private DataTable oleTbl_DU;
        private DataView oleDv_DU;
        private DataRowView oleDrv_DU;
        /// <summary>
        /// Source table name built from the software year in FillOldTaxInfo, such as DU922 for
        /// 2012.
        /// </summary>
        private string OldTblName;

        /// <summary>
        /// Each group below holds the adapter, command builder and views for one target table:
        /// TblDU, TblDeduction, TblDedSection and TblNt on the software connection, and
        /// tblReturnFilingMaster on the other connection.
        /// </summary>
        private DataSet sqlDs_DU = new DataSet();
        private SqlDataAdapter sqlDa_DU;
        private SqlCommand sqlCmd_DU;
        private SqlCommandBuilder sqlCBuilder_DU;
        private DataView dvSql_DU;

        private DataSet sqlDs_Ded = new DataSet();
        private SqlDataAdapter sqlDa_Ded;
        private SqlCommand sqlCmd_Ded;
        private SqlCommandBuilder sqlCBuilder_Ded;
        private DataView dvSql_Ded;

        private DataSet sqlDs_Dedsec = new DataSet();
        private SqlDataAdapter sqlDa_Dedsec;
        private SqlCommand sqlCmd_Dedsec;
        private SqlCommandBuilder sqlCBuilder_Dedsec;
        private DataTable sqlTbl_Dedsec;
        private DataView dvSql_Dedsec;

        private DataSet sqlDs_Nt = new DataSet();
        private SqlDataAdapter sqlDa_Nt;
        private SqlCommand sqlCmd_Nt;
        private SqlCommandBuilder sqlCBuilder_Nt;
        private DataView dvSql_Nt;

        private DataSet sqlDs_RetFM = new DataSet();
        private SqlDataAdapter sqlDa_RetFM;
        private SqlCommand sqlCmd_RetFM;
        private SqlCommandBuilder sqlCBuilder_RetFM;
        private DataTable sqlTbl_RetFM;
        private DataView dvSql_RetFM;
        #endregion

        #region IMPORT
        /// <summary>
        /// Fills the tables for every client in the import log and always returns an empty string,
        /// because errors for a client are logged rather than thrown. It reads
        /// TaxStatic.sqlTbl_AnnTDS and TaxStatic.sqlTbl_Ann, which this class never assigns, so
        /// those must already be set when it runs.
        /// </summary>
        public string Import()
        {
            // The schema-only target tables must exist before any row is added, and the source
            // rows must be loaded before the view below is checked.
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing DU Data");
            ImportInfo.WriteLog("Importing DU Data", true);
            // No filter is set yet, so this counts all source rows whose import flag is not N;
            // with none, the client loop is skipped but the completion line is still logged.
            if (oleDv_DU.Count > 0)
            {
                // Each client runs in its own try block, so a bad row fails only that client and
                // the loop continues with the next one. Rows added for that client before the
                // failure are removed from the tables.
                DataTable[] tblsDu = { TaxStatic.sqlTbl_du, TaxStatic.sqlTbl_AnnTDS, TaxStatic.sqlTbl_Ded, TaxStatic.sqlTbl_Ann, sqlTbl_Dedsec, TaxStatic.sqlTbl_Nt, sqlTbl_RetFM };
                // One row count per table in tblsDu, in the same order, used by the catch block to
                // undo a failed client.
                int[] iRowsBefore = new int[tblsDu.Length];
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    // A value of -1 means no snapshot was taken, so a failure during the clearing
                    // step below removes nothing from the tables.
                    for (int t = 0; t < tblsDu.Length; t++)
                        iRowsBefore[t] = -1;
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        DataView dvFind = TaxStatic.sqlTbl_du.DefaultView;
                        // Rows already pending for this client are removed first, so a client
                        // listed twice in the log is not duplicated. Quotes in the code are doubled
                        // so that the filter stays valid.
                        dvFind.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvFind.Count > 0)
                        {
                            // Deleting through the view removes a newly added row from the table
                            // outright, and the view shows only current rows, so the count drops
                            // on each pass and the loop ends when no row matches.
                            dvFind.Delete(0);
                        }
                        dvFind = TaxStatic.sqlTbl_Ded.DefaultView;
                        dvFind.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvFind.Count > 0)
                        {
                            dvFind.Delete(0);
                        }
                        dvFind = sqlTbl_Dedsec.DefaultView;
                        dvFind.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvFind.Count > 0)
                        {
                            dvFind.Delete(0);
                        }
                        dvFind = TaxStatic.sqlTbl_Nt.DefaultView;
                        dvFind.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvFind.Count > 0)
                        {
                            dvFind.Delete(0);
                        }
                        // Return-filing rows are keyed by CodeNo and limited to software 1 and the
                        // current year, matching what ImportRow writes and what UpdateData
                        // deletes.
                        dvFind = sqlTbl_RetFM.DefaultView;
                        dvFind.RowFilter = "CodeNo='" + sCodeForSave.Replace("'", "''") + "' and SoftwareId=1 and Yr='" + ImportInfo.sSoftwareYear + "'";
                        while (dvFind.Count > 0)
                        {
                            dvFind.Delete(0);
                        }
                        // The filter is left in place after the loop; each client sets its own
                        // before reading.
                        oleDv_DU.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_DU.Count > 0)
                        {
                            // The snapshot is taken after clearing and just before adding, so the
                            // counts mark where this client's new rows begin.
                            for (int t = 0; t < tblsDu.Length; t++)
                                iRowsBefore[t] = tblsDu[t].Rows.Count;
                            // Every source row of the client goes through ImportRow in view order;
                            // a client with no source rows adds nothing, but its pending rows were
                            // still cleared above.
                            for (int rowDu = 0; rowDu < oleDv_DU.Count; rowDu++)
                            {
                                ImportRow(oleDv_DU[rowDu].Row);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Rows.Add appends at the end, so removing rows from the end back to the
                        // snapshot drops exactly this client's rows. Example: TblDeduction held 10
                        // rows, the client added 2, then a later row threw; the loop removes rows
                        // 12 and 11 and the count is 10 again.
                        for (int t = 0; t < tblsDu.Length; t++)
                        {
                            while (iRowsBefore[t] >= 0 && tblsDu[t].Rows.Count > iRowsBefore[t])
                                tblsDu[t].Rows.RemoveAt(tblsDu[t].Rows.Count - 1);
                        }
                        // Only the log records the failure; the next client is processed as
                        // normal.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(e.Message, false);
                        ImportInfo.WriteLog(e.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("DU Import Completed", true);
            return "";
        }
        /// <summary>
        /// Turns one source row into one TblDU row and one TblDeduction row. It may also add rows
        /// for the tax-payment, annexure, section, Nt and return-filing tables, all keyed by
        /// sCodeForSave. Any exception propagates to Import, which removes the rows already added
        /// for the client.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            // Skips single-character types other than 1: type 2 returns here while type 1 goes on.
            // An empty type makes Substring throw, which fails the whole client.
            if (dro["type"].ToString().Substring(0, 1).Trim() != "1" && dro["type"].ToString().Trim().Length <= 1)
            {
                return;
            }
            // A type of DU, in any letter case, is skipped too.
            if (dro["type"].ToString().Trim().ToUpper() == "DU")
            {
                return;
            }
            int du_minor = 0;
            string TAX_filledUnderSection = "";
            // A second non-blank character makes the first character the minor id: type 2A gives
            // 2, while 1 or '1 ' gives 0. A non-digit first character, as in XY, makes
            // Convert.ToInt32 throw and fails the client.
            if (dro["type"].ToString().Length > 1 && dro["type"].ToString().Substring(1, 1).Trim() != "")
            {
                du_minor = Convert.ToInt32(dro["type"].ToString().Substring(0, 1));
            }
            else
            {
                du_minor = 0;
            }

            #region TBLDU

            DataRow dr = TaxStatic.sqlTbl_du.NewRow();
            dr["ClientId"] = sCodeForSave;
            dr["MinorId"] = du_minor;
            // The payment in dutax12 is added into DUTAXI and also written below as a separate
            // consolidated row; for example, dutax9 of 1000 and dutax12 of 500 give DUTAXI 1500
            // and an AnnTDS row of 500.
            dr["DUTAXI"] = ImportTax.cInt(dro["dutax9"]) + ImportTax.cInt(dro["dutax12"]);
            dr["DUTAXS"] = ImportTax.cInt(dro["dutax10"]);
            dr["DUTAXT"] = ImportTax.cInt(dro["dutax11"]);
            dr["DU89PR"] = ImportTax.Cstr(dro["DU89PR"]);
            dr["DU89AM"] = ImportTax.cInt(dro["DU89AM"]);
            dr["DU891"] = ImportTax.cInt(dro["DU891"]);
            dr["DU89AL"] = ImportTax.cInt(dro["DU89AL"]);
            dr["DU891AL"] = ImportTax.cInt(dro["DU891AL"]);
            dr["DURTPRDT"] = ImportTax.cDate(dro["DURTPRDT"]);
            dr["DU88E"] = ImportTax.cInt(dro["DU88E"]);
            dr["DU88EIN"] = ImportTax.cInt(dro["DU88EIN"]);
            dr["DU88EINSP"] = ImportTax.cInt(dro["DU88EINSP"]);
            dr["DURV"] = ImportTax.Cstr(dro["DURV"]);
            dr["DUADDRESS"] = 7;
            dr["DURTFLDT"] = ImportTax.cDate(dro["DURTFLDT"]);
            dr["DURTSN"] = ImportTax.Cstr(dro["DURTSN"]);
            dr["DUSURLF"] = ImportTax.cInt(dro["DUSURLF"]);
            dr["DUODTX"] = ImportTax.cInt(dro["DUODTX"]);
            dr["DUODTXN"] = ImportTax.cInt(dro["DUODTXN"]);
            dr["DUODTXS"] = ImportTax.cInt(dro["DUODTXS"]);
            dr["DUINTA"] = ImportTax.cInt(dro["DUINTA"]);
            dr["DUINTB"] = ImportTax.cInt(dro["DUINTB"]);
            dr["DUINTC"] = ImportTax.cInt(dro["DUINTC"]);
            // The source columns keep fixed suffixes while the target columns are numbered back
            // from the current year, so each year maps them one slot differently. DUMT96 goes to
            // DUMT5 in 2011 or later, to DUMT4 in 2010 and so on down to DUMT1 in 2007, and the
            // newest source column goes to DUMTCU. For 2011 or later with a software id other than
            // 1, and for years before 2007, none of these columns are set.
            if (ImportInfo.iSoftwareYear >= 2011 && ImportInfo.iSoftwareId == 1)
            {
                dr["DUMT5"] = ImportTax.cInt(dro["DUMT96"]);
                dr["DUMT4"] = ImportTax.cInt(dro["DUMT917"]);
                dr["DUMT3"] = ImportTax.cInt(dro["DUMT918"]);
                dr["DUMT2"] = ImportTax.cInt(dro["DUMT919"]);
                dr["DUMT1"] = ImportTax.cInt(dro["DUMT920"]);
                dr["DUMTCU"] = ImportTax.cInt(dro["DUMT921"]);
                dr["DUMTCR"] = ImportTax.cInt(dro["DUMTCR"]);
                dr["DUMTCR5"] = ImportTax.cInt(dro["DUMTCR96"]);
                dr["DUMTCR4"] = ImportTax.cInt(dro["DUMTCR917"]);
                dr["DUMTCR3"] = ImportTax.cInt(dro["DUMTCR918"]);
                dr["DUMTCR2"] = ImportTax.cInt(dro["DUMTCR919"]);
                dr["DUMTCR1"] = ImportTax.cInt(dro["DUMTCR920"]);
                dr["DUMTTX920"] = ImportTax.cInt(dro["DUMTTX920"]);
                dr["DUODTX920"] = ImportTax.cInt(dro["DUODTX920"]);
            }
            else if (ImportInfo.iSoftwareYear == 2010)
            {
                dr["DUMT4"] = ImportTax.cInt(dro["DUMT96"]);
                dr["DUMT3"] = ImportTax.cInt(dro["DUMT917"]);
                dr["DUMT2"] = ImportTax.cInt(dro["DUMT918"]);
                dr["DUMT1"] = ImportTax.cInt(dro["DUMT919"]);
                dr["DUMTCU"] = ImportTax.cInt(dro["DUMT920"]);
                dr["DUMTCR"] = ImportTax.cInt(dro["DUMTCR"]);
                dr["DUMTCR4"] = ImportTax.cInt(dro["DUMTCR96"]);
                dr["DUMTCR3"] = ImportTax.cInt(dro["DUMTCR917"]);
                dr["DUMTCR2"] = ImportTax.cInt(dro["DUMTCR918"]);
                dr["DUMTCR1"] = ImportTax.cInt(dro["DUMTCR919"]);
                dr["DUMTTX919"] = ImportTax.cInt(dro["DUMTTX919"]);
                dr["DUODTX919"] = ImportTax.cInt(dro["DUODTX919"]);
            }
            else if (ImportInfo.iSoftwareYear == 2009)
            {
                dr["DUMT3"] = ImportTax.cInt(dro["DUMT96"]);
                dr["DUMT2"] = ImportTax.cInt(dro["DUMT917"]);
                dr["DUMT1"] = ImportTax.cInt(dro["DUMT918"]);
                dr["DUMTCU"] = ImportTax.cInt(dro["DUMT919"]);
                dr["DUMTCR"] = ImportTax.cInt(dro["DUMTCR"]);
                dr["DUMTCR3"] = ImportTax.cInt(dro["DUMTCR96"]);
                dr["DUMTCR2"] = ImportTax.cInt(dro["DUMTCR917"]);
                dr["DUMTCR1"] = ImportTax.cInt(dro["DUMTCR918"]);
                dr["DUMTTX918"] = ImportTax.cInt(dro["DUMTTX918"]);
                dr["DUODTX918"] = ImportTax.cInt(dro["DUODTX918"]);
            }
            else if (ImportInfo.iSoftwareYear == 2008)
            {
                dr["DUMT2"] = ImportTax.cInt(dro["DUMT96"]);
                dr["DUMT1"] = ImportTax.cInt(dro["DUMT917"]);
                dr["DUMTCU"] = ImportTax.cInt(dro["DUMT918"]);
                dr["DUMTCR"] = ImportTax.cInt(dro["DUMTCR"]);
                dr["DUMTCR2"] = ImportTax.cInt(dro["DUMTCR96"]);
                dr["DUMTCR1"] = ImportTax.cInt(dro["DUMTCR917"]);
                dr["DUMTTX917"] = ImportTax.cInt(dro["DUMTTX917"]);
                dr["DUODTX917"] = ImportTax.cInt(dro["DUODTX917"]);
            }
            else if (ImportInfo.iSoftwareYear == 2007)
            {
                dr["DUMT1"] = ImportTax.cInt(dro["DUMT96"]);
                dr["DUMTCU"] = ImportTax.cInt(dro["DUMT917"]);
                dr["DUMTCR"] = ImportTax.cInt(dro["DUMTCR"]);
                dr["DUMTCR1"] = ImportTax.cInt(dro["DUMTCR96"]);
                dr["DUMTTX96"] = ImportTax.cInt(dro["DUMTTX96"]);
                dr["DUODTX96"] = ImportTax.cInt(dro["DUODTX96"]);
            }
            dr["DUTX1"] = ImportTax.cInt(dro["DUTX1"]);
            dr["DUTX2"] = ImportTax.cInt(dro["DUTX2"]);
            dr["DUTX3"] = ImportTax.cInt(dro["DUTX3"]);
            dr["DUTX4"] = ImportTax.cInt(dro["DUTX4"]);
            dr["DUTX5"] = ImportTax.cInt(dro["DUTX5"]);
            dr["DUDTC1"] = ImportTax.cDate(dro["DUDTC1"]);
            dr["DUDTC2"] = ImportTax.cDate(dro["DUDTC2"]);
            dr["DUDTC3"] = ImportTax.cDate(dro["DUDTC3"]);
            dr["DUDTC4"] = ImportTax.cDate(dro["DUDTC4"]);
            dr["DUDTC5"] = ImportTax.cDate(dro["DUDTC5"]);
            dr["DUADV1"] = ImportTax.cInt(dro["DUADV1"]);
            dr["DUADV2"] = ImportTax.cDbl(dro["DUADV2"]);
            dr["DUADV3"] = ImportTax.cInt(dro["DUADV3"]);
            dr["DUADV4"] = ImportTax.cInt(dro["DUADV4"]);
            dr["DUINTC1"] = ImportTax.cInt(dro["DUINTC1"]);
            dr["DUINTC2"] = ImportTax.cInt(dro["DUINTC2"]);
            dr["DUINTC3"] = ImportTax.cInt(dro["DUINTC3"]);
            dr["DUINTC4"] = ImportTax.cInt(dro["DUINTC4"]);
            dr["DUSELF"] = ImportTax.cInt(dro["DUSELF"]);
            dr["DUTAXNT"] = ImportTax.cInt(dro["DUTAXNT"]);
            dr["DUINMNA"] = ImportTax.cInt(dro["DUINMNA"]);
            dr["DUINMNB"] = ImportTax.cInt(dro["DUINMNB"]);
            dr["DUINTMN"] = ImportTax.Cstr(dro["DUINTMN"]);
            // Takes three characters starting at index 15 of duf5; a value shorter than 18
            // characters makes Substring throw and fails the client.
            dr["TDSF5"] = dro["duf5"].ToString().Substring(15, 3).Trim();
            TaxStatic.sqlTbl_du.Rows.Add(dr);

            #endregion
            #region ADV TAX
            // Written only for a positive dutax12, with the same amount as both tax deducted and
            // credit, under head DUTAXI and with minor id 0 whatever du_minor is.
            if (ImportTax.cInt(dro["dutax12"]) > 0)
            {
                DataRow drAnnTDS = TaxStatic.sqlTbl_AnnTDS.NewRow();
                drAnnTDS["ClientId"] = sCodeForSave;
                drAnnTDS["HeadId"] = "DUTAXI";
                drAnnTDS["MinorId"] = 0;
                drAnnTDS["DedName"] = "CONSOLIDATE";
                drAnnTDS["TaxDeducted"] = ImportTax.cInt(dro["dutax12"]);
                drAnnTDS["AmtCredit"] = ImportTax.cInt(dro["dutax12"]);
                TaxStatic.sqlTbl_AnnTDS.Rows.Add(drAnnTDS);
            }
            #endregion

            #region TBLDEDUCTION
            // Every source row kept above yields one TblDeduction row carrying du_minor, mostly as
            // one-to-one column copies; D80PB and SD80PB take their values from the D80P and SD80P
            // source columns.
            DataRow drD = TaxStatic.sqlTbl_Ded.NewRow();
            drD["ClientId"] = sCodeForSave;
            drD["minorid"] = du_minor;
            drD["CCC80B"] = ImportTax.cInt(dro["CCC80B"]);
            drD["CCCD801"] = ImportTax.cInt(dro["CCCD801"]);
            drD["CCCD802"] = ImportTax.cInt(dro["CCCD802"]);
            drD["D80B"] = ImportTax.cInt(dro["D80B"]);
            drD["D80PB"] = ImportTax.cInt(dro["D80P"]);
            drD["SD80B"] = ImportTax.cInt(dro["SD80B"]);
            drD["SD80PB"] = ImportTax.cInt(dro["SD80P"]);
            drD["DD80B"] = ImportTax.cInt(dro["DD80B"]);
            drD["DCSEVERE"] = ImportTax.Cstr(dro["dcsevere"]);
            drD["DDB80B"] = ImportTax.cInt(dro["DDB80B"]);
            drD["SDDB80B"] = ImportTax.cInt(dro["SDDB80B"]);
            drD["E80B"] = ImportTax.cInt(dro["E80B"]);
            drD["U80"] = ImportTax.Cstr(dro["U80"]);
            drD["G80AB"] = ImportTax.cInt(dro["G80AB"]);
            drD["G80BB"] = ImportTax.cInt(dro["G80BB"]);
            drD["G80D"] = ImportTax.cInt(dro["G80D"]);
            drD["G80CB"] = ImportTax.cInt(dro["G80CB"]);
            drD["DURENT"] = ImportTax.cInt(dro["DURENT"]);
            drD["DED80IA"] = ImportTax.cInt(dro["DED80IA"]);
            drD["DED80IB"] = ImportTax.cInt(dro["DED80IB"]);
            drD["DED80IC"] = ImportTax.cInt(dro["DED80IC"]);
            drD["DUNSC1A"] = ImportTax.cInt(dro["DUNSC1A"]);
            drD["DUNSC1"] = ImportTax.cInt(dro["DUNSC1"]);
            drD["DUNSC2A"] = ImportTax.cInt(dro["DUNSC2A"]);
            drD["DUNSC2"] = ImportTax.cInt(dro["DUNSC2"]);
            drD["DUNSC3A"] = ImportTax.cInt(dro["DUNSC3A"]);
            drD["DUNSC3"] = ImportTax.cInt(dro["DUNSC3"]);
            drD["DUNSC4A"] = ImportTax.cInt(dro["DUNSC4A"]);
            drD["DUNSC4"] = ImportTax.cInt(dro["DUNSC4"]);
            drD["DUNSC5A"] = ImportTax.cInt(dro["DUNSC5A"]);
            drD["DUNSC5"] = ImportTax.cInt(dro["DUNSC5"]);
            drD["DUNSC6A"] = ImportTax.cInt(dro["DUNSC6A"]);
            drD["DUNSC6"] = ImportTax.cInt(dro["DUNSC6"]);
            drD["DUU8815"] = ImportTax.cInt(dro["DUU8815"]);
            drD["DUU8816"] = ImportTax.cInt(dro["DUU8816"]);
            // Two source columns are summed into DUU8814B, and likewise into DUU8814A below.
            drD["DUU8814B"] = ImportTax.cInt(dro["DUU8814B"]) + ImportTax.cInt(dro["DUU881B"]);
            drD["DUU882B"] = ImportTax.cInt(dro["DUU882B"]);
            drD["DUU883B"] = ImportTax.cInt(dro["DUU883B"]);
            drD["DUU884B"] = ImportTax.cInt(dro["DUU884B"]);
            drD["DUU8812"] = ImportTax.cInt(dro["DUU8812"]);
            drD["DUU885B"] = ImportTax.cInt(dro["DUU885B"]);
            drD["DUU886B"] = ImportTax.cInt(dro["DUU886B"]);
            drD["DUU887B"] = ImportTax.cInt(dro["DUU887B"]);
            drD["DUU8813"] = ImportTax.cInt(dro["DUU8813"]);
            drD["DUU882A"] = ImportTax.cInt(dro["DUU882A"]);
            drD["DUU883A"] = ImportTax.cInt(dro["DUU883A"]);
            drD["DUU884A"] = ImportTax.cInt(dro["DUU884A"]);
            drD["DUU885A"] = ImportTax.cInt(dro["DUU885A"]);
            drD["DUU886A"] = ImportTax.cInt(dro["DUU886A"]);
            drD["DUU887A"] = ImportTax.cInt(dro["DUU887A"]);
            drD["DUU8814A"] = ImportTax.cInt(dro["DUU8814A"]) + ImportTax.cInt(dro["DUU881A"]);
            drD["CCC80A"] = ImportTax.cInt(dro["CCC80A"]);
            drD["D80A"] = ImportTax.cInt(dro["D80A"]);
            drD["SD80A"] = ImportTax.cInt(dro["SD80A"]);
            drD["DD80A"] = ImportTax.cInt(dro["DD80A"]);
            drD["DDB80A"] = ImportTax.cInt(dro["DDB80A"]);
            drD["SDDB80A"] = ImportTax.cInt(dro["SDDB80A"]);
            drD["E80A"] = ImportTax.cInt(dro["E80A"]);
            drD["G80AA"] = ImportTax.cInt(dro["G80AA"]);
            drD["G80BA"] = ImportTax.cInt(dro["G80BA"]);
            drD["G80CA"] = ImportTax.cInt(dro["G80CA"]);
            drD["DUNSIN"] = ImportTax.cInt(dro["DUNSIN"]);
            drD["DUNSIN6"] = ImportTax.cInt(dro["DUNSIN6"]);
            drD["DU80CQ"] = ImportTax.cInt(dro["DU80CQ"]);
            drD["DU88Q"] = ImportTax.cInt(dro["DU88Q"]);
            drD["DUL80"] = ImportTax.cInt(dro["DUL80"]);
            // Drops the first three characters of DUF5; a value under three characters makes
            // Substring throw.
            drD["DUF5"] = dro["DUF5"].ToString().Substring(3);
            drD["CCF80"] = ImportTax.cInt(dro["CCF80"]);
            TaxStatic.sqlTbl_Ded.Rows.Add(drD);
            #endregion

            #region DUU889
            // Each of the three extra items becomes an Oth80C row with minor id 0, only when its
            // amount is non-zero, and takes its description from the matching DUPAR column.
            if (ImportTax.cInt(dro["DUU889"]) != 0)
            {
                DataRow drAnn = TaxStatic.sqlTbl_Ann.NewRow();
                drAnn["ClientId"] = sCodeForSave;
                drAnn["HeadId"] = "Oth80C";
                drAnn["MinorId"] = 0;
                drAnn["Description"] = ImportTax.Cstr(dro["DUPAR9"]);
                drAnn["Amount"] = ImportTax.cInt(dro["DUU889"]);
                TaxStatic.sqlTbl_Ann.Rows.Add(drAnn);
            }
            if (ImportTax.cInt(dro["DUU8810"]) != 0)
            {
                DataRow drAnn = TaxStatic.sqlTbl_Ann.NewRow();
                drAnn["ClientId"] = sCodeForSave;
                drAnn["HeadId"] = "Oth80C";
                drAnn["MinorId"] = 0;
                drAnn["Description"] = ImportTax.Cstr(dro["DUPAR10"]);
                drAnn["Amount"] = ImportTax.cInt(dro["DUU8810"]);
                TaxStatic.sqlTbl_Ann.Rows.Add(drAnn);
            }
            if (ImportTax.cInt(dro["DUU8811"]) != 0)
            {
                DataRow drAnn = TaxStatic.sqlTbl_Ann.NewRow();
                drAnn["ClientId"] = sCodeForSave;
                drAnn["HeadId"] = "Oth80C";
                drAnn["MinorId"] = 0;
                drAnn["Description"] = ImportTax.Cstr(dro["DUPAR11"]);
                drAnn["Amount"] = ImportTax.cInt(dro["DUU8811"]);
                TaxStatic.sqlTbl_Ann.Rows.Add(drAnn);
            }
            #endregion

            #region DEDUCTION SECTION
            // Up to four section rows are written, one for each non-zero amount among DUAMT20 to
            // DUAMT23, each carrying du_minor.
            if (ImportTax.cInt(dro["DUAMT20"]) != 0)
            {
                DataRow drDedsec = sqlTbl_Dedsec.NewRow();
                drDedsec["ClientId"] = sCodeForSave;
                drDedsec["MinorId"] = du_minor;
                drDedsec["Section"] = ImportTax.Cstr(dro["DUSEC20"]);
                drDedsec["Particular"] = ImportTax.Cstr(dro["DUPAR20"]);
                drDedsec["Amount"] = ImportTax.cInt(dro["DUAMT20"]);
                sqlTbl_Dedsec.Rows.Add(drDedsec);
            }
            if (ImportTax.cInt(dro["DUAMT21"]) != 0)
            {
                DataRow drDedsec = sqlTbl_Dedsec.NewRow();
                drDedsec["ClientId"] = sCodeForSave;
                drDedsec["MinorId"] = du_minor;
                drDedsec["Section"] = ImportTax.Cstr(dro["DUSEC21"]);
                drDedsec["Particular"] = ImportTax.Cstr(dro["DUPAR21"]);
                drDedsec["Amount"] = ImportTax.cInt(dro["DUAMT21"]);
                sqlTbl_Dedsec.Rows.Add(drDedsec);
            }
            if (ImportTax.cInt(dro["DUAMT22"]) != 0)
            {
                DataRow drDedsec = sqlTbl_Dedsec.NewRow();
                drDedsec["ClientId"] = sCodeForSave;
                drDedsec["MinorId"] = du_minor;
                drDedsec["Section"] = ImportTax.Cstr(dro["DUSEC22"]);
                drDedsec["Particular"] = ImportTax.Cstr(dro["DUPAR22"]);
                drDedsec["Amount"] = ImportTax.cInt(dro["DUAMT22"]);
                sqlTbl_Dedsec.Rows.Add(drDedsec);
            }
            if (ImportTax.cInt(dro["DUAMT23"]) != 0)
            {
                DataRow drDedsec = sqlTbl_Dedsec.NewRow();
                drDedsec["ClientId"] = sCodeForSave;
                drDedsec["MinorId"] = du_minor;
                drDedsec["Section"] = ImportTax.Cstr(dro["DUSEC23"]);
                drDedsec["Particular"] = ImportTax.Cstr(dro["DUPAR23"]);
                drDedsec["Amount"] = ImportTax.cInt(dro["DUAMT23"]);
                sqlTbl_Dedsec.Rows.Add(drDedsec);
            }
            #endregion

            #region TBLNT
            // The Nt row and the return-filing rows are built only for software id 1 and only from
            // source rows whose minor id is 0.
            if (ImportInfo.iSoftwareId == 1 && du_minor == 0)
            {
                DataRow drNt = TaxStatic.sqlTbl_Nt.NewRow();
                drNt["ClientId"] = sCodeForSave;
                drNt["userId"] = ImportTax.Cstr(dro["duuid"]);
                drNt["belvanex"] = ImportTax.Cstr(dro["dupass"]);
                drNt["email"] = ImportTax.Cstr(dro["duemail"]);
                drNt["phone"] = ImportTax.Cstr(dro["duphone"]);
                drNt["dobdod"] = ImportTax.cDate(dro["dudob"]);
                drNt["SecretQue"] = ImportTax.cInt(dro["duques"]);
                drNt["Answer"] = ImportTax.Cstr(dro["duans"]);
                TaxStatic.sqlTbl_Nt.Rows.Add(drNt);
            #endregion

                #region TBLRETURNFILINGMASTER
                DataRow drRO;

                // The first filing, ReturnNo 1, is written only when a serial number is present
                // and the filing date converts to a value; a DBNull result from cDate counts as
                // missing.
                if (ImportTax.Cstr(dro["DURTSN"]) != "" && ImportTax.cDate(dro["DURTFLDT"]) != DBNull.Value)
                {
                    // Three bare section codes are expanded: 139 becomes 139 (1), 142 becomes 142
                    // (1) and 153 becomes 153 A; any other value is copied without trimming.
                    if (ImportTax.Cstr(dro["DUUS"]).Trim() == "139")
                    {
                        TAX_filledUnderSection = "139 (1)";
                    }
                    else if (ImportTax.Cstr(dro["DUUS"]).Trim() == "142")
                    {
                        TAX_filledUnderSection = "142 (1)";
                    }
                    else if (ImportTax.Cstr(dro["DUUS"]).Trim() == "153")
                    {
                        TAX_filledUnderSection = "153 A";
                    }
                    else
                    {
                        TAX_filledUnderSection = ImportTax.Cstr(dro["DUUS"]);
                    }
                    drRO = sqlTbl_RetFM.NewRow();
                    drRO["CodeNo"] = sCodeForSave;
                    drRO["SoftwareId"] = 1;
                    // Revised is 1 only when DURV is exactly Y; the revised filing itself gets its
                    // own row below.
                    drRO["Revised"] = ImportTax.Cstr(dro["DURV"]) == "Y" ? 1 : 0;
                    drRO["FilingDate"] = ImportTax.cDate(dro["DURTFLDT"]);
                    drRO["SNo"] = ImportTax.Cstr(dro["DURTSN"]);
                    drRO["ReturnNo"] = 1;
                    drRO["ModeOfFiling"] = ImportTax.cInt(dro["DUEFILE"]);
                    drRO["FilledUnderSection"] = TAX_filledUnderSection;
                    drRO["AssOrderDate"] = ImportTax.cDate(dro["DURTOR"]);
                    drRO["AssIncome"] = ImportTax.cInt(dro["DURTAS"]);
                    drRO["AmtRefundRecd"] = ImportTax.cInt(dro["DURTAM"]);
                    drRO["OrderPassedSection"] = ImportTax.Cstr(dro["DUORUS"]);
                    drRO["Yr"] = ImportInfo.sSoftwareYear;
                    drRO["FormNo"] = "----";
                    drRO["Quarter"] = 5;
                    drRO["VerifyDate"] = ImportTax.cDate(dro["duefdt"]);
                    drRO["verifySNO"] = ImportTax.Cstr(dro["duefsn"]);
                    drRO["CPCDate"] = ImportTax.cDate(dro["ducpcdt"]);
                    sqlTbl_RetFM.Rows.Add(drRO);
                }
                // The revised filing, ReturnNo 2, needs DURV of Y, a serial number that is neither
                // blank nor 0, and a revision date that converts; it takes its section, dates and
                // serials from the revision columns.
                if (ImportTax.Cstr(dro["DURV"]) == "Y" && ImportTax.Cstr(dro["DURVSN"]) != "0" && ImportTax.Cstr(dro["DURVSN"]) != "" && ImportTax.cDate(dro["DURVDT"]) != DBNull.Value)
                {
                    if (ImportTax.Cstr(dro["DURVUS"]).Trim() == "139")
                    {
                        TAX_filledUnderSection = "139 (1)";
                    }
                    else if (ImportTax.Cstr(dro["DURVUS"]).Trim() == "142")
                    {
                        TAX_filledUnderSection = "142 (1)";
                    }
                    else if (ImportTax.Cstr(dro["DURVUS"]).Trim() == "153")
                    {
                        TAX_filledUnderSection = "153 A";
                    }
                    else
                    {
                        TAX_filledUnderSection = ImportTax.Cstr(dro["DURVUS"]);
                    }
                    drRO = sqlTbl_RetFM.NewRow();
                    drRO["CodeNo"] = sCodeForSave;
                    drRO["SoftwareId"] = 1;
                    // Unlike the first row, this one stores Revised as 0, and it reuses DURTAM and
                    // DUORUS from the first filing.
                    drRO["Revised"] = 0;
                    drRO["FilingDate"] = ImportTax.cDate(dro["DURVDT"]);
                    drRO["SNo"] = ImportTax.Cstr(dro["DURVSN"]);
                    drRO["ReturnNo"] = 2;
                    drRO["ModeOfFiling"] = ImportTax.cInt(dro["DUEFILERV"]);
                    drRO["FilledUnderSection"] = TAX_filledUnderSection;
                    drRO["AssOrderDate"] = ImportTax.cDate(dro["DURVOR"]);
                    drRO["AssIncome"] = ImportTax.cInt(dro["DURVAM"]);
                    drRO["AmtRefundRecd"] = ImportTax.cInt(dro["DURTAM"]);
                    drRO["OrderPassedSection"] = ImportTax.Cstr(dro["DUORUS"]);
                    drRO["Yr"] = ImportInfo.sSoftwareYear;
                    drRO["FormNo"] = "----";
                    drRO["Quarter"] = 5;
                    drRO["VerifyDate"] = ImportTax.cDate(dro["duefdtrv"]);
                    drRO["verifySNO"] = ImportTax.Cstr(dro["duefsnrv"]);
                    drRO["CPCDate"] = ImportTax.cDate(dro["ducpcdtrv"]);
                    sqlTbl_RetFM.Rows.Add(drRO);
                }
            }
                #endregion
        }
        #endregion

        #region IMPORTING

        #region SET TABLE STRUCTURE
        #region FILL SQL INFORMATION
        /// <summary>
        /// Creates empty target tables carrying their schema and gives each adapter an insert
        /// command, so the later Rows.Add calls only ever produce inserts.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection myCon = ImportInfo.sqlConSoftware;
            SqlConnection myConOther = ImportInfo.sqlConCalriMex;
            // Closing first lets Open succeed whether or not the shared connection was already
            // open; both connections stay open afterwards for UpdateData.
            myCon.Close();
            myCon.Open();
            myConOther.Close();
            myConOther.Open();
            // With FMTONLY ON the server returns only column metadata, so Fill creates the table
            // with all its columns and no rows; the tables therefore contain only rows this import
            // adds.
            string strCommand = "SET FMTONLY ON;SELECT * FROM TblDU;SET FMTONLY OFF;";
            sqlCmd_DU = new SqlCommand(strCommand, myCon);
            sqlDa_DU = new SqlDataAdapter(sqlCmd_DU);
            sqlCBuilder_DU = new SqlCommandBuilder(sqlDa_DU);
            // The builder derives the INSERT from the SELECT, and passing true names the
            // parameters after the columns.
            sqlDa_DU.InsertCommand = sqlCBuilder_DU.GetInsertCommand(true);
            sqlDa_DU.Fill(sqlDs_DU, "sqlTbl_du");
            if (sqlDs_DU != null && sqlDs_DU.Tables.Count > 0)
            {
                // TblDU, TblDeduction and TblNt are published through TaxStatic, where Import and
                // ImportRow reach them; TblDedSection and the return-filing table stay in this
                // instance.
                TaxStatic.sqlTbl_du = sqlDs_DU.Tables[0];
                dvSql_DU = TaxStatic.sqlTbl_du.DefaultView;
            }
            //tblduductionreg
            strCommand = "SET FMTONLY ON;SELECT * FROM TblDeduction;SET FMTONLY OFF;";
            sqlCmd_Ded = new SqlCommand(strCommand, myCon);
            sqlDa_Ded = new SqlDataAdapter(sqlCmd_Ded);
            sqlCBuilder_Ded = new SqlCommandBuilder(sqlDa_Ded);
            sqlDa_Ded.InsertCommand = sqlCBuilder_Ded.GetInsertCommand(true);
            sqlDa_Ded.Fill(sqlDs_Ded, "sqlTbl_Ded");
            if (sqlDs_Ded != null && sqlDs_Ded.Tables.Count > 0)
            {
                TaxStatic.sqlTbl_Ded = sqlDs_Ded.Tables[0];
                dvSql_Ded = TaxStatic.sqlTbl_Ded.DefaultView;
            }
            //tbldedsection
            strCommand = "SET FMTONLY ON;SELECT * FROM TblDedSection;SET FMTONLY OFF;";
            sqlCmd_Dedsec = new SqlCommand(strCommand, myCon);
            sqlDa_Dedsec = new SqlDataAdapter(sqlCmd_Dedsec);
            sqlCBuilder_Dedsec = new SqlCommandBuilder(sqlDa_Dedsec);
            sqlDa_Dedsec.InsertCommand = sqlCBuilder_Dedsec.GetInsertCommand(true);
            sqlDa_Dedsec.Fill(sqlDs_Dedsec, "sqlTbl_Dedsec");
            if (sqlDs_Dedsec != null && sqlDs_Dedsec.Tables.Count > 0)
            {
                sqlTbl_Dedsec = sqlDs_Dedsec.Tables[0];
                dvSql_Dedsec = sqlTbl_Dedsec.DefaultView;
            }
            // Nt
            strCommand = "SET FMTONLY ON;SELECT * FROM TblNt;SET FMTONLY OFF;";
            sqlCmd_Nt = new SqlCommand(strCommand, myCon);
            sqlDa_Nt = new SqlDataAdapter(sqlCmd_Nt);
            sqlCBuilder_Nt = new SqlCommandBuilder(sqlDa_Nt);
            sqlDa_Nt.InsertCommand = sqlCBuilder_Nt.GetInsertCommand(true);
            sqlDa_Nt.Fill(sqlDs_Nt, "sqlTbl_Nt");
            if (sqlDs_Nt != null && sqlDs_Nt.Tables.Count > 0)
            {
                TaxStatic.sqlTbl_Nt = sqlDs_Nt.Tables[0];
                dvSql_Nt = TaxStatic.sqlTbl_Nt.DefaultView;
            }

            // RETURN FILING
            strCommand = "SET FMTONLY ON;SELECT * FROM tblReturnFilingMaster;SET FMTONLY OFF;";
            // The return-filing table lives on the second connection, so UpdateData saves it under
            // the second transaction.
            sqlCmd_RetFM = new SqlCommand(strCommand, myConOther);
            sqlDa_RetFM = new SqlDataAdapter(sqlCmd_RetFM);
            sqlCBuilder_RetFM = new SqlCommandBuilder(sqlDa_RetFM);
            sqlDa_RetFM.InsertCommand = sqlCBuilder_RetFM.GetInsertCommand(true);
            sqlDa_RetFM.Fill(sqlDs_RetFM, "sqlTbl_RetFM");
            if (sqlDs_RetFM != null && sqlDs_RetFM.Tables.Count > 0)
            {
                sqlTbl_RetFM = sqlDs_RetFM.Tables[0];
                dvSql_RetFM = sqlTbl_RetFM.DefaultView;
            }
        }
        #endregion
        #region FILL OLD TAX INFORMATION

        /// <summary>
        /// Loads the source rows for the current software year from the old data folder into
        /// oleDs_DU.
        /// </summary>
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving DU Data from Old Tax Software");
            string PathOleDB;
            // Builds the suffix from the year: 2012 becomes 12, adding 10 gives 22, so the table
            // is DU922 in Database\Data922. A year of 2000 or less is not reduced first, so 12
            // also gives 22.
            int o_year = ImportInfo.iSoftwareYear;
            if (o_year > 2000)
            {
                o_year = o_year - 2000; ;
            }
            o_year = o_year + 10;
            OldTblName = "DU9" + o_year.ToString();
            PathOleDB = @"Database\Data9" + o_year.ToString();
            // A separator is inserted only when the old root lacks a trailing backslash, so the
            // joined path never gets a doubled one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                PathOleDB = @"\" + PathOleDB;
            }
            PathOleDB = ImportInfo.sSoftwareOldPath + PathOleDB;
            oleCon_DU = ImportCommonFunctions.GetFoxConn(PathOleDB);

            oleCon_DU.Open();
            try
            {
                // Rows flagged N in the import column are left out.
                oleCmd_DU = new OleDbCommand("Select * from  " + OldTblName + " where import !='N'", oleCon_DU);
                oleDa_DU = new OleDbDataAdapter(oleCmd_DU);
                // Fill reads everything into memory, so the finally block can close the connection
                // while the rows stay usable for Import.
                oleDa_DU.Fill(oleDs_DU, OldTblName);
                if (oleDs_DU != null && oleDs_DU.Tables.Count > 0)
                {
                    oleTbl_DU = oleDs_DU.Tables[0];
                    oleDv_DU = oleTbl_DU.DefaultView;
                }
            }
            finally
            {
                oleCon_DU.Close();
            }
        }
        #endregion
        #region UPDATE TABLE STRUCTURE
        /// <summary>
        /// Saves everything Import built: it first deletes the existing rows of every client in
        /// ImportInfo.sPartyNewList, then inserts the new rows. The software tables run under sqlT
        /// and the return-filing table under sqlTCO. It returns true when every command completes;
        /// a failing command throws.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT, SqlTransaction sqlTCO)
        {
            // The adapters' commands must join the same transactions as the deletes, because a
            // command on a connection with an open transaction has to be enlisted in it.
            ImportInfo.AssignTransaction(sqlDa_DU, sqlT);
            ImportInfo.AssignTransaction(sqlDa_Ded, sqlT);
            ImportInfo.AssignTransaction(sqlDa_Dedsec, sqlT);
            ImportInfo.AssignTransaction(sqlDa_Nt, sqlT);
            ImportInfo.AssignTransaction(sqlDa_RetFM, sqlTCO);
            SqlCommand sqlOth = new SqlCommand();
            sqlOth.Connection = ImportInfo.sqlConSoftware;
            sqlOth.Transaction = sqlT;
            // The deletes come before the inserts, so a client that already had rows ends up with
            // only the imported ones.
            sqlOth.CommandText = "delete from tbldu where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlOth.ExecuteNonQuery();
            sqlOth.CommandText = "delete from TblDeduction where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlOth.ExecuteNonQuery();
            sqlOth.CommandText = "delete from TblDedSection where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlOth.ExecuteNonQuery();
            sqlOth.CommandText = "delete from TblNT where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlOth.ExecuteNonQuery();

            SqlCommand sqlOthRetFM = new SqlCommand();
            sqlOthRetFM.Connection = ImportInfo.sqlConCalriMex;
            sqlOthRetFM.Transaction = sqlTCO;
            // Only rows for software 1 and the current year are removed, matching what ImportRow
            // writes, so filings for other years are kept.
            sqlOthRetFM.CommandText = "delete from tblReturnFilingMaster where codeno IN (" + ImportInfo.sPartyNewList + ") and SoftwareId=1 and Yr=@Yr";
            // A null year is sent as DBNull.
            sqlOthRetFM.Parameters.AddWithValue("@Yr", (object)ImportInfo.sSoftwareYear ?? DBNull.Value);
            sqlOthRetFM.ExecuteNonQuery();

            // The tables hold only added rows, so each Update runs just the insert command built
            // in FillSQLInfo.
            sqlDa_DU.Update(TaxStatic.sqlTbl_du);
            sqlDa_Ded.Update(TaxStatic.sqlTbl_Ded);
            sqlDa_Dedsec.Update(sqlTbl_Dedsec);
            sqlDa_Nt.Update(TaxStatic.sqlTbl_Nt);
            sqlDa_RetFM.Update(sqlTbl_RetFM);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_du);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_Ded);
            ImportInfo.SetErrorTrack(sqlTbl_Dedsec);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_Nt);
            ImportInfo.SetErrorTrack(sqlTbl_RetFM);
            return true;
        }
        #endregion
        #endregion
        #endregion
    } 
    #endregion
}
