/*
 * Reads one client's records, matched on codeno, from a set of Visual FoxPro tables into a DataSet
 * for one financial year. The constructor takes the year and the software path from the web
 * session and opens client-database handles for that year. SaveTransaction points the shared
 * FoxPro connection at the year's data folder through SetConnection and MakeConnectionFox, then
 * loads each listed table through getvfptable inside a transaction on the client database. A
 * failed read is reported through ErrorData and a false result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Data.SqlClient;

namespace ImportSoftwareData.ImportOldData
{
    public class TAXTransaction
    {
        OleDbConnection ConFox;
        Database datadb;
        Database db;
        string IsSalary;
        string FoxTable;
        string FinancialYear;
        string CompuTaxPath;
        public string ErrorData;

        string sCodeForImport;
        string sCodeForSave;
        CalriMex.Function.Function Fun = new CalriMex.Function.Function();
        DataSet Taxds;
        string[] foxtbl1;
        string[] foxtbl2;
    
        //Constructor
        public TAXTransaction(OleDbConnection oldDbCon)
        {
            this.ConFox = oldDbCon;
            // Requires an active HTTP session holding FinancialYear. Its first four characters
            // must parse as a year, because they pick the client database here and, later, the
            // FoxPro folder and the table-name suffixes.
            FinancialYear = HttpContext.Current.Session["FinancialYear"].ToString();
            datadb = new CalriMex.Function.Function().GetDatabaseConnection(CalriMex.CommFunctions.DataConnCategory.ClientDB, Convert.ToInt16(FinancialYear.Substring(0, 4)));
            db = new CalriMex.Function.Function().GetDatabaseConnection(CalriMex.CommFunctions.DataConnCategory.ClientDB, Convert.ToInt16(FinancialYear.Substring(0, 4)));
            // SwPath is the root under which SetConnection looks for the "\database\data9.."
            // folders.
            CompuTaxPath = HttpContext.Current.Session["SwPath"].ToString();
        }

        //Method for Saving data
        public Boolean SaveTransaction(string ImportCode, string SaveCode)
        {
            sCodeForImport = ImportCode;
            sCodeForSave = SaveCode;
            Taxds = new DataSet();
            // Must run before the table reads, since getvfptable queries through ConFox, which
            // SetConnection opens on the year's folder.
            SetConnection(FinancialYear.ToString().Substring(0, 4));
            // Tables in this first list are read with tbltype 0, so their names get the year
            // suffix; tables in the second list are read by their bare names.
            foxtbl1 = new string[] { "AA", "AD", "ADTX", "AN", "AR", "BL", "BLAN", "BP", "BS", "CG", "CH", "CT", "DP", "DU", "F49A", "F49BP", "F49PR", "FR", "FX", "HD", "HH", "HP", "LC", "LG", "LS", "MN", "NT", "OS", "PB", "PG", "PL", "PM", "PR", "PT", "RM", "SG", "SH", "SL", "SS", "SZ", "WBL", "WPL" };
            foxtbl2 = new string[] { "ANNSL", "CHSLDT", "FOFFICE", "FR16", "FR24", "FR24A", "FR24B", "FR29", "FR61MA", "FR61PM", "FR61TA", "JOINTP", "RETUANN", "RETUBALPL", "RETUBL", "RETUDED", "RETUFB", "RETUOI", "RETUOTHER" };
            int i;
           
              DbConnection con = datadb.CreateConnection();
            con.Open();

            //Transaction begin
            DbTransaction exectrans = con.BeginTransaction();

            try
            {
                try
                {
                    i = 0;
                    i = 0;
                    for (i = 0; i <= foxtbl1.Length - 1; i++)
                    {
                        Taxds.Tables.Add(getvfptable(foxtbl1[i], ImportCode, 0));
                    }
                    i = 0;
                    for (i = 0; i <= foxtbl2.Length - 1; i++)
                    {
                        Taxds.Tables.Add(getvfptable(foxtbl2[i], ImportCode, 1));
                    }
                    string keydatads = Taxds.GetXml();
                    exectrans.Commit();
                }
                catch (Exception exp)
                {
                    // If any read fails, its message is kept in ErrorData, the transaction is
                    // rolled back and false is returned; the finally block still closes the
                    // connection.
                    ErrorData = exp.Message;
                    exectrans.Rollback();
                    return false;
                }
            }
            finally
            {
                con.Close();
            }

            return true;
        }

        //Methot to get Selected Record from Table
        private DataTable getvfptable(string tblnm, string ImportCode, int tbltype)
        {
            string foxtblnm;
            if (tbltype == 0)
            {
                // The table name is the base name + "9" + the year suffix used for the folder. For
                // example, FinancialYear "2015..." gives "AA925" and "2005..." gives "AA905".
                foxtblnm = tblnm + "9" + (Convert.ToInt32(FinancialYear.ToString().Substring(0, 4)) <= 2006 ? FinancialYear.ToString().Substring(2, 2) : Convert.ToString(Convert.ToInt32(FinancialYear.ToString().Substring(2, 2)) + 10));
            }
            else
            {
                foxtblnm = tblnm;
            }
            DataSet ds = new DataSet();
            OleDbDataAdapter dbadapter = new OleDbDataAdapter();
            // The table name is joined into the query text, while the code number goes in as a
            // positional OleDb parameter. A null ImportCode is sent as DBNull.
            dbadapter.SelectCommand = new OleDbCommand("select * from '" + foxtblnm + "' where codeno=?", ConFox);
            dbadapter.SelectCommand.Parameters.AddWithValue("codeno", (object)ImportCode ?? DBNull.Value);
            // Filling under tblnm gives the result the base name, so tables in Taxds carry names
            // like "AA" rather than the suffixed file name.
            dbadapter.Fill(ds, tblnm);
            DataTable tempdt = ds.Tables[0];
            ds = null;
            // A copy is returned because a DataTable that still belongs to one DataSet cannot be
            // added to another, as SaveTransaction does.
            return tempdt.Copy();
        }

        //Method for Connection Setting
        private void SetConnection(string mYear)
        {
            // Years up to 2006 use the two-digit year as the folder suffix, and later years add 10
            // to it. For example, "2005..." opens "\database\data905" and "2007..." opens
            // "\database\data917".
            if (System.Convert.ToInt32(mYear) <= 2006)
            { 
                MakeConnectionFox(CompuTaxPath + "\\database\\data9" + FinancialYear.ToString().Substring(2, 2));
            }
            else
            { 
                mYear = System.Convert.ToString(Convert.ToInt32(FinancialYear.ToString().Substring(2, 2)) + 10);
                int finaltax = Convert.ToInt32(FinancialYear.ToString().Substring(2, 2)) + 10;  
                MakeConnectionFox(CompuTaxPath + "\\database\\data9" + System.Convert.ToString(finaltax));
            }
        }

       //Function to Make Connection
        private void MakeConnectionFox(String CompuTaxPath)
        {
            // The string is set and the connection opened only while it is closed. An already open
            // connection is left as it is and keeps the folder it was first opened on; Mode=Read
            // opens it for reading.
            if (ConFox.State.ToString() == "Closed")
            {
                ConFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source="+ CompuTaxPath + ";Mode=Read;Password=;Collating Sequence=MACHINE";
                ConFox.Open();
            }
        }

    }
}
