// Stand-in for SQL Server, for running and testing here (not the real server): the databases.
// Each database is one SQLite file <name>.db in the data folder (master, tempdb, model and msdb included);
// the schema scripts web/App_Data/<name>.sql are applied at start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public partial class Catalog
    {
        public static readonly string[] SystemDbs = { "master", "tempdb", "model", "msdb" };
        public static Catalog Current;
        public readonly string DataDir, SchemaDir;
        public string User, Password;
        /// <summary>--trusted: a login that brings no password is the office's trusted login, taken as SQL Server takes
        /// Windows authentication (the code's connections made from an opened connection's string, or without credentials).</summary>
        public bool Trusted;

        public Catalog(string dataDir, string schemaDir)
        {
            DataDir = Path.GetFullPath(dataDir); SchemaDir = schemaDir;
            Directory.CreateDirectory(DataDir);
            Current = this;
            foreach (var t in typeof(Catalog).Assembly.GetTypes())
                if (t.IsSubclassOf(typeof(SqliteFunction))) SqliteFunction.RegisterFunction(t);
            if (PathOf("tempdb") != null) Drop("tempdb"); // made anew at each start, as SQL Server does
            foreach (var d in SystemDbs) if (PathOf(d) == null) Create(d);
        }

        /// <summary>The file of a database (names are case-insensitive), or null.</summary>
        public string PathOf(string db)
        {
            if (string.IsNullOrEmpty(db) || db.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return null;
            return Directory.GetFiles(DataDir, "*.db").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), db, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Database names in database id order: the system ones first, then the others by name.</summary>
        public List<string> Names()
        {
            var user = Directory.GetFiles(DataDir, "*.db").Select(Path.GetFileNameWithoutExtension)
                .Where(n => !SystemDbs.Contains(n, StringComparer.OrdinalIgnoreCase)).OrderBy(n => n, StringComparer.OrdinalIgnoreCase);
            return SystemDbs.Concat(user).ToList();
        }

        public object DbId(string name)
        {
            int i = Names().FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            return i < 0 ? DBNull.Value : (long)(i + 1);
        }

        public void Create(string db)
        {
            if (PathOf(db) != null) throw new SqlError(1801, "Database '" + db + "' already exists. Choose a different database name.");
            if (string.IsNullOrEmpty(db) || db.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) throw new SqlError(102, "Incorrect syntax near '" + db + "'.", 15);
            using (var c = new SqliteConnection("Data Source=" + Path.Combine(DataDir, db + ".db") + ";Version=3"))
            {
                c.Open();
                using (var cmd = new SqliteCommand("PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT)", c)) cmd.ExecuteNonQuery();
            }
        }

        public void Drop(string db)
        {
            string p = PathOf(db);
            if (p == null) throw new SqlError(3701, "Cannot drop the database '" + db + "', because it does not exist or you do not have permission.");
            foreach (var f in new[] { p, p + "-wal", p + "-shm", LogFile(Path.GetFileNameWithoutExtension(p)) }) if (File.Exists(f)) File.Delete(f);
        }

        /// <summary>Applies web/App_Data/&lt;db&gt;.sql: tables, views and indexes made when missing, procedures replaced,
        /// and the other statements (seed rows) run only when the database file is new.</summary>
        public void LoadSchema()
        {
            if (SchemaDir == null || !Directory.Exists(SchemaDir)) return;
            foreach (var file in Directory.GetFiles(SchemaDir, "*.sql").OrderBy(f => f))
            {
                string db = Path.GetFileNameWithoutExtension(file);
                bool fresh = PathOf(db) == null;
                if (fresh) Create(db);
                using (var s = new Session(this, db) { SchemaLoad = fresh ? 2 : 1 })
                    foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                        if (batch.Trim().Length > 0)
                        {
                            try { s.RunBatch(batch); }
                            catch (Exception e) { Console.Error.WriteLine(Path.GetFileName(file) + ": " + Session.AsSqlError(e).Message); }
                            s.TakeOutput();
                        }
            }
        }
    }
}
