/*
 * Copies per-client AB figures from a table in an older tax database into TBLAB in the SQL Server
 * software database. Import first builds an empty in-memory table with TBLAB's columns
 * (FillSQLInfo) and loads the whole old table (FillOldTaxInfo). Then, for each client listed in
 * ImportInfo.tblImportLog, it finds the old row by CodeNo and has ImportRow spread it into one new
 * row per year. The fields sCodeForImport and sCodeForSave carry the current client from Import
 * into ImportRow. UpdateData must run after Import, because it uses the adapter and table that
 * Import creates; inside the caller's transaction it deletes the listed clients' TblAB rows and
 * then inserts the added rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace ImportCalriMexData.TaxImport
{
	internal class ImportAB
	{
		/// <summary>
		/// Old-database code of the client being imported, matched against CodeNo; it is a field so
		/// the catch block in Import can log it.
		/// </summary>
		private string sCodeForImport;
		/// <summary>
		/// Client id written into ClientId of each row ImportRow creates, and used to filter
		/// sqlTbl_AB when clearing that client's earlier rows.
		/// </summary>
		private string sCodeForSave;

		private System.Data.OleDb.OleDbConnection oleCon_AB;
		private System.Data.OleDb.OleDbDataAdapter oleDa_AB;
		private System.Data.OleDb.OleDbCommand oleCmd_AB;
		private DataTable oleTbl_AB;
		private DataView oleDv_AB;
		private DataRowView oleDrv_AB;
		/// <summary>
		/// Holds the old table after FillOldTaxInfo; the DataSet keeps its rows after the OLE DB
		/// connection is closed.
		/// </summary>
		private DataSet oleDs_AB = new DataSet();		
		/// <summary>
		/// Name of the old table, derived from the software year in FillOldTaxInfo.
		/// </summary>
		private string OldTblName;

		private SqlDataAdapter sqlDa_AB;
		private SqlCommand sqlCmd_AB;
		private SqlCommandBuilder sqlCBuilder_AB;

		/// <summary>
		/// Starts empty with TBLAB's columns; ImportRow appends rows to it and UpdateData inserts
		/// them.
		/// </summary>
		private DataTable sqlTbl_AB;
		private DataView dvSql_AB;
		private DataSet sqlDs_AB = new DataSet();


		/// <summary>
		/// Returns an empty string whenever it finishes; an exception from FillSQLInfo or
		/// FillOldTaxInfo is not caught here and leaves the method.
		/// </summary>
		public string Import()
		{
			FillSQLInfo();
			FillOldTaxInfo();
			ImportInfo.ReportProgress(3, "Importing AB Data");
			ImportInfo.WriteLog("Importing AB Data", true);

			// With no rows in the old table, no client is processed and only the start and
			// completion lines are logged.
			if (oleDv_AB.Count > 0)
			{
				for (int iRow = 0; iRow < ImportInfo.tblImportLog.Rows.Count; iRow++)  
				{
					// A failure for one client is logged and the loop moves on to the next. Rows
					// already added for the failing client before the exception are removed from
					// sqlTbl_AB and will not be inserted.
					int iRowsBefore = -1;
					try
					{
						sCodeForImport = ImportInfo.tblImportLog.Rows[iRow]["sCodeForImport"].ToString();
						sCodeForSave = ImportInfo.tblImportLog.Rows[iRow]["sCodeForSave"].ToString();

						// This client's rows are all in the Added state, so DataView.Delete
						// removes them from the table outright; a client listed twice in the
						// import log therefore keeps only the rows from its last entry.
						DataView dv = sqlTbl_AB.DefaultView;
						dv.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
						while (dv.Count > 0)
						{
							dv.Delete(0);
						}

						// Quotes are doubled so the filter expression stays valid, e.g. the code
						// O'Neil becomes 'O''Neil'.
						oleDv_AB.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
						if (oleDv_AB.Count > 0)
						{
							// Recorded just before ImportRow so the catch block strips only the
							// rows this call appended; -1 means no rows were added yet.
							iRowsBefore = sqlTbl_AB.Rows.Count;
							// Only the first matching old row is used, and further rows with the
							// same CodeNo are ignored. A client with no match gets no rows.
							ImportRow(oleDv_AB[0].Row);
						}
					}
					catch(Exception ex)
					{
						if (iRowsBefore >= 0)
						{
							// Rows are always appended at the end, so trimming back to the
							// recorded count drops exactly the partial set: with 40 rows before
							// and a failure after 3 were added, indexes 42, 41 and 40 are removed.
							while (sqlTbl_AB.Rows.Count > iRowsBefore)
							{
								sqlTbl_AB.Rows.RemoveAt(sqlTbl_AB.Rows.Count - 1);
							}
						}
						ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
						ImportInfo.WriteLog(ex.Message, false);
						ImportInfo.WriteLog(ex.StackTrace, false);
					}
				}//End For
			}
			ImportInfo.WriteLog("AB Import Completed", true);
			return "";
		}

		/// <summary>
		/// Creates 16 rows for the client, with AYear running from ImportInfo.iSoftwareYear down by
		/// one per row to iSoftwareYear - 15; for 2024 that is 2024 through 2009. Each block reads
		/// twelve source columns that share one fixed suffix (918, 917, 96 down to 90, 99, 98, 97,
		/// 986 down to 983) and sets ARO88D9, ARN88D9 and ARDF9 to 0. A missing source column makes
		/// the DataRow indexer throw, and Import then removes the rows already added.
		/// </summary>
		private void ImportRow(DataRow dro)
		{
			int iTARCYear = ImportInfo.iSoftwareYear;
			DataRow newRow;

			//15
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx918"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B918"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL88918"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX918"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD918"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX918"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B918"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW88918"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX918"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT918"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU918"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU918"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			// The year drops after each block, so which suffix lands in which year depends only on
			// block order; moving a block changes the year its data is saved under.
			iTARCYear -= 1;

			//14
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx917"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B917"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL88917"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX917"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD917"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX917"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B917"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW88917"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX917"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT917"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU917"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU917"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//13
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx96"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B96"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL8896"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX96"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD96"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX96"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B96"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW8896"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX96"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT96"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU96"]);
			newRow["ARNSU9"] =  ImportTax.cInt(dro["ARNSU96"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//12
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx95"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B95"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL8895"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX95"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD95"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX95"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B95"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW8895"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX95"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT95"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU95"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU95"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//11
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx94"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B94"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL8894"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX94"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD94"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX94"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B94"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW8894"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX94"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT94"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU94"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU94"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//10
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx93"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B93"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL8893"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX93"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD93"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX93"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B93"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW8893"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX93"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT93"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU93"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU93"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//9
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx92"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B92"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL8892"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX92"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD92"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX92"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B92"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW8892"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX92"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT92"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU92"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU92"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//8
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx91"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B91"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL8891"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX91"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD91"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX91"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B91"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW8891"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX91"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT91"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU91"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU91"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//7
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx90"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B90"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL8890"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX90"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD90"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX90"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B90"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW8890"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX90"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT90"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU90"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU90"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//6
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx99"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B99"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL8899"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX99"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD99"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX99"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B99"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW8899"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX99"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT99"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU99"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU99"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;
			
			//5
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx98"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B98"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL8898"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX98"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD98"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX98"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B98"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW8898"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX98"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT98"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU98"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU98"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//4
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx97"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B97"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL8897"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX97"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD97"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX97"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B97"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW8897"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX97"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT97"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU97"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU97"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//3
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx986"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B986"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL88986"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX986"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD986"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX986"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B986"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW88986"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX986"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT986"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU986"]);
			newRow["ARNSU9"] =  ImportTax.cInt(dro["ARNSU986"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//2
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx985"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B985"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL88985"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX985"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD985"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX985"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B985"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW88985"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX985"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT985"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU985"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU985"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//1
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx984"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B984"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL88984"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX984"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD984"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX984"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B984"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW88984"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX984"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT984"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU984"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU984"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			sqlTbl_AB.Rows.Add(newRow);
			iTARCYear -= 1;

			//0
			newRow = sqlTbl_AB.NewRow();
			newRow["ClientId"] = sCodeForSave;
			newRow["AYear"] = iTARCYear;
			newRow["AROLTX9"] = ImportTax.cInt(dro["aroltx983"]);
			newRow["ARO88B9"] = ImportTax.cInt(dro["ARO88B983"]);
			newRow["AROL889"] = ImportTax.cInt(dro["AROL88983"]);
			newRow["ARONTX9"] = ImportTax.cInt(dro["ARONTX983"]);
			newRow["ARSD9"] = ImportTax.cInt(dro["ARSD983"]);
			newRow["ARNTX9"] = ImportTax.cInt(dro["ARNTX983"]);
			newRow["ARN88B9"] = ImportTax.cInt(dro["ARN88B983"]);
			newRow["ARNW889"] = ImportTax.cInt(dro["ARNW88983"]);
			newRow["ARNNTX9"] = ImportTax.cInt(dro["ARNNTX983"]);
			newRow["ARTINT9"] = ImportTax.cInt(dro["ARTINT983"]);
			newRow["AROSU9"] = ImportTax.cInt(dro["AROSU983"]);
			newRow["ARNSU9"] = ImportTax.cInt(dro["ARNSU983"]);
			newRow["ARO88D9"] = 0;
			newRow["ARN88D9"] = 0;
			newRow["ARDF9"] = 0;
			// No decrement follows this last block, so the lowest year written is iSoftwareYear -
			// 15.
			sqlTbl_AB.Rows.Add(newRow);					
		}

		/// <summary>
		/// Builds the empty TBLAB table and the adapter that UpdateData later uses to insert.
		/// </summary>
		private void FillSQLInfo()
		{
			SqlConnection sqlCon = ImportInfo.sqlConSoftware;
			// Close on an already closed SqlConnection does nothing, so this pair leaves the
			// shared connection open whatever its earlier state.
			sqlCon.Close();
			sqlCon.Open();

			// With FMTONLY ON the server returns column metadata but no rows, so Fill yields an
			// empty table with TBLAB's schema; the SELECT also gives the command builder the
			// columns it needs for the INSERT.
			sqlCmd_AB = new SqlCommand("SET FMTONLY ON;SELECT * FROM TBLAB;SET FMTONLY OFF;", sqlCon);
			sqlDa_AB = new SqlDataAdapter(sqlCmd_AB);
			sqlCBuilder_AB = new SqlCommandBuilder(sqlDa_AB);
			// Passing true names the insert parameters after the columns; only an insert command
			// is set because every row reaching Update is a newly added one.
			sqlDa_AB.InsertCommand = sqlCBuilder_AB.GetInsertCommand(true);
			
			// The connection is already open, so Fill uses it as is and leaves it open.
			sqlDa_AB.Fill(sqlDs_AB, "sqlTbl_AB");
			if (sqlDs_AB != null && sqlDs_AB.Tables.Count > 0)
			{
				sqlTbl_AB = sqlDs_AB.Tables[0];
				dvSql_AB = sqlTbl_AB.DefaultView;
			}
		}

		private void FillOldTaxInfo()
		{
			ImportInfo.ReportProgress(3, "Retrieving AB Data from Old Tax Software");
			string sOldPath;
			// The table and folder suffix is the two-digit year plus 10: 2024 gives 24, then 34,
			// so the table is AB934 in folder Database\Data934. A year of 2000 or less is not
			// reduced, e.g. 1999 gives 2009 and AB92009.
			int iYear = ImportInfo.iSoftwareYear;
			if(iYear > 2000)
			{
				iYear -= 2000;
			}
			iYear += 10;

			OldTblName = "AB9" + iYear.ToString();
			sOldPath = "Database\\Data9" + iYear.ToString();
			// A separator is added only when the configured path lacks a trailing backslash, so
			// C:\Old and C:\Old\ both yield C:\Old\Database\Data934.
			if(!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
			{
				sOldPath = "\\" + sOldPath;
			}
			sOldPath = ImportInfo.sSoftwareOldPath + sOldPath;

			oleCon_AB = ImportCommonFunctions.GetFoxConn(sOldPath);
			oleCon_AB.Open();
			// The finally closes the connection even when the table is missing or Fill fails; the
			// exception still goes on to Import uncaught.
			try
			{
				oleCmd_AB = new OleDbCommand("Select * from  " + OldTblName, oleCon_AB);
				oleDa_AB = new OleDbDataAdapter(oleCmd_AB);
				// The whole old table is loaded here; Import narrows it per client through
				// oleDv_AB.RowFilter.
				oleDa_AB.Fill(oleDs_AB, OldTblName);
				if (oleDs_AB != null && oleDs_AB.Tables.Count > 0)
				{
					oleTbl_AB = oleDs_AB.Tables[0];
					oleDv_AB = oleTbl_AB.DefaultView;
				}
			}
			finally
			{
				oleCon_AB.Close();
			}
		}

		/// <summary>
		/// Must be called after Import. Runs inside the caller's transaction and returns true
		/// whenever it finishes; a database error throws instead of returning false, which leaves
		/// commit or rollback to the caller.
		/// </summary>
		public bool UpdateData(SqlTransaction sqlT)
		{
			// The adapter's commands must carry sqlT, because a SqlCommand run on a connection
			// with a pending local transaction but no Transaction set throws.
			ImportInfo.AssignTransaction(sqlDa_AB, sqlT);
			SqlCommand sqlDelCommand = new SqlCommand();
			sqlDelCommand.Connection = ImportInfo.sqlConSoftware;
			sqlDelCommand.Transaction = sqlT;
			// Deleting before the insert means the new rows replace, rather than add to, the TblAB
			// rows of the clients in ImportInfo.sPartyNewList; the list text is placed into the IN
			// clause as given.
			sqlDelCommand.CommandText = "delete from TblAB where clientid IN (" + ImportInfo.sPartyNewList + ")";
			sqlDelCommand.ExecuteNonQuery();
			// sqlTbl_AB holds only Added rows, since rows deleted during Import were Added ones
			// and left the table, so Update issues only INSERTs through the builder's command.
			sqlDa_AB.Update(sqlTbl_AB);
			ImportInfo.SetErrorTrack(sqlTbl_AB);
			return true;
		}
	}
}
