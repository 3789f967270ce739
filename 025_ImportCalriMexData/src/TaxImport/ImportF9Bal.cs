/*
 * Copies each client's trading, capital, profit and loss, balance sheet and personal statements
 * from four per-year tables of an older OLE DB database into in-memory SQL Server tables, then
 * saves them inside a caller's transaction. Import must run first: FillSQLInfo loads empty table
 * schemas and FillOldTaxInfo loads the old WBL, WPL, BLAN and NT tables. Then, for each row of the
 * import log, createNewAccounts builds statement headers, and Datatransfer, AddNewLedger and
 * addAnnexureDetail add account lines, ledger groups and annexures, sharing the counters held in
 * fields. UpdateData runs afterwards: it deletes the clients' stored rows and inserts the built
 * ones.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
namespace ImportCalriMexData.TaxImport
{
    class ImportF9Bal
    {
        /// <summary>
        /// sCodeForImport is the client code as it appears in the old tables' CodeNo/Codeno
        /// columns, and sCodeForSave is the code written to Client_id in the new tables. Both are
        /// reloaded from each import log row.
        /// </summary>
        string sCodeForImport = "";
        string sCodeForSave = "";
        /// <summary>
        /// Datatransfer sets this to true when it adds an account line, and createNewAccounts
        /// copies it into the GroupInBal flag of the client's PM row.
        /// </summary>
        bool isAccountDataAdd = false;
        /// <summary>
        /// status holds the client's Cstatus. It picks the extra statements: 5 or 7 add the capital
        /// profit row, and 1 or 3 add the personal statements. tmpstatus, derived from it, is
        /// stamped on every group row.
        /// </summary>
        int year = 0, status = 0;
        int tmpstatus = 1;
        /// <summary>
        /// Both are reset for each client in createNewAccounts. printOrder is shared by statement
        /// and annexure headers, so an annexure prints right after its statement: Trading 1 gets 1,
        /// its two annexures 2 and 3, and Trading 2 gets 4.
        /// </summary>
        int Annex_id = 0, printOrder = 0;
        /// <summary>
        /// ledgerID is 0 until the client's first ledger is created, then runs 50000, 50001 and so
        /// on. AddNewLedger uses the 0 to know it must first add the header group.
        /// </summary>
        long ledgerID = 0;

        /// <summary>
        /// The client's row from TaxStatic.sqlTbl_PM. createNewAccounts writes UpdateHeading and
        /// GroupInBal onto it.
        /// </summary>
        DataRow drotbl_PM = null;

        OleDbConnection oleCon_F9Bal = null;
        OleDbDataAdapter oleDa_F9Bal = null;
        OleDbCommand oleCmd_F9Bal = null;
        DataTable oleTbl_F9Bal = null;
        DataSet oleDs_F9Bal = new DataSet();
        /// <summary>
        /// oleDs_F9Bal holds the four old tables under their own names. These views over them are
        /// narrowed to one client by a CodeNo filter inside the Import loop.
        /// </summary>
        DataView oleDv_WBL = null, oleDv_WPL = null, oleDv_Blan = null, oleDv_NT = null;
        DataRowView oleDrv_F9Bal = null;

        /// <summary>
        /// Each of the five target tables has the same set of adapter, command, builder, table,
        /// view and dataset fields, filled in FillSQLInfo and saved in UpdateData.
        /// </summary>
        SqlDataAdapter sqlDa_AcSet_mast = null;
        SqlCommand sqlCmd_AcSet_mast = null;
        SqlCommandBuilder sqlCBuilder_AcSet_mast = null;
        DataTable sqlTbl_AcSet_mast = null;
        DataView dvSql_AcSet_mast = null;
        DataSet sqlDs_AcSet_mast = new DataSet();

        SqlDataAdapter sqlDa_Account = null;
        SqlCommand sqlCmd_Account = null;
        SqlCommandBuilder sqlCBuilder_Account = null;
        DataTable sqlTbl_Account = null;
        DataView dvSql_Account = null;
        DataSet sqlDs_Account = new DataSet();

        SqlDataAdapter sqlDa_Group = null;
        SqlCommand sqlCmd_Group = null;
        SqlCommandBuilder sqlCBuilder_Group = null;
        DataTable sqlTbl_Group = null;
        DataView dvSql_Group = null;
        DataSet sqlDs_Group = new DataSet();
        
        SqlDataAdapter sqlDa_CapitalBAL = null;
        SqlCommand sqlCmd_CapitalBAL = null;
        SqlCommandBuilder sqlCBuilder_CapitalBAL = null;
        DataTable sqlTbl_CapitalBAL = null;
        DataView dvSql_CapitalBAL = null;
        DataSet sqlDs_CapitalBAL = new DataSet();

        SqlDataAdapter sqlDa_CapitalPrfit = null;
        SqlCommand sqlCmd_CapitalPrfit = null;
        SqlCommandBuilder sqlCBuilder_CapitalPrfit = null;
        DataTable sqlTbl_CapitalPrfit = null;
        DataView dvSql_CapitalPrfit = null;
        DataSet sqlDs_CapitalPrfit = new DataSet();

        /// <summary>
        /// Returns an empty string on every path. A failure for one client is logged and the loop
        /// moves on to the next client.
        /// </summary>
        public string Import()
        {
            // Both loads must come first: the deletes and builders below work on the SQL tables,
            // and oleDv_WBL is null until FillOldTaxInfo sets it.
            FillSQLInfo();
            FillOldTaxInfo();

            ImportInfo.ReportProgress(3, "Importing F9 Bal Data");
            ImportInfo.WriteLog("Importing F9 Bal Data", true);

            // Used in default headings, so for 2015 a blank balance sheet heading becomes "Balance
            // Sheet as on 31 March 2015".
            year = ImportInfo.iSoftwareYear;

            // At this point no client filter has been applied, so Count is the whole WBL table. If
            // the table is empty, no client is processed.
            if (oleDv_WBL.Count > 0)
            {
                // Each import log row maps an old client code to the code it is saved under.
                for (int p = 0; p < ImportInfo.tblImportLog.Rows.Count; p++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[p]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[p]["sCodeForSave"].ToString();

                        // Delete the client's existing rows in all balance tables.
                        DataView dvTemp = sqlTbl_Account.DefaultView;
                        // The tables start empty, so the only rows here are ones built earlier in
                        // this run under the same save code, for example when two log rows share
                        // sCodeForSave. Deleting an Added row removes it outright, so no delete
                        // reaches the database. Doubling quotes keeps a code such as A'1 valid as
                        // 'A''1' in the filter.
                        dvTemp.RowFilter = "client_id='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvTemp.Count > 0)
                        {
                            dvTemp.Delete(0);
                        }

                        DataView dvTemp1 = sqlTbl_AcSet_mast.DefaultView;
                        dvTemp1.RowFilter = "client_id='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvTemp1.Count > 0)
                        {
                            dvTemp1.Delete(0);
                        }

                        DataView dvTemp2 = sqlTbl_CapitalBAL.DefaultView;
                        dvTemp2.RowFilter = "client_id='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvTemp2.Count > 0)
                        {
                            dvTemp2.Delete(0);
                        }

                        DataView dvTemp3 = sqlTbl_CapitalPrfit.DefaultView;
                        dvTemp3.RowFilter = "client_id='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvTemp3.Count > 0)
                        {
                            dvTemp3.Delete(0);
                        }

                        DataView dvTemp4 = sqlTbl_Group.DefaultView;
                        dvTemp4.RowFilter = "client_id='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvTemp4.Count > 0)
                        {
                            dvTemp4.Delete(0);
                        }

                        // Filter the tables with the present account code
                        oleDv_Blan.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        oleDv_NT.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        oleDv_WBL.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        oleDv_WPL.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                        // Only clients that have a WBL row get statements, because
                        // createNewAccounts reads oleDv_WBL[0].
                        if (oleDv_WBL.Count > 0)
                        {                         
                            // retrieving status 
                            DataRow[] xRow = TaxStatic.sqlTbl_PM.Select("clientid='" + sCodeForSave.Replace("'", "''") + "'");
                            if (xRow.Length >= 1)
                            {
                                drotbl_PM = xRow[0];
                            }
                            // Cstatus decides which statements are built. Non-numeric text makes
                            // Convert.ToInt16 throw, and the catch below turns that into a logged
                            // error for this client.
                            status = Convert.ToInt16(drotbl_PM["Cstatus"].ToString());

                            if (status == 12 || status == 13 || status == 14)
                            {
                                tmpstatus = 2; //personal
                            }
                            else
                            {
                                tmpstatus = 1; //business
                            }

                            createNewAccounts();
                        }
                    }
                    catch (Exception err)
                    {
                        // Rows already added for the failing client before the exception stay in
                        // the in-memory tables and are saved with the rest.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(err.Message, false);
                        ImportInfo.WriteLog(err.StackTrace, false);
                    }
                }
            }

            ImportInfo.WriteLog("F9 Bal Import Completed", true);

            return "";
        }

        private void FillSQLInfo()
        {
            // fill master details            
            SqlConnection conn = ImportInfo.sqlConSoftware;
            // Closing an already closed SqlConnection does nothing, so this pair leaves the shared
            // connection open whatever state it was in.
            conn.Close();
            conn.Open();

            // With FMTONLY ON, SQL Server returns only column metadata. Fill therefore builds the
            // table schema with no rows, and the command builder can derive an insert from it.
            // GetInsertCommand(true) names the parameters after the columns. Only an insert is
            // prepared, because every row later put in these tables is new.
            sqlCmd_Account = new SqlCommand("SET FMTONLY ON;" + "SELECT * FROM " + "tbl_bal_Account" + ";" + "SET FMTONLY OFF;", conn);
            sqlDa_Account = new SqlDataAdapter(sqlCmd_Account);
            sqlCBuilder_Account = new SqlCommandBuilder(sqlDa_Account);
            sqlDa_Account.InsertCommand = sqlCBuilder_Account.GetInsertCommand(true);
            sqlDa_Account.Fill(sqlDs_Account, "sqlTbl_Account");

            // The table and its default view are captured once, so the builders below can add rows
            // to sqlTbl_Account and the Import loop can filter it.
            if (sqlDs_Account != null && sqlDs_Account.Tables.Count > 0)
            {
                sqlTbl_Account = sqlDs_Account.Tables[0];
                dvSql_Account = sqlTbl_Account.DefaultView;
            }

            // Same schema-only load, for the statement and annexure header rows.
            sqlCmd_AcSet_mast = new SqlCommand("SET FMTONLY ON;" + "SELECT * FROM " + "tbl_bal_AcSet_mast" + ";" + "SET FMTONLY OFF;", conn);
            sqlDa_AcSet_mast = new SqlDataAdapter(sqlCmd_AcSet_mast);
            sqlCBuilder_AcSet_mast = new SqlCommandBuilder(sqlDa_AcSet_mast);
            sqlDa_AcSet_mast.InsertCommand = sqlCBuilder_AcSet_mast.GetInsertCommand(true);
            sqlDa_AcSet_mast.Fill(sqlDs_AcSet_mast, "sqlTbl_AcSet_mast");

            if (sqlDs_AcSet_mast != null && sqlDs_AcSet_mast.Tables.Count > 0)
            {
                sqlTbl_AcSet_mast = sqlDs_AcSet_mast.Tables[0];
                dvSql_AcSet_mast = sqlTbl_AcSet_mast.DefaultView;
            }

            // Same schema-only load, for the one capital balance row per client.
            sqlCmd_CapitalBAL = new SqlCommand("SET FMTONLY ON;" + "SELECT * FROM " + "tbl_bal_CapitalBalance" + ";" + "SET FMTONLY OFF;", conn);
            sqlDa_CapitalBAL = new SqlDataAdapter(sqlCmd_CapitalBAL);
            sqlCBuilder_CapitalBAL = new SqlCommandBuilder(sqlDa_CapitalBAL);
            sqlDa_CapitalBAL.InsertCommand = sqlCBuilder_CapitalBAL.GetInsertCommand(true);
            sqlDa_CapitalBAL.Fill(sqlDs_CapitalBAL, "sqlTbl_CapitalBAL");

            if (sqlDs_CapitalBAL != null && sqlDs_CapitalBAL.Tables.Count > 0)
            {
                sqlTbl_CapitalBAL = sqlDs_CapitalBAL.Tables[0];
                dvSql_CapitalBAL = sqlTbl_CapitalBAL.DefaultView;
            }

            // Same schema-only load, for the capital profit row added to clients with status 5 or
            // 7.
            sqlCmd_CapitalPrfit = new SqlCommand("SET FMTONLY ON;" + "SELECT * FROM " + "tbl_bal_CapitalProfit" + ";" + "SET FMTONLY OFF;", conn);
            sqlDa_CapitalPrfit = new SqlDataAdapter(sqlCmd_CapitalPrfit);
            sqlCBuilder_CapitalPrfit = new SqlCommandBuilder(sqlDa_CapitalPrfit);
            sqlDa_CapitalPrfit.InsertCommand = sqlCBuilder_CapitalPrfit.GetInsertCommand(true);
            sqlDa_CapitalPrfit.Fill(sqlDs_CapitalPrfit, "sqlTbl_CapitalPrfit");

            if (sqlDs_CapitalPrfit != null && sqlDs_CapitalPrfit.Tables.Count > 0)
            {
                sqlTbl_CapitalPrfit = sqlDs_CapitalPrfit.Tables[0];
                dvSql_CapitalPrfit = sqlTbl_CapitalPrfit.DefaultView;
            }
            
            // Same schema-only load, for the ledger group rows built by AddNewLedger.
            sqlCmd_Group = new SqlCommand("SET FMTONLY ON;" + "SELECT * FROM " + "tbl_bal_group" + ";" + "SET FMTONLY OFF;", conn);
            sqlDa_Group = new SqlDataAdapter(sqlCmd_Group);
            sqlCBuilder_Group = new SqlCommandBuilder(sqlDa_Group);
            sqlDa_Group.InsertCommand = sqlCBuilder_Group.GetInsertCommand(true);
            sqlDa_Group.Fill(sqlDs_Group, "sqlTbl_Group");

            if (sqlDs_Group != null && sqlDs_Group.Tables.Count > 0)
            {
                sqlTbl_Group = sqlDs_Group.Tables[0];
                dvSql_Group = sqlTbl_Group.DefaultView;
            }
        }

        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving F9 bal Data from Old Tax Software");

            string dbFileName;
            // The year selects both the database folder and the table suffix. For 2015, 2015
            // becomes 15 and then 25, giving Database\Data925 and tables WBL925, WPL925, BLAN925
            // and NT925. A stored year of 15 gives the same 25.
            int iYear = ImportInfo.iSoftwareYear;
            if (iYear > 2000) iYear = iYear - 2000;
            iYear = iYear + 10;
            dbFileName = "Database" + "\\" + "Data9" + iYear.ToString();

            // This keeps exactly one separator between the two parts: a path without a trailing
            // backslash gets one added in front of Database, and a path ending in a backslash is
            // joined as it is.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                dbFileName = "\\" + dbFileName;
            }
            dbFileName = ImportInfo.sSoftwareOldPath + dbFileName;

            // This one connection is reused for all four tables. fillOldF9BalTables opens and
            // closes it around each fill.
            oleCon_F9Bal = ImportCommonFunctions.GetFoxConn(dbFileName);


            // Filling WBL Data
            string oldTblName = "WBL9" + iYear.ToString();
            oleDv_WBL = fillOldF9BalTables(oldTblName, oleDv_WBL);

            oldTblName = "WPL9" + iYear.ToString();
            oleDv_WPL = fillOldF9BalTables(oldTblName, oleDv_WPL);

            oldTblName = "BLAN9" + iYear.ToString();
            oleDv_Blan = fillOldF9BalTables(oldTblName, oleDv_Blan);

            oldTblName = "NT9" + iYear.ToString();
            oleDv_NT = fillOldF9BalTables(oldTblName, oleDv_NT);
        }

        /// <summary>
        /// Loads one old table into the shared dataset and returns its default view. The view
        /// passed in comes back unchanged only when the dataset has no tables at all.
        /// </summary>
        private DataView fillOldF9BalTables(String OldTblName, DataView oleDv)
        {
            oleCon_F9Bal.Open();

            oleCmd_F9Bal = new OleDbCommand("Select * from  " + OldTblName, oleCon_F9Bal);
            oleDa_F9Bal = new OleDbDataAdapter(oleCmd_F9Bal);
            // Each table is filled under its own name, so the four tables sit side by side in
            // oleDs_F9Bal and can be reached by Tables[OldTblName].
            oleDa_F9Bal.Fill(oleDs_F9Bal, OldTblName);

            if (oleDs_F9Bal != null && oleDs_F9Bal.Tables.Count > 0)
            {
                oleDv = oleDs_F9Bal.Tables[OldTblName].DefaultView;
            }
            oleCon_F9Bal.Close();

            return oleDv;
        }

        /// <summary>
        /// Builds every statement for the current client. It is called only after Import has
        /// filtered the old views to this client and set status and drotbl_PM.
        /// </summary>
        private void createNewAccounts()
        {
            // One capital balance row per client. Datatransfer writes the opening balances of
            // capital accounts into it, and it is added at the end even if nothing was written.
            DataRow newdrCapitalBal = sqlTbl_CapitalBAL.NewRow();
            newdrCapitalBal["client_id"] = sCodeForSave;
            newdrCapitalBal["master_id"] = 6;

            DataRow newdrPl, newCapPrft;
            int j;
            string strBltd, strBlcp;
            DataRow[] Findrows;
            Boolean isCapital = false;


            // Counters restart for each client, so acc_id, print order, annexure numbers and
            // ledger ids all begin again.
            j = 0;
            printOrder = 1;
            Annex_id = 0;
            ledgerID = 0;

            // Each nonblank name in Bltd1 to Bltd40 that has a WPL row of type T<t> becomes a
            // trading statement. acc_id is sequential, so gaps close up: Bltd2 and Bltd5 with rows
            // T2 and T5 get acc_id 1 and 2.
            for (int t = 1; t <= 40; t++)
            {
                strBltd = oleDv_WBL[0]["Bltd" + t].ToString().Trim();

                if (strBltd != "")
                {
                    Findrows = oleDv_WPL.Table.Select("Codeno = '" + sCodeForImport.Replace("'", "''") + "' and Type = 'T" + t + "'");

                    if (Findrows.Length > 0)
                    {

                        newdrPl = sqlTbl_AcSet_mast.NewRow();
                        newdrPl["master_id"] = 1;
                        newdrPl["acc_id"] = j + 1;
                        newdrPl["name"] = ImportTax.Cstr(strBltd);
                        // A nonblank Plhd from the WPL row replaces the generated heading.
                        newdrPl["header"] = ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim()) == "" ? "Trading A/c for the year ending 31 March " + year : ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim());
                        // Sixteen tilde-separated captions, two halves of eight, matching
                        // column_set 8.
                        newdrPl["col_header"] = "Particular~Group Name~ ~Sch~Quantity~Amount~Quantity (P.Y.)~Amount (P.Y.)~Particulars~Group Name~ ~Sch~Quantity~Amount~Quantity (P.Y.)~Amount (P.Y.)";
                        newdrPl["column_set"] = 8;
                        newdrPl["printorder"] = printOrder;
                        // The notes come from the client's first NT row, using a different column
                        // per statement kind: Nttr here, then Ntcl, Ntpl, Ntbs, Ntpcl and Ntsa
                        // below.
                        newdrPl["Notes"] = ImportTax.Cstr(oleDv_NT.Count > 0 ? oleDv_NT[0]["Nttr"].ToString().Trim() : "");
                        newdrPl["Client_id"] = sCodeForSave;

                        sqlTbl_AcSet_mast.Rows.Add(newdrPl);

                        j = j + 1;
                        printOrder = printOrder + 1;

                        // j has already been incremented, so the acc_id just assigned to the
                        // header is passed on.
                        Datatransfer(Findrows[0], "1", j, "T" + t, newdrCapitalBal);
                    }
                }
            }

            // Capital accounts are numbered from 1 on their own, while printOrder keeps running on
            // from the trading statements.
            j = 0;
            // A single capital profit row is created up front. It is filled across all capital
            // accounts and added only when isCapital is set.
            newCapPrft = sqlTbl_CapitalPrfit.NewRow();
            for (int t = 1; t <= 20; t++)
            {
                strBlcp = oleDv_WBL[0]["Blcp" + t].ToString().Trim();

                //Capital transfer
                if (strBlcp != "")
                {
                    // Capital names Blcp1 to Blcp20 pair with WPL rows of type C<t>.
                    Findrows = oleDv_WPL.Table.Select("Codeno = '" + sCodeForImport.Replace("'", "''") + "' and Type = 'C" + t + "'");

                    if (Findrows.Length > 0)
                    {

                        newdrPl = sqlTbl_AcSet_mast.NewRow();
                        newdrPl["master_id"] = 6;
                        newdrPl["acc_id"] = j + 1;
                        newdrPl["name"] = ImportTax.Cstr(strBlcp);
                        newdrPl["header"] = ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim()) == "" ? "Capital " + (j + 1) + " A/c for the year ending 31 March " + year : ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim());
                        newdrPl["col_header"] = "Particular~Group Name~ ~Sch~Quantity~Amount~Quantity (P.Y.)~Amount (P.Y.)~Particulars~Group Name~ ~Sch~Quantity~Amount~Quantity (P.Y.)~Amount (P.Y.)";
                        newdrPl["column_set"] = 8;
                        newdrPl["printorder"] = printOrder;
                        newdrPl["Notes"] = ImportTax.Cstr(oleDv_NT.Count > 0 ? oleDv_NT[0]["Ntcl"].ToString().Trim() : "");
                        newdrPl["Client_id"] = sCodeForSave;
                        sqlTbl_AcSet_mast.Rows.Add(newdrPl);

                        j = j + 1;
                        printOrder = printOrder + 1;

                        // Passing master id 6 makes Datatransfer move BALANCE B/F and B/D lines
                        // into newdrCapitalBal instead of making account lines.
                        Datatransfer(Findrows[0], "6", j, "C" + t, newdrCapitalBal);

                        //personal working capital
                        if (status == 5 || status == 7)
                        {
                            string strCurrCapital = Findrows[0]["Plgpd1"].ToString();
                            strCurrCapital = strCurrCapital == "" ? "-0.00" : "-" + strCurrCapital;
                            if (strCurrCapital == "-0.00")
                            {
                                strCurrCapital = Findrows[0]["Plgpc1"].ToString();
                                strCurrCapital = strCurrCapital == "" ? "0.00" : strCurrCapital;
                            }
                            // Previous-year capital follows the same rule, using Plgpx1 and then
                            // Plgpz1.
                            string strPrvCapital = Findrows[0]["Plgpx1"].ToString();
                            strPrvCapital = strPrvCapital == "" ? "-0.00" : "-" + strPrvCapital;
                            if (strPrvCapital == "-0.00")
                            {
                                strPrvCapital = Findrows[0]["Plgpz1"].ToString();
                                strPrvCapital = strPrvCapital == "" ? "0.00" : strPrvCapital;
                            }

                            // The first capital account also sets the row's client and import
                            // flags and raises isCapital. The j-th account writes Curr_Capital<j>
                            // and Prv_Capital<j>, so the third one fills Curr_Capital3.
                            if (j == 1)
                            {
                                isCapital = true;
                                newCapPrft["Client_id"] = sCodeForSave;
                                newCapPrft["isImport"] = true;
                                newCapPrft["isEdit"] = false;
                                newCapPrft["Curr_Capital" + j] = strCurrCapital;
                                newCapPrft["Prv_Capital" + j] = strPrvCapital;
                            }
                            else
                            {
                                newCapPrft["Curr_Capital" + j] = strCurrCapital;
                                newCapPrft["Prv_Capital" + j] = strPrvCapital;
                            }
                        }
                    }
                }
            }

            if (isCapital)
            {
                sqlTbl_CapitalPrfit.Rows.Add(newCapPrft);
            }

            // Profit & Loss A/c
            j = 1;
            // Only the first P1 row for the client is used.
            Findrows = oleDv_WPL.Table.Select("Codeno = '" + sCodeForImport.Replace("'", "''") + "' and Type = 'P1'");
            if (Findrows.Length > 0)
            {

                newdrPl = sqlTbl_AcSet_mast.NewRow();
                newdrPl["master_id"] = 2;
                newdrPl["acc_id"] = j;
                newdrPl["name"] = "Profit and Loss";
                newdrPl["header"] = ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim()) == "" ? "Profit and Loss A/c for the year ending 31 March " + year : ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim());
                newdrPl["col_header"] = "Particular~Group Name~ ~Sch~Quantity~Amount~Quantity (P.Y.)~Amount (P.Y.)~Particulars~Group Name~ ~Sch~Quantity~Amount~Quantity (P.Y.)~Amount (P.Y.)";
                newdrPl["column_set"] = 8;
                newdrPl["printorder"] = printOrder;
                newdrPl["Notes"] = ImportTax.Cstr(oleDv_NT.Count > 0 ? oleDv_NT[0]["Ntpl"].ToString().Trim() : "");
                newdrPl["Client_id"] = sCodeForSave;
                sqlTbl_AcSet_mast.Rows.Add(newdrPl);

                printOrder = printOrder + 1;

                Datatransfer(Findrows[0], "2", j, "P1", newdrCapitalBal);
            }

            // Balance-Sheet A/c
            Findrows = oleDv_WPL.Table.Select("Codeno = '" + sCodeForImport.Replace("'", "''") + "' and Type = 'B1'");
            if (Findrows.Length > 0)
            {

                newdrPl = sqlTbl_AcSet_mast.NewRow();
                newdrPl["master_id"] = 3;
                newdrPl["acc_id"] = j;
                newdrPl["name"] = "Balance Sheet";
                newdrPl["header"] = ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim()) == "" ? "Balance Sheet as on 31 March " + year : ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim());
                newdrPl["col_header"] = "Liabilities~Group Name~ ~Sch~Quantity~Amounts~Quantity (P.Y.)~Amount (P.Y.)~Assets~Group Name~ ~Sch~Quantity~Amounts~Quantity (P.Y.)~Amount (P.Y.)";
                newdrPl["column_set"] = 8;
                newdrPl["printorder"] = printOrder;
                newdrPl["Notes"] = ImportTax.Cstr(oleDv_NT.Count > 0 ? oleDv_NT[0]["Ntbs"].ToString().Trim() : "");
                newdrPl["Client_id"] = sCodeForSave;
                sqlTbl_AcSet_mast.Rows.Add(newdrPl);

                printOrder = printOrder + 1;
                Datatransfer(Findrows[0], "3", j, "B1", newdrCapitalBal);
            }

            //person's Personal Profit and Loss
            if (status == 1 || status == 3)
            {
                // Only statuses 1 and 3 get these. Their master ids 51 and 52 stay on the header
                // and account rows, while Datatransfer maps them to 6 and 3 for the ledger type
                // and the debit and credit sides.
                Findrows = oleDv_WPL.Table.Select("Codeno = '" + sCodeForImport.Replace("'", "''") + "' and Type = 'U1'");
                if (Findrows.Length > 0)
                {

                    newdrPl = sqlTbl_AcSet_mast.NewRow();
                    newdrPl["master_id"] = 51;
                    newdrPl["acc_id"] = j;
                    newdrPl["name"] = "Personal Capital Account";
                    newdrPl["header"] = ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim()) == "" ? "Personal Capital A/c for the year ending 31 March " + year : ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim());
                    newdrPl["col_header"] = "Particular~Group Name~ ~Sch~Quantity~Amount~Quantity (P.Y.)~Amount (P.Y.)~Particulars~Group Name~ ~Sch~Quantity~Amount~Quantity (P.Y.)~Amount (P.Y.)";
                    newdrPl["column_set"] = 8;
                    newdrPl["printorder"] = printOrder;
                    newdrPl["Notes"] = ImportTax.Cstr(oleDv_NT.Count > 0 ? oleDv_NT[0]["Ntpcl"].ToString().Trim() : "");
                    newdrPl["Client_id"] = sCodeForSave;
                    sqlTbl_AcSet_mast.Rows.Add(newdrPl);

                    printOrder = printOrder + 1;

                    Datatransfer(Findrows[0], "51", j, "U1", newdrCapitalBal);
                }


                //person's Balance-Sheet

                Findrows = oleDv_WPL.Table.Select("Codeno = '" + sCodeForImport.Replace("'", "''") + "' and Type = 'S1'");
                if (Findrows.Length > 0)
                {

                    newdrPl = sqlTbl_AcSet_mast.NewRow();
                    newdrPl["master_id"] = 52;
                    newdrPl["acc_id"] = j;
                    newdrPl["name"] = "Statement of Affairs";
                    newdrPl["header"] = ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim()) == "" ? "Statement of Affairs as on 31 March " + year : ImportTax.Cstr(Findrows[0]["Plhd"].ToString().Trim());
                    newdrPl["col_header"] = "Liabilities~Group Name~ ~Sch~Quantity~Amounts~Quantity (P.Y.)~Amount (P.Y.)~Assets~Group Name~ ~Sch~Quantity~Amounts~Quantity (P.Y.)~Amount (P.Y.)";
                    newdrPl["column_set"] = 8;
                    newdrPl["printorder"] = printOrder;
                    newdrPl["Notes"] = ImportTax.Cstr(oleDv_NT.Count > 0 ? oleDv_NT[0]["Ntsa"].ToString().Trim() : "");
                    newdrPl["Client_id"] = sCodeForSave;
                    sqlTbl_AcSet_mast.Rows.Add(newdrPl);

                    printOrder = printOrder + 1;
                    Datatransfer(Findrows[0], "52", j, "S1", newdrCapitalBal);
                }
            }

            // These flags are set on the row in TaxStatic's table. UpdateData does not write that
            // table.
            drotbl_PM["UpdateHeading"] = 1;

            if (isAccountDataAdd)
            {
                drotbl_PM["GroupInBal"] = true;
            }
            else
            {
                drotbl_PM["GroupInBal"] = false;
            }
            // The row is added last, after every Datatransfer call has had the chance to fill its
            // amount columns.
            sqlTbl_CapitalBAL.Rows.Add(newdrCapitalBal);

        }

        private void Datatransfer(DataRow datarow, string master_id, int acc_id, string AnnexAccType, DataRow droCapitalBal)
        {
            string strPartic, strAmt, strAmtP;
            // Maps 51 to 6 and 52 to 3, and leaves any other id unchanged. The mapped value sets
            // the ledger type and the amount sides; the raw value is still stored on the account
            // row.
            string master_ID = master_id == "51" ? "6" : master_id;
            master_ID = master_id == "52" ? "3" : master_ID;
            int parentID;

            for (int i = 2; i <= 30; i++)
            {
                // plf5 holds one flag character per line: the left line i is at index i-1 and the
                // right line at i+29. For i=2, that is index 1 and index 31.
                char[] testgroup = datarow["plf5"].ToString().ToCharArray();

                strPartic = ImportTax.Cstr(datarow["plprd" + i].ToString().Trim());
                strAmt = datarow["plgpd" + i].ToString().Trim();
                strAmtP = datarow["plgpx" + i].ToString().Trim();
                // Blank amounts become "0.00" so the test below treats them as empty. Text such as
                // "0" is not changed and counts as a value.
                strAmt = strAmt == "" ? "0.00" : strAmt;
                strAmtP = strAmtP == "" ? "0.00" : strAmtP;

                // A line is skipped only when the particular is blank and both amounts are blank
                // or "0.00".
                if (strPartic != "" || strAmt != "0.00" || strAmtP != "0.00")
                {
                    DataRow newdr;
                    newdr = sqlTbl_Account.NewRow();
                    // A blank particular is stored as a single space.
                    strPartic = strPartic == "" ? " " : strPartic;
                    bool isOpeningBalance = false;

                    // The check uses the raw id, so only "6" qualifies here, not "51".
                    if (master_id == "6") // capital part
                    {
                        if (strPartic.ToUpper().Contains("BALANCE B/F") || strPartic.ToUpper().Contains("BALANCE B/D"))
                        {
                            // The left-side opening balance is stored negated: Balance b/f 3000.00
                            // for capital account 2 puts "-3000.00" in amount2, and the
                            // previous-year amount goes to amount2p. No account line is added for
                            // it.
                            droCapitalBal["amount" + acc_id] = "-" + strAmt;
                            droCapitalBal["amount" + acc_id + "p"] = "-" + strAmtP;
                            isOpeningBalance = true;
                        }
                    }

                    if (!isOpeningBalance)
                    {
                        string Allowed_To_Annex = testgroup[i - 1].ToString().Trim();

                        // Every kept line gets its own ledger under group 133. The returned id
                        // links the account row to that ledger.
                        parentID = AddNewLedger("133", strPartic, master_ID, false);
                        string AnnexID = "0";

                        if (Allowed_To_Annex == "Y")
                        {
                            Annex_id = Annex_id + 1;
                            AnnexID = Annex_id.ToString();

                            DataRow[] AnnexDetail = oleDv_Blan.Table.Select("Codeno = '" + sCodeForImport.Replace("'", "''") + "' and Type = '" + AnnexAccType + " A" + i + "'");

                            // On a balance sheet the left side is credit (1); elsewhere it is
                            // debit (0). This matches where the parent line's amount is stored
                            // below.
                            int param = master_ID == "3" ? 1 : 0;
                            addAnnexureDetail(AnnexDetail, master_ID, AnnexID, parentID.ToString(), param, strPartic);
                        }

                        newdr["master_id"] = master_id;
                        newdr["acc_id"] = acc_id;
                        newdr["ledger_grp_id"] = parentID;
                        newdr["innercol"] = 0;
                        newdr["Annexure_id"] = AnnexID;
                        newdr["Horizontal_Order"] = (i - 2);
                        newdr["Client_id"] = sCodeForSave;

                        // Balance sheets reverse the sides: the left column goes to CrAmount, and
                        // the right column to DrAmount further down.
                        if (master_ID == "3")
                        {
                            newdr["CrAmount"] = strAmt;
                            newdr["CrAmount_Prv"] = strAmtP;
                        }
                        else
                        {
                            newdr["DrAmount"] = strAmt;
                            newdr["DrAmount_Prv"] = strAmtP;
                        }
                        isAccountDataAdd = true;
                        sqlTbl_Account.Rows.Add(newdr);
                    }
                }

                strPartic = ImportTax.Cstr(datarow["plprc" + i].ToString().Trim());
                strAmt = datarow["plgpc" + i].ToString().Trim();
                strAmtP = datarow["plgpz" + i].ToString().Trim();
                strAmt = strAmt == "" ? "0.00" : strAmt;
                strAmtP = strAmtP == "" ? "0.00" : strAmtP;

                if (strPartic != "" || strAmt != "0.00" || strAmtP != "0.00")
                {

                    DataRow newdr;
                    newdr = sqlTbl_Account.NewRow();
                    strPartic = strPartic == "" ? " " : strPartic;

                    if (master_id == "6") // capital part
                    {
                        if (strPartic.ToUpper().Contains("BALANCE B/F") || strPartic.ToUpper().Contains("BALANCE B/D"))
                        {
                            // A right-side opening balance is used only where the left side left
                            // the column blank or "0.00". It is stored positive, and continue
                            // skips the account line and moves to the next i.
                            string currBalance = droCapitalBal["amount" + acc_id].ToString();
                            string prvBalance = droCapitalBal["amount" + acc_id + "p"].ToString();
                            currBalance = currBalance == "" ? "0.00" : currBalance;
                            prvBalance = prvBalance == "" ? "0.00" : prvBalance;

                            if (currBalance.Equals("0.00"))
                            {
                                droCapitalBal["amount" + acc_id] = strAmt;
                            }
                            if (prvBalance.Equals("0.00"))
                            {
                                droCapitalBal["amount" + acc_id + "p"] = strAmtP;
                            }
                            continue;
                        }
                    }

                    // This is the right-side flag for line i, 30 places after the left-side one.
                    string Allowed_To_Annex = testgroup[i + 29].ToString().Trim();

                    parentID = AddNewLedger("133", strPartic, master_ID, false);
                    string AnnexID = "0";

                    if (Allowed_To_Annex == "Y")
                    {
                        Annex_id = Annex_id + 1;
                        AnnexID = Annex_id.ToString();

                        DataRow[] AnnexDetail = oleDv_Blan.Table.Select("Codeno = '" + sCodeForImport.Replace("'", "''") + "' and Type = '" + AnnexAccType + " B" + i + "'");

                        // The side is the reverse of the left side's: debit on a balance sheet,
                        // credit elsewhere.
                        int param = master_ID == "3" ? 0 : 1;
                        addAnnexureDetail(AnnexDetail, master_ID, AnnexID, parentID.ToString(), param, strPartic);
                    }

                    newdr["master_id"] = master_id;
                    newdr["acc_id"] = acc_id;
                    newdr["ledger_grp_id"] = parentID;
                    newdr["innercol"] = 0;
                    newdr["Annexure_id"] = AnnexID;
                    newdr["Horizontal_Order"] = (i - 2);
                    newdr["Client_id"] = sCodeForSave;
                    if (master_ID == "3")
                    {
                        newdr["DrAmount"] = strAmt;
                        newdr["DrAmount_Prv"] = strAmtP;
                    }
                    else
                    {
                        newdr["CrAmount"] = strAmt;
                        newdr["CrAmount_Prv"] = strAmtP;
                    }
                    isAccountDataAdd = true;
                    sqlTbl_Account.Rows.Add(newdr);
                }
            }
        }

        //adding a sub account
        private int AddNewLedger(String parentId, String ledgerName, String master_id, Boolean FromAnnexure)
        {
            // Adds one ledger row to the group table and returns its id. The first call for a
            // client also adds group 133, the parent of every line ledger.
            DataRow newdrTBLGroup;
            //adding a null header
            if (ledgerID == 0)
            {
                // ledgerID is still 0, so this is the client's first ledger, and the header group
                // must exist before anything can point to it.
                newdrTBLGroup = sqlTbl_Group.NewRow();
                newdrTBLGroup["id"] = 133;
                newdrTBLGroup["sub_id"] = 133;
                newdrTBLGroup["Name"] = "**Item not transfer to return form";
                newdrTBLGroup["Parent_id"] = 0;
                newdrTBLGroup["is_ledger"] = 0;
                newdrTBLGroup["Group_Primary"] = 0;
                newdrTBLGroup["Group_Type_id"] = 0;
                newdrTBLGroup["Default_Order"] = 0;
                newdrTBLGroup["Compu_trans_type"] = 0;
                newdrTBLGroup["open_Annexure"] = false;
                newdrTBLGroup["status"] = tmpstatus;
                newdrTBLGroup["ref_id"] = 133;
                newdrTBLGroup["Client_id"] = sCodeForSave;
                sqlTbl_Group.Rows.Add(newdrTBLGroup);
            }

            //following code transfer child if from special annexure

            ledgerID = ledgerID == 0 ? 50000 : ledgerID + 1;

            // The new ledger takes the next id, 50000 for the first one and then 50001 and so on,
            // as both id and sub_id.
            newdrTBLGroup = sqlTbl_Group.NewRow();

            if (FromAnnexure)
            {
                //main accountid
                DataRow[] foundrow = sqlTbl_Group.Select("Client_id='" + sCodeForSave.Replace("'", "''") + "' and sub_id=" + parentId + " and status=" + tmpstatus);
                // Annexure items hang under a line's ledger. That ledger is found by its sub_id
                // within the client and status and marked as a group with is_ledger 0. parentId is
                // inserted as an unquoted number.
                if (foundrow.Length > 0)
                {
                    DataRow drFound = foundrow[0];
                    drFound["is_ledger"] = 0;
                }
            }

            newdrTBLGroup["id"] = ledgerID;
            newdrTBLGroup["sub_id"] = ledgerID;
            newdrTBLGroup["Name"] = ledgerName;
            newdrTBLGroup["Parent_id"] = parentId;
            newdrTBLGroup["is_ledger"] = 1;
            // Group_Primary and ref_id tie every ledger back to the 133 header group.
            newdrTBLGroup["Group_Primary"] = 133;
            newdrTBLGroup["Group_Type_id"] = master_id;
            newdrTBLGroup["Default_Order"] = 0;
            newdrTBLGroup["Compu_trans_type"] = 0;
            newdrTBLGroup["open_Annexure"] = false;
            newdrTBLGroup["status"] = tmpstatus;
            newdrTBLGroup["ref_id"] = 133;
            newdrTBLGroup["Client_id"] = sCodeForSave;
            sqlTbl_Group.Rows.Add(newdrTBLGroup);
            return Convert.ToInt32(ledgerID);
        }


        /// <summary>
        /// Adds a header row (master 4, acc_id = AnnexID) for one annexure, then an account line
        /// and a child ledger for each nonblank item matched in BLAN.
        /// </summary>
        private void addAnnexureDetail(DataRow[] AnnexDetail, string master_id, string AnnexID, string parentId, int side, string AnnexFor)
        {
            string partic, amount;

            DataRow newdr = sqlTbl_AcSet_mast.NewRow();
            newdr["master_id"] = 4;
            newdr["acc_id"] = AnnexID;
            newdr["name"] = "Annexure " + AnnexID;
            newdr["header"] = "Annexure for " + AnnexFor;
            newdr["column_set"] = 8;
            // printOrder continues from the statement being built, so the annexure header sorts
            // right after that statement's header.
            newdr["printorder"] = printOrder;
            newdr["Client_id"] = sCodeForSave;
            sqlTbl_AcSet_mast.Rows.Add(newdr);
            printOrder = printOrder + 1;

            // Horizontal_Order is the item's index in AnnexDetail, so skipped items leave gaps:
            // keeping items 0 and 2 stores 0 and 2.
            for (int i = 0; i < AnnexDetail.Length; i++)
            {
                partic = ImportTax.Cstr(AnnexDetail[i]["Partic"].ToString().Trim());
                amount = AnnexDetail[i]["amount"].ToString().Trim();
                amount = amount == "" ? "0.00" : amount;

                if (partic != "" || amount != "0.00")
                {
                    partic = partic == "" ? " " : partic;
                    // FromAnnexure true makes AddNewLedger turn the parent line's ledger into a
                    // group.
                    int ledgerId = AddNewLedger(parentId, partic, master_id, true);

                    DataRow droInner =  sqlTbl_Account.NewRow();
                    droInner["master_id"] = 4;
                    droInner["acc_id"] = AnnexID;
                    droInner["ledger_grp_id"] = ledgerId;
                    droInner["innercol"] = 0;
                    // Items inside an annexure carry Annexure_id 0, so they open no further
                    // annexure.
                    droInner["Annexure_id"] = 0;
                    droInner["Horizontal_Order"] = i;
                    droInner["Client_id"] = sCodeForSave;
                    // Side 0 puts the amount in DrAmount, and any other value puts it in CrAmount,
                    // matching the parent line's side.
                    if (side == 0)
                    {
                        droInner["DrAmount"] = amount;
                    }
                    else
                    {
                        droInner["CrAmount"] = amount;
                    }
                    sqlTbl_Account.Rows.Add(droInner);
                }
            }
        }

        /// <summary>
        /// Call only after Import has built the tables. Each step runs inside sqlT, so an exception
        /// reaches the caller, who can roll back. Otherwise it returns true.
        /// </summary>
        public Boolean UpdateData(SqlTransaction sqlT)
        {
            // Each adapter is given the transaction, so its insert runs in the same transaction as
            // the deletes below.
            ImportInfo.AssignTransaction(sqlDa_Account, sqlT);
            ImportInfo.AssignTransaction(sqlDa_AcSet_mast, sqlT);
            ImportInfo.AssignTransaction(sqlDa_CapitalBAL, sqlT);
            ImportInfo.AssignTransaction(sqlDa_CapitalPrfit, sqlT);
            ImportInfo.AssignTransaction(sqlDa_Group, sqlT);


            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;

            //delete for re-import
            sqlCmd.CommandText = "delete from tbl_bal_Account where Client_id IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_bal_AcSet_Mast where Client_id IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_bal_Group where Client_id IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_bal_CapitalBalance where Client_id IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_bal_CapitalProfit where Client_id IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            // All remaining rows are Added, so each Update sends only inserts. Rows removed in
            // Import were never stored, so there is nothing to delete.
            sqlDa_Account.Update(sqlTbl_Account);
            sqlDa_AcSet_mast.Update(sqlTbl_AcSet_mast);
            sqlDa_CapitalBAL.Update(sqlTbl_CapitalBAL);
            sqlDa_CapitalPrfit.Update(sqlTbl_CapitalPrfit);
            sqlDa_Group.Update(sqlTbl_Group);

            ImportInfo.SetErrorTrack(sqlTbl_Account);
            ImportInfo.SetErrorTrack(sqlTbl_AcSet_mast);
            ImportInfo.SetErrorTrack(sqlTbl_CapitalBAL);
            ImportInfo.SetErrorTrack(sqlTbl_CapitalPrfit);
            ImportInfo.SetErrorTrack(sqlTbl_Group);

            return true;
        }
    }
}
