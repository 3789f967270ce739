/*
 * Copies deductor additional information from the old "Master" data into an in-memory copy of
 * syn_co_tbl_tds_DeductorAddtionalInfo, then writes it to SQL Server within a given transaction.
 * Import first builds the empty SQL table and its adapter through FillSQLInfo, then loads the old
 * records, filters them by each party's import code from TDSStatic.TDSImportLog, and turns every
 * match into a row through ImportRow. The current party's codes are held in fields that ImportRow
 * reads. UpdateData must follow Import, since it reuses that adapter and table to delete the
 * parties' existing rows and insert the new ones.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.OleDb;


namespace ImportCalriMexData.TDSImport
{
    class ImportDeductorAddiInfo
    {        
        string sCodeForImport;
        string sCodeForSave;
        DataSet sqlDs = new DataSet();

        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        SqlDataAdapter sqlDa;
        SqlCommandBuilder sqlCBuilder;
        DataView dvSql = new DataView();
       
        System.Data.DataView oleDv;
        string OldTblName;
        public static int NxtChallanId = 0;
     
        string FormNo;
        int i;
       
        public string Import()
        {
            // Creates the table rows are added to and the adapter UpdateData uses, so it must run
            // before any ImportRow call.
            TDSStatic.sqlTbl_DedAddiInfo = FillSQLInfo(" Deductor Additional Information ", "", "syn_co_tbl_tds_DeductorAddtionalInfo");
            dvSql = TDSStatic.sqlTbl_DedAddiInfo.DefaultView;

            OldTblName = "Master";
            // Reads the old records with no form number, since this information is not split by
            // form.
            oleDv = TDSStatic.FillOldTDSInfo(" Deductor Additional Information ", "",OldTblName);

            ImportInfo.ReportProgress(3, "Importing Deductor Additional Information ");
            ImportInfo.WriteLog("Importing Deductor Additional Information ", true);
           
        
                // With no old records the party loop is skipped and only the completion message is
                // logged.
                if (oleDv.Count > 0)
                {
                    
                    for (int i = 0; i < TDSStatic.TDSImportLog.Rows.Count; i++)
                    {
                        // Each party is wrapped separately, so one failure is logged with its code
                        // and stack trace while the remaining parties still import.
                        try
                        {
                            sCodeForImport = TDSStatic.TDSImportLog.Rows[i]["sCodeForImport"].ToString();
                            sCodeForSave = TDSStatic.TDSImportLog.Rows[i]["sCodeForSave"].ToString();
                            // Doubling single quotes keeps a code containing a quote from breaking
                            // the filter expression.
                            oleDv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                            int i1 = 0;
                           
                          // Every old record that matches the current party's code becomes one new
                          // row.
                          while (oleDv.Count > 0 && i1 < oleDv.Count)
                            {
                                ImportRow(oleDv[i1].Row,FormNo);
                                i1++;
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
         
            ImportInfo.WriteLog("Deductor Additional Information Import Completed", true);
            return "";
        }
        /// <summary>
        /// Only deletes and inserts; no helper columns exist here, so the table goes to the adapter
        /// as filled.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
                ImportInfo.AssignTransaction(sqlDa, sqlT);

                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;

                ImportInfo.ReportProgress(3,  " Updating Deductor Additional Information ");
                ImportInfo.WriteLog( " Updating Deductor Additional Information ", true);
                // The listed parties' existing rows are removed first so the insert that follows
                // replaces them.
                sqlCmd.CommandText = "delete from syn_co_tbl_tds_DeductorAddtionalInfo where DeductorCode IN ("+ImportInfo.sPartyNewList+")";
                        sqlCmd.ExecuteNonQuery();
                        sqlDa.Update(TDSStatic.sqlTbl_DedAddiInfo);
                        ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_DedAddiInfo);
                        return (true);
            }
        private DataTable FillSQLInfo(string Information, string FormNo,string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();
            // FMTONLY makes the query return only the schema, so the filled table starts with the
            // right columns and no rows.
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);
            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            // Only an insert command is built, because every row sent from this table is newly
            // added.
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);
            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);
            
            return sqlDs.Tables[0];
        }
      
            

        /// <summary>
        /// Builds one additional-information row for the current party, copying trimmed old fields
        /// and filling the change and copy flags with 0.
        /// </summary>
        private void ImportRow(DataRow dtRow,string FormNo)
        {
            
                
                    DataRow dro = TDSStatic.sqlTbl_DedAddiInfo.NewRow();
                    dro["DeductorCode"] = sCodeForSave;

                    dro["TcsNo"] = dtRow["Tcano"].ToString().Trim();
                    dro["AoCode"] = dtRow["Aocode"].ToString().Trim();
                    dro["Ward"] = dtRow["Ward"].ToString().Trim();
                    dro["RetFillPlc"] = dtRow["Ito1"].ToString().Trim();
                    // Govt is 1 only when the trimmed status is one of the eight letters listed
                    // here; any other value, including an empty one, gives 0.
                    if (dtRow["Status"].ToString().Trim() == "A" || dtRow["Status"].ToString().Trim() == "S" || dtRow["Status"].ToString().Trim() == "D" || dtRow["Status"].ToString().Trim() == "E" || dtRow["Status"].ToString().Trim() == "G" || dtRow["Status"].ToString().Trim() == "H" || dtRow["Status"].ToString().Trim() == "L" || dtRow["Status"].ToString().Trim() == "N")
                        dro["Govt"] = 1;
                    else
                        dro["Govt"] = 0;
                    dro["RespPrsnNm"] = dtRow["Sgname"].ToString().Trim();
                    dro["RespPrsnFather"] = dtRow["Fsgname"].ToString().Trim();
                    dro["FlatNo"] = dtRow["Hnor"].ToString().Trim();
                    dro["BuildNo"] = dtRow["Bunmr"].ToString().Trim();
                    dro["Road"] = dtRow["Streetr"].ToString().Trim();
                    dro["Locality"] = dtRow["Arear"].ToString().Trim();
                    dro["City"] = dtRow["Cityr"].ToString().Trim();
                    dro["StateCode"] = ImportCommonFunctions.GetStateCodeByName(dtRow["Stater"].ToString().Trim());
                    // The pin is converted through cInt instead of being kept as text, unlike most
                    // fields here.
                    dro["PinCode"] = TaxImport.ImportTax.cInt(dtRow["Pinr"]);
                    dro["Email"] = dtRow["Nodep"].ToString().Trim();
                    dro["StdCode"] = dtRow["Rstd"].ToString().Trim();
                    dro["Phone"] = dtRow["Mdname"].ToString().Trim();
                    dro["Place"] = dtRow["Place"].ToString().Trim();
                    dro["Desig"] = dtRow["Desig"].ToString().Trim();
                    dro["DeductorNmId"] = 1;
                    // The raw status is also kept as the deductor type, alongside the Govt flag
                    // derived from it.
                    dro["DeductorTyp"] = dtRow["Status"].ToString().Trim();
                    dro["LstDeductorTyp"] = dtRow["Olddedtyp"].ToString().Trim();
                    dro["MinistryCode"] = dtRow["Mintcode"].ToString().Trim();
                    dro["MinistryOthr"] = dtRow["Mintothr"].ToString().Trim();
                    dro["PAOCode"] = dtRow["Paocode"].ToString().Trim();
                    dro["DDOCode"] = dtRow["Ddocode"].ToString().Trim();
                    dro["PAORegNo"] = dtRow["Paoreg"].ToString().Trim();
                    dro["DDORegNo"] = dtRow["Ddoreg"].ToString().Trim();
                    dro["ShwBusnNm"] = 0;
                    dro["IsCopy"] = 0;
                    dro["RespPrsnAddChange"] = 0;
                    dro["DeductorAddChange"] = 0;
                    TDSStatic.sqlTbl_DedAddiInfo.Rows.Add(dro);
        }
    }      
}
