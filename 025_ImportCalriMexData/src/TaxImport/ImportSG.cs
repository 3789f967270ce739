/*
 * Copies one year's SG rows from the old software into two SQL Server tables: TBLSG holds one
 * header row per old row and TblSGDetail holds its detail lines. Import loads empty, schema-only
 * copies of both tables, reads the whole old table, and for each code pair in
 * ImportInfo.tblImportLog clears any rows already built for the save code before adding new ones.
 * A failure on a code clears that code's rows again, so no partial rows for it remain. UpdateData
 * must follow Import; it deletes and then inserts in both tables within the caller's transaction.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Data.Common; 

namespace ImportCalriMexData.TaxImport
{
    class ImportSG
    {
        string sCodeForImport;
        string sCodeForSave;

        OleDbConnection oleCon_SG;
        OleDbDataAdapter oleDa_SG;
        OleDbCommand oleCmd_SG;
        DataTable oleTbl_SG;
        DataView oleDv_SG;
        DataRowView oleDrv_SG;
        string OldTblName;

        DataSet oleDs_SG = new DataSet();

        SqlDataAdapter sqlDa_SG;
        SqlCommand sqlCmd_SG;
        SqlCommandBuilder sqlCBuilder_SG;
        DataSet sqlDs_SG = new DataSet();
        DataTable sqlTbl_SG;
        DataView dvSql_SG;

        SqlDataAdapter sqlDa_SGD;
        SqlCommand sqlCmd_SGD;
        SqlCommandBuilder sqlCBuilder_SGD;
        DataSet sqlDs_SGD = new DataSet();
        DataTable sqlTbl_SGD;
        DataView dvSql_SGD;


        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing SG Data");
            ImportInfo.WriteLog("Importing SG Data", true);

            // If the old table is empty, no code is processed and both SQL tables stay empty.
            if (oleDv_SG.Count > 0)
            {
                for (int intJ = 0; intJ < ImportInfo.tblImportLog.Rows.Count; intJ++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[intJ]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[intJ]["sCodeForSave"].ToString();

                        // Calling Delete on a row in Added state removes it from the table at
                        // once, so the view shrinks on each pass and Delete(0) empties it. This
                        // drops rows added earlier in this run for the same save code, e.g. when
                        // two log rows share one. The filter stays set on DefaultView afterwards,
                        // but Update works on the table and ignores it.
                        DataView dvTmp = sqlTbl_SG.DefaultView;
                        dvTmp.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvTmp.Count > 0)
                        { dvTmp.Delete(0); }

                        dvTmp = sqlTbl_SGD.DefaultView;
                        dvTmp.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvTmp.Count > 0)
                        { dvTmp.Delete(0); }

                        oleDv_SG.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_SG.Count > 0)
                        {
                        for (int intD = 0; intD < oleDv_SG.Count; intD++)
                            {
                                ImportRow(oleDv_SG[intD].Row);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Removes everything built for this code in both tables, including rows
                        // added before the failure, then logs the code, the message and the stack
                        // trace.
                        DataView dvErr = sqlTbl_SG.DefaultView;
                        dvErr.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvErr.Count > 0)
                        { dvErr.Delete(0); }
                        dvErr = sqlTbl_SGD.DefaultView;
                        dvErr.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvErr.Count > 0)
                        { dvErr.Delete(0); }
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }

                }
            }
            ImportInfo.WriteLog("SG Import Completed", true);
            return "";
        }

        /// <summary>
        /// Adds one TBLSG row keyed by save code, MinorId and SGID, then calls ImportRowSGD for row
        /// ids 1 through 7, so one old row yields at most 14 detail rows.
        /// </summary>
        void ImportRow(DataRow dro)
        {
            Int32 minorid, SGid;
            string typ = dro["type"].ToString();
            if (typ.Length > 1)
            {
                // A second character that is neither a digit nor blank makes Convert.ToInt32
                // throw, and the caller's catch handles it.
                minorid = (typ.Substring(1, 1).Trim() == "" ? 0 : Convert.ToInt32(typ.Substring(1, 1)));
            }
            else
            {
                minorid = 0;
            }
            // The first character of type is the SGID and the second is the minor id. For example,
            // "23" gives SGID 2 and MinorId 3, while "2" or "2 " gives MinorId 0. An empty type
            // throws here, and the caller's catch then removes all of this code's rows.
            SGid = Convert.ToInt16(typ.Substring(0, 1));

            DataRow drN = sqlTbl_SG.NewRow();
            drN["ClientId"] = sCodeForSave;
            drN["MinorId"] = minorid;
            drN["SGID"] = SGid;
            drN["SGSALN"] = ImportTax.Cstr(dro["saln"]);
            drN["SGTREX"] = ImportTax.cInt(dro["sgtrex"]);
            drN["SGSALP50C"] = ImportTax.cInt(dro["SGsalp50c"]);
            drN["SGSALPAC"] = ImportTax.cInt(dro["SGSALPAC"]);
            drN["SGVALCHK"] = ImportTax.cInt(dro["SGVALCHK"]);
            drN["SGSALDT"] = ImportTax.cDate(dro["SGSALDT"]);
            drN["SGPURDT"] = ImportTax.cDate(dro["SGPURDT"]);
            drN["SGMOD"] = ImportTax.Cstr(dro["SGmod"]);
            drN["SGMSAL"] = ImportTax.cInt(dro["SGMSAL"]);
            drN["SGSLUMP"] = ImportTax.cInt(dro["SGSLUMP"]);
            drN["SG54B"] = ImportTax.cInt(dro["SG54B"]);
            drN["SG54D"] = ImportTax.cInt(dro["SG54D"]);
            drN["SALP"] = ImportTax.cInt(dro["SALP"]);
            drN["SG54DA"] = ImportTax.cInt(dro["SG54DA"]);
            drN["SG54BA"] = ImportTax.cInt(dro["SG54BA"]);
            sqlTbl_SG.Rows.Add(drN);

            for (int i = 1; i <= 7; i++)
            {
                ImportRowSGD(dro, minorid, SGid, i);
            }
        }

        void ImportRowSGD(DataRow dro, Int32 minorid, Int32 SGid, Int32 rowid)
        {
            string part ="part" + rowid.ToString();
            string amt = "amt" + rowid.ToString();
           
            DataRow drN;
            if (ImportTax.cInt(dro[amt]) != 0)
            {
                drN = sqlTbl_SGD.NewRow();
                drN["ClientId"] = sCodeForSave;
                drN["MinorId"] = minorid;
                drN["SGID"] = SGid;
                drN["RowId"] = rowid;
                drN["DetailType"] = "C";
                drN["Detail"] = ImportTax.Cstr(dro[part]);
                drN["Amount"] = ImportTax.cInt(dro[amt]);
                sqlTbl_SGD.Rows.Add(drN);
            }
            if (rowid == 1){
                part = "sgimpp";
                amt = "sgimpcost";
            }
            else {
                part = "sgimpp"+ rowid.ToString();
                amt = "sgimpcost" + rowid.ToString();
            }
            if (ImportTax.cInt(dro[amt]) != 0)
            {
                drN = sqlTbl_SGD.NewRow();
                drN["ClientId"] = sCodeForSave;
                drN["MinorId"] = minorid;
                drN["SGID"] = SGid;
                drN["RowId"] = rowid;
                drN["DetailType"] = "I";
                drN["Detail"] = ImportTax.Cstr(dro[part]);
                drN["Amount"] = ImportTax.cInt(dro[amt]);
                sqlTbl_SGD.Rows.Add(drN);
            }
       
        }

        /// <summary>
        /// Both tables use the schema-only pattern: FMTONLY ON returns only column metadata, so
        /// each Fill yields an empty table, and Update inserts its added rows with the generated
        /// insert command. The shared connection is closed and reopened so Open works either way,
        /// and it stays open for UpdateData.
        /// </summary>
        void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();

            sqlCmd_SG = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLSG;SET FMTONLY OFF;", sqlCon);
            sqlDa_SG = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_SG);
            sqlCBuilder_SG = new SqlCommandBuilder(sqlDa_SG);
            sqlDa_SG.InsertCommand = sqlCBuilder_SG.GetInsertCommand(true);
            sqlDa_SG.Fill(sqlDs_SG, "sqlTbl_SG");
            if (sqlDs_SG != null)
            {
                if (sqlDs_SG.Tables.Count > 0)
                {
                    sqlTbl_SG = sqlDs_SG.Tables[0];
                    dvSql_SG = sqlTbl_SG.DefaultView;
                }
            }
            sqlCmd_SGD = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblSGDetail ;SET FMTONLY OFF;", sqlCon);
            sqlDa_SGD = new SqlDataAdapter(sqlCmd_SGD);
            sqlCBuilder_SGD = new SqlCommandBuilder(sqlDa_SGD);
            sqlDa_SGD.InsertCommand = sqlCBuilder_SGD.GetInsertCommand(true);
            sqlDa_SGD.Fill(sqlDs_SGD, "sqlTbl_SGD");
            if (sqlDs_SGD != null)
            {
                if (sqlDs_SGD.Tables.Count > 0)
                {
                    sqlTbl_SGD = sqlDs_SGD.Tables[0];
                    dvSql_SGD = sqlTbl_SGD.DefaultView;
                }
            }
        }

        void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving SG Data from Old Tax Software");
            string p;
            // Year 2009 becomes 9, plus 10 gives 19, so the table is SG919 in Database\Data919
            // under the old path. A backslash is added only if the path lacks one.
            Int32 yr = ImportInfo.iSoftwareYear;
            if (yr > 2000) { yr = yr - 2000; }
            yr = yr + 10;
            OldTblName = "SG9" + yr.ToString();
            p = "Database\\Data9" + yr.ToString();
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
                { p = "\\" + p; }
            p = ImportInfo.sSoftwareOldPath + p;
            oleCon_SG = ImportCommonFunctions.GetFoxConn(p);
            // Open comes before the try, so the finally block closes the connection only after
            // Open has succeeded.
            oleCon_SG.Open();
            try
            {
            oleCmd_SG = new OleDbCommand("Select * from  " + OldTblName, oleCon_SG);
            oleDa_SG = new OleDbDataAdapter(oleCmd_SG);
            oleDa_SG.Fill(oleDs_SG, OldTblName);
            if (oleDs_SG != null)
            {
                if (oleDs_SG.Tables.Count > 0)
                {
                    oleTbl_SG = oleDs_SG.Tables[0];
                    oleDv_SG = oleTbl_SG.DefaultView;
                }
            }
            }
            finally
            {
            oleCon_SG.Close();
            }
        }

        /// <summary>
        /// Deletes the existing rows for the codes in sPartyNewList from both tables, then inserts
        /// the built rows, header table first and detail table second. The list text goes inside IN
        /// (...) as is. The delete command and both adapters get the caller's transaction.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_SG, sqlT);
            ImportInfo.AssignTransaction(sqlDa_SGD, sqlT);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            cmd.Transaction = sqlT;
            cmd.CommandText = "delete from TblSG where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from TblSGDetail where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();


            sqlDa_SG.Update(sqlTbl_SG);
            sqlDa_SGD.Update(sqlTbl_SGD);
            ImportInfo.SetErrorTrack(sqlTbl_SG);
            ImportInfo.SetErrorTrack(sqlTbl_SGD);
            return true;
        }


    }
}
