/*
 * Copies each selected client's VAT 08 sales register rows from the old VAT software's Access file
 * into two in-memory SQL tables, then writes them to the database inside a caller-supplied
 * transaction. Import must run first: it loads empty schemas for tbl_rvt_Reg_vat08 and
 * tbl_rvt_Reg_Vat08_Part3, reads the old tables, and for each client and each of the four quarters
 * appends rows whose invoice date falls in that quarter. Every appended row carries a MasterId
 * computed from the current identity of tbl_rvt_Form10_Master. UpdateData then deletes existing
 * rows for the listed clients and inserts the accumulated ones.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;

namespace ImportCalriMexData.RajVat
{
	class ImportVat08
	{
		private System.Data.OleDb.OleDbConnection oleCon_AA;
		private System.Data.OleDb.OleDbDataAdapter oleDa_AA;
		private System.Data.OleDb.OleDbCommand oleCmd_AA;
		private DataTable oleTbl_AA;
		private DataView oleDv_AA;
		private DataRowView oleDrv_AA;
		/// <summary>
		/// Receives TBLRvat08, TBLRvat08DETAIL and TblRvat10 in that fill order, so Import reaches
		/// them as Tables[0], [1] and [2].
		/// </summary>
		private DataSet oleDs_AA = new DataSet();

		private DataSet sqlDs_08Detail = new DataSet();
		private DataSet sqlDs_08P3 = new DataSet();
		string OldTblName ;
		string sCodeForImport , sCodeForSave,sImportCode;
		string fromDate="";
		string Todate="";
		private SqlDataAdapter sqlDa_08Detail;
		private SqlCommand sqlCmd_08Detail;
		private SqlCommandBuilder sqlCBuilder_08Detail;
		private DataTable sqlTbl_08Detail;
		private DataView dvSql_08Detail;

		private SqlDataAdapter sqlDa_08P3;
		private SqlCommand sqlCmd_08P3;
		private SqlCommandBuilder sqlCBuilder_08P3;
		private DataTable sqlTbl_08P3;
		private DataView dvSql_08P3;
		DataSet dsO ;
		DataTable tblvat08,tblvat08P3,tblMaster,dtMaster;
		DataView dvoleMaster,dvolevat08;
		/// <summary>
		/// Last MasterId handed out; Import raises it by one per client-quarter, so each client
		/// takes four consecutive ids.
		/// </summary>
		int NxtEntryId;

		/// <summary>
		/// Builds the insert-only adapters for both target tables on the shared software
		/// connection, which is closed and reopened so it is open whatever its prior state.
		/// </summary>
		private void FillSQLInfo()
		{
			SqlConnection sqlC = ImportInfo.sqlConSoftware;
			sqlC.Close();
			sqlC.Open();
						
			// With FMTONLY ON the server returns only column metadata, so Fill creates an empty
			// table with the right schema and every row added later is in Added state for Update
			// to insert.
			sqlCmd_08Detail = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_vat08;SET FMTONLY OFF;",sqlC);
			sqlDa_08Detail = new SqlDataAdapter(sqlCmd_08Detail);
			sqlCBuilder_08Detail = new SqlCommandBuilder(sqlDa_08Detail);
			// Passing true makes the generated INSERT parameters use column names rather than
			// positional names.
			sqlDa_08Detail.InsertCommand = sqlCBuilder_08Detail.GetInsertCommand(true);
			sqlDa_08Detail.Fill(sqlDs_08Detail,"tbl_rvt_Reg_vat08");
			if (sqlDs_08Detail != null && sqlDs_08Detail.Tables.Count>0)
			{
				sqlTbl_08Detail = sqlDs_08Detail.Tables[0] ;
				dvSql_08Detail = sqlTbl_08Detail.DefaultView;
			}

			sqlCmd_08P3 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_Vat08_Part3;SET FMTONLY OFF;",sqlC);
			sqlDa_08P3 = new SqlDataAdapter(sqlCmd_08P3);
			sqlCBuilder_08P3 = new SqlCommandBuilder(sqlDa_08P3);
			sqlDa_08P3.InsertCommand = sqlCBuilder_08P3.GetInsertCommand(true);
			sqlDa_08P3.Fill(sqlDs_08P3,"tbl_rvt_Reg_Vat08_Part3");
			if (sqlDs_08P3 != null && sqlDs_08P3.Tables.Count>0)
			{
				sqlTbl_08P3 = sqlDs_08P3.Tables[0] ;
				dvSql_08P3 = sqlTbl_08P3.DefaultView;
			}
		}

		/// <summary>
		/// Reads the three old tables from the year-after file; for iSoftwareYear 2010 the path is
		/// the old path plus Database\Data2011\CyleTec\s02_11.vdb, with a backslash inserted when
		/// the old path lacks one.
		/// </summary>
		private void FillOldvat08Info()
		{
			ImportInfo.ReportProgress(3,"Retrieving vat08 Data from Old VAT Software");					
			string sAccessFile;
			int iSoftwareYear = ImportInfo.iSoftwareYear;
			iSoftwareYear = iSoftwareYear+1;
			sAccessFile = "Database\\Data" + iSoftwareYear.ToString() +"\\CyleTec\\s02_" + iSoftwareYear.ToString().Substring(2) + ".vdb";
			if(!ImportInfo.sSoftwareOldPath.EndsWith("\\")) 
                sAccessFile="\\"+sAccessFile;
			sAccessFile = ImportInfo.sSoftwareOldPath + sAccessFile;
			oleCon_AA = ImportCommonFunctions.GetMDBConn(sAccessFile);
			oleCon_AA.Open();
			try
			{
			oleCmd_AA = new OleDbCommand("Select * from  TBLRvat08New" ,oleCon_AA ) ;
			oleDa_AA  = new OleDbDataAdapter(oleCmd_AA);
			oleDa_AA.Fill(oleDs_AA,"TBLRvat08");

			oleCmd_AA = new OleDbCommand("Select * from  TBLRvat08NewDETAIL" ,oleCon_AA ) ;
			oleDa_AA  = new OleDbDataAdapter(oleCmd_AA);
			oleDa_AA.Fill(oleDs_AA,"TBLRvat08DETAIL");

			oleCmd_AA = new OleDbCommand("Select * from  TblRvat10" ,oleCon_AA ) ;
			oleDa_AA  = new OleDbDataAdapter(oleCmd_AA);
			oleDa_AA.Fill(oleDs_AA,"TblRvat10");

			if (oleDs_AA != null && oleDs_AA.Tables.Count>0)
			{
				oleTbl_AA = oleDs_AA.Tables[0] ;
				oleDv_AA = oleTbl_AA.DefaultView;
			}
			}
			finally
			{
				// The connection is closed even when a Fill fails; the filled DataSet stays usable
				// offline.
				oleCon_AA.Close();
			}
			dsO = oleDs_AA;
		}

		/// <summary>
		/// Sets fromDate and Todate as dd/MM/yyyy strings for an April–March year starting in
		/// iSoftwareYear; for 2010, quarter 4 gives 01/01/2011 to 31/03/2011, and any other prd
		/// leaves the previous values unchanged.
		/// </summary>
		private void getPeriodDate(int prd)
		{
			if(prd ==1 )
			{
				fromDate = "01/04/"+ ImportInfo.iSoftwareYear.ToString();
				Todate = "30/06/"+ ImportInfo.iSoftwareYear.ToString();
			}
			else if(prd ==2)
			{
				fromDate = "01/07/"+ ImportInfo.iSoftwareYear.ToString();
				Todate = "30/09/"+ ImportInfo.iSoftwareYear.ToString();
			}
			else if(prd ==3)
			{
				fromDate = "01/10/"+ ImportInfo.iSoftwareYear.ToString();
				Todate = "31/12/"+ ImportInfo.iSoftwareYear.ToString();
			}
			else if(prd ==4)
			{
				fromDate = "01/01/"+ Convert.ToString(ImportInfo.iSoftwareYear+1);
				Todate = "31/03/"+ Convert.ToString(ImportInfo.iSoftwareYear+1);
			}
		}

		/// <summary>
		/// Returns the ID of the last row, in SrNo order, for the current client and quarter, or
		/// "0" when none match; it also resets the period dates and leaves dt's default view
		/// filtered.
		/// </summary>
		private string getSrNo(int Qtr, DataTable dt)
		{
			
			getPeriodDate(Qtr);
			string srNo="0";

			DataView dv = dt.DefaultView;
			dv.RowFilter = "CLIENTID='"+ sCodeForImport +"' and QUARTER="+Qtr+" ";
			dv.Sort="SrNo";
			for(int j=0;j<dv.Count;j++)
			{
				srNo="0";
				srNo = dv[j]["ID"].ToString();

			}
			return srNo;
		
		}

		/// <summary>
		/// Per logged client, matches the old party code to the old client id, then fills both
		/// target tables quarter by quarter; a failure for one client is logged, its rows are
		/// removed and the loop continues.
		/// </summary>
		public void Import()
		{			
			FillSQLInfo();
			FillOldvat08Info();
			ImportInfo.WriteLog("Starting VAT 08 Importing",true);
			ImportInfo.ReportProgress(3,"Inserting Old VAT Data in VAT 08");
			DataRow dr; 
			DataView dvoleParty ;
			SqlCommand cmdM = new SqlCommand();
			cmdM.Connection= ImportInfo.sqlConSoftware;
			// last_value stays NULL until the identity has issued a value, so NoOfRec tells an
			// unused master table from one with rows.
			cmdM.CommandText="SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_Master')" +
				"FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_Master')";
			cmdM.Parameters.Add("@NoOfRec",SqlDbType.Int);
			cmdM.Parameters.Add("@Nxtidnt",SqlDbType.Int);
			cmdM.Parameters["@NoOfRec"].Direction=ParameterDirection.Output;
			cmdM.Parameters["@Nxtidnt"].Direction=ParameterDirection.Output;
			cmdM.ExecuteNonQuery();
			int NoOfRec=0;
			int Nxtidnt=0;
			NoOfRec=Convert.ToInt32(cmdM.Parameters["@NoOfRec"].Value);
			Nxtidnt=Convert.ToInt32(cmdM.Parameters["@Nxtidnt"].Value);
			// On an unused table ident_current returns the seed, so with seed 1 NxtEntryId becomes
			// 0 and quarter 1 gets 1; otherwise, with a current identity of 57, quarter 1 gets 58.
			if(NoOfRec == 0)
			{
				NxtEntryId = Nxtidnt - 1;
			}
			else
			{
				NxtEntryId = Nxtidnt;
			}
			
			for(int i= 0 ; i < ImportInfo.tblImportLog.Rows.Count ; i++ )
			{
				
				sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
				sImportCode=ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
				dvoleParty = ImportInfo.tblPmNam.DefaultView;
				// Clients with no matching CodeNo in tblPmNam are skipped without a log entry;
				// column 1 of the match is the id used to filter the old tables.
				dvoleParty.RowFilter = "CodeNo ='"+ sImportCode +"'" ;
				if(dvoleParty.Count > 0)
				{
					sCodeForImport = dvoleParty[0][1].ToString();
					ImportInfo.WriteLog("Importing VAT 08 Data of Client "+sCodeForImport,true);
					ImportInfo.ReportProgress(3,"Total VAT 08 Data  ["+ ImportInfo.tblImportLog.Rows.Count +"]. Importing Data of "+i);
					// Counts and the starting id are captured so the catch block can drop just
					// this client's appended rows and move the id on by four.
					int iRowsBefore = sqlTbl_08Detail.Rows.Count, iP3RowsBefore = sqlTbl_08P3.Rows.Count, iStartId = NxtEntryId;
					try
					{
						tblvat08 = dvSql_08Detail.Table;
						tblvat08P3=dvSql_08P3.Table;
						// TblRvat10 and TBLRvat08DETAIL by fill order.
						tblMaster = dsO.Tables[2];
						dvoleMaster = tblMaster.DefaultView;
						dvolevat08 = dsO.Tables[1].DefaultView;
						dtMaster = dsO.Tables[0];
						// data for for quarter 1......4
						for(int qtr = 1; qtr < 5; qtr++)
						{
							dvoleMaster.RowFilter ="clientId=" + sCodeForImport + " and ReturnNo="+ qtr +" and srNo=1";
							// Incremented before any row is checked, so a quarter with no invoices
							// still uses up an id.
							NxtEntryId++;

							getPeriodDate(qtr);
							dvolevat08 =dsO.Tables[1].DefaultView;
							// Grid0 and Grid2 rows go to the Part 1 & 2 table; Grid1 rows go to
							// the Part 3 table below.
							dvolevat08.RowFilter="DataGroup='" + sCodeForImport + "' and GridNameNo in ('Grid0','Grid2') ";
							dvolevat08.Sort="Data0";
							for(int k=0; k <dvolevat08.Count ; k++)
							{	
								if(isDateInQuarter(dvolevat08[k]["Data2"].ToString(), fromDate,Todate))
								{
									dr= tblvat08.NewRow();
									dr["MasterId"]=NxtEntryId;
									// k is the position among all of the client's rows sorted by
									// Data0, not only in-quarter ones, so indexes within a quarter
									// can have gaps such as 0, 3, 4.
									dr["GridRowIndex"]=k;
									// Grid0 is stored as GridNo 1 and Grid2 as GridNo 2.
									if(dvolevat08[k]["GridNameNo"].ToString()=="Grid0")
									{
										dr["GridNo"]=1;
									}
									else if(dvolevat08[k]["GridNameNo"].ToString()=="Grid2")
									{
										dr["GridNo"]=2;
									}
									dr["InvoiceNo"]=ImportRVat.Cstr(dvolevat08[k]["Data1"],15);
									dr["InvoiceDate"]=ImportRVat.GetDate(dvolevat08[k]["Data2"].ToString());
									dr["DealerName"]=ImportRVat.Cstr(dvolevat08[k]["data3"],250);
									dr["DealerTIN"]=ImportRVat.Cstr(dvolevat08[k]["data4"],11);
									dr["GoodsName"]=ImportRVat.Cstr(dvolevat08[k]["data5"],100);
									dr["GoodsSchedule"]=ImportRVat.Cstr(dvolevat08[k]["data6"],2);
									dr["GoodsSNo"]=ImportRVat.Cstr(dvolevat08[k]["data7"],15);
									dr["ExemptedSales"]=ImportRVat.cDbl(dvolevat08[k]["Data8"].ToString().Trim());
									dr["StockTransfer"]=ImportRVat.cDbl(dvolevat08[k]["Data9"].ToString().Trim());
									dr["SalesAgainstVat15"]=ImportRVat.cDbl(dvolevat08[k]["Data10"].ToString().Trim());
									dr["TotalSalesAmt"]=ImportRVat.cDbl(dvolevat08[k]["Data20"]);
									dr["TotalMRPAmt"]=ImportRVat.cDbl(dvolevat08[k]["Data20"]);
									dr["TotalTaxAmt"]=ImportRVat.cDbl(dvolevat08[k]["Data21"]);
									
									tblvat08.Rows.Add(dr);
								}
							}

							dvolevat08 =dsO.Tables[1].DefaultView;
							dvolevat08.RowFilter="DataGroup='" + sCodeForImport + "' and GridNameNo = 'Grid1' ";
							dvolevat08.Sort="Data0";
							for(int k=0; k <dvolevat08.Count ; k++)
							{	
								if(isDateInQuarter(dvolevat08[k]["Data2"].ToString(), fromDate,Todate))
								{
									dr= tblvat08P3.NewRow();
									dr["MasterId"]=NxtEntryId;
									dr["GridRowIndex"]=k;
									dr["GridNo"]=3;
									dr["InvoiceNo"]=ImportRVat.Cstr(dvolevat08[k]["Data1"],15);
									dr["InvoiceDate"]=ImportRVat.GetDate(dvolevat08[k]["Data2"].ToString());
									dr["DealerName"]=ImportRVat.Cstr(dvolevat08[k]["data3"],250);
									dr["DealerTIN"]=ImportRVat.Cstr(dvolevat08[k]["data4"],11);
									dr["GoodsName"]=ImportRVat.Cstr(dvolevat08[k]["data5"],50);
									// data6 holds "schedule, serial"; "IV, 12" gives schedule "IV"
									// and serial "12", a schedule longer than two characters is
									// cut to two, and a value without a comma leaves the serial
									// empty.
									string[] Comma= dvolevat08[k]["data6"].ToString().Split(',');
									if(Comma.Length >0)
									{
										dr["GoodsSchedule"]=(Comma[0].ToString().Trim().Length>2 ? Comma[0].ToString().Trim().Substring(0,2) : Comma[0].ToString().Trim());
										dr["GoodsSNo"]=(Comma.Length>1 ? Comma[1].ToString().Trim() : "");
									}
									dr["GrossInvoiceAmt"]=ImportRVat.cDbl(dvolevat08[k]["Data7"].ToString());
									dr["InterStateSaleA"]=ImportRVat.cDbl(dvolevat08[k]["Data8"].ToString());
									dr["InterStateSaleB"]=ImportRVat.cDbl(dvolevat08[k]["Data9"].ToString());
									dr["ExportSaleA"]=ImportRVat.cDbl(dvolevat08[k]["Data10"].ToString());
									dr["ExportSaleB"]=ImportRVat.cDbl(dvolevat08[k]["Data11"].ToString());
									dr["StockTransfer"]=ImportRVat.cDbl(dvolevat08[k]["Data12"].ToString());
									dr["ExemptedSales"]=ImportRVat.cDbl(dvolevat08[k]["Data13"].ToString());
									dr["TaxableSaleWithFormC"]=ImportRVat.cDbl(dvolevat08[k]["Data14"].ToString());
									dr["TaxableTaxWithFormC"]=ImportRVat.cDbl(dvolevat08[k]["Data15"].ToString());
									dr["TaxableSaleWithoutFormC"]=ImportRVat.cDbl(dvolevat08[k]["Data16"].ToString());
									dr["TaxableTaxWithoutFormC"]=ImportRVat.cDbl(dvolevat08[k]["Data17"].ToString());
									dr["TotalTaxAmt"]=ImportRVat.cDbl(dvolevat08[k]["Data18"].ToString());
									tblvat08P3.Rows.Add(dr);
								}
							}
						}
					
					}
					catch(Exception ex)
					{
						ImportInfo.WriteLog("Error In Code "+sCodeForImport,true);
						ImportInfo.WriteLog(ex.Message,false);
						ImportInfo.WriteLog(ex.StackTrace,false);
						ImportInfo.ReportError(sCodeForImport,ex);
						// Rows the failed client added are dropped, and Form 10 queued four masters for it all the same,
						// so the next client starts past them.
						while(sqlTbl_08Detail.Rows.Count > iRowsBefore)
							sqlTbl_08Detail.Rows.RemoveAt(sqlTbl_08Detail.Rows.Count - 1);
						while(sqlTbl_08P3.Rows.Count > iP3RowsBefore)
							sqlTbl_08P3.Rows.RemoveAt(sqlTbl_08P3.Rows.Count - 1);
						NxtEntryId = iStartId + 4;
						ImportInfo.RemoveFromLog(sCodeForImport);
					}
				}
			}
			// Drops the old data once all clients are processed; the SQL tables keep the rows for
			// UpdateData.
			dsO.Clear();
		}

		/// <summary>
		/// Inclusive range check using the current culture's date parsing; any date that fails to
		/// parse counts as outside the quarter.
		/// </summary>
		private bool isDateInQuarter(string dt, string fromDate, string Todate)
		{
			bool isFound = false;
			try
			{
				System.DateTime dToImport = Convert.ToDateTime(dt.Trim());
				if(dToImport.CompareTo(Convert.ToDateTime(fromDate.Trim())) >=0 && dToImport.CompareTo(Convert.ToDateTime(Todate.Trim())) <=0)
				{
					isFound = true;
				}
			}
			catch{}
			return isFound;
		}
		
		/// <summary>
		/// Must follow Import; runs the deletes before the inserts so a re-import replaces rows
		/// instead of duplicating them, and returns true unless a command throws.
		/// </summary>
		public  bool UpdateData(SqlTransaction sqlT)
		{
			ImportInfo.AssignTransaction( sqlDa_08Detail,sqlT);
			ImportInfo.AssignTransaction( sqlDa_08P3,sqlT);

			System.Data.SqlClient.SqlCommand cmdCust = new SqlCommand();
			cmdCust.Connection= ImportInfo.sqlConSoftware;
			cmdCust.Transaction = sqlT;

			// Removes register rows whose master belongs to any client in sPartyNewList, not just
			// those appended in this run.
			cmdCust.CommandText = @"delete from tbl_rvt_Reg_Vat08 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
			cmdCust.ExecuteNonQuery ();

			cmdCust.CommandText = @"delete from tbl_rvt_Reg_Vat08_Part3 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
			cmdCust.ExecuteNonQuery ();

			ImportInfo.WriteLog("Updating VAT 08 Data Part 1 & 2. No of Records :"+ sqlTbl_08Detail.Rows.Count.ToString(),true);
			// Only Added rows exist, so Update issues only the generated INSERTs.
			sqlDa_08Detail.Update(sqlTbl_08Detail);

			ImportInfo.WriteLog("Updating VAT 08 Data Part 3. No of Records :"+ sqlTbl_08P3.Rows.Count.ToString(),true);
			sqlDa_08P3.Update(sqlTbl_08P3);
			ImportInfo.SetErrorTrack(sqlTbl_08Detail);			
			ImportInfo.SetErrorTrack(sqlTbl_08P3);
			return true;

		}//public bool UpdateData


	
	}
}
