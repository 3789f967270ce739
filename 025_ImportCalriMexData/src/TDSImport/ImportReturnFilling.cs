/*
 * Copies return-filing records from an older data source into two SQL tables:
 * tblReturnFilingMaster and tbl_tds_Form27A. Import first loads an empty schema copy of each
 * target table into a shared TDSStatic table, then walks every code in TDSStatic.TDSImportLog and
 * turns each matching old row into one new row per table through ImportRow. Rows only sit in
 * memory until UpdateData and UpdateData_27 are called with a transaction. Each of those deletes
 * the existing rows for the imported parties and then pushes the added rows through the adapter
 * that Import's fill step built, so Import must run first.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ImportCalriMexData.TDSImport
{
    class ImportReturnFilling
    {
        /// <summary>
        /// Source and target codes of the party currently being imported, set by Import's loop and
        /// read by ImportRow for CodeNo and DeductorCode.
        /// </summary>
        private string sCodeForImport, sCodeForSave;
        DataSet sqlDs = new DataSet();
        DataView dvSql = new DataView();
        /// <summary>
        /// View over the old FILE_RETURN data, refiltered per party code inside Import.
        /// </summary>
        DataView oleDv_RtrnFlng;
        String OldTblName;

        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        SqlDataAdapter sqlDa;
        SqlCommandBuilder sqlCBuilder;

        /// <summary>
        /// Second set of connection, adapter and data objects, used only for tbl_tds_Form27A on the
        /// software connection.
        /// </summary>
        DataSet sqlDs_27 = new DataSet();
        DataView dvSql_27 = new DataView();
        
        SqlConnection sqlCon_27;
        SqlCommand sqlCmd_27;
        SqlDataAdapter sqlDa_27;
        SqlCommandBuilder sqlCBuilder_27;

        public System.String Import()
        {
            TDSStatic.sqlTbl_RtnFlng = FillSQLInfo("Return Filling ", "", "tblReturnFilingMaster");
            dvSql = TDSStatic.sqlTbl_RtnFlng.DefaultView;

            TDSStatic.sqlTbl_27AInfo = FillSQLInfo_27("Return Filling ", "", "tbl_tds_Form27A");

            OldTblName = "FILE_RETURN";
            oleDv_RtrnFlng = TDSStatic.FillOldTDSInfo(" Filling Information ", "", OldTblName);

            ImportInfo.ReportProgress(3, " Importing Filling Information ");
            ImportInfo.WriteLog(" Importing Filling Information ", true);

            // With no old rows, nothing is imported, but the completion message is still logged.
            if (oleDv_RtrnFlng.Count > 0)
            {
                for (int l = 0; l < TDSStatic.TDSImportLog.Rows.Count; l++)
                {
                    try
                    {
                        sCodeForImport = TDSStatic.TDSImportLog.Rows[l]["sCodeForImport"].ToString();
                        sCodeForSave = TDSStatic.TDSImportLog.Rows[l]["sCodeForSave"].ToString();

                        // Single quotes are doubled so a code containing a quote still forms a
                        // valid filter expression.
                        oleDv_RtrnFlng.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        // Sorting by form, term and return number feeds rows in quarter order to
                        // ImportRow, where GetReturnNo reads the rows already added for that
                        // quarter.
                        oleDv_RtrnFlng.Sort = "Form_nm,Term,Return_no";

                        for (int j = 0; (oleDv_RtrnFlng.Count > 0 && j < oleDv_RtrnFlng.Count); j++)
                        {
                            ImportRow(oleDv_RtrnFlng[j].Row);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is logged against the party code and the loop moves on to the
                        // next code, so rows added earlier stay in the tables.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("Filling Information Import Completed", true);

            return "";
        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa, sqlT);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConCalriMex;
            cmd.Transaction = sqlT;

            ImportInfo.ReportProgress(3, " Updating Filling Information ");
            ImportInfo.WriteLog(" Updating Filling Information ", true);

            // Existing rows for the new party list and the current year are removed first, so the
            // adapter's inserts replace them rather than add to them.
            cmd.CommandText = "delete from tblReturnFilingMaster where SoftwareId=@SoftwareId and CodeNo IN (" + ImportInfo.sPartyNewList + ") and Yr=@Yr";
            cmd.Parameters.AddWithValue("@SoftwareId", ImportInfo.iSoftwareId);
            // The year is stored as a span, so a software year Y becomes "Y-(Y+1)", matching the
            // Yr value ImportRow writes.
            cmd.Parameters.AddWithValue("@Yr", ImportInfo.iSoftwareYear.ToString() + "-" + (ImportInfo.iSoftwareYear + 1).ToString());
            cmd.ExecuteNonQuery();

            // Only an InsertCommand was built, so the Added rows from ImportRow are written as
            // inserts within sqlT.
            sqlDa.Update(TDSStatic.sqlTbl_RtnFlng);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_RtnFlng);

            return true;
        }

        public bool UpdateData_27(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_27, sqlT);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            cmd.Transaction = sqlT;

            ImportInfo.ReportProgress(3, " Updating Filling Information ");
            ImportInfo.WriteLog(" Updating Filling Information ", true);

            // Every Form27A row for the listed deductors is deleted, with no year condition,
            // before the new rows are inserted.
            cmd.CommandText = "delete from tbl_tds_Form27A where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();

            sqlDa_27.Update(TDSStatic.sqlTbl_27AInfo);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_27AInfo);

            return true;
        }

        private DataTable FillSQLInfo(String Information, String FormNo, String SqlTblName)
        {
            sqlCon = ImportInfo.sqlConCalriMex;
            sqlCon.Close();
            sqlCon.Open();

            // FMTONLY returns column metadata only, so Fill creates an empty table with the
            // target's schema for new rows to be added to.
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);
            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            // Passing true makes the generated insert parameters use the column names.
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);
            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);
            // The first table of the DataSet is returned, whatever name Fill gave it.
            return sqlDs.Tables[0];
        }

        private DataTable FillSQLInfo_27(String Information, String FormNo, String SqlTblName)
        {
            sqlCon_27 = ImportInfo.sqlConSoftware;
            sqlCon_27.Close();
            sqlCon_27.Open();

            sqlCmd_27 = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon_27);
            sqlDa_27 = new SqlDataAdapter(sqlCmd_27);
            sqlCBuilder_27 = new SqlCommandBuilder(sqlDa_27);
            sqlDa_27.InsertCommand = sqlCBuilder_27.GetInsertCommand(true);
            sqlDa_27.Fill(sqlDs_27, "sqlTbl_" + Information);
            return sqlDs_27.Tables[0];
        }

        private void ImportRow(DataRow dtRow)
        {
            DataRow dr1 = TDSStatic.sqlTbl_RtnFlng.NewRow();
            DataRow dr2 = TDSStatic.sqlTbl_27AInfo.NewRow();

            String qt = "";
            // FRM26A maps to 26Q, FRM24 to 24Q and FR27E to 27EQ; any other form name becomes 27Q.
            if (dtRow["Form_Nm"].ToString().Trim() == "FRM26A")
            {
                qt = "26Q";
            }
            else if (dtRow["Form_Nm"].ToString().Trim() == "FRM24")
            {
                qt = "24Q";
            }
            else if (dtRow["Form_Nm"].ToString().Trim() == "FR27E")
            {
                qt = "27EQ";
            }
            else
            {
                qt = "27Q";
            }

            dr2["DeductorCode"] = sCodeForSave;
            dr2["FormDate"] = dtRow["Last_dt"].ToString().Trim();
            dr2["FormNo"] = qt;

            // Return numbers 1, 2 and 3 map to O, R1 and R2; any other value leaves CorrectType
            // unset.
            if (dtRow["Return_no"].ToString().Trim() == "1")
            {
                dr2["CorrectType"] = "O";
            }
            if (dtRow["Return_no"].ToString().Trim() == "2")
            {
                dr2["CorrectType"] = "R1";
            }
            if (dtRow["Return_no"].ToString().Trim() == "3")
            {
                dr2["CorrectType"] = "R2";
            }

            dr2["Quarter"] = Convert.ToInt16(dtRow["Term"]);

            dr1["CodeNo"] = sCodeForSave;
            dr1["ReturnType"] = 0;
            dr1["Quarter"] = Convert.ToInt16(dtRow["Term"]);
            dr1["SoftwareId"] = ImportInfo.iSoftwareId;
            dr1["FilingDate"] = ImportCalriMexData.TaxImport.ImportTax.cDate(dtRow["File_dt"]);
            // A row without a usable filing date is dropped. This return comes before both
            // Rows.Add calls, so neither table gets a row for it.
            if (dr1["FilingDate"].ToString() == "")
            {
                return;
            }

            dr1["SNo"] = dtRow["File_no"].ToString();
            dr1["ReturnNo"] = GetReturnNo(Convert.ToInt16(dtRow["Term"]));

            dr1["ModeOfFiling"] = "1";
            dr1["FormNo"] = qt;

            // Only the exact value "Y" marks the return as revised; IsCancel is 0 either way.
            if (Convert.ToString(dtRow["Revisert"]) == "Y")
            {
                dr1["Revised"] = 1;
                dr1["IsCancel"] = 0;
            }
            else
            {
                dr1["Revised"] = 0;
                dr1["IsCancel"] = 0;
            }
            // This overwrites the "1" set above, so ModeOfFiling is stored as 0.
            dr1["ModeOfFiling"] = 0;
            dr1["Yr"] = ImportInfo.iSoftwareYear.ToString() + "-" + (ImportInfo.iSoftwareYear + 1).ToString();

            TDSStatic.sqlTbl_RtnFlng.Rows.Add(dr1);
            TDSStatic.sqlTbl_27AInfo.Rows.Add(dr2);
        }

        /// <summary>
        /// Gives the highest ReturnNo already added for the quarter, or 1 when none exist. For
        /// example, with rows numbered 1 and 2 in quarter 3, it returns 2.
        /// </summary>
        private int GetReturnNo(int Quarter)
        {
            DataView tempDV = new DataView();
            tempDV = TDSStatic.sqlTbl_RtnFlng.DefaultView;
            if (tempDV.Count > 0)
            {
                // The filter and sort are set on the table's DefaultView, the same view held in
                // dvSql, and they stay in place after this method returns.
                tempDV.RowFilter = "Quarter=" + Quarter + "";
                if (tempDV.Count > 0)
                {
                    tempDV.Sort = "ReturnNo Desc";
                    return Convert.ToInt16(tempDV[0]["ReturnNo"]);
                }
                else
                {
                    return 1;
                }
            }
            return 1;
        }
    }
}
