/*
 * Copies each client's record from the old AIR table Fr61PM into syn_co_tbl_AIR_AdditionalInfo in
 * two phases. import first builds an empty, schema-only table through FillSQLInfo. It then walks
 * ImportInfo.tblImportLog, finds each client's old code and adds one row saved under the client's
 * new code. It also writes the looked-up district name into that client's type-2 addresses in
 * ImportTax.tblAddress. UpdateData uses the adapter that FillSQLInfo creates, so it must run after
 * import; it deletes the listed clients' existing rows and inserts the new ones inside the
 * caller's transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ImportCalriMexData;

namespace ImportCalriMexData.TaxImport.AirImport
{
    class ImportAdditionalInformation
    {

        /// <summary>
        /// Old and new code of the client being processed; import sets them and ImportRow reads
        /// them, so ImportRow gives meaningful rows only inside import's loop.
        /// </summary>
        string sCodeForImport, sCodeForSave;
        DataView oleDv;
        string OldTblName;
        SqlDataAdapter sqlDa;
        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        SqlCommandBuilder sqlCBuilder;

        /// <summary>
        /// Receives the schema table, and FillSQLInfo returns Tables[0], the first table ever
        /// filled into this set.
        /// </summary>
        DataSet sqlDs = new DataSet();
        DataView dvSql = new DataView();

        public void import()
        {
            AIRStatic.sqlTbl_AdditionalInformation = FillSQLInfo(" AIR Additional Information ", "syn_co_tbl_AIR_AdditionalInfo");

            OldTblName = "Fr61PM";
            oleDv = AIRStatic.FillOldAIRInfo(" AIR Additional Information ", OldTblName);

            ImportInfo.ReportProgress(3, " Importing AIR Transaction ");
            ImportInfo.WriteLog(" Importing AIR Transaction ", true);
            if (oleDv.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    // An exception for one client is logged and the loop moves to the next client.
                    // ImportRow adds its row as its last step, so a failure before that leaves no
                    // row for the client.
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        // Quotes are doubled for the filter expression, so a code A'1 becomes
                        // CodeNo='A''1'.
                        oleDv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv.Count > 0)
                        {
                            // Only the first matching old row is imported for a client, even when
                            // several match.
                            ImportRow(oleDv[0].Row);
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

            ImportInfo.WriteLog("Additional Information Import Completed", true);
        }

        private void ImportRow(DataRow dataTable)
        {
            string sDistrictName = "";
            DataRow dr;
            dr = AIRStatic.sqlTbl_AdditionalInformation.NewRow();
            dr["CodeNo"] = sCodeForSave;
            // A non-numeric or null Cit becomes DBNull instead of stopping the row.
            dr["JudictionCode"] = ToJudictionCode(dataTable["Cit"]);
            dr["MediumAIR"] = Convert.ToString(dataTable["Medium"]);
            dr["FillingPlace"] = Convert.ToString(dataTable["Place"]);
            dr["SignPrsnNm"] = Convert.ToString(dataTable["Filer_nm"]);
            dr["SignPrsnFNm"] = Convert.ToString(dataTable["Father_nm"]);
            dr["SignPrsnDesig"] = Convert.ToString(dataTable["Desig"]);
            dr["StatusId"] = Convert.ToString(dataTable["Status"]);
            dr["FolioNo"] = Convert.ToString(dataTable["Folio"]);
            // The same value, 2, selects the addresses whose district is updated below.
            dr["DefaultAddTyp"] = 2;
            dr["DistictCode"] = Convert.ToString(dataTable["Dist_cd"]);
            dr["Govt"] = false;

            sDistrictName = AIRStatic.GetDistrictName(ImportTax.Cstr(Convert.ToString(dataTable["Dist_cd"]))).Trim();

            // This is the table's shared DefaultView, so the filter stays on it after the method
            // returns. Assigning through the row views changes the underlying rows of
            // ImportTax.tblAddress.
            DataView dv = ImportTax.tblAddress.DefaultView;
            dv.RowFilter = "codeno='" + sCodeForSave.Replace("'", "''") + "' and addresstyp=2";
            foreach (DataRowView dtr in dv)
            {
                dtr["district"] = sDistrictName;
            }

            AIRStatic.sqlTbl_AdditionalInformation.Rows.Add(dr);
        }

        /// <summary>
        /// Text that is not a number (e.g. "abc") raises FormatException and DBNull raises
        /// InvalidCastException, and both map to DBNull.Value. A number outside the Int32 range
        /// still throws OverflowException, which import catches and logs.
        /// </summary>
        private static object ToJudictionCode(object value)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch (FormatException)
            {
                return DBNull.Value;
            }
            catch (InvalidCastException)
            {
                return DBNull.Value;
            }
        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa, sqlT);

            SqlCommand sqlCmdDelete = new SqlCommand();
            sqlCmdDelete.Connection = ImportInfo.sqlConSoftware;
            sqlCmdDelete.Transaction = sqlT;

            ImportInfo.ReportProgress(3, "Updating Additional Information");
            ImportInfo.WriteLog("Updating Additional Information", true);
            // The delete and the insert share sqlT, so rolling the transaction back undoes both.
            sqlCmdDelete.CommandText = "delete from syn_co_tbl_AIR_AdditionalInfo where CodeNo IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdDelete.ExecuteNonQuery();

            // Every row was added by ImportRow and is in the Added state, so only the
            // InsertCommand from FillSQLInfo runs. Failures surface as exceptions; the method
            // otherwise returns true.
            sqlDa.Update(AIRStatic.sqlTbl_AdditionalInformation);
            ImportInfo.SetErrorTrack(AIRStatic.sqlTbl_AdditionalInformation);
            return true;
        }

        private DataTable FillSQLInfo(string Information, string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;
            // Opening an already open connection throws, so closing first lets Open succeed in
            // either state.
            sqlCon.Close();
            sqlCon.Open();

            // With FMTONLY on, SQL Server returns only column metadata, so the filled table has
            // the target's columns and no rows.
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);

            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            // Passing true makes the builder name parameters after the columns.
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);
            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);

            return sqlDs.Tables[0];
        }
    }
}
