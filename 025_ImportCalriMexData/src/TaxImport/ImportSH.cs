/*
 * Rebuilds share rows in TaxStatic.sqlTbl_SH from two yearly tables of the old tax software, SH
 * and SS, and saves them to TblSH. Import loads the TBLSH schema and reads both old tables. For
 * each entry of ImportInfo.tblImportLog it clears rows already built for the save code, adds one
 * row per SH record through ImportRow, then adds one per SS record through ImportRowSS, numbering
 * RowId across both. UpdateData must come after Import; it deletes the stored rows of the listed
 * clients and inserts the built rows through the adapter from FillSQLInfo.
 */
using System;
using System.Data;
using ImportCalriMexData;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace ImportCalriMexData.TaxImport
{
    class ImportSH
    {
        private string sCodeForImport;
        private string sCodeForSave;

        OleDbConnection oleCon_SH;
        OleDbDataAdapter oleDa_SH;
        OleDbCommand oleCmd_SH;
        DataSet oleDs_SH = new DataSet();
        DataTable oleTbl_SH;
        DataView oleDv_SH;
        DataRowView oleDrv_SH;
        string OldTblName;

        OleDbConnection oleCon_SS;
        OleDbDataAdapter oleDa_SS;
        OleDbCommand oleCmd_SS;
        DataSet oleDs_SS = new DataSet();
        DataTable oleTbl_SS;
        DataView oleDv_SS;
        DataRowView oleDrv_SS;


        SqlDataAdapter sqlDa_SH;
        SqlCommand sqlCmd_SH;
        SqlCommandBuilder sqlCBuilder_SH;
        DataSet sqlDs_SH = new DataSet();
        DataView dvSql_SH;


        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing SH,SS Data");
            ImportInfo.WriteLog("Importing SH,SS Data", true);
            // The SS records are read only inside this block, so when the old SH table has no
            // rows, no SS rows are imported either.
            if (oleDv_SH.Count > 0)
            {
                int shctr = 0;
                for (int ctr = 0; ctr < ImportInfo.tblImportLog.Rows.Count; ctr++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[ctr]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[ctr]["sCodeForSave"].ToString();
                        // TaxStatic.sqlTbl_SH starts without rows, so this only removes rows built
                        // earlier in this run for a save code repeated in the log.
                        DataView sqlSh = TaxStatic.sqlTbl_SH.DefaultView;
                        sqlSh.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (sqlSh.Count > 0)
                        {
                            sqlSh.Delete(0);
                        }
                        oleDv_SH.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        oleDv_SS.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        // The SH count is kept so SS rows are numbered after them: with 3 SH and 2
                        // SS records the RowIds are 1 to 3, then 4 and 5.
                        shctr = oleDv_SH.Count;
                        if (oleDv_SH.Count > 0)
                        {
                            for (int i = 0; i < oleDv_SH.Count; i++)
                            {
                                ImportRow(oleDv_SH[i].Row, i);
                            }
                        }

                        if (oleDv_SS.Count > 0)
                        {
                            for (int i = 0; i < oleDv_SS.Count; i++)
                            {
                                ImportRowSS(oleDv_SS[i].Row, i,shctr);
                            }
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

            ImportInfo.WriteLog("SH,SS Import Completed", true);
            return "";
        }
        /// <summary>
        /// Maps one old SH record onto a new row with RowId ctr + 1; most columns copy by name, but
        /// AMT1 goes to PAMT1 and MSAL goes to SAL.
        /// </summary>
        private void ImportRow(DataRow dro, int ctr)
        {
            DataRow dr = TaxStatic.sqlTbl_SH.NewRow();
            dr["ClientId"] = sCodeForSave;
            dr["RowId"] = ctr+1;
            dr["SName"] = ImportTax.Cstr(dro["SName"]);
            dr["SDate"] = ImportTax.cDate(dro["SDate"]);
            dr["SALP"] = ImportTax.cInt(dro["SALP"]);
            dr["SLTREXP"] = ImportTax.cInt(dro["SLTREXP"]);
            dr["PDATE"] = ImportTax.cDate(dro["PDate"]);
            dr["PAMT1"] = ImportTax.cInt(dro["AMT1"]);
            dr["SHQTY"] = ImportTax.cInt(dro["SHQTY"]);
            dr["SHVALCHK"] = ImportTax.cInt(dro["SHVALCHK"]);

            dr["SHLS"] = ImportTax.Cstr(dro["SHLS"]);
            dr["SHLU"] = ImportTax.Cstr(dro["SHLU"]);
            dr["SAL"] = ImportTax.cInt(dro["MSAL"]);
            dr["LGYR1"] = ImportTax.Cstr(dro["LGYR1"]);

            dr["SH2010PR"] = ImportTax.cDbl(dro["SH2010PR"]);
            dr["LGIND1"] = ImportTax.cInt(dro["LGIND1"]);
            dr["SH20IN"] = ImportTax.cInt(dro["SH20IN"]);
            dr["SH10IN"] = ImportTax.cInt(dro["SH10IN"]);

            dr["SH2010"] = ImportTax.Cstr(dro["SH2010"]);
            dr["SH20TX"] = ImportTax.cInt(dro["SH20TX"]);
            dr["SH10TX"] = ImportTax.cInt(dro["SH10TX"]);


            // A sh947yn value of 3 is stored as 0; any other value is kept as it is.
            dr["SHUS94"] = ImportTax.cInt(dro["sh947yn"]) == 3 ? 0 : ImportTax.cInt(dro["sh947yn"]);
            dr["SHUS94DIV"] = ImportTax.cInt(dro["sh947"]);
            dr["SHUS94ADJ"] = ImportTax.cInt(dro["sh947ad"]);

            TaxStatic.sqlTbl_SH.Rows.Add(dr);
        }

        /// <summary>
        /// Turns one SS record into a share row. Both amounts are the old values multiplied by
        /// SALP, which is also stored as SHQTY. SHLS, SHLU, SLTREXP and SHVALCHK are fixed, and
        /// columns not set here keep their defaults.
        /// </summary>
        private void ImportRowSS(DataRow dro, int ctr, int shctr)
        {
            // Example: SHSLP 12.5 and SALP 40 give a SALP column of 500, and SHPUP 10 gives PAMT1
            // 400, with SHQTY 40.
            double dslp = ImportTax.cDbl(dro["SHSLP"]) * ImportTax.cDbl(dro["SALP"]);
            double dpup = ImportTax.cDbl(dro["SHPUP"]) * ImportTax.cDbl(dro["SALP"]);
            
            DataRow dr = TaxStatic.sqlTbl_SH.NewRow();
            dr["ClientId"] = sCodeForSave;

            dr["RowId"] = shctr + ctr+1;
            dr["SName"] = ImportTax.Cstr(dro["SName"]);
            dr["SDate"] = ImportTax.cDate(dro["SDate"]);
            dr["SALP"] = dslp;
            dr["SLTREXP"] = 0;
            dr["PDATE"] = ImportTax.cDate(dro["PDate"]);
            dr["PAMT1"] = dpup;
            dr["SHQTY"] = ImportTax.cInt(dro["SALP"]);
            dr["SHVALCHK"] = 0;

            dr["SHLS"] = "S";
            dr["SHLU"] = "T";
            dr["SAL"] = ImportTax.cInt(dro["MSAL"]);
           

            TaxStatic.sqlTbl_SH.Rows.Add(dr);
        }
        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();

            // FMTONLY returns only the column layout, so the table gets the TBLSH schema the
            // command builder needs and no stored rows.
            sqlCmd_SH = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLSH;SET FMTONLY OFF; ", sqlCon);
            sqlDa_SH = new SqlDataAdapter(sqlCmd_SH);
            sqlCBuilder_SH = new SqlCommandBuilder(sqlDa_SH);
            sqlDa_SH.InsertCommand = sqlCBuilder_SH.GetInsertCommand(true);
            sqlDa_SH.Fill(sqlDs_SH, "sqlTbl_SH");
            if (sqlDs_SH != null && sqlDs_SH.Tables.Count > 0)
            {
                // The table is kept in TaxStatic.sqlTbl_SH, which Import fills and UpdateData
                // saves.
                TaxStatic.sqlTbl_SH = sqlDs_SH.Tables[0];
                dvSql_SH = TaxStatic.sqlTbl_SH.DefaultView;
            }
        }

        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving SH Data from Old Tax Software");

            string FolderPath;
            int Yr = ImportInfo.iSoftwareYear;
            // The year becomes an offset: 2009 gives 9, plus 10 gives 19, so the tables are SH919
            // and SS919 in folder Database\Data919.
            if (Yr > 2000)
            {
                Yr = Yr - 2000;
            }
            Yr = Yr + 10;

            OldTblName = "SH9" + Yr;
            FolderPath = "Database\\Data9" + Yr;

            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                FolderPath = "\\" + FolderPath;
            }
            FolderPath = ImportInfo.sSoftwareOldPath + FolderPath;
            oleCon_SH = ImportCommonFunctions.GetFoxConn(FolderPath);
            oleCon_SH.Open();
            try
            {
                oleCmd_SH = new OleDbCommand("Select * from  " + OldTblName, oleCon_SH);
                oleDa_SH = new OleDbDataAdapter(oleCmd_SH);
                oleDa_SH.Fill(oleDs_SH, OldTblName);
                if (oleDs_SH != null && oleDs_SH.Tables.Count > 0)
                {
                    oleTbl_SH = oleDs_SH.Tables[0];
                    oleDv_SH = oleTbl_SH.DefaultView;
                }
            }
            finally
            {
                oleCon_SH.Close();
            }
            // Both tables are read from the same folder on separate connections; after this line
            // OldTblName holds the SS table name.
            OldTblName = "SS9" + Yr;
            oleCon_SS = ImportCommonFunctions.GetFoxConn(FolderPath);
            oleCon_SS.Open();
            try
            {
                oleCmd_SS = new OleDbCommand("Select * from  " + OldTblName, oleCon_SS);
                oleDa_SS = new OleDbDataAdapter(oleCmd_SS);
                oleDa_SS.Fill(oleDs_SS, OldTblName);
                if (oleDs_SS != null && oleDs_SS.Tables.Count > 0)
                {
                    oleTbl_SS = oleDs_SS.Tables[0];
                    oleDv_SS = oleTbl_SS.DefaultView;
                }
            }
            finally
            {
                oleCon_SS.Close();
            }

        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_SH, sqlT);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            cmd.Transaction = sqlT;
            // Deleting the stored rows of the listed clients first makes the inserted rows replace
            // them instead of adding to them; sPartyNewList goes into the IN clause as it stands.
            cmd.CommandText = "delete from TblSH where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();
            // Every row in the table was added during Import, so Update issues only INSERT
            // commands.
            sqlDa_SH.Update(TaxStatic.sqlTbl_SH);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_SH);

            return true;
        }
    }
}
