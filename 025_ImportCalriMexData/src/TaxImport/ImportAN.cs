/*
 * Copies one tax software's annexure data for each client listed in ImportInfo.tblImportLog from
 * an old FoxPro table into in-memory copies of five SQL tables, then writes them to SQL Server
 * inside a transaction the caller supplies. Import must run first. FillSQLInfo builds the five
 * empty SQL tables and their insert adapters, FillOldTaxInfo loads the old table, and ImportRow
 * turns each old row into a new row in one target table. UpdateData, called later with the
 * caller's transaction, deletes the clients' existing SQL rows and inserts the new ones. Two of
 * the target tables live in TaxStatic fields rather than in this class, so any code holding
 * TaxStatic.sqlTbl_Ann or TaxStatic.sqlTbl_AnnTDS sees the same rows.
 */
namespace ImportCalriMexData.TaxImport
{
    using ImportSoftwareData;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;

    internal class ImportAN
    {
        /// <summary>
        /// Client code used to match old rows (CodeNo column); set per client inside Import and
        /// read by ImportRow, so ImportRow is only valid while a client is being processed.
        /// </summary>
        private string sCodeForImport;
        /// <summary>
        /// Client id written into the ClientId column of every new SQL row and used in the
        /// per-client row filters.
        /// </summary>
        private string sCodeForSave;
        private OleDbConnection oleCon_AN;
        private OleDbDataAdapter oleDa_AN;
        private OleDbCommand oleCmd_AN;
        /// <summary>
        /// Holds the single old table, named by OldTblName; its DefaultView (oleDv_AN) is
        /// re-filtered per client during Import.
        /// </summary>
        private DataSet oleDs_AN = new DataSet();
        private DataTable oleTbl_AN;
        private DataView oleDv_AN;
        private DataRowView oleDrv_AN;
        /// <summary>
        /// Old table name derived from the software year in FillOldTaxInfo, such as "AN924" for
        /// year 2014.
        /// </summary>
        private string OldTblName;
        /// <summary>
        /// Each SQL group below (dataset, adapter, select command, builder, table, view) follows
        /// the same pattern: FillSQLInfo fills it with schema only, ImportRow adds rows, UpdateData
        /// sends them.
        /// </summary>
        private DataSet sqlDs_BPDisallow = new DataSet();
        private SqlDataAdapter sqlDa_BPDisallow;
        private SqlCommand sqlCmd_BPDisallow;
        private SqlCommandBuilder sqlCBuilder_BPDisallow;
        private DataTable sqlTbl_BPDisallow;
        private DataView dvSql_BPDisallow;
        /// <summary>
        /// The Ann and AnnTDS groups have no table field of their own; their tables are stored in
        /// TaxStatic.sqlTbl_Ann and TaxStatic.sqlTbl_AnnTDS.
        /// </summary>
        private DataSet sqlDs_Ann = new DataSet();
        private SqlDataAdapter sqlDa_Ann;
        private SqlCommand sqlCmd_Ann;
        private SqlCommandBuilder sqlCBuilder_Ann;
        private DataView dvSql_Ann;
        private DataSet sqlDs_AnnTDS = new DataSet();
        private SqlDataAdapter sqlDa_AnnTDS;
        private SqlCommand sqlCmd_AnnTDS;
        private SqlCommandBuilder sqlCBuilder_AnnTDS;
        private DataView dvSql_AnnTDS;
        private DataSet sqlDs_DDT = new DataSet();
        private SqlDataAdapter sqlDa_DDT;
        private SqlCommand sqlCmd_DDT;
        private SqlCommandBuilder sqlCBuilder_DDT;
        private DataTable sqlTbl_DDT;
        private DataView dvSql_DDT;
        private DataSet sqlDs_RetuFB = new DataSet();
        private SqlDataAdapter sqlDa_RetuFB;
        private SqlCommand sqlCmd_RetuFB;
        private SqlCommandBuilder sqlCBuilder_RetuFB;
        private DataTable sqlTbl_RetuFB;
        private DataView dvSql_RetuFB;

        /// <summary>
        /// Fills the in-memory SQL tables for every client in the import log and always returns an
        /// empty string; nothing reaches the database until UpdateData runs. Failures in
        /// FillSQLInfo or FillOldTaxInfo are not caught here and propagate to the caller.
        /// </summary>
        public string Import()
        {
            this.FillSQLInfo();
            this.FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing AN Data");
            ImportInfo.WriteLog("Importing AN Data", true);
            // Checked before any RowFilter is set, so this tests whether the old table has any
            // rows at all; with none, no client is processed.
            if (this.oleDv_AN.Count > 0)
            {
                // Order matches iRowsBefore so the catch block can undo the rows each table
                // received for the failing client.
                DataTable[] tblsAN = { this.sqlTbl_BPDisallow, TaxStatic.sqlTbl_Ann, TaxStatic.sqlTbl_AnnTDS, this.sqlTbl_DDT, this.sqlTbl_RetuFB };
                int[] iRowsBefore = new int[tblsAN.Length];
                // -1 marks "nothing added yet", so an error raised before the counts are recorded
                // removes no rows.
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    // An error in one client is logged and skipped, so the remaining clients
                    // continue. Rows already added for the failing client are removed from the
                    // tables.
                    for (int t = 0; t < tblsAN.Length; t++)
                        iRowsBefore[t] = -1;
                    try
                    {
                        // sCodeForImport selects rows in the old table while sCodeForSave is the
                        // id written to SQL; the two can differ.
                        this.sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        this.sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        // Clearing the client's rows first means a client that appears twice in
                        // the import log ends up with one set of rows, not two. Single quotes are
                        // doubled so the code works inside the RowFilter string literal.
                        DataView dv = this.sqlTbl_BPDisallow.DefaultView;
                        dv.RowFilter = "clientid='" + this.sCodeForSave.Replace("'", "''") + "' and (HeadID='BP40A' or HeadID='BP43B')";
                        // Deleting through the view drops the row from it (a new row is removed
                        // outright), so Count falls by one each pass and the loop ends.
                        while (dv.Count > 0)
                        {
                            dv.Delete(0);
                        }
                        DataView dv1 = TaxStatic.sqlTbl_Ann.DefaultView;
                        // Only the heads ImportRow writes to this shared table are cleared, so
                        // rows with other heads stay. Any new head added to ImportRow for
                        // sqlTbl_Ann must also be listed here, or a repeated client would keep
                        // duplicate rows.
                        dv1.RowFilter = "clientid='" + this.sCodeForSave.Replace("'", "''") + "' and HeadID in('80G100W', '80G50W','80G100R','80G50R','GPF','HOUREPAY','INFRABOND','INSURANCE','MUTUALFUND','NSCCUR','PF','PPF','ULIP','OS10P1','OS10P2')";
                        while (dv1.Count > 0)
                        {
                            dv1.Delete(0);
                        }
                        DataView dv2 = TaxStatic.sqlTbl_AnnTDS.DefaultView;
                        // Same rule for sqlTbl_AnnTDS: this list must cover every HeadId ImportRow
                        // writes there (CINA, the DUTAX heads and the OS heads).
                        dv2.RowFilter = "clientid='" + this.sCodeForSave.Replace("'", "''") + "' and HeadID in('CINA','DUTAXT','DUTAXI','DUTAXS','OSL8A8B','OS10P1','OS10P2','OS10N3B','OS115BB','OSL8A4B','OSL8A6B','OSAMT7B','OSL8A5B','OSL8A3B','OSL8A7B','OSL8A1B','OSL8A2B')";
                        while (dv2.Count > 0)
                        {
                            dv2.Delete(0);
                        }
                        DataView dv3 = this.sqlTbl_DDT.DefaultView;
                        // The DDT and RetuFB tables are filled only by this importer, so every row
                        // for the client is cleared with no head check.
                        dv3.RowFilter = "clientid='" + this.sCodeForSave.Replace("'", "''") + "'";
                        while (dv3.Count > 0)
                        {
                            dv3.Delete(0);
                        }
                        DataView dv4 = this.sqlTbl_RetuFB.DefaultView;
                        dv4.RowFilter = "clientid='" + this.sCodeForSave.Replace("'", "''") + "'";
                        while (dv4.Count > 0)
                        {
                            dv4.Delete(0);
                        }
                        // Re-filtering the shared view selects only this client's old rows; the
                        // filter stays on the last client after the loop.
                        this.oleDv_AN.RowFilter = "CodeNo='" + this.sCodeForImport.Replace("'", "''") + "'";
                        if (this.oleDv_AN.Count > 0)
                        {
                            // Counts are taken after the deletions, so a rollback returns each
                            // table to its state just before this client's rows were added.
                            for (int t = 0; t < tblsAN.Length; t++)
                                iRowsBefore[t] = tblsAN[t].Rows.Count;
                            for (int j = 0; j < this.oleDv_AN.Count; j++)
                            {
                                this.ImportRow(this.oleDv_AN[j].Row);
                            }
                        }
                        continue;
                    }
                    catch (Exception exception1)
                    {
                        // Rolls back this client only; rows removed by the deletions above are not
                        // restored.
                        Exception exception = exception1;
                        for (int t = 0; t < tblsAN.Length; t++)
                        {
                            // ImportRow only appends, so removing from the end until the count
                            // matches the recorded value drops exactly the rows added for this
                            // client. For example, a count of 10 with 13 rows removes the last 3.
                            while (iRowsBefore[t] >= 0 && tblsAN[t].Rows.Count > iRowsBefore[t])
                                tblsAN[t].Rows.RemoveAt(tblsAN[t].Rows.Count - 1);
                        }
                        // Logged with the import code, not the save code, so the message points at
                        // the old table's CodeNo.
                        ImportInfo.WriteLog("Error In Code " + this.sCodeForImport, true);
                        ImportInfo.WriteLog(exception.Message, false);
                        ImportInfo.WriteLog(exception.StackTrace, false);
                        continue;
                    }
                }
            }
            ImportInfo.WriteLog("AN Import Completed", true);
            return "";
        }

        /// <summary>
        /// Maps one old row to a new row in one of the five SQL tables, chosen by its trimmed,
        /// upper-cased type (so " 40a " matches "40A"). The inner switch sets the target HeadId.
        /// Unknown types hit the default branch and add nothing. Throws from ImportTax or the
        /// column lookups are left to Import's catch, which then rolls back the client.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            string strHeadType = "";
            strHeadType = dro["type"].ToString().Trim().ToUpper();
            switch (strHeadType)
            {
                case "40A":
                case "43B":
                    {
                        // Carried-forward balance = amount + disallowed − tdsinc. For example,
                        // amount 1000, disamt 200 and tdsinc 300 give 900, which is stored as text
                        // in BalanceCF.
                        long lngAdj40A43B = (ImportTax.cInt(dro["amount"]) + ImportTax.cInt(dro["disamt"])) - ImportTax.cInt(dro["tdsinc"]);
                        DataRow drBPDisAllow = this.sqlTbl_BPDisallow.NewRow();
                        drBPDisAllow["ClientId"] = this.sCodeForSave;
                        drBPDisAllow["MinorId"] = 0;
                        // MinorId 0 and BPId 1 are fixed for every 40A and 43B row.
                        drBPDisAllow["BPId"] = 1;
                        switch (strHeadType)
                        {
                            case "40A":
                                {
                                    drBPDisAllow["HeadID"] = "BP40A";
                                    break;
                                }
                            case "43B":
                                {
                                    drBPDisAllow["HeadID"] = "BP43B";
                                    break;
                                }
                        }
                        drBPDisAllow["Partic"] = ImportTax.Cstr(dro["partic"]);
                        drBPDisAllow["AYear"] = ImportTax.Cstr(dro["control"]);
                        drBPDisAllow["CFAmount"] = ImportTax.cInt(dro["amount"]);
                        drBPDisAllow["DisAllowAmt"] = ImportTax.cInt(dro["disamt"]);
                        drBPDisAllow["AllowAmt"] = ImportTax.cInt(dro["tdsinc"]);
                        drBPDisAllow["BalanceCF"] = lngAdj40A43B.ToString();
                        this.sqlTbl_BPDisallow.Rows.Add(drBPDisAllow);
                        break;
                    }
                case "80G1":
                case "80G2":
                case "80G3":
                case "80G4":
                    {
                        // The state code is looked up from the old row's "name" column, while the
                        // donee description comes from "partic".
                        long lngDedStateId = ImportCommonFunctions.GetStateCodeByName(ImportTax.Cstr(dro["name"]));
                        DataRow dr80G = TaxStatic.sqlTbl_Ann.NewRow();
                        dr80G["ClientId"] = this.sCodeForSave;
                        switch (strHeadType)
                        {
                            case "80G1":
                                {
                                    dr80G["HeadId"] = "80G100W";
                                    break;
                                }
                            case "80G2":
                                {
                                    dr80G["HeadId"] = "80G50W";
                                    break;
                                }
                            case "80G3":
                                {
                                    dr80G["HeadId"] = "80G100R";
                                    break;
                                }
                            case "80G4":
                                {
                                    dr80G["HeadId"] = "80G50R";
                                    break;
                                }
                        }
                        dr80G["Description"] = ImportTax.Cstr(dro["partic"]);
                        // Only 80G4 rows carry a PAN from the "schd" column; the other three 80G
                        // heads get an empty string.
                        if (strHeadType == "80G4")
                        {
                            dr80G["PANDonee"] = ImportTax.Cstr(dro["schd"]);
                        }
                        else
                        {
                            dr80G["PANDonee"] = "";
                        }
                        // The old "nature" column feeds City and "tdscircle" feeds Pin; the second
                        // Cstr argument varies per column (50 here, 6 for Pin).
                        dr80G["Address"] = ImportTax.Cstr(dro["address"], 50);
                        dr80G["City"] = ImportTax.Cstr(dro["nature"]);
                        dr80G["StateCode"] = lngDedStateId;
                        dr80G["Pin"] = ImportTax.Cstr(dro["tdscircle"], 6);
                        dr80G["Amount"] = ImportTax.cInt(dro["amount"]);
                        dr80G["MinorId"] = 0;
                        TaxStatic.sqlTbl_Ann.Rows.Add(dr80G);
                        break;
                    }
                // CINA has no deductor details: the same amount goes to both AmtPaid and
                // TaxDeducted, and CHSRNO is fixed at 0.
                case "CINA":
                    {
                        DataRow drTDS = TaxStatic.sqlTbl_AnnTDS.NewRow();
                        drTDS["ClientId"] = this.sCodeForSave;
                        drTDS["MinorId"] = 0;
                        drTDS["HeadId"] = "CINA";
                        drTDS["AmtPaid"] = ImportTax.cInt(dro["amount"]);
                        drTDS["TaxDeducted"] = ImportTax.cInt(dro["amount"]);
                        drTDS["PaymtDate"] = ImportTax.cDate(dro["date"]);
                        drTDS["BSRCODE"] = ImportTax.Cstr(dro["bsr_code"]);
                        drTDS["CHNO"] = ImportTax.Cstr(dro["stype"]);
                        drTDS["CHSRNO"] = 0;
                        TaxStatic.sqlTbl_AnnTDS.Rows.Add(drTDS);
                        break;
                    }
                case "DUGP":
                case "DUHP":
                case "DUIB":
                case "DULP":
                case "DUMF":
                case "DUN1":
                case "DUPF":
                case "DUPP":
                case "DUUL":
                case "OSE1":
                case "OSE2":
                    {
                        DataRow drDed = TaxStatic.sqlTbl_Ann.NewRow();
                        drDed["ClientId"] = this.sCodeForSave;
                        // The code sets both "HeadId" and "HeadID"; a DataRow column-name lookup
                        // falls back to case-insensitive matching, so both reach the same column.
                        switch (strHeadType)
                        {
                            case "DUGP":
                                {
                                    drDed["HeadId"] = "GPF";
                                    break;
                                }
                            case "DUHP":
                                {
                                    drDed["HeadID"] = "HOUREPAY";
                                    break;
                                }
                            case "DUIB":
                                {
                                    drDed["HeadID"] = "INFRABOND";
                                    break;
                                }
                            case "DULP":
                                {
                                    drDed["HeadID"] = "INSURANCE";
                                    break;
                                }
                            case "DUMF":
                                {
                                    drDed["HeadID"] = "MUTUALFUND";
                                    break;
                                }
                            case "DUN1":
                                {
                                    drDed["HeadID"] = "NSCCUR";
                                    break;
                                }
                            case "DUPF":
                                {
                                    drDed["HeadID"] = "PF";
                                    break;
                                }
                            case "DUPP":
                                {
                                    drDed["HeadID"] = "PPF";
                                    break;
                                }
                            case "DUUL":
                                {
                                    drDed["HeadID"] = "ULIP";
                                    break;
                                }
                            case "OSE1":
                                {
                                    drDed["HeadID"] = "OS10P1";
                                    break;
                                }
                            case "OSE2":
                                {
                                    drDed["HeadID"] = "OS10P2";
                                    break;
                                }
                        }
                        drDed["Description"] = ImportTax.Cstr(dro["partic"]);
                        drDed["Amount"] = ImportTax.cInt(dro["amount"]);
                        TaxStatic.sqlTbl_Ann.Rows.Add(drDed);
                        break;
                    }
                // DVCN rows go to the DDT challan table. The old "stype" column supplies the
                // challan number, as it does for CINA and FRCI.
                case "DVCN":
                    {
                        DataRow drRetu = this.sqlTbl_DDT.NewRow();
                        drRetu["ClientId"] = this.sCodeForSave;
                        drRetu["DDTBSRCode"] = ImportTax.Cstr(dro["bsr_code"]);
                        drRetu["DDTDate"] = ImportTax.cDate(dro["date"]);
                        drRetu["DDTChallanNo"] = ImportTax.Cstr(dro["stype"]);
                        drRetu["DDTAmount"] = ImportTax.cInt(dro["amount"]);
                        this.sqlTbl_DDT.Rows.Add(drRetu);
                        break;
                    }
                // FRCI rows go to the RetuFB challan table. ChType and ChPeriod are read from the
                // old taxdue and taxonincm columns through cInt.
                case "FRCI":
                    {
                        DataRow drDDT = this.sqlTbl_RetuFB.NewRow();
                        drDDT["ClientId"] = this.sCodeForSave;
                        drDDT["ChType"] = ImportTax.cInt(dro["taxdue"]);
                        drDDT["ChPeriod"] = ImportTax.cInt(dro["taxonincm"]);
                        drDDT["ChBSR"] = ImportTax.Cstr(dro["bsr_code"]);
                        drDDT["ChDate"] = ImportTax.cDate(dro["date"]);
                        drDDT["ChNo"] = ImportTax.Cstr(dro["stype"]);
                        drDDT["ChAmount"] = ImportTax.cInt(dro["amount"]);
                        this.sqlTbl_RetuFB.Rows.Add(drDDT);
                        break;
                    }
                case "OSDV":
                case "OSE3":
                case "OSEE":
                case "OSFI":
                case "OSMU":
                case "OSOI":
                case "OSSH":
                case "OSSI":
                case "OSUT":
                case "OSL2":
                case "OSL1":
                    {
                        // Eleven OS types share one layout: amount is the payment, tdsinc the tax
                        // deducted, disamt the credit and schd the TAN.
                        DataRow drTDS = TaxStatic.sqlTbl_AnnTDS.NewRow();
                        long lngDedStateId = ImportCommonFunctions.GetStateCodeByName(ImportTax.Cstr(dro["name"]));
                        drTDS["ClientId"] = this.sCodeForSave;
                        drTDS["MinorId"] = 0;
                        switch (strHeadType)
                        {
                            case "OSDV":
                                {
                                    drTDS["HeadId"] = "OSL8A8B";
                                    break;
                                }
                            case "OSE3":
                                {
                                    drTDS["HeadId"] = "OS10N3B";
                                    break;
                                }
                            case "OSEE":
                                {
                                    drTDS["HeadId"] = "OS115BB";
                                    break;
                                }
                            case "OSFI":
                                {
                                    drTDS["HeadId"] = "OSL8A4B";
                                    break;
                                }
                            case "OSMU":
                                {
                                    drTDS["HeadId"] = "OSL8A6B";
                                    break;
                                }
                            case "OSOI":
                                {
                                    drTDS["HeadId"] = "OSAMT7B";
                                    break;
                                }
                            case "OSSH":
                                {
                                    drTDS["HeadId"] = "OSL8A5B";
                                    break;
                                }
                            case "OSSI":
                                {
                                    drTDS["HeadId"] = "OSL8A3B";
                                    break;
                                }
                            case "OSUT":
                                {
                                    drTDS["HeadId"] = "OSL8A7B";
                                    break;
                                }
                            case "OSL2":
                                {
                                    drTDS["HeadId"] = "OSL8A2B";
                                    break;
                                }
                            case "OSL1":
                                {
                                    drTDS["HeadId"] = "OSL8A1B";
                                    break;
                                }
                        }
                        drTDS["DedName"] = ImportTax.Cstr(dro["partic"]);
                        drTDS["DedAddress"] = ImportTax.Cstr(dro["address"], 50);
                        drTDS["DedCity"] = ImportTax.Cstr(dro["nature"], 35);
                        drTDS["DedStateId"] = lngDedStateId;
                        drTDS["DedPin"] = ImportTax.Cstr(dro["tdscircle"], 6);
                        drTDS["AmtPaid"] = ImportTax.cInt(dro["amount"]);
                        drTDS["PaymtDate"] = ImportTax.cDate(dro["date"]);
                        drTDS["TaxDeducted"] = ImportTax.cInt(dro["tdsinc"]);
                        drTDS["AmtCredit"] = ImportTax.cInt(dro["disamt"]);
                        drTDS["TANno"] = ImportTax.Cstr(dro["schd"]);
                        TaxStatic.sqlTbl_AnnTDS.Rows.Add(drTDS);
                        break;
                    }
                // DUT1 takes AmtPaid from tdsinc and TaxDeducted from amount, the reverse of the
                // DUTI and OS branches.
                case "DUT1":
                    {
                        long lngDedStateId = ImportCommonFunctions.GetStateCodeByName(ImportTax.Cstr(dro["name"]));
                        DataRow drTDS = TaxStatic.sqlTbl_AnnTDS.NewRow();
                        drTDS["ClientId"] = this.sCodeForSave;
                        drTDS["MinorId"] = 0;
                        drTDS["HeadId"] = "DUTAXT";
                        drTDS["DedName"] = ImportTax.Cstr(dro["partic"]);
                        drTDS["DedAddress"] = ImportTax.Cstr(dro["address"], 50);
                        drTDS["DedCity"] = ImportTax.Cstr(dro["nature"], 35);
                        drTDS["DedStateId"] = lngDedStateId;
                        drTDS["DedPin"] = ImportTax.Cstr(dro["tdscircle"], 6);
                        drTDS["AmtPaid"] = ImportTax.cInt(dro["tdsinc"]);
                        drTDS["PaymtDate"] = ImportTax.cDate(dro["date"]);
                        drTDS["TaxDeducted"] = ImportTax.cInt(dro["amount"]);
                        drTDS["AmtCredit"] = ImportTax.cInt(dro["disamt"]);
                        drTDS["TANno"] = ImportTax.Cstr(dro["schd"]);
                        TaxStatic.sqlTbl_AnnTDS.Rows.Add(drTDS);
                        break;
                    }
                // DUTI has the same column layout as the OS branch, with head DUTAXI.
                case "DUTI":
                    {
                        long lngDedStateId = ImportCommonFunctions.GetStateCodeByName(ImportTax.Cstr(dro["name"]));
                        DataRow drTDS = TaxStatic.sqlTbl_AnnTDS.NewRow();
                        drTDS["ClientId"] = this.sCodeForSave;
                        drTDS["MinorId"] = 0;
                        drTDS["HeadId"] = "DUTAXI";
                        drTDS["DedName"] = ImportTax.Cstr(dro["partic"]);
                        drTDS["DedAddress"] = ImportTax.Cstr(dro["address"], 50);
                        drTDS["DedCity"] = ImportTax.Cstr(dro["nature"], 35);
                        drTDS["DedStateId"] = lngDedStateId;
                        drTDS["DedPin"] = ImportTax.Cstr(dro["tdscircle"], 6);
                        drTDS["AmtPaid"] = ImportTax.cInt(dro["amount"]);
                        drTDS["PaymtDate"] = ImportTax.cDate(dro["date"]);
                        drTDS["TaxDeducted"] = ImportTax.cInt(dro["tdsinc"]);
                        drTDS["AmtCredit"] = ImportTax.cInt(dro["disamt"]);
                        drTDS["TANno"] = ImportTax.Cstr(dro["schd"]);
                        TaxStatic.sqlTbl_AnnTDS.Rows.Add(drTDS);
                        break;
                    }
                case "DUTS":
                    {
                        // Refund = tax on income − tax deducted. For example, taxonincm 5000 and
                        // amount 3000 give 2000; the result is negative when more was deducted.
                        long lngTaxRefund = ImportTax.cInt(dro["taxonincm"]) - ImportTax.cInt(dro["amount"]);
                        long lngDedStateId = ImportCommonFunctions.GetStateCodeByName(ImportTax.Cstr(dro["name"]));
                        DataRow drTDS = TaxStatic.sqlTbl_AnnTDS.NewRow();
                        drTDS["ClientId"] = this.sCodeForSave;
                        drTDS["MinorId"] = 0;
                        drTDS["HeadId"] = "DUTAXS";
                        drTDS["DedName"] = ImportTax.Cstr(dro["partic"]);
                        drTDS["DedAddress"] = ImportTax.Cstr(dro["address"], 50);
                        drTDS["DedCity"] = ImportTax.Cstr(dro["nature"], 35);
                        drTDS["DedStateId"] = lngDedStateId;
                        drTDS["DedPin"] = ImportTax.Cstr(dro["tdscircle"], 6);
                        drTDS["AmtPaid"] = ImportTax.cInt(dro["incmchrg"]);
                        drTDS["TaxDeducted"] = ImportTax.cInt(dro["amount"]);
                        drTDS["TaxPayable"] = ImportTax.cInt(dro["taxonincm"]);
                        drTDS["DeductionUC"] = ImportTax.cInt(dro["disamt"]);
                        drTDS["TaxRefund"] = lngTaxRefund;
                        drTDS["TANno"] = ImportTax.Cstr(dro["schd"]);
                        // The "schd" value is written to both TANno and TaxDedAccNo, and incmchrg
                        // supplies AmtPaid.
                        drTDS["TaxDedAccNo"] = ImportTax.Cstr(dro["schd"]);
                        TaxStatic.sqlTbl_AnnTDS.Rows.Add(drTDS);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Builds an empty copy of each of the five SQL tables, with an adapter ready to insert
        /// into it. Must run before ImportRow and UpdateData, which use these tables and adapters.
        /// Reassigning TaxStatic.sqlTbl_Ann and sqlTbl_AnnTDS replaces whatever tables those shared
        /// fields held before.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection Conn = ImportInfo.sqlConSoftware;
            // Closing first and then opening leaves the shared connection open whatever state it
            // was in; the connection is not closed again here.
            Conn.Close();
            Conn.Open();
            // With FMTONLY ON the server returns only column metadata, so Fill creates the table's
            // columns but loads no rows. Every row later in the table is one added by ImportRow.
            this.sqlCmd_BPDisallow = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblBPDisallow;SET FMTONLY OFF;", Conn);
            this.sqlDa_BPDisallow = new SqlDataAdapter(this.sqlCmd_BPDisallow);
            this.sqlCBuilder_BPDisallow = new SqlCommandBuilder(this.sqlDa_BPDisallow);
            // Passing true makes the insert parameters take their names from the columns. Rows
            // added by ImportRow are in the Added state, so Update sends them through this insert
            // command.
            this.sqlDa_BPDisallow.InsertCommand = this.sqlCBuilder_BPDisallow.GetInsertCommand(true);
            this.sqlDa_BPDisallow.Fill(this.sqlDs_BPDisallow, "sqlTbl_BPDisallow");
            // The dataset is created at field initialisation, so only the Tables.Count test can
            // fail. If it does, the table field stays null, and Import would then fail when it
            // reads it.
            if ((this.sqlDs_BPDisallow != null) && (this.sqlDs_BPDisallow.Tables.Count > 0))
            {
                this.sqlTbl_BPDisallow = this.sqlDs_BPDisallow.Tables[0];
                this.dvSql_BPDisallow = this.sqlTbl_BPDisallow.DefaultView;
            }
            this.sqlCmd_Ann = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblAnnexture;SET FMTONLY OFF;", Conn);
            this.sqlDa_Ann = new SqlDataAdapter(this.sqlCmd_Ann);
            this.sqlCBuilder_Ann = new SqlCommandBuilder(this.sqlDa_Ann);
            this.sqlDa_Ann.InsertCommand = this.sqlCBuilder_Ann.GetInsertCommand(true);
            this.sqlDa_Ann.Fill(this.sqlDs_Ann, "sqlTbl_Ann");
            if ((this.sqlDs_Ann != null) && (this.sqlDs_Ann.Tables.Count > 0))
            {
                TaxStatic.sqlTbl_Ann = this.sqlDs_Ann.Tables[0];
                this.dvSql_Ann = TaxStatic.sqlTbl_Ann.DefaultView;
            }
            this.sqlCmd_AnnTDS = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblAnnTDS;SET FMTONLY OFF;", Conn);
            this.sqlDa_AnnTDS = new SqlDataAdapter(this.sqlCmd_AnnTDS);
            this.sqlCBuilder_AnnTDS = new SqlCommandBuilder(this.sqlDa_AnnTDS);
            this.sqlDa_AnnTDS.InsertCommand = this.sqlCBuilder_AnnTDS.GetInsertCommand(true);
            this.sqlDa_AnnTDS.Fill(this.sqlDs_AnnTDS, "sqlTbl_AnnTDS");
            if ((this.sqlDs_AnnTDS != null) && (this.sqlDs_AnnTDS.Tables.Count > 0))
            {
                TaxStatic.sqlTbl_AnnTDS = this.sqlDs_AnnTDS.Tables[0];
                this.dvSql_AnnTDS = TaxStatic.sqlTbl_AnnTDS.DefaultView;
            }
            this.sqlCmd_DDT = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLDDTChallan;SET FMTONLY OFF;", Conn);
            this.sqlDa_DDT = new SqlDataAdapter(this.sqlCmd_DDT);
            this.sqlCBuilder_DDT = new SqlCommandBuilder(this.sqlDa_DDT);
            this.sqlDa_DDT.InsertCommand = this.sqlCBuilder_DDT.GetInsertCommand(true);
            this.sqlDa_DDT.Fill(this.sqlDs_DDT, "sqlTbl_DDT");
            if ((this.sqlDs_DDT != null) && (this.sqlDs_DDT.Tables.Count > 0))
            {
                this.sqlTbl_DDT = this.sqlDs_DDT.Tables[0];
                this.dvSql_DDT = this.sqlTbl_DDT.DefaultView;
            }
            this.sqlCmd_RetuFB = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblRetuFBChallan;SET FMTONLY OFF;", Conn);
            this.sqlDa_RetuFB = new SqlDataAdapter(this.sqlCmd_RetuFB);
            this.sqlCBuilder_RetuFB = new SqlCommandBuilder(this.sqlDa_RetuFB);
            this.sqlDa_RetuFB.InsertCommand = this.sqlCBuilder_RetuFB.GetInsertCommand(true);
            this.sqlDa_RetuFB.Fill(this.sqlDs_RetuFB, "sqlTbl_RetuFB");
            if ((this.sqlDs_RetuFB != null) && (this.sqlDs_RetuFB.Tables.Count > 0))
            {
                this.sqlTbl_RetuFB = this.sqlDs_RetuFB.Tables[0];
                this.dvSql_RetuFB = this.sqlTbl_RetuFB.DefaultView;
            }
        }

        /// <summary>
        /// Loads the old year's annexure table into oleDs_AN and points oleDv_AN at it. The
        /// connection is open only during the fill, and the rows remain in the DataSet afterwards.
        /// </summary>
        private void FillOldTaxInfo()
        {
            string strDBPath;
            ImportInfo.ReportProgress(3, "Retrieving AN Data from Old Tax Software");
            // Reduces the year to two digits and adds 10. For example, 2014 becomes 14, then 24,
            // giving table "AN924" and folder "Database\Data924"; a value of 14 already gives the
            // same result.
            int i = ImportInfo.iSoftwareYear;
            if (i > 2000)
            {
                i -= 2000;
            }
            i += 10;
            this.OldTblName = "AN9" + i.ToString();
            string strPath = "Database\\Data9" + i.ToString();
            // Adds a separator only when the configured old path lacks a trailing backslash, so
            // the joined path has exactly one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
            {
                strPath = @"\" + strPath;
            }
            strDBPath = ImportInfo.sSoftwareOldPath + strPath;
            this.oleCon_AN = ImportCommonFunctions.GetFoxConn(strDBPath);
            // Opened outside the try, so a failed open skips the finally block; once open, the
            // connection is closed even if the fill throws.
            this.oleCon_AN.Open();
            try
            {
                this.oleCmd_AN = new OleDbCommand("Select * from  " + this.OldTblName, this.oleCon_AN);
                this.oleDa_AN = new OleDbDataAdapter(this.oleCmd_AN);
                this.oleDa_AN.Fill(this.oleDs_AN, this.OldTblName);
                // The dataset is never null; only Tables.Count decides whether oleDv_AN is set,
                // and Import uses oleDv_AN without a null check.
                if ((this.oleDs_AN != null) && (this.oleDs_AN.Tables.Count > 0))
                {
                    this.oleTbl_AN = this.oleDs_AN.Tables[0];
                    this.oleDv_AN = this.oleTbl_AN.DefaultView;
                }
            }
            finally
            {
                this.oleCon_AN.Close();
            }
        }

        /// <summary>
        /// Writes the tables built by Import inside the caller's transaction and always returns
        /// true. Failures surface as exceptions, and commit or rollback is left to the caller.
        /// Import must have run first, or the adapters are null.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            // Each adapter's commands must join the same transaction as the delete commands, so
            // that the deletes and inserts commit or roll back together.
            ImportInfo.AssignTransaction(this.sqlDa_BPDisallow, sqlT);
            ImportInfo.AssignTransaction(this.sqlDa_Ann, sqlT);
            ImportInfo.AssignTransaction(this.sqlDa_AnnTDS, sqlT);
            ImportInfo.AssignTransaction(this.sqlDa_DDT, sqlT);
            ImportInfo.AssignTransaction(this.sqlDa_RetuFB, sqlT);
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;
            // Clears the database rows of every client in sPartyNewList, which is spliced into the
            // IN list as given. Only BP40A and BP43B are removed from TblBPDisallow, matching what
            // ImportRow writes there.
            sqlCmd.CommandText = "delete from TblBPDisallow where clientid IN (" + ImportInfo.sPartyNewList + ") and (HeadID='BP40A' or HeadID='BP43B') ";
            sqlCmd.ExecuteNonQuery();
            // Unlike the in-memory clean-up in Import, these two deletes remove every head for the
            // listed clients, not just the heads this class writes.
            sqlCmd.CommandText = "delete from TblAnnexture where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from TblAnnTDS where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from TBLDDTChallan where clientid IN (" + ImportInfo.sPartyNewList + ") ";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from TblRetuFBChallan where clientid IN (" + ImportInfo.sPartyNewList + ") ";
            sqlCmd.ExecuteNonQuery();
            // Runs after all the deletes, so the inserted rows replace the old ones instead of
            // sitting beside them. Whatever rows the TaxStatic tables hold at this point are sent
            // too.
            this.sqlDa_BPDisallow.Update(this.sqlTbl_BPDisallow);
            this.sqlDa_Ann.Update(TaxStatic.sqlTbl_Ann);
            this.sqlDa_AnnTDS.Update(TaxStatic.sqlTbl_AnnTDS);
            this.sqlDa_DDT.Update(this.sqlTbl_DDT);
            this.sqlDa_RetuFB.Update(this.sqlTbl_RetuFB);
            // Called for each table after its Update, in the same order, so any row errors left by
            // the inserts are handled in one place.
            ImportInfo.SetErrorTrack(this.sqlTbl_BPDisallow);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_Ann);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_AnnTDS);
            ImportInfo.SetErrorTrack(this.sqlTbl_DDT);
            ImportInfo.SetErrorTrack(this.sqlTbl_RetuFB);
            return true;
        }
    }
}
