/*
 * Copies PT data for each client in ImportInfo.tblImportLog from the old software's yearly table
 * into the SQL Server table TblPT. Each old record holds up to twelve numbered slots, and each
 * slot that carries data becomes its own row. FillSQLInfo prepares an empty TblPT-shaped table
 * with an insert command, and FillOldTaxInfo loads the old rows not marked import 'N'. Import
 * stages rows per client through ImportRow and ImportRowPT. UpdateData then replaces the listed
 * clients' TblPT rows inside the caller's transaction.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

namespace ImportCalriMexData.TaxImport
{
    class ImportPT
    {
        /// <summary>
        /// Set by Import for the current log entry; ImportRowPT writes sCodeForSave into ClientId.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;

        //Variable for Old ITDS Connection
        OleDbConnection oleCon_PT;
        OleDbDataAdapter oleDa_PT;
        OleDbCommand oleCmd_PT;
        DataTable oleTbl_PT;
        DataView oleDv_PT;
        DataRowView oleDrv_PT;
        DataSet oleDs_PT = new DataSet();
        string OldTblName;

        //Variable for New CalriMex
        SqlDataAdapter sqlDa_PT;
        SqlCommand sqlCmd_PT;
        SqlCommandBuilder sqlCBuilder_PT;
        /// <summary>
        /// Schema-only at first; it holds just the rows staged during Import.
        /// </summary>
        DataTable sqlTbl_PT;
        DataView dvSql_PT;
        DataSet sqlDs_PT = new DataSet();


        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing PT Data");
            ImportInfo.WriteLog("Importing PT Data", true);
            if (oleDv_PT.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        // Clears rows staged earlier for this client code so a repeated code keeps
                        // only its later entry's rows. Each deleted Added row leaves the view, so
                        // the loop ends.
                        DataView d1 = sqlTbl_PT.DefaultView;
                        d1.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (d1.Count > 0)
                        {
                            d1.Delete(0);
                        }

                        // Only the first old row with this CodeNo is imported, even when several
                        // match.
                        oleDv_PT.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_PT.Count > 0)
                        {
                            ImportRow(oleDv_PT[0].Row);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged and the next entry is processed. Slot rows already
                        // added for this client stay staged.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("PT Import Completed", true);
            return "";
        }

        private void ImportRow(DataRow dro)
        {
            int minorid;
            // A type of 1 or empty gives MinorId 0, and any other value uses its first character
            // as a number. For example, 3B gives 3, and 1A gives 1. A non-digit first character
            // throws and is logged by Import.
            if (ImportTax.Cstr(dro["type"]) == "1" || ImportTax.Cstr(dro["type"]) == "")
                minorid = 0;
            else
                minorid = Convert.ToInt32(ImportTax.Cstr(dro["type"]).Substring(0, 1));
            // All twelve slots are checked, and each decides for itself whether to add a row.
            for (int i = 1; i <= 12; i++)
                ImportRowPT(dro, i, minorid);
        }

        /// <summary>
        /// Builds the old column names for slot ctr and adds one TblPT row when the slot has data.
        /// </summary>
        private void ImportRowPT(DataRow dro, int ctr, int minorid)
        {
            string cCol = "", cName = "", cPan = "", cRate = "", cRemu = "", cInt = "", cProfits = "", cCapGain = "", cExp = "";
            cCol = "ptco" + ctr.ToString();
            cName = "ptnm" + ctr.ToString();
            cPan = "ptpan" + ctr.ToString();
            cRate = "ptrt" + ctr.ToString();
            cRemu = "ptrmu" + ctr.ToString();
            // The interest column does not follow the slot number alone. Slots 1 to 9 use ptrmu2
            // plus the slot, so slot 3 reads ptrmu23, and slots 10 to 12 read ptrmu30 to ptrmu32.
            if (ctr <= 9)
                cInt = "ptrmu2" + ctr.ToString();
            else if (ctr == 10)
                cInt = "ptrmu30";
            else if (ctr == 11)
                cInt = "ptrmu31";
            else if (ctr == 12)
                cInt = "ptrmu32";
            cProfits = "ptpro" + ctr.ToString();
            cCapGain = "ptcg" + ctr.ToString();
            cExp = "ptexp" + ctr.ToString();
            // A slot counts as filled only by a non-empty name or a nonzero remuneration, interest
            // or expense value. Rate, profit or capital gain alone do not create a row.
            if (ImportTax.Cstr(dro[cName]) != "" || ImportTax.cDbl(dro[cRemu])!=0 || ImportTax.cDbl(dro[cInt])!=0 || ImportTax.cDbl(dro[cExp])!=0)
            {
                // Net income is remuneration plus interest minus expense. For example, 50000 +
                // 2000 − 1500 gives 50500. Profit and capital gain are stored but are not part of
                // this sum.
                double nNetIncome = ImportTax.cDbl(dro[cRemu]) + ImportTax.cDbl(dro[cInt]) - ImportTax.cDbl(dro[cExp]);

                DataRow dnEW = sqlTbl_PT.NewRow();
                dnEW["ClientId"] = sCodeForSave;
                dnEW["MinorId"] = minorid;
                dnEW["PTCODE"] = ImportTax.Cstr(dro[cCol]);
                dnEW["PTNM"] = ImportTax.Cstr(dro[cName]);
                dnEW["PTPAN"] = ImportTax.Cstr(dro[cPan]);
                dnEW["PTRT"] = ImportTax.cDbl(dro[cRate]);
                dnEW["PTREMU"] = ImportTax.cDbl(dro[cRemu]);
                dnEW["PTINT"] = ImportTax.cDbl(dro[cInt]);
                dnEW["PTPROFIT"] = ImportTax.cDbl(dro[cProfits]);
                dnEW["PTCG"] = ImportTax.cDbl(dro[cCapGain]);
                dnEW["PTEXP"] = ImportTax.cDbl(dro[cExp]);
                dnEW["PTNETINC"] = nNetIncome;

                sqlTbl_PT.Rows.Add(dnEW);
            }
        }

        #region Common Functions

        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // Closing and reopening the shared connection leaves it open whatever state it was in.
            sqlCon.Close(); sqlCon.Open();
            
            // FMTONLY ON returns only TblPT's columns, so the table starts empty and existing SQL
            // rows are never loaded.
            sqlCmd_PT = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLPT;SET FMTONLY OFF;", sqlCon);
            sqlDa_PT = new SqlDataAdapter(sqlCmd_PT);
            sqlCBuilder_PT = new SqlCommandBuilder(sqlDa_PT);
            sqlDa_PT.InsertCommand = sqlCBuilder_PT.GetInsertCommand(true);
            sqlDa_PT.Fill(sqlDs_PT, "sqlTbl_PT");
            if (sqlDs_PT != null && sqlDs_PT.Tables.Count > 0)
            {
                sqlTbl_PT = sqlDs_PT.Tables[0];
                dvSql_PT = sqlTbl_PT.DefaultView;
            }

        }
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving PT Data from Old Tax Software");
            string file;
            int ofi = ImportInfo.iSoftwareYear;
            // The if governs only the subtraction and the +10 always runs. For example,
            // iSoftwareYear 2015 gives 25, so the table is PT925 in Database\Data925.
            if (ofi > 2000) ofi = ofi - 2000; ofi = ofi + 10;
            OldTblName = "PT9" + ofi.ToString();
            file = "Database\\Data9" + ofi.ToString();
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\")) { file = "\\" + file; }
            file = ImportInfo.sSoftwareOldPath + file;
            oleCon_PT = ImportCommonFunctions.GetFoxConn(file);
            oleCon_PT.Open();
            try
            {
            // Rows whose import field is N are excluded at load time.
            oleCmd_PT = new OleDbCommand("Select * from  " + OldTblName + " where import !='N'", oleCon_PT);
            oleDa_PT = new OleDbDataAdapter(oleCmd_PT);
            oleDa_PT.Fill(oleDs_PT, OldTblName);
            if (oleDs_PT != null && oleDs_PT.Tables.Count > 0)
            {
                oleTbl_PT = oleDs_PT.Tables[0];
                oleDv_PT = oleTbl_PT.DefaultView;
            }
            }
            finally
            {
                // Released in finally even when the fill throws.
                oleCon_PT.Close();
            }
        }
        /// <summary>
        /// Deletes existing TblPT rows for the clients in sPartyNewList before inserting the staged
        /// rows, both in the caller's transaction. The order matters, because deleting after the
        /// insert would wipe the new rows.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_PT, sqlT);
            SqlCommand sqlCmdDel = new SqlCommand(); sqlCmdDel.Connection = ImportInfo.sqlConSoftware; sqlCmdDel.Transaction = sqlT;
            sqlCmdDel.CommandText = "delete from TblPT where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdDel.ExecuteNonQuery();
            sqlDa_PT.Update(sqlTbl_PT);
            ImportInfo.SetErrorTrack(sqlTbl_PT);
            return true;
        }

        #endregion
    }
}
