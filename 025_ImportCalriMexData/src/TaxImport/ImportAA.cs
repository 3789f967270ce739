/*
 * Moves one year's AA records from the old tax software's OLE DB data folder into the TBLAA and
 * TBLSALOTHER tables of the SQL Server database. Import must run first. FillSQLInfo builds empty
 * tables that carry only the SQL schema plus insert commands, and FillOldTaxInfo loads the whole
 * old table. Each entry of ImportInfo.tblImportLog is then matched by CodeNo and turned into one
 * TBLAA row and sixteen Arrear rows in TBLSALOTHER. The TBLSALOTHER table is held in the static
 * TaxStatic.sqlTbl_TBLSALOTHER rather than in this class. UpdateData, called afterwards with the
 * caller's transaction, deletes the existing database rows of the clients in
 * ImportInfo.sPartyNewList and then inserts every row the import added.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows;
using System.Data;
using ImportCalriMexData;



namespace ImportCalriMexData.TaxImport
{
    class ImportAA
    {
        /// <summary>
        /// Import sets both codes for each log entry before ImportRow runs. sCodeForImport is
        /// matched against CodeNo in the old table and sCodeForSave is written as ClientId, so
        /// ImportRow always works with whatever the current loop step last stored here.
        /// </summary>
        string sCodeForImport = "";
        string sCodeForSave = "";

        /// <summary>
        /// OLE DB objects for the old table, created by FillOldTaxInfo. oleDv_AA is the view that
        /// Import filters per client, and it is only assigned when the fill produces a table.
        /// </summary>
        OleDbConnection oleCon_AA;
        OleDbDataAdapter oleDa_AA;
        OleDbCommand oleCmd_AA;
        DataSet oleDs_AA = new DataSet();
        DataTable oleTbl_AA;
        DataView oleDv_AA;
        DataRowView oleDrv_AA;
        /// <summary>
        /// Old table name built by FillOldTaxInfo from the software year; it is also used as the
        /// DataSet table name for the fill.
        /// </summary>
        string OldTblName = "";

        /// <summary>
        /// Adapter, builder and table for TBLAA. FillSQLInfo creates the table with columns but no
        /// rows, and UpdateData inserts every row added to it afterwards.
        /// </summary>
        SqlDataAdapter sqlDa_AA;
        SqlCommand sqlCmd_AA;
        SqlCommandBuilder sqlCBuilder_AA;
        DataSet sqlDs_AA = new DataSet();
        DataTable sqlTbl_AA;
        DataView dvSql_AA;

        /// <summary>
        /// The TBLSALOTHER counterparts. The filled table itself is handed to
        /// TaxStatic.sqlTbl_TBLSALOTHER, and sqlDa_TBLSALOTHER is the adapter that saves it.
        /// </summary>
        SqlDataAdapter sqlDa_TBLSALOTHER;
        SqlCommand sqlCmd_TBLSALOTHER;
        SqlCommandBuilder sqlCBuilder_TBLSALOTHER;
        DataSet sqlDs_TBLSALOTHER = new DataSet();
        DataView dvSql_TBLSALOTHER;

        /// <summary>
        /// Runs the import in a fixed order: the SQL tables must exist before the loop adds rows to
        /// them, and the old data must be loaded before it can be filtered. It always returns an
        /// empty string. Per-client failures only reach the log, while a failure in either fill
        /// step propagates to the caller.
        /// </summary>
        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();

            ImportInfo.ReportProgress(3, "Importing AA Data");
            ImportInfo.WriteLog("Importing AA Data", true);

            // Checked once against the old table before any per-client filter is applied. If the
            // old table has no rows at all, no log entry is processed and only the completion
            // message is written.
            if (oleDv_AA.Count > 0)
            {
                // One pass per entry in the shared import log. Each entry pairs the code to look
                // up in the old data with the code to save under, and the two may differ.
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    // Each employee is isolated in its own try block, so one bad record is logged
                    // and the loop moves on to the next code. Any rows ImportRow added before the
                    // exception are removed from the tables.
                    int iRowsBefore = -1, iRowsBeforeSO = -1;
                    try
                    {
                        // A DBNull in either log column becomes an empty string here rather than
                        // throwing.
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        // Rows already added under this save code earlier in the same run are
                        // dropped first, so a save code that repeats in the log keeps only its
                        // last import. The table starts empty after FillSQLInfo, so every match is
                        // an Added row, and Delete on an Added row detaches it. The view therefore
                        // shrinks by one each time and the loop ends. Quotes are doubled because
                        // the filter uses DataView expression syntax.
                        DataView dv = sqlTbl_AA.DefaultView;
                        dv.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dv.Count > 0)
                        {
                            dv.Delete(0);
                        }

                        // Same clearing for TBLSALOTHER, limited to HeadType 'Arrear' so rows of
                        // other head types in the shared table are left in place.
                        DataView dv1 = TaxStatic.sqlTbl_TBLSALOTHER.DefaultView;
                        dv1.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "' and HEADTYPE='Arrear'";
                        while (dv1.Count > 0)
                        {
                            dv1.Delete(0);
                        }


                        // Looks up the client in the old table by CodeNo. When several rows match,
                        // only the first in view order is imported; a code with no match adds
                        // nothing and logs nothing.
                        oleDv_AA.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_AA.Count > 0)
                        {
                            // The counts are taken right before ImportRow. Rows.Add appends at the
                            // end, so the catch block can undo a partial import by cutting each
                            // table back to these lengths. Until this point both counts stay -1,
                            // so an exception thrown earlier, while reading the log or clearing
                            // rows, trims nothing.
                            iRowsBefore = sqlTbl_AA.Rows.Count;
                            iRowsBeforeSO = TaxStatic.sqlTbl_TBLSALOTHER.Rows.Count;
                            ImportRow(oleDv_AA[0].Row);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only rows appended after the counts were taken are removed; the clearing
                        // done earlier in this step stays in effect.
                        if (iRowsBefore >= 0)
                        {
                            while (sqlTbl_AA.Rows.Count > iRowsBefore)
                                sqlTbl_AA.Rows.RemoveAt(sqlTbl_AA.Rows.Count - 1);
                            while (TaxStatic.sqlTbl_TBLSALOTHER.Rows.Count > iRowsBeforeSO)
                                TaxStatic.sqlTbl_TBLSALOTHER.Rows.RemoveAt(TaxStatic.sqlTbl_TBLSALOTHER.Rows.Count - 1);
                        }
                        // The failing code, the message and the stack trace go to the log, and the
                        // loop continues with the next entry.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("AA Import Completed", true);
            return "";
        }

        /// <summary>
        /// Builds one TBLAA row and then sixteen TBLSALOTHER rows, SrNo 1 to 16, from a single old
        /// record, using sCodeForSave as ClientId. Rows are appended as they are built. An
        /// exception partway, such as a column name the old table lacks, therefore leaves the
        /// earlier rows in place for Import's catch block to trim.
        /// </summary>
        void ImportRow(DataRow dro)
        {
            // The six TBLAA amounts copy the same-named columns of the old record, each passed
            // through ImportTax.cInt.
            DataRow dra_AA = sqlTbl_AA.NewRow();

            dra_AA["ClientId"] = sCodeForSave;
            dra_AA["ARTI"] = ImportTax.cInt(dro["ARTI"]);
            dra_AA["ARTX1"] = ImportTax.cInt(dro["ARTX1"]);
            dra_AA["ARTX3"] = ImportTax.cInt(dro["ARTX3"]);
            dra_AA["ARDF"] = ImportTax.cInt(dro["ARDF"]);
            dra_AA["AR891"] = ImportTax.cInt(dro["AR891"]);
            dra_AA["ARARSD"] = ImportTax.cInt(dro["ARARSD"]);
            sqlTbl_AA.Rows.Add(dra_AA);

            // SrNo 1 covers the financial year ending in the software year. With iSoftwareYear
            // 2011, iYear1 is 2011, iYear2 is 2010 and Parti1 becomes "2010-2011".
            int iYear1 = ImportInfo.iSoftwareYear; int iYear2 = ImportInfo.iSoftwareYear - 1; string sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            // The six names start empty and are set only by a matching branch. Every later block
            // reuses these variables, so a block whose year matches no branch keeps the names
            // chosen by the block before it.
            string sStr1 = "";string sStr2 = "";string sStr3 = "";string sStr4 = "";string sStr5 = "";string sStr6 = "";

            // The branch picks the set of old column names read for this financial year. Only
            // 2007, 2008, 2009, 2010 and years from 2011 on are recognised, and every year from
            // 2011 on selects the same set, for example the names ending in 920 for iSoftwareYear
            // 2011. Below 2007 the names stay empty here, and the DataRow indexer throws
            // ArgumentException for an unknown column, which Import catches.
            if (iYear1 == 2009)
            {
                sStr1 = "arti918"; sStr2 = "args918"; sStr3 = "ar88918"; sStr4 = "arar918"; sStr5 = "arc80918"; sStr6 = "ardf918";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti917"; sStr2 = "args917"; sStr3 = "ar88917"; sStr4 = "arar917"; sStr5 = "arc80917"; sStr6 = "ardf917";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti96"; sStr2 = "args96"; sStr3 = "ar8896"; sStr4 = "arar96"; sStr5 = "arc8096"; sStr6 = "ardf96";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti919"; sStr2 = "args919"; sStr3 = "ar88919"; sStr4 = "arar919"; sStr5 = "arc80919"; sStr6 = "ardf919";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti920"; sStr2 = "args920"; sStr3 = "ar88920"; sStr4 = "arar920"; sStr5 = "arc80920"; sStr6 = "ardf920";
            }

            // Each Arrear row gets the fixed EmployerId 1 and EmpCode "Emp1". Amount1 to Amount6
            // take the six selected columns in the order sStr1 to sStr6.
            DataRow dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 1;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // Each following block steps both years back by one and raises SrNo by one, so SrNo n
            // covers the year ending in iSoftwareYear - (n - 1). With iSoftwareYear 2011 this
            // block has iYear1 2010 and Parti1 "2009-2010", and its 2010 branch selects the names
            // ending in 918.
            iYear1 = ImportInfo.iSoftwareYear - 1; iYear2 = ImportInfo.iSoftwareYear - 2; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            // Compared with SrNo 1, the same iYear1 picks the next older set here: 2009 maps to
            // the names ending in 917 instead of 918.
            if (iYear1 == 2009)
            {
                sStr1 = "arti917"; sStr2 = "args917"; sStr3 = "ar88917"; sStr4 = "arar917"; sStr5 = "arc80917"; sStr6 = "ardf917";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti96"; sStr2 = "args96"; sStr3 = "ar8896"; sStr4 = "arar96"; sStr5 = "arc8096"; sStr6 = "ardf96";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti95"; sStr2 = "args95"; sStr3 = "ar8895"; sStr4 = "arar95"; sStr5 = "ari8895"; sStr6 = "ardf95";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti918"; sStr2 = "args918"; sStr3 = "ar88918"; sStr4 = "arar918"; sStr5 = "arc80918"; sStr6 = "ardf918";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti919"; sStr2 = "args919"; sStr3 = "ar88919"; sStr4 = "arar919"; sStr5 = "arc80919"; sStr6 = "ardf919";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 2;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 3 covers iSoftwareYear - 3 to iSoftwareYear - 2. With 2011 this gives
            // "2008-2009", and the 2009 branch selects the names ending in 96.
            iYear1 = ImportInfo.iSoftwareYear - 2; iYear2 = ImportInfo.iSoftwareYear - 3; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti96"; sStr2 = "args96"; sStr3 = "ar8896"; sStr4 = "arar96"; sStr5 = "arc8096"; sStr6 = "ardf96";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti95"; sStr2 = "args95"; sStr3 = "ar8895"; sStr4 = "arar95"; sStr5 = "ari8895"; sStr6 = "ardf95";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti94"; sStr2 = "args94"; sStr3 = "ar8894"; sStr4 = "arar94"; sStr5 = "ari8894"; sStr6 = "ardf94";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti917"; sStr2 = "args917"; sStr3 = "ar88917"; sStr4 = "arar917"; sStr5 = "arc80917"; sStr6 = "ardf917";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti918"; sStr2 = "args918"; sStr3 = "ar88918"; sStr4 = "arar918"; sStr5 = "arc80918"; sStr6 = "ardf918";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 3;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 4. With iSoftwareYear 2011, iYear1 is 2008, Parti1 is "2007-2008" and the names
            // ending in 94 are read.
            iYear1 = ImportInfo.iSoftwareYear - 3; iYear2 = ImportInfo.iSoftwareYear - 4; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti95"; sStr2 = "args95"; sStr3 = "ar8895"; sStr4 = "arar95"; sStr5 = "ari8895"; sStr6 = "ardf95";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti94"; sStr2 = "args94"; sStr3 = "ar8894"; sStr4 = "arar94"; sStr5 = "ari8894"; sStr6 = "ardf94";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti93"; sStr2 = "args93"; sStr3 = "ar8893"; sStr4 = "arar93"; sStr5 = "ari8893"; sStr6 = "ardf93";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti96"; sStr2 = "args96"; sStr3 = "ar8896"; sStr4 = "arar96"; sStr5 = "arc8096"; sStr6 = "ardf96";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti917"; sStr2 = "args917"; sStr3 = "ar88917"; sStr4 = "arar917"; sStr5 = "arc80917"; sStr6 = "ardf917";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 4;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 5. With iSoftwareYear 2011 this is the last block whose iYear1, 2007, matches a
            // branch, and it reads the names ending in 92 for "2006-2007".
            iYear1 = ImportInfo.iSoftwareYear - 4; iYear2 = ImportInfo.iSoftwareYear - 5; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti94"; sStr2 = "args94"; sStr3 = "ar8894"; sStr4 = "arar94"; sStr5 = "ari8894"; sStr6 = "ardf94";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti93"; sStr2 = "args93"; sStr3 = "ar8893"; sStr4 = "arar93"; sStr5 = "ari8893"; sStr6 = "ardf93";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti92"; sStr2 = "args92"; sStr3 = "ar8892"; sStr4 = "arar92"; sStr5 = "ari8892"; sStr6 = "ardf92";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti95"; sStr2 = "args95"; sStr3 = "ar8895"; sStr4 = "arar95"; sStr5 = "ari8895"; sStr6 = "ardf95";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti96"; sStr2 = "args96"; sStr3 = "ar8896"; sStr4 = "arar96"; sStr5 = "ari8896"; sStr6 = "ardf96";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 5;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 6. With iSoftwareYear 2011, iYear1 is 2006 and no branch matches, so the names
            // ending in 92 from SrNo 5 are read again while Parti1 still moves on to "2005-2006".
            iYear1 = ImportInfo.iSoftwareYear - 5; iYear2 = ImportInfo.iSoftwareYear - 6; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti93"; sStr2 = "args93"; sStr3 = "ar8893"; sStr4 = "arar93"; sStr5 = "ari8893"; sStr6 = "ardf93";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti92"; sStr2 = "args92"; sStr3 = "ar8892"; sStr4 = "arar92"; sStr5 = "ari8892"; sStr6 = "ardf92";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti91"; sStr2 = "args91"; sStr3 = "ar8891"; sStr4 = "arar91"; sStr5 = "ari8891"; sStr6 = "ardf91";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti94"; sStr2 = "args94"; sStr3 = "ar8894"; sStr4 = "arar94"; sStr5 = "ari8894"; sStr6 = "ardf94";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti95"; sStr2 = "args95"; sStr3 = "ar8895"; sStr4 = "arar95"; sStr5 = "ari8895"; sStr6 = "ardf95";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 6;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 7. With a later software year such as 2016, iYear1 here is 2010, and the 2010
            // branch reads the names ending in 93.
            iYear1 = ImportInfo.iSoftwareYear - 6; iYear2 = ImportInfo.iSoftwareYear - 7; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti92"; sStr2 = "args92"; sStr3 = "ar8892"; sStr4 = "arar92"; sStr5 = "ari8892"; sStr6 = "ardf92";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti91"; sStr2 = "args91"; sStr3 = "ar8891"; sStr4 = "arar91"; sStr5 = "ari8891"; sStr6 = "ardf91";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti90"; sStr2 = "args90"; sStr3 = "ar8890"; sStr4 = "arar90"; sStr5 = "ari8890"; sStr6 = "ardf90";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti93"; sStr2 = "args93"; sStr3 = "ar8893"; sStr4 = "arar93"; sStr5 = "ari8893"; sStr6 = "ardf93";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti94"; sStr2 = "args94"; sStr3 = "ar8894"; sStr4 = "arar94"; sStr5 = "ari8894"; sStr6 = "ardf94";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 7;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 8. iYear1 is iSoftwareYear - 7, so it reaches 2007 only when iSoftwareYear is
            // 2014, and then the names ending in 99 are read.
            iYear1 = ImportInfo.iSoftwareYear - 7; iYear2 = ImportInfo.iSoftwareYear - 8; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti91"; sStr2 = "args91"; sStr3 = "ar8891"; sStr4 = "arar91"; sStr5 = "ari8891"; sStr6 = "ardf91";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti90"; sStr2 = "args90"; sStr3 = "ar8890"; sStr4 = "arar90"; sStr5 = "ari8890"; sStr6 = "ardf90";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti99"; sStr2 = "args99"; sStr3 = "ar8899"; sStr4 = "arar99"; sStr5 = "ari8899"; sStr6 = "ardf99";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti92"; sStr2 = "args92"; sStr3 = "ar8892"; sStr4 = "arar92"; sStr5 = "ari8892"; sStr6 = "ardf92";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti93"; sStr2 = "args93"; sStr3 = "ar8893"; sStr4 = "arar93"; sStr5 = "ari8893"; sStr6 = "ardf93";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 8;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 9. For iSoftwareYear 2017, iYear1 is 2009 and the names ending in 90 are read.
            iYear1 = ImportInfo.iSoftwareYear - 8; iYear2 = ImportInfo.iSoftwareYear - 9; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti90"; sStr2 = "args90"; sStr3 = "ar8890"; sStr4 = "arar90"; sStr5 = "ari8890"; sStr6 = "ardf90";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti99"; sStr2 = "args99"; sStr3 = "ar8899"; sStr4 = "arar99"; sStr5 = "ari8899"; sStr6 = "ardf99";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti98"; sStr2 = "args98"; sStr3 = "ar8898"; sStr4 = "arar98"; sStr5 = "ari8898"; sStr6 = "ardf98";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti91"; sStr2 = "args91"; sStr3 = "ar8891"; sStr4 = "arar91"; sStr5 = "ari8891"; sStr6 = "ardf91";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti92"; sStr2 = "args92"; sStr3 = "ar8892"; sStr4 = "arar92"; sStr5 = "ari8892"; sStr6 = "ardf92";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 9;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 10. iYear1 is iSoftwareYear - 9, so for 2020 it is 2011, and the last branch
            // reads the names ending in 91.
            iYear1 = ImportInfo.iSoftwareYear - 9; iYear2 = ImportInfo.iSoftwareYear - 10; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti99"; sStr2 = "args99"; sStr3 = "ar8899"; sStr4 = "arar99"; sStr5 = "ari8899"; sStr6 = "ardf99";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti98"; sStr2 = "args98"; sStr3 = "ar8898"; sStr4 = "arar98"; sStr5 = "ari8898"; sStr6 = "ardf98";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti97"; sStr2 = "args97"; sStr3 = "ar8897"; sStr4 = "arar97"; sStr5 = "ari8897"; sStr6 = "ardf97";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti90"; sStr2 = "args90"; sStr3 = "ar8890"; sStr4 = "arar90"; sStr5 = "ari8890"; sStr6 = "ardf90";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti91"; sStr2 = "args91"; sStr3 = "ar8891"; sStr4 = "arar91"; sStr5 = "ari8891"; sStr6 = "ardf91";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 10;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 11. From here on some sets use three-digit suffixes such as 986, still chosen
            // by iYear1 in the same way.
            iYear1 = ImportInfo.iSoftwareYear - 10; iYear2 = ImportInfo.iSoftwareYear - 11; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti98"; sStr2 = "args98"; sStr3 = "ar8898"; sStr4 = "arar98"; sStr5 = "ari8898"; sStr6 = "ardf98";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti97"; sStr2 = "args97"; sStr3 = "ar8897"; sStr4 = "arar97"; sStr5 = "ari8897"; sStr6 = "ardf97";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti986"; sStr2 = "args986"; sStr3 = "ar88986"; sStr4 = "arar986"; sStr5 = "ari88986"; sStr6 = "ardf986";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti99"; sStr2 = "args99"; sStr3 = "ar8899"; sStr4 = "arar99"; sStr5 = "ari8899"; sStr6 = "ardf99";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti90"; sStr2 = "args90"; sStr3 = "ar8890"; sStr4 = "arar90"; sStr5 = "ari8890"; sStr6 = "ardf90";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 11;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 12. iYear1 is iSoftwareYear - 11, so 2008 matches here only when iSoftwareYear
            // is 2019, and that branch reads the names ending in 986.
            iYear1 = ImportInfo.iSoftwareYear - 11; iYear2 = ImportInfo.iSoftwareYear - 12; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti97"; sStr2 = "args97"; sStr3 = "ar8897"; sStr4 = "arar97"; sStr5 = "ari8897"; sStr6 = "ardf97";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti986"; sStr2 = "args986"; sStr3 = "ar88986"; sStr4 = "arar986"; sStr5 = "ari88986"; sStr6 = "ardf986";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti985"; sStr2 = "args985"; sStr3 = "ar88985"; sStr4 = "arar985"; sStr5 = "ari88985"; sStr6 = "ardf985";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti98"; sStr2 = "args98"; sStr3 = "ar8898"; sStr4 = "arar98"; sStr5 = "ari8898"; sStr6 = "ardf98";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti99"; sStr2 = "args99"; sStr3 = "ar8899"; sStr4 = "arar99"; sStr5 = "ari8899"; sStr6 = "ardf99";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 12;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 13. For iSoftwareYear 2023, iYear1 is 2011 and the last branch reads the names
            // ending in 98.
            iYear1 = ImportInfo.iSoftwareYear - 12; iYear2 = ImportInfo.iSoftwareYear - 13; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti986"; sStr2 = "args986"; sStr3 = "ar88986"; sStr4 = "arar986"; sStr5 = "ari88986"; sStr6 = "ardf986";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti985"; sStr2 = "args985"; sStr3 = "ar88985"; sStr4 = "arar985"; sStr5 = "ari88985"; sStr6 = "ardf985";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti984"; sStr2 = "args984"; sStr3 = "ar88984"; sStr4 = "arar984"; sStr5 = "ari88984"; sStr6 = "ardf984";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti97"; sStr2 = "args97"; sStr3 = "ar8897"; sStr4 = "arar97"; sStr5 = "ari8897"; sStr6 = "ardf97";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti98"; sStr2 = "args98"; sStr3 = "ar8898"; sStr4 = "arar98"; sStr5 = "ari8898"; sStr6 = "ardf98";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 13;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 14. iYear1 is iSoftwareYear - 13, for example 2010 when iSoftwareYear is 2023,
            // which selects the names ending in 986.
            iYear1 = ImportInfo.iSoftwareYear - 13; iYear2 = ImportInfo.iSoftwareYear - 14; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti985"; sStr2 = "args985"; sStr3 = "ar88985"; sStr4 = "arar985"; sStr5 = "ari88985"; sStr6 = "ardf985";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti984"; sStr2 = "args984"; sStr3 = "ar88984"; sStr4 = "arar984"; sStr5 = "ari88984"; sStr6 = "ardf984";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti983"; sStr2 = "args983"; sStr3 = "ar88983"; sStr4 = "arar983"; sStr5 = "ari88983"; sStr6 = "ardf983";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti986"; sStr2 = "args986"; sStr3 = "ar88986"; sStr4 = "arar986"; sStr5 = "ari88986"; sStr6 = "ardf986";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti97"; sStr2 = "args97"; sStr3 = "ar8897"; sStr4 = "arar97"; sStr5 = "ari8897"; sStr6 = "ardf97";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 14;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 15. With iSoftwareYear 2023, iYear1 is 2009 and the names ending in 984 are
            // read.
            iYear1 = ImportInfo.iSoftwareYear - 14; iYear2 = ImportInfo.iSoftwareYear - 15; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti984"; sStr2 = "args984"; sStr3 = "ar88984"; sStr4 = "arar984"; sStr5 = "ari88984"; sStr6 = "ardf984";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti983"; sStr2 = "args983"; sStr3 = "ar88983"; sStr4 = "arar983"; sStr5 = "ari88983"; sStr6 = "ardf983";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti982"; sStr2 = "args982"; sStr3 = "ar88982"; sStr4 = "arar982"; sStr5 = "ari88982"; sStr6 = "ardf982";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti985"; sStr2 = "args985"; sStr3 = "ar88985"; sStr4 = "arar985"; sStr5 = "ari88985"; sStr6 = "ardf985";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti986"; sStr2 = "args986"; sStr3 = "ar88986"; sStr4 = "arar986"; sStr5 = "ari88986"; sStr6 = "ardf986";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 15;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);

            // SrNo 16 is the oldest year copied and ends in iSoftwareYear - 15. With 2023 that is
            // "2007-2008", reading the names ending in 982.
            iYear1 = ImportInfo.iSoftwareYear - 15; iYear2 = ImportInfo.iSoftwareYear - 16; sFinancialYear = iYear2.ToString() + "-" + iYear1.ToString();
            if (iYear1 == 2009)
            {
                sStr1 = "arti983"; sStr2 = "args983"; sStr3 = "ar88983"; sStr4 = "arar983"; sStr5 = "ari88983"; sStr6 = "ardf983";
            }
            else if (iYear1 == 2008)
            {
                sStr1 = "arti982"; sStr2 = "args982"; sStr3 = "ar88982"; sStr4 = "arar982"; sStr5 = "ari88982"; sStr6 = "ardf982";
            }
            else if (iYear1 == 2007)
            {
                sStr1 = "arti981"; sStr2 = "args981"; sStr3 = "ar88981"; sStr4 = "arar981"; sStr5 = "ari88981"; sStr6 = "ardf981";
            }
            else if (iYear1 == 2010)
            {
                sStr1 = "arti984"; sStr2 = "args984"; sStr3 = "ar88984"; sStr4 = "arar984"; sStr5 = "ari88984"; sStr6 = "ardf984";
            }
            else if (iYear1 >= 2011)
            {
                sStr1 = "arti985"; sStr2 = "args985"; sStr3 = "ar88985"; sStr4 = "arar985"; sStr5 = "ari88985"; sStr6 = "ardf985";
            }

            dra1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
            dra1["ClientId"] = sCodeForSave;
            dra1["EmployerId"] = 1;
            dra1["HeadType"] = "Arrear";
            dra1["SrNo"] = 16;
            dra1["Parti1"] = sFinancialYear;
            dra1["Amount1"] = ImportTax.cInt(dro[sStr1]);
            dra1["Amount2"] = ImportTax.cInt(dro[sStr2]);
            dra1["Amount3"] = ImportTax.cInt(dro[sStr3]);
            dra1["Amount4"] = ImportTax.cInt(dro[sStr4]);
            dra1["Amount5"] = ImportTax.cInt(dro[sStr5]);
            dra1["Amount6"] = ImportTax.cInt(dro[sStr6]);
            dra1["EmpCode"] = "Emp1";
            // After this sixteenth Add, all of the client's rows exist in both tables in the Added
            // state, and those are the rows UpdateData's adapters insert.
            TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dra1);
        }

        /// <summary>
        /// Prepares the destination tables without reading any data. With SET FMTONLY ON, SQL
        /// Server returns only column metadata, so Fill creates tables that have the TBLAA and
        /// TBLSALOTHER columns but no rows. Because the tables start empty, the adapters later have
        /// nothing to update or delete and only insert.
        /// </summary>
        void FillSQLInfo()
        {
            SqlConnection sqlCon_AA = ImportInfo.sqlConSoftware;
            // Close followed by Open puts the shared connection in a fresh open state whatever
            // state it was in. Close on an already closed SqlConnection does nothing.
            sqlCon_AA.Close();
            sqlCon_AA.Open();

            sqlCmd_AA = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLAA;SET FMTONLY OFF;", sqlCon_AA);
            sqlDa_AA = new SqlDataAdapter(sqlCmd_AA);
            sqlCBuilder_AA = new SqlCommandBuilder(sqlDa_AA);
            // The insert command is generated now, while the connection is open, and passing true
            // names its parameters after the columns. Only an insert command is set up because
            // these tables receive new rows only here.
            sqlDa_AA.InsertCommand = sqlCBuilder_AA.GetInsertCommand(true);
            sqlDa_AA.Fill(sqlDs_AA, "sqlTbl_AA");

            if (sqlDs_AA != null && sqlDs_AA.Tables.Count > 0)
            {
                sqlTbl_AA = sqlDs_AA.Tables[0];
                dvSql_AA = sqlTbl_AA.DefaultView;
            }

            sqlCmd_TBLSALOTHER = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLSALOTHER;SET FMTONLY OFF;", sqlCon_AA);
            sqlDa_TBLSALOTHER = new SqlDataAdapter(sqlCmd_TBLSALOTHER);
            sqlCBuilder_TBLSALOTHER = new SqlCommandBuilder(sqlDa_TBLSALOTHER);
            sqlDa_TBLSALOTHER.InsertCommand = sqlCBuilder_TBLSALOTHER.GetInsertCommand(true);
            sqlDa_TBLSALOTHER.Fill(sqlDs_TBLSALOTHER, "sqlTbl_TBLSALOTHER");

            if (sqlDs_TBLSALOTHER != null && sqlDs_TBLSALOTHER.Tables.Count > 0)
            {
                // Assigning the static field replaces any table an earlier run left there, so the
                // rows cleared and added later in Import all belong to this fresh table.
                TaxStatic.sqlTbl_TBLSALOTHER = sqlDs_TBLSALOTHER.Tables[0];
                dvSql_TBLSALOTHER = TaxStatic.sqlTbl_TBLSALOTHER.DefaultView;
            }
        }

        /// <summary>
        /// Loads every row of the old year's AA table into oleDs_AA, which Import then filters per
        /// client. The connection is needed only during Fill, and the finally block closes it even
        /// when the query fails.
        /// </summary>
        void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(1, "Retrieving AA Data from Old Tax Software");

            string sOldTaxDBPath;
            // Table and folder names come from the two-digit year plus 10. iSoftwareYear 2011
            // gives 11, then 21, so the table is AA921 inside the folder Database\Data921. A year
            // of 2000 or less is used as it stands before the 10 is added.
            int iStart = ImportInfo.iSoftwareYear;
            if (iStart > 2000)
            {
                iStart = iStart - 2000;
            }
            iStart = iStart + 10;
            OldTblName = "AA9" + iStart.ToString();
            sOldTaxDBPath = "Database\\Data9" + iStart.ToString();
            // A separator is added only when the configured old path does not already end in one,
            // so a path with or without a trailing backslash yields exactly one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sOldTaxDBPath = "\\" + sOldTaxDBPath;
            }
            sOldTaxDBPath = ImportInfo.sSoftwareOldPath + sOldTaxDBPath;

            oleCon_AA = ImportCommonFunctions.GetFoxConn(sOldTaxDBPath);
            oleCon_AA.Open();
            try
            {
                // The table name is joined into the query text because an OLE DB parameter cannot
                // stand for a table name.
                oleCmd_AA = new OleDbCommand("Select * from  " + OldTblName, oleCon_AA);
                oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
                oleDa_AA.Fill(oleDs_AA, OldTblName);

                if (oleDs_AA != null && oleDs_AA.Tables.Count > 0)
                {
                    oleTbl_AA = oleDs_AA.Tables[0];
                    oleDv_AA = oleTbl_AA.DefaultView;
                }
            }
            finally
            {
                oleCon_AA.Close();
            }
        }

        /// <summary>
        /// Writes the import inside the caller's transaction. Existing rows of all clients in
        /// ImportInfo.sPartyNewList are deleted from both tables first, and then the adapters
        /// insert the new rows, so the imported data replaces what was there rather than
        /// duplicating it. Any SQL error propagates to the caller, which owns the transaction and
        /// its rollback, and the method returns true whenever it completes.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_AA, sqlT);
            ImportInfo.AssignTransaction(sqlDa_TBLSALOTHER, sqlT);

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            // The delete command must also carry the transaction, because SqlClient refuses to run
            // a command on a connection with a pending local transaction unless the command's
            // Transaction property is that transaction.
            cmd.Transaction = sqlT;
            // sPartyNewList is placed directly inside IN (...), so it must already be a
            // comma-separated list of SQL literals. The delete covers every client in that list,
            // even one for which the old data had no row.
            cmd.CommandText = "delete from TblAA where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();

            // TBLSALOTHER rows of these clients are removed for every head type, not only Arrear,
            // before the Arrear rows built here are inserted.
            cmd.CommandText = "delete from TBLSALOTHER where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();

            
            // Update sends each Added row through the generated InsertCommand. It works on the
            // whole table, so the RowFilters that Import left on the default views do not limit
            // what is saved.
            sqlDa_AA.Update(sqlTbl_AA);
            sqlDa_TBLSALOTHER.Update(TaxStatic.sqlTbl_TBLSALOTHER);

            ImportInfo.SetErrorTrack(sqlTbl_AA);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_TBLSALOTHER);
            return true;
        }
    }
}
