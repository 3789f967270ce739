// Stand-in for SQL Server, for running and testing here (not the real server): one connection's session.
// Holds the SQLite connection of the current database (others ATTACHed for three-part names, temp tables in
// SQLite's temp schema), runs statements through the Rewriter, calls stored procedures and sp_executesql,
// and turns SQLite's errors into SQL Server's error numbers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Var { public ColType Type; public object Value = DBNull.Value; }

    /// <summary>The variables of a batch or of one procedure call.</summary>
    public class Frame
    {
        public Dictionary<string, Var> Vars = new Dictionary<string, Var>();
        public HashSet<string> TableVars = new HashSet<string>();
        public object Return = 0L;
        public long RowCount;
    }

    public partial class Session : IDisposable
    {
        readonly Catalog cat;
        SqliteConnection conn;
        readonly Dictionary<string, string> attached = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> attachedPath = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly List<object> output = new List<object>();
        Frame frame = new Frame();
        static readonly Dictionary<string, Proc> procCache = new Dictionary<string, Proc>();

        public string Database;
        /// <summary>The synonyms of each database (CREATE SYNONYM s FOR db.dbo.t): "database|name" to the target's database
        /// (null: the same one) and table, put in place of the name where a statement names it.</summary>
        static readonly System.Collections.Concurrent.ConcurrentDictionary<string, string[]> synonyms =
            new System.Collections.Concurrent.ConcurrentDictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The synonyms kept in each database of the data folder, as the stand-in starts.</summary>
        public static void LoadSynonyms(Catalog cat)
        {
            foreach (string db in cat.Names())
                using (var c = new SqliteConnection("Data Source=" + cat.PathOf(db) + ";Version=3"))
                {
                    c.Open();
                    using (var has = new SqliteCommand("SELECT count(*) FROM sqlite_master WHERE name = '__synonyms'", c))
                        if (Convert.ToInt64(has.ExecuteScalar()) == 0) continue;
                    using (var cmd = new SqliteCommand("SELECT name, db, target FROM __synonyms", c))
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) synonyms[db + "|" + r.GetString(0)] = new[] { r.IsDBNull(1) ? null : r.GetString(1), r.GetString(2) };
                }
        }

        public List<Tok> Synonym(string name)
        {
            if (Database == null || !synonyms.TryGetValue(Database + "|" + name, out string[] target)) return null;
            string alias = target[0] == null ? null : Alias(target[0]);
            return alias == null ? new List<Tok> { new Tok(T.Ident, target[1]) } : new List<Tok> { new Tok(T.Ident, alias), new Tok(T.Op, "."), new Tok(T.Ident, target[1]) };
        }
        /// <summary>0: a client's session; 1: applying the schema to an existing database (only what is missing); 2: to a new one.</summary>
        public int SchemaLoad;
        public bool NoCount, FmtOnly, KeyInfo;
        List<Tok> bulkTable;
        public int TranCount;
        /// <summary>The error a CATCH block handles (ERROR_NUMBER(), ERROR_MESSAGE(), ...).</summary>
        public SqlError LastError;
        int nesting;
        public HashSet<string> TableVars => frame.TableVars;

        readonly string loginDb;
        public Session(Catalog c, string db) { cat = c; Open(db); loginDb = Database; }

        /// <summary>A pooled connection handed out again: back to the state right after login.</summary>
        public void Reset()
        {
            if (TranCount > 0) { TranCount = 0; Exec("ROLLBACK"); }
            NoCount = FmtOnly = KeyInfo = Conv.Dmy = false; frame = new Frame();
            Open(loginDb);
        }

        void Open(string db)
        {
            string path = cat.PathOf(db) ?? throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            conn?.Dispose();
            attached.Clear();
            conn = new SqliteConnection("Data Source=" + path + ";Version=3");
            conn.Open();
            Database = System.IO.Path.GetFileNameWithoutExtension(path);
            Exec("PRAGMA busy_timeout=10000");
            Exec("CREATE TEMP TABLE sysdatabases(name TEXT COLLATE NOCASE, dbid INTEGER, database_id INTEGER, filename TEXT, collation_name TEXT, state INTEGER, crdate DATETIME, create_date DATETIME)");
            Exec("CREATE TEMP VIEW sysobjects AS SELECT name, id, id AS object_id, xtype, xtype AS type FROM (SELECT name, rowid AS id, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS xtype "
                + "FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name NOT IN ('__procs', '__backup_devices', '__synonyms') UNION ALL SELECT name, rowid + 1000000, 'P' FROM main.__procs)");
            Exec("CREATE TEMP VIEW sys_object_ids AS SELECT id AS oid_, name AS name_ FROM sysobjects");
            Exec("CREATE TEMP VIEW sys_tables AS SELECT name, object_id, type FROM sysobjects WHERE xtype = 'U'");
            Exec("CREATE TEMP TABLE sys_types(name TEXT COLLATE NOCASE, system_type_id INTEGER, user_type_id INTEGER, max_length INTEGER); INSERT INTO sys_types VALUES "
                + "('int',56,56,4),('bigint',127,127,8),('smallint',52,52,2),('tinyint',48,48,1),('bit',104,104,1),('decimal',106,106,17),('numeric',108,108,17),"
                + "('money',60,60,8),('float',62,62,8),('real',59,59,4),('datetime',61,61,8),('date',40,40,3),('char',175,175,8000),('varchar',167,167,8000),"
                + "('nchar',239,239,8000),('nvarchar',231,231,8000),('text',35,35,16),('ntext',99,99,16),('binary',173,173,8000),('varbinary',165,165,8000),"
                + "('image',34,34,16),('uniqueidentifier',36,36,16)");
            // sys.columns from the tables' declarations: an IDENTITY column is the AUTOINCREMENT key.
            Exec("CREATE TEMP VIEW sys_columns AS SELECT o.object_id, p.name, p.cid + 1 AS column_id, ifnull(y.system_type_id, 167) AS system_type_id, ifnull(y.user_type_id, 167) AS user_type_id, "
                + "ifnull(y.max_length, -1) AS max_length, 0 AS precision, 0 AS scale, CASE WHEN p.\"notnull\" OR p.pk THEN 0 ELSE 1 END AS is_nullable, "
                + "CASE WHEN p.pk AND p.type = 'INTEGER' AND m.sql LIKE '%AUTOINCREMENT%' THEN 1 ELSE 0 END AS is_identity, 0 AS is_computed, 0 AS default_object_id, "
                + "CASE WHEN y.system_type_id IN (35, 99, 167, 175, 231, 239) THEN 'SQL_Latin1_General_CP1_CI_AS' END AS collation_name "
                + "FROM sysobjects o JOIN main.sqlite_master m ON m.name = o.name AND o.xtype = 'U' JOIN pragma_table_info(o.name) p "
                + "LEFT JOIN sys_types y ON y.name = CASE WHEN p.type = 'INTEGER' THEN 'int' WHEN instr(p.type, '(') > 0 THEN substr(p.type, 1, instr(p.type, '(') - 1) ELSE p.type END");
            // Foreign keys from the tables' declarations (one constraint per REFERENCES clause; its id after the tables' and procedures').
            Exec("CREATE TEMP VIEW sys_foreign_key_columns AS SELECT 2000000 + o.object_id * 100 + f.id AS constraint_object_id, f.seq + 1 AS constraint_column_id, o.object_id AS parent_object_id, "
                + "(SELECT cid + 1 FROM pragma_table_info(o.name) WHERE name = f.\"from\" COLLATE NOCASE) AS parent_column_id, r.object_id AS referenced_object_id, "
                + "(SELECT cid + 1 FROM pragma_table_info(r.name) WHERE name = f.\"to\" COLLATE NOCASE OR f.\"to\" IS NULL AND pk = f.seq + 1) AS referenced_column_id "
                + "FROM sysobjects o JOIN pragma_foreign_key_list(o.name) f LEFT JOIN sysobjects r ON r.name = f.\"table\" COLLATE NOCASE AND r.xtype = 'U' WHERE o.xtype = 'U'");
            Exec("CREATE TEMP VIEW sys_foreign_keys AS SELECT DISTINCT constraint_object_id AS object_id, 'FK_' || (SELECT name FROM sysobjects WHERE id = parent_object_id) || '_' || (constraint_object_id % 100) AS name, "
                + "parent_object_id, referenced_object_id, 'F' AS type, 'FOREIGN_KEY_CONSTRAINT' AS type_desc FROM sys_foreign_key_columns");
            Exec("CREATE TEMP VIEW sys_identity_columns AS SELECT object_id, name, column_id, 1 AS seed_value, 1 AS increment_value FROM sys_columns WHERE is_identity = 1");
            Exec("CREATE TEMP VIEW sys_computed_columns AS SELECT object_id, name, column_id, NULL AS definition FROM sys_columns WHERE 0");
            Exec("CREATE TEMP VIEW sys_default_constraints AS SELECT object_id AS parent_object_id, column_id AS parent_column_id, NULL AS definition, name, object_id FROM sys_columns WHERE 0");
        }

        void Exec(string sql) { using (var c = new SqliteCommand(sql, conn)) c.ExecuteNonQuery(); }

        public void Dispose() => conn?.Dispose();

        public List<object> TakeOutput() { var o = output.ToList(); output.Clear(); return o; }

        public object Get(string name) => frame.Vars.TryGetValue(name, out Var v) ? v.Value : null;
        public ColType TypeOf(string name) => frame.Vars.TryGetValue(name, out Var v) ? v.Type : null;

        public void Set(string name, object value)
        {
            if (!frame.Vars.TryGetValue(name, out Var v)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
            v.Value = Conv.To(v.Type, value);
        }

        /// <summary>The schema name under which database db is reached from this connection (null: the current one).
        /// tempdb is the shared file of that name (its tables are seen by every connection); #temp tables are each connection's own.</summary>
        public string Alias(string db)
        {
            if (string.Equals(db, Database, StringComparison.OrdinalIgnoreCase)) return null;
            if (attached.TryGetValue(db, out string a))
            {
                if (System.IO.File.Exists(attachedPath[db])) return a;
                Forget(db); // detached, or attached again from other files since
            }
            string path = cat.PathOf(db) ?? throw new SqlError(208, "Invalid object name '" + db + "'. The database does not exist.");
            a = db.ToLowerInvariant();
            using (var c = new SqliteCommand("ATTACH DATABASE @p AS \"" + a.Replace("\"", "") + "\"", conn)) { c.Parameters.AddWithValue("@p", path); c.ExecuteNonQuery(); }
            attached[db] = a; attachedPath[db] = path;
            return a;
        }

        /// <summary>OBJECT_ID: tables and views (temp ones negative) and procedures, or null.</summary>
        public object ObjectId(object nameValue)
        {
            if (!(nameValue is string name)) return null;
            var parts = Lexer.Lex(name).Where(x => !x.IsOp(".")).ToList();
            if (parts.Count == 0) return null;
            Tok obj = parts[parts.Count - 1];
            string schema = parts.Count >= 3 || (parts.Count == 2 && name.Contains("..")) ? Alias(parts[0].S) : null;
            if (obj.S.StartsWith("#")) schema = "temp";
            string q = schema == "temp" ? "SELECT -rowid FROM temp.sqlite_master WHERE name = @n"
                : "SELECT rowid FROM " + (schema == null ? "main" : "\"" + schema + "\"") + ".sqlite_master WHERE type IN ('table','view') AND name = @n COLLATE NOCASE UNION ALL SELECT rowid + 1000000 FROM "
                  + (schema == null ? "main" : "\"" + schema + "\"") + ".__procs WHERE name = @n";
            using (var c = new SqliteCommand(q, conn))
            {
                c.Parameters.AddWithValue("@n", obj.S);
                object r = c.ExecuteScalar();
                return r == null || r is DBNull ? null : Convert.ToInt64(r);
            }
        }

        /// <summary>OBJECTPROPERTY for a table or procedure name: TableHasIdentity, IsUserTable, IsProcedure (else null).</summary>
        public object ObjectProperty(string name, string prop)
        {
            if (name == null || !(ObjectId(name) is long id)) return null;
            var parts = Lexer.Lex(name).Where(x => x.IsName).ToList();
            string schema = id < 0 ? "temp" : parts.Count >= 3 ? Alias(parts[0].S) : null;
            string sql = id >= 1000000 ? null : Scalar("SELECT sql FROM " + (schema == null ? "main" : "\"" + schema + "\"") + ".sqlite_master WHERE name = @n COLLATE NOCASE", parts.Last().S) as string;
            switch ((prop ?? "").ToLowerInvariant())
            {
                case "tablehasidentity": return sql == null ? 0L : sql.IndexOf("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase) >= 0 ? 1L : 0L;
                case "isusertable": return sql != null && sql.StartsWith("CREATE TABLE", StringComparison.OrdinalIgnoreCase) ? 1L : 0L;
                case "isprocedure": return id >= 1000000 ? 1L : 0L;
            }
            return null;
        }

        /// <summary>The columns of a text or a datetime type in a table (for '+' between columns, and = 'a' on dates).</summary>
        public IEnumerable<(string name, Kind kind)> TypedColumns(string schema, string table)
        {
            var res = new List<(string, Kind)>();
            try
            {
                using (var c = new SqliteCommand("SELECT name, type FROM pragma_table_info(@t" + (schema != null ? ", @s)" : ")"), conn))
                {
                    c.Parameters.AddWithValue("@t", table);
                    if (schema != null) c.Parameters.AddWithValue("@s", schema);
                    using (var r = c.ExecuteReader())
                        while (r.Read()) if (ColType.FromName(r.GetString(1))?.Kind is Kind k && (k == Kind.Str || k == Kind.DateTime)) res.Add((r.GetString(0), k));
                }
            }
            catch (SqliteException) { }
            return res;
        }

        /// <summary>IDENT_CURRENT: the last identity value given out in a table, or null.</summary>
        public object IdentCurrent(object nameValue)
        {
            var parts = nameValue is string name ? Lexer.Lex(name).Where(x => x.IsName).ToList() : null;
            if (parts == null || parts.Count == 0) return null;
            string schema = parts.Last().K == T.Temp ? "temp" : parts.Count >= 3 ? Alias(parts[0].S) : null;
            try
            {
                using (var c = new SqliteCommand("SELECT seq FROM " + (schema == null ? "main" : "\"" + schema + "\"") + ".sqlite_sequence WHERE name = @n COLLATE NOCASE", conn))
                {
                    c.Parameters.AddWithValue("@n", parts.Last().S);
                    object r = c.ExecuteScalar();
                    return r == null || r is DBNull ? null : Convert.ToInt64(r);
                }
            }
            catch (SqliteException) { return null; }
        }

        // ---- entry points ----
        public void RunBatch(string text)
        {
            frame = new Frame();
            Run(Parser.Parse(Lexer.Lex(text)));
        }

        /// <summary>An RPC: sp_executesql or a stored procedure. Output parameters get their values; returns the status.</summary>
        public int CallRpc(string proc, List<Param> ps)
        {
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                frame = new Frame();
                ExecuteSql(ps.Count > 0 ? Conv.ToStr(ps[0].Value) : "", ps.Count > 1 ? ps[1].Value as string : null, ps.Skip(2).ToList());
                return 0;
            }
            frame = new Frame();
            var args = ps.Select(p => new Arg { Name = p.Name == "" ? null : p.Name.ToLowerInvariant(), Value = p.Value, Output = p.Output }).ToList();
            int status = (int)Conv.ToLong(CallProc(proc, args));
            for (int i = 0; i < ps.Count; i++) if (ps[i].Output) ps[i].Value = args[i].Value;
            return status;
        }

        void ExecuteSql(string stmt, string decl, List<Param> ps)
        {
            if (!string.IsNullOrEmpty(decl))
                foreach (var d in Lexer.SplitCommas(Lexer.Lex(decl), 0, Lexer.Lex(decl).Count))
                    if (d.Count > 1 && d[0].K == T.Var)
                        frame.Vars[d[0].S] = new Var { Type = ColType.FromName(TypeText(d.Where(x => !x.Is("OUTPUT") && !x.Is("OUT")).ToList(), 1, d.Count(x => !x.Is("OUTPUT") && !x.Is("OUT")))) };
            for (int i = 0; i < ps.Count; i++)
            {
                string n = ps[i].Name != "" ? ps[i].Name.ToLowerInvariant() : frame.Vars.Keys.ElementAtOrDefault(i);
                if (n == null) continue;
                if (!frame.Vars.ContainsKey(n)) frame.Vars[n] = new Var { Type = ps[i].Type };
                frame.Vars[n].Value = Conv.To(frame.Vars[n].Type, ps[i].Value);
            }
            Run(Parser.Parse(Lexer.Lex(stmt)));
            foreach (var p in ps) if (p.Output && p.Name != "") p.Value = Get(p.Name.ToLowerInvariant());
        }

        public void Transaction(string kind)
        {
            if (kind == "BEGIN") { if (TranCount++ == 0) Exec("BEGIN"); }
            else if (TranCount == 0) throw new SqlError(kind == "COMMIT" ? 3902 : 3903, "The " + kind + " TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            else if (kind == "COMMIT") { if (--TranCount == 0) Exec("COMMIT"); }
            else { TranCount = 0; Exec("ROLLBACK"); }
        }

        // ---- procedures ----
        public class Arg { public string Name; public object Value; public bool Output; }

        public object CallProc(string fullName, List<Arg> args)
        {
            var parts = Lexer.Lex(fullName).Where(x => !x.IsOp(".")).ToList();
            string name = parts.Count > 0 ? parts[parts.Count - 1].S : fullName;
            string db = parts.Count >= 3 ? parts[0].S : null, saved = Database;
            if (db != null && !db.Equals(Database, StringComparison.OrdinalIgnoreCase)) Open(db); else db = null;
            try
            {
                if (name.StartsWith("sp_tablecollations", StringComparison.OrdinalIgnoreCase)) { TableCollations(args.Count > 0 ? args[0].Value : null); return 0L; }
                if (ServerProc(name, args)) return 0L;
                string body = Scalar("SELECT body FROM main.__procs WHERE name = @n", name) as string;
                if (body == null) throw new SqlError(2812, "Could not find stored procedure '" + fullName + "'.");
                Proc proc;
                lock (procCache) if (!procCache.TryGetValue(body, out proc)) procCache[body] = proc = Proc.Parse(body);
                if (nesting >= 32) throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
                nesting++;
                var outer = frame;
                bool nocount = NoCount;
                frame = new Frame();
                try
                {
                    var used = new bool[args.Count];
                    for (int i = 0; i < proc.Params.Count; i++)
                    {
                        var p = proc.Params[i];
                        int a = args.FindIndex(x => x.Name != null && string.Equals(x.Name.TrimEnd(), p.Name, StringComparison.OrdinalIgnoreCase)); // names compare as SQL Server compares strings: case and trailing blanks aside
                        if (a < 0 && i < args.Count && args[i].Name == null) a = i;
                        var v = new Var { Type = p.Type };
                        frame.Vars[p.Name] = v;
                        if (a >= 0 && !(args[a].Value is Tok dt && dt.Is("DEFAULT"))) { v.Value = Conv.To(p.Type, args[a].Value); used[a] = true; }
                        else if (p.Default != null) { if (a >= 0) used[a] = true; v.Value = Conv.To(p.Type, Eval(p.Default)); }
                        else throw new SqlError(201, "Procedure or function '" + name + "' expects parameter '" + p.Name + "', which was not supplied.");
                    }
                    int extra = Array.IndexOf(used, false);
                    if (extra >= 0) throw new SqlError(8145, (args[extra].Name ?? "An argument") + " is not a parameter for procedure " + name + ".");
                    var temps = TempTables();
                    try { Run(proc.Body); }
                    finally { foreach (var tt in TempTables().Except(temps)) Exec("DROP TABLE temp.\"" + tt.Replace("\"", "\"\"") + "\""); }
                    for (int i = 0; i < proc.Params.Count; i++)
                    {
                        int a = args.FindIndex(x => x.Name != null && string.Equals(x.Name.TrimEnd(), proc.Params[i].Name, StringComparison.OrdinalIgnoreCase));
                        if (a < 0 && i < args.Count && args[i].Name == null) a = i;
                        if (a >= 0 && args[a].Output) args[a].Value = frame.Vars[proc.Params[i].Name].Value;
                    }
                    return frame.Return;
                }
                finally { frame = outer; NoCount = nocount; nesting--; }
            }
            finally { if (db != null) Open(saved); }
        }

        /// <summary>The #temp tables of the connection (a procedure's own are dropped when it ends).</summary>
        List<string> TempTables()
        {
            var res = new List<string>();
            using (var c = new SqliteCommand("SELECT name FROM temp.sqlite_master WHERE type = 'table' AND name LIKE '#%'", conn))
            using (var r = c.ExecuteReader()) while (r.Read()) res.Add(r.GetString(0));
            return res;
        }

        object Scalar(string sql, string n)
        {
            using (var c = new SqliteCommand(sql, conn)) { c.Parameters.AddWithValue("@n", n); return c.ExecuteScalar(); }
        }

        public static string TypeText(List<Tok> t, int from, int to) => string.Concat(t.GetRange(from, to - from).Select(x => x.S));

        // ---- running statements ----
        /// <summary>Runs tokens as one statement (after the statement-level rewrites) and reports its results.</summary>
        public void ExecSql(List<Tok> t)
        {
            string first = t[0].U, second = t.Count > 1 ? t[1].U : "";
            if (FmtOnly && first != "SELECT") return;
            if (first == "INSERT" && second == "BULK")
            {
                int open = t.FindIndex(x => x.IsOp("("));
                bulkTable = t.GetRange(2, (open < 0 ? t.Count : open) - 2);
                return;
            }
            if (first == "CREATE" && second == "DATABASE") { if (!AttachDatabase(t)) cat.Create(t[2].S); return; }
            if (first == "CREATE" && second == "SYNONYM")
            {
                var target = t.Skip(t.FindIndex(x => x.Is("FOR")) + 1).Where(x => x.IsName).ToList();
                string db = target.Count > 1 && !target[0].S.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? target[0].S : null;
                synonyms[Database + "|" + t[2].S] = new[] { db, target[target.Count - 1].S };
                // Kept in the database, as the server keeps a synonym: read again when the stand-in starts (LoadSynonyms).
                using (var c = new SqliteCommand("CREATE TABLE IF NOT EXISTS main.__synonyms(name TEXT PRIMARY KEY COLLATE NOCASE, db TEXT, target TEXT); "
                    + "INSERT OR REPLACE INTO main.__synonyms VALUES (@n, @d, @t)", conn))
                {
                    c.Parameters.AddWithValue("@n", t[2].S); c.Parameters.AddWithValue("@d", db); c.Parameters.AddWithValue("@t", target[target.Count - 1].S);
                    c.ExecuteNonQuery();
                }
                return;
            }
            if (first == "ALTER" && second == "DATABASE") { AlterDatabase(t); return; }
            if (first == "BACKUP" || first == "RESTORE") { BackupRestore(t); return; }
            if (first == "DBCC") { Dbcc(t); return; }
            if (first == "KILL") { KillSession(t); return; }
            if (first == "DROP" && second == "DATABASE")
            {
                foreach (var d in Lexer.SplitCommas(t, 2, t.Count)) if (d.Count > 0 && !d[0].Is("IF") && !d[0].Is("EXISTS")) cat.Drop(d[d.Count - 1].S);
                return;
            }
            if (first == "ALTER" && second == "TABLE" && AlterTable(t)) return;
            List<Tok> created = null;
            if (first == "CREATE" && second == "TABLE") { t = CreateTable(t, null); created = t.GetRange(0, t.FindIndex(x => x.IsOp("("))).Skip(2).ToList(); if (created[0].Is("TABLE")) created.RemoveAt(0); }
            else if (first == "CREATE" && (second == "INDEX" || second == "UNIQUE" || second == "VIEW") && SchemaLoad > 0)
            {
                int at = t.FindIndex(x => x.Is("INDEX") || x.Is("VIEW")) + 1;
                if (!t[at].Is("IF")) t.InsertRange(at, new[] { new Tok(T.Word, "IF"), new Tok(T.Word, "NOT"), new Tok(T.Word, "EXISTS") });
            }
            else if (SchemaLoad == 1) return;
            if (first == "TRUNCATE") t = new List<Tok> { new Tok(T.Word, "DELETE"), new Tok(T.Word, "FROM") }.Concat(t.Skip(2)).ToList();
            if (first == "SELECT" && SelectAssign(t)) return;
            if (first == "SELECT") t = SelectInto(t);
            if (first == "UPDATE" || first == "DELETE") t = UpdateFrom(t);
            var rw = new Rewriter(this);
            string sql = rw.Rewrite(t);
            bool dml = first == "INSERT" || first == "UPDATE" || first == "DELETE" || first == "TRUNCATE";
            var rs = Query(sql, rw, out long affected);
            if (rs != null && first == "SELECT" && Find(t, 1, "FROM") < 0) VarTypes(t, rs);
            frame.RowCount = rs != null ? rs.Rows.Count : affected;
            if (rs != null && FmtOnly) rs.Rows.Clear();
            if (rs != null) { rs.Counted = !NoCount; output.Add(rs); }
            else if (dml) output.Add(new RowCount(NoCount ? -1 : affected));
            if (created != null && fixCols.Count > 0) ValueTriggers(created);
        }

        /// <summary>Runs SQLite SQL with the variables it names; returns the result set, or null (and the rows changed).</summary>
        ResultSet Query(string sql, Rewriter rw, out long affected)
        {
            if (rw.UsesSysDatabases) RefreshSysDatabases();
            affected = 0;
            try
            {
                using (var cmd = new SqliteCommand(sql, conn))
                {
                    foreach (string v in rw.Vars)
                    {
                        if (v == "@__rowcount") { cmd.Parameters.AddWithValue(v, frame.RowCount); continue; }
                        if (!frame.Vars.TryGetValue(v, out Var var)) throw new SqlError(137, "Must declare the scalar variable \"" + v + "\".", 15);
                        cmd.Parameters.AddWithValue(v, Conv.ToSqlite(var.Value));
                    }
                    using (var r = cmd.ExecuteReader(KeyInfo ? System.Data.CommandBehavior.KeyInfo : System.Data.CommandBehavior.Default))
                    {
                        if (r.FieldCount == 0) { affected = Math.Max(0, r.RecordsAffected); return null; }
                        return Read(r, KeyInfo, conn, cmd.CommandText);
                    }
                }
            }
            catch (SqliteException e) { throw Map(e); }
        }

        static ResultSet Read(SqliteDataReader r, bool keyInfo = false, SqliteConnection conn = null, string sql = null)
        {
            var rs = new ResultSet();
            int n = r.VisibleFieldCount;
            if (keyInfo)
            {
                rs.Base = new List<(string, string, bool)>();
                foreach (System.Data.DataRow row in r.GetSchemaTable().Rows)
                {
                    if (rs.Base.Count == n) break;
                    string table = row["BaseTableName"] as string;
                    rs.Base.Add((string.IsNullOrEmpty(table) ? null : table, row["BaseColumnName"] as string, row["IsKey"] is bool k && k));
                }
            }
            var decl = new string[n];
            for (int i = 0; i < n; i++)
            {
                string name = r.GetName(i);
                // A name of words and spaces only (an abbreviation's point after the last) is an alias (SELECT x AS 'Duty Amount',
                // AS [Flat No.]), not an expression's text.
                rs.Names.Add(Regex.IsMatch(name, @"^[\p{L}_#$][\w#@$]*$|^""") || !Regex.IsMatch(name, @"[( '""+*/\-,@]|^\d")
                    || Regex.IsMatch(name, @"^[\p{L}_]\w*( \w+)+\.?$") && !Regex.IsMatch(name, @"^(CASE|NOT) ", RegexOptions.IgnoreCase) ? name.Trim('"') : "");
                try { decl[i] = r.GetDataTypeName(i); } catch { }
            }
            var big = conn != null && decl.Contains("INTEGER") ? BigIdentities(r, conn) : null;
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    try { row[i] = r.GetValue(i); }
                    catch (Exception) { try { row[i] = r.GetString(i); } catch (Exception) { row[i] = DBNull.Value; } }
                }
                rs.Rows.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                var vals = rs.Rows.Select(x => x[i]).Where(x => !(x is DBNull) && x != null).ToList();
                var t = ColType.FromName(decl[i]);
                if (t != null && decl[i] == "INTEGER") { t.Identity = true; if (big != null && big[i]) t = new ColType(Kind.Int, 8) { Identity = true }; }
                if (t == null || decl[i].Equals("INTEGER", StringComparison.OrdinalIgnoreCase) && vals.Any(x => !(x is long || x is int)) || decl[i].Equals("TEXT", StringComparison.OrdinalIgnoreCase) || decl[i].Equals("REAL", StringComparison.OrdinalIgnoreCase))
                    t = Infer(vals);
                // No rows to tell by: a column that is a string constant ('Main' AS Doc_Type) is text.
                if (vals.Count == 0 && sql != null && rs.Names[i] != "" && Regex.IsMatch(sql, @"'(?:[^']|'')*'\s+(?:AS\s+)?[""\[']?" + Regex.Escape(rs.Names[i]) + @"\b", RegexOptions.IgnoreCase)) t = new ColType(Kind.Str);
                // Nor an expression's type, which SQLite doesn't tell: a conversion's, or text made by joining or by a CASE of texts.
                else if (vals.Count == 0 && sql != null && rs.Names[i] != "" && ColType.FromName(decl[i]) == null) t = AliasType(sql, rs.Names[i]) ?? t;
                if (t.Kind == Kind.Int && t.Size == 4 && vals.Any(x => Conv.ToLong(x) > int.MaxValue || Conv.ToLong(x) < int.MinValue)) t = new ColType(Kind.Int, 8);
                rs.Types.Add(t);
                foreach (var row in rs.Rows) row[i] = Conv.To(t, row[i]);
            }
            return rs;
        }

        /// <summary>Which columns of a result are a bigint IDENTITY of their table (declared INTEGER for SQLite, marked in the table's text).</summary>
        static bool[] BigIdentities(SqliteDataReader r, SqliteConnection conn)
        {
            var res = new bool[r.VisibleFieldCount];
            try
            {
                var rows = r.GetSchemaTable().Rows;
                for (int i = 0; i < res.Length && i < rows.Count; i++)
                {
                    if (!(rows[i]["BaseTableName"] is string table) || table == "" || !(rows[i]["BaseColumnName"] is string col)) continue;
                    string schema = rows[i]["BaseCatalogName"] as string;
                    using (var c = new SqliteCommand("SELECT sql FROM \"" + (string.IsNullOrEmpty(schema) ? "main" : schema.Replace("\"", "")) + "\".sqlite_master WHERE name = @n", conn))
                    {
                        c.Parameters.AddWithValue("@n", table);
                        res[i] = c.ExecuteScalar() is string sql && Regex.IsMatch(sql, @"(^|[\s,(""\[])" + Regex.Escape(col) + @"[""\]]?\s+INTEGER PRIMARY KEY AUTOINCREMENT /\*bigint\*/", RegexOptions.IgnoreCase);
                    }
                }
            }
            catch (SqliteException) { }
            return res;
        }

        static ColType AliasType(string sql, string name)
        {
            Match m = Regex.Match(sql, @"\s+AS\s+[""\[']?" + Regex.Escape(name) + @"\b", RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            int i = m.Index - 1;
            for (int depth = 0; i >= 0; i--)
            {
                char c = sql[i];
                if (c == '\'') { i = sql.LastIndexOf('\'', Math.Max(0, i - 1)); if (i < 0) break; }
                else if (c == ')') depth++;
                else if (c == '(' && depth-- == 0 || c == ',' && depth == 0) break;
            }
            string e = Regex.Replace(sql.Substring(i + 1, m.Index - i - 1).Trim(), @"^SELECT\s+(DISTINCT\s+)?", "", RegexOptions.IgnoreCase);
            Match cv = Regex.Match(e, @"^tsql_convert\s*\(\s*'(\w+)", RegexOptions.IgnoreCase);
            if (cv.Success) return ColType.FromName(cv.Groups[1].Value);
            return Regex.IsMatch(e, @"\|\||'\s*END$", RegexOptions.IgnoreCase) ? new ColType(Kind.Str) : null;
        }

        static ColType Infer(List<object> vals)
        {
            if (vals.Count == 0) return new ColType(Kind.Int, 4);
            if (vals.All(x => x is long || x is int || x is short || x is byte)) return new ColType(Kind.Int, 4);
            if (vals.All(x => x is long || x is int || x is double || x is float)) return new ColType(Kind.Float, 8);
            if (vals.All(x => x is decimal)) return new ColType(Kind.Dec, 17, 38, (byte)vals.Max(x => (decimal.GetBits((decimal)x)[3] >> 16) & 0xFF));
            if (vals.All(x => x is bool)) return new ColType(Kind.Bit, 1);
            if (vals.All(x => x is DateTime || x is string s && s.Length == 23 && Conv.DateText.IsMatch(s))) return new ColType(Kind.DateTime, 8);
            if (vals.All(x => x is Guid)) return new ColType(Kind.Guid, 16);
            if (vals.All(x => x is byte[])) return new ColType(Kind.Bin);
            return new ColType(Kind.Str);
        }

        /// <summary>Any failure as the error a client sees; a statement the parser could not follow is a syntax error.</summary>
        public static SqlError AsSqlError(Exception e)
        {
            if (e is SqlError se) return se;
            if (e is SqliteException le) return Map(le);
            if (e is ArgumentOutOfRangeException || e is IndexOutOfRangeException || e is NullReferenceException || e is ArgumentException)
                return new SqlError(102, "Incorrect syntax near the end of the statement.", 15);
            if (e is FormatException || e is InvalidCastException || e is OverflowException) return new SqlError(245, "Conversion failed: " + e.Message);
            return new SqlError(50000, e.Message);
        }

        static SqlError Map(SqliteException e)
        {
            string m = e.Message;
            Match x;
            if ((x = Regex.Match(m, @"no such table: (?:\w+\.)?(\S+)")).Success) return new SqlError(208, "Invalid object name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, @"no such column: (\S+)")).Success) return new SqlError(207, "Invalid column name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, @"near ""(.*?)"": syntax error")).Success) return new SqlError(102, "Incorrect syntax near '" + x.Groups[1].Value + "'.", 15);
            if ((x = Regex.Match(m, @"UNIQUE constraint failed: (\w+)\.")).Success) return new SqlError(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo." + x.Groups[1].Value + "'.", 14);
            if ((x = Regex.Match(m, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success) return new SqlError(515, "Cannot insert the value NULL into column '" + x.Groups[2].Value + "', table '" + x.Groups[1].Value + "'; column does not allow nulls. INSERT fails.");
            if ((x = Regex.Match(m, @"table (\S+) already exists")).Success) return new SqlError(2714, "There is already an object named '" + x.Groups[1].Value.Trim('"') + "' in the database.");
            if ((x = Regex.Match(m, @"no such function: (\w+)")).Success) return new SqlError(195, "'" + x.Groups[1].Value + "' is not a recognized built-in function name.", 15);
            if (m.Contains("incomplete input") || (x = Regex.Match(m, @"unrecognized token: ""(.*?)""")).Success)
                return new SqlError(102, "Incorrect syntax near '" + (x.Success ? x.Groups[1].Value : ")") + "'.", 15);
            if (m.Contains("FOREIGN KEY constraint failed")) return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
            if (m.Contains(Conv.NoDate)) return new SqlError(241, Conv.NoDate);
            return new SqlError(50000, m.Replace("\r", "").Replace("\n", " "));
        }

        /// <summary>The value of a T-SQL expression (SELECT expr).</summary>
        public object Eval(List<Tok> expr)
        {
            if (expr.Count == 1 && expr[0].K == T.Str) return expr[0].S;
            var rw = new Rewriter(this);
            var rs = Query("SELECT " + rw.Rewrite(expr), rw, out _);
            return rs.Rows.Count > 0 ? rs.Rows[0][0] : DBNull.Value;
        }

        public bool Test(List<Tok> cond)
        {
            var rw = new Rewriter(this);
            var rs = Query("SELECT CASE WHEN " + rw.Rewrite(cond) + " THEN 1 ELSE 0 END", rw, out _);
            return Conv.ToLong(rs.Rows[0][0]) == 1;
        }

    }
}
