/*
 * Copies Form 10A return data and the matching audit-report grids for each client from the Access
 * database of an older VAT program into in-memory tables shaped like SQL Server tables, then
 * writes them all in one pass. Import first calls FillSQLInfo to build empty, schema-only tables
 * with insert-only adapters. For each entry of ImportInfo.tblImportLog it then resolves the old
 * client id, calls FillOldVat10AInfo to load that client's Access rows, and turns each grid,
 * chosen by TableId or PointNo, into rows of the matching target table; CalculatePurchaseTax
 * reshapes the purchase grid before it is merged. UpdateData must run after Import: inside the two
 * transactions it is given, it deletes the existing rows of every code in ImportInfo.sPartyNewList
 * and then inserts the rows collected. All state moves between these methods through private
 * fields, so the order FillSQLInfo, Import, UpdateData matters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using ImportCalriMexData;

namespace ImportCalriMexData.RajVat
{
    /// <summary>
    /// Holds every in-memory table across a whole import run: rows for all clients accumulate in
    /// the Tbl_* fields and in sqlTbl_RetFM during Import and are written only when UpdateData is
    /// called.
    /// </summary>
    class ImportVat10A
    {
        public ImportVat10A()
        {

        }
        /// <summary>
        /// sImportCode is the code read from the import log, sCodeForImport is the old program's
        /// client id found for it in ImportInfo.tblPmNam and used in every Access query and
        /// RowFilter, and sCodeForSave is the code stamped into ClientId or CodeNo of each row
        /// written to SQL Server; all three are set again for each log entry.
        /// </summary>
        private string sCodeForImport = "", sCodeForSave = "", sImportCode = "";
        private decimal Amt = 0;
        //OLE Connection For Access....
        private DataSet oleDs_AA = new DataSet();
        /// <summary>
        /// Opened and disposed inside FillOldVat10AInfo for each client, so it is not held open
        /// between clients.
        /// </summary>
        private OleDbConnection oleCon_AA;
        private OleDbDataAdapter oleDa_AA;
        private OleDbCommand oleCmd_AA;
        /// <summary>
        /// Set per client by FillOldVat10AInfo: OleTbl_10A_All holds the 10A detail grids,
        /// OleTbl_10A_ReturnFile the filing records, OleTbl_AR_Audit and OleTbl_AR_OutPut the
        /// audit-report grids and outputs, and OleTbl_10A_Survey the whole 10A output table.
        /// </summary>
        private DataTable OleTbl_10A_All, OleTbl_10A_ReturnFile, OleTbl_10A_Survey, OleTbl_AR_Audit, OleTbl_AR_OutPut;
        /// <summary>
        /// Despite the separate names, Import points most of these at one DefaultView of
        /// OleTbl_10A_All, so setting a RowFilter on one changes what the others show.
        /// </summary>
        private DataView Oledv_10A_Sales, Oledv_10A_Purchase, Oledv_10A_OutTax, Oledv_10A_Liability;
        private DataView Oledv_10A_Statutary, Oledv_10A_CST1, Oledv_10A_CST2, Oledv_10A_CST3, Oledv_10A_CST4, Oledv_10A_CST5;
        private DataView Oledv_10A_Delay, Oledv_10A_Commision, Oledv_10A_Survey, Oledv_10A_Rules, Oledv_10A_DelayTax;
        private DataView Oledv_AR, Oledv_AR_OutPut;

        private DataView oleDv_AA;
        private DataRowView oleDrv_AA;
        private string OldTblName = "";
        //Sql Coonetion....
        private DataSet sqlDs_10A = new DataSet();
        private SqlDataAdapter sqlDa_10A;
        private SqlCommand sqlCmd_10A;
        private SqlCommandBuilder sqlCBuilder_10A;
        private DataTable sqlTbl_10A;
        private DataTable sqlTbl_10A_Error;
        private DataView dvSql_10A;
        /// <summary>
        /// Insert-only adapters built by FillSQLInfo on ImportInfo.sqlConSoftware; UpdateData binds
        /// them to the caller's transaction before writing.
        /// </summary>
        private SqlDataAdapter sqlDa_10A_Sales, sqlDa_10A_Purchase, sqlDa_10A_OutTax;
        private SqlDataAdapter sqlDa_10A_Liability, sqlDa_10A_Statutary, sqlDa_10A_CST1, sqlDa_10A_CST2;
        private SqlDataAdapter sqlDa_10A_CST3, sqlDa_10A_CST4, sqlDa_10A_CST5, sqlDa_10A_Delay, sqlDa_10A_Commision;
        private SqlDataAdapter sqlDa_10A_Survey, sqlDa_10A_Rules, sqlDa_10A_DelayTax;
        private SqlCommand sqlCmd_10ASales;
        private SqlCommandBuilder sqlCBuilder_10ASales;
        private DataSet sqlDs_10ASales = new DataSet();
        private DataTable Tbl_10A_Sales;
        private DataView dvSql_10ASales;
        /// <summary>
        /// Schema-only tables created by FillSQLInfo that collect rows for every client in the run;
        /// each is written by its own adapter in UpdateData.
        /// </summary>
        private DataTable Tbl_10A_Purchase, Tbl_10A_OutTax, Tbl_10A_Liability;
        private DataTable Tbl_10A_Statutary, Tbl_10A_CST1, Tbl_10A_CST2;
        private DataTable Tbl_10A_CST3, Tbl_10A_CST4, Tbl_10A_CST5, Tbl_10A_Delay, Tbl_10A_Commision;
        private DataTable Tbl_10A_Survey, Tbl_10A_Rules, Tbl_10A_DelayTax;
        private DataTable Tbl_AR_Statutary, Tbl_AR_CST1, Tbl_AR_CST2;
        private DataTable Tbl_AR_CST3, Tbl_AR_CST4, Tbl_AR_CST5, Tbl_AR_Delay, Tbl_AR_Commision;
        private DataTable Tbl_AR_Survey;
        //Return File Master....
        private SqlDataAdapter sqlDa_RetFM;
        private SqlCommand sqlCmd_RetFM;
        private SqlCommandBuilder sqlCBuilder_RetFM;
        private DataSet sqlDs_RetFM = new DataSet();
        /// <summary>
        /// Collects one filing record per filed return; unlike the 10A tables it is built on
        /// ImportInfo.sqlConCalriMex and is saved under the second transaction passed to
        /// UpdateData.
        /// </summary>
        private DataTable sqlTbl_RetFM;
        private DataView dvSql_RetFM;
        /// <summary>
        /// View over OleTbl_10A_ReturnFile used to pick the filed returns of the current client.
        /// </summary>
        private DataView dvoleP10;

        /// <summary>
        /// Builds the target tables once, then handles ImportInfo.tblImportLog entry by entry. A
        /// log entry whose code is not found in ImportInfo.tblPmNam is skipped without a log line,
        /// and an exception inside one client is passed to ImportInfo.ReportError before the loop
        /// moves on; rows already added for that client before the exception stay in the tables and
        /// are written by UpdateData.
        /// </summary>
        public void Import()
        {
            DataRow dr = null;
            //SQLSERVER CONNECTIONS GETS INITLIZED YE
            FillSQLInfo();
            ImportInfo.ReportProgress(3, "Retrieving VAT10A Data from Old VAT Software");
            ImportInfo.WriteLog("Starting Form 10A Importing", true);
            ImportInfo.ReportProgress(3, "Inserting Old VAT Data in 10A Report");
            // Each log row supplies both the code to save under and the code to look up in
            // tblPmNam.
            for (int TrkJ = 0; TrkJ < ImportInfo.tblImportLog.Rows.Count; TrkJ++)
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[TrkJ]["sCodeForSave"].ToString();
                sImportCode = ImportInfo.tblImportLog.Rows[TrkJ]["sCodeForImport"].ToString();
                System.Data.DataView dv = new DataView();
                // The filter is set on the shared DefaultView of tblPmNam, so it stays in place on
                // that table after each pass.
                dv = ImportInfo.tblPmNam.DefaultView;
                dv.RowFilter = "CodeNo ='" + sImportCode + "'";
                if (dv.Count > 0)
                {
                    // Column 1 of the matching tblPmNam row holds the client id of the old
                    // program; when several rows match, only the first is used.
                    sCodeForImport = dv[0][1].ToString();
                    ImportInfo.WriteLog("Form 10A : Importing Code " + sCodeForSave, true);
                    // TrkJ is zero-based, so the first client is reported as 0.
                    ImportInfo.ReportProgress(3, "Total Vat 10A Data  [" + ImportInfo.tblImportLog.Rows.Count + "] Importing Data of " + TrkJ);
                    // Reloads the Access tables for this client; the views below must be taken
                    // after this call because it assigns the OleTbl_* fields they come from.
                    FillOldVat10AInfo();
                    // Every name from here to Oledv_10A_Statutary refers to the same DefaultView
                    // of OleTbl_10A_All, so each section sets its own RowFilter and Sort and reads
                    // all of its rows before the next section changes them; moving a read after a
                    // later filter would read the wrong grid.
                    Oledv_10A_Sales = OleTbl_10A_All.DefaultView;
                    Oledv_10A_Commision = OleTbl_10A_All.DefaultView;
                    Oledv_10A_CST1 = OleTbl_10A_All.DefaultView;
                    Oledv_10A_CST2 = OleTbl_10A_All.DefaultView;
                    Oledv_10A_CST3 = OleTbl_10A_All.DefaultView;
                    Oledv_10A_CST4 = OleTbl_10A_All.DefaultView;
                    Oledv_10A_CST5 = OleTbl_10A_All.DefaultView;
                    Oledv_10A_Delay = OleTbl_10A_All.DefaultView;
                    Oledv_10A_DelayTax = OleTbl_10A_All.DefaultView;
                    Oledv_10A_Liability = OleTbl_10A_All.DefaultView;
                    Oledv_10A_OutTax = OleTbl_10A_All.DefaultView;
                    Oledv_10A_Purchase = OleTbl_10A_All.DefaultView;
                    Oledv_10A_Rules = OleTbl_10A_All.DefaultView;
                    Oledv_10A_Statutary = OleTbl_10A_All.DefaultView;
                    // Survey and audit views come from their own tables, so their filters do not
                    // disturb the shared detail view.
                    Oledv_10A_Survey = OleTbl_10A_Survey.DefaultView;
                    Oledv_AR = OleTbl_AR_Audit.DefaultView;
                    Oledv_AR_OutPut = OleTbl_AR_OutPut.DefaultView;


                    try
                    {
                        //Record For Sales................
                        Oledv_10A_Sales.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPBI' and Field1 <> ''";
                        // Sales rows come from TableId GRIDPBI with a non-empty Field1; sorting by
                        // RowId fixes their order, which matters because the position i becomes
                        // GridRowIndex and row 0 is adjusted below.
                        Oledv_10A_Sales.Sort = "RowId asc";
                        System.Data.DataTable TempTbl = new DataTable();
                        // Clone copies only the columns, so the rows can be adjusted here before
                        // they are merged into Tbl_10A_Sales.
                        TempTbl = Tbl_10A_Sales.Clone();
                        for (int i = 0; i < Oledv_10A_Sales.Count; i++)
                        {
                            dr = TempTbl.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            // Unlike most sections, sales amounts are stored trimmed; an empty
                            // field3 or field4 becomes "0".
                            dr["Sales_Book"] = (Oledv_10A_Sales[i]["field3"].ToString().Trim() == "" ? "0" : Oledv_10A_Sales[i]["field3"].ToString().Trim());
                            dr["Sales_Return"] = (Oledv_10A_Sales[i]["field4"].ToString().Trim() == "" ? "0" : Oledv_10A_Sales[i]["field4"].ToString().Trim());
                            dr["Import"] = false;
                            dr["Repeat"] = false;
                            TempTbl.Rows.Add(dr);
                        }
                        // Row 0 is replaced by its own value minus the sum of every later row.
                        // Example: row 0 Sales_Book 1000 with rows 1 and 2 at 300 and 200 gives
                        // 1000 - 500 = 500 in row 0.
                        if (TempTbl.Rows.Count > 0)
                        {
                            // With a single row nothing has GridRowIndex above 0, so Compute
                            // yields DBNull and rt1 becomes an empty string, which is what
                            // ImportRVat.cDbl then receives.
                            string rt1 = TempTbl.Compute("sum(Sales_Book)", "GridRowIndex > 0").ToString();
                            string rt2 = TempTbl.Compute("sum(Sales_Return)", "GridRowIndex > 0").ToString();
                            string rt3 = TempTbl.Rows[0]["Sales_Book"].ToString();
                            string rt4 = TempTbl.Rows[0]["Sales_Return"].ToString();
                            TempTbl.Rows[0]["Sales_Book"] = ImportRVat.cDbl(rt3) - ImportRVat.cDbl(rt1);
                            TempTbl.Rows[0]["Sales_Return"] = ImportRVat.cDbl(rt4) - ImportRVat.cDbl(rt2);
                        }
                        // Fill adds no primary key to Tbl_10A_Sales, so Merge appends these rows
                        // after those of earlier clients.
                        Tbl_10A_Sales.Merge(TempTbl);
                        //Record For Sales Tax................
                        Oledv_10A_OutTax.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPBII'";
                        // The output-tax grid GRIDPBII has no Field1 condition, so blank rows are
                        // kept; field1 to field5 map to the rate and the four amounts, empty
                        // values becoming "0" and other values stored untrimmed.
                        Oledv_10A_OutTax.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_10A_OutTax.Count; i++)
                        {
                            dr = Tbl_10A_OutTax.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Rate"] = (Oledv_10A_OutTax[i]["field1"].ToString().Trim() == "" ? "0" : Oledv_10A_OutTax[i]["field1"].ToString());
                            dr["OutPut_TurnOver"] = (Oledv_10A_OutTax[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_10A_OutTax[i]["field2"].ToString());
                            dr["OutPut_Tax"] = (Oledv_10A_OutTax[i]["field3"].ToString().Trim() == "" ? "0" : Oledv_10A_OutTax[i]["field3"].ToString());
                            dr["Purchase_TurnOver"] = (Oledv_10A_OutTax[i]["field4"].ToString().Trim() == "" ? "0" : Oledv_10A_OutTax[i]["field4"].ToString());
                            dr["Purchase_Tax"] = (Oledv_10A_OutTax[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_10A_OutTax[i]["field5"].ToString());
                            dr["Import"] = false;
                            dr["Repeat"] = false;
                            Tbl_10A_OutTax.Rows.Add(dr);
                        }
                        //Record for Purchase....................
                        Oledv_10A_Purchase.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPBIII'";
                        Oledv_10A_Purchase.Sort = "RowId asc";
                        // Purchase rows are built in a clone like the sales rows and then reshaped
                        // by CalculatePurchaseTax, which relies on the RowId order set above.
                        TempTbl = new DataTable();
                        TempTbl = Tbl_10A_Purchase.Clone();
                        for (int i = 0; i < Oledv_10A_Purchase.Count; i++)
                        {
                            dr = TempTbl.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Sales_Book"] = (Oledv_10A_Purchase[i]["field3"].ToString().Trim() == "" ? "0" : Oledv_10A_Purchase[i]["field3"].ToString());
                            dr["Sales_Return"] = (Oledv_10A_Purchase[i]["field4"].ToString().Trim() == "" ? "0" : Oledv_10A_Purchase[i]["field4"].ToString());
                            dr["Import"] = false;
                            dr["Repeat"] = false;
                            TempTbl.Rows.Add(dr);
                        }
                        Tbl_10A_Purchase.Merge(CalculatePurchaseTax(TempTbl));
                        //Record for Liability.....................
                        Oledv_10A_Liability.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPBIV' and (Field1 <> '' or RowId = 29 or RowId = 30)";
                        // Liability rows with RowId 29 or 30 are kept even when Field1 is empty,
                        // so those two lines are carried over whenever they exist.
                        Oledv_10A_Liability.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_10A_Liability.Count; i++)
                        {
                            dr = Tbl_10A_Liability.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Sales_Book"] = (Oledv_10A_Liability[i]["field3"].ToString().Trim() == "" ? "0" : Oledv_10A_Liability[i]["field3"].ToString());
                            dr["Sales_Return"] = (Oledv_10A_Liability[i]["field4"].ToString().Trim() == "" ? "0" : Oledv_10A_Liability[i]["field4"].ToString());
                            dr["Import"] = false;
                            dr["Repeat"] = false;
                            Tbl_10A_Liability.Rows.Add(dr);
                        }
                        //Record for 10A_Dealy And 10A_DelayTax.........................
                        Oledv_10A_Delay.RowFilter = "ClientId='" + sCodeForImport + "' and (TableId='GRIDPCIV' or TableId = 'GRIDPDVI')";
                        // GRIDPCIV and GRIDPDVI rows share one sorted pass, but each TableId keeps
                        // its own counter, so both types number their GridRowIndex from 0.
                        // Example: in RowId order PCIV, PDVI, PCIV gives (Type 2, 0), (Type 1, 0),
                        // (Type 2, 1).
                        Oledv_10A_Delay.Sort = "RowId asc";
                        int Count = 0, Count2 = 0;
                        for (int i = 0; i < Oledv_10A_Delay.Count; i++)
                        {
                            dr = Tbl_10A_Delay.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["Period_Return"] = (Oledv_10A_Delay[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_10A_Delay[i]["field2"].ToString());
                            // Dates go through ImportRVat.GetDate, while empty text fields default
                            // to "0", the Reasons text included.
                            dr["Due_Date"] = ImportRVat.GetDate(Oledv_10A_Delay[i]["field3"].ToString());
                            dr["Date_Filing"] = ImportRVat.GetDate(Oledv_10A_Delay[i]["field4"].ToString());
                            dr["Delay"] = (Oledv_10A_Delay[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_10A_Delay[i]["field5"].ToString());
                            dr["Reasons"] = (Oledv_10A_Delay[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_10A_Delay[i]["field6"].ToString());
                            if (Oledv_10A_Delay[i]["TableId"].ToString().Trim().Equals("GRIDPCIV"))
                            {
                                dr["GridRowIndex"] = Count2++;
                                dr["Type"] = "2";
                            }
                            else if (Oledv_10A_Delay[i]["TableId"].ToString().Trim().Equals("GRIDPDVI"))
                            {
                                dr["GridRowIndex"] = Count++;
                                dr["Type"] = "1";
                            }
                            Tbl_10A_Delay.Rows.Add(dr);
                        }
                        //Record for Commision Agent........................
                        Oledv_10A_Commision.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPCV'";
                        // Commission-agent rows keep an empty name and TIN as empty strings,
                        // default the amounts to "0", and are marked isAudit false to set them
                        // apart from the audit-report rows added later to the same table.
                        Oledv_10A_Commision.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_10A_Commision.Count; i++)
                        {
                            dr = Tbl_10A_Commision.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Principal_Name_Address"] = (Oledv_10A_Commision[i]["field2"].ToString().Trim() == "" ? "" : Oledv_10A_Commision[i]["field2"].ToString());
                            dr["TIN"] = (Oledv_10A_Commision[i]["field3"].ToString().Trim() == "" ? "" : Oledv_10A_Commision[i]["field3"].ToString());
                            dr["Total_Sales"] = (Oledv_10A_Commision[i]["field4"].ToString().Trim() == "" ? "0" : Oledv_10A_Commision[i]["field4"].ToString());
                            dr["Output_Tax"] = (Oledv_10A_Commision[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_10A_Commision[i]["field5"].ToString());
                            dr["isAudit"] = false;
                            Tbl_10A_Commision.Rows.Add(dr);
                        }
                        // Audit Report Point 5.........
                        Oledv_AR = OleTbl_AR_Audit.DefaultView;
                        // The audit-report grid GRDPOINTV1 goes into the liability table with
                        // isAudit 1; only Sales_Return is filled, from field3, and GridRowIndex
                        // restarts at 0, so audit and 10A rows are told apart by isAudit rather
                        // than by index.
                        Oledv_AR.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRDPOINTV1' and Field1 <> ''";
                        Oledv_AR.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_AR.Count; i++)
                        {
                            dr = Tbl_10A_Liability.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Sales_Return"] = (Oledv_AR[i]["field3"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field3"].ToString());
                            dr["Import"] = false;
                            dr["Repeat"] = false;
                            dr["isAudit"] = 1;
                            Tbl_10A_Liability.Rows.Add(dr);
                        }
                        //Record for DelayTax.......................
                        Oledv_10A_DelayTax.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPCII'";
                        // Delay-tax rows from GRIDPCII carry particulars and amount, with the due
                        // and payment dates converted by ImportRVat.GetDate.
                        Oledv_10A_DelayTax.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_10A_DelayTax.Count; i++)
                        {
                            dr = Tbl_10A_DelayTax.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Particulars"] = (Oledv_10A_DelayTax[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_10A_DelayTax[i]["field2"].ToString());
                            dr["Amount_Tax"] = (Oledv_10A_DelayTax[i]["field3"].ToString().Trim() == "" ? "0" : Oledv_10A_DelayTax[i]["field3"].ToString());
                            dr["Due_Date"] = ImportRVat.GetDate(Oledv_10A_DelayTax[i]["field4"].ToString());
                            dr["Date_Payment"] = ImportRVat.GetDate(Oledv_10A_DelayTax[i]["field5"].ToString());
                            Tbl_10A_DelayTax.Rows.Add(dr);
                        }
                        //Record for Rules.......................
                        Oledv_10A_Rules.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPCIII'";
                        // In the rules grid GRIDPCIII field3 is the date and field4 the party
                        // name, so the source field order differs from the target column order.
                        Oledv_10A_Rules.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_10A_Rules.Count; i++)
                        {
                            dr = Tbl_10A_Rules.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_10A_Rules[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_10A_Rules[i]["field2"].ToString());
                            dr["Name_Party"] = (Oledv_10A_Rules[i]["field4"].ToString().Trim() == "" ? "" : Oledv_10A_Rules[i]["field4"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_10A_Rules[i]["field3"].ToString());
                            dr["Amount_bill"] = (Oledv_10A_Rules[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_10A_Rules[i]["field5"].ToString());
                            Tbl_10A_Rules.Rows.Add(dr);
                        }
                        //Audit Report for Delay...................
                        Oledv_AR = OleTbl_AR_Audit.DefaultView;
                        // Audit-report delays from GRDPOINTVIIIC join the same delay table as Type
                        // 2 with IsAudit true; their GridRowIndex restarts at 0 alongside the 10A
                        // rows of Type 2.
                        Oledv_AR.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRDPOINTVIIIC'";
                        Oledv_AR.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_AR.Count; i++)
                        {
                            dr = Tbl_10A_Delay.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Period_Return"] = (Oledv_AR[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field2"].ToString());
                            dr["Due_Date"] = ImportRVat.GetDate(Oledv_AR[i]["field3"].ToString());
                            dr["Date_Filing"] = ImportRVat.GetDate(Oledv_AR[i]["field4"].ToString());
                            dr["Delay"] = (Oledv_AR[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field5"].ToString());
                            dr["Reasons"] = (Oledv_AR[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field6"].ToString());
                            dr["Type"] = "2";
                            dr["IsAudit"] = true;
                            Tbl_10A_Delay.Rows.Add(dr);
                        }
                        //Point VI for Auto Report
                        Oledv_AR = OleTbl_AR_Audit.DefaultView;
                        // Uses TableId GRIDPCV, the same id as the 10A commission grid, but reads
                        // it from OleTbl_AR_Audit; these rows are marked isAudit true.
                        Oledv_AR.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPCV'";
                        Oledv_AR.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_AR.Count; i++)
                        {
                            dr = Tbl_10A_Commision.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Principal_Name_Address"] = (Oledv_AR[i]["field2"].ToString().Trim() == "" ? "" : Oledv_AR[i]["field2"].ToString());
                            dr["TIN"] = (Oledv_AR[i]["field3"].ToString().Trim() == "" ? "" : Oledv_AR[i]["field3"].ToString());
                            dr["Total_Sales"] = (Oledv_AR[i]["field4"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field4"].ToString());
                            dr["Output_Tax"] = (Oledv_AR[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field5"].ToString());
                            dr["isAudit"] = true;
                            Tbl_10A_Commision.Rows.Add(dr);
                        }
                        //Record Form CST TYPE  I.........
                        Oledv_10A_CST1.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPDI'";
                        // The five CST grids GRIDPDI, GRIDPDIIa, GRIDPDIIb, GRIDPDIICA and
                        // GRIDPDIICB each fill their own table with CSType 1 to 5, which later
                        // tells their rows apart in the one target table.
                        Oledv_10A_CST1.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_10A_CST1.Count; i++)
                        {
                            dr = Tbl_10A_CST1.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_10A_CST1[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_10A_CST1[i]["field2"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_10A_CST1[i]["field3"].ToString());
                            dr["Name_Buyer"] = (Oledv_10A_CST1[i]["field4"].ToString().Trim() == "" ? "" : Oledv_10A_CST1[i]["field4"].ToString());
                            dr["Amount"] = (Oledv_10A_CST1[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_10A_CST1[i]["field5"].ToString());
                            dr["ITC"] = (Oledv_10A_CST1[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_10A_CST1[i]["field6"].ToString());
                            dr["CSType"] = "1";
                            Tbl_10A_CST1.Rows.Add(dr);
                        }
                        //Record Form CST TYPE  II-A.........
                        Oledv_10A_CST2.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPDIIa'";
                        Oledv_10A_CST2.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_10A_CST2.Count; i++)
                        {
                            dr = Tbl_10A_CST2.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_10A_CST2[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_10A_CST2[i]["field2"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_10A_CST2[i]["field3"].ToString());
                            dr["Name_Buyer"] = (Oledv_10A_CST2[i]["field4"].ToString().Trim() == "" ? "" : Oledv_10A_CST2[i]["field4"].ToString());
                            dr["Amount"] = (Oledv_10A_CST2[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_10A_CST2[i]["field5"].ToString());
                            dr["ITC"] = (Oledv_10A_CST2[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_10A_CST2[i]["field6"].ToString());
                            dr["CSType"] = "2";
                            Tbl_10A_CST2.Rows.Add(dr);
                        }
                        //Record Form CST TYPE  II-B.....
                        Oledv_10A_CST3.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPDIIb'";
                        Oledv_10A_CST3.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_10A_CST3.Count; i++)
                        {
                            dr = Tbl_10A_CST3.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_10A_CST3[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_10A_CST3[i]["field2"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_10A_CST3[i]["field3"].ToString());
                            dr["Name_Buyer"] = (Oledv_10A_CST3[i]["field4"].ToString().Trim() == "" ? "" : Oledv_10A_CST3[i]["field4"].ToString());
                            dr["Amount"] = (Oledv_10A_CST3[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_10A_CST3[i]["field5"].ToString());
                            dr["ITC"] = (Oledv_10A_CST3[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_10A_CST3[i]["field6"].ToString());
                            dr["CSType"] = "3";
                            Tbl_10A_CST3.Rows.Add(dr);
                        }
                        //Record Form CST TYPE  III-A.........
                        Oledv_10A_CST4.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPDIICA'";
                        // From CSType 4 on, field6 goes into Declaration instead of ITC.
                        Oledv_10A_CST4.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_10A_CST4.Count; i++)
                        {
                            dr = Tbl_10A_CST4.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_10A_CST4[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_10A_CST4[i]["field2"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_10A_CST4[i]["field3"].ToString());
                            dr["Name_Buyer"] = (Oledv_10A_CST4[i]["field4"].ToString().Trim() == "" ? "" : Oledv_10A_CST4[i]["field4"].ToString());
                            dr["Amount"] = (Oledv_10A_CST4[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_10A_CST4[i]["field5"].ToString());
                            dr["Declaration"] = (Oledv_10A_CST4[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_10A_CST4[i]["field6"].ToString());
                            dr["CSType"] = "4";
                            Tbl_10A_CST4.Rows.Add(dr);
                        }
                        //Record Form CST TYPE III-B.........
                        Oledv_10A_CST5.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRIDPDIICB'";
                        Oledv_10A_CST5.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_10A_CST5.Count; i++)
                        {
                            dr = Tbl_10A_CST5.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_10A_CST5[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_10A_CST5[i]["field2"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_10A_CST5[i]["field3"].ToString());
                            dr["Name_Buyer"] = (Oledv_10A_CST5[i]["field4"].ToString().Trim() == "" ? "" : Oledv_10A_CST5[i]["field4"].ToString());
                            dr["Amount"] = (Oledv_10A_CST5[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_10A_CST5[i]["field5"].ToString());
                            dr["Declaration"] = (Oledv_10A_CST5[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_10A_CST5[i]["field6"].ToString());
                            dr["CSType"] = "5";
                            Tbl_10A_CST5.Rows.Add(dr);
                        }
                        // Record Form Survey..................
                        Oledv_10A_Survey.RowFilter = "ClientId='" + sCodeForImport + "' and (PointNo='10a' or PointNo='10b' or PointNo='10c')";
                        // One survey row is built per client and added even when none of the
                        // points 10a, 10b or 10c exist; a missing point leaves its column at the
                        // table's default.
                        DateTime dt;
                        dr = Tbl_10A_Survey.NewRow();
                        dr["ClientId"] = sCodeForSave;
                        dr["GridRowIndex"] = 0;
                        for (int Trk = 0; Trk < Oledv_10A_Survey.Count; Trk++)
                        {
                            if (Oledv_10A_Survey[Trk]["pointno"].ToString().Trim().Equals("10a"))
                            {
                                dr["Authority_Survey"] = Oledv_10A_Survey[Trk]["outputstr"].ToString();
                            }
                            // The survey date is stored only when DateTime.TryParse accepts the
                            // text under the current culture; otherwise Date_Survey stays unset.
                            if (Oledv_10A_Survey[Trk]["pointno"].ToString().Trim().Equals("10b") && DateTime.TryParse(Oledv_10A_Survey[Trk]["outputstr"].ToString(), out dt))
                            {
                                dr["Date_Survey"] = ImportRVat.GetDate(Oledv_10A_Survey[Trk]["outputstr"].ToString());
                            }
                            if (Oledv_10A_Survey[Trk]["pointno"].ToString().Trim().Equals("10c"))
                            {
                                dr["Result_Survey"] = Oledv_10A_Survey[Trk]["outputstr"].ToString();
                            }
                        }
                        // The row is added once after the loop, so when a point appears more than
                        // once the last matching row wins.
                        Tbl_10A_Survey.Rows.Add(dr);
                        //Rul 6(2) Form No. 9 (B)-2-0(NA).................
                        Oledv_10A_Statutary.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GrdPoint9'";
                        // GrdPoint9 is transposed: each of source columns 5 to 11 becomes one
                        // target row, and source rows 0 to 6 supply Forms, Op_Bal, Obtained,
                        // Total, Used, Canceled and Balance. Fewer than seven filtered rows cause
                        // an index error that ends this client in the catch block. Example: column
                        // 5 becomes GridRowIndex 0 and column 11 becomes GridRowIndex 6.
                        Oledv_10A_Statutary.Sort = "RowId asc";
                        if (Oledv_10A_Statutary.Count > 0)
                        {
                            for (int trk = 5; trk <= 11; trk++)
                            {
                                dr = Tbl_10A_Statutary.NewRow();
                                dr["ClientId"] = sCodeForSave;
                                dr["GridRowIndex"] = (trk - 5);
                                dr["Forms"] = (Oledv_10A_Statutary[0][trk].ToString().Trim() == "" ? "" : Oledv_10A_Statutary[0][trk].ToString());
                                dr["Op_Bal"] = (Oledv_10A_Statutary[1][trk].ToString().Trim() == "" ? "0" : Oledv_10A_Statutary[1][trk].ToString());
                                dr["Obtained"] = (Oledv_10A_Statutary[2][trk].ToString().Trim() == "" ? "0" : Oledv_10A_Statutary[2][trk].ToString());
                                dr["Total"] = (Oledv_10A_Statutary[3][trk].ToString().Trim() == "" ? "0" : Oledv_10A_Statutary[3][trk].ToString());
                                dr["Used"] = (Oledv_10A_Statutary[4][trk].ToString().Trim() == "" ? "0" : Oledv_10A_Statutary[4][trk].ToString());
                                dr["Canceled"] = (Oledv_10A_Statutary[5][trk].ToString().Trim() == "" ? "0" : Oledv_10A_Statutary[5][trk].ToString());
                                dr["Balance"] = (Oledv_10A_Statutary[6][trk].ToString().Trim() == "" ? "0" : Oledv_10A_Statutary[6][trk].ToString());
                                dr["Import"] = false;
                                Tbl_10A_Statutary.Rows.Add(dr);
                            }
                        }
                        //Audit Report Auto Generated Section..................
                        //Record Form CST TYPE  I.........
                        Oledv_AR = OleTbl_AR_Audit.DefaultView;
                        // The audit-report CST grids GRDPOINTVIIIE, GRDPOINTVIIIF, GRDPOINTVIIIGH,
                        // GRDPOINTVIIIGA and GRDPOINTVIIIGB land in the same five CST tables with
                        // the matching CSType and isAudit 1, numbering GridRowIndex from 0 again.
                        Oledv_AR.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRDPOINTVIIIE'";
                        Oledv_AR.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_AR.Count; i++)
                        {
                            dr = Tbl_10A_CST1.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_AR[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field2"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_AR[i]["field3"].ToString());
                            dr["Name_Buyer"] = (Oledv_AR[i]["field4"].ToString().Trim() == "" ? "" : Oledv_AR[i]["field4"].ToString());
                            dr["Amount"] = (Oledv_AR[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field5"].ToString());
                            dr["ITC"] = (Oledv_AR[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field6"].ToString());
                            dr["CSType"] = "1";
                            dr["isAudit"] = 1;
                            Tbl_10A_CST1.Rows.Add(dr);
                        }
                        //Record Form CST TYPE  II-A.........
                        Oledv_AR = OleTbl_AR_Audit.DefaultView;
                        Oledv_AR.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRDPOINTVIIIF'";
                        Oledv_AR.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_AR.Count; i++)
                        {
                            dr = Tbl_10A_CST2.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_AR[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field2"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_AR[i]["field3"].ToString());
                            dr["Name_Buyer"] = (Oledv_AR[i]["field4"].ToString().Trim() == "" ? "" : Oledv_AR[i]["field4"].ToString());
                            dr["Amount"] = (Oledv_AR[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field5"].ToString());
                            dr["ITC"] = (Oledv_AR[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field6"].ToString());
                            dr["CSType"] = "2";
                            dr["isAudit"] = 1;
                            Tbl_10A_CST2.Rows.Add(dr);
                        }
                        //Record Form CST TYPE  II-B.....
                        Oledv_AR = OleTbl_AR_Audit.DefaultView;
                        Oledv_AR.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRDPOINTVIIIGH'";
                        Oledv_AR.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_AR.Count; i++)
                        {
                            dr = Tbl_10A_CST3.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_AR[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field2"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_AR[i]["field3"].ToString());
                            dr["Name_Buyer"] = (Oledv_AR[i]["field4"].ToString().Trim() == "" ? "" : Oledv_AR[i]["field4"].ToString());
                            dr["Amount"] = (Oledv_AR[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field5"].ToString());
                            dr["ITC"] = (Oledv_AR[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field6"].ToString());
                            dr["CSType"] = "3";
                            dr["isAudit"] = 1;
                            Tbl_10A_CST3.Rows.Add(dr);
                        }
                        //Record Form CST TYPE  III-A.........
                        Oledv_AR = OleTbl_AR_Audit.DefaultView;
                        Oledv_AR.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRDPOINTVIIIGA'";
                        Oledv_AR.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_AR.Count; i++)
                        {
                            dr = Tbl_10A_CST4.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_AR[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field2"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_AR[i]["field3"].ToString());
                            dr["Name_Buyer"] = (Oledv_AR[i]["field4"].ToString().Trim() == "" ? "" : Oledv_AR[i]["field4"].ToString());
                            dr["Amount"] = (Oledv_AR[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field5"].ToString());
                            dr["Declaration"] = (Oledv_AR[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field6"].ToString());
                            dr["CSType"] = "4";
                            dr["isAudit"] = 1;
                            Tbl_10A_CST4.Rows.Add(dr);
                        }
                        //Record Form CST TYPE III-B.........
                        Oledv_AR = OleTbl_AR_Audit.DefaultView;
                        Oledv_AR.RowFilter = "ClientId='" + sCodeForImport + "' and TableId='GRDPOINTVIIIGB'";
                        Oledv_AR.Sort = "RowId asc";
                        for (int i = 0; i < Oledv_AR.Count; i++)
                        {
                            dr = Tbl_10A_CST5.NewRow();
                            dr["ClientId"] = sCodeForSave;
                            dr["GridRowIndex"] = i;
                            dr["Invoice_No"] = (Oledv_AR[i]["field2"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field2"].ToString());
                            dr["Date"] = ImportRVat.GetDate(Oledv_AR[i]["field3"].ToString());
                            dr["Name_Buyer"] = (Oledv_AR[i]["field4"].ToString().Trim() == "" ? "" : Oledv_AR[i]["field4"].ToString());
                            dr["Amount"] = (Oledv_AR[i]["field5"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field5"].ToString());
                            dr["Declaration"] = (Oledv_AR[i]["field6"].ToString().Trim() == "" ? "0" : Oledv_AR[i]["field6"].ToString());
                            dr["CSType"] = "5";
                            dr["isAudit"] = 1;
                            Tbl_10A_CST5.Rows.Add(dr);
                        }
                        //Record Form Survey Auto Gen.....
                        Oledv_AR_OutPut = OleTbl_AR_OutPut.DefaultView;
                        // Audit-report points 16a, 16b and 16c come from OleTbl_AR_OutPut and make
                        // a second survey row marked isAudit true; here the date text goes to
                        // GetDate without a TryParse check.
                        Oledv_AR_OutPut.RowFilter = "ClientId='" + sCodeForImport + "' and (PointNo='16a' or PointNo='16b' or PointNo='16c')";
                        dr = Tbl_10A_Survey.NewRow();
                        dr["ClientId"] = sCodeForSave;
                        dr["isAudit"] = true;
                        dr["GridRowIndex"] = 0;
                        for (int Trk = 0; Trk < Oledv_AR_OutPut.Count; Trk++)
                        {
                            if (Oledv_AR_OutPut[Trk]["pointno"].ToString().Trim().Equals("16a"))
                            {
                                dr["Authority_Survey"] = Oledv_AR_OutPut[Trk]["outputstr"].ToString();
                            }
                            if (Oledv_AR_OutPut[Trk]["pointno"].ToString().Trim().Equals("16b"))
                            {
                                dr["Date_Survey"] = ImportRVat.GetDate(Oledv_AR_OutPut[Trk]["outputstr"].ToString());
                            }
                            if (Oledv_AR_OutPut[Trk]["pointno"].ToString().Trim().Equals("16c"))
                            {
                                dr["Result_Survey"] = Oledv_AR_OutPut[Trk]["outputstr"].ToString();
                            }
                        }
                        // As with the 10A survey row, this row is added even when no point
                        // matched.
                        Tbl_10A_Survey.Rows.Add(dr);
                        //Record Form R10A for Filling Details............
                        dvoleP10 = OleTbl_10A_ReturnFile.DefaultView;
                        // The client id is placed without quotes, so it is compared as a number
                        // and the expression only parses when sCodeForImport is numeric;
                        // Filed=true keeps filed returns only.
                        dvoleP10.RowFilter = "clientId=" + sCodeForImport + " and Filed=true";
                        for (int j = 0; j < dvoleP10.Count; j++)
                        {
                            // Each filed return becomes one filing-master record with fixed values
                            // for Revised, ReturnNo, ModeOfFiling, Quarter and FormNo R10A, plus
                            // the filing date, the file number as SNo and the software year.
                            dr = sqlTbl_RetFM.NewRow();
                            dr["CodeNo"] = sCodeForSave;
                            dr["SoftwareId"] = 6; //6 for VAT Softwaqre
                            dr["Revised"] = 0;
                            dr["FilingDate"] = ImportRVat.GetDate(dvoleP10[j]["FileDate"].ToString());
                            dr["SNo"] = dvoleP10[j]["FileNo"].ToString();
                            dr["ReturnNo"] = 1;
                            dr["ModeOfFiling"] = 1;
                            // The same year value UpdateData uses to delete earlier R10A records,
                            // so the deleted and the inserted records match.
                            dr["Yr"] = ImportInfo.sSoftwareYear;
                            dr["FormNo"] = "R10A";
                            dr["Quarter"] = 5;
                            sqlTbl_RetFM.Rows.Add(dr);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reporting and carrying on keeps one client's failure from stopping the
                        // rest of the log.
                        ImportInfo.ReportError(sCodeForImport, ex);
                    }

                }
            }
            oleDs_AA = null;
        }

        /// <summary>
        /// Writes everything collected by Import. The 10A adapters are bound to sqlT on
        /// ImportInfo.sqlConSoftware and the filing-master adapter to sqlTCO on
        /// ImportInfo.sqlConCalriMex, so the caller owns commit and rollback of both. It returns
        /// true once all steps finish; a failing command throws to the caller instead of returning
        /// false.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT, SqlTransaction sqlTCO)
        {
            ImportInfo.AssignTransaction(sqlDa_10A_Sales, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_OutTax, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_Purchase, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_Liability, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_DelayTax, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_Delay, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_Rules, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_Statutary, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_Survey, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_CST1, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_CST2, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_CST3, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_CST4, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_CST5, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10A_Commision, sqlT);
            ImportInfo.AssignTransaction(sqlDa_RetFM, sqlTCO);
            // One delete command per connection, each on the same transaction as that connection's
            // adapters, so deletes and inserts commit or roll back together.
            SqlCommand sqlDel = new SqlCommand();
            sqlDel.Connection = ImportInfo.sqlConSoftware;
            sqlDel.Transaction = sqlT;
            SqlCommand sqlDelCO = new SqlCommand();
            sqlDelCO.Connection = ImportInfo.sqlConCalriMex;
            sqlDelCO.Transaction = sqlTCO;
            
            // ImportInfo.sPartyNewList is pasted in as the IN list, so it must already be a
            // non-empty comma-separated list of SQL values; only the year is passed as a
            // parameter, and only R10A records of SoftwareId 6 for that year are removed.
            sqlDelCO.CommandText = "delete from tblReturnFilingMaster where codeno IN (" + ImportInfo.sPartyNewList + ") and SoftwareId=6 and Yr=@Yr and formno='R10A'";
            sqlDelCO.Parameters.AddWithValue("@Yr", ImportInfo.sSoftwareYear);
            sqlDelCO.ExecuteNonQuery();
            // Existing 10A rows of every listed party are removed before the inserts, so rerunning
            // the import replaces rather than duplicates them; the deletes must stay ahead of the
            // Update calls, or the new rows would be deleted as well.
            sqlDel.CommandText = "delete from tbl_rvt_10A_Sale_Details where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            sqlDel.CommandText = "delete from tbl_rvt_10A_Purchase_OutPutTax where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            sqlDel.CommandText = "delete from tbl_rvt_10A_Purchase_Details where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            sqlDel.CommandText = "delete from  tbl_rvt_10A_TaxLiability where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            sqlDel.CommandText = "delete from Tbl_rvt_10A_DelayTax  where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            sqlDel.CommandText = "delete from Tbl_rvt_10A_Rules  where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            sqlDel.CommandText = "delete from Tbl_rvt_10A_Delay where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            sqlDel.CommandText = "delete from Tbl_rvt_10A_Commision_Agent where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            // This single delete clears the target of all five CST tables, since they all write to
            // Tbl_rvt_10A_CST.
            sqlDel.CommandText = "delete from Tbl_rvt_10A_CST where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            sqlDel.CommandText = "delete from tbl_rvt_10A_Survey where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            sqlDel.CommandText = "delete from tbl_rvt_10A_Statutory where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlDel.ExecuteNonQuery();
            // Each Update runs only the insert command built in FillSQLInfo, since every row was
            // added in Import and none was loaded from the database.
            sqlDa_10A_Sales.Update(Tbl_10A_Sales);
            sqlDa_10A_OutTax.Update(Tbl_10A_OutTax);
            sqlDa_10A_Purchase.Update(Tbl_10A_Purchase);
            sqlDa_10A_Liability.Update(Tbl_10A_Liability);
            sqlDa_10A_DelayTax.Update(Tbl_10A_DelayTax);
            sqlDa_10A_Delay.Update(Tbl_10A_Delay);
            sqlDa_10A_Rules.Update(Tbl_10A_Rules);
            sqlDa_10A_CST1.Update(Tbl_10A_CST1);
            sqlDa_10A_CST2.Update(Tbl_10A_CST2);
            sqlDa_10A_CST3.Update(Tbl_10A_CST3);
            sqlDa_10A_CST4.Update(Tbl_10A_CST4);
            sqlDa_10A_CST5.Update(Tbl_10A_CST5);
            sqlDa_10A_Statutary.Update(Tbl_10A_Statutary);
            sqlDa_10A_Survey.Update(Tbl_10A_Survey);
            sqlDa_10A_Commision.Update(Tbl_10A_Commision);
            sqlDa_RetFM.Update(sqlTbl_RetFM);

            ImportInfo.SetErrorTrack(Tbl_10A_Sales);
            ImportInfo.SetErrorTrack(Tbl_10A_OutTax);
            ImportInfo.SetErrorTrack(Tbl_10A_Purchase);
            ImportInfo.SetErrorTrack(Tbl_10A_Liability);
            ImportInfo.SetErrorTrack(Tbl_10A_DelayTax);
            ImportInfo.SetErrorTrack(Tbl_10A_Delay);
            ImportInfo.SetErrorTrack(Tbl_10A_Rules);
            ImportInfo.SetErrorTrack(Tbl_10A_CST1);
            ImportInfo.SetErrorTrack(Tbl_10A_CST2);
            ImportInfo.SetErrorTrack(Tbl_10A_CST3);
            ImportInfo.SetErrorTrack(Tbl_10A_CST4);
            ImportInfo.SetErrorTrack(Tbl_10A_CST5);
            ImportInfo.SetErrorTrack(Tbl_10A_Statutary);
            ImportInfo.SetErrorTrack(Tbl_10A_Survey);
            ImportInfo.SetErrorTrack(Tbl_10A_Commision);
            ImportInfo.SetErrorTrack(sqlTbl_RetFM);
            return true;
        }

        /// <summary>
        /// Creates an empty, schema-only DataTable and an insert-only adapter for each target
        /// table. SET FMTONLY ON makes the SELECT return column metadata without rows, so Fill
        /// builds the columns but reads no data.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection cn = ImportInfo.sqlConSoftware;
            SqlConnection cn1 = ImportInfo.sqlConCalriMex;
            // Closing before opening leaves the connection open whatever state it was in.
            cn.Close(); cn.Open();
            // Each block reuses sqlCmd_10A and sqlCBuilder_10A and starts with a fresh DataSet, so
            // Tables[0] is always the table just filled.
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_10A_Sale_Details;SET FMTONLY OFF;", cn);
            sqlDa_10A_Sales = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_Sales);
            // GetInsertCommand(true) names the parameters after the columns; only an insert
            // command is set, since rows are only ever added.
            sqlDa_10A_Sales.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_Sales.Fill(sqlDs_10A, "tbl_rvt_10A_Sale_Details");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_Sales = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_10A_Purchase_OutPutTax;SET FMTONLY OFF;", cn);
            sqlDa_10A_OutTax = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_OutTax);
            sqlDa_10A_OutTax.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_OutTax.Fill(sqlDs_10A, "tbl_rvt_10A_Purchase_OutPutTax");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_OutTax = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_10A_Purchase_Details;SET FMTONLY OFF;", cn);
            sqlDa_10A_Purchase = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_Purchase);
            sqlDa_10A_Purchase.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_Purchase.Fill(sqlDs_10A, "tbl_rvt_10A_Purchase_Details");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_Purchase = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM  tbl_rvt_10A_TaxLiability;SET FMTONLY OFF;", cn);
            sqlDa_10A_Liability = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_Liability);
            sqlDa_10A_Liability.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_Liability.Fill(sqlDs_10A, " tbl_rvt_10A_TaxLiability");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_Liability = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_DelayTax;SET FMTONLY OFF;", cn);
            sqlDa_10A_DelayTax = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_DelayTax);
            sqlDa_10A_DelayTax.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_DelayTax.Fill(sqlDs_10A, "Tbl_rvt_10A_DelayTax");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_DelayTax = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_Rules;SET FMTONLY OFF;", cn);
            sqlDa_10A_Rules = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_Rules);
            sqlDa_10A_Rules.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_Rules.Fill(sqlDs_10A, "Tbl_rvt_10A_Rules");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_Rules = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_Delay;SET FMTONLY OFF;", cn);
            sqlDa_10A_Delay = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_Delay);
            sqlDa_10A_Delay.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_Delay.Fill(sqlDs_10A, "Tbl_rvt_10A_Delay");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_Delay = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_Commision_Agent;SET FMTONLY OFF;", cn);
            sqlDa_10A_Commision = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_Commision);
            sqlDa_10A_Commision.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_Commision.Fill(sqlDs_10A, "Tbl_rvt_10A_Commision_Agent");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_Commision = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            // The five CST tables are separate in-memory tables over the one Tbl_rvt_10A_CST
            // table, distinguished later by the CSType each section writes.
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_CST;SET FMTONLY OFF;", cn);
            sqlDa_10A_CST1 = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_CST1);
            sqlDa_10A_CST1.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_CST1.Fill(sqlDs_10A, "Tbl_rvt_10A_CST1");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_CST1 = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_CST;SET FMTONLY OFF;", cn);
            sqlDa_10A_CST2 = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_CST2);
            sqlDa_10A_CST2.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_CST2.Fill(sqlDs_10A, "Tbl_rvt_10A_CST2");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_CST2 = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_CST;SET FMTONLY OFF;", cn);
            sqlDa_10A_CST3 = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_CST3);
            sqlDa_10A_CST3.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_CST3.Fill(sqlDs_10A, "Tbl_rvt_10A_CST3");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_CST3 = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_CST;SET FMTONLY OFF;", cn);
            sqlDa_10A_CST4 = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_CST4);
            sqlDa_10A_CST4.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_CST4.Fill(sqlDs_10A, "Tbl_rvt_10A_CST4");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_CST4 = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_CST;SET FMTONLY OFF;", cn);
            sqlDa_10A_CST5 = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_CST5);
            sqlDa_10A_CST5.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_CST5.Fill(sqlDs_10A, "Tbl_rvt_10A_CST5");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_CST5 = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_10A_Survey;SET FMTONLY OFF;", cn);
            sqlDa_10A_Survey = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_Survey);
            sqlDa_10A_Survey.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_Survey.Fill(sqlDs_10A, "tbl_rvt_10A_Survey");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_Survey = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_10A_Statutory;SET FMTONLY OFF;", cn);
            sqlDa_10A_Statutary = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_Statutary);
            sqlDa_10A_Statutary.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_Statutary.Fill(sqlDs_10A, "tbl_rvt_10A_Statutory");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_Statutary = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_CST;SET FMTONLY OFF;", cn);
            sqlDa_10A_CST1 = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_CST1);
            sqlDa_10A_CST1.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_CST1.Fill(sqlDs_10A, "Tbl_rvt_AR_CST1");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_AR_CST1 = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_CST;SET FMTONLY OFF;", cn);
            sqlDa_10A_CST2 = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_CST2);
            sqlDa_10A_CST2.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_CST2.Fill(sqlDs_10A, "Tbl_rvt_AR_CST2");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_AR_CST2 = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_CST;SET FMTONLY OFF;", cn);
            sqlDa_10A_CST3 = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_CST3);
            sqlDa_10A_CST3.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_CST3.Fill(sqlDs_10A, "Tbl_rvt_AR_CST3");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_AR_CST3 = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_CST;SET FMTONLY OFF;", cn);
            sqlDa_10A_CST4 = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_CST4);
            sqlDa_10A_CST4.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_CST4.Fill(sqlDs_10A, "Tbl_rvt_AR_CST4");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_10A_CST4 = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM Tbl_rvt_10A_CST;SET FMTONLY OFF;", cn);
            sqlDa_10A_CST5 = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_CST5);
            sqlDa_10A_CST5.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_CST5.Fill(sqlDs_10A, "Tbl_rvt_AR_CST5");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_AR_CST5 = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_10A_Survey;SET FMTONLY OFF;", cn);
            sqlDa_10A_Survey = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_Survey);
            sqlDa_10A_Survey.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_Survey.Fill(sqlDs_10A, "tbl_rvt_AR_Survey");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_AR_Survey = sqlDs_10A.Tables[0];
            }
            sqlDs_10A = new DataSet();
            sqlCmd_10A = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_10A_Statutory;SET FMTONLY OFF;", cn);
            sqlDa_10A_Statutary = new SqlDataAdapter(sqlCmd_10A);
            sqlCBuilder_10A = new SqlCommandBuilder(sqlDa_10A_Statutary);
            sqlDa_10A_Statutary.InsertCommand = sqlCBuilder_10A.GetInsertCommand(true);
            sqlDa_10A_Statutary.Fill(sqlDs_10A, "tbl_rvt_AR_Statutory");
            if (sqlDs_10A != null && sqlDs_10A.Tables.Count > 0)
            {
                Tbl_AR_Statutary = sqlDs_10A.Tables[0];
            }
            //Return File Master........
            sqlCmd_RetFM = new SqlCommand("SET FMTONLY ON;SELECT * FROM tblReturnFilingMaster;SET FMTONLY OFF;", cn1);
            // The filing master lives on the second connection, cn1, which is not closed and
            // reopened here as cn is.
            sqlDa_RetFM = new SqlDataAdapter(sqlCmd_RetFM);
            sqlCBuilder_RetFM = new SqlCommandBuilder(sqlDa_RetFM);
            sqlDa_RetFM.InsertCommand = sqlCBuilder_RetFM.GetInsertCommand(true);
            sqlDa_RetFM.Fill(sqlDs_RetFM, "sqlTbl_Nt");
            if (sqlDs_RetFM != null && sqlDs_RetFM.Tables.Count > 0)
            {
                sqlTbl_RetFM = sqlDs_RetFM.Tables[0];
                dvSql_RetFM = sqlTbl_RetFM.DefaultView;
            }
        }

        /// <summary>
        /// Reshapes the purchase grid: it drops row 0, adds a row copying GridRowIndex 6 and a row
        /// holding the sum of GridRowIndex 7 and 8, stores in GridRowIndex 8 the sum of every row
        /// below GridRowIndex 7, then removes GridRowIndex 6 and 7 and renumbers. A non-empty input
        /// needs at least nine rows numbered 0 upward by position, or the Rows[5] to Rows[7] reads
        /// throw; an empty table is returned unchanged.
        /// </summary>
        private DataTable CalculatePurchaseTax(
        DataTable Tbl)
        {
            if (Tbl.Rows.Count > 0)
            {
                // After this removal, position p holds GridRowIndex p + 1, so Rows[5], Rows[6] and
                // Rows[7] are GridRowIndex 6, 7 and 8.
                Tbl.Rows.RemoveAt(0);
                DataRow dr;
                dr = Tbl.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["Import"] = false;
                dr["Repeat"] = false;
                // The new row gets GridRowIndex 0, so after sorting it takes the place of the
                // removed first row.
                dr["sales_book"] = Tbl.Rows[5]["sales_book"].ToString();
                dr["sales_return"] = Tbl.Rows[5]["sales_return"].ToString();
                dr["GridRowIndex"] = "0";
                Tbl.Rows.Add(dr);

                dr = Tbl.NewRow();
                dr["ClientId"] = sCodeForSave;
                dr["Import"] = false;
                dr["Repeat"] = false;
                // Empty amounts count as 0; any other text must convert with Convert.ToDecimal or
                // the call throws. GridRowIndex -1 sorts this row ahead of all others.
                dr["sales_book"] = ((Tbl.Rows[6]["sales_book"].ToString().Trim() == "" ? 0 : Convert.ToDecimal(Tbl.Rows[6]["sales_book"])) + (Tbl.Rows[7]["sales_book"].ToString().Trim() == "" ? 0 : Convert.ToDecimal(Tbl.Rows[7]["sales_book"])));
                dr["sales_return"] = ((Tbl.Rows[6]["sales_return"].ToString() == "" ? 0 : Convert.ToDecimal(Tbl.Rows[6]["sales_return"])) + (Tbl.Rows[7]["sales_return"].ToString() == "" ? 0 : Convert.ToDecimal(Tbl.Rows[7]["sales_return"])));

                dr["GridRowIndex"] = "-1";
                Tbl.Rows.Add(dr);
                // The sum covers every row whose GridRowIndex is below 7 at this point, both added
                // rows included; an empty result becomes "0.00". The new rows were appended at the
                // end, so Rows[7] is still GridRowIndex 8.
                string sSalesRtn = Tbl.Compute("sum(Sales_Return)", "GridRowIndex < 7").ToString();
                string sSalesBook = Tbl.Compute("sum(Sales_Book)", "GridRowIndex < 7").ToString();
                Tbl.Rows[7]["Sales_Return"] = (sSalesRtn == "" ? "0.00" : sSalesRtn);
                Tbl.Rows[7]["Sales_Book"] = (sSalesBook == "" ? "0.00" : sSalesBook);
                // Sorting by GridRowIndex and copying with ToTable gives a table in display order.
                // Example with nine input rows: the order becomes -1, 0, 1, 2, 3, 4, 5, 6, 7, 8,
                // so position 7 holds 6 and, after that removal, 7; the two RemoveAt(7) calls drop
                // GridRowIndex 6 and 7 and leave eight rows.
                DataView dv = Tbl.DefaultView;
                dv.Sort = "GridRowIndex asc";
                DataTable TempTbl = dv.ToTable();
                TempTbl.Rows.RemoveAt(7);
                TempTbl.Rows.RemoveAt(7);
                // Renumbering gives GridRowIndex 0 to 7 in the new order: the sum of old rows 7
                // and 8 first, the copy of old row 6 next, old rows 1 to 5, and the computed total
                // last.
                for (int z = 0; z < TempTbl.Rows.Count; z++)
                {
                    TempTbl.Rows[z]["GridRowIndex"] = z;
                }
                return TempTbl;
            }
            return Tbl;

        }

        /// <summary>
        /// Loads the current client's rows from the old program's Access file for the year after
        /// ImportInfo.iSoftwareYear. The four client queries pass sCodeForImport as a positional
        /// parameter, and the 10A output table is read whole. The connection is closed and disposed
        /// in finally even when a query throws, and the exception then reaches the catch block in
        /// Import.
        /// </summary>
        private void FillOldVat10AInfo()
        {
            int iYear = ImportInfo.iSoftwareYear;
            iYear += 1;
            // The old data lives in a per-year folder one year after iSoftwareYear. Example: 2012
            // gives Data2013\CyleTec\s02_13.vdb.
            string sPath = "Database\\Data" + iYear.ToString() + "\\CyleTec\\s02_" + iYear.ToString().Substring(2) + ".vdb";
            // The separator is added only when the configured old path lacks a trailing backslash,
            // so the joined path has one between the parts.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sPath = "\\" + sPath;
            }
            sPath = ImportInfo.sSoftwareOldPath + sPath;
            oleCon_AA = ImportCommonFunctions.GetMDBConn(sPath);

            // Clear empties the data set left by the previous call before the detail table is
            // filled into it; each later query fills a new DataSet, so the earlier tables stay
            // reachable only through the OleTbl_* fields.
            oleDs_AA.Clear();
            oleCmd_AA = null;
            oleDa_AA = null;
            oleCon_AA.Open();
            try
            {
            //For Reading All 10a Report Values from Access
            oleCmd_AA = new OleDbCommand("Select * from  TblRVat10ADetail where clientid=?", oleCon_AA);
            // OleDb binds parameters by position, so the "?" name is only a placeholder.
            oleCmd_AA.Parameters.AddWithValue("?", sCodeForImport);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRVat10ADetail");
            if (oleDs_AA != null && oleDs_AA.Tables.Count > 0)
                OleTbl_10A_All = oleDs_AA.Tables["TblRVat10ADetail"];

            //For Reading 10a Return File Info From Access
            oleCmd_AA = new OleDbCommand("Select * from  TblRVat10A where clientid=?", oleCon_AA);
            oleCmd_AA.Parameters.AddWithValue("?", sCodeForImport);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDs_AA = new DataSet();
            oleDa_AA.Fill(oleDs_AA, "TblRVat10A");
            if (oleDs_AA != null && oleDs_AA.Tables.Count > 0)
                OleTbl_10A_ReturnFile = oleDs_AA.Tables["TblRVat10A"];

            //For Reading Audit Report 10A  Integrated Data...
            oleCmd_AA = new OleDbCommand("Select * from  TblRvatAuditDetail where clientid=?", oleCon_AA);
            oleCmd_AA.Parameters.AddWithValue("?", sCodeForImport);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDs_AA = new DataSet();
            oleDa_AA.Fill(oleDs_AA, "TblRvatAuditDetail");
            if (oleDs_AA != null && oleDs_AA.Tables.Count > 0)
                OleTbl_AR_Audit = oleDs_AA.Tables["TblRvatAuditDetail"];

            //For Reading Audit Report Out Put 10A  Integrated Data...
            oleCmd_AA = new OleDbCommand("Select * from  TblRvatAuditReportOutPut where clientid=?", oleCon_AA);
            oleCmd_AA.Parameters.AddWithValue("?", sCodeForImport);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDs_AA = new DataSet();
            oleDa_AA.Fill(oleDs_AA, "TblRvatAuditReportOutPut");
            if (oleDs_AA != null && oleDs_AA.Tables.Count > 0)
                OleTbl_AR_OutPut = oleDs_AA.Tables["TblRvatAuditReportOutPut"];

            //For Reading 10a Survey Info From Access
            oleCmd_AA = new OleDbCommand("Select * from  TblRvat10AOutput", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDs_AA = new DataSet();
            oleDa_AA.Fill(oleDs_AA, "TblRvat10AOutput");
            if (oleDs_AA != null && oleDs_AA.Tables.Count > 0)
                OleTbl_10A_Survey = oleDs_AA.Tables["TblRvat10AOutput"];
            }
            finally
            {
                oleCon_AA.Close();
                oleCon_AA.Dispose();
            }
        }
    }
}
