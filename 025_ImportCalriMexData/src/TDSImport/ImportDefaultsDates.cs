/*
 * Copies the monthly default credit and deduction dates for form 24Q from the old TDS data (table
 * CHSLDT) into tbl_tds_DefaultDates. Import loads the destination schema into the shared
 * TDSStatic.sqlTbl_DefaultDates table. For each code pair in TDSStatic.TDSImportLog, it expands
 * every matching old row into twelve month rows. UpdateData must run afterwards, inside the
 * caller's transaction: it deletes the existing rows for the new employers and inserts the staged
 * ones through the adapter created in FillSQLInfo.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace ImportCalriMexData.TDSImport
{
    class ImportDefaultsDates
    {
        private string sCodeForImport;
        private string sCodeForSave;
        private SqlConnection sqlCon;
        private SqlCommand sqlCmd;
        private SqlDataAdapter sqlDa;
        private SqlCommandBuilder sqlCBuilder;
        DataSet sqlDs = new DataSet();
        DataView dvSql = new DataView();
        private DataView oleDv;
        private string OldTblName;
        public string Import()
        {

            // The staging table is shared through TDSStatic, so the rows ImportRow adds there are
            // the ones UpdateData later saves.
            TDSStatic.sqlTbl_DefaultDates = FillSQLInfo(" Importing Default Dates Information ","", "tbl_tds_DefaultDates");
            dvSql = TDSStatic.sqlTbl_DefaultDates.DefaultView;
            oleDv =TDSStatic.FillOldTDSInfo(" Importing Default Dates Information ", "24Q", "CHSLDT");
            ImportInfo.ReportProgress(3, " Importing Default Dates Information ");
            ImportInfo.WriteLog(" Importing Default Dates Information ", true);
            // When the old table has no rows, nothing is staged and UpdateData only performs its
            // delete.
            if (oleDv.Count > 0)
            {
                for (int i = 0; i < TDSStatic.TDSImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = TDSStatic.TDSImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = TDSStatic.TDSImportLog.Rows[i]["sCodeForSave"].ToString();
                        // Doubled quotes keep an apostrophe in the code from breaking the filter
                        // literal.
                        oleDv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        for (int j = 0; (oleDv.Count > 0) && (j < oleDv.Count); j++)
                        {
                            ImportRow(oleDv[j].Row);
                            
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
            return "";
        }

        /// <summary>
        /// Turns one old row into twelve rows. The loop counter picks the old columns Pay_dateN and
        /// Ded_dateN and is stored as Month, while MonthName follows a year running from April to
        /// March. For example, CMonth 10 reads Pay_date10 and Ded_date10 and is labelled "January".
        /// </summary>
        private void ImportRow(DataRow dtRow)
        {
            for (int CMonth = 1; CMonth <= 12; CMonth++)
            {
                DataRow dtYNR = (TDSStatic.sqlTbl_DefaultDates.NewRow());
                dtYNR["Month"] = CMonth;
                dtYNR["EmployerCode"] = sCodeForSave;
                // Old dates on or before 1 January 1900 are stored as DBNull rather than as a
                // date.
                if (Convert.ToDateTime(dtRow["Pay_date" + CMonth.ToString()]) > Convert.ToDateTime("01/01/1900"))
                {
                    dtYNR["CreditDate"] = Convert.ToDateTime(dtRow["Pay_date" + CMonth.ToString()]);
                }
                else
                {
                    dtYNR["CreditDate"] = DBNull.Value;
                }

                if (Convert.ToDateTime(dtRow["Ded_date" + CMonth.ToString()]) > Convert.ToDateTime("01/01/1900"))
                {
                    dtYNR["DeductionDate"] = Convert.ToDateTime(dtRow["Ded_date" + CMonth.ToString()]);
                }
                else
                {
                    dtYNR["DeductionDate"] = DBNull.Value;
                }
                switch (CMonth)
                {
                    case 1:
                        dtYNR["MonthName"] = "April";
                        break;
                    case 2:
                        dtYNR["MonthName"] = "May";
                        break;
                    case 3:
                        dtYNR["MonthName"] = "June";
                        break;
                    case 4:
                        dtYNR["MonthName"] = "July";
                        break;
                    case 5:
                        dtYNR["MonthName"] = "August";
                        break;
                    case 6:
                        dtYNR["MonthName"] = "September";
                        break;
                    case 7:
                        dtYNR["MonthName"] = "October";
                        break;
                    case 8:
                        dtYNR["MonthName"] = "November";
                        break;
                    case 9:
                        dtYNR["MonthName"] = "December";
                        break;
                    case 10:
                        dtYNR["MonthName"] = "January";
                        break;
                    case 11:
                        dtYNR["MonthName"] = "February";
                        break;
                    case 12:
                        dtYNR["MonthName"] = "March";
                        break;

                }
                TDSStatic.sqlTbl_DefaultDates.Rows.Add(dtYNR);

                

            }
        }


        /// <summary>
        /// Reads only the schema of the named table from the software database, as FMTONLY ON
        /// returns no rows. It builds an adapter whose generated insert command UpdateData reuses.
        /// The returned table is the first table in this instance's dataset.
        /// </summary>
        private DataTable FillSQLInfo(string Information, string FormNo, string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);
            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);
            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);
      
            return sqlDs.Tables[0];
        }



        /// <summary>
        /// Runs inside the caller's transaction. It deletes the default dates of every employer
        /// listed in ImportInfo.sPartyNewList and then inserts all staged rows, so re-importing an
        /// employer replaces its dates rather than adding duplicates.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa, sqlT);
            SqlCommand cmdSql = new SqlCommand();
            cmdSql.Connection = ImportInfo.sqlConSoftware;
            cmdSql.Transaction = sqlT;
            ImportInfo.ReportProgress(3, " Updating Default Dates Information ");
            ImportInfo.WriteLog(" Updating Default Dates Information ", true);
            cmdSql.CommandText = "delete from tbl_tds_DefaultDates where EmployerCode IN (" + ImportInfo.sPartyNewList + ")";
            cmdSql.ExecuteNonQuery();
            sqlDa.Update(TDSStatic.sqlTbl_DefaultDates);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_DefaultDates);
            return true;
        }
    }
}
