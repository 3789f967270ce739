// Stand-in for SQL Server (not the real server): the server-level pieces the backup/restore tools (013, 026) use.
// sp_who and KILL over the stand-in's own connections; backup devices (sp_addumpdevice, sp_dropdevice,
// sys.backup_devices) kept in a table of master's file; <db>.sys.database_files as the files FILELISTONLY names;
// DBCC CHECKDB as SQLite's integrity check of the database's file. (The database files: Files.cs.)
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public partial class Catalog
    {
        public readonly ConcurrentDictionary<int, Session> Sessions = new ConcurrentDictionary<int, Session>();
        int lastSpid = 50;

        public void Register(Session s, Action kill)
        {
            s.Spid = Interlocked.Increment(ref lastSpid);
            s.Kill = kill;
            Sessions[s.Spid] = s;
        }

        public void Unregister(Session s) { Sessions.TryRemove(s.Spid, out _); }
    }

    public partial class Session
    {
        public int Spid;
        public Action Kill;
        /// <summary>Set while the connection runs a request: sp_who shows it runnable, else sleeping.</summary>
        public volatile bool Busy;

        /// <summary>sp_who, sp_addumpdevice, sp_dropdevice and sp_detach_db; false for any other name.</summary>
        bool ServerProc(string name, List<Arg> args)
        {
            Func<string, int, object> arg = (n, i) => (args.FirstOrDefault(a => a.Name == n) ?? (args.Count > i && args[i].Name == null ? args[i] : null))?.Value;
            switch (name.ToLowerInvariant())
            {
                case "sp_who":
                    var rs = new ResultSet();
                    rs.Names.AddRange(new[] { "spid", "ecid", "status", "loginame", "hostname", "blk", "dbname", "cmd", "request_id" });
                    rs.Types.AddRange(new[] { new ColType(Kind.Int, 2), new ColType(Kind.Int, 2), new ColType(Kind.Str), new ColType(Kind.Str), new ColType(Kind.Str),
                        new ColType(Kind.Str), new ColType(Kind.Str), new ColType(Kind.Str), new ColType(Kind.Int, 4) });
                    foreach (var s in cat.Sessions.Values.OrderBy(x => x.Spid))
                        rs.Rows.Add(new object[] { (long)s.Spid, 0L, s == this || s.Busy ? "runnable" : "sleeping", cat.User ?? "sa", "", "0", s.Database, s == this ? "SELECT" : "AWAITING COMMAND", 0L });
                    output.Add(rs);
                    return true;
                case "sp_detach_db":
                    cat.Detach(Conv.ToStr(arg("@dbname", 0)), this);
                    return true;
                case "sp_addumpdevice":
                    using (var c = Master())
                    using (var cmd = new SqliteCommand("INSERT INTO __backup_devices VALUES (@n, @t, @p)", c))
                    {
                        cmd.Parameters.AddWithValue("@n", Conv.ToStr(arg("@logicalname", 1)));
                        cmd.Parameters.AddWithValue("@t", string.Equals(Conv.ToStr(arg("@devtype", 0)), "disk", StringComparison.OrdinalIgnoreCase) ? 2 : 5);
                        cmd.Parameters.AddWithValue("@p", Conv.ToStr(arg("@physicalname", 2)));
                        cmd.ExecuteNonQuery();
                    }
                    return true;
                case "sp_dropdevice":
                    using (var c = Master())
                    using (var cmd = new SqliteCommand("DELETE FROM __backup_devices WHERE name = @n", c))
                    {
                        cmd.Parameters.AddWithValue("@n", Conv.ToStr(arg("@logicalname", 0)));
                        if (cmd.ExecuteNonQuery() == 0) throw new SqlError(15012, "The device '" + Conv.ToStr(arg("@logicalname", 0)) + "' does not exist. Use sys.backup_devices to show available devices.");
                    }
                    return true;
            }
            return false;
        }

        SqliteConnection Master()
        {
            var c = new SqliteConnection("Data Source=" + cat.PathOf("master") + ";Version=3");
            c.Open();
            using (var cmd = new SqliteCommand("CREATE TABLE IF NOT EXISTS __backup_devices(name TEXT COLLATE NOCASE, type INTEGER, physical_name TEXT)", c)) cmd.ExecuteNonQuery();
            return c;
        }

        /// <summary>sys.backup_devices: master's table, reached from this connection.</summary>
        public List<Tok> BackupDevices()
        {
            Master().Dispose();
            string a = Alias("master");
            return new List<Tok> { new Tok(T.Ident, a ?? "main"), new Tok(T.Op, "."), new Tok(T.Ident, "__backup_devices") };
        }

        /// <summary>sysindexes: one row (indid 1, the table's data) per user table of this database, with its row count.</summary>
        public List<Tok> SysIndexes()
        {
            var rows = new List<string>();
            using (var c = new SqliteCommand("SELECT rowid, name FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\'", conn))
            using (var r = c.ExecuteReader())
                while (r.Read())
                    rows.Add("SELECT " + r.GetInt64(0) + " AS id, 1 AS indid, '" + r.GetString(1).Replace("'", "''") + "' AS name, (SELECT COUNT(*) FROM main.\"" + r.GetString(1).Replace("\"", "\"\"") + "\") AS rowcnt");
            return Lexer.Lex("(" + (rows.Count == 0 ? "SELECT 0 AS id, 0 AS indid, '' AS name, 0 AS rowcnt WHERE 0" : string.Join(" UNION ALL ", rows)) + ")");
        }

        /// <summary>KILL spid: ends that connection.</summary>
        void KillSession(List<Tok> t)
        {
            int spid = (int)Conv.ToLong(t.Count > 1 ? (object)t[1].S : null);
            if (spid == Spid) throw new SqlError(6104, "Cannot use KILL to kill your own process.");
            if (!cat.Sessions.TryGetValue(spid, out Session s)) throw new SqlError(6106, "Process ID " + spid + " is not an active process ID.");
            s.Kill?.Invoke();
        }

        /// <summary>DBCC CHECKDB(db [, repair option]): SQLite's integrity check of the database's file (repair options check only).</summary>
        void Dbcc(List<Tok> t)
        {
            if (t.Count > 3 && t[1].Is("SHRINKDATABASE") && t[2].IsOp("(")) { Shrink(t[3].S); return; }
            if (t.Count < 2 || !t[1].Is("CHECKDB")) throw new SqlError(2526, "Incorrect DBCC statement. Check the documentation for the correct DBCC syntax and options.");
            string db = t.Count > 3 && t[2].IsOp("(") && !t[3].IsOp(")") ? t[3].S : Database;
            string path = cat.PathOf(db) ?? throw new SqlError(2520, "Could not find database '" + db + "'. The database either does not exist, or was dropped before a statement tried to use it.");
            using (var c = new SqliteConnection("Data Source=" + path + ";Version=3"))
            {
                c.Open();
                using (var cmd = new SqliteCommand("PRAGMA integrity_check", c))
                {
                    string r = Conv.ToStr(cmd.ExecuteScalar());
                    if (r != "ok") throw new SqlError(8939, "Table error: database '" + db + "': " + r, 16);
                }
            }
        }
    }
}
