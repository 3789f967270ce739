// Stand-in for SQL Server (not the real server): the files of the databases, as the copy-database tool (026 CopyDatabase)
// uses them. A database's data is its SQLite file <data>/<name>.db; the server names its files <data>/<name>.mdf and
// <data>/<name>_log.ldf (sys.master_files, <db>.sys.database_files, RESTORE FILELISTONLY). sp_detach_db takes a
// database off the server and leaves its files under those names (the SQLite file as the .mdf, an empty .ldf: SQLite
// keeps no separate log once the file is closed); CREATE DATABASE ... FOR ATTACH takes such files back into the data
// folder under the new name. ALTER DATABASE ... SET (access modes, options) is accepted for an existing database;
// DBCC SHRINKDATABASE compacts the file (VACUUM).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public partial class Catalog
    {
        public string DataFile(string db) => Path.Combine(DataDir, db + ".mdf");
        public string LogFile(string db) => Path.Combine(DataDir, db + "_log.ldf");

        /// <summary>sp_detach_db: the database leaves the server; its files stay as DataFile/LogFile name them.</summary>
        public void Detach(string db, Session caller)
        {
            if (SystemDbs.Contains(db, StringComparer.OrdinalIgnoreCase)) throw new SqlError(3708, "Cannot detach the " + db + " database " + db + " because it is a system database.");
            string path = PathOf(db) ?? throw new SqlError(15010, "The database '" + db + "' does not exist. Supply a valid database name. To see available databases, use sys.databases.");
            db = Path.GetFileNameWithoutExtension(path);
            // A connection closed just before ends on its own thread: give it a moment, as the server's own close is synchronous.
            for (int i = 0; i < 30 && Sessions.Values.Any(s => string.Equals(s.Database, db, StringComparison.OrdinalIgnoreCase)); i++) Thread.Sleep(100);
            if (Sessions.Values.Any(s => string.Equals(s.Database, db, StringComparison.OrdinalIgnoreCase))) throw InUse(db);
            caller.Forget(db);
            using (var c = new SqliteConnection("Data Source=" + path + ";Version=3"))
            {
                c.Open();
                // Leaving WAL mode needs the file to itself: another connection still holding it means the database is in use.
                using (var cmd = new SqliteCommand("PRAGMA journal_mode=DELETE", c))
                    if (!string.Equals(Conv.ToStr(cmd.ExecuteScalar()), "delete", StringComparison.OrdinalIgnoreCase)) throw InUse(db);
            }
            if (File.Exists(DataFile(db))) File.Delete(DataFile(db));
            File.Move(path, DataFile(db));
            if (!File.Exists(LogFile(db))) File.WriteAllBytes(LogFile(db), new byte[0]);
        }

        static SqlError InUse(string db) => new SqlError(3703, "Cannot detach the database '" + db + "' because it is currently in use.");

        /// <summary>CREATE DATABASE name ON (FILENAME = data), (FILENAME = log) FOR ATTACH.</summary>
        public void Attach(string db, string data, string log)
        {
            if (PathOf(db) != null) throw new SqlError(1801, "Database '" + db + "' already exists. Choose a different database name.");
            if (data == null || !File.Exists(data)) throw new SqlError(5120, "Unable to open the physical file \"" + data + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
            using (var f = File.OpenRead(data))
            {
                var head = new byte[16];
                if (f.Read(head, 0, 16) < 16 || System.Text.Encoding.ASCII.GetString(head, 0, 15) != "SQLite format 3")
                    throw new SqlError(5172, "The header for file '" + data + "' is not a valid database file header.");
            }
            string path = Path.Combine(DataDir, db + ".db");
            File.Move(data, path);
            if (log != null && File.Exists(log) && !string.Equals(Path.GetFullPath(log), LogFile(db), StringComparison.Ordinal))
            {
                if (File.Exists(LogFile(db))) File.Delete(LogFile(db));
                File.Move(log, LogFile(db));
            }
            using (var c = new SqliteConnection("Data Source=" + path + ";Version=3"))
            {
                c.Open();
                using (var cmd = new SqliteCommand("PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT)", c)) cmd.ExecuteNonQuery();
            }
        }
    }

    public partial class Session
    {
        /// <summary>Ends this connection's attachment of a database (before the database is detached).</summary>
        public void Forget(string db)
        {
            if (!attached.TryGetValue(db, out string a)) return;
            using (var c = new SqliteCommand("DETACH DATABASE \"" + a.Replace("\"", "") + "\"", conn)) c.ExecuteNonQuery();
            attached.Remove(db);
        }

        /// <summary>The two files of a database (data, log) as a SELECT of sys.master_files' columns.</summary>
        string FileRows(string db, int dbId)
        {
            string Lit(string v) => "'" + v.Replace("'", "''") + "'";
            long size = File.Exists(cat.PathOf(db) ?? "") ? new FileInfo(cat.PathOf(db)).Length / 8192 + 1 : 0;
            return "SELECT " + dbId + " AS database_id, 1 AS file_id, 0 AS type, 'ROWS' AS type_desc, " + Lit(db) + " AS name, " + Lit(cat.DataFile(db)) + " AS physical_name, 0 AS state, "
                + size + " AS size UNION ALL SELECT " + dbId + ", 2, 1, 'LOG', " + Lit(db + "_log") + ", " + Lit(cat.LogFile(db)) + ", 0, 0";
        }

        /// <summary>&lt;db&gt;.sys.database_files: the data and log file of one database.</summary>
        public List<Tok> DatabaseFiles(string db)
        {
            db = db ?? Database;
            string path = cat.PathOf(db) ?? throw new SqlError(208, "Invalid object name '" + db + ".sys.database_files'.");
            db = Path.GetFileNameWithoutExtension(path);
            return Lexer.Lex("(" + FileRows(db, (int)Conv.ToLong(cat.DbId(db))) + ")");
        }

        /// <summary>sys.master_files: the files of every database on the server.</summary>
        public List<Tok> MasterFiles()
        {
            var names = cat.Names();
            return Lexer.Lex("(" + string.Join(" UNION ALL ", names.Select((n, i) => FileRows(n, i + 1))) + ")");
        }

        /// <summary>CREATE DATABASE name ON (FILENAME = ...), ... FOR ATTACH; true when the statement is one.</summary>
        bool AttachDatabase(List<Tok> t)
        {
            if (!(t.Count > 1 && t[t.Count - 2].Is("FOR") && t.Last().Is("ATTACH"))) return false;
            var files = new List<string>();
            for (int i = 0; i + 2 < t.Count; i++) if (t[i].Is("FILENAME") && t[i + 1].IsOp("=") && t[i + 2].K == T.Str) files.Add(t[i + 2].S);
            cat.Attach(t[2].S, files.FirstOrDefault(), files.Skip(1).FirstOrDefault());
            return true;
        }

        /// <summary>ALTER DATABASE name SET ...: the database must exist; access modes and options have no effect here.</summary>
        void AlterDatabase(List<Tok> t)
        {
            if (t.Count < 3 || cat.PathOf(t[2].S) == null)
                throw new SqlError(5011, "User does not have permission to alter database '" + (t.Count > 2 ? t[2].S : "") + "', the database does not exist, or the database is not in a state that allows access checks.", 14);
        }

        /// <summary>DBCC SHRINKDATABASE(db): VACUUM of the database's file.</summary>
        void Shrink(string db)
        {
            string path = cat.PathOf(db) ?? throw new SqlError(2520, "Could not find database '" + db + "'. The database either does not exist, or was dropped before a statement tried to use it.");
            using (var c = new SqliteConnection("Data Source=" + path + ";Version=3"))
            {
                c.Open();
                using (var cmd = new SqliteCommand("PRAGMA busy_timeout=10000; VACUUM", c)) cmd.ExecuteNonQuery();
            }
        }
    }
}
