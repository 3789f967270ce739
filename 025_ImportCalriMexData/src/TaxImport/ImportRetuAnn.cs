/*
 * Copies the rows of the old RETUANN table into the TblRetuAnn SQL table, one batch per client
 * listed in ImportInfo.tblImportLog, turning each old head code into a new head id and building a
 * 142-character Y/N flag string for each client. Import must run first: it loads an empty
 * TblRetuAnn schema with its insert command, reads the whole old table into memory, and adds new
 * rows to the in-memory SQL table. For each old row, ImportRow reads the client's CStatus from
 * TaxStatic.sqlTbl_PM to choose between two head mappers, and the chosen mapper returns the new
 * head and also marks a 'Y' in the shared F5Str. Import then writes F5Str into that client's rows
 * of TaxStatic.sqlTbl_retubl. UpdateData later runs inside the caller's transaction: it deletes
 * the listed clients' existing TblRetuAnn rows and then inserts the added ones.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
namespace ImportCalriMexData.TaxImport
{
    /// <summary>
    /// The current client's codes, the client status and the flag string are kept in fields rather
    /// than passed as parameters. The mappers read and write these fields directly, so the
    /// per-client steps in Import only work when they run one after another on the same instance.
    /// </summary>
    class ImportRetuAnn
    {        
        /// <summary>
        /// Client code in the old data. It is matched against the CodeNo column of the old table.
        /// </summary>
        String sCodeForImport;
        /// <summary>
        /// Client id in the new data. It is written to ClientId, and it is used to find the client
        /// in sqlTbl_PM, in sqlTbl_retubl, and in the delete list passed to UpdateData.
        /// </summary>
        String sCodeForSave;
        /// <summary>
        /// Status of the current client, refreshed by ImportRow for every old row. It is 1 when the
        /// client has no row in sqlTbl_PM. GetHead reads it to choose the mapping.
        /// </summary>
        Int64 cstatus;

        /// <summary>
        /// Flags for the current client, with one character per position. Import resets it for each
        /// client, and the mappers change single characters to 'Y'. The string keeps its length
        /// because each change removes one character and inserts one.
        /// </summary>
        String F5Str;
        /// <summary>
        /// Receives the whole old table from FillOldTaxInfo. The data stays in memory after the
        /// connection is closed.
        /// </summary>
        DataSet oleDs_retuann = new DataSet();
        OleDbConnection oleCon_retuann;
        OleDbDataAdapter oleDa_retuann;
        OleDbCommand oleCmd_retuann;
        /// <summary>
        /// First table of oleDs_retuann. It is only assigned when the fill produced a table.
        /// </summary>
        DataTable oleTbl_retuann;
        /// <summary>
        /// Default view over the old table. Import narrows it to one client at a time through
        /// RowFilter, and indexing the view then yields only that client's rows.
        /// </summary>
        DataView oleDv_retuann;
        DataRowView oleDrv_retuann;
        /// <summary>
        /// Name of the old table, used both in the SELECT and as the name of the DataSet table.
        /// </summary>
        String OldTblName;
        DataSet sqlDs_retuann = new DataSet();
        /// <summary>
        /// Adapter for TblRetuAnn. Its insert command comes from the command builder, and
        /// UpdateData attaches the caller's transaction to it before saving.
        /// </summary>
        SqlDataAdapter sqlDa_retuann;
        SqlCommand sqlCmd_retuann;
        SqlCommandBuilder sqlCBuilder_retuann;
        /// <summary>
        /// Starts with the TblRetuAnn columns and no rows. It collects the new rows that ImportRow
        /// adds for every client, and UpdateData inserts them all at once.
        /// </summary>
        DataTable sqlTbl_retuann;
        DataView dvSql_retuann;

        /// <summary>
        /// Runs the whole read-and-convert pass and always returns an empty string. Nothing is
        /// written to the database here; new rows only accumulate in sqlTbl_retuann, and the flag
        /// strings go into TaxStatic.sqlTbl_retubl. A failure for one client is logged and the loop
        /// moves on to the next client. Rows already added for the failing client before the
        /// exception stay in sqlTbl_retuann.
        /// </summary>
        public String Import()
        {
            // The SQL schema and adapter must exist before ImportRow calls NewRow. The old data
            // must be loaded before the view is filtered.
            this.FillSQLInfo();
            this.FillOldTaxInfo();
            F5Str = "";
            ImportInfo.ReportProgress(3, "Importing RETUANN Data");
            ImportInfo.WriteLog("Importing RETUANN Data", true);
            // When the old table has no rows, the client loop is skipped entirely, but the
            // completion message is still logged.
            if (oleDv_retuann.Count >0)
            {
                // The clients come from the shared import log, not from the old table. Old rows
                // whose CodeNo matches no listed client are never read.
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; ++i)
                {
                    // The try sits inside the loop, so an error stops only the current client.
                    try
                    {
                        // The import log row pairs the old code with the new id. For example, the
                        // rows filed under old code "A01" are saved under whatever sCodeForSave
                        // that row holds.
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        // Each client starts from a fresh string of 142 'N' characters, one per
                        // form field, so no 'Y' carries over from an earlier client.
                        F5Str = "".PadRight(142, 'N');
                        // The filter narrows the old table's view to the rows of this one client.
                        // Apostrophes in the old code are doubled so that the filter stays valid.
                        oleDv_retuann.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        // A client with no old rows adds nothing, and its sqlTbl_retubl rows keep
                        // the F5Str they already had.
                        if (oleDv_retuann.Count > 0)
                        {
                            // Every row for the client is converted before the flags are written.
                            // Each row may set one more 'Y', so the string is complete only after
                            // the last row.
                            for (int j = 0; j < oleDv_retuann.Count; ++j)
                            {
                                ImportRow(oleDv_retuann[j].Row);
                            }
                            // Every matching sqlTbl_retubl row for the client receives the same
                            // flag string. If the client has no row there, the flags are
                            // discarded.
                            DataRow[] drs = TaxStatic.sqlTbl_retubl.Select("clientid='" + sCodeForSave.Replace("'", "''") + "'");
                            if (drs.Length >= 1)
                            {
                                foreach (DataRow dr in drs)
                                {
                                    dr["F5Str"] = F5Str;
                                }
                            }                            
                        }
                    }
                    catch (Exception ex)
                    {
                        // The old code is logged so the failing client can be found. The message
                        // and stack trace follow without the flag used on the first line.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("RETUANN Import Completed", true);
            // The caller gets an empty string whether or not any client failed. Failures are only
            // visible in the log.
            return "";
        }

        /// <summary>
        /// Converts one old row into one new TblRetuAnn row and adds it to sqlTbl_retuann with the
        /// Added state, so that UpdateData inserts it. As a side effect, the head mapping may set a
        /// flag in F5Str.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            // The status defaults to 1 before the lookup. A client missing from sqlTbl_PM
            // therefore takes the getheadind branch.
            cstatus = 1;
            // Apostrophes in the id are doubled so the Select filter stays valid. If several rows
            // match, only the first one's CStatus is used.
            DataRow[] drps = TaxStatic.sqlTbl_PM.Select("clientid='" + sCodeForSave.Replace("'", "''") + "'");
            if (drps.Length >= 1)
            {
                cstatus = ImportTax.cInt(drps[0]["CStatus"]);
            }
            DataRow dr = sqlTbl_retuann.NewRow();
            dr["ClientId"] = sCodeForSave;
            // The old Baltype value becomes the serial number. Particular and Amount are copied
            // through the ImportTax conversion helpers.
            dr["Srno"] = ImportTax.cInt(dro["Baltype"]);
            dr["Particular"] = ImportTax.Cstr(dro["Parti1"]);
            dr["Amount"] = ImportTax.cDbl(dro["Amount1"]);
            // The head must be resolved after cstatus is set, because GetHead reads it. An old
            // type that the chosen mapper does not know yields an empty HeadId.
            dr["HeadId"] = GetHead(ImportTax.Cstr(dro["Type"]));
            sqlTbl_retuann.Rows.Add(dr);
        }

        /// <summary>
        /// Picks the mapper from cstatus: 12, 13 or 14 use getheadcomp, and any other value,
        /// including the default 1, uses getheadind. Both mappers return the new head, or "" when
        /// the old code is unknown.
        /// </summary>
        private String GetHead(String hdnm)
        {
            String head = "";
            if (cstatus == 12 || cstatus == 13 || cstatus == 14)
            {
                head = getheadcomp(hdnm);
            }
            else
            {
                head = getheadind(hdnm);
            }            
            return head;
        }

        /// <summary>
        /// Maps an old head code through three parallel lookups. The lowercased code is found in
        /// oldtaxheads, and the entry at the same index in newtaxheads is the new head. That new
        /// head is then looked up in oldtaxheadsF5Pos, and its index there is the F5Str position
        /// that becomes 'Y'. Example: "BSS1BI" becomes "bss1bi" at index 4, newtaxheads[4] is
        /// "BSAmt1b1", and "BSAmt1b1" is at index 1 of oldtaxheadsF5Pos, so character 1 of F5Str
        /// becomes 'Y'.
        /// </summary>
        private String getheadind(String head)
        {
            // The code is lowercased because IndexOf compares exactly and every entry in
            // oldtaxheads is lowercase. "BSS3" and "bss3" therefore map alike.
            head = head.ToLower();
            String Head = "";
            String[] oldtaxheads = {"bss1ai", "bss1aii", "bss1aiii", "bss1aiv","bss1bi", "bss1bii", "bss1bvi",  "bss1bvii",  "bss1bix", 
                                       "bss2aii","bss2aiiia","bss2aiiib","bss2aiiic","bss2aiv","bss2bib","bss2bic","bss1c","bss2bia","bss2c",
                            "bss3","bss4","bsa1a","bsa1b","bsa1c","bsa1d","bsa1e","bsa2ai","bsa2aii","bsa2aiii","bsa2bi","bsa2bii","bsa2biii","bsa2biv","bsa2c",
                            "bsa3ia","bsa3ib","bsa3ic","bsa3id","bsa3ie","bsa3iic","bsa3iiia","bsa3iiib","bsa3iiic","bsa3iv","bsa3v","bsa3bii","bsa3biii","bsa3biv","bsa3bv",
                            "bsa3diia","bsa3diib","bsa3diif","bsa3diig","bsa3diih","bsa3c","bsa3diiia","bsa3diiib","bsa3diiic","bsa3diiid","bsa3diiie","bsa3diiih","bsa3diii",
                            "bsa3e","bsa4a","bsa4b","bsa4c","bsa4d","bsa5","bs6a","bs6b","bs6c","bs6d",
                            "pl1","pl2a","pl2b","pl2c","pl2d","pl2e","pl3a","pl3b","pl3c","pl3d","pl3e","pl3f","pl3g","pl3h","pl3i","pl3j","pl3k","pl4",
                            "pl5","pl6","pl7","pl8a","pl8b","pl8c","pl8d","pl8e","pl8f","pl8g","pl8h","pl9","pl10","pl11","pl12","pl13","pl14",
                            "pl15a","pl15b","pl15c","pl15d","pl15e","pl15f","pl15g","pl15h","pl15i","pl15j","pl15k","pl15l",
                            "pl16a","pl16b","pl16c","pl16d","pl16e","pl16f","pl17",
                            "pl18","pl19","pl20","pl21","pl22","pl23","pl24","pl25","pl26","pl27","pl28","pl29","pl30",
                            "pl31","pl32","pl33","pl34a","pl34b","pl34c","pl34d","pl34e","pl34f","pl35","pl36","pl37","pl38","pl39",
                            "pl40","pl41","pl42","pl43","pl44","pl45","pl46","pl47","pl48","pl49","pl50a","pl51","pl50b","pl50c","pl50d","pl50e"};

            // Parallel to oldtaxheads: the entry at each index is the new head for the old code at
            // the same index. Inserting or removing an entry in only one of the two arrays shifts
            // every mapping after it.
            String[] newtaxheads = {"BSAmt1a","BSAmt1a2","BSAmt1a3","BSAmt1a4","BSAmt1b1","BSAmt1b2","BSAmt1b3","BSAmt1b4","BSAmt1b5","BSAmt2a1",
                                  "BSAmt2a2a","BSAmt2a2b","BSAmt2a2c","BSAmt2a3","BSAmt2b2","BSAmt2b3","BSAmt1c","BSAmt2b1","BSAmt2c","BSAmt3","BSAmt4","BSAmtA1a","BSAmtA1b",
                                  "BSAmtA1c","BSAmtA1d","BSAmtA1e","BSAmtA2a1","BSAmtA2a2","BSAmtA2a3","BSAmtA2b1","BSAmtA2b2","BSAmtA2b3","BSAmtA2b4","BSAmtA2c","BSAmtA3a1a","BSAmtA3a1b",
                                  "BSAmtA3a1c","BSAmtA3a1d","BSAmtA3a1e","BSAmtA3a2","BSAmtA3a3a","BSAmtA3a3b","BSAmtA3a3c","BSAmtA3a4","BSAmtA3a5","BSAmtA3b1","BSAmtA3b2",
                                  "BSAmtA3b3","BSAmtA3b4","BSAmtA3d1a","BSAmtA3d1b","BSAmtA3d1c","BSAmtA3d1d","BSAmtA3d1e","BSAmtA3c",
                                  "BSAmtA3d2a","BSAmtA3d2b","BSAmtA3d2c","BSAmtA3d2d","BSAmtA3d2e","BSAmtA3d2f","BSAmtA3d3","BSAmtA3e","BSAmtA4a","BSAmtA4b",
                                  "BSAmtA4c","BSAmtA4d","BSAmtA5","BSAmtA6a","BSAmtA6b","BSAmtA6c","BSAmtA6d","PLAmt1","PLAmt2A","PLAmt2B","PLAmt2C","PLAmt2D","PLAmt2E","PLAmt3a","PLAmt3b","PLAmt3c","PLAmt3d","PLAmt3e","PLAmt3f",
                                  "PLAmt3g","PLAmt3h","PLAmt3i","PLAmt3j","PLAmt3k","PLAmt4","PLAmt5","PLAmt6","PLAmt7","PLAmt8a","PLAmt8b","PLAmt8c","PLAmt8d","PLAmt8e","PLAmt8f","PLAmt8g","PLAmt8h","PLAmt9","PLAmt10","PLAmt11","PLAmt12","PLAmt13","PLAmt14",
                                  "PLAmt15a","PLAmt15b","PLAmt15c","PLAmt15d","PLAmt15e","PLAmt15f","PLAmt15g","PLAmt15h","PLAmt15i","PLAmt15j","PLAmt15k","PLAmt15l","PLAmt16a","PLAmt16b","PLAmt16c","PLAmt16d","PLAmt16e","PLAmt16f","PLAmt17",
                                  "PLAmt18","PLAmt19","PLAmt20","PLAmt21","PLAmt22","PLAmt23","PLAmt24","PLAmt25","PLAmt26","PLAmt27","PLAmt28","PLAmt29","PLAmt30","PLAmt31","PLAmt32","PLAmt33","PLAmt34a","PLAmt34b",
                                  "PLAmt34c","PLAmt34d","PLAmt34e","PLAmt34f","PLAmt35","PLAmt36","PLAmt37","PLAmt38","PLAmt39","PLAmt40","PLAmt41","PLAmt42","PLAmt43","PLAmt44",
                                  "PLAmt45","PLAmt46","PLAmt47","PLAmt48","PLAmt49","PLAmt50","PLAmt51","PLAmt52a","PLAmt52b","PLAmt52c","PLAmt52d"};
 
            // The order of this list fixes the F5Str layout for this branch, because a head's
            // index here is its character position. Heads missing from this list still map, but
            // they set no flag. Reordering the list moves flags to other positions.
            String[] oldtaxheadsF5Pos= {"BSAmt1a","BSAmt1b1","BSAmt1b2","BSAmt1b3","BSAmt1b4","BSAmt2a1","BSAmt2a2a","BSAmt2a2b","BSAmt2b1","BSAmt2b2","BSAmt3",
                                        "BSAmtA1a","BSAmtA1b","BSAmtA1d","BSAmtA2a1","BSAmtA2a2","BSAmtA2b1","BSAmtA2b2","BSAmtA2b3","BSAmtA3a1a","BSAmtA3a1b",
                                        "BSAmtA3a1c","BSAmtA3a1d","BSAmtA3a2","BSAmtA3a3a","BSAmtA3a3b","BSAmtA3a4","BSAmtA3b1","BSAmtA3b2","BSAmtA3b3",
                                        "BSAmtA3d1a","BSAmtA3d1b","BSAmtA3d1c","BSAmtA3d1d","BSAmtA3d2a","BSAmtA3d2b","BSAmtA3d2c","BSAmtA3d2d","BSAmtA3d2e",
                                        "BSAmtA4a","BSAmtA4b","BSAmtA4c","BSAmtA6a","BSAmtA6b","BSAmtA6c","BSAmtA6d",
                                        "PLAmt1","PLAmt2A","PLAmt2B","PLAmt2C","PLAmt2D","PLAmt3a","PLAmt3b","PLAmt3c","PLAmt3d","PLAmt3e","PLAmt3f",
                                        "PLAmt3g","PLAmt3h","PLAmt3i","PLAmt3j","PLAmt4","PLAmt6","PLAmt7","PLAmt8a","PLAmt8b","PLAmt8c","PLAmt8d","PLAmt8e","PLAmt8f","PLAmt8g","PLAmt9","PLAmt10","PLAmt11","PLAmt12","PLAmt13","PLAmt14",
                                        "PLAmt15a","PLAmt15b","PLAmt15c","PLAmt15d","PLAmt15e","PLAmt15f","PLAmt15g","PLAmt15h","PLAmt15i","PLAmt15j","PLAmt15k","PLAmt16a","PLAmt16b","PLAmt16c","PLAmt16d","PLAmt17",
                                        "PLAmt18","PLAmt19","PLAmt20","PLAmt21","PLAmt22","PLAmt23","PLAmt24","PLAmt25","PLAmt26","PLAmt27","PLAmt28","PLAmt29","PLAmt30","PLAmt31","PLAmt32","PLAmt33","PLAmt34a","PLAmt34b",
                                        "PLAmt34c","PLAmt34d","PLAmt34e","PLAmt35","PLAmt36","PLAmt37","PLAmt38","PLAmt39","PLAmt41","PLAmt42","PLAmt44",
                                        "PLAmt45","PLAmt46","PLAmt48","PLAmt50","PLAmt52a","PLAmt52b","PLAmt52c","PLAmt52d"};
            // An unknown code gives -1. The method then returns "" and leaves F5Str unchanged.
            int pos=Array.IndexOf(oldtaxheads, head);
            if (pos < 0)
            {
                return Head;
            }
            Head = newtaxheads[pos];
            // The lookup uses the new head, not the old code. Example: "bss1ai" maps to "BSAmt1a",
            // which is index 0 here, so the first flag character becomes 'Y'.
            int pos2 = Array.IndexOf(oldtaxheadsF5Pos, Head);
            if (pos2 >= 0)
            {
                // Replaces exactly one character, so the length of F5Str stays the same. Setting
                // the same position again for a second row of the same head has no further effect.
                F5Str = F5Str.Remove(pos2, 1).Insert(pos2, "Y");
            }
            return Head;
        }

        /// <summary>
        /// The mapper used for statuses 12 to 14. It is a switch on the lowercased code, so any
        /// code not listed falls through with Head still "". The resulting head is then looked up
        /// in newtaxheadsF5Pos, and its index there gives the flag position. An empty head is not
        /// found, so unknown codes set no flag.
        /// </summary>
        private String getheadcomp(String hdnm)
        {
            String Head="";
            // Lowercased because every case label is lowercase, so "PL1" matches "pl1".
            hdnm=hdnm.ToLower();
            switch(hdnm)
            {
                case "bss1ai":
                    Head = "BSAmt1a";
                    break;
                case "bss1aii":
                    Head = "BSAmt1a2";
                    break;
                case "bss1aiii":
                    Head = "BSAmt1a3";
                    break;
                case "bss1aiv":
                    Head = "BSAmt1a4";
                    break;
                case "bss1bi":
                    Head = "BSAmt1b1";
                    break;
                case "bss1bii":
                    Head = "BSAmt1b2";
                    break;
                case "bss1biii":
                    Head = "BSAmt1b3";
                    break;
                case "bss1biv":
                    Head = "BSAmt1b4";
                    break;
                case "bss1bv":
                    Head = "BSAmt1b5";
                    break;
                case "bss1bvi":
                    Head = "BSAmt1b6";
                    break;
                case "bss1bvii":
                    Head = "BSAmt1b7";
                    break;
                case "bss1bviii":
                    Head = "BSAmt1b8";
                    break;
                case "bss1bix":
                    Head = "BSAmt1b9";
                    break;
                case "bss2ai":
                    Head = "BSAmt2a1";
                    break;
                case "bss2aii":
                    Head = "BSAmt2a2a";
                    break;
                case "bss2aiiia":
                    Head = "BSAmt2a3";
                    break;
                case "bss2aiiib":
                    Head = "BSAmt2a3b";
                    break;
                case "bss2aiiic":
                    Head = "BSAmt2a3c";
                    break;
                case "bss2aiv":
                    Head = "BSAmt2a4";
                    break;
                case "bss2bib":
                    Head = "BSAmt2b1b";
                    break;
                case "bss2bic":
                    Head = "BSAmt2b1c";
                    break;
                case "bss2biia":
                    Head = "BSAmt2b2";
                    break;
                case "bss2biib":
                    Head = "BSAmt2b2b";
                    break;
                case "bss2biic":
                    Head = "BSAmt2b2c";
                    break;
                case "bss2biii":
                    Head = "BSAmt2b3";
                    break;
                case "bss1c":
                    Head = "BSAmt1c";
                    break;
                case "bss2bia":
                    Head = "BSAmt2b1";
                    break;
                case "bss2c":
                    Head = "BSAmt2c";
                    break;
                case "bss3":
                    Head = "BSAmt3";
                    break;
                case "bss4":
                    Head = "BSAmt4";
                    break;
                case "bsa1a":
                    Head = "BSAmtA1a";
                    break;
                case "bsa1b":
                    Head = "BSAmtA1b";
                    break;
                case "bsa1c":
                    Head = "BSAmtA1c";
                    break;
                case "bsa1d":
                    Head = "BSAmtA1d";
                    break;
                case "bsa1e":
                    Head = "BSAmtA1e";
                    break;
                case "bsa2ai":
                    Head = "BSAmtA2a1";
                    break;
                case "bsa2aii":
                    Head = "BSAmtA2a2";
                    break;
                case "bsa2aiii":
                    Head = "BSAmtA2a3";
                    break;
                case "bsa2bi":
                    Head = "BSAmtA2b1";
                    break;
                case "bsa2bii":
                    Head = "BSAmtA2b2";
                    break;
                case "bsa2biii":
                    Head = "BSAmtA2b3";
                    break;
                case "bsa2biv":
                    Head = "BSAmtA2b4";
                    break;
                case "bsa2c":
                    Head = "BSAmtA2c";
                    break;
                case "bsa3ia":
                    Head = "BSAmtA3a1a";
                    break;
                case "bsa3ib":
                    Head = "BSAmtA3a1b";
                    break;
                case "bsa3ic":
                    Head = "BSAmtA3a1c";
                    break;
                case "bsa3id":
                    Head = "BSAmtA3a1d";
                    break;
                case "bsa3ie":
                    Head = "BSAmtA3a1e";
                    break;
                case "bsa3iia":
                    Head = "BSAmtA3a2";
                    break;
                case "bsa3iib":
                    Head = "BSAmtA3a2b";
                    break;
                case "bsa3iic":
                    Head = "BSAmtA3a2c";
                    break;
                case "bsa3iiia":
                    Head = "BSAmtA3a3a";
                    break;
                case "bsa3iiib":
                    Head = "BSAmtA3a3b";
                    break;
                case "bsa3iiic":
                    Head = "BSAmtA3a3c";
                    break;
                case "bsa3iv":
                    Head = "BSAmtA3a4";
                    break;
                case "bsa3v":
                    Head = "BSAmtA3a5";
                    break;
                case "bsa3bi":
                    Head = "BSAmtA3b1";
                    break;
                case "bsa3bii":
                    Head = "BSAmtA3b2";
                    break;
                case "bsa3biii":
                    Head = "BSAmtA3b3";
                    break;
                case "bsa3biv":
                    Head = "BSAmtA3b4";
                    break;
                case "bsa3bv":
                    Head = "BSAmtA3b5";
                    break;
                case "bsa3diia":
                    Head = "BSAmtA3d1a";
                    break;
                case "bsa3diib":
                    Head = "BSAmtA3d1b";
                    break;
                case "bsa3diic":
                    Head = "BSAmtA3d1c";
                    break;
                case "bsa3diid":
                    Head = "BSAmtA3d1d";
                    break;
                case "bsa3diie":
                    Head = "BSAmtA3d1e";
                    break;
                case "bsa3diif":
                    Head = "BSAmtA3d1f";
                    break;
                case "bsa3diig":
                    Head = "BSAmtA3d1g";
                    break;
                case "bsa3diih":
                    Head = "BSAmtA3d1h";
                    break;
                case "bsa3c":
                    Head = "BSAmtA3c";
                    break;
                case "bsa3diiia":
                    Head = "BSAmtA3d2a";
                    break;
                case "bsa3diiib":
                    Head = "BSAmtA3d2b";
                    break;
                case "bsa3diiic":
                    Head = "BSAmtA3d2c";
                    break;
                case "bsa3diiid":
                    Head = "BSAmtA3d2d";
                    break;
                case "bsa3diiie":
                    Head = "BSAmtA3d2e";
                    break;
                case "bsa3diiif":
                    Head = "BSAmtA3d2f";
                    break;
                case "bsa3diiig":
                    Head = "BSAmtA3d2g";
                    break;
                case "bsa3diiih":
                    Head = "BSAmtA3d2h";
                    break;
                case "bsa3diii":
                    Head = "BSAmtA3d3";
                    break;
                case "bsa3e":
                    Head = "BSAmtA3e";
                    break;
                case "bsa4a":
                    Head = "BSAmtA4a";
                    break;
                case "bsa4b":
                    Head = "BSAmtA4b";
                    break;
                case "bsa4c":
                    Head = "BSAmtA4c";
                    break;
                case "bsa4d":
                    Head = "BSAmtA4d";
                    break;
                case "bsa5":
                    Head = "BSAmtA5";
                    break;
                case "bs6a":
                    Head = "BSAmtA6a";
                    break;
                case "bs6b":
                    Head = "BSAmtA6b";
                    break;
                case "bs6c":
                    Head = "BSAmtA6c";
                    break;
                case "bs6d":
                    Head = "BSAmtA6d";
                    break;
                case "pl1":
                    Head = "PLAmt1";
                    break;
                case "pl2a":
                    Head = "PLAmt2A";
                    break;
                case "pl2b":
                    Head = "PLAmt2B";
                    break;
                case "pl2c":
                    Head = "PLAmt2C";
                    break;
                case "pl2d":
                    Head = "PLAmt2D";
                    break;
                case "pl2e":
                    Head = "PLAmt2E";
                    break;
                case "pl3a":
                    Head = "PLAmt3a";
                    break;
                case "pl3b":
                    Head = "PLAmt3b";
                    break;
                case "pl3c":
                    Head = "PLAmt3c";
                    break;
                case "pl3d":
                    Head = "PLAmt3d";
                    break;
                case "pl3e":
                    Head = "PLAmt3e";
                    break;
                case "pl3f":
                    Head = "PLAmt3f";
                    break;
                case "pl3g":
                    Head = "PLAmt3g";
                    break;
                case "pl3h":
                    Head = "PLAmt3h";
                    break;
                case "pl3i":
                    Head = "PLAmt3i";
                    break;
                case "pl3j":
                    Head = "PLAmt3j";
                    break;
                case "pl3k":
                    Head = "PLAmt3k";
                    break;
                case "pl4":
                    Head = "PLAmt4";
                    break;
                case "pl5":
                    Head = "PLAmt5";
                    break;
                case "pl6":
                    Head = "PLAmt6";
                    break;
                case "pl7":
                    Head = "PLAmt7";
                    break;
                case "pl8a":
                    Head = "PLAmt8a";
                    break;
                case "pl8b":
                    Head = "PLAmt8b";
                    break;
                case "pl8c":
                    Head = "PLAmt8c";
                    break;
                case "pl8d":
                    Head = "PLAmt8d";
                    break;
                case "pl8e":
                    Head = "PLAmt8e";
                    break;
                case "pl8f":
                    Head = "PLAmt8f";
                    break;
                case "pl8g":
                    Head = "PLAmt8g";
                    break;
                case "pl8h":
                    Head = "PLAmt8h";
                    break;
                case "pl9":
                    Head = "PLAmt9";
                    break;
                case "pl10":
                    Head = "PLAmt10";
                    break;
                case "pl11":
                    Head = "PLAmt11";
                    break;
                case "pl12":
                    Head = "PLAmt12";
                    break;
                case "pl13":
                    Head = "PLAmt13";
                    break;
                case "pl14":
                    Head = "PLAmt14";
                    break;
                case "pl15a":
                    Head = "PLAmt15a";
                    break;
                case "pl15b":
                    Head = "PLAmt15b";
                    break;
                case "pl15c":
                    Head = "PLAmt15c";
                    break;
                case "pl15d":
                    Head = "PLAmt15d";
                    break;
                case "pl15e":
                    Head = "PLAmt15e";
                    break;
                case "pl15f":
                    Head = "PLAmt15f";
                    break;
                case "pl15g":
                    Head = "PLAmt15g";
                    break;
                case "pl15h":
                    Head = "PLAmt15h";
                    break;
                case "pl15i":
                    Head = "PLAmt15i";
                    break;
                case "pl15j":
                    Head = "PLAmt15j";
                    break;
                case "pl15k":
                    Head = "PLAmt15k";
                    break;
                case "pl15l":
                    Head = "PLAmt15l";
                    break;
                case "pl16a":
                    Head = "PLAmt16a";
                    break;
                case "pl16b":
                    Head = "PLAmt16b";
                    break;
                case "pl16c":
                    Head = "PLAmt16c";
                    break;
                case "pl16d":
                    Head = "PLAmt16d";
                    break;
                case "pl16e":
                    Head = "PLAmt16e";
                    break;
                case "pl17":
                    Head = "PLAmt17";
                    break;
                case "pl18":
                    Head = "PLAmt18";
                    break;
                case "pl19":
                    Head = "PLAmt19";
                    break;
                case "pl20":
                    Head = "PLAmt20";
                    break;
                case "pl21":
                    Head = "PLAmt21";
                    break;
                case "pl22":
                    Head = "PLAmt22";
                    break;
                case "pl23":
                    Head = "PLAmt23";
                    break;
                case "pl24":
                    Head = "PLAmt24";
                    break;
                case "pl25":
                    Head = "PLAmt25";
                    break;
                case "pl26":
                    Head = "PLAmt26";
                    break;
                case "pl27":
                    Head = "PLAmt27";
                    break;
                case "pl28":
                    Head = "PLAmt28";
                    break;
                case "pl29":
                    Head = "PLAmt29";
                    break;
                case "pl30":
                    Head = "PLAmt30";
                    break;
                case "pl31":
                    Head = "PLAmt31";
                    break;
                case "pl32":
                    Head = "PLAmt32";
                    break;
                case "pl33":
                    Head = "PLAmt33";
                    break;
                case "pl34a":
                    Head = "PLAmt34a";
                    break;
                case "pl34b":
                    Head = "PLAmt34b";
                    break;
                case "pl34c":
                    Head = "PLAmt34c";
                    break;
                case "pl34d":
                    Head = "PLAmt34d";
                    break;
                case "pl34e":
                    Head = "PLAmt34e";
                    break;
                case "pl34f":
                    Head = "PLAmt34f";
                    break;
                case "pl35":
                    Head = "PLAmt35";
                    break;
                case "pl36":
                    Head = "PLAmt36";
                    break;
                case "pl37":
                    Head = "PLAmt37";
                    break;
                case "pl38":
                    Head = "PLAmt38";
                    break;
                case "pl39":
                    Head = "PLAmt39";
                    break;
                case "pl40":
                    Head = "PLAmt40";
                    break;
                case "pl41":
                    Head = "PLAmt41";
                    break;
                case "pl42":
                    Head = "PLAmt42";
                    break;
                case "pl43":
                    Head = "PLAmt43";
                    break;
                case "pl44":
                    Head = "PLAmt44";
                    break;
                case "pl45":
                    Head = "PLAmt45";
                    break;
                case "pl46":
                    Head = "PLAmt46";
                    break;
                case "pl47":
                    Head = "PLAmt47";
                    break;
                case "pl48":
                    Head = "PLAmt48";
                    break;
                case "pl49":
                    Head = "PLAmt49";
                    break;
                case "pl50":
                    Head = "PLAmt50a";
                    break;
                case "pl51":
                    Head = "PLAmt51";
                    break;
                case "pl52a":
                    Head = "PLAmt50b";
                    break;
                case "pl52b":
                    Head = "PLAmt50c";
                    break;
                case "pl52c":
                    Head = "PLAmt50d";
                    break;
                case "pl52d":
                    Head = "PLAmt50e";
                    break;
            }

            // The F5Str layout for the statuses handled here. It differs from oldtaxheadsF5Pos, so
            // the same head can set different positions: "BSAmt1b1" is index 3 here but index 1 in
            // getheadind's list. Changing the order here changes which character each head flags.
            String[] newtaxheadsF5Pos = {"BSAmt1a","BSAmt1a2","BSAmt1a3","BSAmt1b1","BSAmt1b2","BSAmt1b3","BSAmt1b4","BSAmt1b5","BSAmt1b6","BSAmt1b7",
                                         "BSAmt1b8","BSAmt2a1","BSAmt2a2a","BSAmt2a3","BSAmt2a3b","BSAmt2b1","BSAmt2b1b","BSAmt2b2","BSAmt2b2b","BSAmt3",
                                          "BSAmtA1a","BSAmtA1b","BSAmtA1d","BSAmtA2a1","BSAmtA2a2","BSAmtA2b1","BSAmtA2b2","BSAmtA2b3","BSAmtA3a1a","BSAmtA3a1b",
                                          "BSAmtA3a1c","BSAmtA3a1d","BSAmtA3a2","BSAmtA3a2b","BSAmtA3a3a","BSAmtA3a3b","BSAmtA3a4","BSAmtA3b1","BSAmtA3b2","BSAmtA3b3",
                                          "BSAmtA3b4","BSAmtA3d1a","BSAmtA3d1b","BSAmtA3d1c","BSAmtA3d1d","BSAmtA3d1e","BSAmtA3d1f","BSAmtA3d1g","BSAmtA3d2a","BSAmtA3d2b",
                                          "BSAmtA3d2c","BSAmtA3d2d","BSAmtA3d2e","BSAmtA3d2f","BSAmtA3d2g","BSAmtA4a","BSAmtA4b","BSAmtA4c","PLAmt1","PLAmt2A",
                                          "PLAmt2B","PLAmt2C","PLAmt2D","PLAmt3a","PLAmt3b","PLAmt3c","PLAmt3d","PLAmt3e","PLAmt3f","PLAmt3g",
                                          "PLAmt3h","PLAmt3i","PLAmt3j","PLAmt4","PLAmt6","PLAmt7","PLAmt8a","PLAmt8b","PLAmt8c","PLAmt8d",
                                          "PLAmt8e","PLAmt8f","PLAmt8g","PLAmt9","PLAmt10","PLAmt11","PLAmt12","PLAmt13","PLAmt14","PLAmt15a",
                                          "PLAmt15b","PLAmt15c","PLAmt15d","PLAmt15e","PLAmt15f","PLAmt15g","PLAmt15h","PLAmt15i","PLAmt15j","PLAmt15k",
                                          "PLAmt16a","PLAmt16b","PLAmt16c","PLAmt16d","PLAmt17","PLAmt18","PLAmt19","PLAmt20","PLAmt21","PLAmt22",
                                          "PLAmt23","PLAmt24","PLAmt25","PLAmt26","PLAmt27","PLAmt28","PLAmt29","PLAmt30","PLAmt31","PLAmt32","PLAmt33",
                                          "PLAmt34a","PLAmt34b","PLAmt34c","PLAmt34d","PLAmt34e","PLAmt35","PLAmt36","PLAmt37","PLAmt38","PLAmt39",
                                          "PLAmt41","PLAmt42","PLAmt44","PLAmt45","PLAmt46","PLAmt48","PLAmt50","PLAmt52b","PLAmt52c","PLAmt52d"};

            // Example: "bss1aii" maps to "BSAmt1a2", which is index 1 here, so the second
            // character of F5Str becomes 'Y'.
            int pos = Array.IndexOf(newtaxheadsF5Pos, Head);
            if (pos >= 0)
            {
                // A single-character replacement that keeps the string's length, as in getheadind.
                F5Str = F5Str.Remove(pos, 1).Insert(pos, "Y");
            }
            return Head;
        }

        /// <summary>
        /// Prepares the SQL side: an empty table with the TblRetuAnn columns, and an adapter able
        /// to insert into it. It uses the shared connection from ImportInfo, which UpdateData later
        /// uses for the delete.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // Closing first lets Open succeed whether or not the shared connection was already
            // open. It leaves the connection open for later use.
            sqlCon.Close();
            sqlCon.Open();

            // With FMTONLY ON, the server returns only column metadata. Fill therefore creates the
            // columns without loading any existing rows, and the table starts empty.
            sqlCmd_retuann = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblRetuAnn;SET FMTONLY OFF;", sqlCon);
            sqlDa_retuann = new SqlDataAdapter(sqlCmd_retuann);
            sqlCBuilder_retuann = new SqlCommandBuilder(sqlDa_retuann);
            // The builder derives the INSERT from the SELECT's metadata. Passing true names the
            // parameters after the columns.
            sqlDa_retuann.InsertCommand = sqlCBuilder_retuann.GetInsertCommand(true);
            sqlDa_retuann.Fill(sqlDs_retuann, "sqlTbl_retuann");
            if (sqlDs_retuann != null && sqlDs_retuann.Tables.Count > 0)
            {
                sqlTbl_retuann = sqlDs_retuann.Tables[0];
                dvSql_retuann = sqlTbl_retuann.DefaultView;
            }
        }

        /// <summary>
        /// Reads the whole old RETUANN table into oleDs_retuann through the OleDb connection
        /// returned by ImportCommonFunctions.GetFoxConn. The connection is closed in finally, so it
        /// is released even if the query fails, and the loaded rows remain usable after it closes.
        /// </summary>
        private void FillOldTaxInfo()
        {          
            ImportInfo.ReportProgress(3,"Retrieving RETUANN Data from Old Tax Software");
            String sOldPath;
            // Derives the folder suffix from the software year: 2015 becomes 15, then 25, giving
            // "Database\Data925". A year already at 2000 or below is not reduced, so 15 also gives
            // 25.
            int fileyear = ImportInfo.iSoftwareYear;
            if(fileyear>2000){fileyear=fileyear-2000;}
            fileyear = fileyear + 10;
            OldTblName = "RETUANN";
            sOldPath = @"Database\Data9" + fileyear.ToString();
            // Adds a separator only when the base path lacks one. Example: "C:\Old" becomes
            // "C:\Old\Database\Data925", and "C:\Old\" gets no second backslash.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sOldPath = "\\" +sOldPath;
            }
            sOldPath = ImportInfo.sSoftwareOldPath + sOldPath;
            oleCon_retuann = ImportCommonFunctions.GetFoxConn(sOldPath);
            oleCon_retuann.Open();
            try
            {
                // Loads every row of the table, with no filter. Client filtering happens later in
                // memory through the view.
                oleCmd_retuann = new OleDbCommand("Select * from  " + OldTblName, oleCon_retuann);
                oleDa_retuann = new OleDbDataAdapter(oleCmd_retuann);
                oleDa_retuann.Fill(oleDs_retuann, OldTblName);
                // oleDv_retuann is only assigned when the fill produced a table, and Import reads
                // its Count.
                if (oleDs_retuann != null && oleDs_retuann.Tables.Count > 0)
                {
                    oleTbl_retuann = oleDs_retuann.Tables[0];
                    oleDv_retuann = oleTbl_retuann.DefaultView;
                }
            }
            finally
            {
                oleCon_retuann.Close();
            }
        }

        /// <summary>
        /// Saves the imported rows as part of the caller's transaction and returns true when no
        /// exception occurs. Exceptions from the delete or the insert are not caught here, so the
        /// caller can roll back both steps together. Import must have run first, because this
        /// method uses the adapter and table that Import prepared.
        /// </summary>
        public Boolean UpdateData(SqlTransaction sqlT)
        {
            // The adapter's insert command must share the transaction. Otherwise the inserts would
            // run outside the delete's transaction.
            ImportInfo.AssignTransaction(sqlDa_retuann,sqlT);
            SqlCommand sqlCmdDel = new SqlCommand();
            sqlCmdDel.Connection = ImportInfo.sqlConSoftware;
            sqlCmdDel.Transaction = sqlT;
            // Removes the existing rows for every client in ImportInfo.sPartyNewList. The list is
            // placed into the IN clause as given, so it must already be a valid comma-separated
            // SQL list.
            sqlCmdDel.CommandText = "delete from TblRetuAnn where clientid IN (" + ImportInfo.sPartyNewList + ")";
            // The delete must come before the insert. Reversing the order would delete the rows
            // just inserted for those clients.
            sqlCmdDel.ExecuteNonQuery();
            // Inserts every row that ImportRow added, using the builder's INSERT for each Added
            // row.
            sqlDa_retuann.Update(sqlTbl_retuann);
            ImportInfo.SetErrorTrack(sqlTbl_retuann);
            return true;
        }
    }
}
