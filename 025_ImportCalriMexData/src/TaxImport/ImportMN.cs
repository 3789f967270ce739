/*
 * Imports up to four minor-child records per client from the year's old MN table into the shared
 * TaxStatic.sqlTbl_MN, which has the TblMinor layout. Import loads the empty TblMinor schema into
 * that static table and loads the old table. For each import-log entry it drops rows already
 * queued for the client and expands the first matching old row into one TblMinor row per filled
 * name slot. UpdateData later deletes the listed clients' TblMinor rows and inserts the queued
 * rows in the caller's transaction.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;


namespace ImportCalriMexData.TaxImport
{
    class ImportMN
    {
        string sCodeForImport, sCodeForSave;


        private OleDbConnection oleCon_MN;
        private OleDbDataAdapter oleDa_MN;
        OleDbCommand oleCmd_MN;
        DataSet oleDs_MN = new DataSet();
        DataTable oleTbl_MN;
        DataView oleDv_MN;
        DataRowView oleDrv_MN;
        string OldTblName;

        SqlDataAdapter sqlDa_MN;
        SqlCommand sqlCmd_MN;
        SqlCommandBuilder sqlCBuilder_MN;
        DataSet sqlDs_MN = new DataSet();
        DataView dvSql_MN;

        /// <summary>
        /// Requires FillSQLInfo to set TaxStatic.sqlTbl_MN before the loop; if the old table is
        /// empty, no client is processed.
        /// </summary>
        public string Import()
        {
            //Fill SQL Info
            FillSQLInfo();

            //Fill Old TAX Info
            FillOldTaxInfo();


            ImportInfo.ReportProgress(3, "Importing MN Data");
            ImportInfo.WriteLog("Importing MN Data", true);
            if (oleDv_MN.Count > 0)
            {

                for (int iCounterA = 0; iCounterA < ImportInfo.tblImportLog.Rows.Count; iCounterA++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[iCounterA]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[iCounterA]["sCodeForSave"].ToString();
                        //Remove Existing Data
                        DataView dv1 = TaxStatic.sqlTbl_MN.DefaultView;
                        dv1.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dv1.Count > 0)
                        {
                            dv1.Delete(0);
                        }

                        oleDv_MN.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                        // Only the first old row for a code is used; further rows with the same
                        // CodeNo are ignored.
                        if (oleDv_MN.Count > 0)
                        {
                            ImportRow(oleDv_MN[0].Row);
                        }
                    }
                    catch (Exception exc)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(exc.Message, false);
                        ImportInfo.WriteLog(exc.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("MN Import Completed",true);
            return "";
        }

        /// <summary>
        /// Slots 1 to 4 are tried in turn; each filled slot becomes a separate row whose MinorId
        /// equals the slot number.
        /// </summary>
        private void ImportRow(DataRow dro)
        {

            for (int i = 1; i <= 4; i++)
            {
                ImportRowMN(dro, i);
            }
        }

        /// <summary>
        /// Column names are built from the slot number, so for MNid 2 the source columns are
        /// mnnam2, mnnamf2, mnnamm2, mnnaml2, mndt2, mnpan2 and mnnature2, and MCode becomes MIN2.
        /// </summary>
        private void ImportRowMN(DataRow dro, int MNid)
        {

            string p = "mnnam" + MNid.ToString();
            string f = "mnnamf" + MNid.ToString();
            string m = "mnnamm" + MNid.ToString();
            string l = "mnnaml" + MNid.ToString();
            string n = "mndt" + MNid.ToString();
            string c = "MIN" + MNid.ToString();
            string panm = "mnpan" + MNid.ToString();
            string natm = "mnnature" + MNid.ToString();
            string relm = "CHILD";

            // An empty full-name column marks the slot as unused and no row is written; the slot's
            // other columns are not checked.
            if (ImportTax.Cstr(dro[p]) == "")
            {
                return;
            }

            DataRow drn = TaxStatic.sqlTbl_MN.NewRow();
            drn["ClientId"] = sCodeForSave;
            drn["MinorId"] = MNid;
            drn["MFullName"] = ImportTax.Cstr(dro[p]);
            drn["MFirstName"] = ImportTax.Cstr(dro[f]);
            drn["MMiddleName"] = ImportTax.Cstr(dro[m]);
            drn["MLastName"] = ImportTax.Cstr(dro[l]);
            drn["MDOB"] = ImportTax.cDate(dro[n]);
            drn["MCode"] = c;
            drn["MPan"] = ImportTax.Cstr(dro[panm]);
            drn["MNature"] = ImportTax.Cstr(dro[natm]);
            // Every imported minor gets relation CHILD and RelType 1 whatever the old data holds.
            drn["MRelation"] = relm;
            drn["RelType"] = 1;
            TaxStatic.sqlTbl_MN.Rows.Add(drn);
        }

        /// <summary>
        /// Points the shared TaxStatic.sqlTbl_MN at a fresh, row-less TblMinor table, replacing
        /// whatever it referred to before.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();

            

            sqlCmd_MN = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblMinor;SET FMTONLY OFF;", sqlCon);
            sqlDa_MN = new SqlDataAdapter(sqlCmd_MN);
            sqlCBuilder_MN = new SqlCommandBuilder(sqlDa_MN);
            sqlDa_MN.InsertCommand = sqlCBuilder_MN.GetInsertCommand(true);
            
            sqlDa_MN.Fill(sqlDs_MN, "sqlTbl_MN");
            if (sqlDs_MN != null && sqlDs_MN.Tables.Count > 0)
            {
                 TaxStatic.sqlTbl_MN = sqlDs_MN.Tables[0];
                 dvSql_MN = TaxStatic.sqlTbl_MN.DefaultView;
            }
        }

        /// <summary>
        /// iSoftwareYear 2015 becomes 15, then 25, giving table MN925 in Database\Data925 under the
        /// old path.
        /// </summary>
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving MN Data from Old Tax Software");
            //create connection
            string sConnStr;
            int iYear = ImportInfo.iSoftwareYear;

            if (iYear > 2000)
                iYear = iYear - 2000;
            iYear = iYear + 10;
            OldTblName = "MN9" + iYear.ToString();
            sConnStr = "Database\\Data9" + iYear.ToString();
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sConnStr = @"\" + sConnStr;
            }
            sConnStr = ImportInfo.sSoftwareOldPath + sConnStr;
            oleCon_MN = ImportCommonFunctions.GetFoxConn(sConnStr);


            // Fill Master
            oleCon_MN.Open();
            // Open sits before the try, so if it fails the finally Close is skipped and the
            // exception leaves Import.
            try
            {
                oleCmd_MN = new OleDbCommand("Select * from  " + OldTblName, oleCon_MN);
                oleDa_MN = new OleDbDataAdapter(oleCmd_MN);
                oleDa_MN.Fill(oleDs_MN, OldTblName);

                if (oleDs_MN != null && oleDs_MN.Tables.Count > 0)
                {
                    oleTbl_MN = oleDs_MN.Tables[0];
                    oleDv_MN = oleTbl_MN.DefaultView;
                }
            }
            finally
            {
                oleCon_MN.Close();
            }
        }

        /// <summary>
        /// Deletes TblMinor rows for every client in ImportInfo.sPartyNewList, then inserts each
        /// Added row of TaxStatic.sqlTbl_MN, all in the caller's transaction.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_MN, sqlT);
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;
            sqlCmd.CommandText = "delete from TblMinor where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlDa_MN.Update(TaxStatic.sqlTbl_MN);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_MN);
            return true;
        }

    }
}
