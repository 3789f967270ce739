/*
 * Copies one year's "retuother" records from an old FoxPro tax database into the SQL Server tables
 * TblRetuOthInfo and TblAIROther, and, for type 1 records, into the shared general-info table
 * TaxStatic.sqlTbl_GI. Import calls FillSQLInfo first to get empty, column-only copies of the two
 * SQL tables with insert commands. It then calls FillOldTaxInfo to load every source row into
 * memory. Next it walks the client codes in ImportInfo.tblImportLog and hands each matching source
 * row to ImportRow, which adds new rows in memory. UpdateData must be called later, inside the
 * caller's transaction, to delete the old SQL rows and insert the new ones.
 */
using System;
using System.Data;

using System.Data.OleDb;
using System.Data.SqlClient;

namespace ImportCalriMexData.TaxImport
{
    internal class ImportRetuOther
    {
        /// <summary>
        /// The client code being processed, set by Import before each ImportRow call;
        /// sCodeForImport selects source rows and sCodeForSave is the ClientId written to every
        /// output row.
        /// </summary>
        string sCodeForImport, sCodeForSave;
        OleDbConnection oleCon_retuoth;
        OleDbDataAdapter oleDa_retuoth;
        OleDbCommand oleCmd_retuoth;
        DataTable oleTbl_retuoth;
        DataView oleDv_retuoth;
        DataRowView oleDrv_retuoth;
        string OldTblName = "";
        SqlDataAdapter sqlDa_retuoth;
        SqlCommand sqlCmd_retuoth;
        SqlCommandBuilder sqlCBuilder_retuoth;
        DataTable sqlTbl_retuoth;
        DataView dvSql_retuoth;
        SqlDataAdapter sqlDa_airoth;
        SqlCommand sqlCmd_airoth;
        SqlCommandBuilder sqlCBuilder_airoth;
        DataTable sqlTbl_airoth;
        DataView dvSql_airoth;
        /// <summary>
        /// Each DataSet receives one table from its Fill call, and later code reads it back as
        /// Tables[0].
        /// </summary>
        DataSet oleDs_retuoth = new DataSet();
        DataSet sqlDs_retuoth = new DataSet();
        DataSet sqlDs_airoth = new DataSet();

        public String Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing retuother Data");
            ImportInfo.WriteLog("Importing retuother Data", true);
            // The check is made on the unfiltered view, so when the old table has no rows no
            // client is processed.
            if (oleDv_retuoth.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    // A failure for one client is logged and the loop moves on to the next log
                    // row; rows already added for that client stay in the in-memory tables.
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        DataView dv_sql_roth = sqlTbl_retuoth.DefaultView;
                        // Apostrophes are doubled so that a code containing a quote still forms a
                        // valid filter expression.
                        dv_sql_roth.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        // The SQL table starts with no rows, so any row matched here was added
                        // earlier in this run, for example when two log rows share the same save
                        // code. Deleting an added row removes it outright, which keeps the last
                        // entry's data.
                        while (dv_sql_roth.Count > 0)
                        {
                            dv_sql_roth.Delete(0);
                        }


                        // The filter is replaced on each pass, so the view holds only the current
                        // client's source rows.
                        oleDv_retuoth.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_retuoth.Count > 0)
                        {
                            for (int j = 0; j < oleDv_retuoth.Count; j++)
                            {
                                ImportRow(oleDv_retuoth[j].Row);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("retuother Import Completed", true);
            return "";
        }
        /// <summary>
        /// Builds one TblRetuOthInfo row and one TblAIROther row from a source row, and for type 1
        /// also fills the client's general-info row. Rows of type 0 or 9 produce nothing at all.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            if (ImportTax.cInt(dro["type"]) == 9 || ImportTax.cInt(dro["type"]) == 0)
            {
                return;
            }
            DataRow dr;
            dr = sqlTbl_retuoth.NewRow();
            dr["ClientId"] = sCodeForSave;
            // The source type becomes SrNo, so a client with several source rows of different
            // types gets one row per type.
            dr["SrNo"] = ImportTax.cInt(dro["type"]);
            dr["OIAmt1"] = ImportTax.cInt(dro["ot1"]);
            dr["OIAmt2"] = ImportTax.cInt(dro["ot2"]);
            dr["OIAmt3"] = ImportTax.cInt(dro["ot3"]);
            dr["OIAmt4a"] = ImportTax.cInt(dro["ot4a"]);
            dr["OIAmt4b"] = ImportTax.cInt(dro["ot4b"]);
            dr["OIAmt4c"] = ImportTax.cInt(dro["ot4c"]);
            dr["OIAmt4d"] = ImportTax.cInt(dro["ot4d"]);
            dr["OIAmt5a"] = ImportTax.cInt(dro["ot5a"]);
            dr["OIAmt5b"] = ImportTax.cInt(dro["ot5b"]);
            dr["OIAmt5c"] = ImportTax.cInt(dro["ot5c"]);
            dr["OIAmt5d"] = ImportTax.cInt(dro["ot5d"]);
            dr["OIAmt5e"] = ImportTax.cInt(dro["ot5e"]);
            dr["OIAmt5f"] = ImportTax.cInt(dro["ot5f"]);
            dr["OIAmt6a"] = ImportTax.cInt(dro["ot6a"]);
            dr["OIAmt6b"] = ImportTax.cInt(dro["ot6b"]);
            dr["OIAmt6c"] = ImportTax.cInt(dro["ot6c"]);
            dr["OIAmt6d"] = ImportTax.cInt(dro["ot6d"]);
            dr["OIAmt6e"] = ImportTax.cInt(dro["ot6e"]);
            dr["OIAmt6f"] = ImportTax.cInt(dro["ot6f"]);
            dr["OIAmt6g"] = ImportTax.cInt(dro["ot6g"]);
            dr["OIAmt6h"] = ImportTax.cInt(dro["ot6h"]);
            dr["OIAmt6i"] = ImportTax.cInt(dro["ot6i"]);
            dr["OIAmt6j"] = ImportTax.cInt(dro["ot6j"]);
            dr["OIAmt6k"] = ImportTax.cInt(dro["ot6k"]);
            dr["OIAmt6l"] = ImportTax.cInt(dro["ot6l"]);
            dr["OIAmt6m"] = ImportTax.cInt(dro["ot6m"]);
            dr["OIAmt6n"] = ImportTax.cInt(dro["ot6n"]);
            dr["OIAmt6o"] = ImportTax.cInt(dro["ot6o"]);
            dr["OIAmt6p"] = ImportTax.cInt(dro["ot6p"]);
            dr["OIAmt7a"] = ImportTax.cInt(dro["ot7a"]);
            dr["OIAmt7b"] = ImportTax.cInt(dro["ot7b"]);
            dr["OIAmt7c"] = ImportTax.cInt(dro["ot7c"]);
            dr["OIAmt7d"] = ImportTax.cInt(dro["ot7d"]);
            dr["OIAmt7e"] = ImportTax.cInt(dro["ot7e"]);
            dr["OIAmt7f"] = ImportTax.cInt(dro["ot7f"]);
            dr["OIAmt7g"] = ImportTax.cInt(dro["ot7g"]);
            dr["OIAmt7h"] = ImportTax.cInt(dro["ot7h"]);
            dr["OIAmt7i"] = ImportTax.cInt(dro["ot7i"]);
            // Source columns ot8a to ot8h fill OIAmt8aa to OIAmt8ah, while ot8ab fills OIAmt8b;
            // the names do not line up one to one.
            dr["OIAmt8aa"] = ImportTax.cInt(dro["ot8a"]);
            dr["OIAmt8ab"] = ImportTax.cInt(dro["ot8b"]);
            dr["OIAmt8ac"] = ImportTax.cInt(dro["ot8c"]);
            dr["OIAmt8ad"] = ImportTax.cInt(dro["ot8d"]);
            dr["OIAmt8ae"] = ImportTax.cInt(dro["ot8e"]);
            dr["OIAmt8af"] = ImportTax.cInt(dro["ot8f"]);
            dr["OIAmt8ag"] = ImportTax.cInt(dro["ot8g"]);
            dr["OIAmt8ah"] = ImportTax.cInt(dro["ot8h"]);
            dr["OIAmt8b"] = ImportTax.cInt(dro["ot8ab"]);
            dr["OIAmt9a"] = ImportTax.cInt(dro["ot9a"]);
            dr["OIAmt9b"] = ImportTax.cInt(dro["ot9b"]);
            dr["OIAmt9c"] = ImportTax.cInt(dro["ot9c"]);
            dr["OIAmt9d"] = ImportTax.cInt(dro["ot9d"]);
            dr["OIAmt9e"] = ImportTax.cInt(dro["ot9e"]);
            dr["OIAmt9f"] = ImportTax.cInt(dro["ot9f"]);
            dr["OIAmt10a"] = ImportTax.cInt(dro["ot10a"]);
            dr["OIAmt10b"] = ImportTax.cInt(dro["ot10b"]);
            dr["OIAmt10c"] = ImportTax.cInt(dro["ot10c"]);
            dr["OIAmt10d"] = ImportTax.cInt(dro["ot10d"]);
            dr["OIAmt10e"] = ImportTax.cInt(dro["ot10e"]);
            dr["OIAmt10f"] = ImportTax.cInt(dro["ot10f"]);
            dr["OIAmt10g"] = ImportTax.cInt(dro["ot10g"]);
            dr["OIAmt11a"] = ImportTax.cInt(dro["ot11a"]);
            dr["OIAmt11b"] = ImportTax.cInt(dro["ot11b"]);
            dr["OIAmt11c"] = ImportTax.cInt(dro["ot11c"]);
            dr["OIAmt11d"] = ImportTax.cInt(dro["ot11d"]);
            dr["OIAmt11e"] = ImportTax.cInt(dro["ot11e"]);
            dr["OIAmt11f"] = ImportTax.cInt(dro["ot11f"]);
            dr["OIAmt11g"] = ImportTax.cInt(dro["ot11g"]);
            dr["OIAmt12a"] = ImportTax.cInt(dro["ot12a"]);
            dr["OIAmt12b"] = ImportTax.cInt(dro["ot12b"]);
            dr["OIAmt12c"] = ImportTax.cInt(dro["ot12c"]);
            dr["OIAmt12d"] = ImportTax.cInt(dro["ot12d"]);
            dr["OIAmt12e"] = ImportTax.cInt(dro["ot12e"]);
            dr["OIAmt13"] = ImportTax.cInt(dro["ot13"]);
            dr["OIAmt14"] = ImportTax.cInt(dro["ot14"]);
            dr["OIAmt15"] = ImportTax.cInt(dro["ot15"]);
            dr["QDa1"] = ImportTax.cInt(dro["otqda1"]);
            dr["QDa2"] = ImportTax.cInt(dro["otqda2"]);
            dr["QDa3"] = ImportTax.cInt(dro["otqda3"]);
            dr["QDa4"] = ImportTax.cInt(dro["otqda4"]);
            dr["QDa5"] = ImportTax.cInt(dro["otqda5"]);
            dr["QDb6a"] = ImportTax.cInt(dro["otqd6a"]);
            dr["QDb6b"] = ImportTax.cInt(dro["otqd6b"]);
            dr["QDb6c"] = ImportTax.cInt(dro["otqd6c"]);
            dr["QDb6d"] = ImportTax.cInt(dro["otqd6d"]);
            dr["QDb6e"] = ImportTax.cInt(dro["otqd6e"]);
            dr["QDb6f"] = ImportTax.cInt(dro["otqd6f"]);
            dr["QDb6g"] = ImportTax.cInt(dro["otqd6g"]);
            dr["QDb6h"] = ImportTax.cInt(dro["otqd6h"]);
            dr["QDb7a"] = ImportTax.cInt(dro["otqd7a"]);
            dr["QDb7b"] = ImportTax.cInt(dro["otqd7b"]);
            dr["QDb7c"] = ImportTax.cInt(dro["otqd7c"]);
            dr["QDb7d"] = ImportTax.cInt(dro["otqd7d"]);
            dr["QDb7e"] = ImportTax.cInt(dro["otqd7e"]);
            dr["QDb7f"] = ImportTax.cInt(dro["otqd7f"]);

            sqlTbl_retuoth.Rows.Add(dr);

            // A TblAIROther row is added for every source row that passes the type check, not once
            // per client.
            DataRow dragi;
            dragi = sqlTbl_airoth.NewRow();
            dragi["ClientId"] = sCodeForSave;
            dragi["Amt001"] = ImportTax.cInt(dro["airamt1"]);
            dragi["Amt002"] = ImportTax.cInt(dro["airamt2"]);
            dragi["Amt003"] = ImportTax.cInt(dro["airamt3"]);
            dragi["Amt004"] = ImportTax.cInt(dro["airamt4"]);
            dragi["Amt005"] = ImportTax.cInt(dro["airamt5"]);
            dragi["Amt006"] = ImportTax.cInt(dro["airamt6"]);
            dragi["Amt007"] = ImportTax.cInt(dro["airamt7"]);
            dragi["Amt008"] = ImportTax.cInt(dro["airamt8"]);
            sqlTbl_airoth.Rows.Add(dragi);

            if (ImportTax.cInt(dro["type"]) == 1)
            {
                // Each character of "nature" is a Y/N flag read by position, and a missing
                // position counts as 0. For example, "YNY" gives iPubSec 1, iRbi 0, iRbi40 1 and 0
                // for the other four.
                int iPubSec=0, iRbi=0, iRbi40=0, iBank=0, iScd=0, iIrda=0, iNonBnk=0;
                DataRow dragims;
                if (ImportTax.Cstr(dro["nature"]).Length >= 1 && ImportTax.Cstr(dro["nature"]).Substring(0, 1) == "Y")
                    iPubSec = 1;
                else
                    iPubSec = 0;
                if (ImportTax.Cstr(dro["nature"]).Length >= 2 && ImportTax.Cstr(dro["nature"]).Substring(1, 1) == "Y")
                    iRbi = 1;
                else
                    iRbi = 0;
                if (ImportTax.Cstr(dro["nature"]).Length >= 3 && ImportTax.Cstr(dro["nature"]).Substring(2, 1) == "Y")
                    iRbi40 = 1;
                else
                    iRbi40 = 0;
                if (ImportTax.Cstr(dro["nature"]).Length >= 4 && ImportTax.Cstr(dro["nature"]).Substring(3, 1) == "Y")
                    iBank = 1;
                else
                    iBank = 0;
                if (ImportTax.Cstr(dro["nature"]).Length >= 5 && ImportTax.Cstr(dro["nature"]).Substring(4, 1) == "Y")
                    iScd = 1;
                else
                    iScd = 0;
                if (ImportTax.Cstr(dro["nature"]).Length >= 6 && ImportTax.Cstr(dro["nature"]).Substring(5, 1) == "Y")
                    iIrda = 1;
                else
                    iIrda = 0;
                if (ImportTax.Cstr(dro["nature"]).Length >= 7 && ImportTax.Cstr(dro["nature"]).Substring(6, 1) == "Y")
                    iNonBnk = 1;
                else
                    iNonBnk = 0;

                // An existing general-info row for the client is updated in place, and only the
                // first match is used. Otherwise a new row is created and added once all its
                // fields are set.
                DataRow[] drgi = TaxStatic.sqlTbl_GI.Select("clientid='" + sCodeForSave.Replace("'", "''") + "'");
                if (drgi.Length >= 1)
                    dragims = drgi[0];
                else
                    dragims = TaxStatic.sqlTbl_GI.NewRow();

                dragims["ClientId"] = sCodeForSave;
                dragims["TrpID"] = ImportTax.Cstr(dro["trpid"]);
                dragims["TrpName"] = ImportTax.Cstr(dro["trpname"]);
                dragims["TrpReimbAmt"] = ImportTax.cInt(dro["trpamt"]);
                dragims["ComStatus"] = ImportTax.cInt(dro["status"]);
                dragims["AuditName"] = ImportTax.Cstr(dro["ausign"]);
                dragims["AuditNo"] = ImportTax.Cstr(dro["aumemno"]);
                dragims["AuditFName"] = ImportTax.Cstr(dro["auname"]);
                dragims["AuditFPAN"] = ImportTax.Cstr(dro["aupan"]);
                // This is the only date field, and it goes through ImportTax.cDate while the other
                // fields use cInt or Cstr.
                dragims["AuditDate"] = ImportTax.cDate(dro["audate"]);
                dragims["PubSectorCom"] = iPubSec;
                dragims["RBICom"] = iRbi;
                dragims["RBI40PerCom"] = iRbi40;
                dragims["BankingCom"] = iBank;
                dragims["SchdBankCom"] = iScd;
                dragims["IRDACom"] = iIrda;
                dragims["NonBankCom"] = iNonBnk;
                if (drgi.Length < 1)
                    TaxStatic.sqlTbl_GI.Rows.Add(dragims);
            }
        }
        /// <summary>
        /// Prepares empty in-memory copies of both target tables on the shared software connection.
        /// With SET FMTONLY ON the SELECT returns column metadata but no rows, so Fill builds the
        /// schema without loading existing data.
        /// </summary>
        void FillSQLInfo()
        {
            SqlConnection oSqlConn = ImportInfo.sqlConSoftware;
            // Closing first and then opening makes sure the shared connection is open whatever
            // state it was in.
            oSqlConn.Close();
            oSqlConn.Open();
            sqlCmd_retuoth = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblRetuOthInfo;SET FMTONLY OFF;", oSqlConn);
            sqlDa_retuoth = new SqlDataAdapter(sqlCmd_retuoth);
            sqlCBuilder_retuoth = new SqlCommandBuilder(sqlDa_retuoth);
            // Only an insert command is set up. GetInsertCommand(true) names the parameters after
            // the columns, and UpdateData relies on every row being new, since it deletes the old
            // data itself.
            sqlDa_retuoth.InsertCommand = sqlCBuilder_retuoth.GetInsertCommand(true);
            sqlDa_retuoth.Fill(sqlDs_retuoth, "sqlTbl_retuoth");
            if (sqlDs_retuoth != null && sqlDs_retuoth.Tables.Count > 0)
            {
                sqlTbl_retuoth = sqlDs_retuoth.Tables[0];
                dvSql_retuoth = sqlTbl_retuoth.DefaultView;
            }


            sqlCmd_airoth = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblAIROther;SET FMTONLY OFF;", oSqlConn);
            sqlDa_airoth = new SqlDataAdapter(sqlCmd_airoth);
            sqlCBuilder_airoth = new SqlCommandBuilder(sqlDa_airoth);
            sqlDa_airoth.InsertCommand = sqlCBuilder_airoth.GetInsertCommand(true);
            sqlDa_airoth.Fill(sqlDs_airoth, "sqlTbl_airoth");
            if (sqlDs_airoth != null && sqlDs_airoth.Tables.Count > 0)
            {
                sqlTbl_airoth = sqlDs_airoth.Tables[0];
                dvSql_airoth = sqlTbl_airoth.DefaultView;
            }
        }
        /// <summary>
        /// Reads the whole "retuother" table from the old software's yearly FoxPro folder into
        /// oleDs_retuoth and exposes it through oleDv_retuoth.
        /// </summary>
        void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving retuother Data from Old Tax Software");

            string DbPath;
            int iYear = ImportInfo.iSoftwareYear;
            // The folder suffix is the two-digit year plus 10. For example, 2015 becomes 15, then
            // 25, which gives "Database\Data925". A year already at or below 2000, such as 15,
            // gives the same 25.
            if (iYear > 2000)
                iYear = iYear - 2000;
            iYear = iYear + 10;
            OldTblName = "retuother";
            DbPath = @"Database\Data9" + iYear.ToString();
            // A backslash is added only when the configured old path does not already end with
            // one, so the joined path never has a double or missing separator.
            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
                DbPath = @"\" + DbPath;
            DbPath = ImportInfo.sSoftwareOldPath + DbPath;
            oleCon_retuoth = ImportCommonFunctions.GetFoxConn(DbPath);
            oleCon_retuoth.Open();
            try
            {
            oleCmd_retuoth = new OleDbCommand("Select * from  " + OldTblName, oleCon_retuoth);
            oleDa_retuoth = new OleDbDataAdapter(oleCmd_retuoth);
            oleDa_retuoth.Fill(oleDs_retuoth, OldTblName);
            if (oleDs_retuoth != null && oleDs_retuoth.Tables.Count > 0)
            {
                oleTbl_retuoth = oleDs_retuoth.Tables[0];
                oleDv_retuoth = oleTbl_retuoth.DefaultView;
            }
            }
            finally
            {
            // The source data is held in oleDs_retuoth once the fill has run, so the FoxPro
            // connection is not needed while rows are imported and is closed in every case.
            oleCon_retuoth.Close();
            }
        }
        /// <summary>
        /// Writes the imported rows inside the caller's transaction, so it must run after Import.
        /// The existing rows of both tables for the clients listed in ImportInfo.sPartyNewList are
        /// deleted first, and then the added rows are inserted. Any SQL error propagates to the
        /// caller, so the method returns true only when every step has succeeded.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_retuoth, sqlT);
            ImportInfo.AssignTransaction(sqlDa_airoth, sqlT);
            // The delete command runs on the same connection as the adapters and takes the same
            // transaction, so a rollback by the caller undoes both the deletes and the inserts.
            SqlCommand cDel = new SqlCommand();
            cDel.Connection = ImportInfo.sqlConSoftware;
            cDel.Transaction = sqlT;
            // sPartyNewList is placed into the IN clause as it is, so it must already be a valid
            // SQL list of quoted client ids.
            cDel.CommandText = "delete from TblRetuOthInfo where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cDel.ExecuteNonQuery();
            cDel.CommandText = "delete from TblAIROther where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cDel.ExecuteNonQuery();

            // The deletes must come before these inserts. If they ran the other way round, the
            // newly inserted rows for those clients would be deleted as well.
            sqlDa_retuoth.Update(sqlTbl_retuoth);
            sqlDa_airoth.Update(sqlTbl_airoth);
            // Both tables are passed to ImportInfo.SetErrorTrack after their updates have run. The
            // general-info table filled by ImportRow is not saved here.
            ImportInfo.SetErrorTrack(sqlTbl_retuoth);
            ImportInfo.SetErrorTrack(sqlTbl_airoth);
            return true;
        }
    }
}
