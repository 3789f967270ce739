/*
 * Copies client records from an older tax database, read through OleDb, into SQL Server tables for
 * general info, PM, AP, MT and BP data. Import first builds empty, schema-only DataTables for the
 * nine SQL tables and loads the old PM and BP tables. Then, for each row of
 * ImportInfo.tblImportLog, it maps that old code's PM row and BP rows into new rows staged in
 * memory under the new client id. UpdateData must run afterwards inside the caller's transaction:
 * it deletes the listed clients' existing rows and then inserts every staged row through the
 * adapters built in FillSQLInfo. The current old and new codes live in instance fields that the
 * row-mapping methods share.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace ImportCalriMexData.TaxImport
{
    /// <summary>
    /// Instance fields carry the adapters and staged tables from Import to UpdateData, so both
    /// calls must be made on the same instance, in that order.
    /// </summary>
    class ImportPM
    {
        #region Old Tax Variables
        /// <summary>
        /// Old database side: oleDs_PM and oleDs_BP receive the old PM and BP tables in
        /// FillOldTaxInfo, and Import re-filters their DefaultViews by CodeNo for each client.
        /// </summary>
        DataSet oleDs_PM = new DataSet();
        /// <summary>
        /// These hold the current client's old code (matched against CodeNo) and new code (written
        /// as ClientId). Import sets them for each tblImportLog row, and ImportRow, ImportRowBP and
        /// RemoveStaged read them, so those methods only make sense inside that loop.
        /// </summary>
        string sCodeForImport = "";
        string sCodeForSave = "";
        OleDbConnection oleCon_PM;
        OleDbDataAdapter oleDa_PM;
        OleDbCommand oleCmd_PM;
        DataTable oleTbl_PM;
        DataView oleDv_PM;
        DataRowView oleDrv_PM;
        /// <summary>
        /// FillOldTaxInfo first stores the old PM table name here and then overwrites it with the
        /// BP table name, so after that call it names the BP table.
        /// </summary>
        string OldTblName = "";
        DataSet oleDs_BP = new DataSet();
        OleDbConnection oleCon_BP;
        OleDbDataAdapter oleDa_BP;
        OleDbCommand oleCmd_BP;
        DataTable oleTbl_BP;
        DataView oleDv_BP;
        DataRowView oleDrv_BP;
        #endregion

        #region SQL Variables

        /// <summary>
        /// SQL side: one DataSet, adapter, command, command builder and view per target table. The
        /// PM, GI, GID and BP tables are published through TaxStatic fields instead of a DataTable
        /// field in this class, so code reading TaxStatic sees the same staged rows.
        /// </summary>
        DataSet sqlDs_PM = new System.Data.DataSet();
        SqlDataAdapter sqlDa_PM;
        SqlCommand sqlCmd_PM;
        SqlCommandBuilder sqlCBuilder_PM;
        DataView dvSql_PM;
        DataSet sqlDs_GI = new System.Data.DataSet();
        SqlDataAdapter sqlDa_GI;
        SqlCommand sqlCmd_GI;
        SqlCommandBuilder sqlCBuilder_GI;
        DataView dvSql_GI;
        DataSet sqlDs_GID = new System.Data.DataSet();
        SqlDataAdapter sqlDa_GID;
        SqlCommand sqlCmd_GID;
        SqlCommandBuilder sqlCBuilder_GID;
        DataView dvSql_GID;
        DataSet sqlDs_AP = new System.Data.DataSet();
        SqlDataAdapter sqlDa_AP;
        SqlCommand sqlCmd_AP;
        SqlCommandBuilder sqlCBuilder_AP;
        DataTable sqlTbl_AP;
        DataView dvSql_AP;

        DataSet sqlDs_APD = new System.Data.DataSet();
        SqlDataAdapter sqlDa_APD;
        SqlCommand sqlCmd_APD;
        SqlCommandBuilder sqlCBuilder_APD;
        DataTable sqlTbl_APD;
        DataView dvSql_APD;
        DataSet sqlDs_MT = new System.Data.DataSet();
        SqlDataAdapter sqlDa_MT;
        SqlCommand sqlCmd_MT;
        SqlCommandBuilder sqlCBuilder_MT;
        DataTable sqlTbl_MT;
        DataView dvSql_MT;

        DataSet sqlDs_MTD = new System.Data.DataSet();
        SqlDataAdapter sqlDa_MTD;
        SqlCommand sqlCmd_MTD;
        SqlCommandBuilder sqlCBuilder_MTD;
        DataTable sqlTbl_MTD;
        DataView dvSql_MTD;
        DataSet sqlDs_BP = new System.Data.DataSet();
        SqlDataAdapter sqlDa_BP;
        SqlCommand sqlCmd_BP;
        SqlCommandBuilder sqlCBuilder_BP;
        DataView dvSql_BP;

        DataSet sqlDs_BPD = new System.Data.DataSet();
        SqlDataAdapter sqlDa_BPD;
        SqlCommand sqlCmd_BPD;
        SqlCommandBuilder sqlCBuilder_BPD;
        DataTable sqlTbl_BPD;
        DataView dvSql_BPD;

        #endregion
        #region Import Based On Data

        /// <summary>
        /// Loads both sides, then stages rows client by client, and always returns an empty string.
        /// FillSQLInfo has to come first because the staging code adds rows to the tables it
        /// creates. Errors from the two fill calls are not caught here and end Import early. Errors
        /// for a single client are caught inside the loop, so the remaining clients are still
        /// processed.
        /// </summary>
        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing PM,BP Data");
            ImportInfo.WriteLog("Importing PM,BP Data", true);
            // When the old PM table has no rows at all, the loop is skipped, so no BP rows are
            // imported either, even if the old BP table has some.
            if (oleDv_PM.Count > 0)
            {
                // Each log row pairs an old code with the new client id it is saved under; nothing
                // here stops two log rows from sharing a new id.
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                        // A DBNull cell reads as an empty string through ToString, and that empty
                        // code then matches only rows whose code is also empty.
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        // Before staging, any rows already staged for this new client id are
                        // removed from all nine tables, so when two log rows share a new id only
                        // the later one's data is kept. The tables start empty, so the rows found
                        // here can only be ones added earlier in this run. Deleting an added row
                        // through a DataView removes it from the table outright instead of marking
                        // it deleted. Single quotes are doubled so that a code containing an
                        // apostrophe stays a valid filter literal.
                        dvSql_PM = TaxStatic.sqlTbl_PM.DefaultView;
                        dvSql_PM.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        // Delete(0) removes the first visible row and the view shrinks by one each
                        // time, so the loop ends once the filter matches nothing.
                        while (dvSql_PM.Count > 0)
                            dvSql_PM.Delete(0);
                        dvSql_GI = TaxStatic.sqlTbl_GI.DefaultView;
                        dvSql_GI.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_GI.Count > 0)
                            dvSql_GI.Delete(0);
                        dvSql_GID = TaxStatic.sqlTbl_GID.DefaultView;
                        dvSql_GID.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_GID.Count > 0)
                            dvSql_GID.Delete(0);
                        // AP, APD, MT, MTD and BPD are held in this class's own fields rather than
                        // in TaxStatic, and they are cleared the same way.
                        dvSql_AP = sqlTbl_AP.DefaultView;
                        dvSql_AP.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_AP.Count > 0)
                            dvSql_AP.Delete(0);
                        dvSql_APD = sqlTbl_APD.DefaultView;
                        dvSql_APD.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_APD.Count > 0)
                            dvSql_APD.Delete(0);
                        dvSql_MT = sqlTbl_MT.DefaultView;
                        dvSql_MT.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_MT.Count > 0)
                            dvSql_MT.Delete(0);
                        dvSql_MTD = sqlTbl_MTD.DefaultView;
                        dvSql_MTD.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_MTD.Count > 0)
                            dvSql_MTD.Delete(0);
                        dvSql_BP = TaxStatic.sqlTbl_BP.DefaultView;
                        dvSql_BP.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_BP.Count > 0)
                            dvSql_BP.Delete(0);
                        dvSql_BPD = sqlTbl_BPD.DefaultView;
                        dvSql_BPD.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvSql_BPD.Count > 0)
                            dvSql_BPD.Delete(0);

                        #region Filtering Old Tax RecordS
                        // Both old views are re-filtered by the old code. The filter stays set
                        // after the loop, which does not affect UpdateData because the adapters
                        // work on the tables, not on the views.
                        oleDv_PM.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        oleDv_BP.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        #endregion
                        // Only the first matching PM row is mapped, while every matching BP row is
                        // passed on. ImportRow runs first, so an AP row it creates for status 8
                        // already exists when a T-type BP row looks it up.
                        if (oleDv_PM.Count > 0)
                            ImportRow(oleDv_PM[0].Row);
                        if (oleDv_BP.Count > 0)
                            for (int inn = 0; inn < oleDv_BP.Count; inn++)
                                ImportRowBP(oleDv_BP[inn].Row);
                    }
                    catch (Exception ex)
                    {
                        // The error is logged under the old code. Rows already staged for this
                        // client before the exception are removed, so UpdateData does not write
                        // them.
                        RemoveStaged(TaxStatic.sqlTbl_PM);
                        RemoveStaged(TaxStatic.sqlTbl_GI);
                        RemoveStaged(TaxStatic.sqlTbl_GID);
                        RemoveStaged(sqlTbl_AP);
                        RemoveStaged(sqlTbl_APD);
                        RemoveStaged(sqlTbl_MT);
                        RemoveStaged(sqlTbl_MTD);
                        RemoveStaged(TaxStatic.sqlTbl_BP);
                        RemoveStaged(sqlTbl_BPD);
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }

            // Completion is logged even when some clients failed; those failures appear only as
            // their own error entries.
            ImportInfo.WriteLog("PM and BP Import Completed", true);
            return "";
        }
        /// <summary>
        /// This is the same clearing step as at the start of each loop pass, applied to one table.
        /// It relies on sCodeForSave still holding the failing client's new id.
        /// </summary>
        private void RemoveStaged(DataTable tbl)
        {
            DataView dv = tbl.DefaultView;
            dv.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
            while (dv.Count > 0)
                dv.Delete(0);
        }
        /// <summary>
        /// Maps one old PM row into a GI row, an optional SUB row in GID, a PM row and, for status
        /// 8, an AP row, all keyed by sCodeForSave. Each row is added to its table as soon as it is
        /// built, so an exception part-way through leaves the earlier rows staged until Import's
        /// catch removes them.
        /// </summary>
        void ImportRow(DataRow dro)
        {
            DataRow dr, drC;
            dr = TaxStatic.sqlTbl_GI.NewRow();
            dr["ClientId"] = sCodeForSave;
            // Yes/no flags compare against an exact uppercase Y; any other value, including a
            // lowercase y, becomes 0.
            dr["RepFlag"] = (ImportTax.Cstr(dro["p12"]) == "Y") ? 1 : 0;
            dr["RepName"] = ImportTax.Cstr(dro["p12name"]);
            dr["RepAddress"] = ImportTax.Cstr(dro["p12add1"]);
            dr["RepCity"] = ImportTax.Cstr(dro["p12add2"]);
            dr["RepPAN"] = ImportTax.Cstr(dro["p12pan"]);
            dr["PEInIndia"] = (ImportTax.Cstr(dro["p11"]) == "Y") ? 1 : 0;
            dr["DomesticCom"] = (ImportTax.Cstr(dro["p8"]) == "Y") ? 1 : 0;
            dr["US44AA"] = (ImportTax.Cstr(dro["au44aa"]) == "Y") ? 1 : 0;
            // ComNature stores the p9opt code, which also decides below whether the SUB detail row
            // is added.
            dr["ComNature"] = ImportTax.cInt(dro["p9opt"]);
            dr["AmalGatedComName"] = ImportTax.Cstr(dro["p10a"]);
            dr["AmalGatingComName"] = ImportTax.Cstr(dro["p10b"]);
            dr["ResultingComName"] = ImportTax.Cstr(dro["p10c"]);
            dr["DemergComName"] = ImportTax.Cstr(dro["p10d"]);
            dr["WardCircle"] = ImportTax.Cstr(dro["ward"]);
            dr["RangeNo"] = ImportTax.Cstr(dro["range"]);
            dr["WardNo"] = ImportTax.Cstr(dro["wdno"]);
            // The AO code is cut to its first 13 characters. For example, a 16-character value
            // keeps characters 0 through 12, while a 10-character value is kept whole. The PM
            // row's AOCODE below uses the same rule.
            dr["AOCode"] = (ImportTax.Cstr(dro["aocode"]).Length >= 13) ? ImportTax.Cstr(dro["aocode"]).Substring(0, 13) : ImportTax.Cstr(dro["aocode"]);
            // Audit mapping: Y or T gives 1, O gives 2, and anything else gives 3, blank included.
            // The comparison is case-sensitive, and the PM row's Audit field repeats the same
            // mapping.
            if (ImportTax.Cstr(dro["audit"]) == "Y" || ImportTax.Cstr(dro["audit"]) == "T")
                dr["NatureAudit"] = 1;
            else if (ImportTax.Cstr(dro["audit"]) == "O")
                dr["NatureAudit"] = 2;
            else
                dr["NatureAudit"] = 3;
            // An old return month of 7 is stored as 0 and every other value as 1; Rmonth on the PM
            // row follows the same rule.
            dr["DueMonth"] = (ImportTax.cInt(dro["rmonth"]) == 7) ? 0 : 1;
            TaxStatic.sqlTbl_GI.Rows.Add(dr);
            dr = null;
            #region Sub-CompanyInfo
            // Company nature codes 2 and 4 are the only ones that add a detail row. It always has
            // RowID 1 and GType SUB, so each pass adds at most one such row per client.
            if (ImportTax.cInt(dro["p9opt"]) == 2 || ImportTax.cInt(dro["p9opt"]) == 4)
            {
                dr = TaxStatic.sqlTbl_GID.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["GType"] = "SUB";
                dr["RowID"] = 1;
                dr["Parti1"] = ImportTax.Cstr(dro["p9opt2name"]);
                dr["Parti2"] = ImportTax.Cstr(dro["p9opt2add1"]);
                dr["Parti3"] = ImportTax.Cstr(dro["p9opt2add2"]);
                dr["Parti7"] = ImportTax.Cstr(dro["p9opt2pan"]);
                TaxStatic.sqlTbl_GID.Rows.Add(dr);
                dr = null;
            }
            #endregion
            #region PM Information
            // The PM row repeats the ward, range, ward number and AO fields with the same values
            // as the GI row, including the 13-character cut of the AO code.
            dr = TaxStatic.sqlTbl_PM.NewRow();
            dr["ClientId"] = sCodeForSave;
            // The method name is upper-cased before comparing, so mercantile or Cash also match.
            // Any value other than MERCANTILE or CASH maps to 3, blank included.
            if (ImportTax.Cstr(dro["Method"]).ToUpper() == "MERCANTILE")
                dr["AccMethod"] = 1;
            else if (ImportTax.Cstr(dro["Method"]).ToUpper() == "CASH")
                dr["AccMethod"] = 2;
            else
                dr["AccMethod"] = 3;
            dr["WARD"] = ImportTax.Cstr(dro["ward"]);
            dr["WDNO"] = ImportTax.Cstr(dro["wdno"]);
            dr["RANGE"] = ImportTax.Cstr(dro["range"]);
            dr["AOCODE"] = (ImportTax.Cstr(dro["aocode"]).Length >= 13) ? ImportTax.Cstr(dro["aocode"]).Substring(0, 13) : ImportTax.Cstr(dro["aocode"]);
            dr["AOWARD"] = ImportTax.Cstr(dro["aoward"]);
            dr["CStatus"] = ImportTax.cInt(dro["statu"]);
            // Address choice: a trimmed, case-insensitive O gives AddressID 2 with addid 1;
            // everything else gives AddressID 7 with addid 2.
            if (ImportTax.Cstr(dro["addco"]).ToString().Trim().ToUpper() == "O")
            {
                dr["AddressID"] = 2;
                dr["addid"] = 1;
            }
            else
            {
                dr["AddressID"] = 7;
                dr["addid"] = 2;
            }
            // BankID and the fields from SpLsPr through HdOpen are fixed values set for every
            // imported client; none of them is read from the old row.
            dr["BankID"] = 1;
            dr["ECT"] = (ImportTax.Cstr(dro["ect"]) == "Y") ? 1 : 0;
            dr["BNature"] = ImportTax.Cstr(dro["nature"]);
            // A residential status of N becomes 2; every other value becomes 1.
            dr["RStatus"] = (ImportTax.Cstr(dro["RSTATU"]) == "N") ? 2 : 1;
            dr["SVMethod"] = ImportTax.Cstr(dro["STVALU"]);
            if (ImportTax.Cstr(dro["audit"]) == "Y" || ImportTax.Cstr(dro["audit"]) == "T")
                dr["Audit"] = 1;
            else if (ImportTax.Cstr(dro["audit"]) == "O")
                dr["Audit"] = 2;
            else
                dr["Audit"] = 3;
            dr["Rmonth"] = (ImportTax.cInt(dro["rmonth"]) == 7) ? 0 : 1;
            dr["SignName"] = ImportTax.Cstr(dro["NAMERT"]);
            dr["SignFname"] = ImportTax.Cstr(dro["FNAMERT"]);
            dr["SignSex"] = ImportTax.Cstr(dro["SEXR"]);
            dr["SignDesignation"] = ImportTax.Cstr(dro["DESIG"]);
            dr["SpLsPr"] = 0;
            dr["SpDedPr"] = 0;
            dr["ischange"] = 1;
            dr["CFLoss"] = 1;
            dr["nameid"] = 1;
            dr["mn2cltorun"] = 1;
            dr["isimport"] = 1;
            dr["HdOpen"] = 1;
            // SignPan is filled from the old OLNAME column, not from a PAN column.
            dr["SignPan"] = ImportTax.Cstr(dro["OLNAME"]);
            TaxStatic.sqlTbl_PM.Rows.Add(dr);
            #endregion

            #region AP
            // Status 8 adds an AP row with TrustType 1, filled from the old Fname, Fmdname and Sex
            // columns. ImportRowBP's T branch later updates this same row rather than adding
            // another.
            if (ImportTax.cInt(dro["statu"]) == 8)
            {
                drC = sqlTbl_AP.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["TrustType"] = 1;
                drC["APRegNo"] = ImportTax.Cstr(dro["Fname"]);
                drC["APExUS"] = ImportTax.Cstr(dro["Fmdname"]);
                // Sex is trimmed before the Y test here, unlike the flags in the GI row.
                drC["APUS164"] = (ImportTax.Cstr(dro["Sex"]).Trim() == "Y") ? 1 : 0;
                sqlTbl_AP.Rows.Add(drC);
            }
            #endregion
        }
        /// <summary>
        /// Maps one old BP row into one of three shapes, chosen by its trimmed, upper-cased type. A
        /// type of two or more characters starting with M gives an MT row plus MTD detail rows. A
        /// type starting with T fills the client's AP row plus APD detail rows. Any other type
        /// gives a BP row plus BPD detail rows and a computed income total.
        /// </summary>
        void ImportRowBP(DataRow dro)
        {
            // Blank, 0 and a lone M are skipped. This test is case-sensitive, while the branch
            // tests below use the upper-cased type, so a lone lowercase m is not skipped here.
            if (ImportTax.Cstr(dro["type"]).Trim() == "" || ImportTax.Cstr(dro["type"]).Trim() == "0" || ImportTax.Cstr(dro["type"]).Trim()=="M")
                return;
            DataRow dr, drC;
            #region BP and MT
            // The type is upper-cased, so t1 and T1 both take the T branch, and m5 and M5 both
            // take the MT branch.
            string sBptype = dro["type"].ToString().Trim().ToUpper();
            string sBpcode = "";
            // lTotalBPI sums detail amounts in the business branch only; the MT and T branches
            // return before it is used.
            long lTotalBPI = 0;
            // Length > 1 leaves out a lone M, so values such as M1 or MX enter this branch.
            if (sBptype.Length > 1 && sBptype.Substring(0, 1) == "M")
            {
                dr = sqlTbl_MT.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["MTpar10"] = ImportTax.Cstr(dro["Bppar10"]);
                dr["MTAmt10"] = ImportTax.cInt(dro["BpAmt10"]);
                dr["MTAmt11"] = ImportTax.cInt(dro["BpAmt11"]);
                dr["MTAmt12"] = ImportTax.cInt(dro["BpAmt12"]);
                dr["MTAmt13"] = ImportTax.cInt(dro["BpAmt13"]);
                // BPPAR23's first two characters are read as flags, with 1 meaning set. The value
                // needs at least two characters; otherwise Substring throws, and Import's catch
                // drops this client's staged rows.
                dr["MTPR23"] = (dro["BPPAR23"].ToString().Substring(0, 1) == "1") ? 1 : 0;
                dr["MTAGM"] = (dro["BPPAR23"].ToString().Substring(1, 1) == "1") ? 1 : 0;

                sqlTbl_MT.Rows.Add(dr);

                // Detail slots 1 to 9 each become an MTD row when either the text or the amount is
                // filled. RowID is the slot number. GroupCd is the 5-character slice of groupcd
                // starting at 5 × (slot − 1): slot 1 reads characters 0–4, slot 4 reads 15–19 and
                // slot 9 reads 40–44. If groupcd is too short for a filled slot, Substring throws.
                if (dro["Bppar1"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt1"]) != 0)
                {
                    sBpcode = (Convert.ToString(dro["groupcd"])).Substring(0, 5);
                    drC = sqlTbl_MTD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["RowID"] = 1;
                    drC["Bppar"] = ImportTax.Cstr(dro["Bppar1"]);
                    drC["BpAmt"] = ImportTax.cInt(dro["BpAmt1"]);
                    drC["GroupCd"] = sBpcode;
                    sqlTbl_MTD.Rows.Add(drC);
                }
                if (dro["Bppar2"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt2"]) != 0)
                {
                    sBpcode = (Convert.ToString(dro["groupcd"])).Substring(5, 5);
                    drC = sqlTbl_MTD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["RowID"] = 2;
                    drC["Bppar"] = ImportTax.Cstr(dro["Bppar2"]);
                    drC["BpAmt"] = ImportTax.cInt(dro["BpAmt2"]);
                    drC["GroupCd"] = sBpcode;
                    sqlTbl_MTD.Rows.Add(drC);
                }
                if (dro["Bppar3"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt3"]) != 0)
                {
                    sBpcode = (Convert.ToString(dro["groupcd"])).Substring(10, 5);
                    drC = sqlTbl_MTD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["RowID"] = 3;
                    drC["Bppar"] = ImportTax.Cstr(dro["Bppar3"]);
                    drC["BpAmt"] = ImportTax.cInt(dro["BpAmt3"]);
                    drC["GroupCd"] = sBpcode;
                    sqlTbl_MTD.Rows.Add(drC);
                }
                if (dro["Bppar4"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt4"]) != 0)
                {
                    sBpcode = (Convert.ToString(dro["groupcd"])).Substring(15, 5);
                    drC = sqlTbl_MTD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["RowID"] = 4;
                    drC["Bppar"] = ImportTax.Cstr(dro["Bppar4"]);
                    drC["BpAmt"] = ImportTax.cInt(dro["BpAmt4"]);
                    drC["GroupCd"] = sBpcode;
                    sqlTbl_MTD.Rows.Add(drC);
                }
                if (dro["Bppar5"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt5"]) != 0)
                {
                    sBpcode = (Convert.ToString(dro["groupcd"])).Substring(20, 5);
                    drC = sqlTbl_MTD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["RowID"] = 5;
                    drC["Bppar"] = ImportTax.Cstr(dro["Bppar5"]);
                    drC["BpAmt"] = ImportTax.cInt(dro["BpAmt5"]);
                    drC["GroupCd"] = sBpcode;
                    sqlTbl_MTD.Rows.Add(drC);
                }
                if (dro["Bppar6"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt6"]) != 0)
                {
                    sBpcode = (Convert.ToString(dro["groupcd"])).Substring(25, 5);
                    drC = sqlTbl_MTD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["RowID"] = 6;
                    drC["Bppar"] = ImportTax.Cstr(dro["Bppar6"]);
                    drC["BpAmt"] = ImportTax.cInt(dro["BpAmt6"]);
                    drC["GroupCd"] = sBpcode;
                    sqlTbl_MTD.Rows.Add(drC);
                }
                if (dro["Bppar7"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt7"]) != 0)
                {
                    sBpcode = (Convert.ToString(dro["groupcd"])).Substring(30, 5);
                    drC = sqlTbl_MTD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["RowID"] = 7;
                    drC["Bppar"] = ImportTax.Cstr(dro["Bppar7"]);
                    drC["BpAmt"] = ImportTax.cInt(dro["BpAmt7"]);
                    drC["GroupCd"] = sBpcode;
                    sqlTbl_MTD.Rows.Add(drC);
                }
                if (dro["Bppar8"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt8"]) != 0)
                {
                    sBpcode = (Convert.ToString(dro["groupcd"])).Substring(35, 5);
                    drC = sqlTbl_MTD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["RowID"] = 8;
                    drC["Bppar"] = ImportTax.Cstr(dro["Bppar8"]);
                    drC["BpAmt"] = ImportTax.cInt(dro["BpAmt8"]);
                    drC["GroupCd"] = sBpcode;
                    sqlTbl_MTD.Rows.Add(drC);
                }
                if (dro["Bppar9"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt9"]) != 0)
                {
                    sBpcode = (Convert.ToString(dro["groupcd"])).Substring(40, 5);
                    drC = sqlTbl_MTD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["RowID"] = 9;
                    drC["Bppar"] = ImportTax.Cstr(dro["Bppar9"]);
                    drC["BpAmt"] = ImportTax.cInt(dro["BpAmt9"]);
                    drC["GroupCd"] = sBpcode;
                    sqlTbl_MTD.Rows.Add(drC);
                }
                // MT-type rows stop here, and nothing is added to the BP tables.
                return;
            }
            // A type starting with T, such as T or T1, updates the client's AP row.
            if (sBptype.Length >= 1 && sBptype.Substring(0, 1) == "T")
            {
                // Looks for an AP row already staged for this client. One exists when ImportRow
                // saw status 8 or when an earlier T row for the same client ran, and only the
                // first match is used.
                DataRow[] drs = sqlTbl_AP.Select("clientid='" + sCodeForSave.Replace("'", "''") + "'");

                if (drs.Length >= 1)
                    drC = drs[0];
                else
                    drC = sqlTbl_AP.NewRow();
                // ClientId is set again even on a found row, which already holds the same id.
                drC["ClientId"] = sCodeForSave;
                drC["APAmtUS11_1"] = ImportTax.cInt(dro["BpAmt19"]);
                drC["APAmtUS11_1c"] = ImportTax.Cstr(dro["BpAmt20"]);
                drC["APAmtUS11_1d"] = ImportTax.cInt(dro["BpAmt21"]);
                drC["APAmtSP"] = ImportTax.cInt(dro["BpAmt22"]);
                drC["APAmt11_3"] = ImportTax.cInt(dro["Bprmia"]);
                drC["APAmt11_4"] = ImportTax.cInt(dro["Bprmip"]);
                drC["APAmt11_0"] = ImportTax.cInt(dro["Bpiaip"]);
                // APINC15 is 1 only when BpAmt27 is exactly 1; any other number gives 0.
                drC["APINC15"] = (ImportTax.cInt(dro["BpAmt27"]) == 1) ? 1 : 0;
                drC["BPCAR"] = ImportTax.cInt(dro["Bpcar"]);
                drC["BPTEL"] = ImportTax.cInt(dro["Bptel"]);
                // The row is added only when it was newly created. A row found by Select already
                // belongs to the table, and DataRowCollection.Add throws for a row already in that
                // table.
                if (drs.Length < 1)
                    sqlTbl_AP.Rows.Add(drC);
                // AP detail rows come from slots 1 to 9 and 14 to 18, each added when its text or
                // amount is filled. Unlike the MT and BP details, they carry no RowID or GroupCd,
                // and the text goes through the two-argument Cstr overload with 99. A second T row
                // for the same client appends its details after the first one's.
                if (dro["Bppar1"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt1"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar1"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt1"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar2"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt2"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar2"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt2"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar3"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt3"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar3"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt3"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar4"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt4"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar4"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt4"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar5"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt5"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar5"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt5"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar6"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt6"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar6"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt6"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar7"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt7"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar7"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt7"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar8"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt8"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar8"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt8"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar9"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt9"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar9"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt9"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar14"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt14"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar14"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt14"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar15"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt15"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar15"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt15"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar16"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt16"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar16"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt16"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar17"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt17"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar17"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt17"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                if (dro["Bppar18"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt18"]) != 0)
                {
                    drC = sqlTbl_APD.NewRow();
                    drC["ClientId"] = sCodeForSave;
                    drC["APPar"] = ImportTax.Cstr(dro["Bppar18"], 99);
                    drC["APAmt"] = ImportTax.cInt(dro["BpAmt18"]);
                    sqlTbl_APD.Rows.Add(drC);
                }
                // T-type rows stop here, and nothing is added to the BP tables.
                return;
            }


            // Every other type is a business entry: its first character is the business number and
            // its optional second character is the minor id. For example, type 23 gives BCODE
            // BUS2, BType 2 and MinorId 3, while type 2 gives MinorId 0.
            sBpcode = "BUS" + sBptype.Substring(0, 1);
            // Convert.ToInt16 throws FormatException when the first character is not a digit, for
            // example type X1 or a lone m upper-cased to M. The exception reaches Import's catch,
            // and the client's staged rows are dropped. A non-digit second character throws the
            // same way in Convert.ToInt32 below, while a space there gives 0.
            int iBptype = Convert.ToInt16(sBptype.Substring(0, 1));
            int iMinorId;
            if (sBptype.Length > 1)
                iMinorId = (sBptype.Substring(1, 1).Trim() == "") ? 0 : Convert.ToInt32(sBptype.Substring(1, 1));
            else
                iMinorId = 0;
            // The BP row is filled here but added only after the income total is computed, so its
            // detail rows reach sqlTbl_BPD first.
            dr = TaxStatic.sqlTbl_BP.NewRow();
            dr["ClientId"] = sCodeForSave;
            dr["MinorId"] = iMinorId;
            dr["BType"] = iBptype;
            dr["BCODE"] = sBpcode;
            dr["BName"] = ImportTax.Cstr(dro["name"]);
            dr["Bppar10"] = ImportTax.Cstr(dro["Bppar10"]);
            dr["BpAmt10"] = ImportTax.cInt(dro["BpAmt10"]);
            dr["BpCar"] = ImportTax.cInt(dro["BpCar"]);
            dr["BpTel"] = ImportTax.cInt(dro["BpTel"]);
            dr["BpRate"] = ImportTax.cDbl(dro["BpRAt"]);
            dr["BpAmt11"] = ImportTax.cInt(dro["BpAmt11"]);
            dr["BpAmt12"] = ImportTax.cInt(dro["BpAmt12"]);
            dr["BpAmt13"] = ImportTax.cInt(dro["BpAmt13"]);
            dr["BpDepal"] = ImportTax.cInt(dro["BpDepal"]);
            // LSBP is a fixed Y on every imported business row.
            dr["LSBP"] = "Y";
            dr["BP43BA"] = ImportTax.cInt(dro["BP43BA"]);
            dr["BP43BD"] = ImportTax.cInt(dro["BP43BD"]);
            dr["BP40A1A"] = ImportTax.cInt(dro["BP40A1A"]);
            dr["BP40A1D"] = ImportTax.cInt(dro["BP40A1D"]);
            dr["BPded10a"] = ImportTax.cInt(dro["BPded10a"]);
            dr["BPded10aa"] = ImportTax.cInt(dro["BPded10aa"]);
            dr["BPded10b"] = ImportTax.cInt(dro["BPded10b"]);
            dr["BPded10ba"] = ImportTax.cInt(dro["BPded10ba"]);
            // BPDED35 takes the old bpamt28 value, which is also added into the income total
            // below.
            dr["BPDED35"] = ImportTax.cInt(dro["bpamt28"]);
            dr["BPDP"] = ImportTax.cInt(dro["BPDP"]);
            dr["BPRMIP"] = ImportTax.cInt(dro["BPRMIP"]);
            dr["BPIAIP"] = ImportTax.cInt(dro["BPIAIP"]);
            dr["BPIAIA"] = ImportTax.cInt(dro["BPIAIA"]);
            dr["BPRMIA"] = ImportTax.cInt(dro["BPRMIA"]);
            dr["BPDPA"] = ImportTax.cInt(dro["BPDPA"]);

            // Detail slots 1 to 9 and 14 to 26 each become a BPD row when text or amount is
            // filled, tagged with the parent's MinorId and BType. GroupCd is a 5-character slice
            // at 5 × (slot − 1), as in the MT details: slot 14 reads 65–69 and slot 26 reads
            // 125–129. A filled slot 26 therefore needs a groupcd of at least 130 characters.
            // Slots 10 to 13 are not details; they sit on the parent row.
            if (dro["Bppar1"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt1"]) != 0)
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(0, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar1"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt1"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                // Each added slot's amount is read again and summed into lTotalBPI; a slot that is
                // skipped adds nothing.
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt1"]);
            }
            if ((dro["Bppar2"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt2"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(5, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar2"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt2"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt2"]);
            }
            if ((dro["Bppar3"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt3"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(10, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar3"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt3"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt3"]);
            }
            if ((dro["Bppar4"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt4"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(15, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar4"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt4"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt4"]);
            }
            if ((dro["Bppar5"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt5"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(20, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar5"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt5"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt5"]);
            }
            if ((dro["Bppar6"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt6"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(25, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar6"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt6"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt6"]);
            }
            if ((dro["Bppar7"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt7"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(30, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar7"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt7"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt7"]);
            }
            if ((dro["Bppar8"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt8"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(35, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar8"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt8"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt8"]);
            }
            if ((dro["Bppar9"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt9"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(40, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar9"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt9"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt9"]);
            }
            if ((dro["Bppar14"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt14"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(65, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar14"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt14"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt14"]);
            }
            if ((dro["Bppar15"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt15"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(70, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar15"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt15"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt15"]);
            }
            if ((dro["Bppar16"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt16"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(75, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar16"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt16"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt16"]);
            }
            if ((dro["Bppar17"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt17"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(80, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar17"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt17"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt17"]);
            }
            if ((dro["Bppar18"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt18"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(85, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar18"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt18"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt18"]);
            }
            if ((dro["Bppar19"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt19"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(90, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar19"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt19"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt19"]);
            }
            if ((dro["Bppar20"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt20"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(95, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar20"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt20"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt20"]);
            }
            if ((dro["Bppar21"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt21"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(100, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar21"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt21"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt21"]);
            }
            if ((dro["Bppar22"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt22"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(105, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar22"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt22"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt22"]);
            }
            if ((dro["Bppar23"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt23"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(110, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar23"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt23"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt23"]);
            }
            if ((dro["Bppar24"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt24"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(115, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar24"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt24"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt24"]);
            }
            if ((dro["Bppar25"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt25"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(120, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar25"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt25"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt25"]);
            }
            if ((dro["Bppar26"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt26"]) != 0) )
            {
                sBpcode = (Convert.ToString(dro["groupcd"])).Substring(125, 5);
                drC = sqlTbl_BPD.NewRow();
                drC["ClientId"] = sCodeForSave;
                drC["MinorId"] = iMinorId;
                drC["BType"] = iBptype;
                drC["Bppar"] = ImportTax.Cstr(dro["Bppar26"]);
                drC["BpAmt"] = ImportTax.cInt(dro["BpAmt26"]);
                drC["GroupCd"] = sBpcode;
                sqlTbl_BPD.Rows.Add(drC);
                lTotalBPI = lTotalBPI + ImportTax.cInt(dro["BpAmt26"]);
            }
            // Business income = amounts 10 to 13 + detail total + bpamt28 + BP43BD + BP40A1D −
            // (BP43BA + BP40A1A + the four BPded10 values). Then it adds the rounded rate share of
            // car and telephone, adds BPRMIP and BPIAIP, and subtracts BPIAIA and BPRMIA. For
            // example, amounts 10–13 totalling 1000, details 500, bpamt28 100, BP43BD 50 and
            // BP43BA 200 give 1450. Rate 20 on car 3000 plus telephone 1000 adds 800, for 2250.
            // BPRMIP 100 and BPIAIA 50 bring it to 2300.
            double lTotalBPInc = 0;
            double lTotalBPInc1 = 0;
            lTotalBPInc1 = (ImportTax.cInt(dro["BpAmt10"])
                + ImportTax.cInt(dro["BpAmt11"])
                + ImportTax.cInt(dro["BpAmt12"])
                + ImportTax.cInt(dro["BpAmt13"]));
            lTotalBPInc1 = lTotalBPInc1
                + lTotalBPI + ImportTax.cInt(dro["bpamt28"])
                + ImportTax.cInt(dro["BP43BD"])
                + ImportTax.cInt(dro["BP40A1D"])
                - (ImportTax.cInt(dro["BP43BA"])
                + ImportTax.cInt(dro["BP40A1A"])
                + ImportTax.cInt(dro["BPded10a"])
                + ImportTax.cInt(dro["BPded10aa"])
                + ImportTax.cInt(dro["BPded10b"])
                + ImportTax.cInt(dro["BPded10ba"]));
            // Math.Round without a mode rounds halves to the even neighbour, so a share of 12.5
            // becomes 12 and 13.5 becomes 14. Rate, car and telephone are read with cDbl here,
            // while the parent row stores BpCar and BpTel through cInt.
            lTotalBPInc = (lTotalBPInc1
                + Math.Round(ImportTax.cDbl(dro["BpRAt"]) * (ImportTax.cDbl(dro["BpCar"]) + ImportTax.cDbl(dro["BpTel"])) / 100));
            lTotalBPInc = lTotalBPInc
                + ImportTax.cInt(dro["BPRMIP"])
                + ImportTax.cInt(dro["BPIAIP"])
                - ImportTax.cInt(dro["BPIAIA"])
                - ImportTax.cInt(dro["BPRMIA"]);
            // The same total is written to both BPINC and BPAMT.
            dr["BPINC"] = lTotalBPInc;
            dr["BPAMT"] = lTotalBPInc;

            // Because the parent is added last, an exception in the detail or total code leaves
            // only detail rows staged, and Import's catch removes them.
            TaxStatic.sqlTbl_BP.Rows.Add(dr);
            #endregion
        }

        #endregion
        #region Common

        /// <summary>
        /// Builds the nine target DataTables on the shared ImportInfo.sqlConSoftware connection and
        /// leaves it open for UpdateData. Each query runs with SET FMTONLY ON, so SQL Server
        /// returns column metadata and no rows. Fill therefore creates an empty table with the
        /// right columns, and every row later found in it is one staged by Import.
        /// </summary>
        void FillSQLInfo()
        {
            SqlConnection myCon = ImportInfo.sqlConSoftware;
            // Closing first lets Open succeed whether or not the connection was already open;
            // closing an already closed SqlConnection does nothing.
            myCon.Close();
            myCon.Open();

            #region filltblPM And Columns
            sqlCmd_PM = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLPM;SET FMTONLY OFF;", myCon);
            sqlDa_PM = new SqlDataAdapter(sqlCmd_PM);
            // The command builder derives an INSERT from the schema query, and
            // GetInsertCommand(true) names its parameters after the columns. The staged tables
            // hold only added rows, because removed ones leave the table instead of being marked
            // deleted, so Update issues inserts only.
            sqlCBuilder_PM = new SqlCommandBuilder(sqlDa_PM);
            sqlDa_PM.InsertCommand = sqlCBuilder_PM.GetInsertCommand(true);
            sqlDa_PM.Fill(sqlDs_PM, "sqlTbl_PM");
            // The DataSet is created at its field declaration, so the test really rests on the
            // table count. The same pattern repeats for the other eight tables. PM, GI, GID and BP
            // are published through TaxStatic; AP, APD, MT, MTD and BPD are kept in this class's
            // fields.
            if (sqlDs_PM != null && sqlDs_PM.Tables.Count > 0)
            {
                TaxStatic.sqlTbl_PM = sqlDs_PM.Tables[0];
                dvSql_PM = TaxStatic.sqlTbl_PM.DefaultView;
            }
            #endregion
            #region GenderalInfo
            sqlCmd_GI = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblGinfo;SET FMTONLY OFF;", myCon);
            sqlDa_GI = new SqlDataAdapter(sqlCmd_GI);
            sqlCBuilder_GI = new SqlCommandBuilder(sqlDa_GI);
            sqlDa_GI.InsertCommand = sqlCBuilder_GI.GetInsertCommand(true);
            sqlDa_GI.Fill(sqlDs_GI, "sqlTbl_GI");
            if (sqlDs_GI != null && sqlDs_GI.Tables.Count > 0)
            {
                TaxStatic.sqlTbl_GI = sqlDs_GI.Tables[0];
                dvSql_GI = TaxStatic.sqlTbl_GI.DefaultView;
            }
            sqlCmd_GID = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLGinfoDetail;SET FMTONLY OFF;", myCon);
            sqlDa_GID = new SqlDataAdapter(sqlCmd_GID);
            sqlCBuilder_GID = new SqlCommandBuilder(sqlDa_GID);
            sqlDa_GID.InsertCommand = sqlCBuilder_GID.GetInsertCommand(true);
            sqlDa_GID.Fill(sqlDs_GID, "sqlTbl_GID");
            if (sqlDs_GID != null && sqlDs_GID.Tables.Count > 0)
            {
                TaxStatic.sqlTbl_GID = sqlDs_GID.Tables[0];
                dvSql_GID = TaxStatic.sqlTbl_GID.DefaultView;
            }
            #endregion
            #region AP
            sqlCmd_AP = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblAP;SET FMTONLY OFF;", myCon);
            sqlDa_AP = new SqlDataAdapter(sqlCmd_AP);
            sqlCBuilder_AP = new SqlCommandBuilder(sqlDa_AP);
            sqlDa_AP.InsertCommand = sqlCBuilder_AP.GetInsertCommand(true);
            sqlDa_AP.Fill(sqlDs_AP, "sqlTbl_AP");
            if (sqlDs_AP != null && sqlDs_AP.Tables.Count > 0)
            {
                sqlTbl_AP = sqlDs_AP.Tables[0];
                dvSql_AP = sqlTbl_AP.DefaultView;
            }
            sqlCmd_APD = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblApDetail;SET FMTONLY OFF;", myCon);
            sqlDa_APD = new SqlDataAdapter(sqlCmd_APD);
            sqlCBuilder_APD = new SqlCommandBuilder(sqlDa_APD);
            sqlDa_APD.InsertCommand = sqlCBuilder_APD.GetInsertCommand(true);
            sqlDa_APD.Fill(sqlDs_APD, "sqlTbl_APD");
            if (sqlDs_APD != null && sqlDs_APD.Tables.Count > 0)
            {
                sqlTbl_APD = sqlDs_APD.Tables[0];
                dvSql_APD = sqlTbl_APD.DefaultView;
            }
            #endregion
            
            #region MT
            sqlCmd_MT = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblMT;SET FMTONLY OFF;", myCon);
            sqlDa_MT = new SqlDataAdapter(sqlCmd_MT);
            sqlCBuilder_MT = new SqlCommandBuilder(sqlDa_MT);
            sqlDa_MT.InsertCommand = sqlCBuilder_MT.GetInsertCommand(true);
            sqlDa_MT.Fill(sqlDs_MT, "sqlTbl_MT");
            if (sqlDs_MT != null && sqlDs_MT.Tables.Count > 0)
            {
                sqlTbl_MT = sqlDs_MT.Tables[0];
                dvSql_MT = sqlTbl_MT.DefaultView;
            }
            sqlCmd_MTD = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblMtDetail;SET FMTONLY OFF;", myCon);
            sqlDa_MTD = new SqlDataAdapter(sqlCmd_MTD);
            sqlCBuilder_MTD = new SqlCommandBuilder(sqlDa_MTD);
            sqlDa_MTD.InsertCommand = sqlCBuilder_MTD.GetInsertCommand(true);
            sqlDa_MTD.Fill(sqlDs_MTD, "sqlTbl_MTD");
            if (sqlDs_MTD != null && sqlDs_MTD.Tables.Count > 0)
            {
                sqlTbl_MTD = sqlDs_MTD.Tables[0];
                dvSql_MTD = sqlTbl_MTD.DefaultView;
            }
            #endregion
            #region filltblBP And Columns
            // BP goes to TaxStatic like PM, GI and GID, while its detail table BPD stays in this
            // class's field.
            sqlCmd_BP = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblBP;SET FMTONLY OFF;", myCon);
            sqlDa_BP = new SqlDataAdapter(sqlCmd_BP);
            sqlCBuilder_BP = new SqlCommandBuilder(sqlDa_BP);
            sqlDa_BP.InsertCommand = sqlCBuilder_BP.GetInsertCommand(true);
            sqlDa_BP.Fill(sqlDs_BP, "sqlTbl_BP");
            if (sqlDs_BP != null && sqlDs_BP.Tables.Count > 0)
            {
                TaxStatic.sqlTbl_BP = sqlDs_BP.Tables[0];
                dvSql_BP = TaxStatic.sqlTbl_BP.DefaultView;
            }
            sqlCmd_BPD = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblBpDetail;SET FMTONLY OFF;", myCon);
            sqlDa_BPD = new SqlDataAdapter(sqlCmd_BPD);
            sqlCBuilder_BPD = new SqlCommandBuilder(sqlDa_BPD);
            sqlDa_BPD.InsertCommand = sqlCBuilder_BPD.GetInsertCommand(true);
            sqlDa_BPD.Fill(sqlDs_BPD, "sqlTbl_BPD");
            if (sqlDs_BPD != null && sqlDs_BPD.Tables.Count > 0)
            {
                sqlTbl_BPD = sqlDs_BPD.Tables[0];
                dvSql_BPD = sqlTbl_BPD.DefaultView;
            }
            #endregion

       }
        /// <summary>
        /// Loads the old PM and BP tables from a folder chosen by the software year. A year above
        /// 2000 is reduced to two digits and then raised by 10, so 2015 gives 25: the table names
        /// become PM925 and BP925, and the folder Database\Data925. The PM query lists its columns
        /// by name, so the old table must contain each of them; the BP query takes every column.
        /// </summary>
        void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving PM AND BP Data from Old Tax Software");
            string sPath;
            int iSoftYear = ImportInfo.iSoftwareYear;
            // A year of 2000 or below is used as it stands, so 15 also gives 25.
            if (iSoftYear > 2000)
                iSoftYear = iSoftYear - 2000;
            iSoftYear = iSoftYear + 10;
            OldTblName = "PM9" + iSoftYear.ToString();
            sPath = "Database\\Data9" + iSoftYear.ToString();
            // A backslash is inserted only when the old path lacks a trailing one, so bases of Old
            // and Old\ both lead to Old\Database\Data925.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
                sPath = "\\" + sPath;
            sPath = ImportInfo.sSoftwareOldPath + sPath;
            // The finally block closes the connection even when Fill throws. The exception still
            // leaves Import, because these calls sit outside its per-client try.
            oleCon_PM = ImportCommonFunctions.GetFoxConn(sPath);
            oleCon_PM.Open();
            try
            {
            oleCmd_PM = new OleDbCommand("Select CODENO,PMCONTROL,GRPNO,LABLE,GRNAME,NAME,FRNAME,MDNAME,LTNAME,PREFIX,FPREFIX,HNAME,FNAME,FFRNAME,FMDNAME,FLTNAME,FRNMPF,FRNM,OWST,MRT,SEX,SEXR,ADDCO,DESIG,ADDO1,ADDO2,HNO,BUNM,STREET,AREA,STATE,CITY,PIN,ADDR,HNOR,BUNMR,STREETR,AREAR,CITYR,STATER,PINR,OLDGIR,GIR,GNO,WARD,RANGE,WDNO,WDPLACE,AOCODE,AOWARD,AONAME,RMONTH,RMONTHA,STATU,RSTATU,PACCNO,AUDIT,METHOD,STVALU,NATURE,ARTIST,BIRTH,TAN,FEES,MNDTRET,MNRTRET,MNDTTIM,MNDTDES,MNRTRP,MNTELR,MNTELO,FAX,CITIZEN,NAMERT,FNAMERT,BANK,BANKAD,BANKNO,BANKTYPE,BANKMICR,CARD,CARDNO,CARDIS,PHOF2,PHOF3,PHMB,PHRS2,RESSTAT,LRAMT,US154,SONIC,REMARK,PM2C,PMLN,ASCH,STVLCH,BRNCHNO,AU44AA,ADD1,ADD2,ADD3,ADD4,ADD5,ADD6,ADD7,NMCHK,OLDNM,PRE,OLNAME,OMNAME,OFNAME,ADDCHK,OPIN,DOUB_TAX1,DOUB_TAX2,COUN_NM,WEALTH,NRI,GPSHOW,SATRGR,INCFUND,INCSALE,EQTS,PRES,SIMINS,BONDS,DEBEN,SECLOAN,UNSEC,EXTCB,FININST,SCHBANK,SALINST,DEVIINT,P12,P12NAME,P12ADD1,P12ADD2,P12PAN,P11,P13,P10A,P10B,P10C,P10D,P9OPT,P9OPT2NAME,P9OPT2ADD1,P9OPT2ADD2,P9OPT2PAN,P8,P7,P15CODE1,P15CODE2,P15CODE3,P15DESC1,P15DESC2,P15DESC3,NAMEPRT,PHSTD,EMAIL,AO1,CIT,ECT,CODE24,DESIG24,DOM,PMFBTCODE,PMBALCODE from  " + OldTblName, oleCon_PM);
            oleDa_PM = new OleDbDataAdapter(oleCmd_PM);
            oleDa_PM.Fill(oleDs_PM, OldTblName);
            if (oleDs_PM != null && oleDs_PM.Tables.Count > 0)
            {
                oleTbl_PM = oleDs_PM.Tables[0];
                oleDv_PM = oleTbl_PM.DefaultView;
            }
            }
            finally
            {
                oleCon_PM.Close();
            }
            // The BP data is read from the same folder through a second connection, and OldTblName
            // now names the BP table.
            OldTblName = "BP9" + iSoftYear.ToString();
            oleCon_BP = ImportCommonFunctions.GetFoxConn(sPath);
            oleCon_BP.Open();
            try
            {
            // Rows whose import column is N are left out of the view, so they are never imported
            // for any client.
            oleCmd_BP = new OleDbCommand("Select * from  " + OldTblName+ " where import !='N'", oleCon_BP);
            oleDa_BP = new OleDbDataAdapter(oleCmd_BP);
            oleDa_BP.Fill(oleDs_BP, OldTblName);
            if (oleDs_BP != null && oleDs_BP.Tables.Count > 0)
            {
                oleTbl_BP = oleDs_BP.Tables[0];
                oleDv_BP = oleTbl_BP.DefaultView;
            }
            }
            finally
            {
                oleCon_BP.Close();
            }
        }

        #endregion

        #region Update Data
        /// <summary>
        /// Writes the staged rows inside the caller's transaction and always returns true; any SQL
        /// error is thrown to the caller, which decides whether to commit or roll back. Import must
        /// have run first, because the adapters and tables come from FillSQLInfo.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            #region assign transaction

            // Each of the nine adapters is passed to ImportInfo.AssignTransaction with the
            // caller's transaction before any of them writes.
            ImportInfo.AssignTransaction(sqlDa_PM, sqlT);
            ImportInfo.AssignTransaction(sqlDa_AP, sqlT);
            ImportInfo.AssignTransaction(sqlDa_APD, sqlT);
            ImportInfo.AssignTransaction(sqlDa_BP, sqlT);
            ImportInfo.AssignTransaction(sqlDa_BPD, sqlT);
            ImportInfo.AssignTransaction(sqlDa_GI, sqlT);
            ImportInfo.AssignTransaction(sqlDa_GID, sqlT);
            ImportInfo.AssignTransaction(sqlDa_MT, sqlT);
            ImportInfo.AssignTransaction(sqlDa_MTD, sqlT);
            #endregion

            #region EnsureDelete

            // Existing rows for every client in ImportInfo.sPartyNewList are deleted from all nine
            // tables before the inserts, so a re-imported client is replaced rather than
            // duplicated. The list is pasted into the IN clause as text, so it must already be a
            // valid SQL list of ids. Each delete may run up to 6000 seconds.
            SqlCommand scomm = new SqlCommand();
            scomm.CommandTimeout = 6000;
            scomm.Connection = ImportInfo.sqlConSoftware;
            scomm.Transaction = sqlT;
            scomm.CommandText = "delete from TblPM where clientid IN (" + ImportInfo.sPartyNewList + ")";
            scomm.ExecuteNonQuery();
            scomm.CommandText = "delete from TblGinfo where clientid IN (" + ImportInfo.sPartyNewList + ")";
            scomm.ExecuteNonQuery();
            scomm.CommandText = "delete from TBLGinfoDetail where clientid IN (" + ImportInfo.sPartyNewList + ")";
            scomm.ExecuteNonQuery();
            scomm.CommandText = "delete from TblAP where clientid IN (" + ImportInfo.sPartyNewList + ")";
            scomm.ExecuteNonQuery();
            scomm.CommandText = "delete from TblApDetail where clientid IN (" + ImportInfo.sPartyNewList + ")";
            scomm.ExecuteNonQuery();
            scomm.CommandText = "delete from TblMT where clientid IN (" + ImportInfo.sPartyNewList + ")";
            scomm.ExecuteNonQuery();
            scomm.CommandText = "delete from TblMtDetail where clientid IN (" + ImportInfo.sPartyNewList + ")";
            scomm.ExecuteNonQuery();
            scomm.CommandText = "delete from TblBP where clientid IN (" + ImportInfo.sPartyNewList + ")";
            scomm.ExecuteNonQuery();
            scomm.CommandText = "delete from TblBpDetail where clientid IN (" + ImportInfo.sPartyNewList + ")";
            scomm.ExecuteNonQuery();
            #endregion

            #region Update Tables
            // Each Update sends one INSERT per staged row. Rows removed by RemoveStaged or by the
            // per-client clearing are not in the tables, so they are not written.
            ImportInfo.ReportProgress(6, "UPDATING PM Data");
            sqlDa_PM.Update(TaxStatic.sqlTbl_PM);
            ImportInfo.ReportProgress(6, "UPDATING AP Data");
            sqlDa_AP.Update(sqlTbl_AP);
            ImportInfo.ReportProgress(6, "UPDATING APD Data");
            sqlDa_APD.Update(sqlTbl_APD);
            ImportInfo.ReportProgress(6, "UPDATING BP Data");
            sqlDa_BP.Update(TaxStatic.sqlTbl_BP);
            ImportInfo.ReportProgress(6, "UPDATING BPD Data");
            sqlDa_BPD.Update(sqlTbl_BPD);
            ImportInfo.ReportProgress(6, "UPDATING GI Data");
            sqlDa_GI.Update(TaxStatic.sqlTbl_GI);
            ImportInfo.ReportProgress(6, "UPDATING GI Data");
            sqlDa_GID.Update(TaxStatic.sqlTbl_GID);
            ImportInfo.ReportProgress(6, "UPDATING MT Data");
            sqlDa_MT.Update(sqlTbl_MT);
            ImportInfo.ReportProgress(6, "UPDATING MTD Data");
            sqlDa_MTD.Update(sqlTbl_MTD);
            #endregion

            // Each table is passed to ImportInfo.SetErrorTrack only after all nine updates have
            // completed.
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_PM);
            ImportInfo.SetErrorTrack(sqlTbl_AP);
            ImportInfo.SetErrorTrack(sqlTbl_APD);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_BP);
            ImportInfo.SetErrorTrack(sqlTbl_BPD);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_GI);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_GID);
            ImportInfo.SetErrorTrack(sqlTbl_MT);
            ImportInfo.SetErrorTrack(sqlTbl_MTD);

            return true;

        }
        #endregion
    }
}
