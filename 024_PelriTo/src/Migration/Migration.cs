using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

// The data migration to the cloud (MigrationWindow, FrmMain's "Data Migration"): this office's databases are copied,
// table by table, into the cloud's databases of the same names. The cloud is the vendor's SQL Server; the setting
// CloudSQLConnectionString names it, with {0} for the database.
namespace CalriMex.Migration
{
    public delegate void ProgressTextEventHandler(ProgressChangedEventArgs e);
    public delegate void ProgressSubTitleEventHandler();
    public delegate void MigrationCompleteEventHandler();
    public delegate void StartBulkCopyProcEventHandler(int DbId, int Year);

    public static class Constants
    {
        /// <summary>This office's CMS id: the digits of the CMS user id.</summary>
        public static string CMSAssId
        {
            get { return Regex.Replace(new DBBackupRestore.Pridedor_Reflection().GetStaticProperty<string>("CalriMex.CMSSettings", "CmsUserId") ?? "", "[^0-9]", ""); }
        }

        /// <summary>The common database (CalriMex) of this office's SQL Server, from the settings every tool reads.</summary>
        public static string LocalSQLConnectionString
        {
            get
            {
                var s = ConfigurationManager.AppSettings;
                return "Initial Catalog=CalriMex; Data Source=" + s["DBServer"] + ";" + (Convert.ToBoolean(s["IntegratedSecurity"])
                    ? "Integrated security=SSPI;" : "user id=" + s["UID"] + "; password=" + s["BELVANEX"] + ";");
            }
        }

        public static string CloudSQLConnectionString { get { return ConfigurationManager.AppSettings["CloudSQLConnectionString"]; } }
    }

    public class DatabaseInfo
    {
        public int Id { get; private set; }
        public int Year { get; private set; }
        public DatabaseInfo(int Id, int Year) { this.Id = Id; this.Year = Year; }
    }

    public class Utility
    {
        /// <summary>The CRC32 of the text's UTF-8 bytes, in hex.</summary>
        public string GetCRC32Hash(string text)
        {
            string hash = string.Empty;
            foreach (byte b in new Force.Crc32.Crc32Algorithm().ComputeHash(System.Text.Encoding.UTF8.GetBytes(text ?? "")))
                hash += b.ToString("x2");
            return hash;
        }
    }

    /// <summary>The migration task of this office, kept in the cloud's CalriMex database (tblDataMigration).</summary>
    public class Migration
    {
        public string Error;
        string assId;

        static SqlConnection Cloud()
        {
            var con = new SqlConnection(string.Format(Constants.CloudSQLConnectionString, "CalriMex"));
            con.Open();
            return con;
        }

        /// <summary>True when this office's data has already been migrated (a finished task).</summary>
        public bool isDataMigration(string CMSAssId)
        {
            using (SqlConnection con = Cloud())
            {
                var cmd = new SqlCommand("SELECT COUNT(*) FROM tblDataMigration WHERE CMSAssId = @CMSAssId AND FinishedOn IS NOT NULL", con);
                cmd.Parameters.AddWithValue("@CMSAssId", CMSAssId);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>Registers the migration of the given products and years; false (and Error) when the cloud refuses it.</summary>
        public bool createMigrationTask(string CMSAssId, string SoftIds, string Years)
        {
            try
            {
                using (SqlConnection con = Cloud())
                {
                    var cmd = new SqlCommand("INSERT INTO tblDataMigration (CMSAssId, SoftIds, Years, StartedOn) VALUES (@CMSAssId, @SoftIds, @Years, GETDATE())", con);
                    cmd.Parameters.AddWithValue("@CMSAssId", CMSAssId);
                    cmd.Parameters.AddWithValue("@SoftIds", SoftIds ?? "");
                    cmd.Parameters.AddWithValue("@Years", Years ?? "");
                    cmd.ExecuteNonQuery();
                }
                assId = CMSAssId;
                return true;
            }
            catch (Exception ex) when (ex is SqlException || ex is InvalidOperationException || ex is ArgumentException)
            {
                Error = ex.Message;
                return false;
            }
        }

        public void finishMigrationTask()
        {
            using (SqlConnection con = Cloud())
            {
                var cmd = new SqlCommand("UPDATE tblDataMigration SET FinishedOn = GETDATE() WHERE CMSAssId = @CMSAssId AND FinishedOn IS NULL", con);
                cmd.Parameters.AddWithValue("@CMSAssId", assId ?? Constants.CMSAssId);
                cmd.ExecuteNonQuery();
            }
        }
    }

    public class TableRowsCopyStartEventArgs : EventArgs
    {
        public string TableName { get; private set; }
        public TableRowsCopyStartEventArgs(string TableName) { this.TableName = TableName; }
    }

    public class TableRowsCopiedEventArgs : EventArgs
    {
        public string TableName { get; private set; }
        public long RowsCopied { get; private set; }
        public TableRowsCopiedEventArgs(string TableName, long RowsCopied) { this.TableName = TableName; this.RowsCopied = RowsCopied; }
    }

    public class TableRowsCopyCompleteEventArgs : TableRowsCopiedEventArgs
    {
        public TableRowsCopyCompleteEventArgs(string TableName, long RowsCopied) : base(TableName, RowsCopied) { }
    }

    /// <summary>
    /// Copies one table of one of this office's databases (0: CalriMex, 99: CompuData, else the product's database
    /// of that year) into the cloud's database of the same name. OnStart lets the caller set Query (the rows to
    /// copy; all rows when empty) and Key.
    /// </summary>
    public class TableImportAsync
    {
        public delegate void Start(object sender, TableRowsCopyStartEventArgs e);
        public delegate void RowsCopied(TableRowsCopiedEventArgs e);
        public delegate void Complete(TableRowsCopyCompleteEventArgs e);
        public event Start OnStart;
        public event RowsCopied OnRowsCopied;
        public event Complete OnComplete;

        public string Key = "";
        public string Query = "";
        readonly int dbId, year;
        readonly string table;

        public TableImportAsync(int DbId, int Year, string TableName) { dbId = DbId; year = Year; table = TableName; }

        /// <summary>Runs the copy; source "client" is this office's database (the only source there is).</summary>
        public void Run(string source)
        {
            if (source != "client") throw new ArgumentException("Unknown source: " + source);
            OnStart?.Invoke(this, new TableRowsCopyStartEventArgs(table));
            string db = dbId == 0 ? "CalriMex" : dbId == 99 ? "CompuData" : null;
            using (var local = new SqlConnection(Constants.LocalSQLConnectionString))
            {
                local.Open();
                if (db == null)
                {
                    var cmd = new SqlCommand("SELECT DataBaseNm FROM tbl_co_AppDatabases WHERE SoftId = @id AND [Year] = @yr", local);
                    cmd.Parameters.AddWithValue("@id", dbId);
                    cmd.Parameters.AddWithValue("@yr", year);
                    db = Convert.ToString(cmd.ExecuteScalar());
                }
                local.ChangeDatabase(db);
                long copied = 0;
                using (var reader = new SqlCommand(string.IsNullOrEmpty(Query) ? "SELECT * FROM [" + table.Replace("]", "]]") + "]" : Query, local).ExecuteReader())
                using (var bulk = new SqlBulkCopy(string.Format(Constants.CloudSQLConnectionString, db)) { DestinationTableName = "[" + table.Replace("]", "]]") + "]", NotifyAfter = 1000 })
                {
                    bulk.SqlRowsCopied += (s, e) => { copied = e.RowsCopied; OnRowsCopied?.Invoke(new TableRowsCopiedEventArgs(table, copied)); };
                    bulk.WriteToServer(reader);
                }
                using (var count = new SqlConnection(string.Format(Constants.CloudSQLConnectionString, db)))
                {
                    count.Open();
                    copied = Convert.ToInt64(new SqlCommand("SELECT COUNT(*) FROM [" + table.Replace("]", "]]") + "]", count).ExecuteScalar());
                }
                OnComplete?.Invoke(new TableRowsCopyCompleteEventArgs(table, copied));
            }
        }
    }
}
