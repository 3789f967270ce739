/*
 * Copies deductee records from the old TDS data into an in-memory copy of tbl_tds_DeducteeMaster,
 * then writes them to SQL Server inside a caller-supplied transaction. Import must run first: it
 * builds the empty SQL table and its adapter through FillSQLInfo, then walks three forms and every
 * party in TDSStatic.TDSImportLog, adding one row per matching old record through ImportRow.
 * UpdateData then uses the same adapter and table, deleting the parties' existing deductees and
 * inserting the new rows. The party codes live in fields, so ImportRow reads whichever party
 * Import is currently processing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.OleDb;


namespace ImportCalriMexData.TDSImport
{
    class ImportDeductee
    {
        string sCodeForImport;
        string sCodeForSave;
        DataSet sqlDs = new DataSet();
        DataView dvSql = new DataView();
        /// <summary>
        /// Seeded from the highest deducteeId already stored and incremented once per imported row,
        /// so new ids continue past the existing ones.
        /// </summary>
        int MaxDeducteeId;
        System.Data.DataView oleDv_AMA;
        string OldTblName;
        SqlDataAdapter sqlDa;
        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        SqlCommandBuilder sqlCBuilder;
        string FormNo;

        public string Import()
        {
            // Must come before any ImportRow call, since it creates the table that rows are added
            // to and the adapter UpdateData later reuses.
            TDSStatic.sqlTbl_Deductee = FillSQLInfo("Deductee", "", "tbl_tds_DeducteeMaster");
            SqlCommand sqlc = new SqlCommand();
            sqlc.Connection = ImportInfo.sqlConSoftware;
            // ISNULL turns an empty table into 0, so the first imported deductee gets id 1; with
            // an existing maximum of 40 it gets 41.
            sqlc.CommandText = "SELECT isnull(MAX(deducteeId),0) FROM tbl_tds_DeducteeMaster";
            MaxDeducteeId = Convert.ToInt32(sqlc.ExecuteScalar());

            // Runs exactly three passes, one per form, each pairing a form number with the old
            // table that holds its deductees.
            for (int i = 1; i < 4; i++)
            {
                 switch (i)
                {
                    case 1:
                        FormNo = "26Q";
                        OldTblName = "F26AMA";
                        break;
                    case 2:
                        FormNo = "27Q";
                        OldTblName = "F26CMA";
                        break;
                    case 3:
                        FormNo = "27EQ";
                        OldTblName = "F26JMA";
                        break;
                }
                // Appends a filter to the name handed on, so only old records marked newImport='Y'
                // are requested.
                OldTblName = OldTblName + " where newImport='Y'";
                oleDv_AMA = TDSStatic.FillOldTDSInfo("Deductee", FormNo, OldTblName);

                ImportInfo.ReportProgress(3, "Importing Form" + FormNo.ToString() + " Deductee");
                    ImportInfo.WriteLog("Importing Form" + FormNo + " Deductee", true);
                
                    // A form with no old records is skipped after its progress message is logged.
                    if (oleDv_AMA.Count > 0)
                    {                        
                        for (int i1 = 0; i1 < TDSStatic.TDSImportLog.Rows.Count; i1++)
                        {
                            // The try sits inside the party loop, so a failing party is logged and
                            // the next party still runs; rows already added for the failing party
                            // stay in the table.
                            try
                            {
                                sCodeForImport = TDSStatic.TDSImportLog.Rows[i1]["sCodeForImport"].ToString();
                                sCodeForSave = TDSStatic.TDSImportLog.Rows[i1]["sCodeForSave"].ToString();
                                // Quotes are doubled because the code is embedded in a DataView
                                // filter expression literal.
                                oleDv_AMA.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                                for (int j1 = 0; oleDv_AMA.Count > 0 && j1 < oleDv_AMA.Count; j1++)
                                {
                                    ImportRow(oleDv_AMA[j1].Row, FormNo);
                                }
                            }
                            catch (Exception Ex)
                            {
                                ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                                ImportInfo.WriteLog(Ex.Message, false);
                                ImportInfo.WriteLog(Ex.StackTrace, false);
                            }
                        }

                   
                }
            }

            ImportInfo.WriteLog("Deductee Import Completed", true);
            return "";
        }
        /// <summary>
        /// Needs Import to have run, because it uses the adapter and table built there and removes
        /// the two helper columns FillSQLInfo added.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {

                ImportInfo.AssignTransaction(sqlDa, sqlT);
                // The helper columns exist only in memory, so they are dropped before the adapter
                // pushes the rows to the database table.
                TDSStatic.sqlTbl_Deductee.Columns.Remove("FoxDeducteeId");
                TDSStatic.sqlTbl_Deductee.Columns.Remove("sCodeForImport");
              
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;

                ImportInfo.ReportProgress(3, "Updating Deductee");
                ImportInfo.WriteLog("Updating Deductee", true);
                // Removing the listed parties' existing deductees first means the insert replaces
                // their data rather than duplicating it.
                sqlCmd.CommandText = "delete from Tbl_tds_deducteeMaster where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
                        sqlCmd.ExecuteNonQuery();
                        sqlDa.Update(TDSStatic.sqlTbl_Deductee);
                        ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_Deductee);
                        return (true);
            }   
        private DataTable FillSQLInfo(string Information, string FormNo,string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();
            // FMTONLY returns only column metadata, so the fill yields an empty table with the
            // real schema and no rows.
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);
            sqlDa = new SqlDataAdapter(sqlCmd);

            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            // Only an insert command is generated, because every row this class sends is new.
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);
            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);

            // Columns added after the insert command was generated, used to track each row's party
            // code and old record code.
            sqlDs.Tables[0].Columns.Add("sCodeForImport");
            sqlDs.Tables[0].Columns.Add("FoxDeducteeId");

            return sqlDs.Tables[0];
        }
        /// <summary>
        /// Maps one old record onto a new deductee row for the current party; fields the old data
        /// lacks are set to empty strings.
        /// </summary>
        private void ImportRow(DataRow dtRow, string FormNo)
        {
           
                    DataRow dtR = TDSStatic.sqlTbl_Deductee.NewRow();

                    dtR["DeducteeId"] = ++MaxDeducteeId;

                    dtR["DeductorCode"] = sCodeForSave;

                    // Convert.ToInt32 throws on a non-numeric Code, and that exception is caught
                    // by the party loop in Import.
                    dtR["FoxDeducteeId"] = Convert.ToInt32(dtRow["Code"]);

                    dtR["sCodeForImport"] = sCodeForImport;

                    dtR["FirstName"] = dtRow["frp_name"].ToString().Trim();
                    dtR["MiddleName"] = "";
                    dtR["LastName"] = "";
                    dtR["FlatNo"] = "";
                    dtR["Building"] =dtRow["Frp_add1"].ToString().Trim();
                    dtR["Road"] = dtRow["Frp_add2"].ToString().Trim();
                    dtR["Locality"] = "";
                    dtR["City"] = "";
                    dtR["StateCode"] = ImportCommonFunctions.GetStateCodeByName(dtRow["Frp_state"].ToString().Trim());
                    int pincode;
                    // A pin that does not parse, such as one with a space in it, leaves pincode at
                    // 0, and 0 is what gets stored.
                    int.TryParse(dtRow["Frp_pin"].ToString().Trim(), out pincode);
                    dtR["Pin"] = pincode;
                    dtR["PanNo"] = dtRow["frpano"].ToString().Trim();
                    dtR["Status"] = TaxImport.ImportTax.cInt(dtRow["Status"].ToString().Trim());
                    dtR["PhoneNo"]= "";
                    dtR["DeducteeNmId"]=1;
                    dtR["Email"]="";
                    dtR["FormNo"]= FormNo;
                     dtR["ExcelImport"] = 0;
                TDSStatic.sqlTbl_Deductee.Rows.Add(dtR);
        }
    }      
}
