/*
 * Copies fixed-asset records, asset sales and user-defined groups and subgroups from the old Roc
 * data files into SQL Server tables, in two phases. Import loads empty, schema-only DataTables
 * from the SQL side, reads the old rows over OleDb and maps them into new rows in memory.
 * UpdateData later writes those rows inside the caller's transaction and relinks group and
 * subgroup ids by name. The class fields carry state between the phases, so Import must run before
 * UpdateData on the same instance. Within Import, FillOldRocInfo must run before
 * ImportGroupSubGroup because it sets the starting ids that method hands out.
 */
#region NameSpaces

using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using CalriMex.Function;
#endregion

namespace ImportCalriMexData.RocImport
{
    public class ImportRocFA
    {
        #region Variable Declaration

        /// <summary>
        /// Schema-only tables filled by FillSQLInfo; new rows are added to them during Import and
        /// inserted by the matching adapters in UpdateData.
        /// </summary>
        DataTable sqlTbl_FA;
        DataTable sqlTbl_SFA;
        DataTable sqlTbl_Group;
        DataTable sqlTbl_SubGroup;

        /// <summary>
        /// Views over the rows read from the old data files; the FA and SFA views are re-filtered
        /// for each client during import.
        /// </summary>
        DataView DView_RocOld_FA;
        DataView DView_RocOld_SFA;
        DataView DView_RocOld_Group;
        DataView DView_RocOld_SubGroup;

        DataView dvSql_FA;
        DataView dvSql_SFA;
        DataView dvSql_Group;
        DataView dvSql_SubGroup;

        /// <summary>
        /// Adapters whose InsertCommand comes from the command builder, so Update inserts the rows
        /// that were added to the tables above.
        /// </summary>
        SqlDataAdapter sqlDa_FA;
        SqlDataAdapter sqlDa_SFA;
        SqlDataAdapter sqlDa_Group;
        SqlDataAdapter sqlDa_SubGroup;

        SqlCommandBuilder sqlCBuilder_FA;
        SqlCommandBuilder sqlCBuilder_SFA;
        SqlCommandBuilder sqlCBuilder_Group;
        SqlCommandBuilder sqlCBuilder_SubGroup;

        /// <summary>
        /// Current client codes, overwritten for each row of ImportInfo.tblImportLog: the import
        /// code selects the source rows and the save code becomes ClientId.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;

        /// <summary>
        /// Next ids to hand out; set by GetAvailableGroups and GetAvailableSubGroups, then advanced
        /// by one per new row in ImportGroupSubGroup.
        /// </summary>
        int MaxUserGroupId;
        int MaxSubGroupId;

        DataSet sqlDs_FA = new DataSet();
        DataSet sqlDs_SFA = new DataSet();
        DataSet sqlDs_Group = new DataSet();
        DataSet sqlDs_SubGroup = new DataSet();
        #endregion

        #region Import

        /// <summary>
        /// Runs the in-memory phase in a fixed order; no asset rows are written here, though
        /// FillSQLInfo empties the user group and subgroup tables.
        /// </summary>
        public void Import()
        {
            ImportInfo.WriteLog("Importing Fixed Asset Data", true);

            ImportInfo.ReportProgress(3, "Reading Table Structure");
            FillSQLInfo();

            ImportInfo.ReportProgress(3, "Reading Fixed Asset Data");
            FillOldRocInfo();

            ImportInfo.ReportProgress(3, "Importing Fixed Asset Data");
            ImportFixedAsset();

            ImportInfo.ReportProgress(3, "Importing Sale Asset Data");
            ImportSaleAsset();

            ImportInfo.ReportProgress(3, "Importing User Defined Groups & SubGroups");
            ImportGroupSubGroup();

            ImportInfo.WriteLog("Fixed Asset Import Completed", true);
        }

        /// <summary>
        /// Builds new group and subgroup rows from the old groups and subgroups whose names were
        /// not found on the SQL side.
        /// </summary>
        private void ImportGroupSubGroup()
        {
            for (int icnt = 0; icnt < DView_RocOld_Group.Count; icnt++)
            {
                DataRow dr = DView_RocOld_Group[icnt].Row;

                // Each old group becomes ten rows, one per FinYear from 2001 through 2010, and
                // every row gets its own id: if MaxUserGroupId starts at 1000 with two groups, the
                // first gets 1000 to 1009 and the second 1010 to 1019.
                for (int iCntYr = 2001; iCntYr <= 2010; iCntYr++)
                {
                    DataRow drGroup = sqlTbl_Group.NewRow();
                    drGroup["FinYear"] = iCntYr;
                    drGroup["GroupId"] = MaxUserGroupId;
                    drGroup["GroupName"] = dr["GroupName"];
                    // Rates start at zero for imported groups.
                    drGroup["WDVRate"] = 0;
                    drGroup["STRate"] = 0;
                    MaxUserGroupId += 1;

                    sqlTbl_Group.Rows.Add(drGroup);
                }
            }

            for (int icnt = 0; icnt < DView_RocOld_SubGroup.Count; icnt++)
            {
                DataRow dr = DView_RocOld_SubGroup[icnt].Row;
                DataRow drSubGroup = sqlTbl_SubGroup.NewRow();

                drSubGroup["SubGroupId"] = MaxSubGroupId;
                // GroupId is copied from the old data as is; UpdateData later resets it from the
                // asset rows by subgroup name.
                drSubGroup["GroupId"] = dr["GroupId"];
                drSubGroup["SubGroupName"] = dr["SubGroupName"];
                MaxSubGroupId += 1;

                sqlTbl_SubGroup.Rows.Add(drSubGroup);
            }
        }

        /// <summary>
        /// Maps every old asset row of each client in the import log into a new Tbl_Roc_AssetMaster
        /// row.
        /// </summary>
        private void ImportFixedAsset()
        {
            
            try
            {
               foreach (DataRow dr in ImportInfo.tblImportLog.Rows)
               {
                    sCodeForSave = dr["sCodeForSave"].ToString();
                    sCodeForImport = dr["sCodeForImport"].ToString();

                    // Single quotes are doubled so a code such as O'K stays a valid RowFilter
                    // literal.
                    DView_RocOld_FA.RowFilter = "ClientCodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                    for (int icnt = 0; icnt < DView_RocOld_FA.Count; icnt++)
                    {
                        try
                        {
                        DataRow drOldFA = DView_RocOld_FA[icnt].Row;

                        DataRow drNewFA = sqlTbl_FA.NewRow();
                        drNewFA["ClientId"] = sCodeForSave;
                        // Keeps the first four characters, so a FinancialYear of 2005-2006 gives
                        // 2005; a shorter value throws, and the catch below skips that row.
                        drNewFA["FinYear"] = drOldFA["FinancialYear"].ToString().Substring(0, 4);
                        drNewFA["AssetIdNo"] = drOldFA["AssetIdNo"];
                        drNewFA["GroupId"] = drOldFA["GroupId"];
                        drNewFA["GroupName"] = drOldFA["GroupName"];
                        drNewFA["SubGroupId"] = drOldFA["SubGroupId"];
                        drNewFA["SubGroupName"] = drOldFA["SubGroupName"];
                        drNewFA["AssetName"] = drOldFA["AssetName"];
                        drNewFA["Location"] = drOldFA["Location"];
                        drNewFA["Vendor"] = drOldFA["Vendor"];
                        // Numeric and date fields go through the ImportRocTran parsers instead of
                        // being copied raw.
                        drNewFA["Quantity"] = ImportRocTran.ParseInt(drOldFA["Quantity"]);
                        drNewFA["Cost"] = ImportRocTran.ParseDouble(drOldFA["Cost"]);
                        drNewFA["OtherCost"] = ImportRocTran.ParseDouble(drOldFA["OtherCost"]);
                        drNewFA["TotalCost"] = ImportRocTran.ParseDouble(drOldFA["TotalCost"]);
                        drNewFA["BillNo"] = drOldFA["BillNo"];
                        drNewFA["BillDate"] = ImportRocTran.ParseDate(drOldFA["BillDate"]);
                        drNewFA["PaymentDate"] = ImportRocTran.ParseDate(drOldFA["PaymentDate"]);
                        drNewFA["OpeningBal"] = ImportRocTran.ParseDouble(drOldFA["OpeningBal"]);
                        drNewFA["AsonDate"] = ImportRocTran.ParseDate(drOldFA["AsonDate"]);

                        // Compared after trimming and upper-casing, so " not applicable " is also
                        // stored as NA; any other value is copied unchanged.
                        if(drOldFA["DepMethod"].ToString().Trim().ToUpper().Equals("NOT APPLICABLE"))
                        {
                            drNewFA["DepMethod"] = "NA";
                        }
                        else
                        {
                            drNewFA["DepMethod"] = drOldFA["DepMethod"];
                        }
                        drNewFA["DepRate"] = ImportRocTran.ParseDouble(drOldFA["DepRate"]);
                        drNewFA["DepCharged"] = ImportRocTran.ParseDouble(drOldFA["DepCharged"]);
                        drNewFA["DepAmtCurYear"] = ImportRocTran.ParseDouble(drOldFA["DepAmtCurYear"]);
                        drNewFA["Is_Old"] = drOldFA["Is_Old"];
                        drNewFA["OpCost"] = ImportRocTran.ParseDouble(drOldFA["opCost"]);
                        drNewFA["OpQuantity"] = ImportRocTran.ParseDouble(drOldFA["OpQuantity"]);
                        // Sale-related columns start empty on import.
                        drNewFA["SoldDep"] = DBNull.Value;
                        drNewFA["SoldAsset"] = DBNull.Value;

                        sqlTbl_FA.Rows.Add(drNewFA);
                        }
                        catch (Exception exRow)
                        {
                            // A bad row is logged and skipped; the rows after it are still imported.
                            ImportInfo.WriteLog("Error While Importing Fixed Asset Data", true);
                            ImportInfo.WriteLog(exRow.Message, false);
                            ImportInfo.WriteLog(exRow.StackTrace, false);
                        }
                    }
               }
            }
            catch (Exception ex)
            {
                // Errors outside a single row, such as a missing column in the import log, end
                // this method for the remaining clients but are only logged, so Import carries on.
                ImportInfo.WriteLog("Error While Importing Fixed Asset Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Same per-client mapping as ImportFixedAsset, turning old sale rows into
        /// Tbl_Roc_AssetSales rows.
        /// </summary>
        private void ImportSaleAsset()
        {
          
            try
            {
                foreach (DataRow dr in ImportInfo.tblImportLog.Rows)
                {
                    sCodeForSave = dr["sCodeForSave"].ToString();
                    sCodeForImport = dr["sCodeForImport"].ToString();

                    DView_RocOld_SFA.RowFilter = "ClientCodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                    for (int icnt = 0; icnt < DView_RocOld_SFA.Count; icnt++)
                    {
                        try
                        {
                        DataRow drOldSFA = DView_RocOld_SFA[icnt].Row;

                        DataRow drNewSFA = sqlTbl_SFA.NewRow();
                        drNewSFA["ClientId"] = sCodeForSave;
                        drNewSFA["FinYear"] = drOldSFA["FinancialYear"].ToString().Substring(0, 4);
                        drNewSFA["SaleDate"] = ImportRocTran.ParseDate(drOldSFA["SaleDate"]);
                        drNewSFA["SaleAssetIdNo"] = drOldSFA["SaleAssetIdNo"];
                        // Quantity and amount are copied without the parsers, unlike the asset
                        // columns.
                        drNewSFA["SaleQuantity"] = drOldSFA["SaleQuantity"];
                        drNewSFA["SaleAmount"] = drOldSFA["SaleAmount"];
                        drNewSFA["SalePurchaser"] = drOldSFA["SalePurchaser"];
                        // These computed columns are left null.
                        drNewSFA["OpeningBalance"] = DBNull.Value;
                        drNewSFA["WDV"] = DBNull.Value;
                        drNewSFA["Profit_Loss"] = DBNull.Value;

                        sqlTbl_SFA.Rows.Add(drNewSFA);
                        }
                        catch (Exception exRow)
                        {
                            // A bad row is logged and skipped; the rows after it are still imported.
                            ImportInfo.WriteLog("Error While Importing Fixed Asset Data", true);
                            ImportInfo.WriteLog(exRow.Message, false);
                            ImportInfo.WriteLog(exRow.StackTrace, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ImportInfo.WriteLog("Error While Importing Fixed Asset Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Builds an empty table and an insert command for each of the four SQL tables, all on the
        /// shared software connection.
        /// </summary>
        private void FillSQLInfo()
        {
           
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // Closing first lets Open succeed whether or not the connection was already open.
            sqlCon.Close();
            sqlCon.Open();

            //FA
            SqlCommand SqlCmd1 = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_AssetMaster; SET FMTONLY OFF;", sqlCon);
            // With FMTONLY ON the server returns only column metadata, so Fill creates the table
            // structure with no rows.
            sqlDa_FA = new SqlDataAdapter(SqlCmd1);
            sqlCBuilder_FA = new SqlCommandBuilder(sqlDa_FA);
            // Passing true names the insert parameters after the columns.
            sqlDa_FA.InsertCommand = sqlCBuilder_FA.GetInsertCommand(true);
            sqlDa_FA.Fill(sqlDs_FA, "sqlTbl_AssetMaster");

            if (sqlDs_FA != null && sqlDs_FA.Tables.Count > 0)
            {
                sqlTbl_FA = sqlDs_FA.Tables[0];
                dvSql_FA = sqlTbl_FA.DefaultView;
            }

            //SFA
            SqlCommand SqlCmd2 = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_AssetSales; SET FMTONLY OFF;", sqlCon);
            sqlDa_SFA = new SqlDataAdapter(SqlCmd2);
            sqlCBuilder_SFA = new SqlCommandBuilder(sqlDa_SFA);
            sqlDa_SFA.InsertCommand = sqlCBuilder_SFA.GetInsertCommand(true);
            sqlDa_SFA.Fill(sqlDs_SFA, "sqlTbl_AssetSales");

            if (sqlDs_SFA != null && sqlDs_SFA.Tables.Count > 0)
            {
                sqlTbl_SFA = sqlDs_SFA.Tables[0];
                dvSql_SFA = sqlTbl_SFA.DefaultView;
            }

            //GROUP
            SqlCommand SqlCmd3 = new SqlCommand("TRUNCATE TABLE Tbl_Roc_GroupMaster_User; SET FMTONLY ON; Select * From Tbl_Roc_GroupMaster_User; SET FMTONLY OFF;", sqlCon);
            // Fill runs the whole batch, so the TRUNCATE empties the user group table first; each
            // import therefore replaces all user groups instead of adding to them.
            sqlDa_Group = new SqlDataAdapter(SqlCmd3);
            sqlCBuilder_Group = new SqlCommandBuilder(sqlDa_Group);
            sqlDa_Group.InsertCommand = sqlCBuilder_Group.GetInsertCommand(true);
            sqlDa_Group.Fill(sqlDs_Group, "sqlTbl_GroupMaster_User");

            if (sqlDs_Group != null && sqlDs_Group.Tables.Count > 0)
            {
                sqlTbl_Group = sqlDs_Group.Tables[0];
                dvSql_Group = sqlTbl_Group.DefaultView;
            }

            //SUBGROUP
            SqlCommand SqlCmd4 = new SqlCommand("TRUNCATE TABLE Tbl_Roc_SubGroup; SET FMTONLY ON; Select * From Tbl_Roc_SubGroup; SET FMTONLY OFF;", sqlCon);
            // Same for subgroups: Fill empties Tbl_Roc_SubGroup before reading its structure.
            sqlDa_SubGroup = new SqlDataAdapter(SqlCmd4);
            sqlCBuilder_SubGroup = new SqlCommandBuilder(sqlDa_SubGroup);
            sqlDa_SubGroup.InsertCommand = sqlCBuilder_SubGroup.GetInsertCommand(true);
            sqlDa_SubGroup.Fill(sqlDs_SubGroup, "sqlTbl_SubGroup");

            if (sqlDs_SubGroup != null && sqlDs_SubGroup.Tables.Count > 0)
            {
                sqlTbl_SubGroup = sqlDs_SubGroup.Tables[0];
                dvSql_SubGroup = sqlTbl_SubGroup.DefaultView;
            }
        }

        /// <summary>
        /// Reads the old asset and sales rows of the selected clients from one data file, and from
        /// another the groups and subgroups whose names are not on the SQL side.
        /// </summary>
        private void FillOldRocInfo()
        {
          
            ImportInfo.ReportProgress(1, "Retrieving Asset Master Data From Old Roc Software...");
            OleDbDataAdapter oDa = null;
            DataSet oDs = new DataSet();

            string sOldDataPath = ImportInfo.sSoftwareOldPath;
            // Adds a trailing backslash when the configured path lacks one.
            if (!sOldDataPath.EndsWith("\\"))
            {
                sOldDataPath = sOldDataPath + "\\";
            }

            //Asset Master
            OleDbConnection oCon = ImportCommonFunctions.GetMDBConn(sOldDataPath + "\\Database\\MiriTro\\RocTran.Roc", ImportRocTran.RocPassword);
            oCon.Open();

            // sPartyOldList is placed directly inside IN(...), so it must already be a
            // comma-separated list of SQL literals.
            oDa = new OleDbDataAdapter("Select * From tblAssetMaster Where ClientCodeNo In(" + ImportInfo.sPartyOldList + ")", oCon);
            oDa.Fill(oDs, "tblAssetMaster");

            oDa = new OleDbDataAdapter("Select * From tblAssetSales Where ClientCodeNo In(" + ImportInfo.sPartyOldList + ")", oCon);
            oDa.Fill(oDs, "tblAssetSales");

            oCon.Close();

            DView_RocOld_FA = oDs.Tables["tblAssetMaster"].DefaultView;
            DView_RocOld_SFA = oDs.Tables["tblAssetSales"].DefaultView;

            // Both calls also set MaxUserGroupId and MaxSubGroupId, and the lists they return feed
            // the Not In filters below.
            string sAvblGroup = GetAvailableGroups();
            string sAvblSubGroup = GetAvailableSubGroups();

            //Group
            sOldDataPath = ImportInfo.sSoftwareOldPath;
            if (!sOldDataPath.EndsWith("\\"))
            {
                sOldDataPath = sOldDataPath + "\\";
            }
            
            oCon = ImportCommonFunctions.GetMDBConn(sOldDataPath + "\\Database\\Master\\MiriTro\\RocMaster.Roc", ImportRocTran.RocPassword);
            oCon.Open();

            // Only groups whose names are in neither SQL group table are read, so names that
            // already exist are not imported again.
            oDa = new OleDbDataAdapter("Select * From tblGroupMaster Where GroupName Not In(" + sAvblGroup + ")", oCon);
            oDa.Fill(oDs, "tblGroupMaster");

            oDa = new OleDbDataAdapter("Select * From tblSubGroupMaster Where SubGroupName Not In(" + sAvblSubGroup + ")", oCon);
            oDa.Fill(oDs, "tblSubGroupMaster");

            oCon.Close();

            DView_RocOld_Group = oDs.Tables["tblGroupMaster"].DefaultView;
            DView_RocOld_SubGroup = oDs.Tables["tblSubGroupMaster"].DefaultView;
        }

        /// <summary>
        /// Returns the names from Tbl_Roc_GroupMaster and Tbl_Roc_GroupMaster_User as one quoted,
        /// comma-separated list and sets MaxUserGroupId as a side effect.
        /// </summary>
        private string GetAvailableGroups()
        {
           
            Function _objFunction = new Function();
            SqlConnection sqlCon = new SqlConnection(_objFunction.GetDatabaseString(7, 0));
            sqlCon.Open();
            // The query wraps each name in single quotes, doubles any quote inside it and strips
            // the trailing comma, so names A and O'B give 'A','O''B'.
            SqlCommand SqlCmd = new SqlCommand("DECLARE @Group VARCHAR(MAX) SET @Group = '' SELECT @Group = @Group + CHAR(39) + REPLACE(GroupName, CHAR(39), CHAR(39) + CHAR(39)) + CHAR(39) + ',' FROM Tbl_Roc_GroupMaster SELECT @Group = @Group + CHAR(39) + REPLACE(GroupName, CHAR(39), CHAR(39) + CHAR(39)) + CHAR(39) + ',' FROM Tbl_Roc_GroupMaster_User SET @Group = SubString(@Group,1,LEN(@Group)-1) SELECT @Group AS AvblGroup", sqlCon);
            string sGroup = SqlCmd.ExecuteScalar().ToString();

            // User group ids start at 1000 when the table is empty, and otherwise at one above the
            // current maximum.
            SqlCmd = new SqlCommand("Select IsNull(Max(GroupId),999) + 1 FROM Tbl_Roc_GroupMaster_User", sqlCon);
            MaxUserGroupId = Convert.ToInt16(SqlCmd.ExecuteScalar());
            sqlCon.Close();
            return sGroup;
        }

        /// <summary>
        /// Same as GetAvailableGroups for Tbl_Roc_SubGroup, setting MaxSubGroupId.
        /// </summary>
        private string GetAvailableSubGroups()
        {
          
            Function _objFunction = new Function();
            SqlConnection sqlCon = new SqlConnection(_objFunction.GetDatabaseString(7, 0));
            sqlCon.Open();
            // An empty table yields a pair of quotes instead of an empty string, so the Not In
            // list in FillOldRocInfo still parses.
            SqlCommand SqlCmd = new SqlCommand("DECLARE @SubGroup VARCHAR(MAX) SET @SubGroup = '' SELECT @SubGroup = @SubGroup + CHAR(39) + REPLACE(SubGroupName, CHAR(39), CHAR(39) + CHAR(39)) + CHAR(39) + ',' FROM Tbl_Roc_SubGroup IF(@SubGroup != '') SET @SubGroup = SubString(@SubGroup,1,LEN(@SubGroup)-1) ELSE SET @SubGroup = CHAR(39) + '' + CHAR(39) SELECT @SubGroup AS AvblSubGroup", sqlCon);
            string sSubGroup = SqlCmd.ExecuteScalar().ToString();

            // Subgroup ids start at 1 when the table is empty.
            SqlCmd = new SqlCommand("Select IsNull(Max(SubGroupId),0) + 1 FROM Tbl_Roc_SubGroup", sqlCon);
            MaxSubGroupId = Convert.ToInt16(SqlCmd.ExecuteScalar());
            sqlCon.Close();
            return sSubGroup;
        }

        #endregion

        #region Update Data

        /// <summary>
        /// Writes the rows built by Import inside sqlT, then relinks ids by name in the same
        /// transaction. Asset and sales failures propagate to the caller, while group failures are
        /// only logged. The method returns true whenever it returns.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.ReportProgress(3, "Commiting Fixed Asset Data");
            ImportInfo.WriteLog("Commiting Fixed Asset Data",true);
            CommitFixedAssetData(sqlT);

            ImportInfo.ReportProgress(3, "Commiting Sales Asset Data");
            ImportInfo.WriteLog("Commiting Sales Asset Data", true);
            CommitSalesAssetData(sqlT);

            ImportInfo.ReportProgress(3, "Commiting Group / SubGroup Data");
            ImportInfo.WriteLog("Commiting Group / SubGroup Data", true);
            CommitGroupSubGroupData(sqlT);

            // The statements run in order and later ones overwrite earlier ones. Asset GroupId
            // comes first from the standard group master, then from user groups matching on name
            // and FinYear. Subgroup GroupId then comes from assets with the same subgroup name,
            // again limited to assets in user groups. Last, asset SubGroupId comes from the
            // subgroup with the same name.
            string sqlQry = string.Empty;
            sqlQry += " UPDATE Tbl_Roc_AssetMaster SET GroupId = B.GroupId FROM Tbl_Roc_AssetMaster A INNER JOIN Tbl_Roc_GroupMaster b ON A.GroupName = B.GroupName And A.FinYear = B.FinYear;";
            sqlQry += " UPDATE Tbl_Roc_AssetMaster SET GroupId = B.GroupId FROM Tbl_Roc_AssetMaster A INNER JOIN Tbl_Roc_GroupMaster_User b ON A.GroupName = B.GroupName And A.FinYear = B.FinYear;";
            sqlQry += " UPDATE Tbl_Roc_SubGroup SET GroupId = A.GroupId FROM Tbl_Roc_AssetMaster A INNER JOIN Tbl_Roc_SubGroup b ON A.SubGroupName=B.SubGroupName;";
            sqlQry += " UPDATE C SET GroupId = A.GroupId FROM Tbl_Roc_AssetMaster A INNER JOIN Tbl_Roc_GroupMaster_User b ON A.GroupName=B.GroupName INNER JOIN Tbl_Roc_SubGroup C ON A.SubGroupName=C.SubGroupName;";
            sqlQry += " UPDATE Tbl_Roc_AssetMaster SET SubGroupId = B.SubGroupId FROM Tbl_Roc_AssetMaster A INNER JOIN Tbl_Roc_SubGroup b ON A.SubGroupName=B.SubGroupName;";

            SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Connection = ImportInfo.sqlConSoftware;
            SqlCmd.Transaction = sqlT;
            SqlCmd.CommandText = sqlQry;
            SqlCmd.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Each table is written in its own try, so a failed group insert is logged and the
        /// subgroup insert still runs; neither error reaches UpdateData.
        /// </summary>
        private void CommitGroupSubGroupData(SqlTransaction sqlT)
        {
            try
            {
                //Group
                ImportInfo.AssignTransaction(sqlDa_Group, sqlT);
                sqlDa_Group.Update(sqlTbl_Group);
                ImportInfo.SetErrorTrack(sqlTbl_Group);
            }
            catch (Exception ex)
            {
                ImportInfo.WriteLog("Error Occured While Commiting Group Master Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }

            try
            {
                //SubGroup
                ImportInfo.AssignTransaction(sqlDa_SubGroup, sqlT);
                sqlDa_SubGroup.Update(sqlTbl_SubGroup);
                ImportInfo.SetErrorTrack(sqlTbl_SubGroup);
            }
            catch (Exception ex)
            {
                ImportInfo.WriteLog("Error Occured While Commiting Sub Group Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Deletes the existing asset rows of the target clients before inserting the new ones,
        /// both inside sqlT, so re-importing a client replaces its assets instead of adding to
        /// them.
        /// </summary>
        private void CommitFixedAssetData(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_FA, sqlT);

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = ImportInfo.sqlConSoftware;
                SqlCmd.Transaction = sqlT;
                // sPartyNewList is placed directly in the IN clause and must be a ready SQL list.
                SqlCmd.CommandText = "Delete From Tbl_Roc_AssetMaster Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                SqlCmd.ExecuteNonQuery();

                sqlDa_FA.Update(sqlTbl_FA);
                ImportInfo.SetErrorTrack(sqlTbl_FA);
            }
            catch (Exception ex)
            {
                ImportInfo.WriteLog("Error Occured While Commiting Fixed Asset Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
                // Rethrown after logging, so UpdateData stops before the sales, group and
                // relinking steps.
                throw;
            }
        }

        /// <summary>
        /// Same delete-then-insert pattern as CommitFixedAssetData, for sale rows.
        /// </summary>
        private void CommitSalesAssetData(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_SFA, sqlT);

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = ImportInfo.sqlConSoftware;
                SqlCmd.Transaction = sqlT;
                SqlCmd.CommandText = "Delete From Tbl_Roc_AssetSales Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                SqlCmd.ExecuteNonQuery();

                sqlDa_SFA.Update(sqlTbl_SFA);
                ImportInfo.SetErrorTrack(sqlTbl_SFA);
            }
            catch (Exception ex)
            {
                ImportInfo.WriteLog("Error Occured While Commiting Sales Asset Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
                // Rethrown, so a sales failure skips the group commit and the relinking in
                // UpdateData.
                throw;
            }
        }
        #endregion
    }
}
