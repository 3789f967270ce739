/*
 * Sends uploaded rows to SQL Server for one code number and financial year fixed when the handler
 * is built. Each public method runs the same three steps: it calls the utility stored procedure
 * with an odd dispatch value, bulk-copies the caller's DataTable into a tempdb table, then calls
 * the procedure again with the next even dispatch value. The Form 26AS path uses dispatches 1 and
 * 2 keyed by a part name, and the accounts path uses 3 and 4 keyed by a tax ledger name. The copy
 * always sits between the two procedure calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using RenveVel;

public class Form26DataHandler : BankRecon.Utils
{
    string vCodeno         = String.Empty;
    int    vFinancialyear  = 0;

    public Form26DataHandler(string pCodeno, int pFinancialyear)
    {
        this.vCodeno        = pCodeno;
        this.vFinancialyear = pFinancialyear;
    }

    /// <summary>
    /// The table must hold every source column named in the mappings below, or SqlBulkCopy throws.
    /// The ref reference is never reassigned here.
    /// </summary>
    public void DeleteForm26ASExistingData(ref DataTable  tableUSR, string pPartName)
    {
        using (SqlConnection conn = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
        {
            conn.Open();

            //-- To create tempdb table
            SqlCommand cmmd  = new SqlCommand("usp_indus_F26AsRecon_util", conn);
            cmmd.CommandType = CommandType.StoredProcedure;
            // Dispatch 1 selects the first action of the shared procedure for this method, and
            // @partname narrows it to one part.
            cmmd.Parameters.Add(new SqlParameter("@dispatch", 1));
            cmmd.Parameters.Add(new SqlParameter("@codeno", vCodeno));
            cmmd.Parameters.Add(new SqlParameter("@partname", pPartName));
            cmmd.Parameters.Add(new SqlParameter("@finyear", vFinancialyear));
            cmmd.ExecuteNonQuery();

            // This copy is built on the already open conn, so it runs in the same session as the
            // two procedure calls.
            using (SqlBulkCopy bc = new SqlBulkCopy(conn))
            {
                bc.DestinationTableName = "tempdb.dbo.tbl_indus_F26AsRecon_TdsTcsData_tmp";
                // Mapping
                bc.ColumnMappings.Add("Codeno",         "Codeno");
                bc.ColumnMappings.Add("Finyear",        "Finyear");
                bc.ColumnMappings.Add("Partname",       "Partname");
                bc.ColumnMappings.Add("SrNo",           "Srno");
                bc.ColumnMappings.Add("Name",           "Name");
                bc.ColumnMappings.Add("TAN",            "Tan");
                bc.ColumnMappings.Add("Section",        "Section");
                bc.ColumnMappings.Add("Date",           "Date");
                // Several source names differ from their destinations, such as Amt to Amount and
                // TotalTDS to TdsTcs, so renaming a DataTable column means changing the left side
                // here.
                bc.ColumnMappings.Add("Amt",            "Amount");
                bc.ColumnMappings.Add("TotalTDS",       "TdsTcs");
                bc.ColumnMappings.Add("TDSDeposit",     "TdsTcsDeposited");
                bc.ColumnMappings.Add("BookStatu",      "BookingStatus");
                bc.ColumnMappings.Add("BookDate",       "BookingDate");
                bc.ColumnMappings.Add("Remark",         "Remark");
                // If WriteToServer throws, the dispatch 2 call is skipped and the using block
                // disposes the connection.
                bc.WriteToServer(tableUSR);
            }

            //-- To delete rows from table
            cmmd             = new SqlCommand("usp_indus_F26AsRecon_util", conn);
            cmmd.CommandType = CommandType.StoredProcedure;
            // Dispatch 2 repeats the code number, part name and year given to dispatch 1.
            cmmd.Parameters.Add(new SqlParameter("@dispatch", 2));
            cmmd.Parameters.Add(new SqlParameter("@codeno", vCodeno));
            cmmd.Parameters.Add(new SqlParameter("@partname", pPartName));
            cmmd.Parameters.Add(new SqlParameter("@finyear", vFinancialyear));
            cmmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// This follows the same three steps as the method above, with a tax ledger name in place of
    /// the part name.
    /// </summary>
    public void DeleteAccountsExistingData(ref DataTable tableAcntUsr, string TaxLedgerName)
    {
        using (SqlConnection conn = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
        {
            conn.Open();

            //-- To create tempdb table
            SqlCommand cmmd = new SqlCommand("usp_indus_F26AsRecon_util", conn);
            cmmd.CommandType = CommandType.StoredProcedure;
            cmmd.Parameters.Add(new SqlParameter("@dispatch", 3));
            cmmd.Parameters.Add(new SqlParameter("@codeno", vCodeno));
            cmmd.Parameters.Add(new SqlParameter("@finyear", vFinancialyear));
            cmmd.Parameters.Add(new SqlParameter("@taxLedgerName", TaxLedgerName));
            cmmd.ExecuteNonQuery();

            // This copy is built from the connection string, so it opens a separate connection
            // instead of using conn, with default options.
            using (SqlBulkCopy bc = new SqlBulkCopy(RenveVel.IXVIVIOUtil.ConnectionString, SqlBulkCopyOptions.Default))
            {
                bc.DestinationTableName = "tempdb.dbo.tbl_indus_F26AsRecon_AccountsData_tmp";
                // Mapping
                bc.ColumnMappings.Add("Codeno",             "Codeno");
                bc.ColumnMappings.Add("Date",               "Date");
                bc.ColumnMappings.Add("Name",               "Name");
                bc.ColumnMappings.Add("Gstin",              "Gstin");
                bc.ColumnMappings.Add("tradeName",          "tradeName");
                bc.ColumnMappings.Add("legalName",          "legalName");
                bc.ColumnMappings.Add("BelongsTo",          "BelongsTo");
                bc.ColumnMappings.Add("VchType",            "VchType");
                bc.ColumnMappings.Add("VchNo",              "VchNo");
                bc.ColumnMappings.Add("MasterId",           "MasterId");
                bc.ColumnMappings.Add("GuId",               "GuId");
                bc.ColumnMappings.Add("TaxLedgerName",      "TaxLedgerName");
                bc.ColumnMappings.Add("TaxLedgerAmount",    "TaxLedgerAmount");
                bc.ColumnMappings.Add("TaxLedgerDrCr",      "TaxLedgerDrCr");
                // No Finyear column is mapped here, so the year reaches the server only through
                // @finyear.
                bc.WriteToServer(tableAcntUsr);
            }

            //-- To delete rows from table
            cmmd = new SqlCommand("usp_indus_F26AsRecon_util", conn);
            cmmd.CommandType = CommandType.StoredProcedure;
            // Dispatch 4 repeats the code number, year and ledger name given to dispatch 3.
            cmmd.Parameters.Add(new SqlParameter("@dispatch", 4));
            cmmd.Parameters.Add(new SqlParameter("@codeno", vCodeno));
            cmmd.Parameters.Add(new SqlParameter("@finyear", vFinancialyear));
            cmmd.Parameters.Add(new SqlParameter("@taxLedgerName", TaxLedgerName));
            cmmd.ExecuteNonQuery();
            // The using block would also dispose the connection, so this Close only ends it a step
            // earlier.
            conn.Close();
        }
    }

}
