/*
 * Copies OS data for each client in ImportInfo.tblImportLog from the old software's yearly table
 * into two SQL Server tables: TblOS gets one row per old record, and TblOSOther gets one row per
 * nonzero item slot. FillSQLInfo prepares empty schema-only tables and insert commands for both
 * targets, and FillOldTaxInfo loads the old rows not marked import 'N'. Import stages rows in
 * memory through ImportRow and ImportRowOSD. If a client fails, Import removes everything staged
 * for that client. UpdateData later replaces both tables' rows for the listed clients inside one
 * transaction, so Import must run first.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

namespace ImportCalriMexData.TaxImport
{
    class ImportOS
    {
        /// <summary>
        /// Set by Import from the current log entry and read by ImportRow and ImportRowOSD; the
        /// catch block also uses sCodeForSave to find the rows to remove.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;

        //Variable for Old ITDS Connection
        OleDbConnection oleCon_OS;
        OleDbDataAdapter oleDa_OS;
        OleDbCommand oleCmd_OS;
        DataTable oleTbl_OS;
        /// <summary>
        /// Holds the old rows loaded by FillOldTaxInfo; Import filters it by CodeNo for each
        /// client.
        /// </summary>
        DataView oleDv_OS;
        DataRowView oleDrv_OS;
        DataSet oleDs_OS = new DataSet();
        string OldTblName;

        //Variable for New CalriMex
        SqlDataAdapter sqlDa_OS;
        SqlCommand sqlCmd_OS;
        SqlCommandBuilder sqlCBuilder_OS;
        /// <summary>
        /// Staged TblOS rows; like sqlTbl_OSD, it starts with columns only.
        /// </summary>
        DataTable sqlTbl_OS;
        DataView dvSql_OS;
        DataSet sqlDs_OS = new DataSet();

        SqlDataAdapter sqlDa_OSD;
        SqlCommand sqlCmd_OSD;
        SqlCommandBuilder sqlCBuilder_OSD;
        /// <summary>
        /// Staged TblOSOther item rows; ImportRowOSD adds them under the same ClientId and MinorId
        /// as their TblOS row.
        /// </summary>
        DataTable sqlTbl_OSD;
        DataView dvSql_OSD;
        DataSet sqlDs_OSD = new DataSet();


        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing OS Data");
            ImportInfo.WriteLog("Importing OS Data", true);
            if (oleDv_OS.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        // Both staged tables are cleared for this client code before importing, so
                        // a code repeated in the log keeps only the rows from its later entry.
                        // Deleting an Added row removes it and it drops out of the view, so each
                        // loop ends.
                        DataView d1 = sqlTbl_OS.DefaultView;
                        d1.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (d1.Count > 0)
                        {
                            d1.Delete(0);
                        }

                        DataView d2 = sqlTbl_OSD.DefaultView;
                        d2.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (d2.Count > 0)
                        {
                            d2.Delete(0);
                        }

                        oleDv_OS.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_OS.Count > 0)
                        {
                            // Unlike a one-row import, every matching old row is imported, each
                            // giving one TblOS row and its own item rows.
                            for (int j = 0; j < oleDv_OS.Count; j++)
                            {
                                ImportRow(oleDv_OS[j].Row);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // ImportRow may already have added the TblOS row and some TblOSOther rows
                        // before failing, so both tables are cleared for this client and no
                        // partial data is kept.
                        DataView dE = sqlTbl_OS.DefaultView;
                        dE.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dE.Count > 0)
                        {
                            dE.Delete(0);
                        }
                        dE = sqlTbl_OSD.DefaultView;
                        dE.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dE.Count > 0)
                        {
                            dE.Delete(0);
                        }
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("OS Import Completed", true);
            // Always returns an empty string; failures appear only in the log.
            return "";
        }

        /// <summary>
        /// Builds the TblOS row and then its TblOSOther item rows. An exception partway through
        /// makes Import remove every row already added for that client.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            // Records whose trimmed, uppercased type is OS are skipped entirely and produce no
            // rows.
            string part5;
            int minorid = 0;
            if (dro["type"].ToString().ToUpper().Trim()=="OS")
                return;
            // MinorId comes from the first character only when the type has a non-blank second
            // character. For example, 2A gives 2, while 2 followed by a space, or a bare 2, gives
            // 0. A non-digit first character makes Convert.ToInt32 throw, which Import's catch
            // handles.
            if (dro["type"].ToString().Length > 1)
            {
                if (dro["type"].ToString().Substring(1,1).Trim()!="")
                    minorid = Convert.ToInt32(dro["type"].ToString().Substring(0, 1));
                else
                {
                    minorid = 0;
                }
            }
            else
                minorid = 0;
            // OSF5 is cut to at most 15 characters; a 20-character value keeps its first 15.
            if (ImportTax.Cstr(dro["OSF5"]).Length>= 15)
                part5 = ImportTax.Cstr(dro["OSF5"]).Substring(0, 15);
            else
                part5 = ImportTax.Cstr(dro["OSF5"]);

            DataRow dnEW = sqlTbl_OS.NewRow();
            dnEW["ClientID"] = sCodeForSave;
            dnEW["minorid"] = minorid;
            dnEW["OSL8A1B"] = ImportTax.cInt(dro["OSL8A1B"]);
            dnEW["OSL8PAR1"] = ImportTax.Cstr(dro["OSL8PAR1"]);
            dnEW["OSL8A2B"] = ImportTax.cInt(dro["OSL8A2B"]);
            dnEW["OSL8PAR2"] = ImportTax.Cstr(dro["OSL8PAR2"]);
            dnEW["OSL8A3B"] = ImportTax.cInt(dro["OSL8A3B"]);
            dnEW["OSL8A4B"] = ImportTax.cInt(dro["OSL8A4B"]);
            dnEW["OSL8A5B"] = ImportTax.cInt(dro["OSL8A5B"]);
            dnEW["OSL8A6B"] = ImportTax.cInt(dro["OSL8A6B"]);
            dnEW["OSL8A7B"] = ImportTax.cInt(dro["OSL8A7B"]);
            dnEW["OSL8A8B"] = ImportTax.cInt(dro["OSL8A8B"]);
            dnEW["OS115BB"] = ImportTax.cInt(dro["OS115BB"]);
            dnEW["OS10P1"] = ImportTax.Cstr(dro["OS10P1"]);
            dnEW["OS10P2"] = ImportTax.Cstr(dro["OS10P2"]);
            dnEW["OS10N1B"] = ImportTax.cInt(dro["OS10N1B"]);
            dnEW["OS10N2B"] = ImportTax.cInt(dro["OS10N2B"]);
            dnEW["OS10N3B"] = ImportTax.cInt(dro["OS10N3B"]);
            dnEW["OSAGB"] = ImportTax.cInt(dro["OSAGB"]);
            dnEW["OSAMT7B"] = ImportTax.cInt(dro["OSAMT7B"]);
            dnEW["OSAMT8B"] = ImportTax.cInt(dro["OSAMT8B"]);
            // OSLT is always written as 0 and is not read from the old row.
            dnEW["OSLT"] = 0;
            dnEW["OSPEN"] = ImportTax.cInt(dro["OSPEN"]);
            dnEW["OSL8A1A"] = ImportTax.cInt(dro["OSL8A1A"]);
            dnEW["OSL8A2A"] = ImportTax.cInt(dro["OSL8A2A"]);
            dnEW["OSL8A3A"] = ImportTax.cInt(dro["OSL8A3A"]);
            dnEW["OSL8A4A"] = ImportTax.cInt(dro["OSL8A4A"]);
            dnEW["OSL8A5A"] = ImportTax.cInt(dro["OSL8A5A"]);
            dnEW["OSL8A6A"] = ImportTax.cInt(dro["OSL8A6A"]);
            dnEW["OSL8A7A"] = ImportTax.cInt(dro["OSL8A7A"]);
            dnEW["OSL8A8A"] = ImportTax.cInt(dro["OSL8A8A"]);
            dnEW["OS115BA"] = ImportTax.cInt(dro["OS115BA"]);
            dnEW["OS10N1A"] = ImportTax.cInt(dro["OS10N1A"]);
            dnEW["OS10N2A"] = ImportTax.cInt(dro["OS10N2A"]);
            dnEW["OS10N3A"] = ImportTax.cInt(dro["OS10N3A"]);
            dnEW["OSAGA"] = ImportTax.cInt(dro["OSAGA"]);
            dnEW["OSAMT7A"] = ImportTax.cInt(dro["OSAMT7A"]);
            dnEW["OSAMT8A"] = ImportTax.cInt(dro["OSAMT8A"]);
            dnEW["OSINVE"] = ImportTax.cInt(dro["OSINVE"]);
            dnEW["OSDEPA"] = ImportTax.cInt(dro["OSDEPA"]);
            dnEW["OSL80MIN"] = ImportTax.cInt(dro["OSL80MIN"]);
            dnEW["OSPENSD"] = ImportTax.cInt(dro["OSPENSD"]);
            dnEW["OSLTEX"] = ImportTax.cInt(dro["OSLTEX"]);
            dnEW["OSF5"] = part5;
            // The TblOS row is added before its item rows, so an item failure leaves it staged
            // until Import's catch removes it.
            sqlTbl_OS.Rows.Add(dnEW);
            // Item slots 1 to 22 are processed except 7 and 8, which gives 20 calls.
            for (int i = 1; i <= 22; i++)
            {
                if (i != 7 && i != 8)
                    ImportRowOSD(dro, i, minorid);
            }
        }

        /// <summary>
        /// Reads item slot OSid from the columns osamtN and osparN. The group code for slot N is
        /// the N-th five-character piece of groupcd, starting at (N-1)*5. For example, slot 3 reads
        /// characters 10 to 14.
        /// </summary>
        private void ImportRowOSD(DataRow dro, int OSid, int minorid)
        {
            string cName, cAmt;
            int j = (OSid - 1) * 5;
            cAmt = "osamt" + OSid.ToString();
            cName = "ospar" + OSid.ToString();

            // Slots with a zero amount are skipped before groupcd is sliced, so a short groupcd
            // matters only for slots that carry an amount.
            if (ImportTax.cInt(dro[cAmt]) == 0) return;

            // Substring throws when groupcd is shorter than j+5, and Import's catch then discards
            // this client's staged rows.
            int nRetGroupId = getretgroupid(dro["groupcd"].ToString().Substring(j, 5));

            DataRow dnEW = sqlTbl_OSD.NewRow();
            dnEW["ClientId"] = sCodeForSave;
            dnEW["MinorId"] = minorid;
            dnEW["PARTICULAR"] = ImportTax.Cstr(dro[cName]);
            dnEW["RETGROUPID"] = nRetGroupId;
            dnEW["AMOUNT"] = ImportTax.cInt(dro[cAmt]);

            sqlTbl_OSD.Rows.Add(dnEW);
        }
        #region Common Functions

        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close(); sqlCon.Open();

            sqlCmd_OS = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLOS;SET FMTONLY OFF;", sqlCon);
            sqlDa_OS = new SqlDataAdapter(sqlCmd_OS);
            sqlCBuilder_OS = new SqlCommandBuilder(sqlDa_OS);
            sqlDa_OS.InsertCommand = sqlCBuilder_OS.GetInsertCommand(true);
            sqlDa_OS.Fill(sqlDs_OS, "sqlTbl_OS");
            if (sqlDs_OS != null && sqlDs_OS.Tables.Count > 0)
            {
                sqlTbl_OS = sqlDs_OS.Tables[0];
                dvSql_OS = sqlTbl_OS.DefaultView;
            }

            // Same schema-only setup as for TblOS; the second adapter lets UpdateData insert item
            // rows separately.
            sqlCmd_OSD = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblOSOther;SET FMTONLY OFF;", sqlCon);
            sqlDa_OSD = new SqlDataAdapter(sqlCmd_OSD);
            sqlCBuilder_OSD = new SqlCommandBuilder(sqlDa_OSD);
            sqlDa_OSD.InsertCommand = sqlCBuilder_OSD.GetInsertCommand(true);
            sqlDa_OSD.Fill(sqlDs_OSD, "sqlTbl_OSD");
            if (sqlDs_OSD != null && sqlDs_OSD.Tables.Count > 0)
            {
                sqlTbl_OSD = sqlDs_OSD.Tables[0];
                dvSql_OSD = sqlTbl_OSD.DefaultView;
            }
            
        }
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving OS Data from Old Tax Software");
            string file;
            int ofi = ImportInfo.iSoftwareYear;
            // The if governs only the subtraction and the +10 always runs. For example,
            // iSoftwareYear 2015 gives 25, so the table is OS925 in Database\Data925.
            if (ofi > 2000) ofi = ofi - 2000; ofi = ofi + 10;
            OldTblName = "OS9" + ofi.ToString();
            file = "Database\\Data9" + ofi.ToString();
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\")) { file = "\\" + file; }
            file = ImportInfo.sSoftwareOldPath + file;
            oleCon_OS = ImportCommonFunctions.GetFoxConn(file);
            oleCon_OS.Open();
            try
            {
            // Old rows whose import field is N are left out of the load and are never imported.
            oleCmd_OS = new OleDbCommand("Select * from  " + OldTblName + " where import !='N'", oleCon_OS);
            oleDa_OS = new OleDbDataAdapter(oleCmd_OS);
            oleDa_OS.Fill(oleDs_OS, OldTblName);
            if (oleDs_OS != null && oleDs_OS.Tables.Count > 0)
            {
                oleTbl_OS = oleDs_OS.Tables[0];
                oleDv_OS = oleTbl_OS.DefaultView;
            }
            }
            finally
            {
                // Closed in finally even if the query fails; the loaded rows stay in oleDs_OS.
                oleCon_OS.Close();
            }
        }

        /// <summary>
        /// Maps a trimmed five-character group code to a return group number. Four listed codes get
        /// 1 to 4, and any other value, including blanks, gets 5. For example, U460 followed by a
        /// space trims to U460 and gives 2.
        /// </summary>
        private int getretgroupid(string groupcd)
        {
            int retgroupid;
            switch (groupcd.Trim())
            {
                case "U3015":
                    retgroupid = 1;
                    break;
                case "U460":
                    retgroupid = 2;
                    break;
                case "U461":
                    retgroupid = 3;
                    break;
                case "U462":
                    retgroupid = 4;
                    break;
                default:
                    retgroupid = 5;
                    break;
            }
            return retgroupid;
        }

        /// <summary>
        /// Both adapters join the caller's transaction. Old rows for the listed clients are deleted
        /// from both tables before the staged rows are inserted, so a rollback restores the
        /// previous data. TblOS is updated before TblOSOther.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_OS, sqlT);
            ImportInfo.AssignTransaction(sqlDa_OSD, sqlT);

            SqlCommand sqlCmdDel = new SqlCommand(); sqlCmdDel.Connection = ImportInfo.sqlConSoftware; sqlCmdDel.Transaction = sqlT;
            sqlCmdDel.CommandText = "delete from TblOS where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdDel.ExecuteNonQuery();
            sqlCmdDel.CommandText = "delete from TblOSOther where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdDel.ExecuteNonQuery();
            
            sqlDa_OS.Update(sqlTbl_OS);
            sqlDa_OSD.Update(sqlTbl_OSD);
            ImportInfo.SetErrorTrack(sqlTbl_OS);
            ImportInfo.SetErrorTrack(sqlTbl_OSD);
            return true;
        }

        #endregion

    }
}
