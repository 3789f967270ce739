/*
 * Copies one setup value from the old VAT software's database into the SQL table tbl_rvt_Setup.
 * FillSQLInfo loads the target table's schema and insert command, and FillOldInfo reads TblDefault
 * from the old database file. Import builds at most one new row from the row for the current
 * assessment year. UpdateData then empties the target table and inserts that row within the
 * caller's transaction, so Import must run first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using ImportSoftwareData;
namespace ImportCalriMexData.RajVat
{
    class ImportRVatSetup
    {
        OleDbConnection oleCon_AA;
        OleDbDataAdapter oleDa_AA;
        OleDbCommand oleCmd_AA;
        DataTable oleTbl_AA;
        DataView oleDv_AA;

        DataSet oleDs_AA = new DataSet();
        DataTable dtSetup = new DataTable();

        private SqlDataAdapter sqlDa_Setup;
        private SqlCommand sqlCmd_Setup;
        SqlCommandBuilder sqlCBuilder_Setup;
        private DataSet sqlDs_Setup = new DataSet();
        private DataTable sqlTbl_Setup;
        DataView dvSql_Setup;
        /// <summary>
        /// FMTONLY ON fetches columns only, so sqlTbl_Setup starts empty and holds only what Import
        /// adds.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlConn = ImportInfo.sqlConSoftware;
            if (sqlConn.State != ConnectionState.Closed)
            {
                sqlConn.Close();
            }
            sqlConn.Open();

            sqlCmd_Setup = new SqlCommand("SET FMTONLY ON;select * from tbl_rvt_Setup;SET FMTONLY OFF;", sqlConn);
            sqlDa_Setup = new SqlDataAdapter(sqlCmd_Setup);
            sqlCBuilder_Setup = new SqlCommandBuilder(sqlDa_Setup);
            sqlDa_Setup.InsertCommand = sqlCBuilder_Setup.GetInsertCommand(true);

            sqlDa_Setup.Fill(sqlDs_Setup, "tbl_rvt_Setup");

            if (sqlDs_Setup.Tables.Count > 0)
            {
                sqlTbl_Setup = sqlDs_Setup.Tables[0];
                dvSql_Setup = sqlTbl_Setup.DefaultView;
            }
        }
        private void FillOldInfo()
        {
            ImportInfo.ReportProgress(3,"Retrieving Permanent Info Data from Old VAT Software");
            string sOldFilePath;
            sOldFilePath="Database\\Master\\CyleTec\\s02_mast.vdb";
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sOldFilePath = "\\" + sOldFilePath;
            }
            sOldFilePath = ImportInfo.sSoftwareOldPath + sOldFilePath;
            oleCon_AA = ImportCommonFunctions.GetMDBConn(sOldFilePath);
            
            // The connection is opened explicitly, and the finally block closes it even if the
            // fill throws.
            oleCon_AA.Open();
            try
            {
                oleCmd_AA = new OleDbCommand("select * from TblDefault", oleCon_AA);
                oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
                oleDa_AA.Fill(dtSetup);
            }
            finally
            {
                oleCon_AA.Close();
            }

        }
        public void Import()
        {
            FillSQLInfo();
            FillOldInfo();
            ImportInfo.WriteLog("Starting Setup Importing", true);
            ImportInfo.ReportProgress(3, "Inserting Old VAT Data in Setup");

            DataRow drTemp;
            DataView dvTaxDeglect = dtSetup.DefaultView;
            
            // The assessment year is 2000 plus the software year; for example, a software year of
            // 7 gives AssYear=2007.
            dvTaxDeglect.RowFilter = "AssYear=" + (2000 + ImportInfo.iSoftwareYear);
            if (dvTaxDeglect.Count > 0)
            {
                drTemp = sqlTbl_Setup.NewRow();

                // ReturnTaxRnd is kept only when it is positive; DBNull, zero or a negative value
                // becomes 0. For example, 5 gives 5 and -1 gives 0. Only the first matching row is
                // used.
                drTemp["TaxAmtFormat"] = Convert.ToInt32(dvTaxDeglect[0]["ReturnTaxRnd"] == DBNull.Value ?
                                     "0" :
                                     (Convert.ToInt32(dvTaxDeglect[0]["ReturnTaxRnd"]) > 0) ?
                                     dvTaxDeglect[0]["ReturnTaxRnd"] :
                                     "0");

                sqlTbl_Setup.Rows.Add(drTemp);
            }
        }
        /// <summary>
        /// Every row of tbl_rvt_Setup is deleted before the insert. When Import found no row for
        /// the year, the table is left empty after commit.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_Setup, sqlT);

            SqlCommand cmdDelete = new SqlCommand();
            cmdDelete.Connection = ImportInfo.sqlConSoftware;
            cmdDelete.Transaction = sqlT;
            cmdDelete.CommandText = "delete from tbl_rvt_Setup";
            cmdDelete.ExecuteNonQuery();

            ImportInfo.WriteLog("Updating Setup Data. No of Records :" + sqlTbl_Setup.Rows.Count.ToString(),true);
            sqlDa_Setup.Update(sqlTbl_Setup);
            ImportInfo.SetErrorTrack(sqlTbl_Setup);

            return true;
        }
    }
}
