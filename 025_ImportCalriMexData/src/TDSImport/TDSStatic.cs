/*
 * Holds the shared static tables that the TDS importers fill and later save, together with lookup
 * helpers over them. FillOldTDSInfo reads a table from the old software's database folder, chosen
 * by software year and form. ReturnSectionId, GetChallanId and GetCorrectionStatus filter an
 * in-memory table through its DefaultView, so each call replaces the filter on that shared view
 * for every other user of it. MakeCompatible passes a list of object names to a stored procedure
 * for the latest company database.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace ImportCalriMexData.TDSImport
{
    class TDSStatic
    {
        public static DataTable sqlTbl_SectionMaster;
        public static DataTable sqlTbl_Challan;
        public static DataTable sqlTbl_Deductee;
        public static DataTable sqlTbl_TDSEntry;

        public static DataTable sqlTbl_Adj;
        public static DataTable sqlTbl_16AMst;
        public static DataTable sqlTbl_16ADtl;
        public static DataTable sqlTbl_15GH;
        public static DataTable sqlTbl_RtnFlng;
        public static DataTable TDSImportLog;
        public static DataTable sqlTbl_DeductorCodeId;
        public static DataTable Tbl_DeductorCodeId;

        public static DataTable sqlTbl_Emp;
        public static DataTable sqlTbl_EmpAdd;
        public static DataTable sqlTbl_EmpTDSEnt;
        public static DataTable sqlTbl_DedAddiInfo;

        public static DataTable sqlTbl_Pattern;//24Q Data
        public static DataTable sqlTbl_15Shdls;//24Q Data

        public static DataTable sqlTbl_16ANarrate;
        public static DataTable sqlTbl_27AInfo;
        public static DataTable sqlTbl_16ANarrate_24;
        public static DataTable sqlTbl_EmpSDInfo;
        public static DataTable sqlTbl_DefaultDates;

        public static int ReturnSectionId(string SectionCode)
        {
            DataView dvSql = sqlTbl_SectionMaster.DefaultView;
            dvSql.RowFilter = "SectionName='" + SectionCode + "'";
            // A matching section must exist, because an empty view throws on index 0; the id is
            // read through Int16.
            return Convert.ToInt16(dvSql[0].Row["SectionId"]);
        }

        public static DataView FillOldTDSInfo(string Information,string FormNo,string OldTblName)
        {
            OleDbConnection olecon;
            OleDbCommand olecmd;
            OleDbDataAdapter oleda;
            DataTable dtTbl;
            
            DataView dvTbl = new DataView();
            DataSet dsTds = new DataSet();

            ImportInfo.ReportProgress(3, "Retrieving " + Information + " Data from Old TDS Software");
            string YearTDS;
            // For software year 2015 the steps give 15 and then 25, so a 24Q read uses the folder
            // "Database\Data925".
            int dd = ImportInfo.iSoftwareYear;
            if (dd > 2000)
            {
                dd -= 2000;
            }
            dd += 10;

            // Forms other than 24Q read from folders prefixed "tData9", and 24Q reads from
            // "Data9".
            if (FormNo != "24Q")
            {
                YearTDS = "Database\\tData9" + dd.ToString();
            }
            else
            {
                YearTDS = "Database\\Data9" + dd.ToString();
            }

            // A separator is added only when the configured path lacks a trailing backslash.
            if (!(ImportInfo.sSoftwareOldPath.EndsWith("\\")))
            {
                YearTDS = "\\" + YearTDS;
            }
            YearTDS = ImportInfo.sSoftwareOldPath + YearTDS;

            olecon = ImportCommonFunctions.GetFoxConn(YearTDS);
            olecon.Open();
            try
            {


            // OldTblName may carry a WHERE clause, as ImportChallan_24 passes one.
            olecmd = new OleDbCommand("Select * from  " + OldTblName + " ", olecon);
            oleda = new OleDbDataAdapter(olecmd);
            dsTds = new DataSet();
            oleda.Fill(dsTds, OldTblName);

            if (dsTds != null && dsTds.Tables.Count > 0)
            {
                dtTbl = dsTds.Tables[0];
                dvTbl = dtTbl.DefaultView;
            }
            }
            finally
            {
                // The connection is closed even when the fill throws; if no table is loaded, an
                // empty DataView is returned.
                olecon.Close();
            }
            return dvTbl;
        }

        public static int GetChallanId(string ChlNo,object ChlnDt,string BsrCode,string FormNo,string Quarter)
        {
            DataView dv = sqlTbl_Challan.DefaultView;

            // When a date is supplied it joins the filter, and otherwise the challan is matched on
            // number, BSR code, form and quarter alone.
            if (ChlnDt.ToString().Trim() != "")
            {
                dv.RowFilter = "ChallanNo='" + ChlNo.Trim() + "' and ChallanDate='" + ChlnDt + "' and BSRNo='" + BsrCode.Trim() + "' and FormNo='" + FormNo.Trim() + "' and Quarter='"+Quarter+"'";
            }
            else
            {
                dv.RowFilter = "ChallanNo='" + ChlNo.Trim() + "' and BSRNo='" + BsrCode.Trim() + "' and FormNo='" + FormNo.Trim() + "' and Quarter='" + Quarter +"'";
            }

            if (dv.Count > 0)
            {
                // The first match's id is returned, and 0 means no match.
                return Convert.ToInt32(dv[0].Row["ChallanId"]);
            }
            else
            {
                return 0;
            }
        }

        public static void MakeCompatible()
        {
            SqlConnection sqlConnSoftware = ImportInfo.sqlConSoftware;

            ImportInfo.ReportProgress(6, "Making Synonyms:");
            sqlConnSoftware.Close();
            sqlConnSoftware.Open();

            string sLatestCoDb = CalriMex.DBConnect.GetDbName();

            #region Remove Unwanted Tables

            string strObjList = "<objects>";
            strObjList = strObjList + " <object name='pmnam'/>";
            strObjList = strObjList + "<object name='tblStateMaster'/>";
            strObjList = strObjList + " <object name='pmadd'/>";
            strObjList = strObjList + " <object name='pmnam'/>";
            strObjList = strObjList + " <object name='tbl_tds_DeductorAddtionalInfo'/>";
            strObjList = strObjList + " <object name='tblReturnFilingMaster'/>";
            strObjList = strObjList + " <object name='tblpermissions'/>";
            strObjList = strObjList + " <object name='pmbanknm'/>";
            strObjList = strObjList + " <object name='pmbank'/>";
            strObjList = strObjList + " <object name='tblBankMaster'/>";
            strObjList = strObjList + "<object name='TblPR'/>";
            strObjList = strObjList + "<object name='Tbl_co_AppDatabases'/>";
            strObjList = strObjList + "<object name='Tbl_Co_Tax_SetUp'/>";
            strObjList = strObjList + "<object name='Tbl_Co_Tax_dtsetup'/>";
            strObjList = strObjList + "<object name='Tbl_Co_Tax_CTCN'/>";
            strObjList = strObjList + "<object name='tbl_tds_DedTyp_MinstryCd'/>";
            strObjList = strObjList + "<object name='Tbl_Co_IEUpdateId'/>";
            strObjList = strObjList + "<object name='tbl_tds_DeductorCodeID'/>";
            strObjList = strObjList + "<object name='tbl_air_DistrictCode'/>";
            strObjList = strObjList + "<object name='tbl_AIR_AdditionalInfo'/>";
            strObjList = strObjList + "</objects>";
            SqlCommand sqlCmdTds = new SqlCommand();
            // The procedure is allowed 60 seconds.
            sqlCmdTds.CommandTimeout = 60;
            sqlCmdTds.Connection = sqlConnSoftware;
            sqlCmdTds.CommandType = CommandType.StoredProcedure;
            sqlCmdTds.CommandText = "usp_co_CheckSynonyms";
            sqlCmdTds.Parameters.AddWithValue("@CO_DB", sLatestCoDb);
            sqlCmdTds.Parameters.AddWithValue("@ObjXML", strObjList);
            sqlCmdTds.ExecuteNonQuery();
            // The shared connection is left closed, so later users must open it themselves.
            sqlConnSoftware.Close();
            sqlCmdTds.Dispose();
            #endregion
        }

        public static string GetCorrectionStatus(int Quarter, string FormNo, string CodeForSave)
        {
            DataView dvSql = sqlTbl_RtnFlng.DefaultView;
            dvSql.RowFilter = "CodeNo='" + CodeForSave + "' and FormNo='" + FormNo + "'" +
                                          " and Quarter=" + Quarter;

            if (dvSql.Count > 0)
            {
                if (dvSql.Count > 1)
                {
                    // Zero or one filing row gives "O"; n rows give "R" plus n − 1, so three rows
                    // give "R2", and ImportEmpSDInformation parses that number into ReturnNo.
                    return "R" + Convert.ToString(dvSql.Count - 1).Trim();
                }
                else
                {
                    return "O";
                }
            }
            else
            {
                return "O";
            }
        }
    }
}
