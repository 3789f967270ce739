using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace BrariVia
{
    /// <summary>
    /// The database consistency check (DBCC CHECKDB) before a backup, and the repair of a database found corrupt.
    /// Connects to master of the DBServer of the settings.
    /// </summary>
    public class ClsDbBackup
    {
        public ClsDbBackup() { }

        public ClsDbBackup(bool showMessages) { }

        static SqlConnection Master()
        {
            bool integrated = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
            return new SqlConnection("Initial Catalog=master; Data Source=" + ConfigurationManager.AppSettings["DBServer"] + ";"
                + (integrated ? "Integrated security=SSPI;" : ("user id=" + ConfigurationManager.AppSettings["UID"] + "; password=" + ConfigurationManager.AppSettings["BELVANEX"] + ";")) + "pooling=false");
        }

        static string Quote(string db) { return "[" + db.Replace("]", "]]") + "]"; }

        /// <summary>"OK" when DBCC CHECKDB passes; an error thrown by the check reaches the caller.</summary>
        public string ExecDBCC_CheckDB(string DatabaseName)
        {
            using (SqlConnection cn = Master())
            {
                cn.Open();
                new SqlCommand("DBCC CHECKDB(" + Quote(DatabaseName) + ")", cn) { CommandTimeout = 6000 }.ExecuteNonQuery();
            }
            return "OK";
        }

        /// <summary>"OK" when DBCC CHECKDB passes, "ERROR" when it finds the database corrupt.</summary>
        public string ExecDBCC_WithoutRepair(string DatabaseName)
        {
            try { return ExecDBCC_CheckDB(DatabaseName); }
            catch (SqlException) { return "ERROR"; }
        }

        /// <summary>Takes the database to single-user mode, repairs it (repair_allow_data_loss) and returns it to multi-user mode.</summary>
        public void RepairDatabase(string DatabaseName, SqlConnection cn)
        {
            string db = Quote(DatabaseName);
            SqlCommand cmd = new SqlCommand { Connection = cn, CommandTimeout = 6000 };
            bool single = false;
            try
            {
                cmd.CommandText = "ALTER DATABASE " + db + " SET EMERGENCY"; cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER DATABASE " + db + " SET single_user"; cmd.ExecuteNonQuery();
                single = true;
                cmd.CommandText = "DBCC checkdb (" + db + ", repair_allow_data_loss)"; cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER DATABASE " + db + " SET multi_user"; cmd.ExecuteNonQuery();
            }
            catch (SqlException)
            {
                if (single)
                {
                    if (cn.State == ConnectionState.Closed) cn.Open();
                    new SqlCommand("ALTER DATABASE " + db + " SET multi_user", cn).ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>Where a query of the main database goes: dataConnSQL(ServerSQLName, 0) is the main database (SoftId 0, year 0).</summary>
    internal static class dataConfig
    {
        internal static class dbDBLocation
        {
            internal const int ServerSQLName = 0;
        }
    }
}
