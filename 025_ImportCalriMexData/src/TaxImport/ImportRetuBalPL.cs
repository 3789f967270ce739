/*
 * Copies per-client amount rows from the old RETUBALPL table, read through OLE DB, into an
 * in-memory copy of the SQL Server table TblRetuBalPL, and later writes them inside a caller's
 * transaction. Import first calls FillSQLInfo, which loads only the target columns and an insert
 * command, and then FillOldTaxInfo, which loads every old row. For each import-log entry, Import
 * filters the old rows by the old code, and ImportRow maps each one into a new row under the new
 * code. The new rows collect in the shared TaxStatic.sqlTbl_retubl, which ImportRow and UpdateData
 * both use. UpdateData must run after Import, because it uses the adapter that FillSQLInfo built;
 * it deletes existing rows for the imported parties and then inserts the new ones.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;

namespace ImportCalriMexData.TaxImport
{
    /// <summary>
    /// Keeps the loaded tables, views and adapter in fields so that the later UpdateData call can
    /// reuse what Import built.
    /// </summary>
    class ImportRetuBalPL
    {
        /// <summary>
        /// These hold the old and new codes of the client being imported. Import sets them for each
        /// import-log row and ImportRow reads them, so ImportRow only has correct codes inside that
        /// loop.
        /// </summary>
        string sCodeForImport, sCodeForSave;
        ArrayList Arr;

        /// <summary>
        /// Receives the whole old RETUBALPL table in FillOldTaxInfo; oleDv_retubl is its default
        /// view, which Import filters per client.
        /// </summary>
        DataSet oleDs_retubl = new DataSet();
        OleDbConnection oleCon_retubl;
        OleDbDataAdapter oleDa_retubl;
        OleDbCommand oleCmd_retubl;
        DataTable oleTbl_retubl;
        DataView oleDv_retubl;
        DataRowView oleDrv_retubl;
        /// <summary>
        /// Set to RETUBALPL in FillOldTaxInfo and used both as the queried table and as the DataSet
        /// table name.
        /// </summary>
        string OldTblName;
        //Information From Tax Software Table
        DataSet sqlDs_retubl = new DataSet();
        /// <summary>
        /// Built in FillSQLInfo with an insert command only; UpdateData writes through it, so it
        /// stays null until Import has run.
        /// </summary>
        SqlDataAdapter sqlDa_retubl;
        SqlCommand sqlCmd_retubl;
        SqlCommandBuilder sqlCBuilder_retubl;
        DataView dvSql_retubl;

        /// <summary>
        /// Returns an empty string on every path. A failure for one client is logged and the loop
        /// moves on, so rows already added for earlier clients stay in the table and are still
        /// written by UpdateData.
        /// </summary>
        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing RETUBALPL Data");
            ImportInfo.WriteLog("Importing RETUBALPL Data", true);
            // With no old rows at all, the per-client loop is skipped and only the start and
            // completion log lines are written.
            if (oleDv_retubl.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        // Removes rows already added in memory for this new code, for example when
                        // two import-log entries share one sCodeForSave, so the later entry's rows
                        // replace the earlier ones. The target table was loaded with schema only,
                        // so these are all Added rows, and deleting an Added row removes it
                        // outright. Index 0 is deleted each time because the filtered view shrinks
                        // after each delete.
                        DataView dvtmpDel = TaxStatic.sqlTbl_retubl.DefaultView;
                        dvtmpDel.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvtmpDel.Count > 0)
                        {
                            dvtmpDel.Delete(0);
                        }
                        // Apostrophes in the client codes are doubled so that a code containing a
                        // quote still forms a valid filter expression.
                        oleDv_retubl.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                        if (oleDv_retubl.Count > 0)
                        {
                            // One list per client means the duplicate-type check in ImportRow
                            // sees every type already added for this client, so a later row
                            // with a repeated type is skipped.
                            Arr = new ArrayList();
                            for (int ie = 0; ie < oleDv_retubl.Count; ie++)
                            {
                                ImportRow(oleDv_retubl[ie].Row);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // The code written to the log is the old import code, not the save code.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(exc.Message, false);
                        ImportInfo.WriteLog(exc.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("RETUBALPL Import Completed", true);
            return "";
        }

        /// <summary>
        /// Maps one old row to one new TblRetuBalPL row for sCodeForSave and appends it to
        /// TaxStatic.sqlTbl_retubl. Many target columns take a different source column, or a fixed
        /// 0, depending on the client's CStatus. For 12, 13 or 14 the names line up, so BSAmt1b3
        /// takes bss1biii. For any other status, including 0 when the client is absent from
        /// sqlTbl_PM, they shift: BSAmt1b3 takes bss1bvi and BSAmt2a2b takes bss2aiiib.
        /// </summary>
        void ImportRow(DataRow dro)
        {
            DataRow dr;
            long iCStatus = 0;
            DataRow[] drCStatus;
            // Only the first matching row in sqlTbl_PM is used. With no match, iCStatus stays 0
            // and the mapping for statuses other than 12 to 14 applies.
            drCStatus = TaxStatic.sqlTbl_PM.Select("clientid='" + sCodeForSave.Replace("'", "''") + "'");
            if (drCStatus.Length >= 1)
            {
                iCStatus = ImportTax.cInt(drCStatus[0]["CStatus"]);
            }

            // Rows of type 9 or 0 are never imported, and they are not recorded in Arr, so they
            // cannot block another row.
            if (ImportTax.cInt(dro["type"]) == 9 || ImportTax.cInt(dro["type"]) == 0)
            { return; }

            // Contains compares the boxed values with Equals, so two rows with the same numeric
            // type match even though each call boxes a new object.
            if (Arr.Contains(ImportTax.cInt(dro["type"])))
            {
                return;
            }
            // The type is recorded before the row is built. If a column lookup below throws, the
            // type still counts as used for this client, and the exception reaches Import's catch.
            Arr.Add(ImportTax.cInt(dro["type"]));
            dr = TaxStatic.sqlTbl_retubl.NewRow();
            dr["ClientId"] = sCodeForSave;
            // Srno takes the type, so this import gives each client at most one row per Srno.
            dr["Srno"] = ImportTax.cInt(dro["type"]);
            dr["BSAmt1a"] = ImportTax.cInt(dro["bss1ai"]);
            dr["BSAmt1a2"] = ImportTax.cInt(dro["bss1aii"]);
            dr["BSAmt1a3"] = ImportTax.cInt(dro["bss1aiii"]);
            dr["BSAmt1a4"] = ImportTax.cInt(dro["bss1aiv"]);
            dr["BSAmt1b1"] = ImportTax.cInt(dro["bss1bi"]);
            dr["BSAmt1b2"] = ImportTax.cInt(dro["bss1bii"]);
            // For statuses 12 to 14, every bss1b and bss2 source maps to its same-named target.
            // Otherwise, the targets are filled from later source columns and the unmatched ones
            // are set to 0; for example, BSAmt2a1 takes bss2aii instead of bss2ai, and bss1biii,
            // bss1biv, bss1bv and bss2ai are never read.
            if (iCStatus == 12 || iCStatus == 13 || iCStatus == 14)
            {
                dr["BSAmt1b3"] = ImportTax.cInt(dro["bss1biii"]);
                dr["BSAmt1b4"] = ImportTax.cInt(dro["bss1biv"]);
                dr["BSAmt1b5"] = ImportTax.cInt(dro["bss1bv"]);
                dr["BSAmt1b6"] = ImportTax.cInt(dro["bss1bvi"]);
                dr["BSAmt1b7"] = ImportTax.cInt(dro["bss1bvii"]);
                dr["BSAmt1b8"] = ImportTax.cInt(dro["bss1bviii"]);
                dr["BSAmt1b9"] = ImportTax.cInt(dro["bss1bix"]);
                dr["BSAmt2a1"] = ImportTax.cInt(dro["bss2ai"]);
                dr["BSAmt2a2a"] = ImportTax.cInt(dro["bss2aii"]);
                dr["BSAmt2a2b"] = 0;
                dr["BSAmt2a2c"] = 0;
                dr["BSAmt2a3"] = ImportTax.cInt(dro["bss2aiiia"]);
                dr["BSAmt2a3b"] = ImportTax.cInt(dro["bss2aiiib"]);
                dr["BSAmt2a3c"] = ImportTax.cInt(dro["bss2aiiic"]);
                dr["BSAmt2a4"] = ImportTax.cInt(dro["bss2aiv"]);
                dr["BSAmt2b1b"] = ImportTax.cInt(dro["bss2bib"]);
                dr["BSAmt2b1c"] = ImportTax.cInt(dro["bss2bic"]);
                dr["BSAmt2b2"] = ImportTax.cInt(dro["bss2biia"]);
                dr["BSAmt2b2b"] = ImportTax.cInt(dro["bss2biib"]);
                dr["BSAmt2b2c"] = ImportTax.cInt(dro["bss2biic"]);
                dr["BSAmt2b3"] = ImportTax.cInt(dro["bss2biii"]);
            }
            else
            {
                dr["BSAmt1b3"] = ImportTax.cInt(dro["bss1bvi"]);
                dr["BSAmt1b4"] = ImportTax.cInt(dro["bss1bvii"]);
                dr["BSAmt1b5"] = ImportTax.cInt(dro["bss1bix"]);
                dr["BSAmt2a1"] = ImportTax.cInt(dro["bss2aii"]);
                dr["BSAmt2a2a"] = ImportTax.cInt(dro["bss2aiiia"]);
                dr["BSAmt2a2b"] = ImportTax.cInt(dro["bss2aiiib"]);
                dr["BSAmt2a2c"] = ImportTax.cInt(dro["bss2aiiic"]);
                dr["BSAmt2a3"] = ImportTax.cInt(dro["bss2aiv"]);
                dr["BSAmt2a3b"] = 0;
                dr["BSAmt2a3c"] = 0;
                dr["BSAmt2a4"] = 0;
                dr["BSAmt2b1b"] = 0;
                dr["BSAmt2b1c"] = 0;
                dr["BSAmt2b2"] = ImportTax.cInt(dro["bss2bib"]);
                dr["BSAmt2b2b"] = 0;
                dr["BSAmt2b2c"] = 0;
                dr["BSAmt2b3"] = ImportTax.cInt(dro["bss2bic"]);
            }
            // These columns are mapped the same way whatever the status.
            dr["BSAmt1c"] = ImportTax.cInt(dro["bss1c"]);
            dr["BSAmt2b1"] = ImportTax.cInt(dro["bss2bia"]);
            dr["BSAmt2c"] = ImportTax.cInt(dro["bss2c"]);
            dr["BSAmt3"] = ImportTax.cInt(dro["bss3"]);
            dr["BSAmt4"] = ImportTax.cInt(dro["bss4"]);
            dr["BSAmtA1a"] = ImportTax.cInt(dro["bsa1a"]);
            dr["BSAmtA1b"] = ImportTax.cInt(dro["bsa1b"]);
            dr["BSAmtA1c"] = ImportTax.cInt(dro["bsa1c"]);
            dr["BSAmtA1d"] = ImportTax.cInt(dro["bsa1d"]);
            dr["BSAmtA1e"] = ImportTax.cInt(dro["bsa1e"]);
            dr["BSAmtA2a1"] = ImportTax.cInt(dro["bsa2ai"]);
            dr["BSAmtA2a2"] = ImportTax.cInt(dro["bsa2aii"]);
            dr["BSAmtA2a3"] = ImportTax.cInt(dro["bsa2aiii"]);
            dr["BSAmtA2b1"] = ImportTax.cInt(dro["bsa2bi"]);
            dr["BSAmtA2b2"] = ImportTax.cInt(dro["bsa2bii"]);
            dr["BSAmtA2b3"] = ImportTax.cInt(dro["bsa2biii"]);
            dr["BSAmtA2b4"] = ImportTax.cInt(dro["bsa2biv"]);
            dr["BSAmtA2c"] = ImportTax.cInt(dro["bsa2c"]);
            dr["BSAmtA3a1a"] = ImportTax.cInt(dro["bsa3ia"]);
            dr["BSAmtA3a1b"] = ImportTax.cInt(dro["bsa3ib"]);
            dr["BSAmtA3a1c"] = ImportTax.cInt(dro["bsa3ic"]);
            dr["BSAmtA3a1d"] = ImportTax.cInt(dro["bsa3id"]);
            dr["BSAmtA3a1e"] = ImportTax.cInt(dro["bsa3ie"]);
            // The status test is the same as above. Otherwise only bsa3iic is kept, in BSAmtA3a2,
            // and bsa3iia and bsa3iib are not read.
            if (iCStatus == 12 || iCStatus == 13 || iCStatus == 14)
            {
                dr["BSAmtA3a2"] = ImportTax.cInt(dro["bsa3iia"]);
                dr["BSAmtA3a2b"] = ImportTax.cInt(dro["bsa3iib"]);
                dr["BSAmtA3a2c"] = ImportTax.cInt(dro["bsa3iic"]);
            }
            else
            {
                dr["BSAmtA3a2"] = ImportTax.cInt(dro["bsa3iic"]);
                dr["BSAmtA3a2b"] = 0;
                dr["BSAmtA3a2c"] = 0;
            }
            dr["BSAmtA3a3a"] = ImportTax.cInt(dro["bsa3iiia"]);
            dr["BSAmtA3a3b"] = ImportTax.cInt(dro["bsa3iiib"]);
            dr["BSAmtA3a3c"] = ImportTax.cInt(dro["bsa3iiic"]);
            dr["BSAmtA3a4"] = ImportTax.cInt(dro["bsa3iv"]);
            dr["BSAmtA3a5"] = ImportTax.cInt(dro["bsa3v"]);
            // Outside statuses 12 to 14, the bsa3b values move down one slot, so BSAmtA3b1 takes
            // bsa3bii and BSAmtA3b5 is 0. In that case bsa3diic, bsa3diid and bsa3diie are not
            // read, and BSAmtA3d1c to BSAmtA3d1e take the f, g and h columns.
            if (iCStatus == 12 || iCStatus == 13 || iCStatus == 14)
            {
                dr["BSAmtA3b1"] = ImportTax.cInt(dro["bsa3bi"]);
                dr["BSAmtA3b2"] = ImportTax.cInt(dro["bsa3bii"]);
                dr["BSAmtA3b3"] = ImportTax.cInt(dro["bsa3biii"]);
                dr["BSAmtA3b4"] = ImportTax.cInt(dro["bsa3biv"]);
                dr["BSAmtA3b5"] = ImportTax.cInt(dro["bsa3bv"]);
                dr["BSAmtA3d1a"] = ImportTax.cInt(dro["bsa3diia"]);
                dr["BSAmtA3d1b"] = ImportTax.cInt(dro["bsa3diib"]);
                dr["BSAmtA3d1c"] = ImportTax.cInt(dro["bsa3diic"]);
                dr["BSAmtA3d1d"] = ImportTax.cInt(dro["bsa3diid"]);
                dr["BSAmtA3d1e"] = ImportTax.cInt(dro["bsa3diie"]);
                dr["BSAmtA3d1f"] = ImportTax.cInt(dro["bsa3diif"]);
                dr["BSAmtA3d1g"] = ImportTax.cInt(dro["bsa3diig"]);
                dr["BSAmtA3d1h"] = ImportTax.cInt(dro["bsa3diih"]);
            }
            else
            {
                dr["BSAmtA3b1"] = ImportTax.cInt(dro["bsa3bii"]);
                dr["BSAmtA3b2"] = ImportTax.cInt(dro["bsa3biii"]);
                dr["BSAmtA3b3"] = ImportTax.cInt(dro["bsa3biv"]);
                dr["BSAmtA3b4"] = ImportTax.cInt(dro["bsa3bv"]);
                dr["BSAmtA3b5"] = 0;
                dr["BSAmtA3d1a"] = ImportTax.cInt(dro["bsa3diia"]);
                dr["BSAmtA3d1b"] = ImportTax.cInt(dro["bsa3diib"]);
                dr["BSAmtA3d1c"] = ImportTax.cInt(dro["bsa3diif"]);
                dr["BSAmtA3d1d"] = ImportTax.cInt(dro["bsa3diig"]);
                dr["BSAmtA3d1e"] = ImportTax.cInt(dro["bsa3diih"]);
                dr["BSAmtA3d1f"] = 0;
                dr["BSAmtA3d1g"] = 0;
                dr["BSAmtA3d1h"] = 0;
            }
            dr["BSAmtA3c"] = ImportTax.cInt(dro["bsa3c"]);
            dr["BSAmtA3d2a"] = ImportTax.cInt(dro["bsa3diiia"]);
            dr["BSAmtA3d2b"] = ImportTax.cInt(dro["bsa3diiib"]);
            dr["BSAmtA3d2c"] = ImportTax.cInt(dro["bsa3diiic"]);
            dr["BSAmtA3d2d"] = ImportTax.cInt(dro["bsa3diiid"]);
            dr["BSAmtA3d2e"] = ImportTax.cInt(dro["bsa3diiie"]);
            // Otherwise bsa3diiih moves into BSAmtA3d2f, and the g and h targets are set to 0.
            if (iCStatus == 12 || iCStatus == 13 || iCStatus == 14)
            {
                dr["BSAmtA3d2f"] = ImportTax.cInt(dro["bsa3diiif"]);
                dr["BSAmtA3d2g"] = ImportTax.cInt(dro["bsa3diiig"]);
                dr["BSAmtA3d2h"] = ImportTax.cInt(dro["bsa3diiih"]);
            }
            else
            {
                dr["BSAmtA3d2f"] = ImportTax.cInt(dro["bsa3diiih"]);
                dr["BSAmtA3d2g"] = 0;
                dr["BSAmtA3d2h"] = 0;
            }
            dr["BSAmtA3d3"] = ImportTax.cInt(dro["bsa3diii"]);
            dr["BSAmtA3e"] = ImportTax.cInt(dro["bsa3e"]);
            dr["BSAmtA4a"] = ImportTax.cInt(dro["bsa4a"]);
            dr["BSAmtA4b"] = ImportTax.cInt(dro["bsa4b"]);
            dr["BSAmtA4c"] = ImportTax.cInt(dro["bsa4c"]);
            dr["BSAmtA4d"] = ImportTax.cInt(dro["bsa4d"]);
            dr["BSAmtA5"] = ImportTax.cInt(dro["bsa5"]);
            dr["BSAmtA6a"] = ImportTax.cInt(dro["bs6a"]);
            dr["BSAmtA6b"] = ImportTax.cInt(dro["bs6b"]);
            dr["BSAmtA6c"] = ImportTax.cInt(dro["bs6c"]);
            dr["BSAmtA6d"] = ImportTax.cInt(dro["bs6d"]);
            // Every PL column is mapped the same way for all statuses, mostly by matching number
            // and letter.
            dr["PLAmt1"] = ImportTax.cInt(dro["pl1"]);
            dr["PLAmt2A"] = ImportTax.cInt(dro["pl2a"]);
            dr["PLAmt2B"] = ImportTax.cInt(dro["pl2b"]);
            dr["PLAmt2C"] = ImportTax.cInt(dro["pl2c"]);
            dr["PLAmt2D"] = ImportTax.cInt(dro["pl2d"]);
            dr["PLAmt2E"] = ImportTax.cInt(dro["pl2e"]);
            dr["PLAmt3a"] = ImportTax.cInt(dro["pl3a"]);
            dr["PLAmt3b"] = ImportTax.cInt(dro["pl3b"]);
            dr["PLAmt3c"] = ImportTax.cInt(dro["pl3c"]);
            dr["PLAmt3d"] = ImportTax.cInt(dro["pl3d"]);
            dr["PLAmt3e"] = ImportTax.cInt(dro["pl3e"]);
            dr["PLAmt3f"] = ImportTax.cInt(dro["pl3f"]);
            dr["PLAmt3g"] = ImportTax.cInt(dro["pl3g"]);
            dr["PLAmt3h"] = ImportTax.cInt(dro["pl3h"]);
            dr["PLAmt3i"] = ImportTax.cInt(dro["pl3i"]);
            dr["PLAmt3j"] = ImportTax.cInt(dro["pl3j"]);
            dr["PLAmt3k"] = ImportTax.cInt(dro["pl3k"]);
            dr["PLAmt4"] = ImportTax.cInt(dro["pl4"]);
            dr["PLAmt5"] = ImportTax.cInt(dro["pl5"]);
            dr["PLAmt6"] = ImportTax.cInt(dro["pl6"]);
            dr["PLAmt7"] = ImportTax.cInt(dro["pl7"]);
            dr["PLAmt8a"] = ImportTax.cInt(dro["pl8a"]);
            dr["PLAmt8b"] = ImportTax.cInt(dro["pl8b"]);
            dr["PLAmt8c"] = ImportTax.cInt(dro["pl8c"]);
            dr["PLAmt8d"] = ImportTax.cInt(dro["pl8d"]);
            dr["PLAmt8e"] = ImportTax.cInt(dro["pl8e"]);
            dr["PLAmt8f"] = ImportTax.cInt(dro["pl8f"]);
            dr["PLAmt8g"] = ImportTax.cInt(dro["pl8g"]);
            dr["PLAmt8h"] = ImportTax.cInt(dro["pl8h"]);
            dr["PLAmt9"] = ImportTax.cInt(dro["pl9"]);
            dr["PLAmt10"] = ImportTax.cInt(dro["pl10"]);
            dr["PLAmt11"] = ImportTax.cInt(dro["pl11"]);
            dr["PLAmt12"] = ImportTax.cInt(dro["pl12"]);
            dr["PLAmt13"] = ImportTax.cInt(dro["pl13"]);
            dr["PLAmt14"] = ImportTax.cInt(dro["pl14"]);
            dr["PLAmt15a"] = ImportTax.cInt(dro["pl15a"]);
            dr["PLAmt15b"] = ImportTax.cInt(dro["pl15b"]);
            dr["PLAmt15c"] = ImportTax.cInt(dro["pl15c"]);
            dr["PLAmt15d"] = ImportTax.cInt(dro["pl15d"]);
            dr["PLAmt15e"] = ImportTax.cInt(dro["pl15e"]);
            dr["PLAmt15f"] = ImportTax.cInt(dro["pl15f"]);
            dr["PLAmt15g"] = ImportTax.cInt(dro["pl15g"]);
            dr["PLAmt15h"] = ImportTax.cInt(dro["pl15h"]);
            dr["PLAmt15i"] = ImportTax.cInt(dro["pl15i"]);
            dr["PLAmt15j"] = ImportTax.cInt(dro["pl15j"]);
            dr["PLAmt15k"] = ImportTax.cInt(dro["pl15k"]);
            dr["PLAmt15l"] = ImportTax.cInt(dro["pl15l"]);
            dr["PLAmt16a"] = ImportTax.cInt(dro["pl16a"]);
            dr["PLAmt16b"] = ImportTax.cInt(dro["pl16b"]);
            dr["PLAmt16c"] = ImportTax.cInt(dro["pl16c"]);
            dr["PLAmt16d"] = ImportTax.cInt(dro["pl16d"]);
            dr["PLAmt16e"] = ImportTax.cInt(dro["pl16e"]);
            dr["PLAmt17"] = ImportTax.cInt(dro["pl17"]);
            dr["PLAmt18"] = ImportTax.cInt(dro["pl18"]);
            dr["PLAmt19"] = ImportTax.cInt(dro["pl19"]);
            dr["PLAmt20"] = ImportTax.cInt(dro["pl20"]);
            dr["PLAmt21"] = ImportTax.cInt(dro["pl21"]);
            dr["PLAmt22"] = ImportTax.cInt(dro["pl22"]);
            dr["PLAmt23"] = ImportTax.cInt(dro["pl23"]);
            dr["PLAmt24"] = ImportTax.cInt(dro["pl24"]);
            dr["PLAmt25"] = ImportTax.cInt(dro["pl25"]);
            dr["PLAmt26"] = ImportTax.cInt(dro["pl26"]);
            dr["PLAmt27"] = ImportTax.cInt(dro["pl27"]);
            dr["PLAmt28"] = ImportTax.cInt(dro["pl28"]);
            dr["PLAmt29"] = ImportTax.cInt(dro["pl29"]);
            dr["PLAmt30"] = ImportTax.cInt(dro["pl30"]);
            dr["PLAmt31"] = ImportTax.cInt(dro["pl31"]);
            dr["PLAmt32"] = ImportTax.cInt(dro["pl32"]);
            dr["PLAmt33"] = ImportTax.cInt(dro["pl33"]);
            dr["PLAmt34a"] = ImportTax.cInt(dro["pl34a"]);
            dr["PLAmt34b"] = ImportTax.cInt(dro["pl34b"]);
            dr["PLAmt34c"] = ImportTax.cInt(dro["pl34c"]);
            dr["PLAmt34d"] = ImportTax.cInt(dro["pl34d"]);
            dr["PLAmt34e"] = ImportTax.cInt(dro["pl34e"]);
            dr["PLAmt34f"] = ImportTax.cInt(dro["pl34f"]);
            dr["PLAmt35"] = ImportTax.cInt(dro["pl35"]);
            dr["PLAmt36"] = ImportTax.cInt(dro["pl36"]);
            dr["PLAmt37"] = ImportTax.cInt(dro["pl37"]);
            dr["PLAmt38"] = ImportTax.cInt(dro["pl38"]);
            dr["PLAmt39"] = ImportTax.cInt(dro["pl39"]);
            dr["PLAmt40"] = ImportTax.cInt(dro["pl40"]);
            dr["PLAmt41"] = ImportTax.cInt(dro["pl41"]);
            dr["PLAmt42"] = ImportTax.cInt(dro["pl42"]);
            dr["PLAmt43"] = ImportTax.cInt(dro["pl43"]);
            dr["PLAmt44"] = ImportTax.cInt(dro["pl44"]);
            dr["PLAmt45"] = ImportTax.cInt(dro["pl45"]);
            dr["PLAmt46"] = ImportTax.cInt(dro["pl46"]);
            dr["PLAmt47"] = ImportTax.cInt(dro["pl47"]);
            dr["PLAmt48"] = ImportTax.cInt(dro["pl48"]);
            dr["PLAmt49"] = ImportTax.cInt(dro["pl49"]);
            // Here the numbers part ways: PLAmt50 takes pl50a, PLAmt51 takes pl51, and PLAmt52a to
            // PLAmt52d take pl50b to pl50e.
            dr["PLAmt50"] = ImportTax.cInt(dro["pl50a"]);
            dr["PLAmt51"] = ImportTax.cInt(dro["pl51"]);
            dr["PLAmt52a"] = ImportTax.cInt(dro["pl50b"]);
            dr["PLAmt52b"] = ImportTax.cInt(dro["pl50c"]);
            dr["PLAmt52c"] = ImportTax.cInt(dro["pl50d"]);
            dr["PLAmt52d"] = ImportTax.cInt(dro["pl50e"]);

            // The row enters in the Added state, which is what makes the adapter's insert command
            // write it in UpdateData.
            TaxStatic.sqlTbl_retubl.Rows.Add(dr);
        }

        /// <summary>
        /// Loads the target table's columns with no rows and prepares the adapter that UpdateData
        /// uses. The shared connection is closed and then reopened, because opening an already open
        /// SqlConnection throws. SET FMTONLY ON makes the select return metadata only, so the
        /// DataTable starts empty and holds only the rows this class adds.
        /// </summary>
        void FillSQLInfo()
        {
            SqlConnection Conn_retutax;
            Conn_retutax = ImportInfo.sqlConSoftware;
            Conn_retutax.Close();
            Conn_retutax.Open();
            //SET FMTONLY OFF is used to disable the feature, if it has been enabled.
            sqlCmd_retubl = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblRetuBalPL;SET FMTONLY OFF;", Conn_retutax);
            sqlDa_retubl = new SqlDataAdapter(sqlCmd_retubl);
            sqlCBuilder_retubl = new SqlCommandBuilder(sqlDa_retubl);
            // The insert command is generated here, and the true argument names its parameters
            // after the columns. No update or delete command is built, so only rows in the Added
            // state can be written.
            sqlDa_retubl.InsertCommand = sqlCBuilder_retubl.GetInsertCommand(true);
            sqlDa_retubl.Fill(sqlDs_retubl, "sqlTbl_retubl");
            if (sqlDs_retubl != null && sqlDs_retubl.Tables.Count > 0)
            {
                // Each run repoints the shared TaxStatic.sqlTbl_retubl at this instance's table,
                // which ImportRow and UpdateData then use.
                TaxStatic.sqlTbl_retubl = sqlDs_retubl.Tables[0];
                dvSql_retubl = TaxStatic.sqlTbl_retubl.DefaultView;
            }
        }

        /// <summary>
        /// Builds the old data folder from the software year and loads the whole RETUBALPL table
        /// from it. The year is cut to two digits and 10 is added, so for 2013, 13 becomes 23 and
        /// the folder is Database\Data923 under sSoftwareOldPath. A year already stored as 13 gives
        /// the same result.
        /// </summary>
        void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving RETUBALPL Data from Old Tax Software");
            string sDatabaseName;
            int iVyear = ImportInfo.iSoftwareYear;
            if (iVyear > 2000) { iVyear = iVyear - 2000; }
            iVyear = iVyear + 10;
            OldTblName = "RETUBALPL";
            sDatabaseName = "Database\\Data9" + iVyear.ToString();
            // A backslash is added only when the old path lacks a trailing one, so the two parts
            // are always joined by exactly one separator.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sDatabaseName = "\\" + sDatabaseName;
            }
            sDatabaseName = ImportInfo.sSoftwareOldPath + sDatabaseName;
            oleCon_retubl = ImportCommonFunctions.GetFoxConn(sDatabaseName);
            oleCon_retubl.Open();
            // The connection is closed even when the query or the fill throws; the exception still
            // reaches the caller.
            try
            {
                oleCmd_retubl = new OleDbCommand("Select * from  " + OldTblName, oleCon_retubl);
                oleDa_retubl = new OleDbDataAdapter(oleCmd_retubl);
                oleDa_retubl.Fill(oleDs_retubl, OldTblName);
                if (oleDs_retubl != null && oleDs_retubl.Tables.Count > 0)
                {
                    oleTbl_retubl = oleDs_retubl.Tables[0];
                    oleDv_retubl = oleTbl_retubl.DefaultView;
                }
            }
            finally
            {
                oleCon_retubl.Close();
            }
        }

        /// <summary>
        /// Writes the imported rows inside the caller's transaction. It first deletes every
        /// existing TblRetuBalPL row for the parties in sPartyNewList, then the adapter inserts the
        /// rows added in memory, so a re-import replaces a client's rows instead of adding to them.
        /// It needs FillSQLInfo to have run. It returns true whenever it returns, and a failed
        /// delete or insert throws to the caller, which holds the transaction.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_retubl, sqlT);
            //Delete Existing data for this party.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            // The delete is given sqlT directly, because ADO.NET refuses to run a command on a
            // connection with a pending transaction unless that transaction is set on the command.
            cmd.Transaction = sqlT;
            cmd.CommandText = "delete from TblRetuBalPL where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();
            // Update sends the Added rows through the insert command built in FillSQLInfo. Rows
            // that Import deleted before they were saved are no longer in the table, so they are
            // not sent.
            sqlDa_retubl.Update(TaxStatic.sqlTbl_retubl);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_retubl);
            return true;
        }
    }
}
