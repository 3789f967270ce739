/*
 * Builds employee salary-detail rows for Form 24Q from the old table Fr24A and saves them to
 * tbl_tds_SDInfo. Import first loads an empty, schema-only copy of tbl_tds_SDInfo into
 * TDSStatic.sqlTbl_EmpSDInfo through FillSQLInfo_SD, which also prepares the adapter that
 * UpdateData reuses. For each TDSImportLog entry it then filters the old rows by CodeNo and hands
 * each one to ImportRow. ImportRow resolves the employee, derives the totals and sets each Old*
 * column from the new value. UpdateData must follow Import: within the given transaction it
 * deletes the existing rows for the listed parties and inserts the buffered rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ImportCalriMexData.TDSImport
{
    class ImportEmpSDInformation
    {
        #region Variable Decalration
        private string sCodeForImport;
        private string sCodeForSave;

        /// <summary>
        /// sqlDs receives the schema table, and sqlDa keeps the adapter and insert command for
        /// UpdateData.
        /// </summary>
        private DataSet sqlDs = new DataSet();
        private DataView dvSql = new DataView();
        private SqlConnection sqlCon;
        private SqlCommand sqlCmd;
        private SqlDataAdapter sqlDa;
        private SqlCommandBuilder sqlCBuilder;

        DataView oleDv;
        string OldTblName;
        #endregion

        public string Import()
        {
            // The empty FormNo argument is not read by FillSQLInfo_SD; the first argument becomes
            // part of the DataSet table name.
            TDSStatic.sqlTbl_EmpSDInfo = FillSQLInfo_SD(" Importing Employee SD Information ", "", "tbl_tds_SDInfo");
            dvSql = TDSStatic.sqlTbl_EmpSDInfo.DefaultView;
            oleDv = TDSStatic.FillOldTDSInfo(" Importing Employee SD Information ", "24Q", "Fr24A");
            ImportInfo.ReportProgress(3, " Importing Employee SD Information ");
            ImportInfo.WriteLog(" Importing Employee SD Information ", true);
            if (oleDv.Count > 0)
            {
                for (int i = 0; i < TDSStatic.TDSImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = TDSStatic.TDSImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = TDSStatic.TDSImportLog.Rows[i]["sCodeForSave"].ToString();

                        // The old employee data keys deductors by CodeNo, where the challan data
                        // uses Code.
                        oleDv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        for (int j = 0; oleDv.Count > 0 && j < oleDv.Count; j++)
                        {
                            ImportRow(oleDv[j].Row);
                        }
                    }
                    catch (Exception Ex)
                    {
                        {
                            ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                            ImportInfo.WriteLog(Ex.Message, false);
                            ImportInfo.WriteLog(Ex.StackTrace, false);
                        }
                    }
                }
            }
            return "";
        }

        private void ImportRow(DataRow dtRow)
        {
            DataRow dtRowSql = TDSStatic.sqlTbl_EmpSDInfo.NewRow();
            // The employee is matched on trimmed employee code and PAN under both the save and
            // import codes; a result of 0 drops the row.
            int iEmpId = ImportEmpTDSEntry.GetEmployeeId(dtRow["Ecode"].ToString().Trim(), sCodeForSave, sCodeForImport, dtRow["Pan"].ToString().Trim());

            if (iEmpId == 0) { return; }
            dtRowSql["EmpId"] = iEmpId;
            dtRowSql["employerCode"] = sCodeForSave;

            // Category "W" is stored as "F"; any other value is stored trimmed as it is.
            if (dtRow["Frsex"].ToString().Trim() == "W")
                dtRowSql["categoryofemp"] = "F";
            else 
                dtRowSql["categoryofemp"] = dtRow["Frsex"].ToString().Trim();

            // Convert.ToDecimal throws on a null column, which ends this code's remaining rows
            // through the catch in Import.
            dtRowSql["totalamtsal"] = Convert.ToDecimal(dtRow["Amt12"]);
            dtRowSql["totaldeduction16"] = Convert.ToDecimal(dtRow["Ded13i"]);
            dtRowSql["incotherthansal"] = Convert.ToDecimal(dtRow["Incom15"]);
            dtRowSql["totaldeduction6a80cce"] = Convert.ToDecimal(dtRow["Fr80ct"]);
            dtRowSql["totaldeduction6aothers"] = Convert.ToDecimal(dtRow["Ded19"]);
            // The Chapter VI-A total is the 80C part plus the others, for example 150000 + 25000 =
            // 175000.
            dtRowSql["totaldeduction6a"] = Convert.ToDecimal(dtRow["Fr80ct"]) + Convert.ToDecimal(dtRow["Ded19"]);
            dtRowSql["inctaxontotalinc"] = Convert.ToDecimal(dtRow["Ttax22"]);
            dtRowSql["surcharge"] = Convert.ToDecimal(dtRow["Frsurdue"]);
            dtRowSql["educess"] = Convert.ToDecimal(dtRow["Ecess65"]);
            dtRowSql["relief89"] = Convert.ToDecimal(dtRow["Ttax24"]);
            dtRowSql["lastgti"] = 0;
            // Whole-year tax is tax + surcharge + cess − relief, for example 100000 + 0 + 4000 −
            // 2000 = 102000.
            dtRowSql["totalinctaxwholeyear"] = Convert.ToDecimal(dtRow["Ttax22"]) + Convert.ToDecimal(dtRow["Frsurdue"]) + Convert.ToDecimal(dtRow["Ecess65"]) - Convert.ToDecimal(dtRow["Ttax24"]);
            dtRowSql["mode"] = dtRow["Salcorr"].ToString().Trim();
            // Quarter 4 is fixed, so the status reflects how many fourth-quarter 24Q returns exist
            // for this deductor.
            dtRowSql["correctionstatus"] = TDSStatic.GetCorrectionStatus(4, "24Q", sCodeForSave);

            if (dtRowSql["correctionstatus"].ToString().Trim() == "O")
            {
                dtRowSql["ReturnNo"] = 0;
            }
            else
            {
                // The status has the form "R" followed by a count, so "R2" gives ReturnNo 2.
                dtRowSql["ReturnNo"] = Convert.ToInt16(dtRowSql["correctionstatus"].ToString().Trim().Substring(1));
            }

            // The Old* columns copy the values just computed, while Oldmode is always "O" whatever
            // mode holds.
            dtRowSql["Oldcategoryofemp"] = dtRowSql["categoryofemp"].ToString();
            dtRowSql["Oldtotalamtsal"] = Convert.ToDecimal(dtRowSql["totalamtsal"]);
            dtRowSql["Oldtotaldeduction16"] = Convert.ToDecimal(dtRowSql["totaldeduction16"]);
            dtRowSql["Oldincotherthansal"] = Convert.ToDecimal(dtRowSql["incotherthansal"]);
            dtRowSql["Oldlastgti"] = 0;
            dtRowSql["Oldtotaldeduction6a"] = Convert.ToDecimal(dtRowSql["totaldeduction6a"]);
            dtRowSql["Oldinctaxontotalinc"] = Convert.ToDecimal(dtRowSql["inctaxontotalinc"]);
            dtRowSql["Oldsurcharge"] = Convert.ToDecimal(dtRowSql["surcharge"]);
            dtRowSql["Oldeducess"] = Convert.ToDecimal(dtRowSql["educess"]);
            dtRowSql["Oldrelief89"] = Convert.ToDecimal(dtRowSql["relief89"]);
            dtRowSql["Oldtotalinctaxwholeyear"] = Convert.ToDecimal(dtRowSql["totalinctaxwholeyear"]);
            dtRowSql["Oldtotaldeduction6a80cce"] = Convert.ToDecimal(dtRowSql["totaldeduction6a80cce"]);
            dtRowSql["Oldtotaldeduction6aothers"] = Convert.ToDecimal(dtRowSql["totaldeduction6aothers"]);
            dtRowSql["Oldmode"] = "O";
            dtRowSql["Oldcorrectionstatus"] = TDSStatic.GetCorrectionStatus(4, "24Q", sCodeForSave);
            dtRowSql["excelImport"] = IsEmployeeExlImp(Convert.ToInt32(dtRowSql["EmpId"]));
            TDSStatic.sqlTbl_EmpSDInfo.Rows.Add(dtRowSql);
        }

        #region Function

        private DataTable FillSQLInfo_SD(string Information, string FormNo, string SqlTblName)
        {
            // The shared connection is closed and reopened so it is open whatever state it was in.
            sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();
            // With FMTONLY ON the query returns only column metadata, so the fill yields an empty
            // table that carries the schema of tbl_tds_SDInfo.
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);
            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            // Passing true makes the generated insert use column-based parameter names.
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);
            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);
            return sqlDs.Tables[0];            
        }

        #endregion
        #region Check Functions

        private int IsEmployeeExlImp(int EmpId)
        {
            DataView dvSql=TDSStatic.sqlTbl_Emp.DefaultView;
            // The first employee row matching the save code and the employee id supplies the flag,
            // and 0 is returned when none match.
            dvSql.RowFilter = "CodeNo='" + sCodeForSave + "' and ClientId=" + EmpId;
            if (dvSql.Count != 0)
            {
                return Convert.ToInt32(dvSql[0]["excelimport"]);
            }
            else
            {
                return 0;
            }
        }

        #endregion

        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa, sqlT);

            SqlCommand Sqlcmd = new SqlCommand();
            Sqlcmd.Connection = ImportInfo.sqlConSoftware;
            Sqlcmd.Transaction = sqlT;
            ImportInfo.ReportProgress(3, "Updating SD Information");
            ImportInfo.WriteLog("Updating SD Information", true);
            // ImportInfo.sPartyNewList holds a SELECT statement, so the IN list here is a subquery
            // over the save codes.
            Sqlcmd.CommandText = "delete from tbl_tds_SDInfo where EmployerCode IN (" + ImportInfo.sPartyNewList + ")";
            Sqlcmd.ExecuteNonQuery();

            // Update inserts the rows added by ImportRow through the insert command built in
            // FillSQLInfo_SD, now enlisted in sqlT.
            sqlDa.Update(TDSStatic.sqlTbl_EmpSDInfo);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_EmpSDInfo);
            return true;
        }

    }

}
