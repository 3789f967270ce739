/*
 * Imports per-party RM figures from a year-specific FoxPro table of the old tax software into an
 * in-memory copy of TBLRM, then writes them to SQL Server inside a transaction. Import calls
 * FillSQLInfo for the empty target table and adapter and FillOldTaxInfo for the old rows, then,
 * for each party in ImportInfo.tblImportLog, turns that party's first old record into up to twenty
 * RM rows. ImportRow splits the record into twenty numbered column sets, and ImportRowRM keeps
 * only the sets that hold a nonzero value. UpdateData must follow Import, since it reuses the
 * adapter and table to replace the parties' stored rows.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using ImportSoftwareData;

namespace ImportCalriMexData.TaxImport
{
    class ImportRM
    {
        string sCodeForImport;
        string sCodeForSave;
        /// <summary>
        /// Numbers the rows kept for one party from 1 upward; it is reset for every party.
        /// </summary>
        int PrId=0;
        /// <summary>
        /// Static running totals of RMRM and RMIN over the current party's rows whose BId is 0,
        /// reset to zero for each party.
        /// </summary>
        public static long TCFXRMP = 0;
        public static long TCFXIN = 0;

        OleDbConnection oleCon_RM;
        OleDbDataAdapter oleDa_RM;
        OleDbCommand oleCmd_RM;
        DataSet oleDs_RM = new DataSet();
        DataTable oleTbl_RM;
        DataView oleDv_RM;
        DataRowView oleDrv_RM;

        string OldTblName;

        SqlDataAdapter sqlDa_RM;
        SqlCommand sqlCmd_RM;
        SqlCommandBuilder sqlCBuilder_RM;
        DataSet sqlDs_RM = new DataSet();
        DataTable sqlTbl_RM;
        DataView dvSql_RM;
       
        public string Import()
        {
                FillSQLInfo();
                FillOldTaxInfo();            

                ImportInfo.ReportProgress(3, "Importing RM Data");
                ImportInfo.WriteLog("Importing RM Data", true);

                if (oleDv_RM.Count > 0)
                {                           
                    for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                    {
                        try
                        {
                            sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                            sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                            DataView DvRMSql;
                            DvRMSql=sqlTbl_RM.DefaultView;
                            // Clears rows already added for this save code, so a party listed
                            // twice in the log keeps only the rows from its last pass.
                            DvRMSql.RowFilter = "clientid='"+sCodeForSave.Replace("'", "''")+"'";
                            
                            while(DvRMSql.Count>0)
                                DvRMSql.Delete(0);

                            oleDv_RM.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                            
                            TCFXRMP = 0;
                            TCFXIN = 0;

                            // Only the first matching old record is used; any further records with
                            // the same code are ignored.
                            if (oleDv_RM.Count > 0)
                            {
                                PrId = 0;
                                    
                                ImportRow(oleDv_RM[0].Row);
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
           
            ImportInfo.WriteLog("RM Import Completed", true);
            return "";
        }

        /// <summary>
        /// Works out the BId for the whole record, then offers each of the twenty numbered column
        /// sets to ImportRowRM.
        /// </summary>
        private void ImportRow(DataRow dro) 
        {
                PrId = 0;

              int bpid;


              // Type "F" gives BId 0; otherwise the first character must be a digit, so "3X" gives
              // 3, while a non-digit or an empty type throws and is caught by the party loop in
              // Import.
              if (ImportTax.Cstr(dro["type"]) == "F")
                  bpid = 0;
              else
                  bpid = Convert.ToInt32(ImportTax.Cstr(dro["type"]).Substring(0,1));
              
                for (int i = 1; i <= 20; i++)
                {
                    ImportRowRM(dro,i,bpid);
                }              
        }

        /// <summary>
        /// ctr selects one numbered column set, for example ctr 7 reads rmrm7, rmin7, rmia7 and
        /// rmpr7.
        /// </summary>
        private void ImportRowRM(DataRow dro, int ctr, int bpid)
        {
            string rmrm, rmin, rmia, rmpr;

            rmrm = "rmrm" + ctr.ToString();
            rmin = "rmin" + ctr.ToString();
            rmia = "rmia" + ctr.ToString();
            rmpr = "rmpr" + ctr.ToString();

            // A set whose four values are all zero is skipped, so if only sets 2 and 5 hold values
            // they become PrId 1 and PrId 2.
            if (ImportTax.cInt(dro[rmrm]) != 0 || ImportTax.cInt(dro[rmin]) != 0 || ImportTax.cInt(dro[rmia]) != 0 || ImportTax.cInt(dro[rmpr]) != 0)
            {
                PrId++;
                DataRow dro1 = sqlTbl_RM.NewRow();
                dro1["ClientId"] = sCodeForSave;
                dro1["PrId"] = PrId;
                dro1["BId"] = bpid;
                dro1["RMRM"]=ImportTax.cInt(dro[rmrm]);
                dro1["RMIN"]=ImportTax.cInt(dro[rmin]);
                dro1["RMIA"]=ImportTax.cInt(dro[rmia]);             
                dro1["RMPR"]=ImportTax.cInt(dro[rmpr]);

                sqlTbl_RM.Rows.Add(dro1);

                // Only BId 0 rows feed the static totals.
                if (bpid == 0)
                {
                    TCFXRMP += ImportTax.cInt(dro[rmrm]);
                    TCFXIN += ImportTax.cInt(dro[rmin]);
                }
            }
        }

        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();

            // FMTONLY returns the table layout without data, giving an empty table to add rows to.
            sqlCmd_RM = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLRM;SET FMTONLY OFF;", sqlCon);
            sqlDa_RM = new SqlDataAdapter(sqlCmd_RM);
            sqlCBuilder_RM = new SqlCommandBuilder(sqlDa_RM);
            sqlDa_RM.InsertCommand = sqlCBuilder_RM.GetInsertCommand(true);
            sqlDa_RM.Fill(sqlDs_RM, "sqlTbl_RM");

            if (sqlDs_RM != null && sqlDs_RM.Tables.Count > 0)
            {
                sqlTbl_RM = sqlDs_RM.Tables[0];
                dvSql_RM = sqlTbl_RM.DefaultView;
            }
        }

        /// <summary>
        /// Builds the old data folder and table name from the software year, opens a FoxPro
        /// connection there and reads the whole table into oleDv_RM.
        /// </summary>
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving RM Data from Old Tax Software");

            int tYearOin9;
            string tYearOin9xx;

            tYearOin9 = ImportInfo.iSoftwareYear;

                if (tYearOin9>2000)
                    tYearOin9 -= 2000;

                // For a year of 2015 the value becomes 15 and then 25, giving table RM925 in
                // Database\Data925.
                tYearOin9 = tYearOin9 + 10;
                OldTblName = "RM9" + tYearOin9.ToString();
                tYearOin9xx = @"Database\Data9" + tYearOin9.ToString();
                
                // A separator is added only when the old path lacks a trailing backslash, so the
                // path never gets a doubled one.
                if (ImportInfo.sSoftwareOldPath.EndsWith("\\") == false)
                    tYearOin9xx="\\"+tYearOin9xx;

                tYearOin9xx =  ImportInfo.sSoftwareOldPath+tYearOin9xx;


                oleCon_RM = ImportCommonFunctions.GetFoxConn(tYearOin9xx);
                oleCon_RM.Open();
                try
                {

                oleCmd_RM = new OleDbCommand("Select * from  " + OldTblName, oleCon_RM);
                oleDa_RM = new OleDbDataAdapter(oleCmd_RM);
                oleDa_RM.Fill(oleDs_RM, OldTblName);

                if (oleDs_RM != null && oleDs_RM.Tables.Count > 0)
                {
                    oleTbl_RM = oleDs_RM.Tables[0];
                    oleDv_RM = oleTbl_RM.DefaultView;
                }

                }
                finally
                {
                oleCon_RM.Close();
                }
        }

        public bool UpdateData(SqlTransaction sqlT)
        {          
                ImportInfo.AssignTransaction(sqlDa_RM, sqlT);
                SqlCommand sqlCmd_RM = new SqlCommand();
                sqlCmd_RM.Connection = ImportInfo.sqlConSoftware;
                sqlCmd_RM.Transaction = sqlT;
                // The listed clients' stored RM rows are deleted first so the insert that follows
                // replaces them.
                sqlCmd_RM.CommandText = "delete from TblRM where clientid IN (" + ImportInfo.sPartyNewList + ")";
                sqlCmd_RM.ExecuteNonQuery();
                sqlDa_RM.Update(sqlTbl_RM);
                ImportInfo.SetErrorTrack(sqlTbl_RM);
                return true;           
        }        
    }
}
