/*
 * Copies 15G/15H schedule rows from the old TDS tables of forms 26Q, 27Q and 27EQ into an
 * in-memory copy of tbl_tds_ScheduleDetail, and writes them to SQL Server in a later call. Import
 * first loads the empty target schema. Then, for each form and each deductor listed in
 * TDSStatic.TDSImportLog, it filters the old rows by that deductor's import code and adds one new
 * row per old row whose deductee can be matched through TDSStatic.sqlTbl_15GH. The current import
 * and save codes live in fields that ImportRow and the lookup read, so those helpers work only
 * inside Import's loop. UpdateData must follow Import because it uses the adapter Import creates.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using CalriMex;

namespace ImportCalriMexData.TDSImport
{
    class Import15ghShedule
    {
        string sCodeForImport;
        string sCodeForSave;
        string FormNo;
        DataSet sqlDs_15Shdls = new DataSet();
        DataView dvSql_15Shdls = new DataView();
        DataView oleDv_15Shdls;
        string OldTblName;
        SqlConnection sqlCon_15Shdls;
        SqlCommand sqlCmd_15Shdls;
        SqlDataAdapter sqlDa_15Shdls;
        SqlCommandBuilder sqlCBuilder_15Shdls;

        /// <summary>
        /// FMTONLY ON makes the server return column metadata and no rows, so Fill creates an empty
        /// table with the target's columns; the command builder then derives the insert command
        /// that UpdateData uses for every added row, with parameters named after the columns
        /// because of the true argument.
        /// </summary>
        DataTable FillSQLInfo_15Shdls(string Information, string FormNo, string SqlTblName)
        {
            sqlCon_15Shdls = ImportInfo.sqlConSoftware;
            // The shared connection is closed and reopened so Fill starts from an open connection
            // whatever state it was left in.
            sqlCon_15Shdls.Close();
            sqlCon_15Shdls.Open();

            sqlCmd_15Shdls = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon_15Shdls);
            sqlDa_15Shdls = new SqlDataAdapter(sqlCmd_15Shdls);
            sqlCBuilder_15Shdls = new SqlCommandBuilder(sqlDa_15Shdls);
            sqlDa_15Shdls.InsertCommand = sqlCBuilder_15Shdls.GetInsertCommand(true);
            sqlDa_15Shdls.Fill(sqlDs_15Shdls, "sqlTbl_" + Information);

            return sqlDs_15Shdls.Tables[0];
        }

        public string Import()
        {
            // The empty table is kept in TDSStatic.sqlTbl_15Shdls, which ImportRow fills and
            // UpdateData writes.
            TDSStatic.sqlTbl_15Shdls = FillSQLInfo_15Shdls("15G/H Schedule", "", "tbl_tds_ScheduleDetail");
            dvSql_15Shdls = TDSStatic.sqlTbl_15Shdls.DefaultView;

            // Each pass maps a form number to its old table name; rows from all three forms build
            // up in the same target table, which nothing writes to the database until UpdateData.
            for (int f = 1; f < 4; f++)
            {
                switch (f)
                {
                    case 1: FormNo = "26Q"; OldTblName = "F26A197"; break;
                    case 2: FormNo = "27Q"; OldTblName = "F26C197"; break;
                    case 3: FormNo = "27EQ"; OldTblName = "F26J197"; break;
                }
                oleDv_15Shdls = TDSStatic.FillOldTDSInfo(" 15GH Schedules ", FormNo, OldTblName);
                
                ImportInfo.ReportProgress(3, "Importing Form " + FormNo.ToString() + " 15GH Schedules");
                ImportInfo.WriteLog("Importing Form " + FormNo + " 15GH Schedules", true);

                if (oleDv_15Shdls.Count > 0)
                {
                    for (int i = 0; i < TDSStatic.TDSImportLog.Rows.Count; i++)
                    {
                        try
                        {
                            sCodeForImport = TDSStatic.TDSImportLog.Rows[i]["sCodeForImport"].ToString();
                            sCodeForSave = TDSStatic.TDSImportLog.Rows[i]["sCodeForSave"].ToString();
                            
                            // Doubling quotes keeps a code such as O'NEIL a valid filter literal;
                            // the filter stays on the view, so the inner loop sees only this
                            // deductor's rows.
                            oleDv_15Shdls.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                            for (int r = 0; oleDv_15Shdls.Count > 0 && r < oleDv_15Shdls.Count; r++)
                            {
                                ImportRow(oleDv_15Shdls[r].Row , FormNo);
                            }
                        }
                        catch (Exception err)
                        {
                            // An exception from any row, such as a DBNull Code, ends that
                            // deductor's remaining rows for this form; it is logged and the loop
                            // moves on to the next deductor.
                            ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                            ImportInfo.WriteLog(err.Message, false);
                            ImportInfo.WriteLog(err.StackTrace, false);
                        }
                    }
                }
            }
            ImportInfo.WriteLog("15GH Schedules Import Completed", true);
            // Always returns an empty string; failures show only in the log.
            return "";
        }

        /// <summary>
        /// Rows whose old Code has no match in the 15G/H deductee table are dropped without a log
        /// entry.
        /// </summary>
        private void ImportRow(DataRow dtRow , string FormNo )
        {
            DataRow sqlDrNew = TDSStatic.sqlTbl_15Shdls.NewRow();
            sqlDrNew["DeductorCode"] = sCodeForSave;
            string lsDeducteeId_Type = GetDeducteeId_15ghId(Convert.ToInt32 (dtRow["Code"]));
            if (lsDeducteeId_Type != "")
            {
                string[] splitarr = lsDeducteeId_Type.Split('~');
                // The lookup returns "DeducteeId~EntryID_15GH", so "12~3" gives DeducteeId 12 and
                // EntryID_15GH 3.
                sqlDrNew["DeducteeId"] = Convert.ToInt32(splitarr[0]);
                sqlDrNew["EntryID_15GH"] = Convert.ToInt32(splitarr[1]);
                // An F15h of "H" forces schedule type 6; every other value takes the type from
                // Code1.
                if (dtRow["F15h"].ToString().Trim() == "H")
                {
                    sqlDrNew["ScheduleType"] = 6;
                }
                else
                {
                    sqlDrNew["ScheduleType"] = Convert.ToInt16(dtRow["Code1"]);
                }
                // The five description columns receive the old values as text, so a DBNull becomes
                // an empty string.
                sqlDrNew["Des1"] = dtRow["Parti1"].ToString();
                sqlDrNew["Des2"] = dtRow["Amount1"].ToString();
                sqlDrNew["Des3"] = dtRow["Amount2"].ToString();
                sqlDrNew["Des4"] = dtRow["Parti2"].ToString();
                sqlDrNew["Des5"] = dtRow["Date1"].ToString();
                TDSStatic.sqlTbl_15Shdls.Rows.Add(sqlDrNew);
            }
        }

        /// <summary>
        /// Filters the shared 15G/H table by the current sCodeForImport field and the old deductee
        /// code and returns the first match; the filter is left on that table's DefaultView after
        /// the call.
        /// </summary>
        private string GetDeducteeId_15ghId(int FoxCode)
        {
            DataTable dbAreaTable;
            DataView dbAreaview;

            dbAreaTable = TDSStatic.sqlTbl_15GH;
            dbAreaview = dbAreaTable.DefaultView;
            dbAreaview.RowFilter = "sCodeForImport='" + sCodeForImport.Replace("'", "''") + "' and FoxDeducteeId=" + FoxCode + "";
            if (dbAreaview.Count > 0)
            {
                return dbAreaview[0]["DeducteeId"].ToString() + "~" + dbAreaview[0]["EntryID_15GH"].ToString();
            }
            return "";
        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_15Shdls, sqlT);
            SqlCommand sqlCcmd = new SqlCommand();
            sqlCcmd.Connection = ImportInfo.sqlConSoftware;
            sqlCcmd.Transaction = sqlT;

            ImportInfo.ReportProgress(3, "Updating Schedules");
            ImportInfo.WriteLog("Updating Schedules", true);
            
            // Old schedule rows for every deductor in sPartyNewList are deleted in the same
            // transaction before the new rows are inserted, so the import replaces them rather
            // than adding to them; the list goes into the SQL text as is and must already be valid
            // inside IN.
            sqlCcmd.CommandText = "delete from tbl_tds_ScheduleDetail where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCcmd.ExecuteNonQuery();
            sqlDa_15Shdls.Update(TDSStatic.sqlTbl_15Shdls);

            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_15Shdls);
            // Returns true whenever no exception escapes; a failed delete or insert throws to the
            // caller.
            return true;
        }
    }
}
