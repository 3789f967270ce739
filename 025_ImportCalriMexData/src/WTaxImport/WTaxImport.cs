/*
 * Copies one assessment year of wealth-tax data from an MDB file of the old software into five SQL
 * Server tables. Import calls FillSQLData, which loads empty schemas of the return form, immovable
 * property, movable property, other net wealth and prepaid tax tables. It then calls
 * FillOldDlInfo, which reads the matching form master and form transaction rows. Next it walks
 * ImportInfo.tblImportLog and, per client, maps master rows to the return form and transaction
 * rows to the other four tables by their TblId. Update must come after Import: under the given
 * transaction it empties all five tables and inserts the staged rows.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace ImportCalriMexData.WTaxImport
{
    class WTaxImport
    {
        #region private Members : 
        /// <summary>
        /// Set per log row by Import: sCodeForImport matches the old CodeNo and the MainId prefix,
        /// and sCodeForSave becomes ClientID on every new row.
        /// </summary>
        private string sCodeForImport;
        private string sCodeForSave;

        CalriMex.CommFunctions.frontEndFunctions frn;

        /// <summary>
        /// Each target table has an adapter, command builder and dataset; the matching dv view
        /// declared below is the handle Import and Update use to reach the table.
        /// </summary>
        private SqlDataAdapter sqlDa_WTreturnForm;
        private SqlCommand sqlCmd_WTreturnForm;
        private SqlCommandBuilder sqlCBuilder_WTreturnForm;
        private DataSet sqlDs_WTreturnForm = new DataSet();

        private SqlDataAdapter sqlDa_WTimmoveProp;
        private SqlCommand sqlCmd_WTimmoveProp;
        private SqlCommandBuilder sqlCBuilder_WTimmoveProp;
        private DataSet sqlDs_WTimmoveProp = new DataSet();

        private SqlDataAdapter sqlDa_WTmoveProp;
        private SqlCommand sqlCmd_WTmoveProp;
        private SqlCommandBuilder sqlCBuilder_WTmoveProp;
        private DataSet sqlDs_WTmoveProp = new DataSet();

        private SqlDataAdapter sqlDa_WTotsNetWealth;
        private SqlCommand sqlCmd_WTotsNetWealth;
        private SqlCommandBuilder sqlCBuilder_WTotsNetWealth;
        private DataSet sqlDs_WTotsNetWealth = new DataSet();

        private SqlDataAdapter sqlDa_WTprepaidtax;
        private SqlCommand sqlCmd_WTprepaidtax;
        private SqlCommandBuilder sqlCBuilder_WTprepaidtax;
        private DataSet sqlDs_WTprepaidtax = new DataSet();


        private OleDbConnection oleWT;
        private OleDbDataAdapter oleda;
        private OleDbCommand olecm;
        private OleDbCommandBuilder olecmdb;

        /// <summary>
        /// dsO holds FormMaster as Tables[0] and FormTransaction as Tables[1], in the order
        /// FillOldDlInfo fills them, and Import reads them by index.
        /// </summary>
        private DataSet dsO;

        private DataView dvImmoveProp;
        private DataView dvMoveProp;
        private DataView dvOtsNetWealth;
        private DataView dvPrepaidtax;
        private DataView dvReturnForm;
        #endregion

        private void FillSQLData()
        {
            // Fills The SQL Software Data.
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // -------------- INITIALISATION SECTION (START)------------------//
            sqlCon.Close();
            // Closing before opening lets Open succeed whether the shared connection was open or
            // not.
            sqlCon.Open();
            // -------------- USEFUL FOR EDIT OPERATION (STRAT)---------------//

            sqlCmd_WTreturnForm = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_wtx_returnForm;SET FMTONLY OFF;", sqlCon);
            sqlDa_WTreturnForm = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_WTreturnForm);
            sqlCBuilder_WTreturnForm = new SqlCommandBuilder(sqlDa_WTreturnForm);
            sqlDa_WTreturnForm.InsertCommand = sqlCBuilder_WTreturnForm.GetInsertCommand(true);
            sqlDa_WTreturnForm.Fill(sqlDs_WTreturnForm, "tbl_wtx_returnForm");
            if (sqlDs_WTreturnForm != null && sqlDs_WTreturnForm.Tables.Count > 0)
            {
                dvReturnForm = sqlDs_WTreturnForm.Tables[0].DefaultView;
            }



            sqlCmd_WTimmoveProp = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_wtx_ImmovProp;SET FMTONLY OFF;", sqlCon);
            sqlDa_WTimmoveProp = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_WTimmoveProp);
            sqlCBuilder_WTimmoveProp = new SqlCommandBuilder(sqlDa_WTimmoveProp);
            sqlDa_WTimmoveProp.InsertCommand = sqlCBuilder_WTimmoveProp.GetInsertCommand(true);
            sqlDa_WTimmoveProp.Fill(sqlDs_WTimmoveProp, "tbl_wtx_ImmovProp");
            if (sqlDs_WTimmoveProp != null && sqlDs_WTimmoveProp.Tables.Count > 0)
            {
                dvImmoveProp = sqlDs_WTimmoveProp.Tables[0].DefaultView;
            }


            sqlCmd_WTmoveProp = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_wtx_MovProp;SET FMTONLY OFF;", sqlCon);
            sqlDa_WTmoveProp = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_WTmoveProp);
            sqlCBuilder_WTmoveProp = new SqlCommandBuilder(sqlDa_WTmoveProp);
            sqlDa_WTmoveProp.InsertCommand = sqlCBuilder_WTmoveProp.GetInsertCommand(true);
            sqlDa_WTmoveProp.Fill(sqlDs_WTmoveProp, "tbl_wtx_MovProp");
            if (sqlDs_WTmoveProp != null && sqlDs_WTmoveProp.Tables.Count > 0)
            {
                dvMoveProp = sqlDs_WTmoveProp.Tables[0].DefaultView;
            }

            sqlCmd_WTotsNetWealth = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_wtx_OtherNetWealth;SET FMTONLY OFF;", sqlCon);
            sqlDa_WTotsNetWealth = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_WTotsNetWealth);
            sqlCBuilder_WTotsNetWealth = new SqlCommandBuilder(sqlDa_WTotsNetWealth);
            sqlDa_WTotsNetWealth.InsertCommand = sqlCBuilder_WTotsNetWealth.GetInsertCommand(true);
            sqlDa_WTotsNetWealth.Fill(sqlDs_WTotsNetWealth, "tbl_wtx_OtherNetWealth");
            if (sqlDs_WTotsNetWealth != null && sqlDs_WTotsNetWealth.Tables.Count > 0)
            {
                dvOtsNetWealth = sqlDs_WTotsNetWealth.Tables[0].DefaultView;
            }

            sqlCmd_WTprepaidtax = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_wtx_PrepaidTax;SET FMTONLY OFF;", sqlCon);
            sqlDa_WTprepaidtax = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_WTprepaidtax);
            sqlCBuilder_WTprepaidtax = new SqlCommandBuilder(sqlDa_WTprepaidtax);
            sqlDa_WTprepaidtax.InsertCommand = sqlCBuilder_WTprepaidtax.GetInsertCommand(true);
            sqlDa_WTprepaidtax.Fill(sqlDs_WTprepaidtax, "tbl_wtx_PrepaidTax");
            if (sqlDs_WTprepaidtax != null && sqlDs_WTprepaidtax.Tables.Count > 0)
            {
                dvPrepaidtax = sqlDs_WTprepaidtax.Tables[0].DefaultView;
            }

        }

        private void FillOldDlInfo()
        {
            //  Retrieves data from The old Software.  
            ImportInfo.ReportProgress(2, "Retrieving Wealth Tax Data from Old Software");
            // The MDB sits at a fixed relative path under the old software root; a backslash is
            // inserted only when the root does not already end with one.
            string sOldAuditPath = "DATABASE\\DATAGN\\WealthDB.MDB";

            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sOldAuditPath = "\\" + sOldAuditPath;
            }

            sOldAuditPath = ImportInfo.sSoftwareOldPath + sOldAuditPath;

            // This connection is not opened here; OleDbDataAdapter.Fill opens a closed connection
            // itself and closes it again afterwards.
            oleWT = ImportCommonFunctions.GetMDBConn(sOldAuditPath);
            // --------------------------Master tables----------------------------

            olecm = new OleDbCommand();
            oleda = new System.Data.OleDb.OleDbDataAdapter();
            dsO = new System.Data.DataSet();

            olecm.Connection = oleWT;

            // One command object serves both queries; changing CommandText between fills reuses
            // the same adapter.
            oleda.SelectCommand = olecm;


            // The year range is built as the year, a dash and the next year; iSoftwareYear 2014
            // gives AssYear '2014-2015'.
            olecm.CommandText = "Select  * From tblFormMaster where AssYear='" + ImportInfo.iSoftwareYear.ToString() + "-" + (ImportInfo.iSoftwareYear + 1) + "'";
            oleda.Fill(dsO, "FormMaster");
            // MainId ends with that 9-character range, so right(Mainid,9) keeps this year's rows
            // only; e.g. MainId 'K0072014-2015' matches. Ordering by MainId and TblId fixes the
            // order in which rows are later added.
            olecm.CommandText = "Select  * From tblFormTransaction where right(Mainid,9)='" + ImportInfo.iSoftwareYear.ToString() + "-" + (ImportInfo.iSoftwareYear + 1) + "' order by MainId,TblId";
            oleda.Fill(dsO, "FormTransaction");
        }

        public void Import()
        {
            //  Imports Data to the New Software.
            FillSQLData();
            FillOldDlInfo();
            frn = new CalriMex.CommFunctions.frontEndFunctions();

            ImportInfo.ReportProgress(2, "Importing Wealth Tax");

            string sDate = "";
            // The loop runs once per log row even when the old database returned nothing, in which
            // case it only clears and adds no rows.
            for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();


                // One try covers all five tables for a client; an exception such as a bad date or
                // a non-numeric amount reports the code and skips the remaining sections, but rows
                // already added for that client stay staged.
                try
                {
                    // The SQL tables start empty, so this only removes rows added earlier in this
                    // run for the same save code; the filter stays on the view, but Update saves
                    // the whole table regardless.
                    dvReturnForm.RowFilter = "ClientID='" + sCodeForSave.Replace("'", "''") + "'";
                    while (dvReturnForm.Count > 0)
                    {
                        dvReturnForm.Delete(0);
                    }
                    DataTable dtDI = dvReturnForm.Table;

                    // Tables[0] is FormMaster, filtered directly by its CodeNo column.
                    DataTable dt = dsO.Tables[0];
                    DataView drcs = dt.DefaultView;
                    drcs.RowFilter = " CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                    for (int j = 0; j < drcs.Count; j++)
                    {
                        DataRow dr = dtDI.NewRow();
                        dr["ClientID"] = sCodeForSave;
                        // NameID, AddressID and AddressType are not read from the source; every
                        // return-form row gets 1, 1 and 2.
                        dr["NameID"] = 1;
                        dr["AddressID"] = 1;
                        dr["AddressType"] = 2;
                        // Flags become 1 only for the exact upper-case letter, 'O' or 'Y'; any
                        // other value, including empty or null, gives 0.
                        if (Convert.ToString(drcs[j]["CommunicationAddress"]) == "O") { dr["Add_Type"] = 1; } else { dr["Add_Type"] = 0; }
                        if (Convert.ToString(drcs[j]["Add_Change"]) == "Y") { dr["Add_Change"] = 1; } else { dr["Add_Change"] = 0; }
                        if (Convert.ToString(drcs[j]["IsFirstreturn"]) == "Y") { dr["IsFirstReturn"] = 1; } else { dr["IsFirstReturn"] = 0; }
                        dr["Ward9"] = Convert.ToString(drcs[j]["Ward9"]);
                        dr["Under_Sec13"] = Convert.ToString(drcs[j]["Under_Sec13"]);
                        if (Convert.ToString(drcs[j]["IsIT"]) == "Y") { dr["IsIT"] = 1; } else { dr["IsIT"] = 0; }
                        dr["Designation"] = Convert.ToString(drcs[j]["Designation"]);
                        // GetDateInFormat returns the text "null" for an empty source value, and
                        // the column is then left unset so it stays DBNull.
                        sDate = GetDateInFormat(drcs[j]["Date"].ToString()); if (sDate != "null") { dr["Date"] = sDate; }
                        dr["Place"] = Convert.ToString(drcs[j]["Place"]);
                        sDate = GetDateInFormat(drcs[j]["duedate"].ToString()); if (sDate != "null") { dr["duedate"] = sDate; }
                        dtDI.Rows.Add(dr);
                    }

                    dvImmoveProp.RowFilter = "ClientID='" + sCodeForSave.Replace("'", "''") + "'";
                    while (dvImmoveProp.Count > 0)
                    {
                        dvImmoveProp.Delete(0);
                    }

                    DataTable dtDI1 = dvImmoveProp.Table;
                    // Immovable tbl id = 1,2 
                    dt = dsO.Tables[1];
                    DataView drcs1 = dt.DefaultView;
                    // The filter strips the 9-character year range from MainId to compare the
                    // client code, so 'K0072014-2015' gives 'K007'. TblId 1 and 2 keep their
                    // numbers as TableID.
                    drcs1.RowFilter = " substring(Mainid,1,len(Mainid)-9)='" + sCodeForImport.Replace("'", "''") + "' and Tblid in (1,2)";

                    for (int j = 0; j < drcs1.Count; j++)
                    {
                        DataRow dr1 = dtDI1.NewRow();
                        dr1["ClientID"] = sCodeForSave;
                        dr1["TableID"] = Convert.ToInt32(drcs1[j]["tblId"].ToString());
                        dr1["Description"] = Convert.ToString(drcs1[j]["Field2"].ToString());

                        // Empty amounts are skipped and stay DBNull; text that is not an integer,
                        // such as '12.50', makes Convert.ToInt64 throw and ends this client's
                        // import in the catch.
                        if (drcs1[j]["Field3"].ToString() != "") { dr1["Amount1"] = Convert.ToInt64(drcs1[j]["Field3"].ToString()); }
                        if (drcs1[j]["Field4"].ToString() != "") { dr1["Amount2"] = Convert.ToInt64(drcs1[j]["Field4"].ToString()); }

                        dtDI1.Rows.Add(dr1);
                    }

                    //--------------------------------------------------------------------
                    // Moveable Tbl Id = 3,4,5,6
                    dvMoveProp.RowFilter = "ClientID='" + sCodeForSave.Replace("'", "''") + "'";
                    while (dvMoveProp.Count > 0)
                    {
                        dvMoveProp.Delete(0);
                    }

                    DataTable dtDI12 = dvMoveProp.Table;

                    DataView drcs12 = dt.DefaultView;
                    drcs12.RowFilter = " substring(Mainid,1,len(Mainid)-9)='" + sCodeForImport.Replace("'", "''") + "' and Tblid in (3,4,5,6)";
                    for (int j = 0; j < drcs12.Count; j++)
                    {
                        DataRow dr1 = dtDI12.NewRow();
                        dr1["ClientID"] = sCodeForSave;
                        // Source TblId 3 to 6 become 1 to 4 by subtracting 2. Here the description
                        // is in Field1 and the amounts in Field2 and Field3, one field earlier
                        // than for immovable property.
                        dr1["TableID"] = Convert.ToInt32(drcs12[j]["tblId"].ToString()) - 2;
                        dr1["Description"] = Convert.ToString(drcs12[j]["Field1"].ToString());

                        if (drcs12[j]["Field2"].ToString() != "") { dr1["Amount1"] = Convert.ToInt64(drcs12[j]["Field2"].ToString()); }
                        if (drcs12[j]["Field3"].ToString() != "") { dr1["Amount2"] = Convert.ToInt64(drcs12[j]["Field3"].ToString()); }

                        dtDI12.Rows.Add(dr1);
                    }


                    //----------------------------------------------------------------
                    //  Net wealth                  7,8,9,10 

                    dvOtsNetWealth.RowFilter = "ClientID='" + sCodeForSave.Replace("'", "''") + "'";
                    while (dvOtsNetWealth.Count > 0)
                    {
                        dvOtsNetWealth.Delete(0);
                    }


                    DataTable dtDI13 = dvOtsNetWealth.Table;

                    DataView drcs13 = dt.DefaultView;
                    drcs13.RowFilter = " substring(Mainid,1,len(Mainid)-9)='" + sCodeForImport.Replace("'", "''") + "' and Tblid in (7,8,9,10)";
                    int iTableId = 0;
                    for (int j = 0; j < drcs13.Count; j++)
                    {
                        DataRow dr1 = dtDI13.NewRow();
                        dr1["ClientID"] = sCodeForSave;

                        // TblId 7 to 10 become 1 to 4, e.g. 9 gives 3. Each number has its own
                        // field layout below.
                        iTableId = Convert.ToInt32(drcs13[j]["tblId"].ToString()) - 6;

                        dr1["TableID"] = iTableId;
                        dr1["Description1"] = Convert.ToString(drcs13[j]["Field1"].ToString());

                        // Tables 1 and 2 share Description2 from Field2; table 2 also takes
                        // Description3 from Field3, which shifts its amounts to Field4 and Field5.
                        if (iTableId == 1 || iTableId == 2)
                        {
                            dr1["Description2"] = Convert.ToString(drcs13[j]["Field2"].ToString());

                            if (iTableId == 1)
                            {
                                if (drcs13[j]["Field3"].ToString() != "") { dr1["Amount1"] = Convert.ToInt64(drcs13[j]["Field3"].ToString()); }
                                if (drcs13[j]["Field4"].ToString() != "") { dr1["Amount2"] = Convert.ToInt64(drcs13[j]["Field4"].ToString()); }
                            }
                            else if (iTableId == 2)
                            {
                                dr1["Description3"] = Convert.ToString(drcs13[j]["Field3"].ToString());

                                if (drcs13[j]["Field4"].ToString() != "") { dr1["Amount1"] = Convert.ToInt64(drcs13[j]["Field4"].ToString()); }
                                if (drcs13[j]["Field5"].ToString() != "") { dr1["Amount2"] = Convert.ToInt64(drcs13[j]["Field5"].ToString()); }
                            }
                        }
                        else if (iTableId == 3)
                        {
                            // Table 3 takes its second description from Field4 and its amounts
                            // from Field2 and Field3; table 4 carries only Amount1 from Field2.
                            dr1["Description2"] = Convert.ToString(drcs13[j]["Field4"].ToString());
                            if (drcs13[j]["Field2"].ToString() != "") { dr1["Amount1"] = Convert.ToInt64(drcs13[j]["Field2"].ToString()); }
                            if (drcs13[j]["Field3"].ToString() != "") { dr1["Amount2"] = Convert.ToInt64(drcs13[j]["Field3"].ToString()); }
                        }
                        else if (iTableId == 4)
                        {
                            if (drcs13[j]["Field2"].ToString() != "") { dr1["Amount1"] = Convert.ToInt64(drcs13[j]["Field2"].ToString()); }
                        }
                        dtDI13.Rows.Add(dr1);

                    }

                    //--------------------------------------------------------------------
                    // PrepaidTax
                    dvPrepaidtax.RowFilter = "ClientID='" + sCodeForSave.Replace("'", "''") + "'";
                    while (dvPrepaidtax.Count > 0)
                    {
                        dvPrepaidtax.Delete(0);
                    }


                    DataTable dtDI14 = dvPrepaidtax.Table;

                    DataView drcs14 = dt.DefaultView;
                    // TblId 11 is the only prepaid-tax table.
                    drcs14.RowFilter = " substring(Mainid,1,len(Mainid)-9)='" + sCodeForImport.Replace("'", "''") + "' and Tblid =11";
                    for (int j = 0; j < drcs14.Count; j++)
                    {
                        DataRow dr1 = dtDI14.NewRow();
                        dr1["ClientID"] = sCodeForSave;
                        sDate = GetDateInFormat(drcs14[j]["Field1"].ToString()); if (sDate != "null") { dr1["ChallanDate"] = sDate; }
                        dr1["BankNameBranch"] = Convert.ToString(drcs14[j]["Field2"].ToString());
                        dr1["Bsr"] = drcs14[j]["Field3"].ToString();
                        // ChSrNo has no source field and is always 0; Bsr is copied as text
                        // without conversion.
                        dr1["ChSrNo"] = 0;
                        if (drcs14[j]["Field4"].ToString() != "") { dr1["Amount"] = Convert.ToInt64(drcs14[j]["Field4"].ToString()); }

                        dtDI14.Rows.Add(dr1);
                    }

                }
                catch (Exception ex)
                {
                    ImportInfo.ReportError(sCodeForImport, ex);
                }


            }
        }

        /// <summary>
        /// Returns the date as day, abbreviated month and four-digit year, e.g. 05-Mar-2014, using
        /// the current culture both to parse the text and for the month name. Empty input returns
        /// the marker "null", which callers check before assigning; text that cannot be parsed
        /// throws FormatException.
        /// </summary>
        string GetDateInFormat(string date1)
        {
            //  Return Date format as mentioned.

            if (date1.Length > 0)
            {
                return Convert.ToDateTime(date1).ToString("dd-MMM-yyyy");
            }
            return "null";
        }


        public bool Update(SqlTransaction sqlT)
        {
            // Every adapter is handed sqlT through ImportInfo.AssignTransaction, and the delete
            // command below also runs under sqlT.
            ImportInfo.AssignTransaction(sqlDa_WTreturnForm, sqlT);
            ImportInfo.AssignTransaction(sqlDa_WTimmoveProp, sqlT);
            ImportInfo.AssignTransaction(sqlDa_WTimmoveProp, sqlT);
            ImportInfo.AssignTransaction(sqlDa_WTmoveProp, sqlT);
            ImportInfo.AssignTransaction(sqlDa_WTotsNetWealth, sqlT);
            ImportInfo.AssignTransaction(sqlDa_WTprepaidtax, sqlT);

            SqlCommand sqlCmdTemp = new SqlCommand();
            sqlCmdTemp.Connection = ImportInfo.sqlConSoftware;
            sqlCmdTemp.Transaction = sqlT;

            // Each target table is emptied completely, not only for the clients in the import log,
            // and this happens before the staged rows are inserted so the new rows do not sit
            // alongside old ones.
            sqlCmdTemp.CommandText = "delete from tbl_wtx_ReturnForm";
            sqlCmdTemp.ExecuteNonQuery();

            sqlCmdTemp.CommandText = "delete from tbl_wtx_ImmovProp";
            sqlCmdTemp.ExecuteNonQuery();

            sqlCmdTemp.CommandText = "delete from tbl_wtx_MovProp";
            sqlCmdTemp.ExecuteNonQuery();

            sqlCmdTemp.CommandText = "delete from tbl_wtx_OtherNetWealth";
            sqlCmdTemp.ExecuteNonQuery();

            sqlCmdTemp.CommandText = "delete from tbl_wtx_PrepaidTax";
            sqlCmdTemp.ExecuteNonQuery();


            // Passing the underlying table rather than the filtered view sends every staged row,
            // whatever RowFilter the view was left with.
            sqlDa_WTreturnForm.Update(dvReturnForm.Table);
            sqlDa_WTimmoveProp.Update(dvImmoveProp.Table);
            sqlDa_WTmoveProp.Update(dvMoveProp.Table);
            sqlDa_WTotsNetWealth.Update(dvOtsNetWealth.Table);
            sqlDa_WTprepaidtax.Update(dvPrepaidtax.Table);

            ImportInfo.SetErrorTrack(dvReturnForm.Table);
            ImportInfo.SetErrorTrack(dvImmoveProp.Table);
            ImportInfo.SetErrorTrack(dvMoveProp.Table);
            ImportInfo.SetErrorTrack(dvOtsNetWealth.Table);
            ImportInfo.SetErrorTrack(dvPrepaidtax.Table);


            // Returns true whenever no exception escapes; failures reach the caller as exceptions.
            return true;
        }
    }
}
