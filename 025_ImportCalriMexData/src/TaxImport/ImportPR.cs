/*
 * Copies partner (PR) records for each selected client from the old tax software's FoxPro table
 * into an in-memory TBLPR table and marks the client's partner-share setting in
 * TaxStatic.sqlTbl_GI. Import loads an empty TBLPR schema and the year's old PR table, then for
 * each logged client converts up to twenty numbered partner slots of its old row into TBLPR rows.
 * UpdateData later deletes the listed clients' rows for the assessment year and inserts the new
 * ones in the given transaction.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
namespace ImportCalriMexData.TaxImport
{
	class ImportPR
	{
		private System.Data.OleDb.OleDbConnection oleCon_PR;
		private System.Data.OleDb.OleDbDataAdapter oleDa_PR;
		private System.Data.OleDb.OleDbCommand oleCmd_PR;
		private DataTable oleTbl_PR;
		private DataView oleDv_PR;
		private DataRowView oleDrv_PR;

		private DataSet oleDs_PR = new DataSet();
		private DataSet sqlDs_PR = new DataSet();
		string OldTblName ;
		private SqlDataAdapter sqlDa_PR;
		private SqlCommand sqlCmd_PR;
		private SqlCommandBuilder sqlCBuilder_PR;
		private DataTable sqlTbl_PR;
		private DataView dvSql_PR;
		string sCodeForImport , sCodeForSave;
		int prid;

		public string Import()
		{			
			FillSQLInfo();
			FillOldTaxInfo();
			ImportInfo.ReportProgress(3,"Importing PR Data");
			ImportInfo.WriteLog("Importing PR Data",true);

			// Does nothing when the old table has no rows.
			if(oleDv_PR.Count>0) 
			{
				for(int i= 0 ; i < ImportInfo.tblImportLog.Rows.Count ; i++ )
				{
					try
					{
						
						sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
						sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
						DataView dv = sqlTbl_PR.DefaultView ;
				
						// Clears rows already added for this client in this run, so a client
						// logged twice is imported only once; deleting Added rows removes them
						// outright.
						dv.RowFilter = "clientid='"+ sCodeForSave.Replace("'", "''") +"'" ;
						while(dv.Count>0)  dv.Delete(0); 

						oleDv_PR.RowFilter = "CodeNo='"+ sCodeForImport.Replace("'", "''") +"'";
						if(oleDv_PR.Count>0) 
						{
							prid = 0;
							// Only the first old row with the matching CodeNo is imported.
							ImportRow(oleDv_PR[0].Row);
						}//if(oleDv_PR.Count>0) 
					}
					catch(Exception ex)
					{
						ImportInfo.WriteLog("Error In Code "+sCodeForImport,true);
						ImportInfo.WriteLog(ex.Message,false);
						ImportInfo.WriteLog(ex.StackTrace,false);
					}
				}//for			
			}//if(oleDv_PR.Count>0) 
			
			ImportInfo.WriteLog("PR Import Completed",true);
			return "";
		}//public string Import()
		
		/// <summary>
		/// Reads slots 1 to 20, then finds or creates the client's GI row and sets PRShare to 2
		/// when prrtispro is "Y", otherwise 1; the GI row is added only when it was newly created.
		/// </summary>
		private void ImportRow(System.Data.DataRow dro)
		{
			prid=0;
			for(int i=1;i<=20;i++)
			{
				ImportRowPR(dro,i);					
			} 

			DataRow[] drsGI = TaxStatic.sqlTbl_GI.Select("clientid='"+sCodeForSave.Replace("'", "''")+"'");
			DataRow dr;
			if(drsGI.Length >= 1)
			{
				dr = drsGI[0];
			}
			else
			{
				dr = TaxStatic.sqlTbl_GI.NewRow();
				dr["ClientId"] = sCodeForSave;
			}
			if (ImportTax.Cstr(dro["prrtispro"]) == "Y")
				dr["PRShare"] = 2;
			else
				dr["PRShare"] = 1;
			if (drsGI.Length < 1)
				TaxStatic.sqlTbl_GI.Rows.Add(dr);
		}

		/// <summary>
		/// Splits the fixed-layout address field: chars 0–73 are the address, 74–108 the state name
		/// and 109 onward the PIN; a 120-char value gives all three, and a short one gives state
		/// 100 and an empty PIN.
		/// </summary>
		private void ImportRowPR(System.Data.DataRow dro,int ctr)
		{
			string PRNM = "prnm" + ctr.ToString(), PRPAN = "prpan" + ctr.ToString(), PRRT = "prrt" + ctr.ToString(), 
				 PRCO = "prco" + ctr.ToString() ,PRADD = "prad" + ctr.ToString(), PRCITY = "prcity" + ctr.ToString(), 
				PRDesign = "prds" + ctr.ToString();
			string sPra,PRPIN;		
			int iState;
			// Empty slots are skipped without consuming a PRId.
			if (ImportTax.Cstr( dro[PRNM]) == "") return;
			sPra=dro[PRADD].ToString();
			if(sPra.Length>74 && sPra.Length<=110)
			{
                iState = ImportCommonFunctions.GetStateCodeByName(sPra.Substring(74));
			}
			else if(sPra.Length>110)
			{
                iState = ImportCommonFunctions.GetStateCodeByName(sPra.Substring(74,35));
			}
			else
				iState = 100;
			// An unrecognised state name also falls back to 100.
			if(iState==0)
			{
				iState=100;
			}
			if(sPra.Length>109)
				PRPIN=sPra.Substring(109).Trim();
				
			else
				PRPIN="";
			if(sPra.Length>74)
				sPra=sPra.Substring(0,74);

			sPra=sPra.Trim().Replace("'","`");
			// prid is reset per client, so imported partners are numbered 1, 2, 3… with no gaps.
			prid ++;
			DataRow dr = sqlTbl_PR.NewRow();
			dr["ClientId"]  =  sCodeForSave ;
			dr["PRId"]      =  prid ;
			dr["PRNM"]      = ImportTax.Cstr( dro[PRNM])   ;
			dr["PRPAN"]     = ImportTax.Cstr( dro[PRPAN])   ;
			dr["PRRT"]      =  ImportTax.cInt( dro[PRRT])     ;
			dr["PRRT1"]     = (ImportTax.Cstr(dro["prrtispro"]) == "Y"? 1 : 0);
			dr["PRCO"]      = ImportTax.Cstr( dro[PRCO])   ;
			dr["PRADD"]     = sPra  ;
			dr["PRCITY"]    = ImportTax.Cstr( dro[PRCITY])   ;
			dr["PRSTATE"]   = iState  ;
			dr["PRPIN"]     = PRPIN   ;
			dr["PRDESIGN"]  = ImportTax.Cstr( dro[PRDesign])   ;
			dr["AssYear"]   = ImportInfo.iSoftwareYear ;
			sqlTbl_PR.Rows.Add(dr);
		}

		/// <summary>
		/// Same FMTONLY pattern as the VAT import: an empty TBLPR schema whose rows will all be
		/// inserted.
		/// </summary>
		private void FillSQLInfo()
		{
			SqlConnection sqlC = ImportInfo.sqlConCalriMex;
			sqlC.Close();
			sqlC.Open();
						
			sqlCmd_PR = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLPR;SET FMTONLY OFF;",sqlC);
			sqlDa_PR = new SqlDataAdapter(sqlCmd_PR);
			sqlCBuilder_PR = new SqlCommandBuilder(sqlDa_PR);
			sqlDa_PR.InsertCommand = sqlCBuilder_PR.GetInsertCommand(true);
			sqlDa_PR.Fill(sqlDs_PR,"sqlTbl_PR");
			if (sqlDs_PR != null && sqlDs_PR.Tables.Count>0)
			{
				sqlTbl_PR = sqlDs_PR.Tables[0] ;
				dvSql_PR = sqlTbl_PR.DefaultView;
			}
		}

		/// <summary>
		/// Maps the year to the old naming; for 2010, 10 + 10 gives 20, so table PR920 is read from
		/// Database\Data920 under the old path.
		/// </summary>
		private void FillOldTaxInfo()
		{
			ImportInfo.ReportProgress(3,"Retrieving PR Data from Old Tax Software");					
			string sMdbFile;
			int iS = ImportInfo.iSoftwareYear;
			if (iS > 2000)
				iS=iS-2000;
			iS = iS + 10;	
			OldTblName = "PR9" + (iS).ToString();
			sMdbFile = "Database\\Data9" + (iS).ToString();
			if(!ImportInfo.sSoftwareOldPath.EndsWith("\\")) 
                sMdbFile="\\"+sMdbFile;
			sMdbFile = ImportInfo.sSoftwareOldPath + sMdbFile;
            oleCon_PR = ImportCommonFunctions.GetFoxConn(sMdbFile);
			oleCon_PR.Open();
			try
			{
			oleCmd_PR = new OleDbCommand("Select * from  " + OldTblName ,oleCon_PR ) ;
			oleDa_PR  = new OleDbDataAdapter(oleCmd_PR);
            oleDa_PR.Fill(oleDs_PR, OldTblName);
			if (oleDs_PR != null && oleDs_PR.Tables.Count>0)
			{
				oleTbl_PR = oleDs_PR.Tables[0] ;
				oleDv_PR = oleTbl_PR.DefaultView;
			}
			}
			finally
			{
				oleCon_PR.Close();
			}
		}													

		/// <summary>
		/// Call after Import; deletes only the current AssYear rows of the listed clients before
		/// inserting, so other years are kept.
		/// </summary>
		public bool UpdateData(SqlTransaction sqlT)
		{
			ImportInfo.AssignTransaction( sqlDa_PR,sqlT);

			System.Data.SqlClient.SqlCommand cmdCust = new SqlCommand();
			cmdCust.Connection= ImportInfo.sqlConCalriMex;
			cmdCust.Transaction = sqlT;

			cmdCust.CommandText = @"delete from TblPR where clientid IN (" + ImportInfo.sPartyNewList + ") and AssYear=" + ImportInfo.iSoftwareYear;
			cmdCust.ExecuteNonQuery ();

            sqlDa_PR.Update(sqlTbl_PR);
			
			ImportInfo.SetErrorTrack(sqlTbl_PR);
			return true;

		}//public bool UpdateData
		
	}	//class ImportPR
}		//namespace ImportCalriMexData.TaxImport
