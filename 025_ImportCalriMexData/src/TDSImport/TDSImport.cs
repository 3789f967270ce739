/*
 * Drives the TDS part of the import. Import snapshots the import log into TDSStatic and sets up
 * synonyms, then runs the importers in a fixed order. Deductor data and the section master come
 * first, because challan rows look up their section from it. UpdateData bulk-copies the save codes
 * into tbltmp so that each importer's delete can use "select svalue from ..." as a subquery, then
 * saves every importer inside sqlT, except return filing, which uses sqlTCoffice. MakeCompatible
 * then compares the tables' maximum IDs against the recorded last IDs and copies the log back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ImportCalriMexData.TDSImport
{
    class TDSImport
    {
        ImportDeductee impDeductee = new ImportDeductee();
        ImportChallan impChallan = new ImportChallan();
        ImportTDSEntry impTDSEntry = new ImportTDSEntry();
        ImportReturnFilling impReturnFiling = new ImportReturnFilling();
        ImportChallan_24 impChallan_24 = new ImportChallan_24();
        ImportDeductorCodeId impDedCodeId = new ImportDeductorCodeId();
        ImportEmployee impEmployee = new ImportEmployee();
        ImportEmpTDSEntry impEmpTDSEnt = new ImportEmpTDSEntry();
        ImportDeductorAddiInfo impDedInfo = new ImportDeductorAddiInfo();

        Import24QPattern Imp24qPrtn = new Import24QPattern();
        Import15ghShedule Imp15GhShd = new Import15ghShedule();
        Import16ANarration Imp16ANarrat = new Import16ANarration();
        ImportCalriMexData.TaxImport.ImportTax impTax = new ImportCalriMexData.TaxImport.ImportTax();
        ImportEmpSDInformation ImpSDinfo = new ImportEmpSDInformation();
        ImportDefaultsDates ImpDfltDts = new ImportDefaultsDates();

        /// <summary>
        /// A value of 0 means no last ID is recorded, and MakeCompatible skips the comparison.
        /// </summary>
        public static int LstTdsEntryId = 0;
        public static int LstChallanEntryId = 0;

        public static bool UpdateSuccessfull = true;

        #region Importing

        public void Import()
        {
            // Importers iterate this copy of the log; MakeCompatible later copies it back into
            // ImportInfo.tblImportLog.
            TDSStatic.TDSImportLog = ImportInfo.tblImportLog.Copy();
            TDSStatic.MakeCompatible();
            impDedInfo.Import();
            impDedCodeId.Import();

            // This must run before the challan imports, because ReturnSectionId filters this
            // table.
            FillSectionMaster();//making sectionmaster

            impChallan.Import();
            impDeductee.Import();
            impTDSEntry.Import();

            Imp15GhShd.Import();
            // The 24Q challans run after impChallan and draw from the same
            // ImportChallan.NxtChallanId counter, so their IDs continue the deductor challans'
            // sequence.
            impChallan_24.import();
            impEmployee.Import();
            impEmpTDSEnt.Import();
            Imp24qPrtn.Import();
            impReturnFiling.Import();
            ImpSDinfo.Import();
            Imp16ANarrat.Import();
            ImpDfltDts.Import();
            impTax.Import();
        }
        
        public bool UpdateData(SqlTransaction sqlT,SqlTransaction sqlTCoffice)
        {
            // The bulk copy opens its own connection outside both transactions and maps only the
            // scodeforsave column to svalue.
            SqlBulkCopy sqlBk = new SqlBulkCopy(new CalriMex.Function.Function().GetDatabaseString(0,0));
            sqlBk.DestinationTableName = "tbltmp";
            sqlBk.ColumnMappings.Add("scodeforsave","svalue");
            // Clearing tbltmp first leaves only the current run's save codes in the subquery.
            new CalriMex.CommFunctions.dataConnSQL(0, 0).ExecNonQryText("Delete from calrimex.dbo.tbltmp");
            sqlBk.WriteToServer(TDSStatic.TDSImportLog);

            ImportInfo.sPartyNewList = "select svalue from calrimex.dbo.tbltmp";
            ImportInfo.WriteLog("Updation Database", true);
            ImportInfo.ReportProgress(6, "Updating Database");
            impDedInfo.UpdateData(sqlT);
            impDedCodeId.UpdateData(sqlT);
            impChallan.UpdateData(sqlT);
            impDeductee.UpdateData(sqlT);
            impTDSEntry.UpdateData(sqlT);

            impEmployee.UpdateData(sqlT);
            impEmpTDSEnt.UpdateData(sqlT);
            Imp15GhShd.UpdateData(sqlT);
            Imp24qPrtn.UpdateData(sqlT);
            ImpSDinfo.UpdateData(sqlT);

            // Return filing is the only update committed through the second transaction.
            impReturnFiling.UpdateData(sqlTCoffice);
            Imp16ANarrat.UpdateData(sqlT);
            ImpDfltDts.UpdateData(sqlT);
            CalriMex.CommFunctions.dataConnSQL sqlConn = new CalriMex.CommFunctions.dataConnSQL( 0, 0);
            sqlConn.ExecNonQryText("Delete from calrimex.dbo.tbltmp");
            // The second pass reloads tbltmp from ImportInfo.tblImportLog rather than the
            // TDSStatic copy before the tax data is saved.
            sqlBk.WriteToServer(ImportInfo.tblImportLog);
            ImportInfo.sPartyNewList = "select svalue from calrimex.dbo.tbltmp";
            ImportInfo.WriteLog("Updation Database", true);
            ImportInfo.ReportProgress(6, "Updating Database");
            impTax.UpdateData(sqlT, sqlTCoffice);

            return true;
        }
        
        public void MakeCompatible()
        {
            impTax.MakeCompatible();

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.CommandText = "select isnull(max(TaxDeductionEntryNo),0) from tbl_tds_taxDeductionEntry ";
            sqlCmd.Connection.Close();
            sqlCmd.Connection.Open();
            Int32 iValue = Convert.ToInt32(sqlCmd.ExecuteScalar());

            // A mismatch clears UpdateSuccessfull, and nothing here sets it back to true.
            if (LstTdsEntryId != 0 && iValue != LstTdsEntryId)
            {
                UpdateSuccessfull = false;
            }

            sqlCmd.CommandText = "select isnull(max(ChallanId),0) from tbl_Tds_ChallanEntry ";
            sqlCmd.Connection.Close();
            sqlCmd.Connection.Open();
            iValue = Convert.ToInt32(sqlCmd.ExecuteScalar());
            if (LstChallanEntryId != 0 && iValue != LstChallanEntryId)
            {
                UpdateSuccessfull = false;
            }
            // The log is cleared and then replaced by a copy of the TDSStatic log, so later
            // readers see the copy that the importers used.
            ImportInfo.tblImportLog.Clear();
            ImportInfo.tblImportLog = TDSStatic.TDSImportLog.Copy();
        }

        private void FillSectionMaster()
        {
            SqlConnection Sqlcon = ImportInfo.sqlConSoftware;

            // SectionName joins the code and subsection, so code "192" with subsection "B" yields
            // "192B", the value ReturnSectionId matches.
            SqlCommand Sqlcmd = new SqlCommand("select SectionId,SectionCode,Subsection,Nature,FormNo,SectionCode+Subsection SectionName from tbl_tds_SectionMaster", Sqlcon);

            SqlDataAdapter Sqlda = new SqlDataAdapter(Sqlcmd);
            SqlCommandBuilder Sqlcb = new SqlCommandBuilder(Sqlda);
            Sqlda.InsertCommand = Sqlcb.GetInsertCommand(true);

            DataSet dsTds = new DataSet();
            Sqlda.Fill(dsTds, "sqlTbl_SectionMaster");
            TDSStatic.sqlTbl_SectionMaster = dsTds.Tables[0];
        }
        #endregion

        

        #region GettingConverted Value-TDS

        /// <summary>
        /// Input that is not a DateTime, and any date on or before the fixed cutoff, both give
        /// DBNull.Value; other dates are returned unchanged.
        /// </summary>
        public static object cDateTime(object ivalue)
        {
            object rValue = DBNull.Value;
            if (ivalue is DateTime)
            {
                rValue = (DateTime)ivalue;
                if (Convert.ToDateTime(rValue) <= Convert.ToDateTime("12/12/1900"))
                {
                    rValue = DBNull.Value;
                }
                else
                {
                    rValue = Convert.ToDateTime(ivalue);
                }
            }
            return rValue;
        }
        #endregion
    }
}
