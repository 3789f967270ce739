/*
 * Copies challan (tax payment) records from an older database into the SQL Server table
 * tbl_cr_ChallanRegister, one deductor at a time. FillSQLInfo loads the whole SQL table into
 * memory and FillOldTaxChallanInfo loads the old rows for two assessment-year strings.
 * ImportChallanRegister then walks ImportInfo.tblImportLog: for each entry it marks the deductor's
 * existing SQL rows deleted and adds one converted row per old record through ImportChallanRow.
 * Nothing reaches the server until UpdateData pushes the pending deletes and inserts inside the
 * caller's transaction, so ImportChallanRegister must run first.
 */
using System;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data;
using ImportSoftwareData;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace ImportCalriMexData
{
    class ImportChallan
    {
        /// <summary>
        /// Key of the current log entry in the old data, matched against its CodeNo column; reset
        /// on each pass of the log loop.
        /// </summary>
        private string sCodeForImport;
        /// <summary>
        /// Key under which the current entry is stored, written to DeductorCode; ImportChallanRow
        /// reads it from this field, so it must be set before each call.
        /// </summary>
        private string sCodeForSave;
        /// <summary>
        /// Holds only the old rows whose chay matched one of the two year strings; it stays usable
        /// after the connection is closed.
        /// </summary>
        private DataSet oleDs_Chln = new DataSet();
        private OleDbConnection oleCon_Chln ;
        private OleDbDataAdapter oleDa_Chln ;
        private OleDbCommand oleCmd_Chln;
        private DataTable oleTbl_Chln;
        /// <summary>
        /// Default view of the old rows; its RowFilter is replaced for every deductor, so it shows
        /// one deductor's challans at a time.
        /// </summary>
        private DataView oleDv_Chln;
        private DataRowView oleDrv_Chln;

        private DataSet sqlDs_ChallanRegister = new DataSet();
        private SqlDataAdapter sqlDa_ChallanRegister;
        private SqlCommand sqlCmd_ChallanRegister;
        private SqlCommandBuilder sqlCBuilder_ChallanRegister;
        /// <summary>
        /// In-memory copy of the whole SQL table; deletions and additions pile up here as row
        /// states until UpdateData sends them.
        /// </summary>
        private DataTable sqlTbl_ChallanRegister;
        private DataView dvSql_ChallanRegister;



        
        /// <summary>
        /// Set in FillOldTaxChallanInfo and used both as the queried table and as the DataSet table
        /// name.
        /// </summary>
        private string OldTblName;

        #region Fill SQL Info
        /// <summary>
        /// Loads every row of tbl_cr_ChallanRegister and sets up the adapter commands UpdateData
        /// later relies on: an insert command from the command builder and a delete command from
        /// getSQLCommand.
        /// </summary>
        private void FillSQLInfo()
        {
            ImportInfo.ReportProgress(2, "Retrieving Challan Data from SQL Server");
            SqlConnection sqlCon = ImportInfo.sqlConCalriMex;
            // Close before Open makes sure the shared connection is open whatever state it was
            // left in; closing an already closed SqlConnection does not throw.
            sqlCon.Close(); sqlCon.Open();

            sqlCmd_ChallanRegister = new SqlCommand("SELECT * FROM tbl_cr_ChallanRegister", sqlCon);
            sqlDa_ChallanRegister = new SqlDataAdapter(sqlCmd_ChallanRegister);
            sqlCBuilder_ChallanRegister = new SqlCommandBuilder(sqlDa_ChallanRegister);
            // Passing true makes the builder name the insert parameters after the columns.
            sqlDa_ChallanRegister.InsertCommand = sqlCBuilder_ChallanRegister.GetInsertCommand(true);

            // Fill loads a single table, so it is read back as Tables[0].
            sqlDa_ChallanRegister.Fill(sqlDs_ChallanRegister, "tbl_cr_challanregister");
            if (sqlDs_ChallanRegister != null)
            {
                if (sqlDs_ChallanRegister.Tables.Count > 0)
                {
                    sqlTbl_ChallanRegister = sqlDs_ChallanRegister.Tables[0];
                    dvSql_ChallanRegister = sqlTbl_ChallanRegister.DefaultView;
                }
            }
            // Built after Fill because the filled table is passed in; CHID is the only name given
            // in the second array.
            sqlDa_ChallanRegister.DeleteCommand = ImportCommonFunctions.getSQLCommand("tbl_cr_challanregister", new string[] { "" }, new string[] { "CHID" }, 3,
                sqlTbl_ChallanRegister);

        }
        #endregion

        #region Fill Old Tax Challan Info
        /// <summary>
        /// Reads the old challan rows for the current and following assessment years, closing the
        /// OLE DB connection even if the query fails.
        /// </summary>
        private void FillOldTaxChallanInfo()
        {
            ImportInfo.ReportProgress(2, "Retrieving Challan Data from Old Software");
            OldTblName = "ChGn";
            string sDBPath = @"Database\Datagn";
            // Adds a separator only when needed: "C:\Old" and "C:\Old\" both give
            // "C:\Old\Database\Datagn".
            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
            {
                sDBPath = @"\" + sDBPath;
            }
            sDBPath = ImportInfo.sSoftwareOldPath + sDBPath;

            oleCon_Chln = ImportCommonFunctions.GetFoxConn(sDBPath);
            oleCon_Chln.Open();
            try
            {
            // OLE DB binds ? placeholders by position, so the two parameters below must be added
            // in this order; their names are not used for matching.
            oleCmd_Chln = new OleDbCommand("select * from " + OldTblName + " where chay=? or  chay=?", oleCon_Chln);
            // For iSoftwareYear 2010 the two values are "2010-2011" and "2011-2012".
            oleCmd_Chln.Parameters.AddWithValue("@chay1", ImportInfo.iSoftwareYear.ToString() + "-"
                + (ImportInfo.iSoftwareYear + 1).ToString());
            oleCmd_Chln.Parameters.AddWithValue("@chay2", (ImportInfo.iSoftwareYear + 1).ToString() + "-"
                + (ImportInfo.iSoftwareYear + 2).ToString());
            oleDa_Chln = new OleDbDataAdapter(oleCmd_Chln);
            oleDa_Chln.Fill(oleDs_Chln, OldTblName);
            if (oleDs_Chln != null)
            {
                if (oleDs_Chln.Tables.Count > 0)
                {
                    oleTbl_Chln = oleDs_Chln.Tables[0];
                    oleDv_Chln = oleTbl_Chln.DefaultView;
                }
            }
            }
            finally
            {
            // The DataSet keeps the fetched rows after Close, so the later steps need no open
            // connection to the old database.
            oleCon_Chln.Close();
            }
        }
        #endregion

        /// <summary>
        /// Runs the whole in-memory import and always returns an empty string; failures for one
        /// deductor are logged and reported rather than thrown. The changes it makes are saved only
        /// when UpdateData is called.
        /// </summary>
        public string ImportChallanRegister()
        {
            FillSQLInfo();
            FillOldTaxChallanInfo();
            ImportInfo.ReportProgress(2, "Importing Challan Register");
            ImportInfo.WriteLog("Importing Challan Register", true);
            string sSoftNo = ImportInfo.iSoftwareId.ToString();
            string sFormNo = "";
            // Picks the form number that existing rows of this software carry; a type not listed
            // leaves it empty.
            switch (ImportInfo.sSoftType)
            {
                case sSoftwares.Syvavia_SD:
                    sFormNo = "280";
                    break;
                case sSoftwares.Syvavia_OD:
                    sFormNo = "281";
                    break;
                case sSoftwares.IxbeTro:
                    sFormNo = "283";
                    break;
                case sSoftwares.DalneFen:
                    sFormNo = "TR-6 / GAR 7";
                    break;
            }
            // Selects the rows to replace, e.g. "SoftNo=5 and FormNo='283' and
            // AssessmentYear=2010" for software id 5.
            string sDelFilter = "SoftNo=" + sSoftNo + " and FormNo='" + sFormNo + "' and AssessmentYear=" + ImportInfo.iSoftwareYear;
            // For the two Syvavia types the filter spans both software numbers, both forms and two
            // years. ImportChallanRow picks SD or OD per row and takes the year from the row's
            // chay, which can be either year string fetched above.
            if (ImportInfo.sSoftType == sSoftwares.Syvavia_SD || ImportInfo.sSoftType == sSoftwares.Syvavia_OD)
                sDelFilter = "SoftNo in (" + System.Convert.ToInt32(sSoftwares.Syvavia_SD) + "," + System.Convert.ToInt32(sSoftwares.Syvavia_OD)
                    + ") and FormNo in ('280','281') and AssessmentYear in (" + ImportInfo.iSoftwareYear + "," + (ImportInfo.iSoftwareYear + 1) + ")";
            // No RowFilter has been set yet, so this counts all fetched old rows. When it is zero
            // the loop below is skipped and no existing SQL rows are deleted either.
            ImportInfo.WriteLog("Total Challans :" + oleDv_Chln.Count.ToString(), false);
            if (oleDv_Chln.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        //Delete existing records
                        DataView dvDel = sqlTbl_ChallanRegister.DefaultView;
                        // Doubling single quotes keeps the DataView expression valid, e.g. O'Neil
                        // becomes 'O''Neil'.
                        dvDel.RowFilter = sDelFilter + " and DeductorCode='" + sCodeForSave.Replace("'", "''") + "'";
                        // A deleted row leaves the view at once because the default view shows
                        // only current rows, so removing index 0 until the view is empty clears
                        // every match. Rows already on the server are only marked Deleted until
                        // UpdateData.
                        while (dvDel.Count > 0)
                            dvDel.Delete(0);

                        // Narrows the old rows to this deductor; ImportChallanRow adds rows only
                        // to the SQL table, so this view's count stays fixed while the loop runs.
                        oleDv_Chln.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_Chln.Count > 0)
                        {
                            for (int j = 0; j < oleDv_Chln.Count; j++)
                            {
                                ImportChallanRow(oleDv_Chln[j].Row, ImportInfo.sSoftType);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // A failure skips only the current deductor and removes it from the log.
                        // Rows already deleted or added for it before the exception are returned
                        // to their earlier state, so UpdateData writes nothing for it.
                        for (int k = sqlTbl_ChallanRegister.Rows.Count - 1; k >= 0; k--)
                        {
                            // Walks backwards because RejectChanges on an Added row takes it out
                            // of Rows, which would shift the later indices of a forward loop.
                            DataRow drUndo = sqlTbl_ChallanRegister.Rows[k];
                            // The current version of a Deleted row cannot be read, so the deleted
                            // branch compares the Original version of DeductorCode instead.
                            if (drUndo.RowState == DataRowState.Added && drUndo["DeductorCode"].ToString() == sCodeForSave)
                                drUndo.RejectChanges();
                            else if (drUndo.RowState == DataRowState.Deleted && drUndo["DeductorCode", DataRowVersion.Original].ToString() == sCodeForSave)
                                drUndo.RejectChanges();
                        }
                        ImportInfo.WriteLog("Errorn In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(exp.Message, false);
                        ImportInfo.WriteLog(exp.StackTrace, false);
                        ImportInfo.ReportError(sCodeForImport, exp);
                        // Called with the import code so that the failed deductor is dropped from
                        // the import log.
                        ImportInfo.RemoveFromLog(sCodeForImport);
                    }
                }
            }
            ImportInfo.WriteLog("Challan Register Import Completed", true);

            return "";
       }

        #region Import Rows
        /// <summary>
        /// Turns one old challan row into a new row of the SQL table. Each software type reads its
        /// own column names into local strings, which then go through a shared conversion block.
        /// Any conversion error, such as an empty year or a blank payment type, is thrown to the
        /// caller, whose catch undoes that deductor's changes.
        /// </summary>
        private void ImportChallanRow(DataRow dro, sSoftwares softType)
        {

            frontEndFunctions fRoutines = new frontEndFunctions();
            string sFormNo = "";
            // Shadows the field of the same name; each case copies the field into it, and the
            // default case leaves it empty.
            string sCodeForSave = "";
            string sYear = "";
            // Amounts a source does not supply keep "0", so every decimal conversion below gets a
            // number, e.g. DalneFen never sets surcharge or penalty.
            string sTaxAmt = "0";
            string sSuracharge = "0";
            string sECess = "0";
            string sHECess = "0";
            string sInterest = "0";
            string sPenalty = "0";
            string sOthers = "0";
            string sTotal = "0";
            string sBankID = "0";
            string sChequeNo = "";
            string sChallanNo = "";
            string sBSRCode = "";
            string  sPaymentMode = "0";
            string  sTypeOfPayment = "0";
            string bDis = "";
            string bClear = "";
            string sSecCode = "";
            string sTaxComp = "";
            string sCrBankName = "";
            string sCrBranchName = "";
            string sQtr = "1";
            string sPeriod = "1";
            string sServiceId = "1";
            string sExcessAmount = "0";
            // The dates are objects so that DBNull can mean no date; they are later converted with
            // Convert.ToDateTime.
            object dDispatchDate = System.DBNull.Value;
            object dClearingDate = System.DBNull.Value;
            object dChequeDate = System.DBNull.Value;
            object dChallanDate = System.DBNull.Value;
            string sTaxApp ="";


            // Both Syvavia types share one old table: a blank chsection means form 280 (SD) and
            // any value means 281 (OD). The refined type also decides the SoftNo written below.
            if (softType == sSoftwares.Syvavia_SD || softType == sSoftwares.Syvavia_OD)
            {
                if (dro["chsection"].ToString().Trim().Equals(""))
                    softType = sSoftwares.Syvavia_SD;
                else
                    softType = sSoftwares.Syvavia_OD;
            }
            switch (softType)
            {
                case sSoftwares.Syvavia_SD:
                    {
                        sFormNo = "280";
                        sCodeForSave = this.sCodeForSave;
                        // "2010-2011" gives "2010"; a chay of four characters or fewer leaves
                        // sYear empty, and the Int32 conversion of AssessmentYear then throws.
                        if (dro["chay"].ToString().Length > 4)
                            sYear = dro["chay"].ToString().Substring(0, 4);

                        sTaxAmt = dro["Chtax"].ToString().Trim();
                        sSuracharge = dro["Chsurcharg"].ToString().Trim();
                        sECess = dro["Educess"].ToString().Trim();
                        sInterest = dro["Chinterest"].ToString().Trim();
                        sPenalty = dro["Chpenalty"].ToString().Trim();
                        sOthers = dro["Chothers"].ToString().Trim();
                        sTotal = dro["Chtot"].ToString().Trim();
                        sBankID = "0";
                        sPaymentMode = "1";
                        // The literal "Cash" in the cheque column means a cash payment; a blank
                        // column also stays mode 1, since only a non-empty cheque number switches
                        // to mode 2.
                        if (dro["Chcqno"].ToString().Trim().Equals("Cash"))
                        {
                            sChequeNo = "";
                        }
                        else
                        {
                            sChequeNo = dro["Chcqno"].ToString().Trim();
                            
                        }
                        if (!sChequeNo.Equals(""))
                        {
                            sPaymentMode = "2";
                            dChequeDate = fRoutines.getDateFromObj(dro["ChCqDt"]);
                            sCrBankName = dro["Chbnk"].ToString().Trim();
                            sCrBranchName = dro["chbrn"].ToString().Trim();
                        }

                        dChallanDate = fRoutines.getDateFromObj(dro["ChPrDt"]);
                        sChallanNo = dro["Stype"].ToString();
                        sBSRCode = dro["Bsr_code"].ToString();

                        // Form 280 keeps the old payment type as it is.
                        sTypeOfPayment = dro["Ctypeofpay"].ToString();
                        dDispatchDate = fRoutines.getDateFromObj(dro["Chbndt"]);
                        dClearingDate = fRoutines.getDateFromObj(dro["Chcldt"]);

                        // The flags are kept as the text "True" (bool.ToString()), which the
                        // conversion block tests with Equals("True").
                        if (!System.DBNull.Value.Equals(dDispatchDate))
                            bDis = true.ToString();
                        if (!System.DBNull.Value.Equals(dClearingDate))
                            bClear = true.ToString();
                        sTaxApp = dro["Taxap"].ToString();
                        break;
                    }
                case sSoftwares.Syvavia_OD:
                    {
                        sFormNo = "281";
                        sCodeForSave = this.sCodeForSave;
                        if (dro["chay"].ToString().Length > 4)
                            sYear = dro["chay"].ToString().Substring(0, 4);

                        sTaxAmt = dro["Chtax"].ToString().Trim();
                        sSuracharge = dro["Chinta"].ToString().Trim();
                        sECess = dro["Educess"].ToString().Trim();
                        sInterest = dro["Chintb"].ToString().Trim();
                        sPenalty = dro["Chintc"].ToString().Trim();
                        sTotal = dro["Chtot"].ToString().Trim();
                        sBankID = "0";


                        sPaymentMode = "1";
                        if (dro["Chcqno"].ToString().Trim().Equals("Cash"))
                        {
                            sChequeNo = "";
                        }
                        else
                        {
                            sChequeNo=dro["Chcqno"].ToString().Trim();
                            
                        }
                        if (!sChequeNo.Equals(""))
                        {
                            sPaymentMode = "2";
                            dChequeDate = fRoutines.getDateFromObj(dro["ChCqDt"]);
                            sCrBankName = dro["Chbnk"].ToString().Trim();
                            sCrBranchName = dro["chbrn"].ToString().Trim();
                        }
                        dChallanDate = fRoutines.getDateFromObj(dro["ChPrDt"]);
                        sChallanNo = dro["Stype"].ToString();
                        sBSRCode = dro["Bsr_code"].ToString();
                        sTypeOfPayment="7";
                        // Form 281 shifts the old payment type by six, so "1" becomes "7"; a blank
                        // value makes ToInt16 throw.
                        sTypeOfPayment=  (System.Convert.ToInt16(dro["Ctypeofpay"].ToString()) + 6).ToString();
                        dDispatchDate = fRoutines.getDateFromObj(dro["Chbndt"]);
                        dClearingDate = fRoutines.getDateFromObj(dro["Chcldt"]);

                        if (!System.DBNull.Value.Equals(dDispatchDate))
                            bDis = true.ToString();
                        if (!System.DBNull.Value.Equals(dClearingDate))
                            bClear = true.ToString();
                        // Only form 281 supplies a section code; every other type passes an empty
                        // string to getSectionId.
                        sSecCode = dro["chsection"].ToString();
                        // The old Chpenalty column is read as the tax-from-companies flag here,
                        // and only "1" gives true.
                        sTaxComp = dro["Chpenalty"].ToString();
                        
                        break;
                    }
                case sSoftwares.IxbeTro:
                    {
                        sFormNo = "283";
                        sCodeForSave = this.sCodeForSave;
                        // This type takes the year from the import settings rather than from the
                        // row.
                        sYear = ImportInfo.iSoftwareYear.ToString();

                        sTaxAmt = dro["tax"].ToString().Trim();
                        sSuracharge = dro["Surcharge"].ToString().Trim();
                        sECess = dro["EdCessAmount"].ToString().Trim();
                        sHECess = dro["HigherEdCessAmount"].ToString().Trim();
                        sInterest = dro["Interest"].ToString().Trim();
                        sPenalty = dro["Penalty"].ToString().Trim();
                        sOthers = dro["Other"].ToString().Trim();
                        sTotal = dro["Total"].ToString().Trim();
                        sBankID = dro["DraweeBankId"].ToString().Trim();
                        // A true boolean column turns into the text "True". Any other value takes
                        // the cheque path with mode 2, even when the cheque number is blank.
                        if (dro["TransactionCash"].ToString().Trim().Equals("True"))
                        {
                            sChequeNo = "";
                            sPaymentMode = "1";
                        }
                        else
                        {
                            sChequeNo = dro["ChequeNo"].ToString().Trim();
                            sPaymentMode = "2";
                        }
                        if (!sChequeNo.Equals(""))
                        {
                            sPaymentMode = "2";
                            // The dates of this branch stay strings and are parsed later by
                            // Convert.ToDateTime, which follows the current culture.
                            dChequeDate=dro["ChequeDate"].ToString().Trim();
                        }
                        dChallanDate = dro["ChallanDt"].ToString();
                        sChallanNo = dro["Challanno"].ToString();
                        sBSRCode = dro["BSRCode"].ToString();

                        sTypeOfPayment = "1";
                        // The stored payment type is one higher than the old value, e.g. "0"
                        // becomes "1".
                        sTypeOfPayment=  (System.Convert.ToInt16(dro["PaymentType"].ToString()) + 1).ToString();

                        if (!System.DBNull.Value.Equals(dro["DispatchDate"]))
                        {
                            // A date on or before 1900-01-01 counts as missing, so the row keeps
                            // DBNull and is written with isDispatch false.
                            if (System.Convert.ToDateTime(dro["DispatchDate"]) > new DateTime(1900, 01, 01))
                                dDispatchDate = dro["DispatchDate"].ToString();
                        }
                        if (!System.DBNull.Value.Equals(dro["ClearingDate"]))
                        {
                            if (System.Convert.ToDateTime(dro["ClearingDate"]) > new DateTime(1900, 01, 01))
                                dClearingDate = dro["ClearingDate"].ToString();
                        }
                        
                        if (!System.DBNull.Value.Equals(dDispatchDate))
                            bDis = true.ToString();
                        if (!System.DBNull.Value.Equals(dClearingDate))
                            bClear = true.ToString();

                        break;
                    }
                case sSoftwares.DalneFen:
                    {
                        sFormNo = "TR-6 / GAR 7";
                        sCodeForSave = this.sCodeForSave;
                        sYear =ImportInfo.iSoftwareYear.ToString();

                        sTaxAmt = dro["tax"].ToString().Trim();
                        sECess = dro["EdCessAmount"].ToString().Trim();
                        sHECess = dro["HigherEdCessAmt"].ToString().Trim();
                        sInterest = dro["Interest"].ToString().Trim();
                        sOthers = dro["Other"].ToString().Trim();
                        sTotal = dro["Total"].ToString().Trim();
                        sBankID = dro["DraweeBankId"].ToString().Trim();

                        if (dro["TransactionCash"].ToString().Trim().Equals("True"))
                        {
                            sChequeNo = "";
                            sPaymentMode = "1";
                        }
                        else
                        {
                            sChequeNo = dro["ChequeNo"].ToString().Trim();
                            sPaymentMode = "2";
                        }
                        if (!sChequeNo.Equals(""))
                        {
                            sPaymentMode = "2";
                            dChequeDate = dro["ChequeDate"].ToString().Trim();
                        }

                        // This type reads the challan date from Date1 and supplies no BSR code, so
                        // BSRCode is written as an empty string when the challan is cleared.
                        dChallanDate = dro["Date1"].ToString();
                        sChallanNo = dro["Challanno"].ToString();

                        sTypeOfPayment = "1";

                        if (!System.DBNull.Value.Equals(dro["DispatchDate"]))
                        {
                            if(System.Convert.ToDateTime(dro["DispatchDate"])> new DateTime(1900,01,01))
                            dDispatchDate = dro["DispatchDate"].ToString();
                        }
                        if (!System.DBNull.Value.Equals(dro["ClearingDate"]))
                        {
                            if (System.Convert.ToDateTime(dro["ClearingDate"]) > new DateTime(1900, 01, 01))
                            dClearingDate = dro["ClearingDate"].ToString();
                        }
                        
                        if (!System.DBNull.Value.Equals(dDispatchDate))
                            bDis = true.ToString();
                        if (!System.DBNull.Value.Equals(dClearingDate))
                            bClear = ""+true;
                        sQtr = "1";
                        // sQtr holds the month number returned by GetMonthNo and is written to the
                        // Period column; an empty Period keeps "1".
                        if (!dro["Period"].ToString().Equals(""))
                            sQtr = ImportCommonFunctions.GetMonthNo(dro["Period"].ToString()).ToString();
                        // Months 4 to 9 give period type 1 and all others give 2, e.g. month 6
                        // gives 1, and month 11 or the default "1" gives 2.
                        if (System.Convert.ToInt16(sQtr) >= 4 && System.Convert.ToInt16(sQtr) <= 9)
                            sPeriod = "1";
                        else
                            sPeriod = "2";
                        // Only this type reads a service number; the others keep the default "1".
                        sServiceId = dro["CategoryId"].ToString();
                        break;
                    }
                default:
                    break;

            }
            // NewRow takes the loaded table's schema, so the column names below must exist in
            // tbl_cr_ChallanRegister.
            DataRow dr = sqlTbl_ChallanRegister.NewRow();
            dr["SoftNo"] = System.Convert.ToInt32(softType);
            dr["FormNo"] = sFormNo;
            dr["DeductorCode"] = sCodeForSave;
            // Convert.ToInt32 throws on an empty sYear, so a row with no usable year aborts the
            // whole deductor through the caller's catch.
            dr["AssessmentYear"] = System.Convert.ToInt32(sYear);
            dr["PaymentMode"] = System.Convert.ToInt32(sPaymentMode);
            dr["AmountOfTax"] = System.Convert.ToDecimal(sTaxAmt);
            dr["Surcharge"] = System.Convert.ToDecimal(sSuracharge);
            dr["EduCess"] = System.Convert.ToDecimal(sECess);
            dr["HEduCess"] = System.Convert.ToDecimal(sHECess);
            dr["Interest"] = System.Convert.ToDecimal(sInterest);
            dr["Panelty"] = System.Convert.ToDecimal(sPenalty);
            dr["others"] = System.Convert.ToDecimal(sOthers);
            dr["Total"] = System.Convert.ToDecimal(sTotal);
            dr["PayType"] = System.Convert.ToInt32(sTypeOfPayment);
            dr["crBankName"] = sCrBankName;
            dr["crBankBranch"] = sCrBranchName;
            dr["ChBankID"] = System.Convert.ToInt32(sBankID);
            dr["ChequeNo"] = sChequeNo;
            // A cheque date is written only when one was found; otherwise the column keeps its
            // default.
            if (dChequeDate.ToString()!="" && !System.DBNull.Value.Equals(dChequeDate) && dChequeDate!=null)
                dr["ChequeDate"] = System.Convert.ToDateTime(dChequeDate);
            dr["SectionId"] = ImportCommonFunctions.getSectionId(sSecCode);

            dr["TaxFromCompanies"] = (sTaxComp == "1" ? true : false);
            // Quarter is always 1 here, whatever the source row holds.
            dr["Quarter"] = 1;
            dr["ChallanDate"] = System.DBNull.Value;
            if (dChallanDate.ToString() != "" && !System.DBNull.Value.Equals(dChallanDate)  && dChallanDate!=null)
                dr["ChallanDate"] = System.Convert.ToDateTime(dChallanDate);

            // The leading "0" lets an empty value convert: "" becomes "0" and 0, while "2" becomes
            // "02" and 2.
            dr["TaxApplicable"] = System.Convert.ToInt32("0" + sTaxApp);
            dr["ExcessAmount"] = System.Convert.ToDecimal(sExcessAmount);
            dr["Period"] = sQtr;
            dr["PeriodType"] = System.Convert.ToInt16(sPeriod);
            dr["ServiceNo"] = System.Convert.ToInt32(sServiceId);

            if (bDis.Equals("True"))
            {
                dr["DisPatchDate"] = System.Convert.ToDateTime(dDispatchDate);
                dr["isDispatch"] = true;
            }
            else
                dr["isDispatch"] = false;
            dr["isDeleted"] = false;
            // Challan number and BSR code are written only for a cleared challan; otherwise they
            // keep their defaults.
            if (bClear.Equals("True"))
            {
                dr["ClearingDate"] = System.Convert.ToDateTime(dClearingDate);
                dr["isClear"] = true;
                dr["ChallanNo"] = sChallanNo;
                // Pads before cutting so short codes do not throw: "123" becomes "123" plus four
                // spaces, and "12345678" becomes "1234567".
                dr["BSRCode"] = sBSRCode.PadRight(10).Substring(0, 7);
            }
            else
                dr["isClear"] = false;

            // The new row is marked Added and is sent by the insert command in UpdateData.
            sqlTbl_ChallanRegister.Rows.Add(dr);
           }
        #endregion

        #region Update Data

        /// <summary>
        /// Sends the pending changes made by ImportChallanRegister through the adapter: Deleted
        /// rows use the delete command set in FillSQLInfo and Added rows use the builder's insert
        /// command. It runs on the caller's transaction, which it does not commit. It returns true
        /// whenever Update returns, and an exception from Update reaches the caller.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            // The transaction is attached before Update so that every command of the adapter runs
            // inside it.
            ImportInfo.AssignTransaction(sqlDa_ChallanRegister, sqlT);
            sqlDa_ChallanRegister.Update(sqlTbl_ChallanRegister);
            ImportInfo.SetErrorTrack(sqlTbl_ChallanRegister);
            return true;
        }
        #endregion
    }
}
