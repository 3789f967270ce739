/*
 * Copies Form 24Q challan rows from the old TDS data into the shared in-memory challan table
 * TDSStatic.sqlTbl_Challan. import loads the flagged rows of WFRM24C once. For each entry in
 * TDSStatic.TDSImportLog it filters those rows by the entry's import code and passes each match to
 * ImportRow. ImportRow maps the columns into a new row filed under the entry's save code. Challan
 * IDs are drawn from the shared counter ImportChallan.NxtChallanId, and nothing is written to the
 * database here.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ImportCalriMexData.TDSImport
{
    class ImportChallan_24
    {
        #region Variable Declaration
        /// <summary>
        /// Set by import for each log entry before any ImportRow call; ImportRow reads sCodeForSave
        /// from here, not from a parameter.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;

        DataView oleDv_Challan_24;
        string OldTblName;
        string FormNo;

        DataView dvSql_Challan_24;
        #endregion

        #region Check Functions

        public string import()
        {
            OldTblName = "WFRM24C";
            // The filter is appended to the table name because FillOldTDSInfo builds "Select *
            // from " + OldTblName, so only rows with newImport='Y' are fetched.
            OldTblName += " where newImport='Y'";
            
            FormNo = "24Q";
            oleDv_Challan_24 = TDSStatic.FillOldTDSInfo("Challan", FormNo,OldTblName);
            dvSql_Challan_24 = TDSStatic.sqlTbl_Challan.DefaultView;
           
            ImportInfo.ReportProgress(3, "Importing Form " + FormNo.ToString() + " Challans");
            // With no old rows the per-code loop is skipped, but the completion log entry is still
            // written and the result is always an empty string.
            if (oleDv_Challan_24.Count > 0)
            {
                for (int i = 0; i < TDSStatic.TDSImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = TDSStatic.TDSImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = TDSStatic.TDSImportLog.Rows[i]["sCodeForSave"].ToString();
                       // Single quotes are doubled so a code containing a quote still forms a
                       // valid RowFilter literal.
                       oleDv_Challan_24.RowFilter = "Code='" + sCodeForImport.Replace("'", "''") + "'";

                        // ImportRow adds rows to a different table, so the filtered count stays
                        // fixed while this loop runs.
                        for (int j = 0; oleDv_Challan_24.Count > 0 && j < oleDv_Challan_24.Count; j++)
                        {
                            ImportRow(oleDv_Challan_24[j].Row, FormNo);
                        }
                    }
                    catch (Exception Ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(Ex.Message, false);
                        ImportInfo.WriteLog(Ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("Challan Import Completed", true);
            return "";
        }

        private void ImportRow(DataRow dtRow, string FormNo)
        {
            // Rows with no usable voucher date, or with quarter "0", are dropped before a new row
            // is created, so they consume no challan ID.
            if (TaxImport.ImportTax.cDate(dtRow["Dotv"]).ToString() == "" || dtRow["term"].ToString().Trim()=="0")
            {
                return;
            }

            DataRow dtRowSql = TDSStatic.sqlTbl_Challan.NewRow();
            // The shared counter is advanced only after every column is set, so a conversion error
            // part-way through leaves the counter where it was.
            dtRowSql["ChallanId"] = ImportChallan.NxtChallanId;
            dtRowSql["DeductorCode"] = sCodeForSave;
            dtRowSql["Quarter"] = dtRow["term"].ToString().Trim();
            dtRowSql["ChallanNo"] = dtRow["Tvno"].ToString();
            // Each Old* column starts equal to its current counterpart, giving later edits a
            // baseline to compare against.
            dtRowSql["OldChallanNo"] = dtRow["Tvno"].ToString();
            dtRowSql["ChallanDate"] = TaxImport.ImportTax.cDate(dtRow["Dotv"]);
            dtRowSql["OldChallanDate"] = TaxImport.ImportTax.cDate(dtRow["Dotv"]);
            dtRowSql["TDSAmount"] = TaxImport.ImportTax.cInt(dtRow["Tds67"]);
            dtRowSql["ScAmount"] = TaxImport.ImportTax.cInt(dtRow["Sur67"]);
            dtRowSql["CsAmount"] = TaxImport.ImportTax.cInt(dtRow["Ecess67"]);
            dtRowSql["HCsAmount"] = 0;
            dtRowSql["IntAmount"] = TaxImport.ImportTax.cInt(dtRow["Int67"]);
            dtRowSql["OtherAmount"] = TaxImport.ImportTax.cInt(dtRow["Other67"]);
            dtRowSql["OldTDSAmount"] = TaxImport.ImportTax.cInt(dtRow["oldTds67"]);
            dtRowSql["OldScAmount"] = TaxImport.ImportTax.cInt(dtRow["oldSur67"]);
            dtRowSql["OldCsAmount"] = TaxImport.ImportTax.cInt(dtRow["oldEcess67"]);
            dtRowSql["OldHCsamount"] = 0;
            dtRowSql["OldIntAmount"] = TaxImport.ImportTax.cInt(dtRow["oldInt67"]);
            dtRowSql["OldOtherAmount"] = TaxImport.ImportTax.cInt(dtRow["oldOther67"]);
            // Every challan imported here is filed under section 192B, which needs
            // TDSStatic.sqlTbl_SectionMaster to be loaded first.
            dtRowSql["SectionId"] = TDSStatic.ReturnSectionId("192B");
            dtRowSql["BSRNo"] = dtRow["Brcodew"].ToString().Trim();
            dtRowSql["OldBSRNo"] = dtRow["Brcodew"].ToString().Trim();
            dtRowSql["ChequeNo"] = TaxImport.ImportTax.cInt(dtRow["Cheque67"].ToString());
            // A null Book67 is treated as false, which is stored as 0.
            dtRowSql["BookEntry"] = !dtRow.IsNull("Book67") && Convert.ToBoolean( dtRow["Book67"])==true ? 1:0;

            dtRowSql["CinNo"] =dtRow["Cin67"].ToString();
            if (dtRow["Chrec"].ToString() != "")
            {
                // When Chrec is empty, LineNo is left at the column's default.
                dtRowSql["LineNo"] =Convert.ToInt16(dtRow["Chrec"]);
            }
                  dtRowSql["FormNo"] = FormNo;
            dtRowSql["ExcelImport"] = 0;
            // Correction type mapping: empty becomes "O", "A" becomes "I", and any other value is
            // copied unchanged, so "D" stays "D".
            if (Convert.ToString(dtRow["Chalcorr"]) == "")
            {
                dtRowSql["CorrectionType"] = "O";
            }
            else if (Convert.ToString(dtRow["Chalcorr"]) == "A")
            {
                dtRowSql["CorrectionType"] = "I";
            }
            else {
                dtRowSql["CorrectionType"] = Convert.ToString(dtRow["Chalcorr"]);
            }

            ImportChallan.NxtChallanId++;
            TDSStatic.sqlTbl_Challan.Rows.Add(dtRowSql);
        }

        #endregion
    }
}
