/*
 * Copies investment records from the old software's FoxPro table "inve" into the SQL table
 * tblTaxInvestment, one batch per code pair listed in ImportInfo.tblImportLog. FillSQLData loads
 * only the schema of the target table and builds its insert command, and FillOldInfo loads every
 * old row into memory. Import then turns the old rows into new rows in that in-memory table,
 * giving them consecutive Inv_Id values. UpdateData writes the result inside the caller's
 * transaction. The order of calls is Import first, then UpdateData, because UpdateData relies on
 * the adapter and view that Import sets up.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using ImportSoftwareData;

namespace ImportCalriMexData
{
    class ImportInvestment
    {
        private string sCodeForImport;
        private string sCodeForSave;

        CalriMex.CommFunctions.frontEndFunctions frn;

        /// <summary>
        /// Adapter, command and builder stay in fields so that UpdateData can reuse the insert
        /// command built here and attach the transaction to it.
        /// </summary>
        private SqlDataAdapter sqlDa_Investment;
        private SqlCommand sqlCmd_Investment;
        SqlCommandBuilder sqlCBuilder_Investment;
        private DataSet sqlDs_Investment = new DataSet();
        OleDbConnection oleInvesment;
        OleDbDataAdapter oleda;
        OleDbCommand olecm;
        OleDbCommandBuilder olecmdb;
        DataSet dsO;
        /// <summary>
        /// View over the target table; Import filters it by CodeNo and UpdateData clears that
        /// filter.
        /// </summary>
        DataView dvInve;
        /// <summary>
        /// Closes and reopens the shared connection so it starts in a known open state. Because
        /// FMTONLY ON returns columns but no rows, the filled table starts empty, and every row in
        /// it later comes from Import.
        /// </summary>
        private void FillSQLData()
        {
            SqlConnection sqlConn = ImportInfo.sqlConCalriMex;
            if (sqlConn.State != ConnectionState.Closed) { sqlConn.Close();}
            sqlConn.Open();
            sqlCmd_Investment = new SqlCommand("SET FMTONLY ON;SELECT * FROM tblTaxInvestment;SET FMTONLY OFF;", sqlConn);
            sqlDa_Investment = new SqlDataAdapter(sqlCmd_Investment);
            sqlCBuilder_Investment = new SqlCommandBuilder(sqlDa_Investment);
            // The builder takes the column list from the schema query; passing true names the
            // insert parameters after the columns.
            sqlDa_Investment.InsertCommand = sqlCBuilder_Investment.GetInsertCommand(true);
            sqlDa_Investment.Fill(sqlDs_Investment, "tblTaxInvestment");
            if ((sqlDs_Investment != null) && (sqlDs_Investment.Tables.Count > 0))
            {
           // dvInve is set only when a table was filled, and Import reads it without checking.
           dvInve = sqlDs_Investment.Tables[0].DefaultView;
            }
        }
        /// <summary>
        /// Builds the old data path by adding a backslash only when one is missing, so "C:\Old" and
        /// "C:\Old\" both give "C:\Old\Database\Datagn".
        /// </summary>
        private void FillOldInfo()
        {
            ImportInfo.ReportProgress(2, "Retrieving Investment Data from Old Software");
            string sOldFilePath = "Database\\Datagn";
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sOldFilePath = "\\" + sOldFilePath;
            }
            sOldFilePath = ImportInfo.sSoftwareOldPath + sOldFilePath;
            oleInvesment = ImportCommonFunctions.GetFoxConn(sOldFilePath);
            olecm = new OleDbCommand();
            oleda = new OleDbDataAdapter();
            dsO = new DataSet();
            olecm.Connection = oleInvesment; oleda.SelectCommand = olecm;
            olecm.CommandText = "Select  * From inve";
            // The connection is not opened here; the adapter opens it for the fill and closes it
            // again.
            oleda.Fill(dsO, "Investment");
        }
        public void Import()
        {
            FillSQLData();
            FillOldInfo();
            frn = new CalriMex.CommFunctions.frontEndFunctions();
            ImportInfo.ReportProgress(2, "Importing Investment");
            // dt is never read; rows are added through the view's table instead.
            DataTable dt = dvInve.Table;
            DataTable dtO = dsO.Tables[0];
            
            if (dtO.Rows.Count > 0)
            {

                CalriMex.CommFunctions.dataConnSQL dc = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                // The first new Inv_Id is one above the largest in the database, or 1 if the table
                // is empty. For example, with a largest Inv_Id of 41, rows get 42, 43 and so on.
                // The counter is shared by all codes in this run, so ids stay unique across the
                // whole batch.
                int iMaxID = Convert.ToInt32(dc.ExecSclrQryText("select isnull(max(Inv_Id),0) + 1 from tblTaxInvestment"));
                
                // Each log row pairs the code to read from the old data (sCodeForImport) with the
                // code to store under (sCodeForSave).
                for (int j = 0; j < ImportInfo.tblImportLog.Rows.Count; j++)
                {

                    sCodeForSave = ImportInfo.tblImportLog.Rows[j]["sCodeForSave"].ToString();
                    sCodeForImport = ImportInfo.tblImportLog.Rows[j]["sCodeForImport"].ToString();
                    try
                    {
                        // Single quotes are doubled to keep the filter expression valid. Deleting
                        // the matching rows drops any rows added earlier in this run for the same
                        // save code, so a duplicate log entry replaces them rather than adding
                        // them twice.
                        dvInve.RowFilter = "CodeNo='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvInve.Count > 0)
                        {
                            // Deleting always takes index 0, because each delete removes the row
                            // from the filtered view and shifts the rest down.
                            dvInve.Delete(0);
                        }
                        DataTable dtS = dvInve.Table;
                        DataTable dtN = dsO.Tables[0];
                        DataView dv = dtN.DefaultView;
                        dv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        for (int k = 0; k < dv.Count; k++)
                        {
                            DataRow dr = dtS.NewRow();
                            
                            // Convert.ToByte throws on a value that is not numeric or is outside 0
                            // to 255. The catch below then reports the code and skips the rest of
                            // that code's rows, and rows already added for it stay in the table.
                            byte iInv_Code = Convert.ToByte(dv[k]["Code"].ToString().Trim());
                            string sInv_Date = Convert.ToString(dv[k]["Invdat"].ToString().Trim());
                            string sInv_MatDate = Convert.ToString(dv[k]["Invmda"].ToString().Trim());
                          
                            dr["Inv_Id"] = iMaxID;
                            dr["CodeNo"] = sCodeForSave;
                            dr["inv_code"] = iInv_Code;
                            // An empty old date leaves the target column unset, so it is saved as
                            // null.
                            if (sInv_Date.ToString() != "" && !DBNull.Value.Equals(sInv_Date) && sInv_Date != null)
                            { dr["inv_date"] = Convert.ToDateTime(sInv_Date); }
                            if (sInv_MatDate.ToString() != "" && !DBNull.Value.Equals(sInv_MatDate) && sInv_MatDate != null)
                            { dr["inv_maturity_date"] = Convert.ToDateTime(sInv_MatDate); }


                            // Code calculation mode                  
                            if ((iInv_Code == 2) || (iInv_Code == 3))
                            {
                                // Codes 2 and 3 are forced to mode "Y" and code 6 to "M". Any
                                // other code keeps the old invcal value.
                                dr["inv_cal_mode"] = "Y";
                            }
                            else if (iInv_Code == 6)
                            {
                                dr["inv_cal_mode"] = "M";
                            }
                            else 
                            {
                                dr["inv_cal_mode"] = Convert.ToString(dv[k]["invcal"].ToString().Trim());
                            }



                            // Code for Amount
                            if (dv[k]["Invamt"].ToString().Trim() != "")
                            {
                                // Each numeric field becomes 0 when the old value is blank after
                                // trimming. A non-blank value that is not a number throws, and the
                                // catch below reports it.
                                dr["inv_amt"] = Convert.ToDecimal(dv[k]["Invamt"].ToString().Trim());
                            }
                            else
                            {
                                dr["inv_amt"] = 0;
                            }

                            // Code for Interest Rate
                            if (dv[k]["Invrat"].ToString().Trim() != "")
                            {
                                dr["inv_interest_rate"] = Convert.ToDecimal(dv[k]["Invrat"].ToString().Trim());
                            }
                            else
                            {
                                dr["inv_interest_rate"] = 0;
                            }


                            // Code for Interest Maturity
                            if (dv[k]["Inmatu"].ToString().Trim() != "")
                            {
                                dr["inv_interest_maturity"] = Convert.ToDecimal(dv[k]["Inmatu"].ToString().Trim());
                            }
                            else
                            {
                                dr["inv_interest_maturity"] = 0;
                            }


                            // Code for Maturity Amount
                            if (dv[k]["Invmoamt"].ToString().Trim() !="")
                            {
                                dr["inv_maturity_Amt"] = Convert.ToDecimal(dv[k]["Invmoamt"].ToString().Trim());
                            }
                            else
                            {
                                dr["inv_maturity_Amt"] = 0;
                            }

                            
                            //Code for other values
                            dr["inv_no"] = Convert.ToString(dv[k]["Invino"].ToString().Trim());
                            dr["inv_info"] = Convert.ToString(dv[k]["Invoff"].ToString().Trim());


                            //Code For KVP ID
                            if (iInv_Code == 3)
                            {
                                // kvp_id is read only for code 3; every other code stores 0.
                                dr["inv_kvp_id"] = Convert.ToByte(dv[k]["kvp_id"].ToString().Trim());
                            }
                            else
                            {
                                dr["inv_kvp_id"] = 0;
                            }
                      
                      
                     
                            dtS.Rows.Add(dr);
                         
                            iMaxID++;                            
                           
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure is reported against the old code and the loop carries on with
                        // the next log row.
                        ImportInfo.ReportError(sCodeForImport, ex);
                    }
                }
            }
        }
        /// <summary>
        /// Runs inside the caller's transaction, deleting old rows and then inserting new ones, and
        /// returns true whenever it does not throw.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
          
            // Clears the CodeNo filter left over from Import.
            dvInve.RowFilter = "";
            ImportInfo.AssignTransaction(sqlDa_Investment, sqlT);

          

            SqlCommand cmdDelete = new SqlCommand();
            cmdDelete.Connection = ImportInfo.sqlConCalriMex;
            cmdDelete.Transaction = sqlT;
            // ImportInfo.sPartyNewList is inserted into the SQL as is, so it must already be a
            // valid comma-separated list of quoted codes. Deleting before the update lets
            // re-imported codes replace their old database rows.
            cmdDelete.CommandText = "delete from tblTaxInvestment where CodeNo IN (" + ImportInfo.sPartyNewList + ")";
            cmdDelete.ExecuteNonQuery();

            // Only rows added by Import are inserted; rows deleted in memory were never saved, so
            // they produce no command.
            sqlDa_Investment.Update(dvInve.Table);
            ImportInfo.SetErrorTrack(dvInve.Table);
            
            return true;
           
        }
      
    }
}
