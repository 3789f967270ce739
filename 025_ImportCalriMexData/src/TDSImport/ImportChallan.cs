/*
 * Copies challan records from the old TDS source tables into an in-memory copy of
 * tbl_tds_ChallanEntry and later writes them to SQL Server. Import first builds an empty table
 * with the SQL table's columns through FillSQLInfo and seeds NxtChallanId from the table's
 * identity. It then reads the old rows for forms 26Q, 27Q and 27EQ and passes each deductor code's
 * rows to ImportRow, which converts and buffers them. UpdateData must run after Import, because it
 * relies on the adapter FillSQLInfo created; inside the caller's transaction it deletes the listed
 * parties' challans and then inserts the buffered rows.
 */
#region using

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

using ImportCalriMexData.TaxImport;
using ImportCalriMexData.TDSImport;

#endregion

namespace ImportCalriMexData.TDSImport
{
    class ImportChallan
    {
        #region Declaration
        DataSet sqlDs = new DataSet();
        DataView dvSql = new DataView();

        private string sCodeForImport;
        private string sCodeForSave;
        private System.Data.DataView oleDv_Challan;
        private string OldTblName;
        private SqlConnection sqlCon;
        private SqlCommand sqlCmd;
        private SqlDataAdapter sqlDa;
        private SqlCommandBuilder sqlCBuilder;
        private System.Data.DataView dvSql_Challan;

        /// <summary>
        /// Static, so its value is shared by every instance: Import sets it and ImportRow hands out
        /// one value per buffered row.
        /// </summary>
        public static int NxtChallanId;
        private string FormNo;  
        #endregion

        #region Import
        public string Import()
        {
            // sql

            TDSStatic.sqlTbl_Challan = FillSQLInfo("Challan", "", "tbl_tds_ChallanEntry");
            dvSql_Challan = TDSStatic.sqlTbl_Challan.DefaultView;

            SqlCommand sqlCmd_ = new SqlCommand();
            sqlCmd_.Connection = ImportInfo.sqlConSoftware;
            // One round trip returns both the row count and the table's current identity value
            // through the two output parameters.
            sqlCmd_.CommandText = "SELECT @NoOfRec=COUNT(*),@Nxtidnt=ident_current ('tbl_tds_ChallanEntry')FROM tbl_tds_ChallanEntry";
            sqlCmd_.Parameters.Add("@NoOfRec", SqlDbType.Int);
            sqlCmd_.Parameters.Add("@Nxtidnt", SqlDbType.Int);
            sqlCmd_.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            sqlCmd_.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
            sqlCmd_.ExecuteNonQuery();

            int NoOfRec;
            int Nxtidnt;

            NoOfRec = Convert.ToInt32(sqlCmd_.Parameters["@NoOfRec"].Value);
            Nxtidnt = Convert.ToInt32(sqlCmd_.Parameters["@Nxtidnt"].Value);

            // With no rows the identity value is used as it is; otherwise the id after it is used.
            // For example, Nxtidnt 57 with existing rows gives 58 as the first new ChallanId.
            if (NoOfRec == 0)
            { NxtChallanId = Nxtidnt; }
            else
            { NxtChallanId = Nxtidnt + 1; }

            // Runs three times, once for each form and its old table.
            for (int ContractLoop = 1; ContractLoop < 4; ContractLoop++)
            {
                int l;
                int m;
                switch (ContractLoop)
                {
                    case 1:
                        FormNo = "26Q";
                        OldTblName = "F26ACHA";
                        break;
                    case 2:
                        FormNo = "27Q";
                        OldTblName = "F26CCHA";
                        break;
                    case 3:
                        FormNo = "27EQ";
                        OldTblName = "F26JCHA";
                        break;
                }
                // The filter travels inside the table-name argument, so FillOldTDSInfo receives
                // text such as "F26ACHA where newImport='Y'".
                OldTblName = OldTblName + " where newImport='Y'";

                // old

                oleDv_Challan = TDSStatic.FillOldTDSInfo("Challan", FormNo, OldTblName);
                ImportInfo.ReportProgress(3, "Importing Form " + FormNo.ToString() + " Challans");
                ImportInfo.WriteLog("Importing Form " + FormNo + " Challans", true);

                if (oleDv_Challan.Count > 0)
                {
                    // Each log row pairs the code used in the old data with the code to save;
                    // sCodeForSave is kept in a field because ImportRow reads it.
                    for (l = 0; l < TDSStatic.TDSImportLog.Rows.Count; l++)
                    {
                        // An error affects only the current code: it is logged and the loop moves
                        // on, and rows already added for that code stay in the table.
                        try
                        {
                            sCodeForImport = TDSStatic.TDSImportLog.Rows[l]["sCodeForImport"].ToString();
                            sCodeForSave = TDSStatic.TDSImportLog.Rows[l]["sCodeForSave"].ToString();

                            // Quotes are doubled so the RowFilter literal stays valid, e.g. O'Neil
                            // becomes 'O''Neil'.
                            oleDv_Challan.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                            for (m = 0; oleDv_Challan.Count > 0 && m < oleDv_Challan.Count; m++)
                            {
                                ImportRow(oleDv_Challan[m].Row, FormNo);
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
            }
            ImportInfo.WriteLog("Challan Import Completed", true);
            return ("");
        }
        #endregion

        #region Update
        public bool UpdateData(SqlTransaction sqlT)
        {
            // sqlDa is created in FillSQLInfo, which Import calls, so Import has to run before
            // this method.
            ImportInfo.AssignTransaction(sqlDa, sqlT);

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;

            ImportInfo.ReportProgress(3, "Updating Challans");
            ImportInfo.WriteLog("Updating Challans", true);

            // Existing challans of the imported parties are removed first, so running the import
            // again replaces their rows rather than adding to them; the party list is placed into
            // the SQL as text.
            sqlCmd.CommandText = "delete from Tbl_tds_ChallanEntry where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            // Compute over an empty table yields DBNull, which Convert.ToInt32 cannot convert, so
            // LstChallanEntryId is set only when rows exist.
            if (TDSStatic.sqlTbl_Challan.Rows.Count > 0)
            { TDSImport.LstChallanEntryId = Convert.ToInt32(TDSStatic.sqlTbl_Challan.Compute("Max(ChallanId)", "")); }

            // The rows were added with NewRow and Rows.Add, so the adapter sends them as INSERTs
            // through the builder's command.
            sqlDa.Update(TDSStatic.sqlTbl_Challan);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_Challan);
            return true;
        }
        #endregion

        #region Fill SQL Info...
        DataTable FillSQLInfo(string Information, string FormNo, string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;
            // Closing before opening means the shared connection is open here whatever state it
            // was in before.
            sqlCon.Close();
            sqlCon.Open();
            // With FMTONLY ON the server returns only column metadata, so Fill creates the table's
            // columns without loading any rows.
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);

            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);

            // Passing true makes the builder name its parameters after the columns.
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);
            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);
            // Returns the first table of this instance's DataSet; on a new instance that is the
            // table just filled.
            return (sqlDs.Tables[0]);
        }
        #endregion

        #region Import Row...

        void ImportRow(DataRow dtRow, String FormNo)
        {

            // Rows with no challan date or with quarter "0" are skipped, and NxtChallanId is not
            // advanced for them.
            if (ImportTax.cDate(dtRow["Frchdt"]).ToString() == "" || dtRow["term"].ToString().Trim() == "0")
            { return; }

            DataRow drowChallan = TDSStatic.sqlTbl_Challan.NewRow();

            drowChallan["ChallanId"] = NxtChallanId;
            drowChallan["DeductorCode"] = sCodeForSave;
            drowChallan["Quarter"] = dtRow["term"].ToString().Trim();
            drowChallan["ChallanNo"] = dtRow["Frchanchar"].ToString();
            drowChallan["OldChallanNo"] = dtRow["Frchanchar"].ToString();
            drowChallan["ChallanDate"] = ImportTax.cDate(dtRow["Frchdt"]);
            drowChallan["OldChallanDate"] = ImportTax.cDate(dtRow["Frchdt"]);
            drowChallan["TDSAmount"] = ImportTax.cInt(dtRow["Tds44"]);
            drowChallan["ScAmount"] = ImportTax.cInt(dtRow["Sur44"]);
            drowChallan["CsAmount"] = ImportTax.cInt(dtRow["Ecess44"]);
            drowChallan["HCsAmount"]=0;
            drowChallan["IntAmount"] = ImportTax.cInt(dtRow["Int44"]);
            drowChallan["OtherAmount"] = ImportTax.cInt(dtRow["Other44"]);
            drowChallan["OldTDSAmount"] = ImportTax.cInt(dtRow["oldTds44"]);
            drowChallan["OldScAmount"] = ImportTax.cInt(dtRow["oldSur44"]);
            drowChallan["OldCsAmount"] = ImportTax.cInt(dtRow["oldEcess44"]);
            drowChallan["OldHCsamount"] = 0;
            drowChallan["OldIntAmount"] = ImportTax.cInt(dtRow["oldInt44"]);
            drowChallan["OldOtherAmount"] = ImportTax.cInt(dtRow["oldOther44"]);
            drowChallan["SectionId"] =TDSStatic.ReturnSectionId(dtRow["Section"].ToString().Trim());
            drowChallan["BSRNo"] = dtRow["Brcode"].ToString().Trim();
            drowChallan["OldBSRNo"] = dtRow["Brcode"].ToString().Trim();
            drowChallan["ChequeNo"] = ImportTax.cInt(dtRow["Cheque44"].ToString());
            drowChallan["OldChequeNo"] = ImportTax.cInt(dtRow["Cheque44"].ToString());
            // BookEntry is 1 only when Book44 is present and true; null or false gives 0.
            drowChallan["BookEntry"] = (dtRow["Book44"] != DBNull.Value && Convert.ToBoolean(dtRow["Book44"]))?1:0;
            drowChallan["CinNo"] = dtRow["Cin44"].ToString().Trim();
            // LineNo stays null when Chrec is null.
            drowChallan["LineNo"] = dtRow["Chrec"] == DBNull.Value ? DBNull.Value : Convert.ToInt16(dtRow["Chrec"]);
            drowChallan["FormNo"] = FormNo;
            drowChallan["ExcelImport"] = 0;
            // Correction type "A" is stored as "I"; any other value is copied unchanged.
            drowChallan["CorrectionType"] = (dtRow["Chalcorr"].ToString()=="A")?"I":dtRow["Chalcorr"].ToString();

            TDSStatic.sqlTbl_Challan.Rows.Add(drowChallan);
            // The id is advanced only after a row is added, so the buffered rows get consecutive
            // ChallanIds.
            NxtChallanId = NxtChallanId + 1;
        }

        #endregion
    }
}
