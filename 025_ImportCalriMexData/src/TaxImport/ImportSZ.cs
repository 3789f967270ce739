/*
 * Moves SZ allowance figures from the old FoxPro tax data into the shared TaxStatic.sqlTbl_SA
 * table. It keeps one row per client and employer number. FillOldTaxInfo picks the year-specific
 * table and folder and loads every old row. Import then walks the code pairs in
 * ImportInfo.tblImportLog and passes each matching old row to ImportRow. Nothing in this class
 * writes to SQL; it only adds or changes rows in TaxStatic.sqlTbl_SA.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
namespace ImportCalriMexData.TaxImport
{
    class ImportSZ
    {
        private string sCodeForImport;
        private string sCodeForSave;
        OleDbConnection oleCon_SZ = null;
        OleDbDataAdapter oleDa_SZ = null;
        OleDbCommand oleCmd_SZ = null;
        DataTable oleTbl_SZ = null;
        DataView oleDv_SZ = null;
        DataRowView oleDrv_SZ = null;
        DataSet oleDs_SZ = new DataSet();
        private string OldTblName;

        public string Import()
        {
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing SZ Data");
            ImportInfo.WriteLog("Importing SZ Data", true);
            // Code pairs are processed only when the old SZ table has rows.
            if (oleDv_SZ.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                       
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        // Doubled quotes keep an apostrophe in the code from breaking the filter
                        // literal.
                        oleDv_SZ.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_SZ.Count > 0)
                        {
                            for (int iEmpNo = 0; (iEmpNo < oleDv_SZ.Count); iEmpNo++)
                            {
                                ImportRow(oleDv_SZ[iEmpNo].Row);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("SZ Import Completed", true);
            return "";
        }
        /// <summary>
        /// Old rows with a blank type are ignored. The type number becomes EmployerId and forms
        /// EmpCode, so type 2 gives EmployerId 2 and "Emp2". An existing row for the same client
        /// and employer is overwritten in place; otherwise a new row is added. This way a repeated
        /// import updates instead of duplicating.
        /// </summary>
        private void ImportRow(DataRow dro)
        {

            if (dro["type"].ToString().Trim() == "")
            {
                return;
            }
            int iType = Convert.ToInt32(dro["type"].ToString());
            
            DataRow drS;
            string sEmpCode;
            sEmpCode = "Emp" + iType.ToString();
            // The first "other" total merges two old columns: for example, SZ12T16D1 = 500 and
            // SZ12T16D = 250 store 750. Each part goes through ImportTax.cInt.
            long lTotalDed = ImportTax.cInt(dro["SZ12T16D1"]) + ImportTax.cInt(dro["SZ12T16D"]);
            long lTotalEmp = ImportTax.cInt(dro["SZ12T16E1"]) + ImportTax.cInt(dro["SZ12T16E"]);
           
            // EmployerId is compared as a number, so it is concatenated without quotes, while the
            // client code is quoted with apostrophes doubled. Only the first match is used.
            DataRow[] oldSzDR = TaxStatic.sqlTbl_SA.Select("clientid='" + sCodeForSave.Replace("'", "''") + "' and EmployerId=" + iType);
            if (oldSzDR.Length >= 1)
            {
                drS = oldSzDR[0];
            }
            else
            {
                drS = TaxStatic.sqlTbl_SA.NewRow();
            }


            drS["ClientId"] = sCodeForSave;
            drS["EmployerId"] = iType;
            drS["EmpCode"] = sEmpCode;
            drS["SlManualAccomExp"] = ImportTax.cInt(dro["SZ12T1D"]);
            drS["SlManualAccomEmp"] = ImportTax.cInt(dro["SZ12T1E"]);
            drS["SlManualCarExp"] = ImportTax.cInt(dro["SZ12T2D"]);
            drS["SlManualCarEmp"] = ImportTax.cInt(dro["SZ12T2E"]);
            drS["SlManualSweepExp"] = ImportTax.cInt(dro["SZ12T3D"]);
            drS["SlManualSweepEmp"] = ImportTax.cInt(dro["SZ12T3E"]);
            drS["SlManualGasExp"] = ImportTax.cInt(dro["SZ12T4D"]);
            drS["SlManualGasEmp"] = ImportTax.cInt(dro["SZ12T4E"]);
            drS["SlManualIntFreeExp"] = ImportTax.cInt(dro["SZ12T5D"]);
            drS["SlManualIntFreeEmp"] = ImportTax.cInt(dro["SZ12T5E"]);
            drS["SlManualHolidayExp"] = ImportTax.cInt(dro["SZ12T6D"]);
            drS["SlManualHolidayEmp"] = ImportTax.cInt(dro["SZ12T6E"]);
            drS["SlManualEduExp"] = ImportTax.cInt(dro["SZ12T9D"]);
            drS["SlManualEduEmp"] = ImportTax.cInt(dro["SZ12T9E"]);
            drS["SlManualMovableExp"] = ImportTax.cInt(dro["SZ12T13D"]);
            drS["SlManualMovableEmp"] = ImportTax.cInt(dro["SZ12T13E"]);
            drS["SlManualTransExp"] = ImportTax.cInt(dro["SZ12T14D"]);
            drS["SlManualTransEmp"] = ImportTax.cInt(dro["SZ12T14E"]);
            drS["SlManualTothExp1"] = (lTotalDed);
            drS["SlManualTothEmp1"] = (lTotalEmp);
            drS["SlManualTothExp2"] = ImportTax.cInt(dro["SZ12T16D2"]);
            drS["SlManualTothEmp2"] = ImportTax.cInt(dro["SZ12T16E2"]);
            drS["SlManualFreeMealsExp"] = ImportTax.cInt(dro["SZ12T8D"]);
            drS["SlManualFreeMealsEmp"] = ImportTax.cInt(dro["SZ12T8E"]);
            drS["SlManualStockExp"] = ImportTax.cInt(dro["SZ12T15D"]);
            drS["SlManualStockEmp"] = ImportTax.cInt(dro["SZ12T15E"]);
            drS["SlManualCreditCardExp"] = ImportTax.cInt(dro["SZ12T11D"]);
            drS["SlManualCreditCardEmp"] = ImportTax.cInt(dro["SZ12T11E"]);
            drS["SlManualClubExp"] = ImportTax.cInt(dro["SZ12T12D"]);
            drS["SlManualClubEmp"] = ImportTax.cInt(dro["SZ12T12E"]);
            drS["SlManualGiftExp"] = ImportTax.cInt(dro["SZ12T10D"]);
            drS["SlManualGiftEmp"] = ImportTax.cInt(dro["SZ12T10E"]);

            // A row found by Select is already in the table and is changed in place, so only a
            // newly created row needs adding.
            if (oldSzDR.Length < 1)
            {
                TaxStatic.sqlTbl_SA.Rows.Add(drS);
            }
        }
        /// <summary>
        /// Derives the year-specific names: two-digit year plus 10, prefixed with 9. For example,
        /// iSoftwareYear 2012 becomes 12, then 22, giving table SZ922 in folder Database\Data922. A
        /// year given as 12 yields the same result.
        /// </summary>
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving SZ Data from Old Tax Software");
            String stDB;
            int iVer = ImportInfo.iSoftwareYear;
            if (iVer > 2000)
            {
                iVer -= 2000;
            }
            iVer += 10;
            OldTblName = "SZ9" + iVer.ToString();
            stDB = "Database\\Data9" + iVer.ToString();
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                stDB = "\\" + stDB;
            }
            stDB = ImportInfo.sSoftwareOldPath + stDB;
            // The connection stays open only for the fill and is closed in finally even if the
            // fill fails. The error itself still reaches Import's caller, because this call sits
            // outside Import's try block.
            oleCon_SZ = ImportCommonFunctions.GetFoxConn(stDB);
            try
            {
                oleCon_SZ.Open();
                oleCmd_SZ = new OleDbCommand("Select * from  " + OldTblName, oleCon_SZ);
                oleDa_SZ = new OleDbDataAdapter(oleCmd_SZ);
                oleDa_SZ.Fill(oleDs_SZ, OldTblName);
                if ((oleDs_SZ != null) && (oleDs_SZ.Tables.Count > 0))
                {
                    oleTbl_SZ = oleDs_SZ.Tables[0];
                    oleDv_SZ = oleTbl_SZ.DefaultView;
                }
            }
            finally
            {
                oleCon_SZ.Close();
            }
        }
    }
}
