/*
 * Copies VAT 12 sales-return detail rows from the old software's yearly .vdb database into a
 * staged in-memory table shaped like tbl_rvt_Reg_vat12, then writes them inside a caller's
 * transaction. Import runs first. It loads the empty target schema, reads three old tables,
 * predicts master ids from the identity of tbl_rvt_Form10_Master, and stages one block of rows per
 * client and quarter. UpdateData then deletes the clients' existing rows and inserts the staged
 * ones. The id counter NxtEntryId and the current client code are fields shared across these
 * steps, so the calls must follow that order.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.IO;
namespace ImportCalriMexData.RajVat
{
class ImportVat12
		{
		private string fromDate = "";
		private string Todate = "";
		private string sCodeForImport, sCodeForSave, sImportCode;
		private OleDbConnection oleCon_AA;
		private OleDbDataAdapter oleDa_AA;
		private OleDbCommand oleCmd_AA;
		private DataTable oleTbl_AA;
		private DataView oleDv_AA;
		private DataRowView oleDrv_AA;
		private DataSet oleDs_AA = new DataSet();
		private string OldTblName;
		private DataSet dsO;
		private int NxtEntryId;
		
		SqlDataAdapter sqlDa_12Detail;
		SqlCommand sqlCmd_12Detail;
		SqlCommandBuilder sqlCBuilder_12Detail;
		DataTable sqlTbl_12Detail;
		DataView dvSql_12Detail;
		private DataTable tblvat12;
		private DataTable tblMaster;
		private DataTable dtMaster;
		private DataView dvoleMaster;
		private DataView dvolevat12;
		private DataSet sqlDs_12Detail = new System.Data.DataSet();

		/// <summary>
		/// FMTONLY ON makes Fill return only the column schema, so the staged table starts with no
		/// rows; UpdateData later uses the generated insert command. The shared software connection
		/// is closed and reopened first, so it ends up open whatever state it was in.
		/// </summary>
		private void FillSQLInfo()
				{
				SqlConnection SConSoft = ImportInfo.sqlConSoftware;
				SConSoft.Close();
				SConSoft.Open();
				sqlCmd_12Detail = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_vat12;SET FMTONLY OFF;", SConSoft);
				sqlDa_12Detail = new SqlDataAdapter(sqlCmd_12Detail);
				sqlCBuilder_12Detail = new SqlCommandBuilder(sqlDa_12Detail);
				sqlDa_12Detail.InsertCommand = sqlCBuilder_12Detail.GetInsertCommand(true);
				sqlDa_12Detail.Fill(sqlDs_12Detail, "tbl_rvt_Reg_vat12");

				if (sqlDs_12Detail != null && sqlDs_12Detail.Tables.Count > 0)
						{
						sqlTbl_12Detail = sqlDs_12Detail.Tables[0];
						dvSql_12Detail = sqlTbl_12Detail.DefaultView;
						}
				}

		/// <summary>
		/// The three fills run in a fixed order, so Import reaches TBLRvat12, TBLRvat12DETAIL and
		/// TblRvat10 as Tables[0], [1] and [2]. The finally block closes the connection even if a
		/// fill throws, and dsO then refers to the same data set.
		/// </summary>
		private void FillOldvat12Info()
				{
				ImportInfo.ReportProgress(3, "Retrieving vat12 Data from Old VAT Software");
				string Path;

				// The old data folder is named for the year after iSoftwareYear. For 2015 the path
				// becomes Database\Data2016\CyleTec\s02_16.vdb.
				int year = ImportInfo.iSoftwareYear + 1;
				Path = "Database\\Data" + year + "\\CyleTec\\s02_" + year.ToString().Substring(2) + ".vdb";
				if (!(ImportInfo.sSoftwareOldPath.EndsWith("\\"))) Path = "\\" + Path;
				Path = ImportInfo.sSoftwareOldPath + Path;
				oleCon_AA = ImportCommonFunctions.GetMDBConn(Path);
				oleCon_AA.Open();
				try
				{
				oleCmd_AA = new OleDbCommand("Select * from  TBLRvat12", oleCon_AA);
				oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
				oleDa_AA.Fill(oleDs_AA, "TBLRvat12");
				oleCmd_AA = new OleDbCommand("Select * from  TBLRvat12DETAIL", oleCon_AA);
				oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
				oleDa_AA.Fill(oleDs_AA, "TBLRvat12DETAIL");

				oleCmd_AA = new OleDbCommand("Select * from  TblRvat10", oleCon_AA);
				oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
				oleDa_AA.Fill(oleDs_AA, "TblRvat10");

				if (oleDs_AA != null && oleDs_AA.Tables.Count > 0)
						{
						oleTbl_AA = oleDs_AA.Tables[0];
						oleDv_AA = oleTbl_AA.DefaultView;
						}
				}
				finally
				{
				oleCon_AA.Close();
				}
				dsO = oleDs_AA;
				}
		private string amt = "";
		private string tax = "";
		/// <summary>
		/// Returns the ID of the row with the highest SrNo for the current client (sCodeForImport)
		/// and quarter, because the loop overwrites sRet on each row in SrNo order; it returns "0"
		/// when no row matches. For example, rows with SrNo 1 and 2 yield the ID of the SrNo 2 row.
		/// The call replaces RowFilter and Sort on dt's DefaultView, and other users of that view
		/// see the change.
		/// </summary>
		private string  getSrNo(int Qtr,DataTable dt)
			{
			    string sRet="0";
				DataView dvTemp=dt.DefaultView; 
						dvTemp.RowFilter = "CLIENTID='" + sCodeForImport + "' and QUARTER="+Qtr+" ";
				dvTemp.Sort = "SrNo";
				for (int i = 0; i < dvTemp.Count; i++)
					{
					    sRet =  "0";
				    sRet = dvTemp[i]["ID"].ToString() ;
					}
			
			return sRet;
			}
		public void Import()
				{
				DataView dvo;

				FillSQLInfo();
				FillOldvat12Info();
				
				ImportInfo.WriteLog("Starting VAT 12 Importing", true);
				ImportInfo.ReportProgress(3, "Inserting Old VAT Data in VAT 12");

				DataRow dr;

				SqlCommand cmd = new SqlCommand();
				cmd.Connection = ImportInfo.sqlConSoftware;
				// Before any id is issued, ident_current gives the seed itself, so one is taken
				// off. The first entry then gets the seed after the increment below.
				cmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_Master')FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_Master')";
				cmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
				cmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);
				cmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
				cmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
				cmd.ExecuteNonQuery();

				int y = 0;
				int x = 0;
				y = Convert.ToInt32(cmd.Parameters["@NoOfRec"].Value);
				x = Convert.ToInt32(cmd.Parameters["@Nxtidnt"].Value);
				// For example, with a seed of 1 and no ids issued yet, x is 1 and y is 0, so
				// NxtEntryId becomes 0 and the first quarter gets 1; if 40 was the last id issued,
				// NxtEntryId is 40 and the first quarter gets 41.
				if (y == 0) NxtEntryId = x - 1; else NxtEntryId = x;



				// Each import-log row's old code is looked up in tblPmNam by CodeNo, and column 1
				// of the match becomes sCodeForImport, the code the old VAT tables use; clients
				// without a match are skipped and consume no ids.
				for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
						{

						sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
						sImportCode = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
						dvo = ImportInfo.tblPmNam.DefaultView;
						dvo.RowFilter = "CodeNo ='" + sImportCode + "'";
						if (dvo.Count > 0)
								{
								sCodeForImport = dvo[0][1].ToString();
								ImportInfo.WriteLog("Importing VAT 12 Data of Client " + sCodeForImport
												, true);
								ImportInfo.ReportProgress(3, "Total VAT 12 Data  [" + ImportInfo.tblImportLog.Rows.Count + "]. Importing Data of " + i);
								// The row count and the id counter are saved here so the catch
								// block can drop this client's staged rows and realign the
								// counter.
								int iRowsBefore = sqlTbl_12Detail.Rows.Count;
								int iStartId = NxtEntryId;


								try
										{
										

										tblvat12 = dvSql_12Detail.Table;
										tblMaster = dsO.Tables[2];
										dvoleMaster = tblMaster.DefaultView;
										 amt = "";
										  tax = "";

										dvolevat12 = dsO.Tables[1].DefaultView;
										 dtMaster = dsO.Tables[0];
										for (int z = 1; z < 5; z++)
											{
											string sid=getSrNo(z,dtMaster);
											dvoleMaster.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + z + " and srNo=1";
											// The counter advances once per quarter even when that
											// quarter has no detail rows, so each client takes
											// four consecutive master ids.
											NxtEntryId= NxtEntryId+ 1 ;
												// Detail rows link to a master through ClientID,
												// which holds the master ID returned by getSrNo;
												// when none was found the filter becomes ClientID=0.
												// Sorting by Data0 fixes the order that GridRowIndex
												// numbers from 0 within each quarter.
												dvolevat12.RowFilter = "ClientID=" + sid + "";
												dvolevat12.Sort = "Data0";
												for (int j = 0; j < dvolevat12.Count; j++)
													{
													dr = tblvat12.NewRow();
													dr["MasterId"] = NxtEntryId;
													dr["GridRowIndex"] = j;
													dr["InvoiceNo"] = ImportRVat.Cstr(dvolevat12[j]["Data1"], 50);
													dr["InvoiceDate"] = (ImportRVat.GetDate(dvolevat12[j]["Data2"].ToString()));
													dr["WhomIssued"] = ImportRVat.Cstr(dvolevat12[j]["data3"], 50);
													dr["GoodsName"] = ImportRVat.Cstr(dvolevat12[j]["data4"], 200);
													dr["SalesAmt"] = (ImportRVat.cDbl(dvolevat12[j]["Data5"].ToString()));
													dr["SalesTax"] = (ImportRVat.cDbl(dvolevat12[j]["Data6"].ToString()));
													dr["ChallanNo"] = (dvolevat12[j]["Data7"].ToString());
													dr["SalesReturnDate"] = (ImportRVat.GetDate(dvolevat12[j]["Data8"].ToString()));
													// The return amount fills both SalesReturnAmt and
													// SalesReturnMRP, and amt and tax stay strings for
													// the Rate check below.
													amt = (ImportRVat.cDbl(dvolevat12[j]["Data9"])).ToString();
													dr["SalesReturnAmt"] = amt;
													dr["SalesReturnMRP"] = amt ;
													 tax = (ImportRVat.cDbl(dvolevat12[j]["Data10"])).ToString();
													dr["SalesReturnTax"] = tax;
													if (amt == "") amt = "0";
													if (tax != "" && Convert.ToDouble(tax) != 0 && Convert.ToDouble(amt) != 0)
														{
														// Rate is tax as a percentage of the return amount.
														// For example, 50 on 1000 gives 5. It is computed
														// only when tax and amount are nonzero.
														dr["Rate"] = Convert.ToDouble(tax) * 100 / Convert.ToDouble(amt);
														}
													else
														dr["Rate"] = "0";

													tblvat12.Rows.Add(dr);
													}

											}
										}
										catch (Exception ex)
										{
										ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
										ImportInfo.WriteLog(ex.Message, false);
										ImportInfo.WriteLog(ex.StackTrace, false);
										ImportInfo.ReportError(sCodeForImport, ex);
										// A client that fails is dropped from the log, and rows it
										// already added in this pass are removed from the staged table.
										while (sqlTbl_12Detail.Rows.Count > iRowsBefore)
											sqlTbl_12Detail.Rows.RemoveAt(sqlTbl_12Detail.Rows.Count - 1);
										// Form 10 queued four masters for this client all the same, so the next client starts past them.
										NxtEntryId = iStartId + 4;
										ImportInfo.RemoveFromLog(sCodeForImport);

										}
								

								

								}

						
						}
				// Empties every table of the old data set once all clients are staged.
				dsO.Clear();
				}

		/// <summary>
		/// Runs in the caller's transaction. It first deletes rows whose master belongs to any
		/// client in sPartyNewList, then inserts the staged rows, so an import replaces earlier
		/// data instead of adding to it. Import must have run, because the adapter and table are
		/// created there. It returns true, and a failing command throws.
		/// </summary>
		public bool UpdateData(SqlTransaction sqlT)
				{
				ImportInfo.AssignTransaction(sqlDa_12Detail, sqlT);

				SqlCommand cmd = new SqlCommand();
				cmd.Connection = ImportInfo.sqlConSoftware;
				cmd.Transaction = sqlT;

				cmd.CommandText = "delete from tbl_rvt_Reg_Vat12 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
				cmd.ExecuteNonQuery();

				ImportInfo.WriteLog("Updating VAT 12 Data. No of Records :" + sqlTbl_12Detail.Rows.Count.ToString() , true);

				sqlDa_12Detail.Update(sqlTbl_12Detail);
				ImportInfo.SetErrorTrack(sqlTbl_12Detail);
				return true;
				}
		}
}
