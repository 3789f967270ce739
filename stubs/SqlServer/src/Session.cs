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
        readonly List<object> output = new List<object>();
        Frame frame = new Frame();
        static readonly Dictionary<string, Proc> procCache = new Dictionary<string, Proc>();

        public string Database;
        /// <summary>0: a client's session; 1: applying the schema to an existing database (only what is missing); 2: to a new one.</summary>
        public int SchemaLoad;
        public bool NoCount;
        public int TranCount;
        public HashSet<string> TableVars => frame.TableVars;

        readonly string loginDb;
        public Session(Catalog c, string db) { cat = c; Open(db); loginDb = Database; }

        /// <summary>A pooled connection handed out again: back to the state right after login.</summary>
        public void Reset()
        {
            if (TranCount > 0) { TranCount = 0; Exec("ROLLBACK"); }
            NoCount = false; frame = new Frame();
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
                + "FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name <> '__procs' UNION ALL SELECT name, rowid + 1000000, 'P' FROM main.__procs)");
            Exec("CREATE TEMP VIEW sys_tables AS SELECT name, object_id FROM sysobjects WHERE xtype = 'U'");
        }

        void Exec(string sql) { using (var c = new SqliteCommand(sql, conn)) c.ExecuteNonQuery(); }

        public void Dispose() => conn?.Dispose();

        public List<object> TakeOutput() { var o = output.ToList(); output.Clear(); return o; }

        public object Get(string name) => frame.Vars.TryGetValue(name, out Var v) ? v.Value : null;

        public void Set(string name, object value)
        {
            if (!frame.Vars.TryGetValue(name, out Var v)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
            v.Value = Conv.To(v.Type, value);
        }

        /// <summary>The schema name under which database db is reached from this connection (null: the current one).</summary>
        public string Alias(string db)
        {
            if (string.Equals(db, Database, StringComparison.OrdinalIgnoreCase)) return null;
            if (string.Equals(db, "tempdb", StringComparison.OrdinalIgnoreCase)) return "temp";
            if (attached.TryGetValue(db, out string a)) return a;
            string path = cat.PathOf(db) ?? throw new SqlError(208, "Invalid object name '" + db + "'. The database does not exist.");
            a = db.ToLowerInvariant();
            using (var c = new SqliteCommand("ATTACH DATABASE @p AS \"" + a.Replace("\"", "") + "\"", conn)) { c.Parameters.AddWithValue("@p", path); c.ExecuteNonQuery(); }
            attached[db] = a;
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
                return r == null || r is DBNull ? null : (object)Convert.ToInt64(r);
            }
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
                        frame.Vars[d[0].S] = new Var { Type = ColType.FromName(TypeText(d, 1, d.Count).Replace("OUTPUT", "").Replace("OUT", "")) };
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
                string body = Scalar("SELECT body FROM main.__procs WHERE name = @n", name) as string;
                if (body == null) throw new SqlError(2812, "Could not find stored procedure '" + fullName + "'.");
                Proc proc;
                lock (procCache) if (!procCache.TryGetValue(body, out proc)) procCache[body] = proc = Proc.Parse(body);
                var outer = frame;
                bool nocount = NoCount;
                frame = new Frame();
                try
                {
                    var used = new bool[args.Count];
                    for (int i = 0; i < proc.Params.Count; i++)
                    {
                        var p = proc.Params[i];
                        int a = args.FindIndex(x => x.Name == p.Name);
                        if (a < 0 && i < args.Count && args[i].Name == null) a = i;
                        var v = new Var { Type = p.Type };
                        frame.Vars[p.Name] = v;
                        if (a >= 0 && !(args[a].Value is Tok dt && dt.Is("DEFAULT"))) { v.Value = Conv.To(p.Type, args[a].Value); used[a] = true; }
                        else if (p.Default != null) { if (a >= 0) used[a] = true; v.Value = Conv.To(p.Type, Eval(p.Default)); }
                        else throw new SqlError(201, "Procedure or function '" + name + "' expects parameter '" + p.Name + "', which was not supplied.");
                    }
                    int extra = Array.IndexOf(used, false);
                    if (extra >= 0) throw new SqlError(8145, (args[extra].Name ?? "An argument") + " is not a parameter for procedure " + name + ".");
                    Run(proc.Body);
                    for (int i = 0; i < proc.Params.Count; i++)
                    {
                        int a = args.FindIndex(x => x.Name == proc.Params[i].Name);
                        if (a < 0 && i < args.Count && args[i].Name == null) a = i;
                        if (a >= 0 && args[a].Output) args[a].Value = frame.Vars[proc.Params[i].Name].Value;
                    }
                    return frame.Return;
                }
                finally { frame = outer; NoCount = nocount; }
            }
            finally { if (db != null) Open(saved); }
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
            if (first == "CREATE" && second == "DATABASE") { cat.Create(t[2].S); return; }
            if (first == "DROP" && second == "DATABASE")
            {
                foreach (var d in Lexer.SplitCommas(t, 2, t.Count)) if (d.Count > 0 && !d[0].Is("IF") && !d[0].Is("EXISTS")) cat.Drop(d[d.Count - 1].S);
                return;
            }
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
            frame.RowCount = rs != null ? rs.Rows.Count : affected;
            if (rs != null) output.Add(rs);
            else if (dml) output.Add(new RowCount(affected));
            if (created != null && dateCols.Count > 0) DateTriggers(created);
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
                    using (var r = cmd.ExecuteReader())
                    {
                        if (r.FieldCount == 0) { affected = Math.Max(0, r.RecordsAffected); return null; }
                        return Read(r);
                    }
                }
            }
            catch (SqliteException e) { throw Map(e); }
        }

        static ResultSet Read(SqliteDataReader r)
        {
            var rs = new ResultSet();
            int n = r.FieldCount;
            var decl = new string[n];
            for (int i = 0; i < n; i++)
            {
                string name = r.GetName(i);
                rs.Names.Add(Regex.IsMatch(name, @"^[\p{L}_#@$][\w#@$]*$|^""") || !Regex.IsMatch(name, @"[( '""+*/\-,]|^\d") ? name.Trim('"') : "");
                try { decl[i] = r.GetDataTypeName(i); } catch { }
            }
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
                if (t == null || decl[i].Equals("INTEGER", StringComparison.OrdinalIgnoreCase) && vals.Any(x => !(x is long || x is int)) || decl[i].Equals("TEXT", StringComparison.OrdinalIgnoreCase) || decl[i].Equals("REAL", StringComparison.OrdinalIgnoreCase))
                    t = Infer(vals);
                if (t.Kind == Kind.Int && t.Size == 4 && vals.Any(x => Conv.ToLong(x) > int.MaxValue || Conv.ToLong(x) < int.MinValue)) t = new ColType(Kind.Int, 8);
                rs.Types.Add(t);
                foreach (var row in rs.Rows) row[i] = Conv.To(t, row[i]);
            }
            return rs;
        }

        static ColType Infer(List<object> vals)
        {
            if (vals.Count == 0) return new ColType(Kind.Int, 4);
            if (vals.All(x => x is long || x is int || x is short || x is byte)) return new ColType(Kind.Int, 4);
            if (vals.All(x => x is long || x is int || x is double || x is float)) return new ColType(Kind.Float, 8);
            if (vals.All(x => x is decimal)) return new ColType(Kind.Dec, 17, 38, (byte)vals.Max(x => (decimal.GetBits((decimal)x)[3] >> 16) & 0xFF));
            if (vals.All(x => x is bool)) return new ColType(Kind.Bit, 1);
            if (vals.All(x => x is DateTime || x is string s && Conv.DateText.IsMatch(s))) return new ColType(Kind.DateTime, 8);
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
            return new SqlError(50000, m.Replace("\r", "").Replace("\n", " "));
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

        // SELECT @a = x, @b = @b + y FROM ... : the variables take the values of the last row (or fold over the rows).
        bool SelectAssign(List<Tok> t)
        {
            int k = 1;
            if (k < t.Count && t[k].Is("TOP")) k += t[k + 1].IsOp("(") ? Lexer.Close(t, k + 1) - k + 1 : 2;
            if (!(k + 1 < t.Count && t[k].K == T.Var && t[k + 1].IsOp("=") || k + 1 < t.Count && t[k].K == T.Var && t[k + 1].IsOp("+="))) return false;
            int d = 0, from = k;
            for (; from < t.Count; from++)
            {
                if (t[from].IsOp("(")) d++; else if (t[from].IsOp(")")) d--;
                else if (d == 0 && (t[from].Is("FROM") || t[from].Is("WHERE") || t[from].Is("ORDER"))) break;
            }
            var items = Lexer.SplitCommas(t, k, from);
            var q = t.Take(k).ToList();
            var targets = new List<(string name, bool fold)>();
            foreach (var it in items)
            {
                bool fold = it[1].IsOp("+=") || it.Count > 3 && it[2].K == T.Var && it[2].S == it[0].S && it[3].IsOp("+");
                if (q.Count > k) q.Add(new Tok(T.Op, ","));
                q.AddRange(it.Skip(it[1].IsOp("+=") ? 2 : fold ? 4 : 2));
                targets.Add((it[0].S, fold));
            }
            q.AddRange(t.Skip(from));
            var rw = new Rewriter(this);
            var rs = Query(rw.Rewrite(q), rw, out _);
            foreach (var row in rs.Rows)
                for (int i = 0; i < targets.Count; i++)
                {
                    object v = row[i];
                    if (targets[i].fold)
                    {
                        object cur = Get(targets[i].name);
                        v = cur is DBNull || v is DBNull ? DBNull.Value : cur is string || v is string ? Conv.ToStr(cur) + Conv.ToStr(v) : (object)(Conv.ToDecimal(cur) + Conv.ToDecimal(v));
                    }
                    Set(targets[i].name, v);
                }
            frame.RowCount = rs.Rows.Count;
            return true;
        }

        static int Find(List<Tok> t, int from, params string[] words)
        {
            int d = 0;
            for (int i = from; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
                else if (d == 0 && words.Any(w => t[i].Is(w))) return i;
            }
            return -1;
        }

        // UPDATE x SET x.c = .. FROM t x JOIN u ON .. WHERE .. -> UPDATE t AS x SET c = .. FROM u WHERE (..) AND ..
        // DELETE x FROM t x JOIN u ON .. WHERE ..            -> DELETE FROM t WHERE rowid IN (SELECT x.rowid FROM t x JOIN u ON .. WHERE ..)
        static List<Tok> UpdateFrom(List<Tok> t)
        {
            bool upd = t[0].Is("UPDATE");
            int set = upd ? Find(t, 1, "SET") : -1;
            int fromAt = upd ? (set < 0 ? -1 : Find(t, set, "FROM")) : (t.Count > 1 && t[1].Is("FROM") ? Find(t, 2, "FROM") : Find(t, 1, "FROM"));
            if (fromAt < 0 && !upd && !t[1].Is("FROM")) { var r = new List<Tok>(t); r.Insert(1, new Tok(T.Word, "FROM")); return r; }
            if (fromAt < 0) return t;
            int whereAt = Find(t, fromAt, "WHERE");
            int fromEnd = whereAt < 0 ? t.Count : whereAt;
            var target = t.GetRange(upd || !t[1].Is("FROM") ? 1 : 2, (upd ? set : fromAt) - (upd || !t[1].Is("FROM") ? 1 : 2));
            if (target.Count == 0) return t;
            string alias = target.Last().S;
            // the FROM entries: table tokens, alias, join word and ON condition
            var entries = new List<(List<Tok> table, string alias, List<Tok> join, List<Tok> on)>();
            int i = fromAt + 1;
            var join = new List<Tok>();
            while (i < fromEnd)
            {
                int e = i, d = 0;
                for (; e < fromEnd; e++)
                {
                    if (t[e].IsOp("(")) d++; else if (t[e].IsOp(")")) d--;
                    else if (d == 0 && (t[e].IsOp(",") || t[e].Is("JOIN") || t[e].Is("INNER") || t[e].Is("LEFT") || t[e].Is("RIGHT") || t[e].Is("CROSS") || t[e].Is("FULL"))) break;
                }
                var part = t.GetRange(i, e - i);
                int on = Find(part, 0, "ON");
                var tab = on < 0 ? part : part.Take(on).ToList();
                var cond = on < 0 ? null : part.Skip(on + 1).ToList();
                string al = tab.Count > 1 && tab[tab.Count - 1].IsName && !tab[tab.Count - 2].IsOp(".") ? tab[tab.Count - 1].S : tab.LastOrDefault()?.S;
                if (tab.Count > 2 && tab[tab.Count - 2].Is("AS")) tab.RemoveAt(tab.Count - 2);
                entries.Add((tab, al, join, cond));
                join = new List<Tok>();
                while (e < fromEnd && (t[e].IsOp(",") || t[e].Is("JOIN") || t[e].Is("INNER") || t[e].Is("LEFT") || t[e].Is("RIGHT") || t[e].Is("CROSS") || t[e].Is("FULL") || t[e].Is("OUTER"))) join.Add(t[e++]);
                i = e;
            }
            int ti = entries.FindIndex(x => string.Equals(x.alias, alias, StringComparison.OrdinalIgnoreCase));
            if (ti < 0 && upd) return t;
            var tableOnly = ti < 0 ? target : entries[ti].table.Take(entries[ti].table.Count > 1 && entries[ti].table[entries[ti].table.Count - 2].IsName ? entries[ti].table.Count - 1 : entries[ti].table.Count).ToList();
            var res = new List<Tok>();
            Func<string, Tok> w = x => new Tok(T.Word, x);
            if (!upd)
            {
                res.AddRange(new[] { w("DELETE"), w("FROM") }); res.AddRange(tableOnly);
                res.AddRange(new[] { w("WHERE"), w("rowid"), w("IN"), new Tok(T.Op, "("), w("SELECT"), new Tok(T.Ident, alias), new Tok(T.Op, "."), w("rowid") });
                res.AddRange(t.Skip(fromAt));
                res.Add(new Tok(T.Op, ")"));
                return res;
            }
            var conds = new List<List<Tok>>();
            var rest = new List<Tok>();
            for (int k = 0; k < entries.Count; k++)
            {
                if (k == ti) continue;
                var en = entries[k];
                bool inner = !en.join.Any(x => x.Is("LEFT") || x.Is("RIGHT") || x.Is("FULL"));
                if (rest.Count > 0) { if (inner) rest.Add(new Tok(T.Op, ",")); else rest.AddRange(en.join); }
                rest.AddRange(en.table);
                if (en.on != null) { if (inner || rest.Count == en.table.Count) conds.Add(en.on); else { rest.Add(w("ON")); rest.AddRange(en.on); } }
            }
            if (whereAt >= 0) conds.Add(t.Skip(whereAt + 1).ToList());
            res.Add(w("UPDATE")); res.AddRange(tableOnly); res.Add(w("AS")); res.Add(new Tok(T.Ident, alias)); res.Add(w("SET"));
            foreach (var item in Lexer.SplitCommas(t, set + 1, fromAt))
            {
                if (res.Last().S != "SET") res.Add(new Tok(T.Op, ","));
                res.AddRange(item.Count > 3 && item[1].IsOp(".") && item[3].IsOp("=") ? item.Skip(2) : item);
            }
            if (rest.Count > 0) { res.Add(w("FROM")); res.AddRange(rest); }
            for (int k = 0; k < conds.Count; k++)
            {
                res.Add(w(k == 0 ? "WHERE" : "AND")); res.Add(new Tok(T.Op, "(")); res.AddRange(conds[k]); res.Add(new Tok(T.Op, ")"));
            }
            return res;
        }

        // SELECT ... INTO t FROM ... -> CREATE TABLE t AS SELECT ... FROM ...
        static List<Tok> SelectInto(List<Tok> t)
        {
            int d = 0;
            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
                else if (d == 0 && t[i].Is("INTO"))
                {
                    int e = i + 1;
                    while (e < t.Count && (t[e].IsName && !t[e].Is("FROM") && !t[e].Is("UNION") || t[e].IsOp("."))) e++;
                    var name = t.GetRange(i + 1, e - i - 1);
                    var res = new List<Tok> { new Tok(T.Word, "CREATE") };
                    if (name.Last().K == T.Temp) res.Add(new Tok(T.Word, "TEMP"));
                    res.Add(new Tok(T.Word, "TABLE")); res.AddRange(name); res.Add(new Tok(T.Word, "AS"));
                    res.AddRange(t.Take(i)); res.AddRange(t.Skip(e));
                    return res;
                }
            }
            return t;
        }

        /// <summary>CREATE TABLE in SQLite's terms: IDENTITY as INTEGER PRIMARY KEY AUTOINCREMENT, text columns
        /// case-insensitive (as SQL Server's default collation), #temp tables in the temp schema.</summary>
        readonly List<Tok> dateCols = new List<Tok>();

        /// <summary>After CREATE TABLE: triggers that store the datetime columns' values as ISO text.</summary>
        void DateTriggers(List<Tok> table)
        {
            var parts = table.Where(x => x.IsName && !x.Is("IF") && !x.Is("NOT") && !x.Is("EXISTS")).ToList();
            if (parts.Count == 0) return;
            Tok name = parts[parts.Count - 1];
            string schema = name.K == T.Temp || TableVars.Contains(name.S) ? "temp" : parts.Count > 1 && table.Count(x => x.IsOp(".")) >= 2 ? Alias(parts[0].S) : null;
            string q(string x) => "\"" + x.Replace("\"", "\"\"") + "\"";
            string trg = (schema == null ? "" : q(schema) + ".") + q("tsql_dt_" + name.S);
            string cols = string.Join(", ", dateCols.Select(c => q(c.S) + " = tsql_dt(" + q(c.S) + ")"));
            foreach (string ev in new[] { "INSERT", "UPDATE" })
                Exec("CREATE " + (schema == "temp" ? "TEMP " : "") + "TRIGGER IF NOT EXISTS " + trg.Insert(trg.Length - 1, "_" + ev.ToLowerInvariant()) + " AFTER " + ev + " ON " + q(name.S)
                    + " BEGIN UPDATE " + q(name.S) + " SET " + cols + " WHERE rowid = NEW.rowid; END");
        }

        public List<Tok> CreateTable(List<Tok> t, Tok tableVar)
        {
            int open = t.FindIndex(x => x.IsOp("("));
            int close = Lexer.Close(t, open);
            var name = tableVar != null ? new List<Tok> { tableVar } : t.GetRange(2, open - 2);
            var defs = Lexer.SplitCommas(t, open + 1, close);
            bool ident = defs.Any(d => d.Any(x => x.Is("IDENTITY")));
            dateCols.Clear();
            var res = new List<Tok> { new Tok(T.Word, "CREATE") };
            if (tableVar != null || name.Last().K == T.Temp) res.Add(new Tok(T.Word, "TEMP"));
            res.Add(new Tok(T.Word, "TABLE"));
            if (SchemaLoad > 0 && !name[0].Is("IF")) res.AddRange(new[] { new Tok(T.Word, "IF"), new Tok(T.Word, "NOT"), new Tok(T.Word, "EXISTS") });
            res.AddRange(name);
            res.Add(new Tok(T.Op, "("));
            for (int n = 0; n < defs.Count; n++)
            {
                var d = defs[n];
                if (d.Count == 0) continue;
                if (n > 0) res.Add(new Tok(T.Op, ","));
                var outd = new List<Tok>();
                int k = 0;
                bool constraint = d[0].K == T.Word && new[] { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX" }.Contains(d[0].U);
                if (!constraint && d.Count > 1)
                {
                    k = 2;
                    if (k < d.Count && d[k].IsOp("(")) k = Lexer.Close(d, k) + 1;
                    outd.Add(d[0]);
                    if (d.Any(x => x.Is("IDENTITY"))) outd.AddRange(new[] { new Tok(T.Word, "INTEGER"), new Tok(T.Word, "PRIMARY"), new Tok(T.Word, "KEY"), new Tok(T.Word, "AUTOINCREMENT") });
                    else
                    {
                        outd.AddRange(d.GetRange(1, k - 1));
                        var kind = ColType.FromName(d[1].S)?.Kind;
                        if (kind == Kind.Str || kind == Kind.DateTime) outd.AddRange(new[] { new Tok(T.Word, "COLLATE"), new Tok(T.Word, kind == Kind.Str ? "NOCASE" : "TSQLDATE") });
                        if (kind == Kind.DateTime) dateCols.Add(d[0]);
                    }
                }
                for (; k < d.Count; k++)
                {
                    Tok x = d[k];
                    if (x.Is("COLLATE")) { k++; continue; }
                    if (x.Is("IDENTITY")) { if (k + 1 < d.Count && d[k + 1].IsOp("(")) k = Lexer.Close(d, k + 1); continue; }
                    if (ident && x.Is("PRIMARY") && k + 1 < d.Count && d[k + 1].Is("KEY"))
                    {
                        k++;
                        if (!d.Any(y => y.Is("IDENTITY"))) outd.Add(new Tok(T.Word, "UNIQUE"));
                        continue;
                    }
                    if (x.Is("DEFAULT") && k + 2 < d.Count && d[k + 1].K == T.Word && d[k + 2].IsOp("("))
                    {
                        int e = Lexer.Close(d, k + 2);
                        outd.Add(x); outd.Add(new Tok(T.Op, "(")); outd.AddRange(d.GetRange(k + 1, e - k)); outd.Add(new Tok(T.Op, ")"));
                        k = e; continue;
                    }
                    outd.Add(x);
                }
                res.AddRange(outd);
            }
            res.Add(new Tok(T.Op, ")"));
            return res;
        }
    }
}
