/*
 * Copies advance tax rows from a year-specific table of the old software into the SQL Server table
 * tbl_OFS_Ad. Import first loads an empty, schema-only copy of the SQL table, then reads the whole
 * old table through the connection from ImportCommonFunctions.GetFoxConn. For each code pair in
 * ImportInfo.tblImportLog it adds one new row per matching old row, saved under the new code.
 * UpdateData must come after Import: within the caller's transaction it deletes the SQL rows for
 * ImportInfo.sPartyNewList and inserts the built rows. The year, the path and the SQL connection
 * come from the static ImportInfo.
 */
using System;
using System.Data.SqlClient;
using System.Data; 
using System.Data.OleDb; 
namespace ImportCalriMexData.TaxImport
{
    class ImportAdtaxEntry
    {
        string sCodeForImport;
        string sCodeForSave;

        OleDbConnection oleCon_AD;
        OleDbDataAdapter oleDa_AD;
        OleDbCommand oleCmd_AD;
        DataTable oleTbl_AD;
        DataView oleDv_AD;
        string OldTblName;

        DataSet oleDs_AD = new DataSet();

        SqlDataAdapter sqlDa_AD;
        SqlCommand sqlCmd_AD;
        SqlCommandBuilder sqlCBuilder_AD;
        DataSet sqlDs_AD = new DataSet();
        DataTable sqlTbl_AD;
        DataView dvSql_AD;

        /// <summary>
        /// Each code pair gets its own try, so a failure is logged and the loop goes on to the next
        /// code; rows already added for the failing code stay in sqlTbl_AD. The result is always an
        /// empty string.
        /// </summary>
        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing Advance Tax Data");
            ImportInfo.WriteLog("Importing Advance Tax Data", true);

            if (oleDv_AD.Count > 0)
            {
                for (int intJ = 0; intJ < ImportInfo.tblImportLog.Rows.Count; intJ++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[intJ]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[intJ]["sCodeForSave"].ToString();

                        // Single quotes are doubled so the RowFilter literal stays intact, e.g.
                        // A'1 becomes 'A''1'.
                        oleDv_AD.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_AD.Count > 0)
                        {
                            for (int intD = 0; intD < oleDv_AD.Count; intD++)
                            {
                                ImportRow(oleDv_AD[intD].Row);
                            }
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
            ImportInfo.WriteLog("Advance Tax Import Completed", true);
            return "";

        }

        /// <summary>
        /// Builds one tbl_OFS_Ad row from an old row: codeno becomes the save code, the other
        /// columns are copied by name through the ImportTax conversions, and SoftId is set to 1.
        /// </summary>
        void ImportRow(DataRow dro)
        {
            DataRow drN = sqlTbl_AD.NewRow();
            drN["codeno"] = sCodeForSave;
            drN["adcr"] = ImportTax.Cstr(dro["adcr"]);
            drN["ad1"] = ImportTax.cInt(dro["ad1"]);
            drN["ad2"] = ImportTax.cInt(dro["ad2"]);
            drN["ad3"] = ImportTax.cInt(dro["ad3"]);
            drN["ad4"] = ImportTax.cInt(dro["ad4"]);
            drN["ad5"] = ImportTax.cInt(dro["ad5"]);
            drN["ad6"] = ImportTax.cInt(dro["ad6"]);
            drN["ad7"] = ImportTax.cInt(dro["ad7"]);
            drN["ad8"] = ImportTax.cInt(dro["ad8"]);
            drN["ad9"] = ImportTax.cInt(dro["ad9"]);
            drN["ad10"] = ImportTax.cInt(dro["ad10"]);
            drN["ad11"] = ImportTax.cInt(dro["ad11"]);
            drN["ad12"] = ImportTax.cInt(dro["ad12"]);
            drN["ad13"] = ImportTax.cInt(dro["ad13"]);
            drN["ad14"] = ImportTax.cInt(dro["ad14"]);
            drN["ad15"] = ImportTax.cInt(dro["ad15"]);
            drN["ad16"] = ImportTax.cInt(dro["ad16"]);
            drN["ad17"] = ImportTax.cInt(dro["ad17"]);
            drN["ad18"] = ImportTax.cInt(dro["ad18"]);
            drN["ad19"] = ImportTax.cInt(dro["ad19"]);
            drN["addt1"] = ImportTax.cDate(dro["addt1"]);
            drN["addt2"] = ImportTax.cDate(dro["addt2"]);
            drN["addt3"] = ImportTax.cDate(dro["addt3"]);
            drN["addt4"] = ImportTax.cDate(dro["addt4"]);
            drN["adam1"] = ImportTax.cInt(dro["adam1"]);
            drN["adam2"] = ImportTax.cInt(dro["adam2"]);
            drN["adam3"] = ImportTax.cInt(dro["adam3"]);
            drN["adam4"] = ImportTax.cInt(dro["adam4"]);
            drN["SoftId"] = 1;
            sqlTbl_AD.Rows.Add(drN);
        }

        void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // Closing first lets Open succeed whether or not the shared connection was already
            // open; it stays open for UpdateData.
            sqlCon.Close();
            sqlCon.Open();

            // With FMTONLY ON, SQL Server returns only column metadata, so Fill creates an empty
            // tbl_OFS_Ad with the right schema. Rows added to it are in Added state, and Update
            // sends them through the generated insert command, whose parameters use column names.
            sqlCmd_AD = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_OFS_Ad;SET FMTONLY OFF;", sqlCon);
            sqlDa_AD = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_AD);
            sqlCBuilder_AD = new SqlCommandBuilder(sqlDa_AD);
            sqlDa_AD.InsertCommand = sqlCBuilder_AD.GetInsertCommand(true);
            sqlDa_AD.Fill(sqlDs_AD, "tbl_OFS_Ad");
            if (sqlDs_AD != null)
            {
                if (sqlDs_AD.Tables.Count > 0)
                {
                    sqlTbl_AD = sqlDs_AD.Tables[0];
                    dvSql_AD = sqlTbl_AD.DefaultView;
                }
            }
        }

        void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving Office Assistant Data from Old Tax Software");
            string p;
            // The year picks the old table and folder: 2009 becomes 9, plus 10 gives 19, so the
            // table is Ad919 in Database\Data919 under the old path. A year of 2000 or less is not
            // reduced.
            Int32 yr = ImportInfo.iSoftwareYear;
            if (yr > 2000) { yr = yr - 2000; }
            yr = yr + 10;
            OldTblName = "Ad9" + yr.ToString();
            p = "Database\\Data9" + yr.ToString();
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            { p = "\\" + p; }
            p = ImportInfo.sSoftwareOldPath + p;
            oleCon_AD = ImportCommonFunctions.GetFoxConn(p);
            try
            {
            oleCon_AD.Open();
            oleCmd_AD = new OleDbCommand("Select * from  " + OldTblName + "", oleCon_AD);
            oleDa_AD = new OleDbDataAdapter(oleCmd_AD);
            oleDa_AD.Fill(oleDs_AD, OldTblName);
            if (oleDs_AD != null)
            {
                if (oleDs_AD.Tables.Count > 0)
                {
                    oleTbl_AD = oleDs_AD.Tables[0];
                    oleDv_AD = oleTbl_AD.DefaultView;
                }
            }
            }
            finally
            {
            oleCon_AD.Close();
            }
        }

        /// <summary>
        /// The delete runs before the inserts, so existing rows for the listed codes are replaced,
        /// not duplicated; sPartyNewList goes inside IN (...) as is. The delete command and the
        /// adapter both get the caller's transaction.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_AD, sqlT);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            cmd.Transaction = sqlT;
            cmd.CommandText = "delete from tbl_OFS_Ad where codeno IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();

            sqlDa_AD.Update(sqlTbl_AD);
            ImportInfo.SetErrorTrack(sqlTbl_AD);
            return true;
        }

    }
}
