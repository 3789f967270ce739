/*
 * Copies depreciation settings for each client in the import log from a table of an older tax
 * program, read over OLE DB, into two SQL Server tables, TblDepreciation and TblDPCl. Import first
 * loads the empty schemas of both target tables and the whole source table. For each log row it
 * then clears rows already staged for that save code and stages new ones from every matching
 * source row. ImportRow turns one source row into up to fifteen TblDepreciation rows, one per
 * filled slot, plus one TblDPCl row. Nothing reaches the database until UpdateData is called
 * afterwards with a transaction; it deletes existing rows for the listed clients and then inserts
 * the staged rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace ImportCalriMexData.TaxImport
{
   /// <summary>
   /// The instance state is shared between calls. Import must run before UpdateData, because
   /// UpdateData uses the adapters and staged tables that Import's loading steps create. ImportRow
   /// reads the current client codes that Import's loop sets.
   /// </summary>
   internal class ImportDP
    {
        /// <summary>
        /// Source code of the client being imported; used in the OLE DB row filter and in log
        /// messages.
        /// </summary>
        private string sCodeForImport;
        /// <summary>
        /// Target client id for the current client. It is written into ClientId of every staged row
        /// and filters both the staged tables and the BP rate lookup.
        /// </summary>
        private string sCodeForSave;

        private OleDbConnection oleCon_DP;
        private OleDbDataAdapter oleDa_DP;
        private OleDbCommand oleCmd_DP;
        private DataTable oleTbl_DP;
        /// <summary>
        /// Default view over the whole source table. Import overwrites its RowFilter for each
        /// client, so after the loop it still holds the last client's filter.
        /// </summary>
        private DataView oleDv_DP;
        private DataRowView oleDrv_DP;
        /// <summary>
        /// Name of the source table, built from the software year in FillOldTaxInfo.
        /// </summary>
        private String OldTblName;


        SqlDataAdapter sqlDa_DP;
        SqlCommand sqlCmd_DP;
        SqlCommandBuilder sqlCBuilder_DP;
        /// <summary>
        /// Holds the staged TblDepreciation rows. It starts with columns only and keeps growing
        /// across all clients until UpdateData inserts the rows.
        /// </summary>
        DataTable sqlTbl_DP;
        DataView dvSql_DP;

        SqlDataAdapter sqlDa_DPCl;
        SqlCommand sqlCmd_DPCL;
        SqlCommandBuilder sqlCBuilder_DPCL;
        /// <summary>
        /// Same as sqlTbl_DP but for TblDPCl. It receives one row for each source row that
        /// ImportRow processes past the type check.
        /// </summary>
        DataTable sqlTbl_DPCL;
        DataView dvSql_DPCL;

        DataSet oleDs_DP = new DataSet();
        DataSet sqlDs_DP = new DataSet();
        DataSet sqlDs_DPCL = new DataSet();

        /// <summary>
        /// Always returns an empty string. Failures for a single client are logged, not returned,
        /// while an exception in either loading method propagates to the caller.
        /// </summary>
        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing DP Data");
            ImportInfo.WriteLog("Importing DP Data", true);
            // Checked before any RowFilter is set, so it tests whether the source table has any
            // rows at all. An empty source skips the loop and only writes the completion log
            // entry.
            if (oleDv_DP.Count > 0)
            {
                // One pass per import log row; each pass sets the current client codes that
                // ImportRow reads.
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    // An exception here is logged and the next client is still processed. Rows
                    // added for that client before the failure are removed.
                    int iRowsBefore = -1, iRowsBeforeCL = -1;
                    // The -1 starting values mark that staging has not begun, so a failure while
                    // reading codes or clearing old rows removes nothing in the catch block.
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        // The target tables were loaded without data, so only rows staged earlier
                        // in this run can match. When a save code appears twice in the log, its
                        // first set of staged rows is dropped here. Deleting a row still in the
                        // Added state detaches it, so it is never sent to the database.
                        DataView dv = sqlTbl_DP.DefaultView;
                        // Single quotes are doubled so a code containing an apostrophe still forms
                        // a valid filter expression.
                        dv.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dv.Count > 0)
                            dv.Delete(0);
                        // Same clearing for the TblDPCl staging table, keyed by the same save
                        // code.
                        DataView dv2 = sqlTbl_DPCL.DefaultView;
                        dv2.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dv2.Count > 0)
                            dv2.Delete(0);
                        // Narrows the source view to this client's source code. ImportRow then
                        // runs once per matching row, in view order.
                        oleDv_DP.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_DP.Count > 0)
                        {
                            // The counts are taken just before staging. Rows.Add appends at the
                            // end, so any rows beyond these counts were added in this pass and can
                            // be trimmed in the catch block.
                            iRowsBefore = sqlTbl_DP.Rows.Count;
                            iRowsBeforeCL = sqlTbl_DPCL.Rows.Count;
                            for (int j = 0; j < oleDv_DP.Count; j++)
                                ImportRow(oleDv_DP[j].Row);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the tail rows added in this pass are removed. Rows deleted earlier
                        // by the filters are not restored, so a client that fails at this stage
                        // ends with no staged rows.
                        if (iRowsBefore >= 0)
                        {
                            while (sqlTbl_DP.Rows.Count > iRowsBefore)
                                sqlTbl_DP.Rows.RemoveAt(sqlTbl_DP.Rows.Count - 1);
                            while (sqlTbl_DPCL.Rows.Count > iRowsBeforeCL)
                                sqlTbl_DPCL.Rows.RemoveAt(sqlTbl_DPCL.Rows.Count - 1);
                        }
                        // If the failure came from reading the log row itself, sCodeForImport
                        // still holds the previous client's code.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("DP Import Completed", true);
            return "";
        }

        /// <summary>
        /// Returns early without staging anything when the type is empty. Otherwise it derives the
        /// type and minor id from the type string, looks up a rate for positive types, stages one
        /// TblDepreciation row for each of fifteen numbered slots that has data, and stages a
        /// single TblDPCl row. Number-conversion exceptions are not caught here; they reach the
        /// catch block in Import, which trims this client's rows.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            DataRow dr;
            DataRow[] drsSouceBp;
            string sType, sDpGroupCd, sGroupCdAll;
            int iType, iMinorce, iDpNL, iDpAddDp;
            // Stays 0 unless a matching BP row is found, so slots flagged as personal get 0 for
            // types of 0 or below.
            double dDpBpPerCent = 0;
            double dPersonal;
            sType = ImportTax.Cstr(dro["type"]);
            iMinorce = 0;
            // An empty type logs a message and skips the source row entirely, including its
            // TblDPCl row.
            if (string.IsNullOrEmpty(sType))
            {
                ImportInfo.WriteLog("Empty DP type in Code " + sCodeForImport, false);
                return;
            }
            // This check runs first, so any type starting with O maps to 0 whatever follows; for
            // example, "O5" gives type 0.
            if (sType.Substring(0, 1) == "O")
                iType = 0;
            else if (sType == "F1")
                iType = -1;
            else if (sType == "F2")
                iType = -2;
            else if (sType == "F3")
                iType = -3;
            else if (sType.Length == 1)
            {
                // A single character is the type itself with minor id 0, so "3" gives type 3. A
                // non-digit such as "X" throws FormatException.
                iType = Convert.ToInt32(sType);
                iMinorce = 0;
            }
            else
            {
                // Any other type of two or more characters takes the second character as the type
                // and the first as the minor id. For example, "25" gives type 5 and minor id 2;
                // characters after the second are ignored.
                iType = Convert.ToInt32(sType.Substring(1, 1));
                iMinorce = Convert.ToInt32(sType.Substring(0, 1));
            }
            // Only positive types look up a rate, so F1 to F3 and O types keep 0.
            if (iType > 0)
            {
                // Filters the shared BP table on the save code and the numeric type, for example
                // CLIENTID='C1' and btype=5.
                drsSouceBp = TaxStatic.sqlTbl_BP.Select("CLIENTID='" + sCodeForSave.Replace("'", "''") + "' and btype=" + iType);

                // When several rows match, only the first is used; with none, the rate stays 0.
                if (drsSouceBp.Length >= 1)
                    dDpBpPerCent = Convert.ToDouble(drsSouceBp[0]["BPRATE"]);
            }
            // At most 75 characters are kept and upper-cased, enough for fifteen five-character
            // group codes, one per slot. Slot n reads characters (n-1)*5 to n*5-1, but only when
            // the string is at least n*5 long. For "abcdefghij12", slot 1 gets ABCDE, slot 2 gets
            // FGHIJ, and slot 3 gets an empty code because 12 is less than 15.
            if (dro["groupcd"].ToString().Length >= 75)
                sGroupCdAll = dro["groupcd"].ToString().Substring(0, 75).ToUpper();
            else
                sGroupCdAll = dro["groupcd"].ToString().ToUpper();
            //1
            if (ImportTax.Cstr(dro["dppar1"]) != "" || ImportTax.cInt(dro["dpobl1"]) != 0 ||
                ImportTax.cInt(dro["dpadd1"]) != 0 || ImportTax.cInt(dro["dpadl1"]) != 0)
            {
                // A slot is staged only when its description is non-empty or its OBL, ADD or ADL
                // value is non-zero. A slot holding only block, sales or CL values is skipped, and
                // those values are lost.
                sDpGroupCd = sGroupCdAll.Length >= 5 ? sGroupCdAll.Substring(0, 5) : "";
                // A Y flag copies the BP rate found above; any other value gives 0.
                dPersonal = ImportTax.Cstr(dro["dpper1"]) == "Y" ? dDpBpPerCent : 0;
                // The flags are stored as 1 or 0. Anything other than an exact upper-case Y counts
                // as 0, including a lower-case y.
                iDpNL = ImportTax.Cstr(dro["dpnl1"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp1"]) == "Y" ? 1 : 0;
                // New rows are created from the target table so they carry its schema. They join
                // the staged set only at Rows.Add.
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                // SrNo records the slot number, 1 to 15. One source row therefore yields at most
                // fifteen rows that share ClientId, MinorId and Type but differ in SrNo.
                dr["SrNo"] = 1;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar1"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl1"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk1"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd1"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl1"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal1"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl1"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //2
            if (ImportTax.Cstr(dro["dppar2"]) != "" || ImportTax.cInt(dro["dpobl2"]) != 0 ||
                ImportTax.cInt(dro["dpadd2"]) != 0 || ImportTax.cInt(dro["dpadl2"]) != 0)
            {
                // Slot 2 follows the same rules as slot 1 but takes the group code at offset 5;
                // each later slot moves the offset by another five.
                sDpGroupCd = sGroupCdAll.Length >= 10 ? sGroupCdAll.Substring(5, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper2"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl2"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp2"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 2;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar2"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl2"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk2"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd2"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl2"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal2"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl2"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //3
            if (ImportTax.Cstr(dro["dppar3"]) != "" || ImportTax.cInt(dro["dpobl3"]) != 0 ||
                ImportTax.cInt(dro["dpadd3"]) != 0 || ImportTax.cInt(dro["dpadl3"]) != 0)
            {
                sDpGroupCd = sGroupCdAll.Length >= 15 ? sGroupCdAll.Substring(10, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper3"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl3"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp3"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 3;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar3"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl3"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk3"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd3"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl3"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal3"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl3"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //4
            if (ImportTax.Cstr(dro["dppar4"]) != "" || ImportTax.cInt(dro["dpobl4"]) != 0 ||
                ImportTax.cInt(dro["dpadd4"]) != 0 || ImportTax.cInt(dro["dpadl4"]) != 0)
            {
                // Slot 4 needs a group string of at least 20 characters and reads characters 15 to
                // 19.
                sDpGroupCd = sGroupCdAll.Length >= 20 ? sGroupCdAll.Substring(15, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper4"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl4"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp4"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 4;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar4"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl4"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk4"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd4"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl4"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal4"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl4"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //5
            if (ImportTax.Cstr(dro["dppar5"]) != "" || ImportTax.cInt(dro["dpobl5"]) != 0 ||
                ImportTax.cInt(dro["dpadd5"]) != 0 || ImportTax.cInt(dro["dpadl5"]) != 0)
            {
                sDpGroupCd = sGroupCdAll.Length >= 25 ? sGroupCdAll.Substring(20, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper5"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl5"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp5"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 5;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar5"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl5"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk5"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd5"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl5"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal5"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl5"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //6        
            if (ImportTax.Cstr(dro["dppar6"]) != "" || ImportTax.cInt(dro["dpobl6"]) != 0 ||
                ImportTax.cInt(dro["dpadd6"]) != 0 || ImportTax.cInt(dro["dpadl6"]) != 0)
            {
                sDpGroupCd = sGroupCdAll.Length >= 30 ? sGroupCdAll.Substring(25, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper6"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl6"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp6"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 6;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar6"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl6"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk6"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd6"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl6"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal6"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl6"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //7
            if (ImportTax.Cstr(dro["dppar7"]) != "" || ImportTax.cInt(dro["dpobl7"]) != 0 ||
                ImportTax.cInt(dro["dpadd7"]) != 0 || ImportTax.cInt(dro["dpadl7"]) != 0)
            {
                sDpGroupCd = sGroupCdAll.Length >= 35 ? sGroupCdAll.Substring(30, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper7"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl7"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp7"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 7;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar7"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl7"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk7"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd7"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl7"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal7"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl7"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //8
            if (ImportTax.Cstr(dro["dppar8"]) != "" || ImportTax.cInt(dro["dpobl8"]) != 0 ||
                ImportTax.cInt(dro["dpadd8"]) != 0 || ImportTax.cInt(dro["dpadl8"]) != 0)
            {
                sDpGroupCd = sGroupCdAll.Length >= 40 ? sGroupCdAll.Substring(35, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper8"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl8"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp8"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 8;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar8"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl8"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk8"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd8"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl8"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal8"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl8"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //9
            if (ImportTax.Cstr(dro["dppar9"]) != "" || ImportTax.cInt(dro["dpobl9"]) != 0 ||
                ImportTax.cInt(dro["dpadd9"]) != 0 || ImportTax.cInt(dro["dpadl9"]) != 0)
            {
                sDpGroupCd = sGroupCdAll.Length >= 45 ? sGroupCdAll.Substring(40, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper9"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl9"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp9"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 9;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar9"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl9"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk9"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd9"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl9"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal9"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl9"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //10
            if (ImportTax.Cstr(dro["dppar10"]) != "" || ImportTax.cInt(dro["dpobl10"]) != 0 ||
                ImportTax.cInt(dro["dpadd10"]) != 0 || ImportTax.cInt(dro["dpadl10"]) != 0)
            {
                // Slot 10 needs at least 50 characters and reads offset 45.
                sDpGroupCd = sGroupCdAll.Length >= 50 ? sGroupCdAll.Substring(45, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper10"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl10"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp10"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 10;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar10"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl10"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk10"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd10"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl10"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal10"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl10"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //11
            if (ImportTax.Cstr(dro["dppar11"]) != "" || ImportTax.cInt(dro["dpobl11"]) != 0 ||
                ImportTax.cInt(dro["dpadd11"]) != 0 || ImportTax.cInt(dro["dpadl11"]) != 0)
            {
                sDpGroupCd = sGroupCdAll.Length >= 55 ? sGroupCdAll.Substring(50, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper11"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl11"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp11"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 11;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar11"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl11"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk11"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd11"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl11"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal11"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl11"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //12           
            if (ImportTax.Cstr(dro["dppar12"]) != "" || ImportTax.cInt(dro["dpobl12"]) != 0 ||
                ImportTax.cInt(dro["dpadd12"]) != 0 || ImportTax.cInt(dro["dpadl12"]) != 0)
            {
                sDpGroupCd = sGroupCdAll.Length >= 60 ? sGroupCdAll.Substring(55, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper12"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl12"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp12"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 12;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar12"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl12"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk12"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd12"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl12"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal12"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl12"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //13
            if (ImportTax.Cstr(dro["dppar13"]) != "" || ImportTax.cInt(dro["dpobl13"]) != 0 ||
                ImportTax.cInt(dro["dpadd13"]) != 0 || ImportTax.cInt(dro["dpadl13"]) != 0)
            {
                sDpGroupCd = sGroupCdAll.Length >= 65 ? sGroupCdAll.Substring(60, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper13"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl13"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp13"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 13;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar13"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl13"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk13"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd13"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl13"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal13"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl13"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //14
            if (ImportTax.Cstr(dro["dppar14"]) != "" || ImportTax.cInt(dro["dpobl14"]) != 0 ||
                ImportTax.cInt(dro["dpadd14"]) != 0 || ImportTax.cInt(dro["dpadl14"]) != 0)
            {
                sDpGroupCd = sGroupCdAll.Length >= 70 ? sGroupCdAll.Substring(65, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper14"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl14"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp14"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 14;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar14"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl14"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk14"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd14"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl14"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal14"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl14"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            //15
            if (ImportTax.Cstr(dro["dppar15"]) != "" || ImportTax.cInt(dro["dpobl15"]) != 0 ||
                ImportTax.cInt(dro["dpadd15"]) != 0 || ImportTax.cInt(dro["dpadl15"]) != 0)
            {
                // The last slot needs all 75 characters that the truncation above can leave, and
                // reads offset 70.
                sDpGroupCd = sGroupCdAll.Length >= 75 ? sGroupCdAll.Substring(70, 5) : "";
                dPersonal = ImportTax.Cstr(dro["dpper15"]) == "Y" ? dDpBpPerCent : 0;
                iDpNL = ImportTax.Cstr(dro["dpnl15"]) == "Y" ? 1 : 0;
                iDpAddDp = ImportTax.Cstr(dro["dpaddp15"]) == "Y" ? 1 : 0;
                dr = sqlTbl_DP.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = iMinorce;
                dr["Type"] = iType;
                dr["SrNo"] = 15;
                dr["DpDescription"] = ImportTax.Cstr(dro["dppar15"]);
                dr["DpOBL"] = ImportTax.cInt(dro["dpobl15"]);
                dr["DpBlock"] = ImportTax.cInt(dro["dpbk15"]);
                dr["DpUpto"] = ImportTax.cInt(dro["dpadd15"]);
                dr["DpAfter"] = ImportTax.cInt(dro["dpadl15"]);
                dr["DpGroupCd"] = sDpGroupCd;
                dr["DpSales"] = ImportTax.cInt(dro["dpsal15"]);
                dr["DpPersonal"] = dPersonal;
                dr["DpBkNil"] = iDpNL;
                dr["DpAdddp"] = iDpAddDp;
                dr["DPCL"] = ImportTax.cInt(dro["dpcl15"]);
                sqlTbl_DP.Rows.Add(dr);
            }
            // Staged for every source row that passed the type check, even when no slot was
            // staged. A client with several source rows therefore gets one TblDPCl row per source
            // row.
            dr = sqlTbl_DPCL.NewRow();
            dr["ClientId"] = sCodeForSave;
            dr["MinorId"] = iMinorce;
            dr["Type"] = iType;
            // These three columns come straight from the source row through cInt, without any slot
            // logic.
            dr["DPSH50"] = ImportTax.cInt(dro["DPSH50"]);
            dr["DPPER"] = ImportTax.cInt(dro["DPPER"]);
            dr["DPDEPA"] = ImportTax.cInt(dro["DPDEPA"]);
            sqlTbl_DPCL.Rows.Add(dr);
        }

        /// <summary>
        /// Loads only the column layout of both target tables. The staged tables start empty, so
        /// every row added later is new.
        /// </summary>
        private void FillSQLInfo()
        {
            // The shared connection is closed and reopened so it is open for the fills below,
            // whatever state it was in before.
            SqlConnection con = ImportInfo.sqlConSoftware;
            con.Close();
            con.Open();
            // With FMTONLY ON the server returns metadata without rows, so Fill builds the columns
            // but adds no data.
            sqlCmd_DP = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblDepreciation;SET FMTONLY OFF;", con);
            sqlDa_DP = new SqlDataAdapter(sqlCmd_DP);
            // The command builder derives insert SQL from the select; passing true makes parameter
            // names follow the column names. UpdateData removes existing rows itself and every
            // staged row is in the Added state, so the adapter only issues inserts.
            sqlCBuilder_DP = new SqlCommandBuilder(sqlDa_DP);
            sqlDa_DP.InsertCommand = sqlCBuilder_DP.GetInsertCommand(true);
            sqlDa_DP.Fill(sqlDs_DP, "sqlTbl_DP");
            if (sqlDs_DP != null && sqlDs_DP.Tables.Count > 0)
            {
                sqlTbl_DP = sqlDs_DP.Tables[0];
                dvSql_DP = sqlTbl_DP.DefaultView;
            }


            // Same schema-only load for TblDPCl, on the same open connection.
            sqlCmd_DPCL = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblDPCl;SET FMTONLY OFF;", con);
            sqlDa_DPCl = new SqlDataAdapter(sqlCmd_DPCL);
            sqlCBuilder_DPCL = new SqlCommandBuilder(sqlDa_DPCl);
            sqlDa_DPCl.InsertCommand = sqlCBuilder_DPCL.GetInsertCommand(true);
            sqlDa_DPCl.Fill(sqlDs_DPCL, "sqlTbl_DPCL");
            if (sqlDs_DPCL != null && sqlDs_DPCL.Tables.Count > 0)
            {
                sqlTbl_DPCL = sqlDs_DPCL.Tables[0];
                dvSql_DPCL = sqlTbl_DPCL.DefaultView;
            }
        }

        /// <summary>
        /// Builds the source table name and folder from the software year, opens the OLE DB
        /// connection, and reads the whole table into memory before closing the connection.
        /// </summary>
        private void FillOldTaxInfo()
        {
           ImportInfo. ReportProgress(3, "Retrieving DP Data from Old Tax Software");
            String sOldDBPath; 
            int iOldYear = ImportInfo.iSoftwareYear;
            // Years above 2000 are reduced to two digits and then 10 is added. For example, 2023
            // gives 23 and then 33, so the table is DP933 in folder Database\Data933. A year of
            // 2000 or below is not reduced, so 2000 gives 2010.
            if (iOldYear > 2000)
                iOldYear -= 2000;
            iOldYear += 10; 

            OldTblName = "DP9" + iOldYear.ToString();

            sOldDBPath = "Database\\Data9" + iOldYear.ToString();
            // A separator is added only when the configured old path lacks a trailing backslash,
            // so it is never doubled.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
                sOldDBPath = "\\" + sOldDBPath;

            sOldDBPath = ImportInfo.sSoftwareOldPath + sOldDBPath;            

            // Open is outside the try, so a failure to open propagates without reaching the
            // finally block.
            oleCon_DP = ImportCommonFunctions.GetFoxConn(sOldDBPath);
            oleCon_DP.Open();
            try
            {
                // The table name built above is joined directly into the SQL text.
                oleCmd_DP = new OleDbCommand("Select * from  " + OldTblName, oleCon_DP);
                oleDa_DP = new OleDbDataAdapter(oleCmd_DP);
                // Reads the full source table, not just the clients in the import log; Import
                // filters it in memory.
                oleDa_DP.Fill(oleDs_DP, OldTblName);
                if (oleDs_DP != null && oleDs_DP.Tables.Count > 0)
                {
                    oleTbl_DP = oleDs_DP.Tables[0];
                    oleDv_DP = oleTbl_DP.DefaultView;
                }
            }
            finally
            {
                // The connection is closed even when Fill throws; the filled dataset stays usable
                // without it.
                oleCon_DP.Close();
            }
        }

        /// <summary>
        /// Must run after Import, inside the caller's transaction. It deletes the existing
        /// TblDepreciation and TblDPCl rows for the clients in ImportInfo.sPartyNewList, then
        /// inserts all staged rows. Because the deletes come first, imported clients end with only
        /// the staged rows. It returns true whenever no exception is thrown.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            // The adapters are handed the transaction before either delete runs, so whatever
            // ImportInfo.AssignTransaction sets up is in place when Update executes.
            ImportInfo.AssignTransaction(sqlDa_DP, sqlT);
            ImportInfo.AssignTransaction(sqlDa_DPCl, sqlT);
            SqlCommand sqlCmdDel = new SqlCommand();
            sqlCmdDel.Connection = ImportInfo.sqlConSoftware;
            sqlCmdDel.Transaction = sqlT;
            // sPartyNewList is spliced directly into the IN list. It must already hold at least
            // one client id, formatted and comma-separated as SQL expects.
            sqlCmdDel.CommandText = "delete from TblDepreciation where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdDel.ExecuteNonQuery();

            // TblDPCl is cleared for the same clients, using the same command object and
            // transaction.
            sqlCmdDel.CommandText = "delete from TblDPCl where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdDel.ExecuteNonQuery();

            

            // Only rows still in the Added state are sent, one insert each; rows detached during
            // Import are not sent.
            sqlDa_DP.Update(sqlTbl_DP);
            sqlDa_DPCl.Update(sqlTbl_DPCL);
            // Runs after both updates, so it sees each table's row state as it stands once Update
            // returns.
            ImportInfo.SetErrorTrack(sqlTbl_DP);
            ImportInfo.SetErrorTrack(sqlTbl_DPCL);
            return true;
        }
    }
}
