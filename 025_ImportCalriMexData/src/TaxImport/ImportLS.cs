/*
 * Copies LS records from an old tax database, read through an OleDb connection from
 * ImportCommonFunctions.GetFoxConn, into the SQL Server table TblLoss for each client listed in
 * ImportInfo.tblImportLog. Import first loads the empty TblLoss schema (FillSQLInfo) and the whole
 * old LS table (FillOldTaxInfo), then for each log row finds the old record by its import code and
 * has ImportRow build a new row under the save code. Nothing reaches the server until UpdateData
 * runs with a transaction: it deletes the listed clients' existing TblLoss rows and then inserts
 * the rows built here. Import must therefore run before UpdateData, because the adapter and table
 * are created in FillSQLInfo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace ImportCalriMexData.TaxImport
{
class ImportLS
{
/// <summary>
/// sCodeForImport and sCodeForSave hold the current log row's codes; ImportRow reads sCodeForSave
/// and the catch in Import logs sCodeForImport, so both must be set before those run.
/// </summary>
private DataSet oleDs_LS = new DataSet(); private DataSet sqlDs_LS = new DataSet(); private string sCodeForImport = string.Empty; private string sCodeForSave = String.Empty; //######## Declare OleDb variables ########
OleDbConnection oleCon_LS; OleDbDataAdapter oleDa_LS; OleDbCommand oleCmd_LS; DataTable oleTbl_LS;
DataView oleDv_LS;DataRowView oleDrv_LS;
//######## Declare OleDb variables Over ########

private string OldTblName = String.Empty;
//######## Declare Sql variables ########
SqlDataAdapter sqlDa_LS;SqlCommand sqlCmd_LS;SqlCommandBuilder sqlCBuilder_LS;DataTable sqlTbl_LS;DataView dvSql_LS; //######## Declare Sql variables Over ########
//######## Import in Function ########

public string Import()
{
// FillSQLInfo must come first so that sqlTbl_LS exists before any row is removed from or added to
// it.
FillSQLInfo();FillOldTaxInfo();
ImportInfo.ReportProgress(3,"Importing LS Data"); ImportInfo.WriteLog("Importing LS Data",true);
// If the old table has no rows, no client is imported, but the completion message is still logged.
if(oleDv_LS.Count>0){
for(int i=0;i<ImportInfo.tblImportLog.Rows.Count;i++){
try{
sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString(); sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
// Because the schema-only fill leaves sqlTbl_LS empty, this filter can only match rows added
// earlier in this run, such as when two log rows share a save code, so each client ends with at
// most one new row. Doubling quotes keeps the filter valid; for example, a code of O'B becomes
// 'O''B'.
DataView dv_t = sqlTbl_LS.DefaultView;dv_t.RowFilter="clientid='"+sCodeForSave.Replace("'","''")+"'";
// Each delete shrinks the view, so index 0 is removed repeatedly until the view is empty.
while(dv_t.Count>0){dv_t.Delete(0);}
// Only the first old row matching the import code is copied, and any further matches are ignored.
oleDv_LS.RowFilter = "CodeNo='"+sCodeForImport.Replace("'","''")+"'";
if(oleDv_LS.Count>0){ImportRow(oleDv_LS[0].Row);}
}catch(Exception ex){
ImportInfo.WriteLog("Error In Code " + sCodeForImport,true);
ImportInfo.WriteLog(ex.Message,false);
ImportInfo.WriteLog(ex.StackTrace,false);
}
}
}
ImportInfo.WriteLog("LS Import Completed",true);
// The method always returns an empty string, so the caller learns of per-client errors only from
// the log.
return "";
}

/// <summary>
/// Builds one TblLoss row from an old LS row by copying columns by name, converting each value
/// through ImportTax.Cstr, cInt or cDate. A column missing from the old table throws an exception,
/// which is caught in Import. The row is left in the Added state, so UpdateData inserts it.
/// </summary>
private void ImportRow(DataRow dro)
{
DataRow sqlDroN;
sqlDroN = sqlTbl_LS.NewRow();
sqlDroN["ClientId"]=sCodeForSave;
sqlDroN["Manual"]=ImportTax.Cstr(dro["Manual"]);
sqlDroN["LSHPC"]=ImportTax.cInt(dro["LSHPC"]);
sqlDroN["LSLHC"]=ImportTax.cInt(dro["LSLHC"]);
sqlDroN["LSCGC"]=ImportTax.cInt(dro["LSCGC"]);
sqlDroN["LSBS1"]=ImportTax.cInt(dro["LSBS1"]);
sqlDroN["LSBS2"]=ImportTax.cInt(dro["LSBS2"]);
sqlDroN["LSBS3"]=ImportTax.cInt(dro["LSBS3"]);
sqlDroN["LSBS4"]=ImportTax.cInt(dro["LSBS4"]);
sqlDroN["LSBS5"]=ImportTax.cInt(dro["LSBS5"]);
sqlDroN["LSBS6"]=ImportTax.cInt(dro["LSBS6"]);
sqlDroN["LSBS7"]=ImportTax.cInt(dro["LSBS7"]);
sqlDroN["LSBS8"]=ImportTax.cInt(dro["LSBS8"]);
sqlDroN["LSBSA1"]=ImportTax.cInt(dro["LSBSA1"]);
sqlDroN["LSBSA2"]=ImportTax.cInt(dro["LSBSA2"]);
sqlDroN["LSBSA3"]=ImportTax.cInt(dro["LSBSA3"]);
sqlDroN["LSBSA4"]=ImportTax.cInt(dro["LSBSA4"]);
sqlDroN["LSBSA5"]=ImportTax.cInt(dro["LSBSA5"]);
sqlDroN["LSBSA6"]=ImportTax.cInt(dro["LSBSA6"]);
sqlDroN["LSBSA7"]=ImportTax.cInt(dro["LSBSA7"]);
sqlDroN["LSBSA8"]=ImportTax.cInt(dro["LSBSA8"]);
sqlDroN["LSCG1"]=ImportTax.cInt(dro["LSCG1"]);
sqlDroN["LSCG2"]=ImportTax.cInt(dro["LSCG2"]);
sqlDroN["LSCG3"]=ImportTax.cInt(dro["LSCG3"]);
sqlDroN["LSCG4"]=ImportTax.cInt(dro["LSCG4"]);
sqlDroN["LSCG5"]=ImportTax.cInt(dro["LSCG5"]);
sqlDroN["LSCG6"]=ImportTax.cInt(dro["LSCG6"]);
sqlDroN["LSCG7"]=ImportTax.cInt(dro["LSCG7"]);
sqlDroN["LSCG8"]=ImportTax.cInt(dro["LSCG8"]);
sqlDroN["LSCGA1"]=ImportTax.cInt(dro["LSCGA1"]);
sqlDroN["LSCGA2"]=ImportTax.cInt(dro["LSCGA2"]);
sqlDroN["LSCGA3"]=ImportTax.cInt(dro["LSCGA3"]);
sqlDroN["LSCGA4"]=ImportTax.cInt(dro["LSCGA4"]);
sqlDroN["LSCGA5"]=ImportTax.cInt(dro["LSCGA5"]);
sqlDroN["LSCGA6"]=ImportTax.cInt(dro["LSCGA6"]);
sqlDroN["LSCGA7"]=ImportTax.cInt(dro["LSCGA7"]);
sqlDroN["LSCGA8"]=ImportTax.cInt(dro["LSCGA8"]);
sqlDroN["LSDP1"]=ImportTax.cInt(dro["LSDP1"]);
sqlDroN["LSDP2"]=ImportTax.cInt(dro["LSDP2"]);
sqlDroN["LSDP3"]=ImportTax.cInt(dro["LSDP3"]);
sqlDroN["LSDP4"]=ImportTax.cInt(dro["LSDP4"]);
sqlDroN["LSDP5"]=ImportTax.cInt(dro["LSDP5"]);
sqlDroN["LSDP6"]=ImportTax.cInt(dro["LSDP6"]);
sqlDroN["LSDP7"]=ImportTax.cInt(dro["LSDP7"]);
sqlDroN["LSDP8"]=ImportTax.cInt(dro["LSDP8"]);
sqlDroN["LSHP1"]=ImportTax.cInt(dro["LSHP1"]);
sqlDroN["LSHP2"]=ImportTax.cInt(dro["LSHP2"]);
sqlDroN["LSHP3"]=ImportTax.cInt(dro["LSHP3"]);
sqlDroN["LSHP4"]=ImportTax.cInt(dro["LSHP4"]);
sqlDroN["LSHP5"]=ImportTax.cInt(dro["LSHP5"]);
sqlDroN["LSHP6"]=ImportTax.cInt(dro["LSHP6"]);
sqlDroN["LSHP7"]=ImportTax.cInt(dro["LSHP7"]);
sqlDroN["LSHP8"]=ImportTax.cInt(dro["LSHP8"]);
sqlDroN["LSHPA1"]=ImportTax.cInt(dro["LSHPA1"]);
sqlDroN["LSHPA2"]=ImportTax.cInt(dro["LSHPA2"]);
sqlDroN["LSHPA3"]=ImportTax.cInt(dro["LSHPA3"]);
sqlDroN["LSHPA4"]=ImportTax.cInt(dro["LSHPA4"]);
sqlDroN["LSHPA5"]=ImportTax.cInt(dro["LSHPA5"]);
sqlDroN["LSHPA6"]=ImportTax.cInt(dro["LSHPA6"]);
sqlDroN["LSHPA7"]=ImportTax.cInt(dro["LSHPA7"]);
sqlDroN["LSHPA8"]=ImportTax.cInt(dro["LSHPA8"]);
// The LSRT1 to LSRT8 columns are the only ones converted with cDate; every column after ClientId
// except Manual goes through cInt.
sqlDroN["LSRT1"]=ImportTax.cDate(dro["LSRT1"]);
sqlDroN["LSRT2"]=ImportTax.cDate(dro["LSRT2"]);
sqlDroN["LSRT3"]=ImportTax.cDate(dro["LSRT3"]);
sqlDroN["LSRT4"]=ImportTax.cDate(dro["LSRT4"]);
sqlDroN["LSRT5"]=ImportTax.cDate(dro["LSRT5"]);
sqlDroN["LSRT6"]=ImportTax.cDate(dro["LSRT6"]);
sqlDroN["LSRT7"]=ImportTax.cDate(dro["LSRT7"]);
sqlDroN["LSRT8"]=ImportTax.cDate(dro["LSRT8"]);
sqlDroN["LSLG1"]=ImportTax.cInt(dro["LSLG1"]);
sqlDroN["LSLG2"]=ImportTax.cInt(dro["LSLG2"]);
sqlDroN["LSLG3"]=ImportTax.cInt(dro["LSLG3"]);
sqlDroN["LSLG4"]=ImportTax.cInt(dro["LSLG4"]);
sqlDroN["LSLG5"]=ImportTax.cInt(dro["LSLG5"]);
sqlDroN["LSLG6"]=ImportTax.cInt(dro["LSLG6"]);
sqlDroN["LSLG7"]=ImportTax.cInt(dro["LSLG7"]);
sqlDroN["LSLG8"]=ImportTax.cInt(dro["LSLG8"]);
sqlDroN["LSLGA1"]=ImportTax.cInt(dro["LSLGA1"]);
sqlDroN["LSLGA2"]=ImportTax.cInt(dro["LSLGA2"]);
sqlDroN["LSLGA3"]=ImportTax.cInt(dro["LSLGA3"]);
sqlDroN["LSLGA4"]=ImportTax.cInt(dro["LSLGA4"]);
sqlDroN["LSLGA5"]=ImportTax.cInt(dro["LSLGA5"]);
sqlDroN["LSLGA6"]=ImportTax.cInt(dro["LSLGA6"]);
sqlDroN["LSLGA7"]=ImportTax.cInt(dro["LSLGA7"]);
sqlDroN["LSLGA8"]=ImportTax.cInt(dro["LSLGA8"]);
sqlDroN["LSCUHPSL"]=ImportTax.cInt(dro["LSCUHPSL"]);
sqlDroN["LSCUHPBP"]=ImportTax.cInt(dro["LSCUHPBP"]);
sqlDroN["LSCUHPSH"]=ImportTax.cInt(dro["LSCUHPSH"]);
sqlDroN["LSCUHPLH"]=ImportTax.cInt(dro["LSCUHPLH"]);
sqlDroN["LSCUHPOS"]=ImportTax.cInt(dro["LSCUHPOS"]);
sqlDroN["LSCUBPSL"]=ImportTax.cInt(dro["LSCUBPSL"]);
sqlDroN["LSCUBPHP"]=ImportTax.cInt(dro["LSCUBPHP"]);
sqlDroN["LSCUBPSH"]=ImportTax.cInt(dro["LSCUBPSH"]);
sqlDroN["LSCUBPLH"]=ImportTax.cInt(dro["LSCUBPLH"]);
sqlDroN["LSCUBPOS"]=ImportTax.cInt(dro["LSCUBPOS"]);
sqlDroN["LSCUOSSL"]=ImportTax.cInt(dro["LSCUOSSL"]);
sqlDroN["LSCUOSHP"]=ImportTax.cInt(dro["LSCUOSHP"]);
sqlDroN["LSCUOSBP"]=ImportTax.cInt(dro["LSCUOSBP"]);
sqlDroN["LSCUOSSH"]=ImportTax.cInt(dro["LSCUOSSH"]);
sqlDroN["LSCUOSLH"]=ImportTax.cInt(dro["LSCUOSLH"]);
sqlDroN["LSBPA1"]=ImportTax.cInt(dro["LSBPA1"]);
sqlDroN["LSBPA2"]=ImportTax.cInt(dro["LSBPA2"]);
sqlDroN["LSBPA3"]=ImportTax.cInt(dro["LSBPA3"]);
sqlDroN["LSBPA4"]=ImportTax.cInt(dro["LSBPA4"]);
sqlDroN["LSBPA5"]=ImportTax.cInt(dro["LSBPA5"]);
sqlDroN["LSBPA6"]=ImportTax.cInt(dro["LSBPA6"]);
sqlDroN["LSBPA7"]=ImportTax.cInt(dro["LSBPA7"]);
sqlDroN["LSBPA8"]=ImportTax.cInt(dro["LSBPA8"]);
sqlDroN["LSDPA1"]=ImportTax.cInt(dro["LSDPA1"]);
sqlDroN["LSDPA2"]=ImportTax.cInt(dro["LSDPA2"]);
sqlDroN["LSDPA3"]=ImportTax.cInt(dro["LSDPA3"]);
sqlDroN["LSDPA4"]=ImportTax.cInt(dro["LSDPA4"]);
sqlDroN["LSDPA5"]=ImportTax.cInt(dro["LSDPA5"]);
sqlDroN["LSDPA6"]=ImportTax.cInt(dro["LSDPA6"]);
sqlDroN["LSDPA7"]=ImportTax.cInt(dro["LSDPA7"]);
sqlDroN["LSDPA8"]=ImportTax.cInt(dro["LSDPA8"]);
sqlDroN["LSCGLSPR"]=ImportTax.cInt(dro["LSCGLSPR"]);
sqlDroN["LSBSC"]=ImportTax.cInt(dro["LSBSC"]);
   sqlTbl_LS.Rows.Add(sqlDroN);
}
//######## Fill Data From Sql Server For Loss ########
private void FillSQLInfo()
{
// The shared connection is closed and then reopened, so it is open here whatever state it was in
// before.
SqlConnection cn = ImportInfo.sqlConSoftware;cn.Close();cn.Open();
// FMTONLY makes the server return only column metadata, so Fill builds the TblLoss columns without
// loading any existing rows.
sqlCmd_LS = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblLoss;SET FMTONLY OFF;",cn);
sqlDa_LS = new SqlDataAdapter(sqlCmd_LS);sqlCBuilder_LS = new SqlCommandBuilder(sqlDa_LS);
// Only an insert command is assigned, which is enough because every row in the table is newly
// added. The argument true makes its parameters use column names.
sqlDa_LS.InsertCommand = sqlCBuilder_LS.GetInsertCommand(true);sqlDa_LS.Fill(sqlDs_LS,"sqlTbl_LS");
if(sqlDs_LS!=null && sqlDs_LS.Tables.Count>0){sqlTbl_LS = sqlDs_LS.Tables[0];dvSql_LS = sqlTbl_LS.DefaultView;}
}

private void FillOldTaxInfo()
{
ImportInfo.ReportProgress(3,"Retrieving LS Data from Old Tax Software");
string Path ="";Int32 FYear;FYear = ImportInfo.iSoftwareYear;

// For example, an iSoftwareYear of 2008 becomes 8 and then 18, which gives the table LS918 in the
// folder Database\Data918. A year of 2000 or earlier is not reduced first, so 5 becomes 15.
if(FYear>2000){FYear-=2000;}FYear+=10;//Increasing Tax Year by 10, Because Base year in Both Software is different...

OldTblName = "LS9" + FYear.ToString();Path = "Database\\Data9" + FYear.ToString();
// A separating backslash is added only when the base path does not already end with one.
if(!ImportInfo.sSoftwareOldPath.EndsWith("\\")){Path = "\\" + Path;}Path = ImportInfo.sSoftwareOldPath + Path;



// The connection is opened before the try block, so the finally block runs only when the open has
// succeeded.
oleCon_LS = ImportCommonFunctions.GetFoxConn(Path); oleCon_LS.Open();
try{
oleCmd_LS = new OleDbCommand("Select * from  " + OldTblName,oleCon_LS);
oleDa_LS = new OleDbDataAdapter(oleCmd_LS);oleDa_LS.Fill(oleDs_LS,OldTblName);
if(oleDs_LS!=null && oleDs_LS.Tables.Count>0){oleTbl_LS = oleDs_LS.Tables[0];oleDv_LS = oleTbl_LS.DefaultView;}
}finally{oleCon_LS.Close();}
}
public bool UpdateData(SqlTransaction sqlT)
{
// The adapter and sqlT are passed to ImportInfo.AssignTransaction before any command runs in this
// method.
ImportInfo.AssignTransaction(sqlDa_LS,sqlT);
SqlCommand c = new SqlCommand();c.Connection = ImportInfo.sqlConSoftware;c.Transaction=sqlT;
// Existing rows for every client in sPartyNewList are deleted before the insert, so that
// reimported clients do not get duplicate TblLoss rows. The list is concatenated as-is into the IN
// clause, so it must already be a formatted SQL value list.
c.CommandText = "delete from TblLoss where clientid IN ("+ImportInfo.sPartyNewList+")";
c.ExecuteNonQuery();
// Update sends only the rows added by ImportRow. The method returns true whenever no exception is
// thrown, and any failure propagates to the caller holding the transaction.
sqlDa_LS.Update(sqlTbl_LS);ImportInfo.SetErrorTrack(sqlTbl_LS);
return true;
}
}
}
