/*
 * Copies one kind of client records (the "LG" records) from an old per-year desktop database into
 * two SQL Server tables, TblLG for header rows and TblLGDetail for detail rows. Import must run
 * first: it builds empty SQL tables from the server schema, loads the whole old table over OLE DB,
 * then walks ImportInfo.tblImportLog, mapping each old client code to a new client id. Rows are
 * staged in memory only. UpdateData later deletes the existing rows for the imported clients and
 * inserts the staged rows inside the caller's transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace ImportCalriMexData.TaxImport
{
	/// <summary>
	/// Summary description for ImportLG.
	/// </summary>
	internal class ImportLG
	{
		/// <summary>
		/// oleDs_LG keeps every old row after its connection closes; sqlDs_LG and sqlDs_LGD start
		/// as empty schema-only tables and collect the converted rows until UpdateData saves them.
		/// </summary>
		private System.Data.DataSet oleDs_LG=new System.Data.DataSet();
		private System.Data.DataSet sqlDs_LG=new System.Data.DataSet();
		private System.Data.DataSet sqlDs_LGD=new System.Data.DataSet();

		/// <summary>
		/// Set by Import before each client's rows are converted; ImportRow and ImportRowLGD read
		/// sCodeForSave from here instead of taking it as a parameter.
		/// </summary>
		private string sCodeForImport;
		private string sCodeForSave;

		//OLD TABLE RELATED
		private OleDbConnection oleCon_LG;
		private OleDbDataAdapter oleDa_LG;
		private OleDbCommand oleCmd_LG;
		private DataTable oleTbl_LG;
		private DataView oleDv_LG;
		private DataRowView oleDrv_LG;
		private string OldTblName;

		//NEW TABLE RELATED
		private SqlDataAdapter sqlDa_LG;
		private SqlCommand sqlCmd_LG;
		private SqlCommandBuilder sqlCBuilder_LG;
		private DataTable sqlTbl_LG;
		private DataView dvSql_LG;

		private SqlDataAdapter sqlDa_LGD;
		private SqlCommand sqlCmd_LGD;
		private SqlCommandBuilder sqlCBuilder_LGD;
		private DataTable sqlTbl_LGD;
		private DataView dvSql_LGD;

		/// <summary>
		/// Must be called before UpdateData, because it creates the adapters and staged tables that
		/// UpdateData uses; it always returns an empty string.
		/// </summary>
		public string Import()
		{
			FillSQLInfo();
			FillOldTaxInfo();

			ImportInfo.ReportProgress(3,"Importing LG Data");
			ImportInfo.WriteLog("Importing LG Data",true);
			// With no old rows the client loop is skipped entirely, and only the start and
			// completion log lines are written.
			if(oleDv_LG.Count>0)
			{
				for (int coun = 0; coun < ImportInfo.tblImportLog.Rows.Count; coun++)
				{
					try
					{
						sCodeForImport = ImportInfo.tblImportLog.Rows[coun]["sCodeForImport"].ToString();
						sCodeForSave = ImportInfo.tblImportLog.Rows[coun]["sCodeForSave"].ToString();

						// Drops any rows already staged for this save code, so a save code listed
						// twice in the import log keeps only its last import. Every staged row is
						// newly added, so Delete removes it from the table outright and index 0 is
						// always the next match.
						DataView dv= sqlTbl_LG.DefaultView;
						dv.RowFilter="clientid='" + sCodeForSave.Replace("'", "''") + "'";
						while (dv.Count>0)
							dv.Delete(0);

						DataView dvD= sqlTbl_LGD.DefaultView;
						dvD.RowFilter="clientid='" + sCodeForSave.Replace("'", "''") + "'";
						while (dvD.Count>0)
							dvD.Delete(0);

						// Single quotes are doubled so a code containing an apostrophe still forms
						// a valid RowFilter literal.
						oleDv_LG.RowFilter ="CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
						if(oleDv_LG.Count>0)
						{
							for(int roun =0;roun<oleDv_LG.Count;roun++)
							{
								ImportRow(oleDv_LG[roun].Row);
							}
						}

					}
					catch(Exception ex)
					{
						// A failure part way through a client, such as a non-numeric type, removes
						// that client's partly staged header and detail rows, so no half-converted
						// client is saved; the loop then continues with the next client.
						DataView dvE= sqlTbl_LG.DefaultView;
						dvE.RowFilter="clientid='" + sCodeForSave.Replace("'", "''") + "'";
						while (dvE.Count>0)
							dvE.Delete(0);
						DataView dvDE= sqlTbl_LGD.DefaultView;
						dvDE.RowFilter="clientid='" + sCodeForSave.Replace("'", "''") + "'";
						while (dvDE.Count>0)
							dvDE.Delete(0);
						ImportInfo.WriteLog("Error In Code " + sCodeForImport,true);
						ImportInfo.WriteLog(ex.Message,false);
						ImportInfo.WriteLog(ex.StackTrace,false);
					}
				}
			}


			ImportInfo.WriteLog("LG Import Completed",true);
			return "";
		}

		/// <summary>
		/// Builds one TblLG row from an old row and then up to sixteen detail rows. The old type
		/// code gives LGID from its first character and MinorId from its second: "11" gives LGID 1
		/// and MinorId 1, "1" and "1 " both give MinorId 0.
		/// </summary>
		private void ImportRow(DataRow dro)
		{
			int intminor;
			int intlgid;

			string sOldType=dro["type"].ToString(); //"1" or "11" etc
			if(sOldType.Length>1)
				intminor = (sOldType.Substring(1,1).Trim()=="" ? 0 : Convert.ToInt32(sOldType.Substring(1,1)));
			else
				intminor = 0;
			// An empty type makes Substring throw and a non-digit makes Convert throw; either
			// exception reaches the catch in Import.
			intlgid = Convert.ToInt16(sOldType.Substring(0,1));

			DataRow dr= sqlTbl_LG.NewRow();
			dr["ClientId"]=sCodeForSave;
			dr["MinorId"]=intminor;
			dr["LGID"]=intlgid;
			dr["LGSALN"]=ImportTax.Cstr(dro["saln"]);
			dr["LGSALDT"]=ImportTax.cDate(dro["LGSALDT"]);
			dr["LGSALP50C"]=ImportTax.cInt(dro["lgsalp50c"]);
			dr["LGSALPAC"]=ImportTax.cInt(dro["LGSALPAC"]);
			dr["LGVALCHK"]=ImportTax.cInt(dro["LGVALCHK"]);
			dr["LGSALT"]=ImportTax.cInt(dro["salt"]);
			dr["LGMOD"]=ImportTax.cInt(dro["lgmod"]);
			dr["LGPURDT"]=ImportTax.cDate(dro["LGPURDT"]);
			dr["LGMSAL"]=ImportTax.cInt(dro["msal"]);
			dr["LGALUSI54"]=ImportTax.cInt(dro["alusi54"]);
			dr["LGHINVEST"]=ImportTax.cInt(dro["hinvest"]);
			dr["LGALUSIB54"]=ImportTax.cInt(dro["alusib54"]);
			dr["LGALUSID54"]=ImportTax.cInt(dro["alusid54"]);
			dr["LGEB54"]=ImportTax.cInt(dro["EB54"]);
			dr["LGSLUMP"]=ImportTax.cInt(dro["LGSLUMP"]);
			dr["LGSALP"]=ImportTax.cInt(dro["salp"]);
			dr["LG54A"]=ImportTax.cInt(dro["lg54a"]);
			dr["LGB54A"]=ImportTax.cInt(dro["LGB54A"]);
			dr["LGD54A"]=ImportTax.cInt(dro["LGD54A"]);
			dr["LGF54A"]=ImportTax.cInt(dro["LGF54A"]);
			dr["LGEB54A"]=ImportTax.cInt(dro["LGEB54A"]);
			sqlTbl_LG.Rows.Add(dr);

			// Each of the eight calls handles one RowId and reads two numbered old column sets.
			for (int numRow=1;numRow<=8;numRow++)
			{
				ImportRowLGD(dro,intminor,intlgid,numRow);
			}
		}

		/// <summary>
		/// RowId r reads column set 2r-1 as DetailType "C" and set 2r as DetailType "I". For r = 3
		/// that is part5/amt5 and then part6/amt6, so RowIds 1 to 8 cover sets 1 to 16.
		/// </summary>
		private void ImportRowLGD(DataRow dro,int minorid,int lgid, int rowid)
		{
			string strDetail;
			string strAmount;
			string strYr;
			string strInd;
			string strInvl;
			string strFinY;

			int intSNo = rowid + rowid - 1;
			strDetail = "part" + intSNo.ToString();
			strAmount = "amt" + intSNo.ToString();
			strYr = "lgyr" + intSNo.ToString();
			strInd = "lgind" + intSNo.ToString();
			strInvl = "lginvl" + intSNo.ToString();
			strFinY = "lgyr" + intSNo.ToString();
			// Sets whose amount converts to zero produce no detail row, so a RowId can have zero,
			// one or two rows.
			if (ImportTax.cInt(dro[strAmount]) != 0)
			{
				DataRow dr= sqlTbl_LGD.NewRow();
				dr["ClientId"]=sCodeForSave;
				dr["MinorId"]=minorid;
				dr["LGID"]=lgid;
				dr["RowId"]=rowid;
				dr["DetailType"]="C";
				dr["Detail"]=ImportTax.Cstr(dro[strDetail]);
				dr["Amount"]=ImportTax.cInt(dro[strAmount]);
				dr["FinYear"]=ImportTax.Cstr(dro[strYr]);
				dr["LGIND"]=ImportTax.cInt(dro[strInd]);
				dr["LGINVL"]=ImportTax.cInt(dro[strInvl]);
				// FinYear and LGYR are both filled from the same lgyrN column.
				dr["LGYR"]=ImportTax.Cstr(dro[strFinY]);
				sqlTbl_LGD.Rows.Add(dr);
			}

			intSNo = rowid + rowid;
			strDetail = "part" + intSNo.ToString();
			strAmount = "amt" + intSNo.ToString();
			strYr = "lgyr" + intSNo.ToString();
			strInd = "lgind" + intSNo.ToString();
			strInvl = "lginvl" + intSNo.ToString();
			strFinY = "lgyr" + intSNo.ToString();
			if (ImportTax.cInt(dro[strAmount]) != 0)
			{
				DataRow dr= sqlTbl_LGD.NewRow();
				dr["ClientId"]=sCodeForSave;
				dr["MinorId"]=minorid;
				dr["LGID"]=lgid;
				dr["RowId"]=rowid;
				dr["DetailType"]="I";
				dr["Detail"]=ImportTax.Cstr(dro[strDetail]);
				dr["Amount"]=ImportTax.cInt(dro[strAmount]);
				dr["FinYear"]=ImportTax.Cstr(dro[strYr]);
				dr["LGIND"]=ImportTax.cInt(dro[strInd]);
				dr["LGINVL"]=ImportTax.cInt(dro[strInvl]);
				dr["LGYR"]=ImportTax.Cstr(dro[strFinY]);
				sqlTbl_LGD.Rows.Add(dr);
			}
		}

		/// <summary>
		/// Reopens the shared software connection and prepares an insert-only adapter for each
		/// target table.
		/// </summary>
		private void FillSQLInfo()
		{
			SqlConnection sqlConn=ImportInfo.sqlConSoftware;
			sqlConn.Close();
			sqlConn.Open();
			// FMTONLY makes the server return column metadata without rows, so Fill creates an
			// empty table with the target's columns.
			sqlCmd_LG =new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLLG;SET FMTONLY OFF;",sqlConn);
			sqlDa_LG=new SqlDataAdapter(sqlCmd_LG);
			sqlCBuilder_LG=new SqlCommandBuilder(sqlDa_LG);
			// The true argument makes the generated insert parameters use column names.
			sqlDa_LG.InsertCommand=sqlCBuilder_LG.GetInsertCommand(true);
			sqlDa_LG.Fill(sqlDs_LG,"sqlTbl_LG");
			if ((sqlDs_LG!= null) && (sqlDs_LG.Tables.Count >0))
			{ 
				sqlTbl_LG = sqlDs_LG.Tables[0];
				dvSql_LG = sqlTbl_LG.DefaultView;
			}

			sqlCmd_LGD =new SqlCommand("SET FMTONLY ON;SELECT * FROM TblLGDetail;SET FMTONLY OFF;",sqlConn);
			sqlDa_LGD=new SqlDataAdapter(sqlCmd_LGD);
			sqlCBuilder_LGD=new SqlCommandBuilder(sqlDa_LGD);
			sqlDa_LGD.InsertCommand=sqlCBuilder_LGD.GetInsertCommand(true);
			sqlDa_LGD.Fill(sqlDs_LGD,"sqlTbl_LGD");
			if ((sqlDs_LGD!= null) && (sqlDs_LGD.Tables.Count >0))
			{ 
				sqlTbl_LGD = sqlDs_LGD.Tables[0];
				dvSql_LGD = sqlTbl_LGD.DefaultView;
			}
		}

		private void FillOldTaxInfo()
		{
			ImportInfo.ReportProgress(3,"Retrieving LG Data from Old Tax Software");

			string sOldDbPath;

			// The year picks both table and folder: 2009 becomes 9, then 19, giving table LG919 in
			// folder Database\Data919. A year already at or below 2000 only has 10 added.
			int ity = ImportInfo.iSoftwareYear;
			if(ity>2000)
				ity = ity - 2000;
			ity = ity+ 10;
			OldTblName = "LG9" + ity.ToString();
			sOldDbPath = "Database\\Data9" + ity.ToString();

			// Adds a backslash only when the configured root lacks one, so the join never doubles
			// it.
			if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
				sOldDbPath = "\\" + sOldDbPath;
			sOldDbPath = ImportInfo.sSoftwareOldPath + sOldDbPath;

			oleCon_LG =ImportCommonFunctions.GetFoxConn(sOldDbPath);
			oleCon_LG.Open();
			// The connection is closed whether or not Fill succeeds; the filled DataSet stays
			// usable offline.
			try
			{
			oleCmd_LG = new OleDbCommand("Select * from  " + OldTblName,oleCon_LG);
			oleDa_LG = new OleDbDataAdapter(oleCmd_LG);
			oleDa_LG.Fill(oleDs_LG,OldTblName);
			if ((oleDs_LG!= null) && (oleDs_LG.Tables.Count >0))
			{ 
				oleTbl_LG = oleDs_LG.Tables[0];
				oleDv_LG = oleTbl_LG.DefaultView;
			}  
			}
			finally
			{
			oleCon_LG.Close();
			}
		}

		/// <summary>
		/// Always returns true; any SQL error propagates as an exception, so the caller can roll
		/// back sqlT.
		/// </summary>
		public bool UpdateData(SqlTransaction sqlT)
		{
			ImportInfo.AssignTransaction(sqlDa_LG,sqlT);
			ImportInfo.AssignTransaction(sqlDa_LGD,sqlT);
			SqlCommand sqlCmd=new SqlCommand();
			sqlCmd.Connection=ImportInfo.sqlConSoftware;
			sqlCmd.Transaction=sqlT;
			// The deletes run before the inserts so existing rows for these clients are replaced
			// rather than duplicated. sPartyNewList is spliced into the IN clause as-is, so it
			// must already be a complete list of values.
			sqlCmd.CommandText="delete from TblLG where clientid IN (" +  ImportInfo.sPartyNewList +")";
			sqlCmd.ExecuteNonQuery();
			sqlCmd.CommandText="delete from TblLGDetail where clientid IN (" +  ImportInfo.sPartyNewList +")";
			sqlCmd.ExecuteNonQuery();

			sqlDa_LG.Update(sqlTbl_LG);
			sqlDa_LGD.Update(sqlTbl_LGD);
			ImportInfo.SetErrorTrack(sqlTbl_LG);
			ImportInfo.SetErrorTrack(sqlTbl_LGD);

			return true;
		}
	}
}
