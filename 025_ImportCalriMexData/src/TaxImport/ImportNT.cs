/*
 * Copies client notes from the old tax software's yearly NT table into TblNotes and fills the
 * matching rows of TaxStatic.sqlTbl_Nt. Import loads the TblNotes schema and reads the whole old
 * table through OleDb. For each entry of ImportInfo.tblImportLog it finds the old row whose CodeNo
 * equals the import code, and ImportRow turns that row into rows keyed by the save code.
 * UpdateData must follow Import because it reuses the adapter from FillSQLInfo; it deletes the
 * stored notes of the listed clients and then inserts the rows built here.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace ImportCalriMexData.TaxImport
{
    class ImportNT
    {
        private string sCodeForImport;
        private string sCodeForSave;

        OleDbConnection oleCon_NT;
        OleDbDataAdapter oleDa_NT;
        OleDbCommand oleCmd_NT;
        DataSet oleDs_NT = new DataSet();
        DataTable oleTbl_NT;
        DataView oleDv_NT;
        DataRowView oleDrv_NT;
        string OldTblName;


        SqlDataAdapter sqlDa_Notes;
        SqlCommand sqlCmd_Notes;
        SqlCommandBuilder sqlCBuilder_Notes;
        DataSet sqlDs_Notes = new DataSet();
        DataTable sqlTbl_Notes;
        DataView dvSql_Notes;

        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing Notes Data");
            ImportInfo.WriteLog("Importing Notes Data", true);
            // When the old table has no rows, no log entry is processed and only the log lines are
            // written.
            if (oleDv_NT.Count > 0)
            {
                for (int ctr = 0; ctr < ImportInfo.tblImportLog.Rows.Count; ctr++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[ctr]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[ctr]["sCodeForSave"].ToString();
                        // sqlTbl_Notes starts without rows, so this filter only finds notes added
                        // earlier in this run, as when a save code appears twice in the log;
                        // removing them leaves only the notes from the last such entry.
                        DataView DvNotes = sqlTbl_Notes.DefaultView;
                        DvNotes.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        // Deleting a row through the view drops it from the view, so the loop ends
                        // once every matching row is gone.
                        while (DvNotes.Count > 0)
                        {
                            DvNotes.Delete(0);
                        }
                        // Quotes in the code are doubled so the filter expression stays valid;
                        // only the first matching old row is imported.
                        oleDv_NT.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_NT.Count > 0)
                        {
                             ImportRow(oleDv_NT[0].Row);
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

            ImportInfo.WriteLog("NT Import Completed", true);
            return "";
        }
        /// <summary>
        /// Adds one note row with MinorId 0 for each of the twelve old note columns whose
        /// ImportTax.Cstr value is not empty. The column decides the HeadId: ntsl gives SL, ntdu
        /// gives DEDUS80 and ntim gives RIM. The method then fills the client's row in
        /// TaxStatic.sqlTbl_Nt.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            DataRow dr;

            if (ImportTax.Cstr(dro["ntsl"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "SL";
                dr["Note"] = ImportTax.Cstr(dro["ntsl"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["nthp"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "HP";
                dr["Note"] = ImportTax.Cstr(dro["nthp"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["ntbp"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "BP";
                dr["Note"] = ImportTax.Cstr(dro["ntbp"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["ntcg"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "CG";
                dr["Note"] = ImportTax.Cstr(dro["ntcg"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["ntos"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "OS";
                dr["Note"] = ImportTax.Cstr(dro["ntos"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["ntdu"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "DEDUS80";
                dr["Note"] = ImportTax.Cstr(dro["ntdu"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["ntto"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "TI";
                dr["Note"] = ImportTax.Cstr(dro["ntto"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["ntdp"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "DC";
                dr["Note"] = ImportTax.Cstr(dro["ntdp"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["ntnt"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "GN";
                dr["Note"] = ImportTax.Cstr(dro["ntnt"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["ntap"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "AP";
                dr["Note"] = ImportTax.Cstr(dro["ntap"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["ntas"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "AS";
                dr["Note"] = ImportTax.Cstr(dro["ntas"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

            if (ImportTax.Cstr(dro["ntim"]) != "")
            {
                dr = sqlTbl_Notes.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MinorId"] = 0;
                dr["HeadId"] = "RIM";
                dr["Note"] = ImportTax.Cstr(dro["ntim"]);
                sqlTbl_Notes.Rows.Add(dr);
            }

                // An existing row for the client is updated in place; otherwise a new row is
                // filled and added only at the end, so a failure partway leaves no half-filled new
                // row in sqlTbl_Nt.
                DataRow[] drs = TaxStatic.sqlTbl_Nt.Select("clientid='" + sCodeForSave.Replace("'", "''") + "'");
                DataRow sdr;
                if (drs.Length >= 1)
                {
                    sdr = drs[0];

                }
                else
                {
                    sdr = TaxStatic.sqlTbl_Nt.NewRow();
                    sdr["ClientId"] = sCodeForSave;
                }

                sdr["ItR139"] = ImportTax.Cstr(dro["ntus"]);

                sdr["fbtr115"] = ImportTax.Cstr(dro["ntusfbt"]);

               // Negative amounts are stored as 0: an ntsltx of -500 gives itramt 0, while 1200
               // stays 1200; NTSLTX below keeps the raw value in both cases.
               sdr["itramt"] = ImportTax.cInt(dro["ntsltx"])<0?0:ImportTax.cInt(dro["ntsltx"]);

                sdr["fbtamt"] = 0;

                sdr["rplace"] = ImportTax.Cstr(dro["place"]);


                sdr["rdate"] = ImportTax.cDate(dro["prndate"]);

                sdr["NTSLTX"] = ImportTax.cInt(dro["ntsltx"]);

                if(drs.Length<1)
                { TaxStatic.sqlTbl_Nt.Rows.Add(sdr); }
            
        }
        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();

            // FMTONLY makes the server return column metadata without rows, so the adapter gets
            // the schema the command builder needs and sqlTbl_Notes starts empty.
            sqlCmd_Notes = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblNotes;SET FMTONLY OFF;", sqlCon);
            sqlDa_Notes = new SqlDataAdapter(sqlCmd_Notes);
            sqlCBuilder_Notes = new SqlCommandBuilder(sqlDa_Notes);
            // The generated INSERT uses column names as parameter names; it is the only command
            // the save needs because every row here is newly added.
            sqlDa_Notes.InsertCommand = sqlCBuilder_Notes.GetInsertCommand(true);
            sqlDa_Notes.Fill(sqlDs_Notes, "sqlTbl_Notes");
            if (sqlDs_Notes != null && sqlDs_Notes.Tables.Count > 0)
            {
                sqlTbl_Notes = sqlDs_Notes.Tables[0];
                dvSql_Notes = sqlTbl_Notes.DefaultView;
            }

        }

        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving NT Data from Old Tax Software");

            string FolderPath;
            int Yr = ImportInfo.iSoftwareYear;
            // The year becomes an offset: 2009 gives 9, plus 10 gives 19, so the table is NT919 in
            // folder Database\Data919; a year of 2000 or less skips the subtraction.
            if (Yr > 2000)
            {
                Yr = Yr - 2000;
            }
            Yr = Yr + 10;

            OldTblName = "NT9" + Yr;
            FolderPath = "Database\\Data9" + Yr;

            // A backslash is inserted only when the configured old path lacks a trailing one, so
            // the two parts join with exactly one separator.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                FolderPath = "\\" + FolderPath;
            }
            FolderPath = ImportInfo.sSoftwareOldPath + FolderPath;
            oleCon_NT = ImportCommonFunctions.GetFoxConn(FolderPath);
            // The connection is opened before the try, so the finally closes only a connection
            // that did open; the filled DataSet stays usable after closing.
            oleCon_NT.Open();
            try
            {
                oleCmd_NT = new OleDbCommand("Select * from  " + OldTblName, oleCon_NT);
                oleDa_NT = new OleDbDataAdapter(oleCmd_NT);
                oleDa_NT.Fill(oleDs_NT, OldTblName);
                if (oleDs_NT != null && oleDs_NT.Tables.Count > 0)
                {
                    oleTbl_NT = oleDs_NT.Tables[0];
                    oleDv_NT = oleTbl_NT.DefaultView;
                }
            }
            finally
            {
                oleCon_NT.Close();
            }

        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_Notes, sqlT);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            cmd.Transaction = sqlT;
            // The stored notes of every client in sPartyNewList are removed before the insert, so
            // the imported notes replace them instead of adding to them; the list text goes into
            // the IN clause as it stands.
            cmd.CommandText = "delete from TblNotes where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();
            // Update sends the rows added during Import through the generated INSERT; sqlTbl_Nt is
            // not written by this method.
            sqlDa_Notes.Update(sqlTbl_Notes);
            ImportInfo.SetErrorTrack(sqlTbl_Notes);

            return true;
        }


    }
}
