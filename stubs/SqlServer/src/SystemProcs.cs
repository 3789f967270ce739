// Stand-in for SQL Server, for running and testing here (not the real server): what the server itself provides.
// BACKUP/RESTORE as copies of the database file, SqlBulkCopy's insert bulk and sp_tablecollations_100, and the
// sysdatabases list.
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public partial class Session
    {
        /// <summary>BACKUP DATABASE to a file (a copy of the SQLite file with the backup's header in a table __backup), and
        /// RESTORE HEADERONLY / FILELISTONLY / DATABASE from such a file.</summary>
        void BackupRestore(List<Tok> t)
        {
            Func<string, string> opt = w => { int k = t.FindIndex(x => x.Is(w)); return k >= 0 && k + 2 < t.Count && t[k + 2].K == T.Str ? t[k + 2].S : null; };
            string disk = opt("DISK");
            if (disk == null) throw new SqlError(102, "Incorrect syntax near '" + t[0].S + "'.", 15);
            var rs = new ResultSet();
            Action<string[], ColType[]> cols = (n, ty) => { rs.Names.AddRange(n); rs.Types.AddRange(ty); };
            Func<SqliteConnection> openBak = () =>
            {
                if (!System.IO.File.Exists(disk)) throw new SqlError(3201, "Cannot open backup device '" + disk + "'. Operating system error 2(The system cannot find the file specified.).");
                var c = new SqliteConnection("Data Source=" + disk + ";Version=3"); c.Open(); return c;
            };
            if (t[0].Is("BACKUP"))
            {
                string src = cat.PathOf(t[2].S) ?? throw new SqlError(911, "Database '" + t[2].S + "' does not exist. Make sure that the name is entered correctly.");
                if (System.IO.File.Exists(disk)) System.IO.File.Delete(disk);
                using (var c = new SqliteConnection("Data Source=" + src + ";Version=3"))
                {
                    c.Open();
                    using (var cmd = new SqliteCommand("VACUUM INTO @p", c)) { cmd.Parameters.AddWithValue("@p", disk); cmd.ExecuteNonQuery(); }
                }
                using (var c = openBak())
                using (var cmd = new SqliteCommand("CREATE TABLE __backup(name TEXT, description TEXT, finished TEXT); INSERT INTO __backup VALUES (@n, @d, @f)", c))
                {
                    cmd.Parameters.AddWithValue("@n", t[2].S); cmd.Parameters.AddWithValue("@d", opt("DESCRIPTION") ?? ""); cmd.Parameters.AddWithValue("@f", Conv.ToStr(DateTime.Now));
                    cmd.ExecuteNonQuery();
                }
                return;
            }
            string db;
            using (var c = openBak())
            using (var cmd = new SqliteCommand("SELECT name, description, finished FROM __backup", c))
            using (var r = cmd.ExecuteReader())
            {
                if (!r.Read()) throw new SqlError(3241, "The media family on device '" + disk + "' is incorrectly formed. SQL Server cannot process this media family.");
                db = r.GetString(0);
                if (t[1].Is("HEADERONLY"))
                {
                    cols(new[] { "BackupName", "BackupDescription", "BackupType", "DatabaseName", "Position", "BackupFinishDate" },
                        new[] { new ColType(Kind.Str), new ColType(Kind.Str), new ColType(Kind.Int, 1), new ColType(Kind.Str), new ColType(Kind.Int, 2), new ColType(Kind.DateTime, 8) });
                    rs.Rows.Add(new object[] { db + "-Full Database Backup", r.GetString(1), 1L, db, 1L, Conv.ToDateTime(r.GetString(2)) });
                }
            }
            if (t[1].Is("FILELISTONLY"))
            {
                cols(new[] { "LogicalName", "PhysicalName", "Type", "FileGroupName", "Size" },
                    new[] { new ColType(Kind.Str), new ColType(Kind.Str), new ColType(Kind.Str), new ColType(Kind.Str), new ColType(Kind.Dec, 17, 20, 0) });
                rs.Rows.Add(new object[] { db, System.IO.Path.Combine(cat.DataDir, db + ".mdf"), "D", "PRIMARY", new System.IO.FileInfo(disk).Length });
                rs.Rows.Add(new object[] { db + "_log", System.IO.Path.Combine(cat.DataDir, db + "_log.ldf"), "L", DBNull.Value, 0L });
            }
            if (t[1].Is("DATABASE"))
            {
                string target = t[2].S, path = cat.PathOf(target);
                if (path != null && t.FindIndex(x => x.Is("REPLACE")) < 0)
                    throw new SqlError(3159, "The tail of the log for the database \"" + target + "\" has not been backed up. Use WITH REPLACE to overwrite it.");
                if (path != null) cat.Drop(target);
                string dest = System.IO.Path.Combine(cat.DataDir, target + ".db");
                System.IO.File.Copy(disk, dest);
                using (var c = new SqliteConnection("Data Source=" + dest + ";Version=3"))
                {
                    c.Open();
                    using (var cmd = new SqliteCommand("DROP TABLE __backup", c)) cmd.ExecuteNonQuery();
                }
                return;
            }
            output.Add(rs);
        }

        /// <summary>SqlBulkCopy's rows into the table its "insert bulk" named.</summary>
        public long BulkInsert(List<string> cols, List<object[]> rows)
        {
            if (bulkTable == null) throw new SqlError(4022, "Bulk load data was expected but not sent. The batch will be terminated.");
            var t = new List<Tok> { new Tok(T.Word, "INSERT"), new Tok(T.Word, "INTO") };
            t.AddRange(bulkTable); t.Add(new Tok(T.Op, "("));
            for (int i = 0; i < cols.Count; i++) { if (i > 0) t.Add(new Tok(T.Op, ",")); t.Add(new Tok(T.Ident, cols[i])); }
            t.AddRange(new[] { new Tok(T.Op, ")"), new Tok(T.Word, "VALUES"), new Tok(T.Op, "(") });
            for (int i = 0; i < cols.Count; i++) { if (i > 0) t.Add(new Tok(T.Op, ",")); t.Add(new Tok(T.Var, "@__b" + i)); }
            t.Add(new Tok(T.Op, ")"));
            frame = new Frame();
            for (int i = 0; i < cols.Count; i++) Declare("@__b" + i, null);
            var rw = new Rewriter(this);
            string sql = rw.Rewrite(t);
            bool own = TranCount == 0;
            if (own) Exec("BEGIN");
            try
            {
                foreach (var row in rows)
                {
                    for (int i = 0; i < cols.Count; i++) frame.Vars["@__b" + i].Value = row[i];
                    Query(sql, rw, out _);
                }
                if (own) Exec("COMMIT");
            }
            catch { if (own) Exec("ROLLBACK"); throw; }
            bulkTable = null;
            return rows.Count;
        }

        /// <summary>sp_tablecollations_100, which SqlBulkCopy calls: the collation of each column of a table.</summary>
        void TableCollations(object table)
        {
            var parts = Lexer.Lex(Conv.ToStr(table)).Where(x => x.IsName).ToList();
            string schema = parts.Count >= 3 ? Alias(parts[0].S) : null;
            if (parts.Count > 0 && parts.Last().K == T.Temp) schema = "temp";
            var rs = new ResultSet();
            rs.Names.AddRange(new[] { "colid", "name", "tds_collation", "collation_name" });
            rs.Types.AddRange(new[] { new ColType(Kind.Int, 4), new ColType(Kind.Str), new ColType(Kind.Bin), new ColType(Kind.Str) });
            using (var c = new SqliteCommand("SELECT cid + 1, name, type FROM pragma_table_info(@n" + (schema != null ? ", @s" : "") + ") ORDER BY cid", conn))
            {
                c.Parameters.AddWithValue("@n", parts.Count > 0 ? parts.Last().S : "");
                if (schema != null) c.Parameters.AddWithValue("@s", schema);
                using (var r = c.ExecuteReader())
                    while (r.Read())
                    {
                        bool str = ColType.FromName(r.GetString(2))?.Kind == Kind.Str;
                        rs.Rows.Add(new object[] { r.GetInt64(0), r.GetString(1), str ? new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 } : DBNull.Value, str ? "SQL_Latin1_General_CP1_CI_AS" : DBNull.Value });
                    }
            }
            output.Add(rs);
        }

        void RefreshSysDatabases()
        {
            Exec("DELETE FROM temp.sysdatabases");
            var names = cat.Names();
            for (int i = 0; i < names.Count; i++)
                using (var c = new SqliteCommand("INSERT INTO temp.sysdatabases VALUES (@n, @i, @i, @f, 'SQL_Latin1_General_CP1_CI_AS', 0, @d, @d)", conn))
                {
                    string f = cat.PathOf(names[i]);
                    c.Parameters.AddWithValue("@n", names[i]); c.Parameters.AddWithValue("@i", i + 1); c.Parameters.AddWithValue("@f", f);
                    c.Parameters.AddWithValue("@d", Conv.ToStr(System.IO.File.GetCreationTime(f)));
                    c.ExecuteNonQuery();
                }
        }
    }
}
