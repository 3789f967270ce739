/*
 * Converts old "RETUDED" deduction records into SQL Server rows, choosing the target by each
 * record's pcode. Import first prepares an empty TblBP10AB35 table from the server schema and
 * loads the whole RETUDED table from the year's old database folder. It then walks
 * ImportInfo.tblImportLog and turns each client's old rows into staged rows. DE10A and DEU35
 * records go into this class's table. DE80I records are written into the shared
 * TaxStatic.sqlTbl_Ded table, which this class's UpdateData does not save. UpdateData deletes the
 * imported clients' existing TblBP10AB35 rows and inserts the staged ones within the caller's
 * transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace ImportCalriMexData.TaxImport
{
	/// <summary>
	/// Summary description for ImportRetuDed.
	/// </summary>
	internal class ImportRetuDed
	{
		/// <summary>
		/// The old rows stay in oleDs_retuded after its connection closes; sqlDs_BP10 holds the
		/// empty TblBP10AB35 schema that collects converted rows.
		/// </summary>
		private System.Data.DataSet oleDs_retuded=new System.Data.DataSet();
		private System.Data.DataSet sqlDs_BP10=new System.Data.DataSet();

		/// <summary>
		/// Set by Import for the client being processed and read by ImportRow for every row it
		/// writes.
		/// </summary>
		private string sCodeForImport;
		private string sCodeForSave;

		//OLD TABLE RELATED
		private OleDbConnection oleCon_retuded;
		private OleDbDataAdapter oleDa_retuded;
		private OleDbCommand oleCmd_retuded;
		private DataTable oleTbl_retuded;
		private DataView oleDv_retuded;
		private DataRowView oleDrv_retuded;
		private string OldTblName;

		//NEW TABLE RELATED
		private SqlDataAdapter sqlDa_BP10;
		private SqlCommand sqlCmd_BP10;
		private SqlCommandBuilder sqlCBuilder_BP10;
		private DataTable sqlTbl_BP10;
		private DataView dvSql_BP10;

		/// <summary>
		/// Must run before UpdateData, because it creates sqlDa_BP10 and sqlTbl_BP10; it always
		/// returns an empty string.
		/// </summary>
		public string Import()
		{
			FillSQLInfo();
			FillOldTaxInfo();

			ImportInfo.ReportProgress(3,"Importing RETUDED Data");
			ImportInfo.WriteLog("Importing RETUDED Data",true);
			if(oleDv_retuded.Count>0)
			{
				for (int coun = 0; coun < ImportInfo.tblImportLog.Rows.Count; coun++)
				{
					try
					{
						sCodeForImport = ImportInfo.tblImportLog.Rows[coun]["sCodeForImport"].ToString();
						sCodeForSave = ImportInfo.tblImportLog.Rows[coun]["sCodeForSave"].ToString();

						// Clears rows already staged for this save code so a repeated save code
						// does not add a second set. Only sqlTbl_BP10 is cleared; an existing
						// deduction row in TaxStatic.sqlTbl_Ded is overwritten field by field
						// instead.
						DataView dv= sqlTbl_BP10.DefaultView;
						dv.RowFilter="clientid='" + sCodeForSave.Replace("'", "''") + "'";
						while (dv.Count>0)
							dv.Delete(0);

						// Quotes are doubled so the code forms a valid filter literal.
						oleDv_retuded.RowFilter ="CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
						if(oleDv_retuded.Count>0)
						{
							for(int roun =0;roun<oleDv_retuded.Count;roun++)
							{
								ImportRow(oleDv_retuded[roun].Row);
							}
						}

					}
					catch(Exception ex)
					{
						// The catch only logs; the loop goes on to the next client.
						ImportInfo.WriteLog("Error In Code " + sCodeForImport,true);
						ImportInfo.WriteLog(ex.Message,false);
						ImportInfo.WriteLog(ex.StackTrace,false);
					}
				}
			}


			ImportInfo.WriteLog("RETUDED Import Completed",true);
			return "";
		}

		/// <summary>
		/// Dispatches on pcode, and rows with any other pcode are ignored. Each DE10A row adds two
		/// TblBP10AB35 rows, each DEU35 row adds one, and DE80I changes a single row of the shared
		/// deduction table. All rows written here use MinorId 0 and BPId 1.
		/// </summary>
		private void ImportRow(DataRow dro)
		{
			if (ImportTax.Cstr(dro["pcode"]) =="DE10A")
			{
				DataRow dr= sqlTbl_BP10.NewRow();

				dr["ClientId"]=sCodeForSave;
				dr["MinorId"]=0;
				dr["BPId"]=1;
				// The "10A" row takes seventeen particular and amount pairs, from the five 10a1
				// columns through the three 10a5 columns, in order.
				dr["HeadType"]="10A";
				dr["Partic1"]=ImportTax.Cstr(dro["part10a1a"],50);
				dr["Partic2"]=ImportTax.Cstr(dro["part10a1b"],50);
				dr["Partic3"]=ImportTax.Cstr(dro["part10a1c"],50);
				dr["Partic4"]=ImportTax.Cstr(dro["part10a1d"],50);
				dr["Partic5"]=ImportTax.Cstr(dro["part10a1e"],50);
				dr["Partic6"]=ImportTax.Cstr(dro["part10a2a"],50);
				dr["Partic7"]=ImportTax.Cstr(dro["part10a2b"],50);
				dr["Partic8"]=ImportTax.Cstr(dro["part10a2c"],50);
				dr["Partic9"]=ImportTax.Cstr(dro["part10a3a"],50);
				dr["Partic10"]=ImportTax.Cstr(dro["part10a3b"],50);
				dr["Partic11"]=ImportTax.Cstr(dro["part10a3c"],50);
				dr["Partic12"]=ImportTax.Cstr(dro["part10a4a"],50);
				dr["Partic13"]=ImportTax.Cstr(dro["part10a4b"],50);
				dr["Partic14"]=ImportTax.Cstr(dro["part10a4c"],50);
				dr["Partic15"]=ImportTax.Cstr(dro["part10a5a"],50);
				dr["Partic16"]=ImportTax.Cstr(dro["part10a5b"],50);
				dr["Partic17"]=ImportTax.Cstr(dro["part10a5c"],50);
				dr["Amt1"]=ImportTax.cInt(dro["amt10a1a"]);
				dr["Amt2"]=ImportTax.cInt(dro["amt10a1b"]);
				dr["Amt3"]=ImportTax.cInt(dro["amt10a1c"]);
				dr["Amt4"]=ImportTax.cInt(dro["amt10a1d"]);
				dr["Amt5"]=ImportTax.cInt(dro["amt10a1e"]);
				dr["Amt6"]=ImportTax.cInt(dro["amt10a2a"]);
				dr["Amt7"]=ImportTax.cInt(dro["amt10a2b"]);
				dr["Amt8"]=ImportTax.cInt(dro["amt10a2c"]);
				dr["Amt9"]=ImportTax.cInt(dro["amt10a3a"]);
				dr["Amt10"]=ImportTax.cInt(dro["amt10a3b"]);
				dr["Amt11"]=ImportTax.cInt(dro["amt10a3c"]);
				dr["Amt12"]=ImportTax.cInt(dro["amt10a4a"]);
				dr["Amt13"]=ImportTax.cInt(dro["amt10a4b"]);
				dr["Amt14"]=ImportTax.cInt(dro["amt10a4c"]);
				dr["Amt15"]=ImportTax.cInt(dro["amt10a5a"]);
				dr["Amt16"]=ImportTax.cInt(dro["amt10a5b"]);
				dr["Amt17"]=ImportTax.cInt(dro["amt10a5c"]);
				sqlTbl_BP10.Rows.Add(dr);

				dr= sqlTbl_BP10.NewRow();

				dr["ClientId"]=sCodeForSave;
				dr["MinorId"]=0;
				dr["BPId"]=1;
				// The second row, "10BA", packs three 10aa1 columns, five 10b1 columns and five
				// 10ba1 columns into slots 1 to 13.
				dr["HeadType"]="10BA";
				dr["Partic1"]=ImportTax.Cstr(dro["part10aa1a"],50);
				dr["Partic2"]=ImportTax.Cstr(dro["part10aa1b"],50);
				dr["Partic3"]=ImportTax.Cstr(dro["part10aa1c"],50);
				dr["Partic4"]=ImportTax.Cstr(dro["part10b1a"],50);
				dr["Partic5"]=ImportTax.Cstr(dro["part10b1b"],50);
				dr["Partic6"]=ImportTax.Cstr(dro["part10b1c"],50);
				dr["Partic7"]=ImportTax.Cstr(dro["part10b1d"],50);
				dr["Partic8"]=ImportTax.Cstr(dro["part10b1e"],50);
				dr["Partic9"]=ImportTax.Cstr(dro["part10ba1a"],50);
				dr["Partic10"]=ImportTax.Cstr(dro["part10ba1b"],50);
				dr["Partic11"]=ImportTax.Cstr(dro["part10ba1c"],50);
				dr["Partic12"]=ImportTax.Cstr(dro["part10ba1d"],50);
				dr["Partic13"]=ImportTax.Cstr(dro["part10ba1e"],50);
				dr["Amt1"]=ImportTax.cInt(dro["amt10aa1a"]);
				dr["Amt2"]=ImportTax.cInt(dro["amt10aa1b"]);
				dr["Amt3"]=ImportTax.cInt(dro["amt10aa1c"]);
				dr["Amt4"]=ImportTax.cInt(dro["amt10b1a"]);
				dr["Amt5"]=ImportTax.cInt(dro["amt10b1b"]);
				dr["Amt6"]=ImportTax.cInt(dro["amt10b1c"]);
				dr["Amt7"]=ImportTax.cInt(dro["amt10b1d"]);
				dr["Amt8"]=ImportTax.cInt(dro["amt10b1e"]);
				dr["Amt9"]=ImportTax.cInt(dro["amt10ba1a"]);
				dr["Amt10"]=ImportTax.cInt(dro["amt10ba1b"]);
				dr["Amt11"]=ImportTax.cInt(dro["amt10ba1c"]);
				dr["Amt12"]=ImportTax.cInt(dro["amt10ba1d"]);
				dr["Amt13"]=ImportTax.cInt(dro["amt10ba1e"]);
				sqlTbl_BP10.Rows.Add(dr);
			}
			else if(ImportTax.Cstr(dro["pcode"]) =="DEU35")
			{
				DataRow dr= sqlTbl_BP10.NewRow();
				dr["ClientId"]=sCodeForSave;
				dr["MinorId"]=0;
				dr["BPId"]=1;
				dr["HeadType"]="BP35";
				// Amt1 to Amt6 come from columns amt12 to amt62 and Amt7 to Amt12 from amt13 to
				// amt63, so each second digit selects a group of six.
				dr["Amt1"]=ImportTax.cInt(dro["amt12"]);
				dr["Amt2"]=ImportTax.cInt(dro["amt22"]);
				dr["Amt3"]=ImportTax.cInt(dro["amt32"]);
				dr["Amt4"]=ImportTax.cInt(dro["amt42"]);
				dr["Amt5"]=ImportTax.cInt(dro["amt52"]);
				dr["Amt6"]=ImportTax.cInt(dro["amt62"]);
				dr["Amt7"]=ImportTax.cInt(dro["amt13"]);
				dr["Amt8"]=ImportTax.cInt(dro["amt23"]);
				dr["Amt9"]=ImportTax.cInt(dro["amt33"]);
				dr["Amt10"]=ImportTax.cInt(dro["amt43"]);
				dr["Amt11"]=ImportTax.cInt(dro["amt53"]);
				dr["Amt12"]=ImportTax.cInt(dro["amt63"]);
				sqlTbl_BP10.Rows.Add(dr);
			}
			else if(ImportTax.Cstr(dro["pcode"]) =="DE80I")
			{
				DataRow drL;
				// Looks for the client's MinorId 0 row in the shared table. If found, it is
				// changed in place, so a second DE80I row for the same client overwrites the first
				// one's values.
				DataRow[] drDed=TaxStatic.sqlTbl_Ded.Select("clientid='"+ sCodeForSave.Replace("'", "''") +"' and minorid=0");
				if(drDed.Length>=1)
				{
					drL=drDed[0];
				}
				else
				{
					drL= TaxStatic.sqlTbl_Ded.NewRow();
				}

				drL["ClientId"]=sCodeForSave;
				drL["MinorId"]=0;
				// The old generic amount and amt10a... columns are reused here for the 80I fields;
				// the target field names, not the source names, give their meaning.
				drL["DUU80IA41"]=ImportTax.cInt(dro["amount1"]);
				drL["DUU80IA42"]=ImportTax.cInt(dro["amount2"]);
				drL["DUU80IA43"]=ImportTax.cInt(dro["amount3"]);
				drL["DUU80IA44"]=ImportTax.cInt(dro["amount4"]);
				drL["DUU80IA45"]=ImportTax.cInt(dro["amount5"]);
				drL["DUU80IB3"]=ImportTax.cInt(dro["amount6"]);
				drL["DUU80IB41"]=ImportTax.cInt(dro["amt10a1a"]);
				drL["DUU80IB42"]=ImportTax.cInt(dro["amt10a1b"]);
				drL["DUU80IB5"]=ImportTax.cInt(dro["amt10a1c"]);
				drL["DUU80IB7A"]=ImportTax.cInt(dro["amt10a1d"]);
				drL["DUU80IB7B"]=ImportTax.cInt(dro["amt10a1e"]);
				drL["DUU80IB8A"]=ImportTax.cInt(dro["amt10a2a"]);
				drL["DUU80IB9"]=ImportTax.cInt(dro["amt10a2b"]);
				drL["DUU80IB10"]=ImportTax.cInt(dro["amt10a2c"]);
				drL["DUU80IB11"]=ImportTax.cInt(dro["amt10a3a"]);
				drL["DUU80IB11A1"]=ImportTax.cInt(dro["amt10a3b"]);
				drL["DUU80IB11A2"]=ImportTax.cInt(dro["amt10a3c"]);
				drL["DUU80IB11B"]=ImportTax.cInt(dro["amt10a4a"]);
				drL["DUU80IC1"]=ImportTax.cInt(dro["amt10a4b"]);
				drL["DUU80IC2"]=ImportTax.cInt(dro["amt10a5a"]);
				drL["DUU80IC3"]=ImportTax.cInt(dro["amt10a5b"]);
				drL["DUU80IC41"]=ImportTax.cInt(dro["amt10a5c"]);
				drL["DUU80IC42"]=ImportTax.cInt(dro["amt10aa1a"]);
				drL["DUU80IC43"]=ImportTax.cInt(dro["amt10aa1b"]);
				drL["DUU80IC44"]=ImportTax.cInt(dro["amt10aa1c"]);
				drL["DUU80IC45"]=ImportTax.cInt(dro["amt10b1a"]);
				drL["DUU80IC46"]=ImportTax.cInt(dro["amt10b1b"]);
				drL["DUU80IC47"]=ImportTax.cInt(dro["amt10b1c"]);
				// Only a new row needs adding; a row found by Select is already in the table.
				if(drDed.Length<1)
				{
					TaxStatic.sqlTbl_Ded.Rows.Add(drL);
				}
			}
		}

		/// <summary>
		/// Reopens the shared connection and builds an insert-only adapter; FMTONLY returns only
		/// the schema, so the filled table starts empty.
		/// </summary>
		private void FillSQLInfo()
		{
			SqlConnection sqlConn=ImportInfo.sqlConSoftware;
			sqlConn.Close();
			sqlConn.Open();
			sqlCmd_BP10 =new SqlCommand("SET FMTONLY ON;SELECT * FROM TblBP10AB35;SET FMTONLY OFF;",sqlConn);
			sqlDa_BP10=new SqlDataAdapter(sqlCmd_BP10);
			sqlCBuilder_BP10=new SqlCommandBuilder(sqlDa_BP10);
			sqlDa_BP10.InsertCommand=sqlCBuilder_BP10.GetInsertCommand(true);
			sqlDa_BP10.Fill(sqlDs_BP10,"sqlTbl_BP10");
			if ((sqlDs_BP10!= null) && (sqlDs_BP10.Tables.Count >0))
			{ 
				sqlTbl_BP10 = sqlDs_BP10.Tables[0];
				dvSql_BP10 = sqlTbl_BP10.DefaultView;
			}
		}

		private void FillOldTaxInfo()
		{
			ImportInfo.ReportProgress(3,"Retrieving RETUDED Data from Old Tax Software");

			string sOldDbPath;

			// Only the folder depends on the year: 2009 gives Database\Data919. The table name is
			// always RETUDED.
			int ity = ImportInfo.iSoftwareYear;
			if(ity>2000)
				ity = ity - 2000;
			ity = ity+ 10;
			OldTblName = "RETUDED";
			sOldDbPath = "Database\\Data9" + ity.ToString();

			// Adds a separator only when the configured root lacks a trailing backslash.
			if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
				sOldDbPath = "\\" + sOldDbPath;
			sOldDbPath = ImportInfo.sSoftwareOldPath + sOldDbPath;

			oleCon_retuded =ImportCommonFunctions.GetFoxConn(sOldDbPath);
			oleCon_retuded.Open();
			// The finally block closes the connection even when the read fails; the DataSet keeps
			// its data afterwards.
			try
			{
				oleCmd_retuded = new OleDbCommand("Select * from  " + OldTblName,oleCon_retuded);
				oleDa_retuded = new OleDbDataAdapter(oleCmd_retuded);
				oleDa_retuded.Fill(oleDs_retuded,OldTblName);
				if ((oleDs_retuded!= null) && (oleDs_retuded.Tables.Count >0))
				{ 
					oleTbl_retuded = oleDs_retuded.Tables[0];
					oleDv_retuded = oleTbl_retuded.DefaultView;
				}  
			}
			finally
			{
				oleCon_retuded.Close();
			}
		}

		/// <summary>
		/// Runs the delete before Update so staged rows replace the clients' existing rows instead
		/// of sitting beside them. It always returns true, and errors surface as exceptions for the
		/// caller to roll back. sPartyNewList is inserted into the IN clause unchanged.
		/// </summary>
		public bool UpdateData(SqlTransaction sqlT)
		{
			ImportInfo.AssignTransaction(sqlDa_BP10,sqlT);
			SqlCommand sqlCmd=new SqlCommand();
			sqlCmd.Connection=ImportInfo.sqlConSoftware;
			sqlCmd.Transaction=sqlT;
			sqlCmd.CommandText="delete from TblBP10AB35 where clientid IN (" +  ImportInfo.sPartyNewList +")";
			sqlCmd.ExecuteNonQuery();

			sqlDa_BP10.Update(sqlTbl_BP10);
			ImportInfo.SetErrorTrack(sqlTbl_BP10);

			return true;
		}
	}
}
