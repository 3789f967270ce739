/*
 * Imports AIR data from the old software's tables for each client listed in
 * ImportInfo.tblImportLog. importAIR loads the district lookup, then runs the
 * additional-information, party, branch, transaction and joint-transaction importers. Later
 * importers read what earlier ones left in the shared AIRStatic tables. For example, transactions
 * find their new party through GetPartyId and their branch address through the branch map. Each
 * importer numbers its new rows from a running id and removes a failing client's rows again.
 * Branch addresses go into ImportTax.tblAddress rather than an AIR table. The party and
 * transaction UpdateData methods delete the listed clients' rows and insert the new ones within
 * the given transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace ImportCalriMexData.TaxImport.AirImport
{
    class ImportAIR
    {
        #region AIR IMPORT
        /// <summary>
        /// One importer per AIR data set. importAIR and UpdateAIR call the same instances.
        /// </summary>
        ImportAdditionalInformation ImpAddiInfo = new ImportAdditionalInformation();
        ImportAIRPartyMaster PartyMst = new ImportAIRPartyMaster();
        ImportBranchMaster BrnchMst = new ImportBranchMaster();
        ImportTransactions TrnsMst = new ImportTransactions();
        ImportJointTranxDetails JntTrnsDtl = new ImportJointTranxDetails();
        /// <summary>
        /// The order is required. District names must be loaded before branches resolve them,
        /// parties must exist before transactions call GetPartyId, and branches must be mapped
        /// before transactions call GetAddressBranchId.
        /// </summary>
        public void importAIR()
        {
            FillDistrictMaster();
            ImpAddiInfo.import();
            PartyMst.import();
            BrnchMst.import();
            TrnsMst.import();
            JntTrnsDtl.import();


        }

        /// <summary>
        /// Loads every district code and name into AIRStatic.sqlTbl_DistrictCode, which
        /// GetDistrictName searches. It uses the shared software connection, and Fill opens and
        /// closes that connection itself if it is closed.
        /// </summary>
        private void FillDistrictMaster()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            SqlCommand sqlCmd = new SqlCommand("select District_Code,District_Name from syn_co_tbl_air_DistrictCode", sqlCon);
            SqlDataAdapter sqlDS = new SqlDataAdapter(sqlCmd);
            SqlCommandBuilder sqlCB = new SqlCommandBuilder(sqlDS);
            sqlDS.InsertCommand = sqlCB.GetInsertCommand(true);
            DataSet dsDistricCode = new DataSet();
            sqlDS.Fill(dsDistricCode, "tblDistrictCode");
            AIRStatic.sqlTbl_DistrictCode = dsDistricCode.Tables[0];
        }

        /// <summary>
        /// Party rows are written before transaction rows, which carry PartyId values taken from
        /// them. All writes run within sqlT.
        /// </summary>
        public void UpdateAIR(SqlTransaction sqlT, SqlTransaction sqlTCoffice)
        {
            ImpAddiInfo.UpdateData(sqlT);
            PartyMst.UpdateData(sqlT);
            TrnsMst.UpdateData(sqlT);
            JntTrnsDtl.UpdateData(sqlT);
        }
        #endregion
    }

    /// <summary>
    /// Tables shared across the AIR importers. Each is set by one importer's import method and read
    /// by later importers and by UpdateData, so it is only meaningful after that importer has run.
    /// </summary>
    class AIRStatic
    {
        #region AIR Static
        public static DataTable sqlTbl_PartyMaster;
        public static DataTable sqlTbl_BranchMaster;
        public static DataTable sqlTbl_Transaction;
        public static DataTable sqlTbl_JointTransaction;
        public static DataTable sqlTbl_AdditionalInformation;
        public static DataTable sqlTbl_DistrictCode;



        /// <summary>
        /// Builds the old data folder path from the software year and reads the whole named table
        /// into a DataView. Years above 2000 are cut to two digits and 10 is added, so 2008 gives
        /// 18 and the folder becomes Database\Data918. A backslash is inserted only when
        /// sSoftwareOldPath lacks a trailing one. OldTblName is pasted after "Select * from", so a
        /// caller can append an ORDER BY clause. The connection is closed even when reading fails.
        /// </summary>
        public static DataView FillOldAIRInfo(string Information, string OldTblName)
        {
            System.Data.OleDb.OleDbConnection oleCon;
            System.Data.OleDb.OleDbCommand oleCmd;
            System.Data.OleDb.OleDbDataAdapter oleDA;
            DataTable tblTemp;

            DataView dv = new DataView();
            DataSet dsTemp = new DataSet();

            ImportInfo.ReportProgress(3, "Retrieving " + Information + "Data from Old AIR Software");
            string strSoftware;
            int iYear = ImportInfo.iSoftwareYear;
            if (iYear > 2000)
                iYear = iYear - 2000;
            iYear = iYear + 10;
            strSoftware = "Database\\Data9" + iYear.ToString();


            if (!(ImportInfo.sSoftwareOldPath.EndsWith("\\")))
                strSoftware = "\\" + strSoftware;
            strSoftware = ImportInfo.sSoftwareOldPath + strSoftware;


            oleCon = ImportCommonFunctions.GetFoxConn(strSoftware);
            try
            {
            oleCon.Open();

            oleCmd = new System.Data.OleDb.OleDbCommand("Select * from  " + OldTblName, oleCon);
            oleDA = new System.Data.OleDb.OleDbDataAdapter(oleCmd);

            dsTemp = new DataSet();
            oleDA.Fill(dsTemp, OldTblName);
            if ((dsTemp != null) && (dsTemp.Tables.Count > 0))
            {
                tblTemp = dsTemp.Tables[0];
                dv = tblTemp.DefaultView;
            }
            }
            finally
            {
                oleCon.Close();
            }
            return dv;
        }

        /// <summary>
        /// Finds the new PartyId for an old party code within one client, using the FoxPartyId and
        /// sCodeForImport columns that the party importer adds. It returns 0 when there is no
        /// match. It changes the RowFilter of the table's shared DefaultView, which any other user
        /// of that view also sees.
        /// </summary>
        public static Int32 GetPartyId(int pCode, string CodeNo)
        {
            DataView dv = sqlTbl_PartyMaster.DefaultView;
            dv.RowFilter = "FoxPartyId=" + pCode + " and sCodeForImport='" + CodeNo.Replace("'", "''") + "'";
            if (dv.Count > 0)
                return Convert.ToInt32(dv[0]["PartyId"]);
            return 0;
        }


        /// <summary>
        /// Finds the new TransactionId for an old transaction number within one client via the
        /// FoxTrID column. With no match, dv[0] throws. It works only before the transaction
        /// UpdateData removes FoxTrID.
        /// </summary>
        public static Int32 GetTransId(string CodeNo, Int16 FoxTrNo)
        {
            DataView dv = sqlTbl_Transaction.DefaultView;
            dv.RowFilter = "CodeNo='" + CodeNo.Replace("'", "''") + "' and FoxTrID=" + FoxTrNo;
            return Convert.ToInt32(dv[0]["TransactionId"]);
        }

        /// <summary>
        /// Returns an empty string for an unknown code. That empty string is what branch addresses
        /// then store as their district.
        /// </summary>
        public static string GetDistrictName(string DistrictCode)
        {
            DataView dv = sqlTbl_DistrictCode.DefaultView;
            dv.RowFilter="District_Code='"+DistrictCode+"'";
            if (dv.Count > 0)
                return dv[0]["District_Name"].ToString();
            return "";
        }
        #endregion
    }

    /// <summary>
    /// Maps old party rows to tbl_AIR_PartyMaster rows, numbering PartyId on from the highest id
    /// already in the table.
    /// </summary>
    class ImportAIRPartyMaster
    {
        #region Variables
        /// <summary>
        /// The current client's code in the old data and the code it is saved under. Both come from
        /// the current tblImportLog row and are read by ImportRow.
        /// </summary>
        private string sCodeForImport;
        private string sCodeForSave;
        private DataSet sqlDs = new DataSet();
        private DataView dvSql = new DataView();
        DataView oleDv;
        String OldTblName;
        SqlDataAdapter sqlDa;
        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        SqlCommandBuilder sqlCBuilder;

        /// <summary>
        /// The last PartyId handed out. ImportRow pre-increments it, so if the table's maximum is
        /// 40, the first new party gets 41.
        /// </summary>
        int MaxPartyId;
        #endregion

        public void import()
        {
            AIRStatic.sqlTbl_PartyMaster = FillSQLInfo("Party", "tbl_AIR_PartyMaster");

            // Runs after FillSQLInfo has reopened the shared connection, so ExecuteScalar has an
            // open connection. isnull makes an empty table start numbering at 1.
            SqlCommand spExecute = new SqlCommand();
            spExecute.Connection = ImportInfo.sqlConSoftware;
            spExecute.CommandText = "SELECT isnull(MAX(PartyId),0) FROM tbl_AIR_PartyMaster";
            MaxPartyId = Convert.ToInt32(spExecute.ExecuteScalar());


            OldTblName = "Fr61Ma ";

            oleDv = AIRStatic.FillOldAIRInfo(" Party ", OldTblName);

            ImportInfo.ReportProgress(3, " Importing AIR Party ");
            ImportInfo.WriteLog(" Importing AIR Party ", true);

            if (oleDv.Count > 0)
            {
                // Each client is handled on its own. An exception is logged, rows already added for
                // that client are removed, and the loop moves on to the next client.
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    {
                        int iRowsBefore = AIRStatic.sqlTbl_PartyMaster.Rows.Count;
                        try
                        {
                            sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                            sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                            // Selects this client's old rows. Quotes are doubled so that a code
                            // containing an apostrophe still forms a valid filter.
                            oleDv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                            for (int j = 0; ((oleDv.Count > 0) && (j < oleDv.Count)); j++)
                            {
                                ImportRow(oleDv[j].Row);
                            }
                        }
                        catch (Exception Ex)
                        {
                            // MaxPartyId is not rolled back here, so the ids of removed rows are
                            // skipped by later clients.
                            while (AIRStatic.sqlTbl_PartyMaster.Rows.Count > iRowsBefore)
                            {
                                AIRStatic.sqlTbl_PartyMaster.Rows.RemoveAt(AIRStatic.sqlTbl_PartyMaster.Rows.Count - 1);
                            }
                            ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                            ImportInfo.WriteLog(Ex.Message, false);
                            ImportInfo.WriteLog(Ex.StackTrace, false);
                        }


                    }
                }
            }
            ImportInfo.WriteLog("Party Import Completed", true);

        }

        /// <summary>
        /// SET FMTONLY ON makes the SELECT return only column metadata. Fill therefore creates an
        /// empty table with the real schema, and the command builder derives the INSERT that Update
        /// uses. The two extra columns exist only in memory for GetPartyId. Closing and reopening
        /// the connection leaves it open whatever state it was in.
        /// </summary>
        private DataTable FillSQLInfo(string Information, string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);
            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);

            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);



            sqlDs.Tables[0].Columns.Add("sCodeForImport");
            sqlDs.Tables[0].Columns.Add("FoxPartyId");
            
            return sqlDs.Tables[0];
        }

        /// <summary>
        /// Names, address parts and PAN go through ImportTax.Cstr. Floor, house number and building
        /// name are joined with spaces into Building, while sector and road are joined with no
        /// space. DistrictCode keeps the old code, whereas branch addresses store the district
        /// name. PartyNmId is always 1, and Email and PhoneNo are empty. Frm6061 is 1 only when
        /// sbmtfr60 is "y" or "Y".
        /// </summary>
        private void ImportRow(DataRow dtRow)
        {
            DataRow dr;
            dr = AIRStatic.sqlTbl_PartyMaster.NewRow();
            dr["PartyId"] = ++MaxPartyId;
            dr["CodeNo"] = sCodeForSave;
            dr["sCodeForImport"] = sCodeForImport;
            dr["FoxPartyId"] = ImportTax.cInt(dtRow["Code"]);
            dr["PartyNmId"] = 1;
            dr["FirstName"] = ImportTax.Cstr(Convert.ToString(dtRow["Fname"]));
            dr["MiddleName"] = ImportTax.Cstr(Convert.ToString(dtRow["Mname"]));
            dr["LastName"] = ImportTax.Cstr(Convert.ToString(dtRow["Lname"]));
            dr["FlatNo"] = ImportTax.Cstr(Convert.ToString(dtRow["Flat_no"]));
            dr["Building"] = ImportTax.Cstr(Convert.ToString(dtRow["Floor_no"])) + " " + ImportTax.Cstr(Convert.ToString(dtRow["House_no"])) + " " + ImportTax.Cstr(Convert.ToString(dtRow["Build_nm"]));
            dr["Road"] = ImportTax.Cstr(Convert.ToString(dtRow["Sector"])) + ImportTax.Cstr(Convert.ToString(dtRow["Road"]));
            dr["Locality"] = ImportTax.Cstr(Convert.ToString(dtRow["Colony"]));
            dr["City"] = ImportTax.Cstr(Convert.ToString(dtRow["City"]));
            dr["DistrictCode"] = ImportTax.Cstr(Convert.ToString(dtRow["Dist_cd"]));
            dr["StateCode"] = dtRow["State_cd"].ToString();
            dr["Pin"] = ImportTax.Cstr(Convert.ToString(dtRow["Pincode"]).Trim());
            dr["PanNo"] = ImportTax.Cstr(Convert.ToString(dtRow["Pan"]));

            dr["Email"] = "";
            dr["PhoneNo"] = "";
            dr["Status"] = Convert.ToString(dtRow["Govind"]);
            if (Convert.ToString(dtRow["sbmtfr60"]).ToUpper() == "Y")
                dr["Frm6061"] = 1;
            else
                dr["Frm6061"] = 0;
            AIRStatic.sqlTbl_PartyMaster.Rows.Add(dr);
        }



        /// <summary>
        /// Can run only once, after import: removing a missing column throws, and once the helper
        /// columns are gone GetPartyId can no longer filter. It first deletes the existing rows of
        /// every client in ImportInfo.sPartyNewList, then inserts the new rows through the adapter,
        /// all within sqlT.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            SqlCommand spExecute;
            ImportInfo.AssignTransaction(sqlDa, sqlT);
            AIRStatic.sqlTbl_PartyMaster.Columns.Remove("sCodeForImport");
            AIRStatic.sqlTbl_PartyMaster.Columns.Remove("FoxPartyId");
            spExecute = new SqlCommand();
            spExecute.Connection = ImportInfo.sqlConSoftware;
            spExecute.Transaction = sqlT;
            ImportInfo.ReportProgress(3, "Updating AIR Deductee");
            ImportInfo.WriteLog("Updating AIR Deductee", true);

            // sPartyNewList is placed into the IN list as it stands, so it has to hold values
            // already written as SQL literals.
            spExecute.CommandText = "delete from tbl_AIR_PartyMaster where CodeNo IN (" + ImportInfo.sPartyNewList + ")";
            spExecute.ExecuteNonQuery();

            sqlDa.Update(AIRStatic.sqlTbl_PartyMaster);
            ImportInfo.SetErrorTrack(AIRStatic.sqlTbl_PartyMaster);

            return true;
        }





    }



    /// <summary>
    /// Turns old branch rows into address rows of type 8 in ImportTax.tblAddress. It also records
    /// in AIRStatic.sqlTbl_BranchMaster which new address id each old branch code received, for the
    /// transaction importer to look up.
    /// </summary>
    class ImportBranchMaster
    {
        #region Variables
        private string sCodeForImport;
        private string sCodeForSave;
        private DataSet sqlDs = new DataSet();
        private DataView dvSql = new DataView();
        DataView oleDv;
        String OldTblName;
        SqlDataAdapter sqlDa;
        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        SqlCommandBuilder sqlCBuilder;

        /// <summary>
        /// Int16 address counter. It is restarted for each client from that client's highest
        /// addressid in tblAddress.
        /// </summary>
        Int16 MaxAddId;
        #endregion
        public void import()
        {
            OldTblName = "foffice ";

            oleDv = AIRStatic.FillOldAIRInfo(" Branch ", OldTblName);

            ImportInfo.ReportProgress(3, " Importing AIR Party ");
            ImportInfo.WriteLog(" Importing AIR Party ", true);

            // The branch map lives only in memory, with untyped columns; no method here writes it
            // to the database.
            AIRStatic.sqlTbl_BranchMaster = new DataTable();
            AIRStatic.sqlTbl_BranchMaster.Columns.Add("sCodeForImport");
            AIRStatic.sqlTbl_BranchMaster.Columns.Add("sCodeForSave");
            AIRStatic.sqlTbl_BranchMaster.Columns.Add("NewAddId");
            AIRStatic.sqlTbl_BranchMaster.Columns.Add("OldBranch_Cd");

            if (oleDv.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    {
                        // Rows added for a client that fails are removed again.
                        int iRowsBefore = AIRStatic.sqlTbl_BranchMaster.Rows.Count;
                        int iAddrsBefore = ImportTax.tblAddress.Rows.Count;
                        try
                        {
                            sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                            sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                            oleDv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                            if (ImportTax.tblAddress.Rows.Count > 0)
                            {
                                // Compute gives DBNull for a client without addresses, and its
                                // text is empty, so numbering starts at 0 and the first branch
                                // gets 1. If the client already has addresses 1 to 3, its branches
                                // get 4, 5 and so on.
                                if (ImportTax.tblAddress.Compute("Max(addressid)","CodeNo='" + sCodeForSave.Replace("'", "''") + "'").ToString()!="")

                                    MaxAddId = Convert.ToInt16(ImportTax.tblAddress.Compute("Max(addressid)", "CodeNo='" + sCodeForSave.Replace("'", "''") + "'"));
                                else
                                    MaxAddId = 0;
                            }
                            else
                                MaxAddId = 0;

                            for (int j = 0; ((oleDv.Count > 0) && (j < oleDv.Count)); j++)
                            {
                                ImportRow(oleDv[j].Row);
                            }
                        }
                        catch (Exception Ex)
                        {
                            while (ImportTax.tblAddress.Rows.Count > iAddrsBefore)
                            {
                                ImportTax.tblAddress.Rows.RemoveAt(ImportTax.tblAddress.Rows.Count - 1);
                            }
                            while (AIRStatic.sqlTbl_BranchMaster.Rows.Count > iRowsBefore)
                            {
                                AIRStatic.sqlTbl_BranchMaster.Rows.RemoveAt(AIRStatic.sqlTbl_BranchMaster.Rows.Count - 1);
                            }
                            ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                            ImportInfo.WriteLog(Ex.Message, false);
                            ImportInfo.WriteLog(Ex.StackTrace, false);
                        }
                    }
                }
            }
            ImportInfo.WriteLog("Branch Import Completed", true);
        }

        /// <summary>
        /// Adds a map entry only for the first address of each old branch code per client, so a
        /// repeated branch code keeps its first id. The stored id is MaxAddId, which at this point
        /// equals the addressid that ImportRow has just assigned.
        /// </summary>
        private void InsertBranch(int NewAddrsId, int OldBranchId)
        {
            DataView dvBrnch = AIRStatic.sqlTbl_BranchMaster.DefaultView;
            dvBrnch.RowFilter = "sCodeForImport='" + sCodeForImport.Replace("'", "''") + "' and OldBranch_Cd=" + OldBranchId;
            if (dvBrnch.Count == 0)
            {
                DataRow dr = AIRStatic.sqlTbl_BranchMaster.NewRow();
                dr["sCodeForSave"] = sCodeForSave;
                dr["sCodeForImport"] = sCodeForImport;
                dr["NewAddId"] = MaxAddId;
                dr["OldBranch_Cd"] = OldBranchId;
                AIRStatic.sqlTbl_BranchMaster.Rows.Add(dr);
            }
        }



        /// <summary>
        /// Floor goes into flatno, house number and building name into bunm, sector and road into
        /// area, and colony into street. The district code is replaced by its name. statecode is
        /// left unset when the old value is empty. Convert.ToInt16 on Branch_Cd throws outside the
        /// Int16 range, which drops the whole client through the catch in import.
        /// </summary>
        private void ImportRow(DataRow dtRow)
        {
            DataRow dr = ImportTax.tblAddress.NewRow();
            dr["addressid"] = ++MaxAddId;
            dr["addresstyp"] = 8;
            dr["addressof"] = "Branch Address";
            dr["Is_SameReadd"] = false;
            dr["codeno"] = sCodeForSave;
            dr["flatno"] = ImportTax.Cstr(Convert.ToString(dtRow["Ffloor_no"]).Trim());
            dr["bunm"] = ImportTax.Cstr(Convert.ToString(dtRow["Fhouse_no"]).Trim() + " " + Convert.ToString(dtRow["Fbuild_nm"]).Trim());
            dr["area"] = ImportTax.Cstr(Convert.ToString(dtRow["Fsector"]).Trim() + " " + Convert.ToString(dtRow["Froad"]).Trim());
            dr["street"] = ImportTax.Cstr(Convert.ToString(dtRow["Fcolony"]).Trim());
            dr["city"] = ImportTax.Cstr((Convert.ToString(dtRow["Fcity"]).Trim()));
            dr["district"] = (AIRStatic.GetDistrictName(ImportTax.Cstr(Convert.ToString(dtRow["Fdist_cd"]).Trim())).Trim());
            dr["pin"] = ImportTax.Cstr(Convert.ToString(dtRow["Fpincode"]).Trim());
            if (ImportTax.Cstr(Convert.ToString(dtRow["Fstate_cd"]).Trim()) != "")
                dr["statecode"] = ImportTax.Cstr(Convert.ToString(dtRow["Fstate_cd"]).Trim());
            dr["addrstitle"] = ImportTax.Cstr(Convert.ToString(dtRow["Branch_nm"]).Trim());
            ImportTax.tblAddress.Rows.Add(dr);
            InsertBranch(Convert.ToInt32(dr["addressid"]), Convert.ToInt16(dtRow["Branch_Cd"]));
        }

    }


    /// <summary>
    /// Maps old transactions to tbl_AIR_Transaction rows, linking each one to its new party and
    /// branch address.
    /// </summary>
    class ImportTransactions
    {
        #region Variables
        private string sCodeForImport;
        private string sCodeForSave;
        private DataSet sqlDs = new DataSet();
        private DataView dvSql = new DataView();
        DataView oleDv;
        String OldTblName;
        SqlDataAdapter sqlDa;
        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        SqlCommandBuilder sqlCBuilder;

        /// <summary>
        /// The last TransactionId handed out. ImportRow pre-increments it.
        /// </summary>
        int MaxTransId;
        #endregion
        public void import()
        {
            AIRStatic.sqlTbl_Transaction = FillSQLInfo(" Transaction ", "tbl_AIR_Transaction");
            SqlCommand spExecute = new SqlCommand();
            spExecute.Connection = ImportInfo.sqlConSoftware;
            // Reads the row count and IDENT_CURRENT in one batch through output parameters, on the
            // connection FillSQLInfo has just reopened.
            spExecute.CommandText = "SELECT @NoOfRec=COUNT(*),@Nxtidnt=ident_current ('tbl_AIR_Transaction')FROM tbl_AIR_Transaction";
            spExecute.Parameters.Add("@NoOfRec", SqlDbType.Int);
            spExecute.Parameters.Add("@Nxtidnt", SqlDbType.Int);

            spExecute.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            spExecute.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
            spExecute.ExecuteNonQuery();

            Int32 iNoOfRec = 0;
            Int32 iNxtIdnt = 0;

            iNoOfRec = Convert.ToInt32(spExecute.Parameters["@NoOfRec"].Value);
            iNxtIdnt = Convert.ToInt32(spExecute.Parameters["@Nxtidnt"].Value);

            // With an identity of 50, an empty table gives 51 as the first new id. A table with
            // rows gives 52, because the counter starts one higher and ImportRow adds one more.
            if (iNoOfRec == 0)
                MaxTransId = iNxtIdnt;
            else
                MaxTransId = iNxtIdnt + 1;

            // The ORDER BY is appended to the table name, so the old rows arrive in Tr_no order
            // and each client's transactions get ascending ids in that order.
            OldTblName = "FR61TA order by Tr_no";

            oleDv = AIRStatic.FillOldAIRInfo(" Party ", OldTblName);

            ImportInfo.ReportProgress(3, " Importing AIR Party ");
            ImportInfo.WriteLog(" Importing AIR Party ", true);

            if (oleDv.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    {
                        // Rows added for a client that fails are removed again.
                        int iRowsBefore = AIRStatic.sqlTbl_Transaction.Rows.Count;
                        try
                        {
                            sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                            sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                            oleDv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                            for (int j = 0; ((oleDv.Count > 0) && (j < oleDv.Count)); j++)
                            {
                                ImportRow(oleDv[j].Row);
                            }
                        }
                        catch (Exception Ex)
                        {
                            while (AIRStatic.sqlTbl_Transaction.Rows.Count > iRowsBefore)
                            {
                                AIRStatic.sqlTbl_Transaction.Rows.RemoveAt(AIRStatic.sqlTbl_Transaction.Rows.Count - 1);
                            }
                            ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                            ImportInfo.WriteLog(Ex.Message, false);
                            ImportInfo.WriteLog(Ex.StackTrace, false);
                        }


                    }
                }
            }
            ImportInfo.WriteLog("Transaction Import Completed", true);

        }
        /// <summary>
        /// Uses the same schema-only load as the party importer. FoxTrID is an in-memory column
        /// holding the old transaction number for GetTransId.
        /// </summary>
        private DataTable FillSQLInfo(string Information, string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);
            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);

            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);

            sqlDs.Tables[0].Columns.Add("FoxTrID");
            return sqlDs.Tables[0];
        }

        /// <summary>
        /// PartyId is 0 when the party was not imported. Trans_Mode codes C, R, Q and D become
        /// Cash, Card, Cheque and Demand Draft, and any other code becomes Other. Joint_ac becomes
        /// "1" or "0". The amount is rounded to a whole number, so 1500.5 gives 1500. A bad date,
        /// amount or Int16 value throws and drops the whole client through the catch in import.
        /// </summary>
        private void ImportRow(DataRow dtRow)
        {
            DataRow dr;
            dr = AIRStatic.sqlTbl_Transaction.NewRow();
            dr["TransactionId"] = ++MaxTransId;
            dr["CodeNo"] = sCodeForSave;
            dr["FoxTrID"] = Convert.ToInt16(dtRow["Tr_No"]);
            // Needs the party importer to have run, because it reads the helper columns of
            // AIRStatic.sqlTbl_PartyMaster.
            dr["PartyId"] = AIRStatic.GetPartyId(Convert.ToInt16(dtRow["Code"]),sCodeForImport);
            dr["Trans_Date"] = Convert.ToDateTime(dtRow["Trans_dt"]);
            dr["Trans_Amt"] = Convert.ToInt64(dtRow["Amount"]);
            switch (Convert.ToString(dtRow["Trans_Mode"]).Trim())
            {
                case "C":
                    dr["Trans_Mode"] = "Cash";
                    break;
                case "R":
                    dr["Trans_Mode"] = "Card";
                    break;
                case "Q":
                    dr["Trans_Mode"] = "Cheque";
                    break;
                case "D":
                    dr["Trans_Mode"] = "Demand Draft";
                    break;
                default:
                    dr["Trans_Mode"] = "Other";
                    break;
            }

            dr["Trans_Code"] = Convert.ToInt16(dtRow["Trans_Code"]);
            dr["TransSingle_Joint"] = (Convert.ToBoolean(dtRow["Joint_ac"])) ? "1" : "0";
            dr["Party_AddrsId"] = GetAddressBranchId(Convert.ToInt16(dtRow["Branch_cd"]));
            dr["Party_AddrsTyp"] = 8;
            AIRStatic.sqlTbl_Transaction.Rows.Add(dr);
        }
        /// <summary>
        /// Looks up the new address id for an old branch code within the current client. It returns
        /// 1 when the branch was not mapped.
        /// </summary>
        private Int16 GetAddressBranchId(Int32 OldBrnchCD)
        {
            DataView dv = AIRStatic.sqlTbl_BranchMaster.DefaultView;
            dv.RowFilter = "sCodeForImport='" + sCodeForImport.Replace("'", "''") + "' and OldBranch_Cd=" + OldBrnchCD;
            return (dv.Count == 0) ? (Int16)1 : Convert.ToInt16(dv[0]["NewAddId"]);
        }

        /// <summary>
        /// Removes FoxTrID first, so it can run only once and GetTransId fails afterwards. It then
        /// deletes the listed clients' transactions and inserts the new rows within sqlT.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa, sqlT);

            SqlCommand spExecute = new SqlCommand();
            spExecute.Connection = ImportInfo.sqlConSoftware;
            spExecute.Transaction = sqlT;
            AIRStatic.sqlTbl_Transaction.Columns.Remove("FoxTrID");
            ImportInfo.ReportProgress(3, "Updating Transaction");
            ImportInfo.WriteLog("Updating Transaction", true);
            spExecute.CommandText ="delete from tbl_AIR_Transaction where CodeNo IN (" + ImportInfo.sPartyNewList + ")";
            spExecute.ExecuteNonQuery();
            sqlDa.Update(AIRStatic.sqlTbl_Transaction);
            ImportInfo.SetErrorTrack(AIRStatic.sqlTbl_Transaction);

            return true;
        }

    }
}
