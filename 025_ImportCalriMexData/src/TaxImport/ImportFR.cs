/*
 * Copies FR tax details of each client from the old tax data, read over OLE DB, into staged SQL
 * Server tables, and later writes them inside caller-supplied transactions. Import calls
 * FillSQLInfo to build empty target tables with insert commands, and FillOldTaxInfo to load the
 * whole old FR table. Then, for each entry of ImportInfo.tblImportLog, it filters the old rows by
 * the import code, clears staged rows for the save code and converts each row by its pcode into
 * annex, DDT, special-person or shared GID rows. UpdateData must be called afterwards on the same
 * instance, since it uses the adapters and tables that Import built. A failure for one client is
 * logged and that client's appended rows are dropped, so the other clients still import.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace ImportCalriMexData.TaxImport
{
    /// <summary>
    /// Holds the staged tables and adapters between Import and UpdateData, so both calls must go to
    /// one instance.
    /// </summary>
    class ImportFR
    {
        /// <summary>
        /// Matched against the CodeNo column of the old table to pick this client's source rows.
        /// </summary>
        private string sCodeForImport;
        /// <summary>
        /// Written to ClientId in every new row, and used to clear staged rows of the same client
        /// before its rows are added again.
        /// </summary>
        private string sCodeForSave;
        /// <summary>
        /// Running number for TblSpPerson rows, reset to 0 for each client, so a client's TSPI rows
        /// get SpId 1, 2, 3 in the order they are read.
        /// </summary>
        private int spid = 0;
        #region OldSchemaObjects
        private OleDbConnection oleCon_FR;
        private OleDbDataAdapter oleDa_FR;
        private OleDbCommand oleCmd_FR;
        /// <summary>
        /// Receives the whole old FR table in FillOldTaxInfo; Import only narrows it through the
        /// oleDv_FR filter.
        /// </summary>
        private DataSet oleDs_FR = new DataSet();
        private DataTable oleTbl_FR;
        private DataView oleDv_FR;
        private DataRowView oleDrv_FR;
        /// <summary>
        /// Built from the software year in FillOldTaxInfo, for example FR919 when the year is 2009.
        /// </summary>
        private string OldTblName;
        #endregion
        #region NewSchemaObjects
        // Adapter, table and Datatable for Table TblAnnexQD
        private SqlDataAdapter sqlDa_QD;
        private SqlCommand sqlCmd_QD;
        private SqlCommandBuilder sqlCBuilder_QD;
        private DataSet sqlDs_QD = new DataSet();
        private DataTable sqlTbl_QD;
        private DataView dvSql_QD;
        // Adapter, table and Datatable for Table tblDDTDetail
        private SqlDataAdapter sqlDa_DDT;
        private SqlCommand sqlCmd_DDT;
        private SqlCommandBuilder sqlCBuilder_DDT;
        private DataSet sqlDs_DDT = new DataSet();
        private DataTable sqlTbl_DDT;
        private DataView dvSql_DDT;
        // Adapter, table and Datatable for Table tblSpPerson
        private SqlDataAdapter sqlDa_SP;
        private SqlCommand sqlCmd_SP;
        private SqlCommandBuilder sqlCBuilder_SP;
        private DataSet sqlDs_SP = new DataSet();
        private DataTable sqlTbl_SP;
        private DataView dvSql_SP;
        // Adapter, table and Datatable for Table Tbl_Mst_AuditorInfo
        private SqlDataAdapter sqlDa_Auditor;
        private SqlCommand sqlCmd_Auditor;
        private SqlCommandBuilder sqlCBuilder_Auditor;
        private DataSet sqlDs_Auditor = new DataSet();
        private DataTable sqlTbl_Auditor;
        private DataView dvSql_Auditor;
        
        #endregion
        public string Import()
        {
            // The target schemas must exist before any row is staged; this call also reopens both
            // SQL connections.
            FillSQLInfo();
            // Loads the old rows unfiltered, so the count check below tests the whole old table.
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing FR Data");
            ImportInfo.WriteLog("Importing FR Data", true);
            if (oleDv_FR.Count > 0)
            {
                // Auditor rows are imported only for software year 2009, once and before the
                // per-client loop, and they carry no ClientId.
                if (ImportInfo.iSoftwareYear == 2009)
                {
                    string sType = "AUD";
                    // This filter stays on the view until the loop below replaces it with a CodeNo
                    // filter for each client.
                    oleDv_FR.RowFilter = "PCODE='" + sType + "'";
                    if (oleDv_FR.Count > 0)
                    {
                        for (int iCntr1 = 0; iCntr1 < oleDv_FR.Count; iCntr1++)
                        {
                            ImportAuditor(oleDv_FR[iCntr1].Row);
                        }
                    }

                }
                // Each client is handled on its own. An exception is logged, rows already added
                // for the failing client are removed, and the loop moves on to the next code.
                DataTable[] tblsFR = { sqlTbl_QD, sqlTbl_DDT, sqlTbl_SP, TaxStatic.sqlTbl_GID };
                // Holds, per table, the row count taken just before ImportRow adds this client's
                // rows; -1 means no count was taken yet.
                int[] iRowsBefore = new int[tblsFR.Length];
                for (int iCounter = 0; iCounter < ImportInfo.tblImportLog.Rows.Count; iCounter++)
                {
                    // With -1 in every slot, an exception raised while clearing or filtering makes
                    // the catch remove no rows.
                    for (int t = 0; t < tblsFR.Length; t++)
                        iRowsBefore[t] = -1;
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[iCounter]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[iCounter]["sCodeForSave"].ToString();
                        // The local view shadows the field of the same name; it is the table's
                        // DefaultView, so the filter is set on that shared view.
                        DataView dvSql_QD = sqlTbl_QD.DefaultView;
                        // Quotes in the save code are doubled so the filter expression stays
                        // valid, e.g. A'B becomes A''B.
                        dvSql_QD.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        // The target table starts empty, so this removes only rows staged earlier
                        // in this run for the same save code, and a repeated save code replaces
                        // its rows instead of doubling them.
                        while (dvSql_QD.Count > 0)
                        {
                            dvSql_QD.Delete(0);
                        }
                        DataView dvSql_DDT = sqlTbl_DDT.DefaultView;
                        dvSql_DDT.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_DDT.Count > 0)
                        {
                            dvSql_DDT.Delete(0);
                        }
                        DataView dvSql_SP = sqlTbl_SP.DefaultView;
                        dvSql_SP.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_SP.Count > 0)
                        {
                            dvSql_SP.Delete(0);
                        }
                        DataView dvSql_Guest = TaxStatic.sqlTbl_GID.DefaultView;
                        // Only the three GTypes that ImportRow writes are cleared, so other GType
                        // rows of the same client stay in the shared table.
                        dvSql_Guest.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "' and GType in('BENEF','HOLD','BNATU')";
                        while (dvSql_Guest.Count > 0)
                        {
                            dvSql_Guest.Delete(0);
                        }
                        spid = 0;
                        // Loop for Data Import
                        oleDv_FR.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_FR.Count > 0)
                        {
                            // Counts are taken only once the source has rows, so the catch trims
                            // just the rows ImportRow appended for this client.
                            for (int t = 0; t < tblsFR.Length; t++)
                                iRowsBefore[t] = tblsFR[t].Rows.Count;
                            for (int iCntr1 = 0; iCntr1 < oleDv_FR.Count; iCntr1++)
                            {
                                ImportRow(oleDv_FR[iCntr1].Row);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Removes rows from the end back to the recorded count: if QD had 10 rows
                        // and ImportRow added 3 before failing, the last 3 go and 10 remain.
                        for (int t = 0; t < tblsFR.Length; t++)
                        {
                            while (iRowsBefore[t] >= 0 && tblsFR[t].Rows.Count > iRowsBefore[t])
                                tblsFR[t].Rows.RemoveAt(tblsFR[t].Rows.Count - 1);
                        }
                        // The log names the failing import code; the message and stack trace
                        // follow as separate entries.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("FR Import Completed", true);
            // Always returns an empty string; per-client errors are reported only through the log.
            return "";
        }
        /// <summary>
        /// Turns one AUD row into a Tbl_Mst_AuditorInfo row, mapping parti1 to parti4 onto signing
        /// name, membership number, name and PAN. The row is skipped when all four are empty, and
        /// pcode and year are checked again here, so a call with any other row adds nothing.
        /// </summary>
        private void ImportAuditor(DataRow dro)
        {
            string sPType = ImportTax.Cstr(dro["pcode"]);
            if (sPType == "AUD" && ImportInfo.iSoftwareYear == 2009)
            {
                if ((ImportTax.Cstr(dro["parti1"]) != "") || (ImportTax.Cstr(dro["parti2"]) != "") || (ImportTax.Cstr(dro["parti3"]) != "") || (ImportTax.Cstr(dro["parti4"]) != ""))
                {
                    DataRow dr = sqlTbl_Auditor.NewRow();
                    dr["SigningName"] = ImportTax.Cstr(dro["parti1"]);
                    dr["MembershipNo"] = ImportTax.Cstr(dro["parti2"]);
                    dr["Name"] = ImportTax.Cstr(dro["parti3"]);
                    dr["PAN"] = ImportTax.Cstr(dro["parti4"]);
                    sqlTbl_Auditor.Rows.Add(dr);
                }
            }
        }
        /// <summary>
        /// Converts one old row into at most one new row, chosen by its pcode; other pcodes add
        /// nothing. Each new row takes sCodeForSave as ClientId, so that field must be set before
        /// the call.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            #region CommonVariables
            string sPType;
            int iStateCode;
            int iItemUnit;
            long lTotalTax, lFAmt;
            // Set only in the P20BA branch; it stays 0 elsewhere.
            double dPerc = 0;
            #endregion
            DataRow sdr;
            sPType = ImportTax.Cstr(dro["pcode"]);
            #region TBLGInfoDetail
            #region Beneficiary
            // PO14 rows become BENEF rows in the shared GID table, with the state name in parti1
            // turned into a state code.
            if (sPType == "PO14")
            {
                iStateCode = ImportCommonFunctions.GetStateCodeByName(ImportTax.Cstr(dro["parti1"]));
                sdr = TaxStatic.sqlTbl_GID.NewRow();
                sdr["ClientId"] = sCodeForSave;
                sdr["GType"] = "BENEF";
                sdr["Parti1"] = ImportTax.Cstr(dro["name"]);
                sdr["Parti2"] = ImportTax.Cstr(dro["add1"]);
                sdr["Parti3"] = ImportTax.Cstr(dro["add2"]);
                sdr["Parti4"] = iStateCode;
                sdr["Parti5"] = ImportTax.Cstr(dro["parti2"]);
                sdr["Parti6"] = ImportTax.cDbl(dro["eqtys"]);
                sdr["Parti7"] = ImportTax.Cstr(dro["pan"]);
                TaxStatic.sqlTbl_GID.Rows.Add(sdr);
            }
            #endregion
            #region HOLDING
            else if (sPType == "F1HP9")
            {
                iStateCode = ImportCommonFunctions.GetStateCodeByName(ImportTax.Cstr(dro["parti2"]));
                sdr = TaxStatic.sqlTbl_GID.NewRow();
                sdr["ClientId"] = sCodeForSave;
                sdr["GType"] = "HOLD";
                sdr["Parti1"] = ImportTax.Cstr(dro["name"]);
                sdr["Parti2"] = ImportTax.Cstr(dro["add1"]);
                sdr["Parti3"] = ImportTax.Cstr(dro["add2"]);
                sdr["Parti4"] = iStateCode;
                sdr["Parti5"] = ImportTax.Cstr(dro["parti3"]);
                sdr["Parti7"] = ImportTax.Cstr(dro["pan"]);
                TaxStatic.sqlTbl_GID.Rows.Add(sdr);
            }
            #endregion
            #region NatureOfRel
            else if (sPType == "FRNAT")
            {
                sdr = TaxStatic.sqlTbl_GID.NewRow();
                sdr["ClientId"] = sCodeForSave;
                sdr["GType"] = "BNATU";
                sdr["Parti1"] = ImportTax.Cstr(dro["parti2"]);
                sdr["Parti2"] = ImportTax.Cstr(dro["parti3"]);
                sdr["Parti3"] = ImportTax.Cstr(dro["parti1"]);
                sdr["Parti4"] = ImportTax.Cstr(dro["parti4"]);
                sdr["Parti5"] = ImportTax.Cstr(dro["parti5"]);
                TaxStatic.sqlTbl_GID.Rows.Add(sdr);
            }
            #endregion
            #endregion
            #region TblAnnexQD
            #region RawMaterials
            else if (sPType == "P20A" && ImportTax.cInt(dro["type"]) > 0)
            {
                // A unit name that getunit does not match is stored as 1.
                iItemUnit = getunit(ImportTax.Cstr(dro["parti2"]));
                sdr = sqlTbl_QD.NewRow();
                sdr["ClientId"] = sCodeForSave;
                sdr["QDType"] = 1;
                sdr["SrNo"] = ImportTax.cInt(dro["type"]);
                sdr["ItemNm"] = ImportTax.Cstr(dro["parti1"],74);
                sdr["ItemUnit"] = iItemUnit;
                sdr["OpStock"] = ImportTax.cDbl(dro["amount1"]);
                sdr["PurQty"] = ImportTax.cDbl(dro["amount2"]);
                sdr["SalesQty"] = ImportTax.cDbl(dro["amount3"]);
                sdr["ClosingStk"] = ImportTax.cDbl(dro["amount4"]);
                sdr["Shortage"] = ImportTax.cDbl(dro["amount5"]);
                sqlTbl_QD.Rows.Add(sdr);
            }
            #endregion
            #region FINISHEDPRODUCTS A
            else if (sPType == "P20BA" && ImportTax.cInt(dro["type"]) > 0)
            {
                iItemUnit = getunit(ImportTax.Cstr(dro["parti2"]));
                // Percentage is capped at 100, e.g. 120 is stored as 100 and 85 stays 85.
                dPerc = ImportTax.cDbl(dro["parti3"]) > 100 ? 100 : ImportTax.cDbl(dro["parti3"]);
                sdr = sqlTbl_QD.NewRow();
                sdr["ClientId"] = sCodeForSave;
                sdr["QDType"] = 2;
                sdr["SrNo"] = ImportTax.cInt(dro["type"]);
                sdr["ItemNm"] = ImportTax.Cstr(dro["parti1"], 74);
                sdr["ItemUnit"] = iItemUnit;
                sdr["OpStock"] = ImportTax.cDbl(dro["amount1"]);
                sdr["PurQty"] = ImportTax.cDbl(dro["amount2"]);
                sdr["ConsumQty"] = ImportTax.cDbl(dro["amount3"]);
                sdr["SalesQty"] = ImportTax.cDbl(dro["amount4"]);
                sdr["ClosingStk"] = ImportTax.cDbl(dro["amount5"]);
                sdr["Yield"] = ImportTax.cDbl(dro["amount6"]);
                sdr["Percentage"] = dPerc;
                // Unlike raw materials, shortage here comes from parti4, while amounts 3 to 6 fill
                // consumption, sales, closing stock and yield.
                sdr["Shortage"] = ImportTax.cDbl(dro["parti4"]);
                sqlTbl_QD.Rows.Add(sdr);
            }
            #endregion
            #region FINISHEDPRODUCTS B
            else if (sPType == "P20BB" && ImportTax.cInt(dro["type"]) > 0)
            {
                iItemUnit = getunit(ImportTax.Cstr(dro["parti2"]));
                 sdr = sqlTbl_QD.NewRow();
                sdr["ClientId"] = sCodeForSave;
                sdr["QDType"] = 3;
                sdr["SrNo"] = ImportTax.cInt(dro["type"]);
                sdr["ItemNm"] = ImportTax.Cstr(dro["parti1"], 74);
                sdr["ItemUnit"] = iItemUnit;
                sdr["OpStock"] = ImportTax.cDbl(dro["amount1"]);
                sdr["PurQty"] = ImportTax.cDbl(dro["amount2"]);
                sdr["QtyManufactured"] = ImportTax.cDbl(dro["amount3"]);
                sdr["SalesQty"] = ImportTax.cDbl(dro["amount4"]);
                sdr["ClosingStk"] = ImportTax.cDbl(dro["amount5"]);
                sdr["Shortage"] = ImportTax.cDbl(dro["parti4"]);
                sqlTbl_QD.Rows.Add(sdr);
            }
            #endregion
            #endregion
            #region TblDDTDetail
            else if (sPType == "TF1J")
            {
                // RateType is 2 only when name is exactly Final; any other text, empty included,
                // gives 1.
                int iMode=ImportTax.Cstr(dro["name"])=="Final"?2:1;
                // Total tax adds additional tax, surcharge and cess, and the final amount adds
                // interest: amounts 2=100, 3=10, 6=3 give 113, and interest 5 gives 118. Amount1
                // is stored on its own and is in neither sum.
                lTotalTax = ImportTax.cInt(dro["amount2"]) + ImportTax.cInt(dro["amount3"])+ ImportTax.cInt(dro["amount6"]);
                lFAmt = lTotalTax + ImportTax.cInt(dro["amount5"]);
                DataRow dr = sqlTbl_DDT.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["DeclDate"] = ImportTax.cDate(dro["date1"]);
                dr["RateType"] = iMode;
                dr["DDTRate"] = ImportTax.cDbl(dro["amount4"]);
                dr["DDTAmount"] = ImportTax.cInt(dro["amount1"]);
                dr["DDTAddlTax"] = ImportTax.cInt(dro["amount2"]);
                dr["DDTSurcharge"] = ImportTax.cInt(dro["amount3"]);
                dr["DDTEduCess"] = ImportTax.cInt(dro["amount6"]);
                dr["DDTTotalTax"] = lTotalTax;
                dr["DDTInt"] = ImportTax.cInt(dro["amount5"]);
                dr["DDTFAmount"] = lFAmt;
                sqlTbl_DDT.Rows.Add(dr);
            }
            #endregion
            #region TblSpPerson
            else if (sPType == "TSPI")
            {
                // Incremented before use, so SpId starts at 1 for each client.
                spid++;
                 sdr = sqlTbl_SP.NewRow();
                sdr["ClientId"] = sCodeForSave;
                sdr["PerName"] = ImportTax.Cstr(dro["parti1"]);
                sdr["SpId"] = spid;
                sdr["PerPan"] = ImportTax.Cstr(dro["parti2"]);
                sdr["RelationShip"] = ImportTax.Cstr(dro["parti3"]);
                sdr["IncNature"] = ImportTax.Cstr(dro["parti4"]);
                sdr["Amount"] = ImportTax.cInt(dro["amount1"]);
                sqlTbl_SP.Rows.Add(sdr);
            }
            #endregion
        }
        /// <summary>
        /// Loads an empty schema for each target table with SET FMTONLY, so the adapters only need
        /// insert commands. GetInsertCommand(true) names the parameters after the columns. The
        /// auditor table uses the sqlConCalriMex connection; the other tables use sqlConSoftware.
        /// </summary>
        private void FillSQLInfo()
        {
            // Both connections are closed and reopened so they are open for the Fill calls below,
            // whatever state an earlier step left them in.
            SqlConnection sqlConSplt = ImportInfo.sqlConSoftware;
            SqlConnection sqlConSpltCO = ImportInfo.sqlConCalriMex;
            sqlConSplt.Close();
            sqlConSplt.Open();
            sqlConSpltCO.Close();
            sqlConSpltCO.Open();                       
            // TblDDTDetail Table
            #region DDTInfo
            sqlCmd_DDT = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblDDTDetail ;SET FMTONLY OFF;", sqlConSplt);
            sqlDa_DDT = new SqlDataAdapter(sqlCmd_DDT);
            sqlCBuilder_DDT = new SqlCommandBuilder(sqlDa_DDT);
            // Only an insert command is set; Update later inserts the rows staged in this table.
            sqlDa_DDT.InsertCommand = sqlCBuilder_DDT.GetInsertCommand(true);
            // With FMTONLY the table comes back with columns but no rows, so staging starts from
            // an empty table.
            sqlDa_DDT.Fill(sqlDs_DDT, "sqlTbl_DDT");
            if (sqlDs_DDT != null && sqlDs_DDT.Tables.Count > 0)
            {
                sqlTbl_DDT = sqlDs_DDT.Tables[0];
                dvSql_DDT = sqlTbl_DDT.DefaultView;
            }
            #endregion
            #region QDInfo
            // TblAnnexQD Table
            sqlCmd_QD = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblAnnexQD;SET FMTONLY OFF;", sqlConSplt);
            sqlDa_QD = new SqlDataAdapter(sqlCmd_QD);
            sqlCBuilder_QD = new SqlCommandBuilder(sqlDa_QD);
            sqlDa_QD.InsertCommand = sqlCBuilder_QD.GetInsertCommand(true);
            sqlDa_QD.Fill(sqlDs_QD, "sqlTbl_QD");
            if (sqlDs_QD != null && sqlDs_QD.Tables.Count > 0)
            {
                sqlTbl_QD = sqlDs_QD.Tables[0];
                dvSql_QD = sqlTbl_QD.DefaultView;
            }
            #endregion
            #region SPInfo
            // TblSpPerson Table
            sqlCmd_SP = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblSpPerson;SET FMTONLY OFF;", sqlConSplt);
            sqlDa_SP = new SqlDataAdapter(sqlCmd_SP);
            sqlCBuilder_SP = new SqlCommandBuilder(sqlDa_SP);
            sqlDa_SP.InsertCommand = sqlCBuilder_SP.GetInsertCommand(true);
            sqlDa_SP.Fill(sqlDs_SP, "sqlTbl_SP");
            if (sqlDs_SP != null && sqlDs_SP.Tables.Count > 0)
            {
                sqlTbl_SP = sqlDs_SP.Tables[0];
                dvSql_SP = sqlTbl_SP.DefaultView;
            }
            #endregion
            #region AuditorInfo
            // Tbl_Mst_AuditorInfo Table
            sqlCmd_Auditor = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_Mst_AuditorInfo;SET FMTONLY OFF;", sqlConSpltCO);
            sqlDa_Auditor = new SqlDataAdapter(sqlCmd_Auditor);
            sqlCBuilder_Auditor = new SqlCommandBuilder(sqlDa_Auditor);
            sqlDa_Auditor.InsertCommand = sqlCBuilder_Auditor.GetInsertCommand(true);
            sqlDa_Auditor.Fill(sqlDs_Auditor, "sqlTbl_Auditor");
            if (sqlDs_Auditor != null && sqlDs_Auditor.Tables.Count > 0)
            {
                sqlTbl_Auditor = sqlDs_Auditor.Tables[0];
                dvSql_Auditor = sqlTbl_Auditor.DefaultView;
            }
            #endregion
        }
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving FR Data from Old Tax Software");
            string sOldPath;
            int iTaxYear = ImportInfo.iSoftwareYear;
            // The year becomes a suffix: 2009 gives 9, plus 10 gives 19, so the table is FR919 and
            // the folder Database\Data919. A year of 2000 or less is not reduced first.
            if (iTaxYear > 2000)
                iTaxYear = iTaxYear - 2000;
            iTaxYear = iTaxYear + 10;
            OldTblName = "FR9" + iTaxYear.ToString();
            sOldPath = @"Database\Data9" + iTaxYear.ToString();
            // A separator is added only when the configured old path lacks one, e.g. OldDir
            // becomes OldDir\Database\Data919.
            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
                sOldPath = @"\" + sOldPath;
            sOldPath = ImportInfo.sSoftwareOldPath + sOldPath;
            oleCon_FR = ImportCommonFunctions.GetFoxConn(sOldPath);
            oleCon_FR.Open();            
            // The finally closes the connection even when the select fails; the exception still
            // reaches the caller.
            try
            {
                oleCmd_FR = new OleDbCommand("Select * from  " + OldTblName, oleCon_FR);
                oleDa_FR = new OleDbDataAdapter(oleCmd_FR);
                oleDa_FR.Fill(oleDs_FR, OldTblName);
                if (oleDs_FR != null && oleDs_FR.Tables.Count > 0)
                {
                    oleTbl_FR = oleDs_FR.Tables[0];
                    oleDv_FR = oleTbl_FR.DefaultView;
                }                      
            }
            finally
            {
                oleCon_FR.Close();
            }
        }
         /// <summary>
         /// Writes the staged changes inside the two transactions supplied by the caller: sqlT for
         /// the software database and sqlTCO for the sqlConCalriMex database. The old rows must be
         /// deleted before the adapters insert, or the new rows would be removed too. The method
         /// always returns true; failures surface as exceptions.
         /// </summary>
         public bool UpdateData(SqlTransaction sqlT,SqlTransaction sqlTCO)
        {
            // Each adapter is bound to the transaction of its own database, and the auditor
            // adapter takes the second one.
            ImportInfo.AssignTransaction(sqlDa_DDT, sqlT);
            ImportInfo.AssignTransaction(sqlDa_QD, sqlT);
            ImportInfo.AssignTransaction(sqlDa_SP, sqlT);
            ImportInfo.AssignTransaction(sqlDa_Auditor, sqlTCO);
            #region DeleteRows
            SqlCommand sqlCMD = new SqlCommand();
            sqlCMD.Connection = ImportInfo.sqlConSoftware;
            sqlCMD.Transaction = sqlT;
            // sPartyNewList is inserted as it is into the IN list, so it must already be in SQL
            // list form.
            sqlCMD.CommandText = "delete from TblAnnexQD where clientid IN (" + ImportInfo.sPartyNewList + ")";            
            sqlCMD.ExecuteNonQuery();
            sqlCMD.CommandText = "delete from TblDDTDetail where clientid IN (" + ImportInfo.sPartyNewList + ")";            
            sqlCMD.ExecuteNonQuery();
            sqlCMD.CommandText = "delete from TblSpPerson where clientid IN (" + ImportInfo.sPartyNewList + ")";            
            sqlCMD.ExecuteNonQuery();
            // Only the three GTypes staged by this class are removed from TBLGinfoDetail; the
            // clients' other rows there stay.
            sqlCMD.CommandText = "delete from TBLGinfoDetail where clientid IN (" + ImportInfo.sPartyNewList + ") AND GType in('BENEF','HOLD','BNATU') ";            
            sqlCMD.ExecuteNonQuery();
            #endregion  
           #region DeleteAuditorCO
            SqlCommand sqlCMDCO = new SqlCommand();
            sqlCMDCO.Connection = ImportInfo.sqlConCalriMex;
            sqlCMDCO.Transaction = sqlTCO;
            // The auditor table is cleared whole, with no client filter, and only in year 2009,
            // the same year in which auditor rows are staged.
            if (ImportInfo.iSoftwareYear == 2009)
            {
                sqlCMDCO.CommandText = "delete from Tbl_Mst_AuditorInfo";                
                sqlCMDCO.ExecuteNonQuery();
            }
            #endregion        
            // Rows added by Import are in Added state, so Update runs the insert commands built in
            // FillSQLInfo.
            sqlDa_QD.Update(sqlTbl_QD);
            sqlDa_DDT.Update(sqlTbl_DDT);
            sqlDa_SP.Update(sqlTbl_SP);
            sqlDa_Auditor.Update(sqlTbl_Auditor);
            ImportInfo.SetErrorTrack(sqlTbl_QD);
            ImportInfo.SetErrorTrack(sqlTbl_DDT);
            ImportInfo.SetErrorTrack(sqlTbl_SP);
            ImportInfo.SetErrorTrack(sqlTbl_Auditor);
            return true;
        } 
        #region HelperFunctions
        /// <summary>
        /// Maps a unit name from the old data to a numeric unit code by exact, case-sensitive
        /// match; any other text, empty included, returns 1, the same code as Kilograms.
        /// </summary>
        private int getunit(string strunit)
        {
            int iretunit;
            switch (strunit)
            {
                case "Grams":
                    iretunit = 2;
                    break;
                case "Kilograms":
                    iretunit = 1;
                    break;
                case "Litre":
                    iretunit = 4;
                    break;
                case "Kilolitre":
                    iretunit = 3;
                    break;
                case "Metre":
                    iretunit = 6;
                    break;
                case "Kilometre":
                    iretunit = 5;
                    break;
                case "Numbers":
                    iretunit = 8;
                    break;
                case "Quintal":
                    iretunit = 11;
                    break;
                case "Pound":
                    iretunit = 10;
                    break;
                case "Milligrams":
                    iretunit = 7;
                    break;
                case "Ton":
                    iretunit = 12;
                    break;
                case "Other":
                    iretunit = 9;
                    break;
                default:
                    iretunit = 1;
                    break;
            }
            return iretunit;
        }
        #endregion
    }
}
