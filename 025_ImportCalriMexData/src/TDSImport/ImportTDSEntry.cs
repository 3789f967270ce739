/*
 * Copies tax deduction records from the old per-form data files into in-memory tables shaped like
 * the SQL tables, then writes them to SQL Server in one transaction. Import runs first: it loads
 * empty schemas for five SQL tables into the shared TDSStatic tables, reads the next free ids,
 * then walks three old form tables company by company and turns each old row into new rows through
 * ImportRow. UpdateData runs afterwards with a caller's transaction: for each table it deletes
 * existing rows for the deductor codes in ImportInfo.sPartyNewList and inserts the rows Import
 * added. The adapters UpdateData uses are created only during Import, so the two must be called in
 * that order.
 */
#pragma warning disable 108
#pragma warning restore 108

using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using ImportCalriMexData.TaxImport;

namespace ImportCalriMexData.TDSImport
{
    class ImportTDSEntry
    {
        #region Global Declarations

        /// <summary>
        /// Codes of the company now being imported: sCodeForImport matches rows in the old files
        /// and the deductee table, and sCodeForSave is the DeductorCode written to every new row.
        /// Import sets both per log row, and ImportRow, GetIssueNo and GetDedIdOnFoxCode read them.
        /// </summary>
        string sCodeForImport,sCodeForSave;
        /// <summary>
        /// Position in the filtered old view. Import resets it for each company and advances it
        /// after each ImportRow call.
        /// </summary>
        int i;

        /// <summary>
        /// Old rows for the current form, replaced on each pass of the form loop and narrowed by
        /// RowFilter to one company at a time.
        /// </summary>
        private DataView oleDv_TDSEntry;
        private string OldTblName;

        #region Variable Declaration Listing
        /// <summary>
        /// Each group below holds the connection, command, adapter, command builder and DataSet for
        /// one target table. The FillSQLInfo method of the same suffix sets them up, and the
        /// matching UpdateData method reuses the adapter.
        /// </summary>
        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        SqlDataAdapter sqlDa;
        SqlCommandBuilder sqlCBuilder;
        DataSet sqlDs = new DataSet();
        DataView dvSql = new DataView();
        private DataView dvSql_TDSEntry;
        /// <summary>
        /// Next TaxDeductionEntryNo to assign. It is stored in a row first and then incremented, so
        /// each imported entry gets a new number.
        /// </summary>
        int NxtTDSEntryId;
        private string FormNo;

        SqlConnection sqlCon_Adj;
        SqlCommand sqlCmd_Adj;
        SqlDataAdapter sqlDa_Adj;
        SqlCommandBuilder sqlCBuilder_Adj;
        DataSet sqlDs_Adj = new DataSet();
        DataView dvSql_Adj = new DataView();
        /// <summary>
        /// Last adjustment id used. ImportRow increments it before storing it, unlike
        /// NxtTDSEntryId.
        /// </summary>
        int NxtAdjId;

        SqlConnection sqlCon_16AMst;
        SqlCommand sqlCmd_16AMst;
        SqlDataAdapter sqlDa_16AMst;
        SqlCommandBuilder sqlCBuilder_16AMst;
        DataSet sqlDs_16AMst = new DataSet();
        DataView dvSql_16AMst = new DataView();
        /// <summary>
        /// Highest IssueNo known so far, taken from the database max and incremented before each
        /// new certificate master row.
        /// </summary>
        int NxtIssueNo;


        SqlConnection sqlCon_16ADtl;
        SqlCommand sqlCmd_16ADtl;
        SqlDataAdapter sqlDa_16ADtl;
        SqlCommandBuilder sqlCBuilder_16ADtl;
        DataSet sqlDs_16ADtl = new DataSet();
        DataView dvSql_16ADtl = new DataView();

        SqlConnection sqlCon_15GH;
        SqlCommand sqlCmd_15GH;
        SqlDataAdapter sqlDa_15GH;
        SqlCommandBuilder sqlCBuilder_15GH;
        DataSet sqlDs_15GH = new DataSet();
        DataView dvSql_15GH = new DataView();
        /// <summary>
        /// Next 15GH entry id, used and then incremented in the same way as NxtTDSEntryId.
        /// </summary>
        int Nxt15GHEntryId;

        SqlConnection sqlCon_15Shdls;
        SqlCommand sqlCmd_15Shdls;
        SqlDataAdapter sqlDa_15Shdls;
        SqlCommandBuilder sqlCBuilder_15Shdls;
        DataSet sqlDs_15Shdls = new DataSet();
        DataView dvSql_15Shdls = new DataView();

        #endregion

        #endregion

        #region Update Combined Data
        /// <summary>
        /// Saves all five tables inside sqlT in a fixed order: TDS entries, adjustments, 16A
        /// masters, 16A details, then 15GH rows. Each step deletes the rows for the new party list
        /// before inserting, so running the import again replaces those deductors' rows instead of
        /// adding to them. It always returns true; a failing command throws out of it, and the
        /// caller handles the transaction.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {

            // The adapter's insert command must run on the same transaction as the delete,
            // otherwise the two would not commit or roll back together.
            ImportInfo.AssignTransaction(sqlDa, sqlT);

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;

            // Records the highest entry number staged by this import before saving. On an empty
            // table the value is left unchanged.
            if (TDSStatic.sqlTbl_TDSEntry.Rows.Count > 0)
                TDSImport.LstTdsEntryId = Convert.ToInt32(TDSStatic.sqlTbl_TDSEntry.Compute("Max(TaxDeductionEntryNo)", ""));

            ImportInfo.ReportProgress(3, "Updating TDSEntries");
            ImportInfo.WriteLog("Updating TDSEntries", true);

            // The IN list is built from ImportInfo.sPartyNewList exactly as given, so that string
            // must already be a valid comma-separated SQL list.
            sqlCmd.CommandText = "delete from Tbl_tds_TaxDeductionEntry where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            // Only rows added by ImportRow are pending, so Update sends just inserts through the
            // builder-made InsertCommand.
            sqlDa.Update(TDSStatic.sqlTbl_TDSEntry);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_TDSEntry);


            // These calls come after the entry table is saved, and 16A details are written inside
            // UpdateData_16AMst after their masters.
            UpdateData_Adj(sqlT);
            UpdateData_16AMst(sqlT);
            UpdateData_15GH(sqlT);
            return true;
        }
        #endregion

        #region Update Adj,16a
        /// <summary>
        /// Deletes and re-inserts adjustment rows for the new deductors, inside the same
        /// transaction as the entries.
        /// </summary>
        private bool UpdateData_Adj(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_Adj, sqlT);

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;
                      
            ImportInfo.ReportProgress(3," Updating Adjustments ");
            ImportInfo.WriteLog("Updating Adjustments", true);

            sqlCmd.CommandText = "delete from Tbl_tds_AdjustmentEntry where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlDa_Adj.Update(TDSStatic.sqlTbl_Adj);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_Adj);

            return true;
        }

        /// <summary>
        /// Saves certificate master rows and then calls UpdateData_16ADtl, so detail rows are
        /// inserted after the masters they refer to by IssueNo.
        /// </summary>
        private bool UpdateData_16AMst(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_16AMst, sqlT);

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;

            ImportInfo.ReportProgress(3, " Updating Certificate ");
            ImportInfo.WriteLog(" Updating Certificate ", true);

            sqlCmd.CommandText = "delete from tbl_tds_16AMaster where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlDa_16AMst.Update(TDSStatic.sqlTbl_16AMst);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_16AMst);

           
            // The return value is not checked; an exception in the detail save propagates to
            // UpdateData.
            UpdateData_16ADtl(sqlT);
            return true;
        }

        /// <summary>
        /// Deletes and re-inserts 16A detail rows. It is called only from UpdateData_16AMst.
        /// </summary>
        private bool UpdateData_16ADtl(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_16ADtl, sqlT);

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;

            sqlCmd.CommandText = "delete from tbl_tds_16ADetail where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            

            sqlDa_16ADtl.Update(TDSStatic.sqlTbl_16ADtl);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_16ADtl);
            return true;
        }

        /// <summary>
        /// Saves the 15GH rows after dropping the two helper columns that FillSQLInfo_15GH added
        /// for matching during import.
        /// </summary>
        private bool UpdateData_15GH(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_15GH, sqlT);
            // sqlDs_15GH.Tables[0] is the same table as TDSStatic.sqlTbl_15GH. Removing a column
            // that is absent throws, so this method works once per Import.
            sqlDs_15GH.Tables[0].Columns.Remove("FoxDeducteeId");
            sqlDs_15GH.Tables[0].Columns.Remove("sCodeForImport");
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;

            sqlCmd.CommandText = "delete from tbl_tds_15GHDetail where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlDa_15GH.Update(TDSStatic.sqlTbl_15GH);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_15GH);

            return true;
        }

        #endregion

        #region Fill SQLDatas
        /// <summary>
        /// Gets an empty DataTable with the target table's columns and leaves sqlDa ready to insert
        /// rows from it. The FormNo argument is not used in the body.
        /// </summary>
        private DataTable FillSQLInfo(string Information, string FormNo, string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;

            // Closing first lets Open succeed whether or not the shared connection was already
            // open.
            sqlCon.Close();
            sqlCon.Open();

            // With FMTONLY ON the server returns only column metadata, so Fill builds the columns
            // without loading any rows.
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);
            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            // Passing true makes the generated insert parameters use column names rather than
            // positional names.
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);

            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);


            // Each FillSQLInfo variant has its own DataSet, so Tables[0] is the table just filled,
            // as long as the method runs once per DataSet.
            return sqlDs.Tables[0];
        }
        private DataTable FillSQLInfo_Adj(string Information,string FormNo,string SqlTblName)
        {
            sqlCon_Adj = ImportInfo.sqlConSoftware;

            sqlCon_Adj.Close();
            sqlCon_Adj.Open();

            sqlCmd_Adj = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon_Adj);
            sqlDa_Adj = new SqlDataAdapter(sqlCmd_Adj);
            sqlCBuilder_Adj = new SqlCommandBuilder(sqlDa_Adj);
            sqlDa_Adj.InsertCommand = sqlCBuilder_Adj.GetInsertCommand(true);

            sqlDa_Adj.Fill(sqlDs_Adj,"sqlTbl_" + Information);


            return sqlDs_Adj.Tables[0];
        }
        private DataTable FillSQLInfo_16AMst(string Information, string FormNo, string SqlTblName)
        {
            sqlCon_16AMst = ImportInfo.sqlConSoftware;

            sqlCon_16AMst.Close();
            sqlCon_16AMst.Open();

            sqlCmd_16AMst = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon_16AMst);
            sqlDa_16AMst = new SqlDataAdapter(sqlCmd_16AMst);
            sqlCBuilder_16AMst = new SqlCommandBuilder(sqlDa_16AMst);
            sqlDa_16AMst.InsertCommand = sqlCBuilder_16AMst.GetInsertCommand(true);

            sqlDa_16AMst.Fill(sqlDs_16AMst, "sqlTbl_" + Information);


            return sqlDs_16AMst.Tables[0];
        }

        private DataTable FillSQLInfo_16ADtl(string Information, string FormNo, string SqlTblName)
        {
            sqlCon_16ADtl = ImportInfo.sqlConSoftware;

            sqlCon_16ADtl.Close();
            sqlCon_16ADtl.Open();

            sqlCmd_16ADtl = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon_16ADtl);
            sqlDa_16ADtl = new SqlDataAdapter(sqlCmd_16ADtl);
            sqlCBuilder_16ADtl = new SqlCommandBuilder(sqlDa_16ADtl);
            sqlDa_16ADtl.InsertCommand = sqlCBuilder_16ADtl.GetInsertCommand(true);

            sqlDa_16ADtl.Fill(sqlDs_16ADtl, "sqlTbl_" + Information);


            return sqlDs_16ADtl.Tables[0];
        }

        /// <summary>
        /// Works like FillSQLInfo, and then adds two untyped columns that ImportRow fills with the
        /// old deductee code and company code. UpdateData_15GH removes them before saving.
        /// </summary>
        private DataTable FillSQLInfo_15GH(string Information, string FormNo, string SqlTblName)
        {
            sqlCon_15GH = ImportInfo.sqlConSoftware;

            sqlCon_15GH.Close();
            sqlCon_15GH.Open();

            sqlCmd_15GH = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon_15GH);
            sqlDa_15GH = new SqlDataAdapter(sqlCmd_15GH);
            sqlCBuilder_15GH = new SqlCommandBuilder(sqlDa_15GH);
            sqlDa_15GH.InsertCommand = sqlCBuilder_15GH.GetInsertCommand(true);

            sqlDa_15GH.Fill(sqlDs_15GH, "sqlTbl_" + Information);
            sqlDs_15GH.Tables[0].Columns.Add("FoxDeducteeId");
            sqlDs_15GH.Tables[0].Columns.Add("sCodeForImport");
            return sqlDs_15GH.Tables[0];
        }

        #endregion

        #region Import
        /// <summary>
        /// Loads the empty target tables, reads starting ids from the database, then imports every
        /// flagged old row for the three forms and the companies in TDSStatic.TDSImportLog. Rows
        /// are only staged in memory; nothing is written until UpdateData. It always returns an
        /// empty string, and any error in a company's rows is logged and rethrown.
        /// </summary>
        public string Import()
        {
            // The DataTables are stored in TDSStatic, and ImportRow and UpdateData work on those
            // shared instances.
            TDSStatic.sqlTbl_TDSEntry = FillSQLInfo("TDSEntry", "", "tbl_tds_TaxDeductionEntry");
            dvSql_TDSEntry = TDSStatic.sqlTbl_TDSEntry.DefaultView;

            TDSStatic.sqlTbl_Adj = FillSQLInfo_Adj("Adjustment ", "", "tbl_tds_AdjustmentEntry");
            dvSql_Adj = TDSStatic.sqlTbl_Adj.DefaultView;

            TDSStatic.sqlTbl_16AMst = FillSQLInfo_16AMst("Form 16A Details","","tbl_tds_16AMaster");
            dvSql_16AMst = TDSStatic.sqlTbl_16AMst.DefaultView;

            TDSStatic.sqlTbl_16ADtl = FillSQLInfo_16ADtl("Form 16A Details","","tbl_tds_16ADetail");
            dvSql_16ADtl = TDSStatic.sqlTbl_16ADtl.DefaultView;

            TDSStatic.sqlTbl_15GH = FillSQLInfo_15GH(" 15 G/H Entries", "", "tbl_tds_15GHDetail");
            dvSql_15GH = TDSStatic.sqlTbl_15GH.DefaultView;

            #region To Get Next EntryId

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;

            // One statement returns the row count and the identity value SQL Server reports for
            // the table, through output parameters.
            sqlCmd.CommandText = "SELECT @NoOfRec=COUNT(*),@Nxtidnt=ident_current ('tbl_tds_taxdeductionentry')" +
                                "FROM tbl_tds_taxdeductionentry";

            #region ParametersAdded
            sqlCmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
            sqlCmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);

            sqlCmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            sqlCmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
            #endregion

            sqlCmd.ExecuteNonQuery();

            #region Variablizing The output parameter
            int n = 0, m = 0;

            n = Convert.ToInt32(sqlCmd.Parameters["@NoOfRec"].Value);
            m = Convert.ToInt32(sqlCmd.Parameters["@Nxtidnt"].Value);

            // When the table has no rows, the reported identity value is used as the next id.
            // Otherwise the next id is one past it. For example, with rows present and an identity
            // value of 57, the first new entry is 58.
            if (n == 0)
                NxtTDSEntryId = m;
            else
                NxtTDSEntryId = m + 1;

            #endregion
            #endregion

            #region To Get Next AdjId
            SqlCommand sqlCmd_Adj = new SqlCommand();
            sqlCmd_Adj.Connection = ImportInfo.sqlConSoftware;


            sqlCmd_Adj.CommandText = "SELECT @NoOfRec=COUNT(*),@Nxtidnt=ident_current ('tbl_tds_AdjustmentEntry')" +
                                "FROM tbl_tds_AdjustmentEntry";

            #region ParametersAdded
            sqlCmd_Adj.Parameters.Add("@NoOfRec", SqlDbType.Int);
            sqlCmd_Adj.Parameters.Add("@Nxtidnt", SqlDbType.Int);

            sqlCmd_Adj.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            sqlCmd_Adj.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
            #endregion

            sqlCmd_Adj.ExecuteNonQuery();

            #region Variablizing The output parameter
            n = 0;
            m = 0;

            n = Convert.ToInt32(sqlCmd_Adj.Parameters["@NoOfRec"].Value);
            m = Convert.ToInt32(sqlCmd_Adj.Parameters["@Nxtidnt"].Value);

            // Same rule as for entries, but ImportRow adds one more before each use. For example,
            // with rows present and an identity of 10, NxtAdjId becomes 11 and the first
            // adjustment stored gets 12.
            if (n == 0)
                NxtAdjId = m;
            else
                NxtAdjId = m + 1;

            #endregion
            #endregion

            #region To get 16A Issue No
            SqlCommand sqlCmd_16A = new SqlCommand();
            sqlCmd_16A.Connection = ImportInfo.sqlConSoftware;
            // With no certificates this gives 0, so the first new IssueNo becomes 1.
            sqlCmd_16A.CommandText = "select isnull(max(IssueNo),0) from tbl_tds_16AMaster";
            NxtIssueNo = Convert.ToInt32(sqlCmd_16A.ExecuteScalar());
            #endregion

            #region To get FormNo 15 G/H

            SqlCommand sqlCmd_15GH = new SqlCommand();
            sqlCmd_15GH.Connection = ImportInfo.sqlConSoftware;


            sqlCmd_15GH.CommandText = "SELECT @NoOfRec=COUNT(*),@Nxtidnt=ident_current ('tbl_tds_15GHDetail')" +
                                "FROM tbl_tds_15GHDetail";

            #region ParametersAdded
            sqlCmd_15GH.Parameters.Add("@NoOfRec", SqlDbType.Int);
            sqlCmd_15GH.Parameters.Add("@Nxtidnt", SqlDbType.Int);

            sqlCmd_15GH.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            sqlCmd_15GH.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
            #endregion

            sqlCmd_15GH.ExecuteNonQuery();

            #region Variablizing The output parameter
            n = 0;
            m = 0;

            n = Convert.ToInt32(sqlCmd_15GH.Parameters["@NoOfRec"].Value);
            m = Convert.ToInt32(sqlCmd_15GH.Parameters["@Nxtidnt"].Value);

            // Same rule for 15GH ids as for entries. These ids are used as they are and then
            // incremented.
            if (n == 0)
                Nxt15GHEntryId = m;
            else
                Nxt15GHEntryId = m + 1;

            #endregion
            #endregion

            // Runs three passes, one per form code, each paired with the old table that holds its
            // rows. FormNo is also a field, and ImportRow and ReturnSectionId use it to pick the
            // section lookup.
            for (int iForm = 1; iForm < 4; iForm++)
            {
                switch (iForm)
                {
                    case 1:
                        FormNo = "26Q";
                        OldTblName = "F26AIN";
                        break;
                    case 2:
                        FormNo = "27Q";
                        OldTblName = "F26CIN";
                        break;
                    case 3:
                        FormNo = "27EQ";
                        OldTblName = "F26JIN";
                        break;
                }

                // Re-reads the old data file for each form. The progress text includes the old
                // table name.
                oleDv_TDSEntry = FillOldTDSInfo("TDSEntry from " + OldTblName, FormNo, OldTblName);
                ImportInfo.ReportProgress(3, "Importing Form " + FormNo.ToString() + " TDSEntries");
                ImportInfo.WriteLog("Importing Form " + FormNo + " TDSEntries", true);


                if (oleDv_TDSEntry.Count > 0)
                {
                    // Each row of the import log pairs the company code in the old files with the
                    // code to save. Each company is filtered and imported in turn.
                    for (int j = 0; j < TDSStatic.TDSImportLog.Rows.Count; j++)
                    {
                        try
                        {
                            sCodeForImport = TDSStatic.TDSImportLog.Rows[j]["sCodeForImport"].ToString();
                            sCodeForSave = TDSStatic.TDSImportLog.Rows[j]["sCodeForSave"].ToString();
                            // The filter limits the old rows to the current company. Quotes are
                            // doubled so a code containing an apostrophe still forms a valid filter.
                            oleDv_TDSEntry.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                            ImportInfo.WriteLog("Importing TDS Entries For DeductorCode: " + sCodeForSave, false);
                            i = 0;

                            // ImportRow adds rows only to the SQL-side tables, so the filtered old
                            // view keeps the same count while i walks through it.
                            while (oleDv_TDSEntry.Count > 0 && i < oleDv_TDSEntry.Count)
                            {
                                ImportRow(oleDv_TDSEntry[i].Row, FormNo);
                                i++;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // The failing company code is logged before the stack trace. The
                            // exception is then rethrown, so the whole import stops at the first
                            // error.
                            ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                            ImportInfo.WriteLog(ex.Message, false);
                            ImportInfo.WriteLog(ex.StackTrace, false);
                            throw;
                        }
                    }
                }

            }
            ImportInfo.WriteLog("TDSEntry Import Completed", true);// End Note

            // No message is ever returned. Failures arrive as exceptions.
            return "";
        }
        #endregion

        #region Import Row
        /// <summary>
        /// Converts one old row into new staged rows. Rows whose Nature is not 15G, 15H, 15I or 15J
        /// become a TDS entry plus one adjustment, and a certificate master and detail when a
        /// certificate number is present. The four listed natures become a 15GH row plus a TDS
        /// entry. The id counters advance only when rows are actually added.
        /// </summary>
        private void ImportRow(DataRow dtRow, string FormNo)
        {
            DataRow dtTDSRow = TDSStatic.sqlTbl_TDSEntry.NewRow();
            string comment;

            if (Convert.ToString(dtRow["Nature"]).Trim() != "15G" && Convert.ToString(dtRow["Nature"]).Trim() != "15H" &&
                Convert.ToString(dtRow["Nature"]).Trim() != "15I" && Convert.ToString(dtRow["Nature"]).Trim() != "15J")
            {
                // The comment string only gathers ids and is not stored or logged in this method.
                comment = NxtTDSEntryId.ToString() + "      ";

                dtTDSRow["TaxDeductionEntryNo"] = NxtTDSEntryId;
                dtTDSRow["DeductorCode"] = sCodeForSave;
                dtTDSRow["Quarter"] = dtRow["Term"].ToString().Trim();
                // Maps the old deductee code, within the current company, to the new DeducteeId.
                // An unmatched code gives 0.
                dtTDSRow["DeducteeId"] = GetDedIdOnFoxCode(Convert.ToInt32(dtRow["Code"]), sCodeForImport);
                dtTDSRow["CreditDate"] = ImportTax.cDate(dtRow["Frinpadt"]);
                dtTDSRow["DeductionDate"] = ImportTax.cDate(dtRow["Frdtxdet"]);

                // A blank Tfrm skips the row completely: no entry, adjustment or certificate is
                // added, and NxtTDSEntryId stays the same.
                if (dtRow["Tfrm"].ToString().Trim() == "")
                    return;
                dtTDSRow["SectionId"] = ReturnSectionId(dtRow["Tfrm"].ToString().Trim(), FormNo);

                dtTDSRow["AmountPaid"] = ImportTax.cDbl(dtRow["framtint"]);
                dtTDSRow["TaxRate"] = ImportTax.cDbl(dtRow["Rate"]);
                dtTDSRow["SurchargeRate"] = ImportTax.cDbl(dtRow["Fsurate"]);
                dtTDSRow["CessRate"] = ImportTax.cDbl(dtRow["Cessrate"]);
                dtTDSRow["HCsRate"] = ImportTax.cDbl(dtRow["Hcessrate"]);
                dtTDSRow["TaxDeductedAmt"] = ImportTax.cDbl(dtRow["Ftds"]);
                dtTDSRow["ScAmt"] = ImportTax.cDbl(dtRow["Fsur"]);

                // Chooses how to split cess. If Fcess equals lcess plus Hcess, or if Ftds plus
                // Fsur plus lcess plus Hcess equals Chala1, the two parts are kept. Otherwise the
                // whole Fcess goes to CsAmt and HCsAmt is 0. For example, Fcess 30, lcess 20,
                // Hcess 10 gives 20 and 10. With Fcess 30, lcess 0, Hcess 0, Ftds 1000 and Chala1
                // 1030, the first check fails (30 ≠ 0) and the second fails (1000 ≠ 1030), so
                // CsAmt becomes 30.
                if ((Convert.ToDecimal(ImportTax.cDbl(dtRow["Fcess"])) == (Convert.ToDecimal(ImportTax.cDbl(dtRow["lcess"])) + Convert.ToDecimal(ImportTax.cDbl(dtRow["Hcess"])))))
                {
                    dtTDSRow["CsAmt"] = ImportTax.cDbl(dtRow["lcess"]);
                    dtTDSRow["HCsAmt"] = ImportTax.cDbl(dtRow["Hcess"]);
                }
                else if ((ImportTax.cDbl(dtRow["Ftds"]) + ImportTax.cDbl(dtRow["Fsur"]) + ImportTax.cDbl(dtRow["lcess"]) + ImportTax.cDbl(dtRow["Hcess"]) == ImportTax.cDbl(dtRow["Chala1"])))
                {
                    dtTDSRow["CsAmt"] = ImportTax.cDbl(dtRow["lcess"]);
                    dtTDSRow["HCsAmt"] = ImportTax.cDbl(dtRow["Hcess"]);
                }
                else if ((ImportTax.cDbl(dtRow["Ftds"]) + ImportTax.cDbl(dtRow["Fsur"]) + ImportTax.cDbl(dtRow["Fcess"]) == ImportTax.cDbl(dtRow["Chala1"])))
                {
                    dtTDSRow["CsAmt"] = ImportTax.cDbl(dtRow["Fcess"]);
                    dtTDSRow["HCsAmt"] = 0;
                }
                else
                {
                    dtTDSRow["CsAmt"] = ImportTax.cDbl(dtRow["Fcess"]);
                    dtTDSRow["HCsAmt"] = 0;
                }

                // A null Book46 becomes false instead of failing in Convert.ToBoolean.
                dtTDSRow["BookEntry"] = dtRow["Book46"] != DBNull.Value && Convert.ToBoolean(dtRow["Book46"]);
                dtTDSRow["15GH"] = 0;
                // The old query turns a null Autocal into an empty string, which is read as false
                // here.
                dtTDSRow["ManualCalculation"] = (Convert.ToString(dtRow["Autocal"]) == "" ? false : Convert.ToBoolean(dtRow["Autocal"]));
                // LowReason is 1 only when Aocertno is exactly "A"; any other value, including the
                // 0 the query gives for nulls, yields 0.
                dtTDSRow["LowReason"] = (Convert.ToString(dtRow["Aocertno"]) == "A" ? 1 : 0);
                dtTDSRow["ExcelImport"] = 0;
                dtTDSRow["DeducteeNmId"] = 1;
                dtTDSRow["FormNo"] = FormNo;
                dtTDSRow["CorrectionType"] = dtRow["Dedcorr"].ToString().Trim();
                if (Convert.ToString(dtRow["Dedrec"]) != "")
                {
                    dtTDSRow["LineNo"] = Convert.ToInt32(dtRow["Dedrec"]);
                }
                // Keeps a copy of the assigned entry number in a separate column alongside
                // TaxDeductionEntryNo.
                dtTDSRow["imp_TaxDeductionEntryNo"] = Convert.ToInt32(dtTDSRow["TaxDeductionEntryNo"]);

                #region AdjustedCode

                // Every TDS entry gets exactly one adjustment row, linked through
                // TaxDeductionEntryId.
                DataRow dtTDSAdj = TDSStatic.sqlTbl_Adj.NewRow();
                dtTDSAdj["AdjustmentId"] = NxtAdjId = NxtAdjId + 1;
                dtTDSAdj["DeductorCode"] = sCodeForSave;

                // A challan is linked only when Cin461 is non-blank. Its id comes from the challan
                // number, date, branch code, form and quarter, and the whole Chala1 amount is
                // recorded as adjusted. Otherwise both values are 0.
                if (Convert.ToString(dtRow["Cin461"]).Trim() != "")
                {
                    dtTDSAdj["ChallanId"] = TDSStatic.GetChallanId(
                                                        dtRow["Chaln1c"].ToString(), 
                                                        ImportTax.cDate(dtRow["Chaldt1"]), 
                                                        dtRow["Brcode1"].ToString(),
                                                        FormNo,
                                                        dtRow["Term"].ToString());
                    dtTDSAdj["AdjustedAmount"] = ImportTax.cDbl(dtRow["Chala1"]);
                }
                else
                {
                    dtTDSAdj["ChallanId"] = 0;
                    dtTDSAdj["AdjustedAmount"] = 0;
                }

                dtTDSAdj["TaxDeductionEntryId"] = Convert.ToInt32(dtTDSRow["TaxDeductionEntryNo"]);
                comment = comment + dtTDSAdj["AdjustmentId"].ToString() + "      " + dtTDSAdj["TaxDeductionEntryId"].ToString() + "      ";
                dtTDSAdj["ExcelImport"] = 0;
                dtTDSAdj["FormNo"] = FormNo;
                dtTDSAdj["DeducteeId"] = Convert.ToInt32(dtTDSRow["DeducteeId"]);
                dtTDSAdj["DeducteeNMId"] = 1;
                dtTDSAdj["Quarter"] = dtTDSRow["Quarter"];

                #endregion

                // Both rows are added only after all their columns are set, so an exception in the
                // columns above leaves neither row in the tables.
                TDSStatic.sqlTbl_TDSEntry.Rows.Add(dtTDSRow);
                TDSStatic.sqlTbl_Adj.Rows.Add(dtTDSAdj);

                #region 16A Code
                // A non-zero certificate number links this entry to a 16A certificate, reusing one
                // already staged for the same deductor and number if there is one.
                if (ImportTax.cInt(dtRow["Frtxcrno"]) != 0)
                {
                    int iss = GetIssueNo(ImportTax.cInt(dtRow["Frtxcrno"]));

                    // Zero means no master was found among the rows staged in this run, so a new
                    // master is created.
                    if (iss == 0)
                    {
                        DataRow dtrw16a = TDSStatic.sqlTbl_16AMst.NewRow();
                        // Pre-increments the counter. For example, with a database max of 5, the
                        // first new master gets 6, and a later row with the same certificate
                        // number reuses 6 through GetIssueNo.
                        dtrw16a["IssueNo"] = NxtIssueNo = NxtIssueNo + 1;
                        dtrw16a["DeductorCode"] = sCodeForSave;
                        dtrw16a["CertificateNo"] = ImportTax.cInt(dtRow["Frtxcrno"]);
                        dtrw16a["DeducteeId"] = Convert.ToInt32(dtTDSRow["DeducteeId"]);
                        dtrw16a["IssueDate"] = ImportTax.cDate(dtRow["Fpdate"]);
                        dtrw16a["SectionId"] = Convert.ToInt32(dtTDSRow["SectionId"]);
                        dtrw16a["CerType"] = "C";
                        dtrw16a["FormNo"] = FormNo;
                        dtrw16a["Printed"] = 0;
                        iss = NxtIssueNo;

                        TDSStatic.sqlTbl_16AMst.Rows.Add(dtrw16a);
                    }

                    // One detail row is added per entry, whether the master was new or reused.
                    DataRow dtrw16ad = TDSStatic.sqlTbl_16ADtl.NewRow();
                    dtrw16ad["IssueNo"] = iss;
                    dtrw16ad["DeductorCode"] = sCodeForSave;
                    dtrw16ad["TaxDeductId"] = Convert.ToInt32(dtTDSRow["TaxDeductionEntryNo"]);

                    TDSStatic.sqlTbl_16ADtl.Rows.Add(dtrw16ad);

                }
                #endregion

                // Reached only on the non-15G/H path after all rows were added; the blank-Tfrm
                // return skips it.
                NxtTDSEntryId++;
            }

            else
            {

                #region 15H Code

                // Builds a 15GH row and also fills the TDS entry row made at the top, so both are
                // saved.
                DataRow dtTDSRow1 = TDSStatic.sqlTbl_15GH.NewRow();
                dtTDSRow1["EntryID_15GH"] = Convert.ToInt32(Nxt15GHEntryId);
                // The TDS entry row for a 15G/H/I/J record takes the next entry number, the same
                // as a normal entry.
                dtTDSRow["TaxDeductionEntryNo"] = NxtTDSEntryId;
                dtTDSRow["DeductorCode"] = sCodeForSave;
                dtTDSRow["Quarter"] = dtRow["Term"].ToString().Trim();
                dtTDSRow["DeducteeId"] = GetDedIdOnFoxCode(Convert.ToInt32(dtRow["Code"]), sCodeForImport);

                // Nature is already known to be one of the four codes here, so exactly one branch
                // sets Entry15Type.
                if (Convert.ToString(dtRow["Nature"]).Trim() == "15G")
                {
                    dtTDSRow1["Entry15Type"] = 1;
                }
                else if (Convert.ToString(dtRow["Nature"]).Trim() == "15H")
                {
                    dtTDSRow1["Entry15Type"] = 2;
                }
                else if (Convert.ToString(dtRow["Nature"]).Trim() == "15I")
                {
                    dtTDSRow1["Entry15Type"] = 3;
                }
                else if (Convert.ToString(dtRow["Nature"]).Trim() == "15J")
                {
                    dtTDSRow1["Entry15Type"] = 4;
                }
                // The old value is shifted down by one. For example, an Assessop of "2" is stored
                // as 1. The empty string the query gives for nulls leaves the column unset.
                if (Convert.ToString(dtRow["Assessop"]) != "")
                    dtTDSRow1["IncomeAccess"] = (Convert.ToInt16(dtRow["Assessop"]) - 1);
                dtTDSRow1["commissioner"] = (Convert.ToString(dtRow["Fcomiss"]) == "" ? "" : Convert.ToString(dtRow["Fcomiss"]));
                dtTDSRow1["AssessOfficer"] = Convert.ToString(dtRow["Fward"]);
                dtTDSRow1["LastAssessedPeriod"] = Convert.ToString(dtRow["Assess"]);
                dtTDSRow1["AssessDate"] = Convert.ToString(dtRow["Date"]);
                dtTDSRow1["Place"] = Convert.ToString(dtRow["Place"]);
                
                // A null Book46 becomes 0. Otherwise the old value is converted to a short.
                dtTDSRow1["BookEntry"] = dtRow["Book46"] == DBNull.Value ? (short)0 : Convert.ToInt16(dtRow["Book46"]);
                // The old query turns a null Frinpadt into 0, which reads as the date 30/12/1899.
                // Only real dates are copied. The check compares the date part, so it does not
                // depend on how dates print.
                if (Convert.ToDateTime(dtRow["Frinpadt"]).Date != new DateTime(1899, 12, 30))
                {
                    dtTDSRow1["PaidDate"] = Convert.ToString(dtRow["Frinpadt"]);
                    dtTDSRow["CreditDate"] = ImportTax.cDate(dtRow["Frinpadt"]);
                    dtTDSRow["DeductionDate"] = ImportTax.cDate(dtRow["Frinpadt"]);
                }
                
                dtTDSRow1["DeclareDate"] = (Convert.ToString(dtRow["Ddate"]) == "" ? "" : Convert.ToString(dtRow["Ddate"]));
                dtTDSRow1["period"] = Convert.ToString(dtRow["Period"]);
                // The query keeps Framtint without a null replacement, so an empty string is
                // checked for here and becomes 0.
                dtTDSRow1["Amount"] = (Convert.ToString(dtRow["Framtint"]) == "" ? 0 : Convert.ToDecimal(Convert.ToString(dtRow["Framtint"])));
                dtTDSRow1["Rate"] = (Convert.ToString(dtRow["Irate"]) == "" ? 0 : Convert.ToInt32(dtRow["Irate"]));
                dtTDSRow1["Forward"] = Convert.ToString(dtRow["Fcomiss1"]);
                dtTDSRow1["FDate"] = Convert.ToString(dtRow["Formdate"]);
                dtTDSRow1["FPlace"] = Convert.ToString(dtRow["Mark"]);

                if (Convert.ToString(dtRow["Dedrec"]) != "")
                {
                    dtTDSRow["LineNo"] = Convert.ToInt32(dtRow["Dedrec"]);
                }
                dtTDSRow["FormNo"] = FormNo;
                dtTDSRow["SectionId"] = ReturnSectionId(Convert.ToString(dtRow["Tfrm"]), FormNo);
                dtTDSRow1["SectionId"] = ReturnSectionId(Convert.ToString(dtRow["Tfrm"]), FormNo);
                // Overwrites the trimmed text Quarter set earlier with the integer value of Term.
                dtTDSRow["Quarter"] = Convert.ToInt32(dtRow["Term"]);
                dtTDSRow1["Quarter"] = Convert.ToInt32(dtRow["Term"]);
                dtTDSRow["15GH"] = 0;
                dtTDSRow["ExcelImport"] = 0;
                dtTDSRow["DeducteeNmId"] = 1;
                dtTDSRow1["DeductorCode"] = sCodeForSave;
                dtTDSRow1["DeducteeId"] = GetDedIdOnFoxCode(Convert.ToInt32(dtRow["Code"]), sCodeForImport);
                dtTDSRow["CorrectionType"] = dtRow["Dedcorr"].ToString().Trim();
                // The old deductee code and company code are kept on the 15GH row in the helper
                // columns, which are removed before saving.
                dtTDSRow1["FoxDeducteeId"] = Convert.ToInt32(dtRow["Code"]);
                dtTDSRow1["sCodeForImport"] = sCodeForImport;
                // Both rows are added together, and both counters advance, so each 15G/H/I/J
                // record uses one entry number and one 15GH id.
                TDSStatic.sqlTbl_15GH.Rows.Add(dtTDSRow1);
                TDSStatic.sqlTbl_TDSEntry.Rows.Add(dtTDSRow);

                NxtTDSEntryId++;
                Nxt15GHEntryId++;

                #endregion

            }
        }
        #endregion

        #region Gettting IssueNo
        /// <summary>
        /// Finds a certificate master already staged in this run for the current deductor and
        /// certificate number, and returns its IssueNo, or 0 if there is none. The master table
        /// starts empty from the schema load, so only rows from this import can match.
        /// </summary>
        private int GetIssueNo(long CertificateNo)
        {
            DataView dvIssue = TDSStatic.sqlTbl_16AMst.DefaultView;
            // The filter is set on the table's DefaultView, which is the same view stored in
            // dvSql_16AMst, so it stays in effect after this call.
            dvIssue.RowFilter = "DeductorCode='" + sCodeForSave + "' and CertificateNo=" + CertificateNo;

            if (dvIssue.Count > 0)
                return Convert.ToInt32(dvIssue[0]["IssueNo"]);

            return 0;
        }
        #endregion

        #region Return Section Id
        /// <summary>
        /// Maps an old section code to a SectionId. Three codes map to fixed ids without a lookup;
        /// the rest are found by name in TDSStatic.sqlTbl_SectionMaster.
        /// </summary>
        public int ReturnSectionId(string SectionCode, string FormNo)
        {
            SectionCode = SectionCode.Trim();

            if (SectionCode == "4CC")
                return 6;
            else if (SectionCode == "4CS")
                return 7;
            else if (SectionCode == "4CA")
                return 8;

            // For 26Q and 27Q the name looked up is "19" plus the code, so "4A" is looked up as
            // "194A". For 27EQ the trimmed code is used as it is.
            if (FormNo == "26Q" || FormNo == "27Q")
                SectionCode = "19" + SectionCode;
            DataView dvSection = new DataView();
            dvSection = TDSStatic.sqlTbl_SectionMaster.DefaultView;
            dvSection.RowFilter = "SectionName='" + SectionCode + "'";
            // Takes the first matching section. If no section matches, the indexer throws and the
            // import stops for this company.
            return Convert.ToInt16(dvSection[0].Row["SectionId"]);
        }
        #endregion

        #region Getting DeducteeId
        /// <summary>
        /// Returns the DeducteeId staged for this old code and company, or 0 when none matches. The
        /// result is written into entry, adjustment, certificate and 15GH rows.
        /// </summary>
        private int GetDedIdOnFoxCode(int FoxCode,string sCodeImport)
        {
            DataView dvDed = TDSStatic.sqlTbl_Deductee.DefaultView;
            // FoxDeducteeId is compared as quoted text, which fits the string column added in
            // FillSQLInfo_15GH.
            dvDed.RowFilter = "FoxDeducteeId='" + FoxCode + "' and sCodeForImport='" + sCodeImport.Replace("'", "''") + "'";
            if (dvDed.Count > 0)
                return Convert.ToInt32(dvDed[0].Row["DeducteeId"]);

            return 0;
        }
        #endregion

        #region "Returns Old TDS Software FCompany Table"
        /// <summary>
        /// Opens the old data file for the software year, reads every row of one form table flagged
        /// for import with most nulls replaced by '' or 0, and returns the table's default view. It
        /// returns an empty view if nothing is filled.
        /// </summary>
        private DataView FillOldTDSInfo(string Information,string FormNo,string OldTblName)
        {
            OleDbConnection oleConn;
            DataTable oletbl;
            DataView oleDv = new DataView();

            DataSet ds = new DataSet();

            ImportInfo.ReportProgress(3, "Retrieving " + Information + " Data from Old TDS Software");

            int year;
            string tdbase;



            // Builds the numeric part of the file name. For example, a year of 2008 becomes 8,
            // then 18, giving "tData918".
            year = ImportInfo.iSoftwareYear;
            if (year > 2000) year = year - 2000;
            year += 10;

            // Import never passes "24Q", so its calls always use the "tData9" file name.
            if (FormNo != "24Q")
                tdbase = "Database\\tData9" + year.ToString();
            else
                tdbase = "Database\\Data9" + year.ToString();

            // Adds a separator only when the configured old path lacks a trailing one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\")) tdbase = "\\" + tdbase;
            tdbase = ImportInfo.sSoftwareOldPath + tdbase;

            oleConn = ImportCommonFunctions.GetFoxConn(tdbase);
            oleConn.Open();
            try
            {

            string sSql = "";
            // The IIF(ISNULL(...)) wrappers replace nulls, so the Convert calls in ImportRow see
            // '' or 0. Columns without a wrapper, such as Tfrm, Term, Book46 and Dedrec, can still
            // arrive as null.
            sSql = "select IIF(ISNULL(codeno),'',codeno) codeno,IIF(ISNULL(code),'',code) code,IIF(ISNULL(Nature),'',Nature) Nature,IIF(ISNULL(Frdtxdet),'',Frdtxdet)";
            sSql = sSql + " Frdtxdet,Tfrm,IIF(ISNULL(framtint),0,framtint)as framtint,IIF(ISNULL(Rate),0,rate)as Rate";
            sSql = sSql + ",IIF(ISNULL(Fsurate),0,Fsurate) as Fsurate,IIF(ISNULL(Cessrate),0,Cessrate)as Cessrate,Fpdate";
            sSql = sSql + ",IIF(ISNULL(Hcessrate),0,Hcessrate)as Hcessrate,IIF(ISNULL(Ftds),0,Ftds)as Ftds,IIF(ISNULL(Fsur),0,Fsur) Fsur";
            sSql = sSql + ",IIF(ISNULL(Fcess),0,Fcess) Fcess,IIF(ISNULL(Lcess),0,Lcess) Lcess,IIF(ISNULL(Hcess),0,Hcess) Hcess";
            sSql = sSql + ",IIF(ISNULL(Autocal),'',Autocal) Autocal,Term,Book46,IIF(ISNULL(Aocertno),0,Aocertno) Aocertno,IIF(ISNULL(Adjbal),0,Adjbal) Adjbal";
            sSql = sSql + ",Chaln1c,Chaldt1,Brcode1,IIF(ISNULL(Adjthis),0,Adjthis) as Adjthis,IIF(ISNULL(Chala1),0,Chala1) as Chala1,IIF(ISNULL(Assessop),'',Assessop) Assessop";
            sSql = sSql + ",IIF(ISNULL(Fcomiss),'',Fcomiss) Fcomiss,IIF(ISNULL(Fward),'',Fward) Fward,IIF(ISNULL(Assess),'',Assess) Assess,Date";
            sSql = sSql + ",IIF(ISNULL(Place),'',Place) Place,IIF(ISNULL(Frinpadt),0,Frinpadt) Frinpadt,Ddate,IIF(ISNULL(Period),'',Period) Period";
            sSql = sSql + ",Framtint,IIF(ISNULL(Irate),'',Irate) Irate,IIF(ISNULL(Fcomiss1),'',Fcomiss1) Fcomiss1,Formdate,IIF(ISNULL(Mark),'',Mark) Mark";
            sSql = sSql + ",iif(isnull(Frtxcrno),0,Frtxcrno) Frtxcrno,Dedcorr,Dedrec,Cin461,frp_name from  ";
            // Only rows flagged with newimport='Y' are read.
            sSql += OldTblName + " where newimport='Y'";
            OleDbCommand Cmd = new OleDbCommand(sSql, oleConn);
            OleDbDataAdapter Da = new OleDbDataAdapter(Cmd);

            ds = new DataSet();
            Da.Fill(ds,OldTblName);
            if (ds != null && ds.Tables.Count > 0)
            {
                oletbl = ds.Tables[0];
                oleDv = oletbl.DefaultView;
            }

            }
            finally
            {
                // The connection is closed even if the query fails. The filled DataSet stays
                // usable after closing.
                oleConn.Close();
            }
            return oleDv;
        }

        #endregion
    }
}
