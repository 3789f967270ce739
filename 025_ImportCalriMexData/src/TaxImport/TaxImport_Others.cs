/*
 * Imports LC and house-property data for every listed party from the old year-specific tax tables
 * into in-memory copies of TblLC and TblHouseProperty, then writes them inside the caller's
 * transaction. Both classes follow the same order. Import builds a schema-only SQL table and loads
 * the whole old table for the year. Then, for each row of ImportInfo.tblImportLog, it clears that
 * client's staged rows and converts the old rows whose CodeNo matches the party's import code.
 * UpdateData must follow Import: it deletes the existing rows for ImportInfo.sPartyNewList and
 * inserts the staged rows. ImportHP also derives house-property income figures and writes a
 * minor's income into the shared TaxStatic.sqlTbl_MN table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace ImportCalriMexData.TaxImport
{
	#region LC
	/// <summary>
	/// Stages LC rows per client; its fields hold both the old table and the target table between
	/// Import and UpdateData.
	/// </summary>
	internal class ImportLC
	{
		#region PrivateVariables
		private string sCodeForImport;
		private string sCodeForSave;
		private System.Data.OleDb.OleDbConnection oleCon_LC; 
		private System.Data.OleDb.OleDbDataAdapter oleDa_LC = null;
		private System.Data.OleDb.OleDbCommand oleCmd_LC = null;
		private DataSet oleDs_LC = new DataSet();
		private DataTable oleTbl_LC = null;
		private DataView oleDv_LC = null;
		private DataRowView oleDrv_LC = null;
		/// <summary>
		/// Year-based name of the old table, set by FillOldTaxInfo.
		/// </summary>
		private string OldTblName = null;

		private SqlDataAdapter sqlDa_LC = null;
		private SqlCommand sqlCmd_LC = null;
		private SqlCommandBuilder sqlCBuilder_LC = null;
		private DataSet sqlDs_LC = new DataSet();
		private DataTable sqlTbl_LC = null;
		private DataView dvSql_LC = null;
		#endregion
		#region Constructor
		public ImportLC()
		{
					
		}
		#endregion
		#region Functions
        /// <summary>
        /// Returns an empty string on every path. If the old table has no rows at all, the party
        /// loop is skipped and nothing is staged.
        /// </summary>
        public string Import()
		{
			FillSQLInfo();
			FillOldTaxInfo();
			ImportInfo.ReportProgress(3,"Importing LC Data");
			ImportInfo.WriteLog("Importing LC Data",true);
			if(oleDv_LC.Count>0)
			{
				for(int i=0;i<ImportInfo.tblImportLog.Rows.Count; i++)
				{
					try
					{
                        
						sCodeForImport=ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
						sCodeForSave=ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
						// Staged rows are all in the Added state, so deleting them through the
						// view removes them from the table entirely; this clears rows left from an
						// earlier pass for the same client before fresh ones are added.
						DataView dv = sqlTbl_LC.DefaultView;
						dv.RowFilter = "clientid='"+sCodeForSave.Replace("'", "''")+"'";

						while(dv.Count >0)
						{
							// Each delete drops the row from the filtered view, so index 0 always
							// points at the next remaining row until the view is empty.
							dv.Delete(0);
						}
						// Apostrophes are doubled so that a code containing a quote still forms a
						// valid filter expression.
						oleDv_LC.RowFilter="CodeNo='"+sCodeForImport.Replace("'", "''")+"'";

						if(oleDv_LC.Count>0)
						{
							for(int j=0; j<oleDv_LC.Count; j++)
							{
								ImportRow(oleDv_LC[j].Row);
							}
						}
					}	
					catch( Exception ex)
					{
						// Rows already staged for this client before the failure stay in
						// sqlTbl_LC.
						ImportInfo.WriteLog("Error In Code "+sCodeForImport ,true);
						ImportInfo.WriteLog(ex.Message,false);
						ImportInfo.WriteLog(ex.StackTrace,false);
					}			
				}
			}
			ImportInfo.WriteLog("LC Import Completed",true);
			return "";
		}

        /// <summary>
        /// Old rows with a blank type are skipped.
        /// </summary>
        private void ImportRow(DataRow dro)
		{
			if(dro["type"].ToString().Trim()=="")
			{
				return;
			}
			DataRow sqlDro_LC = sqlTbl_LC.NewRow();
			sqlDro_LC["ClientId"]=sCodeForSave;
			sqlDro_LC["LType"]=ImportTax.Cstr(dro["type"]);
				
			sqlDro_LC["LCBP1"]					= ImportTax.cInt(dro["LCBP1"]);
			sqlDro_LC["LCBP2"]					= ImportTax.cInt(dro["LCBP2"]);
			sqlDro_LC["LCBP3"]					= ImportTax.cInt(dro["LCBP3"]);
			sqlDro_LC["LCBP4"]					= ImportTax.cInt(dro["LCBP4"]);
			sqlDro_LC["LCBP5"]					= ImportTax.cInt(dro["LCBP5"]);
			sqlDro_LC["LCBP6"]					= ImportTax.cInt(dro["LCBP6"]);
			sqlDro_LC["LCBP7"]					= ImportTax.cInt(dro["LCBP7"]);
			sqlDro_LC["LCBP8"]					= ImportTax.cInt(dro["LCBP8"]);

			sqlDro_LC["LCBPC1"]					= ImportTax.cInt(dro["LCBPC1"]);
			sqlDro_LC["LCBPC2"]					= ImportTax.cInt(dro["LCBPC2"]);
			sqlDro_LC["LCBPC3"]					= ImportTax.cInt(dro["LCBPC3"]);
			sqlDro_LC["LCBPC4"]					= ImportTax.cInt(dro["LCBPC4"]);
			sqlDro_LC["LCBPC5"]					= ImportTax.cInt(dro["LCBPC5"]);
			sqlDro_LC["LCBPC6"]					= ImportTax.cInt(dro["LCBPC6"]);
			sqlDro_LC["LCBPC7"]					= ImportTax.cInt(dro["LCBPC7"]);
			sqlDro_LC["LCBPC8"]					= ImportTax.cInt(dro["LCBPC8"]);
			sqlDro_LC["LCBPC"]					= ImportTax.cInt(dro["LCBPC"]);

			sqlTbl_LC.Rows.Add(sqlDro_LC);

		}

		
		private void FillSQLInfo()
		{
			// Closing before opening keeps Open from throwing when the shared connection is
			// already open.
			SqlConnection con = ImportInfo.sqlConSoftware;
			con.Close();
			con.Open();
			
			// FMTONLY ON returns only metadata, so the filled table has TblLC's columns and no
			// rows.
			sqlCmd_LC = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLLC;SET FMTONLY OFF;",con);

			sqlDa_LC = new SqlDataAdapter(sqlCmd_LC);
			sqlCBuilder_LC = new SqlCommandBuilder(sqlDa_LC);
			sqlDa_LC.InsertCommand = sqlCBuilder_LC.GetInsertCommand(true);
			sqlDa_LC.Fill(sqlDs_LC,"sqlTbl_LC");
			if(sqlDs_LC!=null && sqlDs_LC.Tables.Count>0)
			{
				sqlTbl_LC = sqlDs_LC.Tables[0];
				dvSql_LC  = sqlTbl_LC.DefaultView;
			}
		}

		private void FillOldTaxInfo()
		{
			ImportInfo.ReportProgress(3,"Retrieving LC Data from Old Tax Software");
			string sConnPath;
			// Worked example: year 2008 becomes 8 and then 18, giving table LC918 in folder
			// Database\Data918; a stored year of 8 gives the same result.
			int iSoftwareYear = ImportInfo.iSoftwareYear;
			if(iSoftwareYear > 2000) iSoftwareYear =iSoftwareYear - 2000;
			iSoftwareYear = iSoftwareYear + 10;

			OldTblName = "LC9"+iSoftwareYear.ToString();

			sConnPath = @"Database\Data9" + iSoftwareYear.ToString();
			
			// Adds a separator only when the old path has no trailing backslash.
			if(! ImportInfo.sSoftwareOldPath.EndsWith(@"\")) sConnPath=@"\"+sConnPath;
			sConnPath = ImportInfo.sSoftwareOldPath + sConnPath;
			
			oleCon_LC = ImportCommonFunctions.GetFoxConn(sConnPath);

			oleCon_LC.Open();
			// The finally closes the connection even when the fill fails, for example on an
			// unknown table name; the exception still reaches Import's caller.
			try
			{
            oleCmd_LC = new OleDbCommand("Select * from  " + OldTblName, oleCon_LC);
            oleDa_LC = new OleDbDataAdapter(oleCmd_LC);
            oleDa_LC.Fill(oleDs_LC, OldTblName);
			if(oleDs_LC!=null && oleDs_LC.Tables.Count>0)
			{
				oleTbl_LC = oleDs_LC.Tables[0];
				oleDv_LC  = oleTbl_LC.DefaultView;
			}
			}
			finally
			{
				oleCon_LC.Close();
			}
		}

		/// <summary>
		/// Always returns true; exceptions from the delete or the insert are not caught here and
		/// reach the caller that holds the transaction.
		/// </summary>
		public bool UpdateData(SqlTransaction sqlT)
		{
			ImportInfo.AssignTransaction(sqlDa_LC, sqlT);
			SqlCommand sCmd = new SqlCommand();
			sCmd.Connection = ImportInfo.sqlConSoftware;
			sCmd.Transaction = sqlT;
			// The delete runs before the insert, so a re-import replaces each listed client's LC
			// rows.
			sCmd.CommandText = "delete from TblLC where clientid IN (" + ImportInfo.sPartyNewList + ")";
			sCmd.ExecuteNonQuery();
			sqlDa_LC.Update(sqlTbl_LC);
			ImportInfo.SetErrorTrack(sqlTbl_LC);
			return true;
		}

		#endregion
		}
		#endregion


	#region HP
	/// <summary>
	/// Stages house-property rows per client and, for rows tied to a minor, updates that minor's
	/// income in TaxStatic.sqlTbl_MN.
	/// </summary>
	internal class ImportHP
	{
		#region PrivateVariables
		private string sCodeForImport;
		private string sCodeForSave;
		private System.Data.OleDb.OleDbConnection oleCon_HP; 
		private System.Data.OleDb.OleDbDataAdapter oleDa_HP = null;
		private System.Data.OleDb.OleDbCommand oleCmd_HP = null;
		private DataSet oleDs_HP = new DataSet();
		private DataTable oleTbl_HP = null;
		private DataView oleDv_HP = null;
		private DataRowView oleDrv_HP = null;
		private string OldTblName = null;

		private SqlDataAdapter sqlDa_HP = null;
		private SqlCommand sqlCmd_HP = null;
		private SqlCommandBuilder sqlCBuilder_HP = null;
		private DataSet sqlDs_HP = new DataSet();
		private DataTable sqlTbl_HP = null;
		private DataView dvSql_HP = null;
		#endregion
		#region Constructor
        
        public ImportHP()
		{
					
		}
		#endregion
		#region Functions
        /// <summary>
        /// Same flow as the LC import, except that only old rows not marked import='N' are loaded
        /// and a failure removes the client's staged rows.
        /// </summary>
        public string Import()
		{
			FillSQLInfo();
			FillOldTaxInfo();
			ImportInfo.ReportProgress(3,"Importing HP Data");
			ImportInfo.WriteLog("Importing HP Data",true);
			if(oleDv_HP.Count>0)
			{
				for(int i=0;i<ImportInfo.tblImportLog.Rows.Count; i++)
				{
					try
					{
						sCodeForImport=ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
						sCodeForSave=ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
						DataView dv = sqlTbl_HP.DefaultView;
						dv.RowFilter = "clientid='"+sCodeForSave.Replace("'", "''")+"'";

						while(dv.Count >0)
						{
							dv.Delete(0);
						}
						oleDv_HP.RowFilter="CodeNo='"+sCodeForImport.Replace("'", "''")+"'";

						if(oleDv_HP.Count>0)
						{
							for(int j=0; j<oleDv_HP.Count; j++)
							{
								ImportRow(oleDv_HP[j].Row);
							}
						}
					}	
					catch( Exception ex)
					{
						// On any failure the client's staged house-property rows are removed, so a
						// client is either fully staged in sqlTbl_HP or not at all; changes
						// already made to TaxStatic.sqlTbl_MN are not undone here.
						DataView dvE = sqlTbl_HP.DefaultView;
						dvE.RowFilter = "clientid='"+sCodeForSave.Replace("'", "''")+"'";
						while(dvE.Count >0)
						{
							dvE.Delete(0);
						}
						ImportInfo.WriteLog("Error In Code "+sCodeForImport ,true);
						ImportInfo.WriteLog(ex.Message,false);
						ImportInfo.WriteLog(ex.StackTrace,false);
					}			
				}
			}
			ImportInfo.WriteLog("HP Import Completed",true);
			return "";
		}

        /// <summary>
        /// Converts one old row. The type field decides the house code and the minor. For type
        /// "21", MinId is 2 and HouseCode is "Hou1". For a single character such as "1", HouseCode
        /// is "Hou1" and MinId is 0.
        /// </summary>
        private void ImportRow(DataRow dro)
		{
			if(dro["type"].ToString().Trim()=="")
			{
				return;
			}
			DataRow sqlDro_HP = sqlTbl_HP.NewRow();
			
			string HouseCode = "Hou" + dro["type"].ToString().Substring(0, 1);
			int MinId;
			if(dro["type"].ToString().Length>1 && dro["type"].ToString().Substring(1,1).Trim()!="")
			{
				// Convert.ToInt32 throws if the first character is not a digit. The exception
				// reaches the per-client catch, and none of that client's HP rows are
				// imported.
				MinId = Convert.ToInt32(dro["type"].ToString().Substring(0, 1));
				HouseCode = "Hou" + dro["type"].ToString().Substring(1, 1);
			}
			else
			{
				MinId = 0;
			}
			int StateCode = ImportCommonFunctions.GetStateCodeByName(dro["hpstate"].ToString());
			if(StateCode == 0)
			{
				StateCode = 100;//100 is Blank entry in state
			}

			int CapitalBorrow, HouseType;
			long HPNRV, HPTDED;
			double VacMonth;

			// The whole type must parse as an integer here. Type 3 fixes vacancy months at 12, and
			// any other type takes hpmonth.
			if(Convert.ToInt32(dro["type"].ToString())==3)
			{
				VacMonth = 12;
			}
			else
			{
				VacMonth = Convert.ToDouble(dro["hpmonth"].ToString());
			}
			
			// Net annual value is hprnt minus hphtx; for example, 60000 rent and 5000 tax give
			// 55000.
			HPNRV = ImportTax.cInt(dro["hprnt"]) - ImportTax.cInt(dro["hphtx"]);

			// Sum of the five hpamt fields; this total is stored as DeductionAmount and is also
			// the starting value of NAV below.
			HPTDED = ImportTax.cInt(dro["hpamt1"]) + ImportTax.cInt(dro["hpamt2"]) + ImportTax.cInt(dro["hpamt3"]) + ImportTax.cInt(dro["hpamt4"]) + ImportTax.cInt(dro["hpamt5"]);

			// Only a trimmed value of exactly "Y" counts as capital borrowed; any other value
			// gives 0.
			if(dro["hpconst"].ToString().Trim()=="Y")
				CapitalBorrow = 1;
			else
				CapitalBorrow = 0;

			// Any hptype other than 2 is stored as house type 1.
			if(ImportTax.cInt(dro["hptype"])==2)
				HouseType = 2;
			else
				HouseType = 1;

			sqlDro_HP["ClientId"]				=sCodeForSave;
			
			sqlDro_HP["HouseCode"]				=HouseCode;
			sqlDro_HP["HouseType"]				=HouseType;
			sqlDro_HP["TenantName"]				=ImportTax.Cstr(dro["hptnnm"]);
			sqlDro_HP["TenantPanNo"]			=ImportTax.Cstr(dro["hptnpan"]);
			sqlDro_HP["BuildingName"]			=ImportTax.Cstr(dro["name"]);
			sqlDro_HP["City"]					=ImportTax.Cstr(dro["hpcity"]);
			sqlDro_HP["StateCode"]				=StateCode;
			sqlDro_HP["PinCode"]				=ImportTax.Cstr(dro["hppin"]);
			sqlDro_HP["LettableValue"]			=ImportTax.cInt(dro["hplval"]);
			sqlDro_HP["RentReceivable"]			=ImportTax.cInt(dro["hprntrc"]);
			sqlDro_HP["Higher_AB"]				=ImportTax.cInt(dro["hprnt"]);
			sqlDro_HP["Balance_CD"]				=ImportTax.cInt(dro["hprnt"]);
			sqlDro_HP["VacancyMonth"]			=VacMonth;
			sqlDro_HP["VacancyAllowance"]		=ImportTax.cInt(dro["hpvacc"]);
			sqlDro_HP["GrossAnnValue"]			=ImportTax.cInt(dro["hprnt"]);
			sqlDro_HP["HouseTax"]				=ImportTax.cInt(dro["hphtx"]);
			sqlDro_HP["NetAnnValue"]			=HPNRV;
			sqlDro_HP["BuiltUp"]				=ImportTax.cInt(dro["hpba"]);
			sqlDro_HP["LandArea"]				=ImportTax.cInt(dro["hpla"]);
			sqlDro_HP["OwnerShipShare"]			=ImportTax.cDbl(dro["hpshare"]);
			sqlDro_HP["OwnerShipMonth"]			=12;
			sqlDro_HP["UnrealisedRent25A"]		=ImportTax.cInt(dro["hprent25a"]);
			sqlDro_HP["RentArrear25B"]			=ImportTax.cInt(dro["hprent25b"]);
			sqlDro_HP["DeductionDesc"]			=ImportTax.Cstr(dro["hppar1"]);
			sqlDro_HP["DeductionAmount"]		=HPTDED;
			sqlDro_HP["PropertyCompYear"]		=ImportTax.cInt(dro["hpintyr"]);
			sqlDro_HP["ConstructionCompInterest"]=ImportTax.cInt(dro["hpintpr"]);
			sqlDro_HP["CapitalBorrowed"]		=CapitalBorrow;
			sqlDro_HP["SelfInterest"]			=ImportTax.cInt(dro["hpslint"]);
			sqlDro_HP["HPRNT"]					=ImportTax.cInt(dro["HPRNT"]);
			sqlDro_HP["HPSLINT"]				=ImportTax.cInt(dro["hpslint"]);
			sqlDro_HP["MinorId"]				=MinId;
			sqlDro_HP["HPF5"]					="NNN";	
			
			double NAV_NEW = 0, ValueOnMonthlyBas=0, SixAndHalf=0,NAV=0, HPCOMP=0;
			double HP_UR_A_1=0, HPCNRENT=0, HPSIN=0;
			double Acq_Const=0;

			System.Double Higher_AB=0;
			// hprnt is used when it is nonzero. Otherwise, if hplval or hprntrc is nonzero, the
			// larger of the two is taken; for example, hplval 60000 and hprntrc 48000 give 60000.
			Higher_AB=ImportTax.cInt(dro["hprnt"]);
				
			//Assign Higher_AB
				if(ImportTax.cInt(dro["hplval"])!=0 || ImportTax.cInt(dro["hprntrc"])!=0)
				{
					if(ImportTax.cInt(dro["hprnt"])==0)
					{
						if(ImportTax.cInt(dro["hplval"]) > ImportTax.cInt(dro["hprntrc"]))
						{
							Higher_AB = ImportTax.cInt(dro["hplval"]);
						}
						else
						{
							Higher_AB = ImportTax.cInt(dro["hprntrc"]);
						}
					}
				}
				//CALCULATE ON MONTHLY BASIS					
			if(HouseType==2)
				NAV_NEW=0; 
			else
				// Gross Rent	
				NAV_NEW = Higher_AB;
			// Less: Vacancy Allowance
			ValueOnMonthlyBas = NAV_NEW - ImportTax.cInt(dro["hpvacc"]) -
			ImportTax.cInt(dro["hphtx"]);
			// Example for house type 1: Higher_AB 60000, hpvacc 0 and hphtx 5000 give 55000, and
			// the deduction is 16500; a zero or negative value gives no deduction.
			if(ValueOnMonthlyBas>0)
			{
				// 30% Std. Deduction
				SixAndHalf = ValueOnMonthlyBas * 0.30;
			}
			else
			{
				SixAndHalf = 0;
			}
			// NAV starts from the hpamt total. For house type 1 it also takes a fifth of hpintpr
			// when hpintyr falls in the five years from iSoftwareYear-5 to iSoftwareYear-1.
			NAV = HPTDED;
			if(ImportTax.cInt(dro["hpintyr"])>=(ImportInfo.iSoftwareYear-5) && ImportTax.cInt(dro["hpintyr"])<=(ImportInfo.iSoftwareYear-1))
			{
				if(HouseType==2)
				{
					// Int of pre-con. period disallowed
					HPCOMP=(Convert.ToDouble(ImportTax.cInt(dro["hpintpr"]))/5);
					// For house type 2 that fifth goes into HPCOMP instead, rounded to whole
					// units, and is added to HPSIN below.
					HPCOMP=Math.Round(HPCOMP,0);
				}
				else
					NAV += (ImportTax.cInt(dro["hpintpr"])/5);
			}
				
				// Continuing the example with NAV 0 and no arrears: 55000 - 16500 = 38500, and an
				// hpshare of 50 gives HPCNRENT 19250 after scaling by hpshare/100.
				HPCNRENT = ValueOnMonthlyBas - SixAndHalf - NAV;
				// Unrealised Rent-Sec 25(a)
				HPCNRENT += ImportTax.cInt(dro["hprent25a"]);
				// Arrears of Rent-Sec 25(b)
				HPCNRENT += (ImportTax.cInt(dro["hprent25b"]) * 0.70);
				HPCNRENT = Math.Round((HPCNRENT * ImportTax.cDbl(dro["hpshare"])) * (1.0/100.0), 0);
				HPTDED = ImportTax.cInt(dro["hpslint"]);
			// For a row with no minor, self interest plus HPCOMP is scaled by hpshare/100; for a
			// minor's row the full amount is kept.
			if (MinId <= 0)
				HPSIN = Math.Round((ImportTax.cInt(dro["hpslint"]) + HPCOMP) * (ImportTax.cDbl(dro["hpshare"]) * (1.0/100.0)),0);
			else
				HPSIN = Math.Round(ImportTax.cInt(dro["hpslint"]) + HPCOMP,0);
				
			if(HouseType==2)
			{
				//House Property - Let Out Property
				if(CapitalBorrow==1)
				{
					Acq_Const = 150000;
				}
				else
				{
					Acq_Const = 30000;
				}

				// For house type 2, HpInc is HPCNRENT less HPSIN, with HPSIN limited to Acq_Const.
				// For example, HPSIN 200000 with capital borrowed deducts 150000. Other house
				// types keep HPCNRENT unchanged.
				if(HPSIN > Acq_Const)
					HP_UR_A_1=HPCNRENT-Acq_Const; // DEDUCTION FOR ACQ/CONST +INT
				else
					HP_UR_A_1 =  HPCNRENT-HPSIN; // DEDUCTION FOR ACQ/CONST +INT
			}
			else
			{
				HP_UR_A_1=	HPCNRENT;
			}


			sqlDro_HP["HpInc"]					=HP_UR_A_1;
			sqlDro_HP["HPSIN"]					=HPSIN;
			sqlDro_HP["HPCNRENT"]				=HPCNRENT;
			sqlTbl_HP.Rows.Add(sqlDro_HP);

			// The minor's row is matched by client and MinorId. An existing row has MNHPINC
			// overwritten, so when several house rows belong to the same minor, the last one
			// processed wins. A new row is added only when none matched.
			if(MinId>0)
			{
				DataRow[] drMN;
				// Doubling apostrophes keeps the client code valid inside the Select filter.
				drMN = TaxStatic.sqlTbl_MN.Select("clientid='"+ sCodeForSave.Replace("'", "''")+"' and MinorId="+MinId);
				DataRow sqlDr_MN;
				if(drMN.Length>=1)
				{
					sqlDr_MN	=	drMN[0];
				}
				else
				{
					sqlDr_MN	= TaxStatic.sqlTbl_MN.NewRow();
				}
				sqlDr_MN["ClientId"]		= sCodeForSave;
				sqlDr_MN["MinorId"]			= MinId;
				sqlDr_MN["MNHPINC"]			= HP_UR_A_1;
				if(drMN.Length<1)
					TaxStatic.sqlTbl_MN.Rows.Add(sqlDr_MN);
			}
        }
		
		private void FillSQLInfo()
		{
			SqlConnection con = ImportInfo.sqlConSoftware;
			con.Close();
			con.Open();

			// Schema-only read of TblHouseProperty, as in the LC import.
			sqlCmd_HP = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblHouseProperty;SET FMTONLY OFF;",con);

			sqlDa_HP = new SqlDataAdapter(sqlCmd_HP);
			sqlCBuilder_HP = new SqlCommandBuilder(sqlDa_HP);
			sqlDa_HP.InsertCommand = sqlCBuilder_HP.GetInsertCommand(true);
			sqlDa_HP.Fill(sqlDs_HP,"sqlTbl_HP");
			if(sqlDs_HP!=null && sqlDs_HP.Tables.Count>0)
			{
				sqlTbl_HP = sqlDs_HP.Tables[0];
				dvSql_HP  = sqlTbl_HP.DefaultView;
			}
		}

		private void FillOldTaxInfo()
		{
			ImportInfo.ReportProgress(3,"Retrieving HP Data from Old Tax Software");
			string sConnPath;
			int iSoftwareYear = ImportInfo.iSoftwareYear;
			if(iSoftwareYear > 2000) iSoftwareYear =iSoftwareYear - 2000;
			iSoftwareYear = iSoftwareYear + 10;

			// Same year naming as the LC import, giving HP918 for year 2008.
			OldTblName = "HP9"+iSoftwareYear.ToString();

			sConnPath = @"Database\Data9" + iSoftwareYear.ToString();
			
			if(! ImportInfo.sSoftwareOldPath.EndsWith(@"\")) sConnPath=@"\"+sConnPath;
			sConnPath = ImportInfo.sSoftwareOldPath + sConnPath;
			

			oleCon_HP = ImportCommonFunctions.GetFoxConn(sConnPath);

			oleCon_HP.Open();
			try
			{
			// Rows whose import column is 'N' are left out of the loaded table.
			oleCmd_HP = new OleDbCommand("Select * from  " + OldTblName+" where import !='N'",oleCon_HP);
			oleDa_HP = new OleDbDataAdapter(oleCmd_HP);
			oleDa_HP.Fill(oleDs_HP,OldTblName);
			if(oleDs_HP!=null && oleDs_HP.Tables.Count>0)
			{
				oleTbl_HP = oleDs_HP.Tables[0];
				oleDv_HP  = oleTbl_HP.DefaultView;
			}
			}
			finally
			{
				oleCon_HP.Close();
			}
		}

		/// <summary>
		/// Always returns true and lets errors reach the caller. The staged TaxStatic.sqlTbl_MN
		/// changes are not written by this method.
		/// </summary>
		public bool UpdateData(SqlTransaction sqlT)
		{
			ImportInfo.AssignTransaction(sqlDa_HP, sqlT);
			SqlCommand sCmd = new SqlCommand();
			sCmd.Connection = ImportInfo.sqlConSoftware;
			sCmd.Transaction = sqlT;
			sCmd.CommandText = "delete from TblHouseProperty where clientid IN (" + ImportInfo.sPartyNewList + ")";
			sCmd.ExecuteNonQuery();
			sqlDa_HP.Update(sqlTbl_HP);
			ImportInfo.SetErrorTrack(sqlTbl_HP);
			return true;
		}

		#endregion
		}
		#endregion
}
