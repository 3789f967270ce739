/*
 * Copies CT tax records for each client from an older tax-year table, read through OleDb, into
 * in-memory SQL Server tables for TblCT and TblOSSp, then saves them inside a caller's
 * transaction. Import first calls FillSQLInfo to get empty, schema-only target tables stored in
 * TaxStatic, and FillOldTaxInfo to load the old table. It then walks ImportInfo.tblImportLog,
 * clears rows already staged for each target client and lets ImportRowCT add one CT row and three
 * OSSP rows. UpdateData must run after Import, reusing the adapters and insert commands built in
 * FillSQLInfo.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace ImportCalriMexData.TaxImport
{

    class ImportCT
    {
        /// <summary>
        /// Code matched against the old table's CodeNo column; Import sets it for each log row
        /// before ImportRowCT reads it.
        /// </summary>
        string sCodeForImport;
        /// <summary>
        /// ClientId written into every staged CT and OSSP row; set alongside sCodeForImport on each
        /// loop pass.
        /// </summary>
        string sCodeForSave;
        OleDbConnection oleCon_CT;
        OleDbDataAdapter oleDa_CT;
        OleDbCommand oleCmd_CT;
        DataTable oleTbl_CT;
        /// <summary>
        /// Assigned only when the old-table fill produces a table; Import filters it once per
        /// client.
        /// </summary>
        DataView oleDv_CT;
        DataRowView oleDrv_CT;
        DataSet oleDs_CT = new DataSet();
        /// <summary>
        /// Old table name built from the software year in FillOldTaxInfo, e.g. "CT922" for 2012.
        /// </summary>
        string OldTblName;

        /// <summary>
        /// Kept as fields so UpdateData can push the staged TblCT rows with the insert command
        /// prepared in FillSQLInfo.
        /// </summary>
        SqlDataAdapter sqlDa_CT;
        SqlCommand sqlCmd_CT;
        SqlCommandBuilder sqlCBuilder_CT;
        DataSet sqlDs_CT = new DataSet();
        DataView dvSql_CT;

        /// <summary>
        /// Same role as the CT adapter fields, for TblOSSp.
        /// </summary>
        SqlDataAdapter sqlDa_OSSP;
        SqlCommand sqlCmd_OSSP;
        SqlCommandBuilder sqlCBuilder_OSSP;
        DataSet sqlDs_OSSP = new DataSet();
        DataView dvSql_OSSP;

        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();

            ImportInfo.ReportProgress(3, "Importing CT Data");
            ImportInfo.WriteLog("Importing CT Data", true);

            // With no old rows at all, the loop is skipped and only the start and end log lines
            // are written.
            if (oleDv_CT.Count > 0)
            {

                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    // Each client has its own try, so a failing client is logged and the loop
                    // moves on to the next log row.
                    try
                    {

                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        dvSql_CT = TaxStatic.sqlTbl_CT.DefaultView;
                        // Doubling apostrophes keeps a code such as O'Neil valid inside the
                        // DataView filter expression.
                        dvSql_CT.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        // The target tables start empty, so any matching rows were staged by an
                        // earlier pass with the same save code. Deleting an Added row removes it
                        // outright, and the view shrinks, so index 0 is always the next one.
                        while (dvSql_CT.Count > 0)
                        {
                            dvSql_CT.Delete(0);
                        }


                        dvSql_OSSP = TaxStatic.sqlTbl_OSSP.DefaultView;
                        dvSql_OSSP.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_OSSP.Count > 0)
                        {
                            dvSql_OSSP.Delete(0);
                        }



                        // Only the first old row with this code is imported; with none, the client
                        // keeps no staged rows because they were cleared above.
                        oleDv_CT.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_CT.Count > 0)
                        {
                            ImportRowCT(oleDv_CT[0].Row);
                        }
                    }
                    catch (Exception err)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(err.Message, false);
                        ImportInfo.WriteLog(err.StackTrace, false);
                    }
                }
            }

            ImportInfo.WriteLog("CT Import Completed", true);
            // The result is always an empty string; failures show only in the log.
            return "";
        }

        /// <summary>
        /// Builds one TblCT row and three TblOSSp rows from one old row, reading sCodeForImport's
        /// match and writing sCodeForSave as ClientId. Any conversion error before Rows.Add leaves
        /// nothing staged for this client, and the exception reaches Import's catch.
        /// </summary>
        private void ImportRowCT(DataRow dro)
        {
            DataRow dr, drOSSP;
            DataRow[] dra_DU_ParentRows;
            string[] Temp_OldSerial = new string[7];
            int ctr;

            // aorder holds seven two-character serials. The long layout reads them at offsets 0,
            // 3, 6 … 18, e.g. "01.02.03.04.05.06.07" gives 01 to 07. The short layout reads them
            // back to back at offsets 0 to 12, e.g. "01020304050607". A value too short for its
            // layout makes Substring throw.
            if (dro["aorder"].ToString().Length >= 15)
            {
                for (ctr = 0; ctr <= 6; ctr++)
                {
                    Temp_OldSerial[ctr] = dro["aorder"].ToString().Substring((ctr * 3), 2);
                }
            }
            else
            {
                for (int j = 0; j <= 6; j++)
                {
                    Temp_OldSerial[j] = dro["aorder"].ToString().Substring((j * 2), 2);
                }
            }

            // The new row is not in the table until Rows.Add below, so a partly filled row is
            // never saved.
            dr = TaxStatic.sqlTbl_CT.NewRow();
            dr["ClientId"] = sCodeForSave;
            dr["CTSAL"] = ImportTax.cInt(dro["CTSAL"]);
            dr["CTPRTX"] = ImportTax.cInt(dro["CTPRTX"]);
            dr["CTSALDE"] = ImportTax.cInt(dro["CTSALDE"]);
            dr["CTHPNR"] = ImportTax.cInt(dro["CTHPNR"]);
            dr["CTHPGR"] = ImportTax.cInt(dro["CTHPGR"]);
            dr["CTHPD"] = ImportTax.cInt(dro["CTHPD"]);
            dr["CTHPSLIN"] = ImportTax.cInt(dro["CTHPSLIN"]);
            dr["CT80"] = ImportTax.cInt(dro["CT80"]);
            dr["CT80CQ"] = ImportTax.cDbl(dro["CT80CQ"]);
            dr["CT80CA"] = ImportTax.cInt(dro["CT80CA"]);
            dr["CTOS"] = ImportTax.cInt(dro["CTOS"]);
            dr["CTOSM"] = ImportTax.cInt(dro["CTOSM"]);
            dr["CTOSL80"] = ImportTax.cInt(dro["CTOSL80"]);
            dr["CTOSL80M"] = ImportTax.cInt(dro["CTOSL80M"]);
            dr["CTL80D"] = ImportTax.cInt(dro["CTL80D"]);
            dr["CTL80DM"] = ImportTax.cInt(dro["CTL80DM"]);
            dr["CTUS10"] = ImportTax.cInt(dro["CTUS10"]);
            dr["CTAGR"] = ImportTax.cInt(dro["CTAGR"]);
            dr["CTOSLT"] = ImportTax.cInt(dro["CTOSLT"]);
            dr["CTOSLTM"] = ImportTax.cInt(dro["CTOSLTM"]);
            dr["CTOSAG"] = ImportTax.cInt(dro["CTOSAG"]);
            dr["CTOSAGM"] = ImportTax.cInt(dro["CTOSAGM"]);
            dr["CTNSIN"] = ImportTax.cInt(dro["CTNSIN"]);
            dr["CTNSINM"] = ImportTax.cInt(dro["CTNSINM"]);
            dr["CTOSNT"] = ImportTax.cInt(dro["CTOSNT"]);
            dr["CTOSD"] = ImportTax.cInt(dro["CTOSD"]);
            dr["CTBP"] = ImportTax.cInt(dro["CTBP"]);
            dr["CTBPM"] = ImportTax.cInt(dro["CTBPM"]);
            dr["CTBPNT"] = ImportTax.cInt(dro["CTBPNT"]);
            dr["CTBPNIL"] = ImportTax.cInt(dro["CTBPNIL"]);
            dr["CTBPD"] = ImportTax.cInt(dro["CTBPD"]);
            dr["CTDEPA"] = ImportTax.cInt(dro["CTDEPA"]);
            dr["CTBS"] = ImportTax.cInt(dro["CTBS"]);
            dr["CTBSM"] = ImportTax.cInt(dro["CTBSM"]);
            dr["CTDEP"] = ImportTax.cInt(dro["CTDEP"]);
            dr["CTDEPM"] = ImportTax.cInt(dro["CTDEPM"]);
            // Stored net of CTPRTX, e.g. CTMNGR 50000 and CTPRTX 2000 give 48000.
            dr["CTMNGR"] = ImportTax.cInt(dro["CTMNGR"]) - ImportTax.cInt(dro["CTPRTX"]);
            dr["CTMNNT"] = ImportTax.cInt(dro["CTMNNT"]);
            dr["CTMINEX"] = ImportTax.cInt(dro["CTMINEX"]);
            dr["CT80Q"] = ImportTax.cInt(dro["CT80Q"]);
            dr["CTD80"] = ImportTax.cInt(dro["CTD80"]);
            dr["CTDD80"] = ImportTax.cInt(dro["CTDD80"]);
            dr["CTDDA80"] = ImportTax.cDbl(dro["CTDDA80"]);
            dr["CTDDB80"] = ImportTax.cInt(dro["CTDDB80"]);
            dr["CTE80"] = ImportTax.cInt(dro["CTE80"]);
            dr["CTU80"] = ImportTax.cInt(dro["CTU80"]);
            dr["CTL80"] = ImportTax.cInt(dro["CTL80"]);
            dr["CTBPSLAD"] = ImportTax.cInt(dro["CTBPSLAD"]);
            dr["CTLSBSA"] = ImportTax.cInt(dro["CTLSBSA"]);
            dr["CTLSBPA"] = ImportTax.cInt(dro["CTLSBPA"]);
            dr["CTLSDPA"] = ImportTax.cInt(dro["CTLSDPA"]);
            dr["CTLSCGA"] = ImportTax.cInt(dro["CTLSCGA"]);
            dr["CTLSLHA"] = ImportTax.cInt(dro["CTLSLHA"]);
            dr["CTLSHPA"] = ImportTax.cInt(dro["CTLSHPA"]);
            dr["CTLSSGA"] = ImportTax.cInt(dro["CTLSSGA"]);
            dr["CTLSLGA"] = ImportTax.cInt(dro["CTLSLGA"]);

            // The seven serials parsed from aorder, in order.
            dr["SERIAL1"] = Temp_OldSerial[0];
            dr["SERIAL2"] = Temp_OldSerial[1];
            dr["SERIAL3"] = Temp_OldSerial[2];
            dr["SERIAL4"] = Temp_OldSerial[3];
            dr["SERIAL5"] = Temp_OldSerial[4];
            dr["SERIAL6"] = Temp_OldSerial[5];
            dr["SERIAL7"] = Temp_OldSerial[6];

            dr["CTSGSET"] = ImportTax.cInt(dro["CTSGSET"]);
            dr["CTCCC80"] = ImportTax.cInt(dro["CTCCC80"]);
            dr["CTG80"] = ImportTax.cInt(dro["CTG80"]);
            dr["CT80GG"] = ImportTax.cInt(dro["CT80GG"]);
            dr["CTCCCD801"] = ImportTax.cInt(dro["CTCCCD801"]);
            dr["CTCCCD802"] = ImportTax.cInt(dro["CTCCCD802"]);
            dr["CTPTPR"] = ImportTax.cInt(dro["CTPTPR"]);

            dr["CTPTREMU"] = ImportTax.cInt(dro["CTPTREMU"]);
            dr["CTCG"] = ImportTax.cInt(dro["CTCG"]);
            dr["CTSG50"] = ImportTax.cInt(dro["CTSG50"]);
            dr["CTLGGN"] = ImportTax.cInt(dro["CTLGGN"]);
            dr["CTLGMN"] = ImportTax.cInt(dro["CTLGMN"]);

            dr["CTSHGAP"] = ImportTax.cInt(dro["CTSHGAP"]);

            dr["CTLG1"] = ImportTax.cInt(dro["CTLG1"]);
            dr["CTLG2"] = ImportTax.cDbl(dro["CTLG2"]);
            dr["CTLG3"] = ImportTax.cInt(dro["CTLG3"]);
            dr["CTLG4"] = ImportTax.cInt(dro["CTLG4"]);
            dr["CTLG5"] = ImportTax.cInt(dro["CTLG5"]);
            dr["CTSGTX10"] = ImportTax.cInt(dro["CTSGTX10"]);
            dr["CTSGSH"] = ImportTax.cInt(dro["CTSGSH"]);

            dr["CTLTTAX"] = ImportTax.cInt(dro["CTLTTAX"]);
            dr["CTLGTAX"] = ImportTax.cInt(dro["CTLGTAX"]);
            dr["CTPTAX"] = ImportTax.cInt(dro["CTPTAX"]);
            dr["CTAGTAX"] = ImportTax.cInt(dro["CTAGTAX"]);
            dr["CTSHRB"] = ImportTax.cInt(dro["CTSHRB"]);
            dr["CT88ET"] = ImportTax.cInt(dro["CT88ET"]);
            dr["CT88EA"] = ImportTax.cInt(dro["CT88EA"]);

            dr["CTSURC"] = ImportTax.cInt(dro["CTSURC"]);
            dr["CTECESS"] = ImportTax.cInt(dro["CTECESS"]);

            dr["CTRMRM"] = ImportTax.cInt(dro["CTRMRM"]);
            dr["CTRMIN"] = ImportTax.cInt(dro["CTRMIN"]);
            dr["CTRMRA"] = ImportTax.cInt(dro["CTRMRA"]);
            dr["CTRMIA"] = ImportTax.cInt(dro["CTRMIA"]);
            dr["CTMIN"] = ImportTax.cInt(dro["CTMIN"]);
            dr["CTRMRAMX"] = ImportTax.cInt(dro["CTRMRAMX"]);
            dr["CTMT"] = ImportTax.cInt(dro["CTMT"]);
            dr["CT88A"] = ImportTax.cInt(dro["CT88A"]);
            dr["CT88BA"] = ImportTax.cInt(dro["CT88BA"]);
            dr["CT88CA"] = ImportTax.cInt(dro["CT88CA"]);
            dr["CT88DA"] = ImportTax.cInt(dro["CT88DA"]);

            dr["CTLGD"] = ImportTax.cInt(dro["CTLGD"]);
            dr["CTLG1D"] = ImportTax.cInt(dro["CTLG1D"]);
            dr["CTLG2D"] = ImportTax.cInt(dro["CTLG2D"]);
            dr["CTLG3D"] = ImportTax.cInt(dro["CTLG3D"]);
            dr["CTLG4D"] = ImportTax.cInt(dro["CTLG4D"]);
            dr["CTLG5D"] = ImportTax.cInt(dro["CTLG5D"]);

            dr["CTCCF80"] = ImportTax.cInt(dro["CTCCF80"]);

            // Reads TblDU rows for this client from TaxStatic.sqlTbl_du, which this class does not
            // fill. Only the first row with minorid 0 is used below.
            dra_DU_ParentRows = TaxStatic.sqlTbl_du.Select("clientid='" + sCodeForSave.Replace("'", "''") + "' and minorid=0");
            long lngNTTax = 0;
            // Net tax is the tax heads plus surcharge and cess, less the 88 rebates. Example:
            // CTLTTAX 1000, CTPTAX 200, CTLGTAX 300, CTSGTX10 100, rebates totalling 150, CTSURC
            // 50 and CTECESS 30 give 1530.
            lngNTTax = ImportTax.cInt(dro["ctlttax"]) + ImportTax.cInt(dro["CTPTAX"]) + ImportTax.cInt(dro["CTLGTAX"])
                        + ImportTax.cInt(dro["CTSGTX10"]) - ImportTax.cInt(dro["CT88A"]) - ImportTax.cInt(dro["CT88BA"])
                        - ImportTax.cInt(dro["CT88CA"]) - ImportTax.cInt(dro["CT88DA"]) - ImportTax.cInt(dro["CT88EA"]) +
                        ImportTax.cInt(dro["CTSURC"]) + ImportTax.cInt(dro["CTECESS"]);
            // With a DU parent row, its three credits are also subtracted, e.g. 1530 less 100
            // gives 1430. Without one, the figure stands unchanged.
            if (dra_DU_ParentRows.Length >= 1)
            {
                lngNTTax = lngNTTax - ImportTax.cInt(dra_DU_ParentRows[0]["DUMTCR"]) -
                    ImportTax.cInt(dra_DU_ParentRows[0]["DU89AL"]) - ImportTax.cInt(dra_DU_ParentRows[0]["DU891AL"]);
            }
            dr["CTNTTAX"] = lngNTTax;



            TaxStatic.sqlTbl_CT.Rows.Add(dr);

            //Add records for TblOSSP to subtract from tax
            drOSSP = TaxStatic.sqlTbl_OSSP.NewRow();
            // Three heads go to TblOSSp: LG and STT10 with OSSpID 0, then OS with OSSpID 15, which
            // also carries CTOSLT as the amount after.
            drOSSP["ClientId"] = sCodeForSave;
            drOSSP["MinerID"] = 0;
            drOSSP["OSSpID"] = 0;
            drOSSP["OSSPHEADID"] = "LG";
            drOSSP["OSSPTAX"] = ImportTax.cInt(dro["CTLGTAX"]);
            TaxStatic.sqlTbl_OSSP.Rows.Add(drOSSP);

            drOSSP = TaxStatic.sqlTbl_OSSP.NewRow();
            drOSSP["ClientId"] = sCodeForSave;
            drOSSP["MinerID"] = 0;
            drOSSP["OSSpID"] = 0;
            drOSSP["OSSPHEADID"] = "STT10";
            drOSSP["OSSPTAX"] = ImportTax.cInt(dro["CTSGTX10"]);
            TaxStatic.sqlTbl_OSSP.Rows.Add(drOSSP);

            drOSSP = TaxStatic.sqlTbl_OSSP.NewRow();
            drOSSP["ClientId"] = sCodeForSave;
            drOSSP["MinerID"] = 0;
            drOSSP["OSSPHEADID"] = "OS";
            drOSSP["OSSpID"] = 15;
            drOSSP["OSSPTAX"] = ImportTax.cInt(dro["CTLTTAX"]);
            drOSSP["OSSPAmtAfter"] = ImportTax.cInt(dro["CTOSLT"]);
            TaxStatic.sqlTbl_OSSP.Rows.Add(drOSSP);
        }

        /// <summary>
        /// Reopens the shared software connection and prepares empty target tables. SET FMTONLY ON
        /// makes SELECT return column metadata without rows, so each table has the real schema but
        /// no data. The insert commands are built now and stored on the adapters for UpdateData.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlCon_DataBase;

            sqlCon_DataBase = ImportInfo.sqlConSoftware;
            // Closing first lets Open succeed whether or not the shared connection was already
            // open.
            sqlCon_DataBase.Close();
            sqlCon_DataBase.Open();


            sqlCmd_CT = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblCT;SET FMTONLY OFF;", sqlCon_DataBase);
            sqlDa_CT = new SqlDataAdapter(sqlCmd_CT);
            sqlCBuilder_CT = new SqlCommandBuilder(sqlDa_CT);
            // Passing true names the parameters after the columns. Since the tables hold only
            // Added rows, only inserts are needed.
            sqlDa_CT.InsertCommand = sqlCBuilder_CT.GetInsertCommand(true);
            sqlDa_CT.Fill(sqlDs_CT, "sqlTbl_CT");
            if (sqlDs_CT != null && sqlDs_CT.Tables.Count > 0)
            {
                TaxStatic.sqlTbl_CT = sqlDs_CT.Tables[0];
                dvSql_CT = TaxStatic.sqlTbl_CT.DefaultView;
            }

            sqlCmd_OSSP = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblOSSp;SET FMTONLY OFF;", sqlCon_DataBase);
            sqlDa_OSSP = new SqlDataAdapter(sqlCmd_OSSP);
            sqlCBuilder_OSSP = new SqlCommandBuilder(sqlDa_OSSP);
            sqlDa_OSSP.InsertCommand = sqlCBuilder_OSSP.GetInsertCommand(true);
            sqlDa_OSSP.Fill(sqlDs_OSSP, "sqlTbl_OSSP");
            if (sqlDs_OSSP != null && sqlDs_OSSP.Tables.Count > 0)
            {
                TaxStatic.sqlTbl_OSSP = sqlDs_OSSP.Tables[0];
                dvSql_OSSP = TaxStatic.sqlTbl_OSSP.DefaultView;
            }
        }

        /// <summary>
        /// Loads the whole old CT table for the configured year into oleDs_CT. The connection is
        /// closed in finally, and the filled DataSet stays usable afterwards.
        /// </summary>
        private void FillOldTaxInfo()
        {
            string OldTaxDBPath;

            ImportInfo.ReportProgress(3, "Retrieving CT Data from Old Tax Software");

            // The year maps to a two-digit suffix plus 10, prefixed by 9. For 2012: 12, then 22,
            // giving table CT922 and folder Database\Data922.
            int i = ImportInfo.iSoftwareYear;
            if (i > 2000)
                i = i - 2000;
            i += 10;
            OldTblName = "CT9" + i.ToString();


            OldTaxDBPath = "Database\\Data9" + i.ToString();


            // Adds a separator only when the configured old path lacks one, so the two parts never
            // join without, or with a doubled, backslash.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                OldTaxDBPath = "\\" + OldTaxDBPath;
            }

            OldTaxDBPath = ImportInfo.sSoftwareOldPath + OldTaxDBPath;

            oleCon_CT = ImportCommonFunctions.GetFoxConn(OldTaxDBPath);
            oleCon_CT.Open();
            try
            {
            oleCmd_CT = new OleDbCommand("Select * from  " + OldTblName, oleCon_CT);
            oleDa_CT = new OleDbDataAdapter(oleCmd_CT);
            oleDa_CT.Fill(oleDs_CT, OldTblName);
            if (oleDs_CT != null && oleDs_CT.Tables.Count > 0)
            {
                oleTbl_CT = oleDs_CT.Tables[0];
                oleDv_CT = oleTbl_CT.DefaultView;
            }
            }
            finally
            {
            oleCon_CT.Close();
            }
        }

        /// <summary>
        /// Saves the staged rows within sqlT, so the caller can commit or roll back both tables
        /// together. Rows already in the database for clients in sPartyNewList are deleted first,
        /// then the staged rows are inserted. The method returns true; failures surface as
        /// exceptions.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            SqlCommand sqlCmdUpdate;
            ImportInfo.AssignTransaction(sqlDa_CT, sqlT);
            ImportInfo.AssignTransaction(sqlDa_OSSP, sqlT);

            sqlCmdUpdate = new SqlCommand();
            // The command uses the shared software connection, so sqlT must belong to that same
            // connection.
            sqlCmdUpdate.Connection = ImportInfo.sqlConSoftware;
            sqlCmdUpdate.Transaction = sqlT;


            // sPartyNewList is placed into the SQL text as is, so it must already be a
            // comma-separated list of quoted SQL literals.
            sqlCmdUpdate.CommandText = "delete from tblct where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdUpdate.ExecuteNonQuery();

            sqlCmdUpdate.CommandText = "delete from TblOSSp where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdUpdate.ExecuteNonQuery();



            // CT rows are inserted before OSSP rows, after both delete statements have run.
            sqlDa_CT.Update(TaxStatic.sqlTbl_CT);
            sqlDa_OSSP.Update(TaxStatic.sqlTbl_OSSP);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_CT);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_OSSP);


            return true;
        }


    }
}
