// Stand-in for SQL Server, for running and testing here (not the real server): T-SQL to SQLite.
// A lexer for T-SQL and the rewriting of one statement into SQLite's dialect: [names], N'..', dbo. and
// three-part names (db..t, db.dbo.t, as ATTACHed databases), #temp tables, TOP n, + on strings, ISNULL,
// CONVERT/CAST, LEFT/RIGHT, date parts, @@IDENTITY/SCOPE_IDENTITY(), OBJECT_ID, table hints, the system views, DELETE through a CTE.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum T { Word, Ident, Str, Num, Var, SysVar, Temp, Op, Blob }

    public class Tok
    {
        public T K; public string S;
        public Tok(T k, string s) { K = k; S = s; }
        public string U => K == T.Word ? S.ToUpperInvariant() : "";
        public bool Is(string word) => K == T.Word && string.Equals(S, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => K == T.Op && S == op;
        /// <summary>A name: a plain word, a [quoted] name or a #temp name.</summary>
        public bool IsName => K == T.Word || K == T.Ident || K == T.Temp;
        public override string ToString() => S;
    }

    public static class Lexer
    {
        public static List<Tok> Lex(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    } while (depth > 0 && i < n);
                    continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Tok(c == '\'' ? T.Str : T.Ident, sb.ToString()));
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    list.Add(new Tok(T.Blob, s.Substring(st, i - st))); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    list.Add(new Tok(T.Num, s.Substring(st, i - st))); continue;
                }
                if (IsWordChar(c) || c == '@' || c == '#')
                {
                    int st = i; i++;
                    while (i < n && (IsWordChar(s[i]) || s[i] == '@' || s[i] == '#')) i++;
                    string w = s.Substring(st, i - st);
                    list.Add(new Tok(w.StartsWith("@@") ? T.SysVar : c == '@' ? T.Var : c == '#' ? T.Temp : T.Word, c == '@' ? w.ToLowerInvariant() : w));
                    continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "||" || two == "+=" || two == "-=" || two == "!<" || two == "!>")
                { list.Add(new Tok(T.Op, two)); i += 2; continue; }
                list.Add(new Tok(T.Op, c.ToString())); i++;
            }
            return list;
        }

        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$';

        /// <summary>SQL text of tokens as SQLite reads it, or (store) as T-SQL that lexes back to the same tokens.</summary>
        public static string Text(IEnumerable<Tok> toks, bool store = false)
        {
            var sb = new StringBuilder(); Tok prev = null;
            foreach (var t in toks)
            {
                bool tight = prev == null || prev.IsOp(".") || prev.IsOp("(") || t.IsOp(".") || t.IsOp(",") || t.IsOp(")") || (t.IsOp("(") && prev.K == T.Word);
                if (!tight) sb.Append(' ');
                switch (t.K)
                {
                    case T.Str: sb.Append('\'').Append(t.S.Replace("'", "''")).Append('\''); break;
                    case T.Ident when store: sb.Append('[').Append(t.S.Replace("]", "]]")).Append(']'); break;
                    case T.Temp when store: sb.Append(t.S); break;
                    case T.Blob when store: sb.Append("0x").Append(t.S); break;
                    case T.Ident: case T.Temp: sb.Append('"').Append(t.S.Replace("\"", "\"\"")).Append('"'); break;
                    case T.Blob: sb.Append("X'").Append(t.S.Length % 2 == 1 ? "0" + t.S : t.S).Append('\''); break;
                    default: sb.Append(t.S); break;
                }
                prev = t;
            }
            return sb.ToString();
        }

        /// <summary>A multi-part name at i (a, a.b, a..b, a.b.c), moving i past it.</summary>
        public static List<Tok> Name(List<Tok> t, ref int i)
        {
            var name = new List<Tok>();
            while (i + 1 < t.Count && t[i].IsOp(".") && (t[i + 1].IsOp(".") || t[i + 1].IsName)) name.Add(t[i++]);
            if (i >= t.Count || !t[i].IsName) return name;
            name.Add(t[i++]);
            while (i < t.Count && t[i].IsOp("."))
            {
                name.Add(t[i++]);
                if (i < t.Count && t[i].IsName) name.Add(t[i++]);
                else if (!(i < t.Count && t[i].IsOp("."))) break;
            }
            return name;
        }

        /// <summary>Index of the ')' matching the '(' at i (or the end of the list).</summary>
        public static int Close(List<Tok> t, int i)
        {
            int d = 0;
            for (int j = i; j < t.Count; j++)
            {
                if (t[j].IsOp("(")) d++;
                else if (t[j].IsOp(")") && --d == 0) return j;
            }
            return t.Count;
        }

        /// <summary>Splits t[from..to) at the commas of depth 0.</summary>
        public static List<List<Tok>> SplitCommas(List<Tok> t, int from, int to)
        {
            var res = new List<List<Tok>> { new List<Tok>() };
            int d = 0;
            for (int j = from; j < to; j++)
            {
                if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
                if (d == 0 && t[j].IsOp(",")) res.Add(new List<Tok>()); else res[res.Count - 1].Add(t[j]);
            }
            return res;
        }
    }

    /// <summary>Rewrites one T-SQL statement (as tokens) into SQLite SQL for a session.</summary>
    public class Rewriter
    {
        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "ROWLOCK", "UPDLOCK", "READPAST", "HOLDLOCK", "TABLOCK", "TABLOCKX", "READUNCOMMITTED", "INDEX", "PAD_INDEX", "STATISTICS_NORECOMPUTE", "IGNORE_DUP_KEY", "ALLOW_ROW_LOCKS", "ALLOW_PAGE_LOCKS", "FILLFACTOR", "DATA_COMPRESSION", "XLOCK", "NOWAIT" };
        /// <summary>Words that SQLite reserves and T-SQL lets the code use as plain names.</summary>
        static readonly HashSet<string> SqliteOnly = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "LIMIT", "ISNULL", "NOTNULL", "NOTHING", "RAISE", "RETURNING" };
        static readonly HashSet<string> StringFns = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "ltrim", "rtrim", "upper", "lower", "substring", "substr", "tsql_left", "tsql_right", "replace", "replicate", "space", "char", "nchar", "str", "quotename", "newid", "db_name", "trim" };
        static readonly HashSet<string> Boundaries = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "THEN", "ELSE", "WHEN", "END", "ON", "SET", "VALUES", "ORDER", "GROUP", "BY", "HAVING", "IS", "IN", "LIKE", "BETWEEN", "CASE", "UNION", "JOIN", "INTO", "WITH", "LIMIT", "RETURN" };

        readonly Session s;
        public readonly HashSet<string> Vars = new HashSet<string>();
        public bool UsesSysDatabases;

        public Rewriter(Session session) { s = session; }

        public string Rewrite(List<Tok> input)
        {
            var t = new List<Tok>(input);
            for (int i = 0; i < t.Count; i++)
                if (t[i].K == T.Word && SqliteOnly.Contains(t[i].S) && !(i + 1 < t.Count && t[i + 1].IsOp("("))) t[i] = new Tok(T.Ident, t[i].S);
            Hints_(t);
            SelectAlias(t);
            Names(t);
            CteDelete(t);
            Functions(t);
            Top(t);
            Concat(t);
            CaseInsensitive(t);
            foreach (var x in t) if (x.K == T.Var && !s.TableVars.Contains(x.S)) Vars.Add(x.S);
            for (int i = 0; i < t.Count; i++) if (t[i].K == T.Var && s.TableVars.Contains(t[i].S)) t[i] = new Tok(T.Ident, t[i].S);
            return Lexer.Text(t);
        }

        // SELECT name = expression, ... -> SELECT expression AS name, ... (T-SQL's other form of a column alias).
        static void SelectAlias(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int d = 0, end = i + 1;
                for (; end < t.Count; end++)
                {
                    if (t[end].IsOp("(")) d++;
                    else if (t[end].IsOp(")") && --d < 0) break;
                    else if (d == 0 && (t[end].Is("FROM") || t[end].Is("INTO") || t[end].Is("WHERE") || t[end].Is("UNION") || t[end].Is("ORDER")
                        || t[end].Is("GROUP") || t[end].IsOp(";"))) break;
                }
                var items = Lexer.SplitCommas(t, i + 1, end);
                Func<List<Tok>, bool> named = x => x.Count > 2 && (x[0].K == T.Word && !Boundaries.Contains(x[0].S) || x[0].K == T.Ident) && x[1].IsOp("=");
                if (!items.Exists(x => named(x))) continue;
                var list = new List<Tok>();
                foreach (var x in items)
                {
                    if (list.Count > 0) list.Add(new Tok(T.Op, ","));
                    if (!named(x)) { list.AddRange(x); continue; }
                    list.AddRange(x.GetRange(2, x.Count - 2));
                    list.Add(new Tok(T.Word, "AS"));
                    list.Add(new Tok(T.Ident, x[0].S));
                }
                t.RemoveRange(i + 1, end - i - 1);
                t.InsertRange(i + 1, list);
            }
        }

        // Table hints, index options, filegroups and (max) sizes, which SQLite has not got.
        static void Hints_(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsOp("(") && i + 1 < t.Count && Hints.Contains(t[i + 1].S) && t[i + 1].K == T.Word)
                {
                    int e = Lexer.Close(t, i), st = i > 0 && t[i - 1].Is("WITH") ? i - 1 : i;
                    t.RemoveRange(st, Math.Min(e, t.Count - 1) - st + 1); i = st - 1;
                }
                else if (t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED")) t.RemoveAt(i--);
                else if ((t[i].Is("ON") || t[i].Is("TEXTIMAGE_ON")) && i + 1 < t.Count && t[i + 1].S.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)
                    && (t[i + 1].K == T.Ident || i + 2 == t.Count || !t[i + 2].Is("KEY") && !t[i + 2].IsOp(".")))
                { t.RemoveRange(i, 2); i--; }
                else if (t[i].IsOp("(") && i + 2 < t.Count && t[i + 1].Is("MAX") && t[i + 2].IsOp(")")) { t.RemoveRange(i, 3); i--; }
            }
        }

        // The keywords a table's name follows (a name that starts with a dot is one only after them).
        static readonly string[] NameLeaders = { "FROM", "JOIN", "TABLE", "INTO", "UPDATE" };

        // dbo.x, db..x, db.dbo.x, server.db.dbo.x, .dbo.x and ..x (the database left out: this one), #temp, and the system tables.
        void Names(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                bool lead = t[i].IsOp(".") && i > 0 && NameLeaders.Any(t[i - 1].Is);
                if (!lead && (!t[i].IsName || (i > 0 && t[i - 1].IsOp(".")) || NameLeaders.Any(t[i].Is))) continue;
                var parts = new List<Tok> { lead ? null : t[i] };
                int j = lead ? i : i + 1;
                while (j < t.Count && t[j].IsOp("."))
                {
                    if (j + 1 < t.Count && t[j + 1].IsName) { parts.Add(t[j + 1]); j += 2; }
                    else if (j + 1 < t.Count && t[j + 1].IsOp(".")) { parts.Add(null); j++; }
                    else break;
                }
                if (parts.Count == 4) parts.RemoveAt(0);
                List<Tok> rep = null;
                Tok last = parts[parts.Count - 1];
                if (last == null) continue;
                string sys = SysTable(parts);
                string sysCol = parts.Count == 3 && parts[0] != null && parts[1] != null ? SysTable(parts.Take(2).ToList()) : null;
                if (sysCol != null) rep = new List<Tok> { new Tok(T.Ident, sysCol), new Tok(T.Op, "."), last };
                else if (sys == "sys_backup_devices") rep = s.BackupDevices();
                else if (sys == "sysindexes") rep = s.SysIndexes();
                else if (sys == "sys_database_files") rep = s.DatabaseFiles(parts.Count == 3 ? parts[0]?.S : null);
                else if (sys == "sys_master_files") rep = s.MasterFiles();
                else if (sys != null) { rep = new List<Tok> { new Tok(T.Word, "temp"), new Tok(T.Op, "."), new Tok(T.Ident, sys) }; if (sys == "sysdatabases") UsesSysDatabases = true; }
                else if (parts.Count == 2 && parts[0] != null && parts[0].S.Equals("dbo", StringComparison.OrdinalIgnoreCase)) rep = s.Synonym(last.S) ?? new List<Tok> { last };
                else if (parts.Count == 3 && parts[0] != null && parts[0].S.Equals("dbo", StringComparison.OrdinalIgnoreCase)) rep = new List<Tok> { parts[1], new Tok(T.Op, "."), last };
                else if (last.K == T.Temp) rep = new List<Tok> { last };
                else if (parts.Count == 1 && last.K != T.Var) rep = s.Synonym(last.S);
                else if (parts.Count == 3 && parts[0] == null && (parts[1] == null || parts[1].S.Equals("dbo", StringComparison.OrdinalIgnoreCase))) rep = new List<Tok> { last };
                else if (parts.Count == 3 && parts[0] != null && (parts[1] == null || parts[1].S.Equals("dbo", StringComparison.OrdinalIgnoreCase)))
                {
                    string alias = s.Alias(parts[0].S);
                    rep = alias == null ? new List<Tok> { last } : new List<Tok> { new Tok(T.Ident, alias), new Tok(T.Op, "."), last };
                }
                if (rep == null) { i = j - 1; continue; }
                t.RemoveRange(i, j - i); t.InsertRange(i, rep); i += rep.Count - 1;
            }
        }

        // WITH c AS (SELECT .. FROM t ..) DELETE FROM c WHERE ..: SQLite deletes from tables only, so the rows of t that
        // the common table expression picks are deleted by their rowid.
        static void CteDelete(List<Tok> t)
        {
            if (t.Count < 6 || !t[0].Is("WITH") || !t[2].Is("AS") || !t[3].IsOp("(") || !t[4].Is("SELECT")) return;
            int e = Lexer.Close(t, 3);
            if (e + 3 >= t.Count || !t[e + 1].Is("DELETE")) return;
            int from = e + 2 + (t[e + 2].Is("FROM") ? 1 : 0);
            if (!string.Equals(t[from].S, t[1].S, StringComparison.OrdinalIgnoreCase)) return;
            int src = 5, d = 0;
            for (; src < e; src++) { if (t[src].IsOp("(")) d++; else if (t[src].IsOp(")")) d--; else if (d == 0 && t[src].Is("FROM")) break; }
            if (src + 1 >= e) return;
            var rest = t.GetRange(from + 1, t.Count - from - 1);
            t.RemoveRange(e + 1, t.Count - e - 1);
            t.AddRange(new[] { new Tok(T.Word, "DELETE"), new Tok(T.Word, "FROM"), t[src + 1], new Tok(T.Word, "WHERE"), new Tok(T.Word, "rowid"), new Tok(T.Word, "IN"),
                new Tok(T.Op, "("), new Tok(T.Word, "SELECT"), new Tok(T.Ident, "cte_rowid"), new Tok(T.Word, "FROM"), t[1] });
            t.AddRange(rest);
            t.Add(new Tok(T.Op, ")"));
            t.InsertRange(5, new[] { new Tok(T.Word, "rowid"), new Tok(T.Word, "AS"), new Tok(T.Ident, "cte_rowid"), new Tok(T.Op, ",") });
        }

        static string SysTable(List<Tok> parts)
        {
            Tok last = parts[parts.Count - 1];
            string prefix = parts.Count >= 2 && parts[parts.Count - 2] != null ? parts[parts.Count - 2].S.ToLowerInvariant() : "";
            if (parts.Count > 1 && prefix != "sys" && prefix != "dbo" && prefix != "") return null;
            string name = (prefix == "sys" ? "sys." : "") + last.S.ToLowerInvariant();
            switch (name)
            {
                case "sysdatabases": case "sys.databases": return "sysdatabases";
                case "sysobjects": case "sys.objects": return "sysobjects";
                case "sys.tables": return "sys_tables";
                case "sys.columns": return "sys_columns";
                case "sys.types": return "sys_types";
                case "sys.identity_columns": return "sys_identity_columns";
                case "sys.computed_columns": return "sys_computed_columns";
                case "sys.default_constraints": return "sys_default_constraints";
                case "sys.backup_devices": return "sys_backup_devices";
                case "sys.database_files": return "sys_database_files";
                case "sys.master_files": return "sys_master_files";
                case "sys.foreign_keys": return "sys_foreign_keys";
                case "sys.foreign_key_columns": return "sys_foreign_key_columns";
                case "sysindexes": case "sys.sysindexes": return "sysindexes";
            }
            return null;
        }

        void Functions(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                bool call = i + 1 < t.Count && t[i + 1].IsOp("(") && x.K == T.Word;
                if (x.K == T.SysVar)
                {
                    switch (x.S.ToLowerInvariant())
                    {
                        case "@@identity": t[i] = new Tok(T.Word, "last_insert_rowid()"); break;
                        case "@@rowcount": t[i] = new Tok(T.Var, "@__rowcount"); break;
                        case "@@error": t[i] = new Tok(T.Num, "0"); break;
                        case "@@trancount": t[i] = new Tok(T.Num, s.TranCount.ToString()); break;
                        case "@@spid": t[i] = new Tok(T.Num, "51"); break;
                        default: t[i] = new Tok(T.Str, x.S.Equals("@@version", StringComparison.OrdinalIgnoreCase) ? "Microsoft SQL Server 2014 (stand-in over SQLite)" : "localhost"); break;
                    }
                    continue;
                }
                if (!call) continue;
                int close = Lexer.Close(t, i + 1);
                switch (x.S.ToLowerInvariant())
                {
                    case "isnull": t[i] = new Tok(T.Word, "ifnull"); break;
                    case "left": case "right": t[i] = new Tok(T.Word, "tsql_" + x.S.ToLowerInvariant()); break;
                    case "ceiling": t[i] = new Tok(T.Word, "ceil"); break;
                    case "scope_identity": t.RemoveRange(i, close - i + 1); t.Insert(i, new Tok(T.Word, "last_insert_rowid()")); break;
                    case "datediff": case "dateadd": case "datepart": case "datename":
                        if (t[i + 2].K == T.Word) t[i + 2] = new Tok(T.Str, t[i + 2].S);
                        break;
                    case "error_number": case "error_message": case "error_severity": case "error_state": case "error_line": case "error_procedure":
                        {
                            var e = s.LastError;
                            string f = x.S.ToLowerInvariant();
                            Tok v = e == null ? new Tok(T.Word, "NULL") : f == "error_message" ? new Tok(T.Str, e.Message) : f == "error_procedure" ? new Tok(T.Word, "NULL")
                                : new Tok(T.Num, (f == "error_number" ? e.Number : f == "error_severity" ? e.Class : 1).ToString());
                            t.RemoveRange(i, close - i + 1);
                            t.Insert(i, v);
                            break;
                        }
                    case "objectproperty":
                        {
                            // OBJECTPROPERTY(OBJECT_ID(name), 'TableHasIdentity' | 'IsUserTable' | 'IsProcedure')
                            var args = Lexer.SplitCommas(t, i + 2, close);
                            string prop = args.Count == 2 && args[1].Count == 1 ? (Value(args[1]) as string ?? "").ToLowerInvariant() : null;
                            if (args.Count == 2 && !(args[0].Count == 4 && args[0][0].Is("object_id")) && (prop == "isusertable" || prop == "isprocedure"))
                            {
                                // per row (an id column): a subquery on sysobjects
                                var q = Lexer.Lex("(SELECT CASE WHEN xtype = '" + (prop == "isusertable" ? "U" : "P") + "' THEN 1 ELSE 0 END FROM temp.sysobjects WHERE id = ");
                                q.AddRange(args[0]); q.Add(new Tok(T.Op, ")"));
                                t.RemoveRange(i, close - i + 1);
                                t.InsertRange(i, q);
                                break;
                            }
                            if (args.Count != 2 || args[0].Count != 4 || !args[0][0].Is("object_id") || args[1].Count != 1) break;
                            object v = s.ObjectProperty(Value(args[0].GetRange(2, 1)) as string, Value(args[1]) as string);
                            t.RemoveRange(i, close - i + 1);
                            t.Insert(i, v == null ? new Tok(T.Word, "NULL") : new Tok(T.Num, v.ToString()));
                            break;
                        }
                    case "object_name":
                    case "object_id" when Value(Lexer.SplitCommas(t, i + 2, close)[0]) == null && close > i + 2:
                        {
                            // per row: a subquery on sysobjects
                            bool name = x.Is("object_name");
                            var arg = t.GetRange(i + 2, close - i - 2);
                            t.RemoveRange(i, close - i + 1);
                            var q = new List<Tok> { new Tok(T.Op, "("), new Tok(T.Word, "SELECT"), new Tok(T.Word, name ? "name_" : "oid_"), new Tok(T.Word, "FROM"), new Tok(T.Word, "temp"), new Tok(T.Op, "."),
                                new Tok(T.Ident, "sys_object_ids"), new Tok(T.Word, "WHERE"), new Tok(T.Word, name ? "oid_" : "name_"), new Tok(T.Op, "=") };
                            q.AddRange(arg); q.Add(new Tok(T.Op, ")"));
                            t.InsertRange(i, q);
                            break;
                        }
                    case "db_name": case "object_id": case "ident_current": case "user_name": case "suser_sname": case "host_name":
                        {
                            var args = Lexer.SplitCommas(t, i + 2, close);
                            object v = x.Is("db_name") ? s.Database : x.Is("object_id") ? s.ObjectId(Value(args[0])) : x.Is("ident_current") ? s.IdentCurrent(Value(args[0]))
                                : x.Is("host_name") ? Environment.MachineName : "dbo";
                            t.RemoveRange(i, close - i + 1);
                            t.Insert(i, v is long ? new Tok(T.Num, v.ToString()) : v is string ? new Tok(T.Str, (string)v) : new Tok(T.Word, "NULL"));
                            break;
                        }
                    case "convert":
                        {
                            // CONVERT(type, value[, style]) -> tsql_convert('type', value[, style])
                            int comma = i + 2; int d = 0;
                            for (; comma < close; comma++) { if (t[comma].IsOp("(")) d++; else if (t[comma].IsOp(")")) d--; else if (d == 0 && t[comma].IsOp(",")) break; }
                            string type = string.Concat(t.GetRange(i + 2, comma - i - 2).Select(k => k.S));
                            t.RemoveRange(i, comma - i);
                            t.InsertRange(i, new[] { new Tok(T.Word, "tsql_convert"), new Tok(T.Op, "("), new Tok(T.Str, type) });
                            AnsiBytes(t, i, type);
                            break;
                        }
                    case "cast":
                        {
                            // CAST(value AS type) -> tsql_convert('type', value)
                            int d = 0, asAt = -1;
                            for (int k = i + 2; k < close; k++) { if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--; else if (d == 0 && t[k].Is("AS")) asAt = k; }
                            if (asAt < 0) break;
                            string type = string.Concat(t.GetRange(asAt + 1, close - asAt - 1).Select(k => k.S));
                            t.RemoveRange(asAt, close - asAt);
                            t.RemoveRange(i, 2);
                            t.InsertRange(i, new[] { new Tok(T.Word, "tsql_convert"), new Tok(T.Op, "("), new Tok(T.Str, type), new Tok(T.Op, ",") });
                            AnsiBytes(t, i, type);
                            break;
                        }
                }
            }
        }

        // A varchar variable made binary gives one byte a character, as SQL Server does: tsql_convert('varbinary', tsql_ansi(@v)).
        void AnsiBytes(List<Tok> t, int i, string type)
        {
            if (i + 5 >= t.Count || t[i + 4].K != T.Var || !(t[i + 5].IsOp(")") || t[i + 5].IsOp(",")) || ColType.FromName(type)?.Kind != Kind.Bin
                || s.TypeOf(t[i + 4].S)?.Ansi != true) return;
            t.Insert(i + 5, new Tok(T.Op, ")"));
            t.InsertRange(i + 4, new[] { new Tok(T.Word, "tsql_ansi"), new Tok(T.Op, "(") });
        }

        object Value(List<Tok> arg)
        {
            if (arg.Count == 1 && arg[0].K == T.Str) return arg[0].S;
            if (arg.Count == 1 && arg[0].K == T.Var) return s.Get(arg[0].S);
            return null;
        }

        // SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n (at the end of the same parenthesis level).
        static void Top(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int k = i + 1;
                if (k < t.Count && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
                if (k >= t.Count || !t[k].Is("TOP")) continue;
                int e = t[k + 1].IsOp("(") ? Lexer.Close(t, k + 1) : k + 1;
                var n = t.GetRange(k + 1, e - k);
                int rm = e - k + 1;
                if (e + 1 < t.Count && t[e + 1].Is("PERCENT")) rm++;
                if (k + rm + 1 < t.Count && t[k + rm].Is("WITH") && t[k + rm + 1].Is("TIES")) rm += 2;
                t.RemoveRange(k, rm);
                int d = 0, end = k;
                for (; end < t.Count; end++)
                {
                    if (t[end].IsOp("(")) d++;
                    else if (t[end].IsOp(")") && --d < 0) break;
                    else if (d == 0 && (t[end].IsOp(";") || t[end].Is("UNION"))) break;
                }
                t.Insert(end, new Tok(T.Word, "LIMIT"));
                t.InsertRange(end + 1, n);
            }
        }

        // '+' joins strings when one of the operands of its chain is a string.
        void Concat(List<Tok> t)
        {
            var chains = new Stack<(List<int> plus, bool str)>();
            chains.Push((new List<int>(), false));
            Action end = () =>
            {
                var c = chains.Pop();
                if (c.str) foreach (int p in c.plus) t[p] = new Tok(T.Op, "||");
                chains.Push((new List<int>(), false));
            };
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                if (x.IsOp("(")) { chains.Push((new List<int>(), false)); continue; }
                if (x.IsOp(")")) { end(); chains.Pop(); if (chains.Count == 0) chains.Push((new List<int>(), false)); continue; }
                if (x.IsOp("+") && i > 0 && i + 1 < t.Count)
                {
                    var c = chains.Pop();
                    c.plus.Add(i);
                    c.str |= StringEnd(t, i - 1) || StringStart(t, i + 1);
                    chains.Push(c);
                    continue;
                }
                if (x.K == T.Op && x.S != "-" && x.S != "*" && x.S != "/" && x.S != "%" && x.S != "." || x.K == T.Word && Boundaries.Contains(x.S)) end();
            }
            while (chains.Count > 0) { var c = chains.Pop(); if (c.str) foreach (int p in c.plus) t[p] = new Tok(T.Op, "||"); }
        }

        // x = 'a' and x = @s compare as SQL Server's default collation does: without regard to case; with a datetime
        // column, the text is converted to its stored form (tsql_dt), as SQL Server converts it to datetime.
        void CaseInsensitive(List<Tok> t)
        {
            for (int i = 0; i + 1 < t.Count; i++)
            {
                // x [NOT] IN ('a', ...): SQLite compares with the left operand's collation.
                if (t[i].Is("IN") && t[i + 1].IsOp("(") && i + 2 < t.Count && t[i + 2].K == T.Str && i > 0)
                {
                    int at = t[i - 1].Is("NOT") ? i - 1 : i;
                    if (at > 1 && t[at - 2].Is("COLLATE")) continue;
                    if (at > 0 && TextColumn(t, at - 1, true))
                    {
                        for (int e = Lexer.Close(t, i + 1), k = e - 1; k > i + 1; k--) if (t[k].K == T.Str) ToDate(t, k);
                        continue;
                    }
                    t.InsertRange(at, new[] { new Tok(T.Word, "COLLATE"), new Tok(T.Word, "NOCASE") });
                    i += 2; continue;
                }
                if (!(t[i].IsOp("=") || t[i].IsOp("<>") || t[i].IsOp("!=")) || !(t[i + 1].K == T.Str || StringVar(t[i + 1]))) continue;
                if (i + 2 < t.Count && t[i + 2].K == T.Op && t[i + 2].S != ")" && t[i + 2].S != "," && t[i + 2].S != ";") continue;
                if (i > 0 && TextColumn(t, i - 1, true)) ToDate(t, i + 1);
                else t.InsertRange(i + 2, new[] { new Tok(T.Word, "COLLATE"), new Tok(T.Word, "NOCASE") });
            }
        }

        // t[k] as tsql_dt(t[k])
        static void ToDate(List<Tok> t, int k)
        {
            t.Insert(k + 1, new Tok(T.Op, ")"));
            t.InsertRange(k, new[] { new Tok(T.Word, "tsql_dt"), new Tok(T.Op, "(") });
        }

        bool StringVar(Tok x) => x.K == T.Var && s.Get(x.S) is string;

        HashSet<string> textCols, dateCols;

        // A column of a text type (or of a datetime type: date) in one of the tables the statement names (after FROM and its commas, JOIN, UPDATE, INTO).
        bool TextColumn(List<Tok> t, int i, bool date = false)
        {
            if (!(t[i].K == T.Word || t[i].K == T.Ident) || i + 1 < t.Count && (t[i + 1].IsOp("(") || t[i + 1].IsOp("."))) return false;
            if (textCols == null)
            {
                textCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                dateCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                bool from = false; // in a FROM list, whose tables follow its commas
                for (int k = 0; k + 1 < t.Count; k++)
                {
                    if (t[k].Is("FROM")) from = true;
                    else if (t[k].K == T.Word && Boundaries.Contains(t[k].S) && !t[k].Is("AS") || t[k].IsOp("(") || t[k].IsOp(")")) from = false;
                    if (!(t[k].Is("FROM") || t[k].Is("JOIN") || t[k].Is("UPDATE") || t[k].Is("INTO") || from && t[k].IsOp(",")) || !t[k + 1].IsName) continue;
                    bool qualified = k + 3 < t.Count && t[k + 2].IsOp(".");
                    foreach (var c in s.TypedColumns(qualified ? t[k + 1].S : null, qualified ? t[k + 3].S : t[k + 1].S))
                        (c.kind == Kind.Str ? textCols : dateCols).Add(c.name);
                }
            }
            return (date ? dateCols : textCols).Contains(t[i].S);
        }

        bool StringStart(List<Tok> t, int i) =>
            t[i].K == T.Str || StringVar(t[i]) || TextColumn(t, i) || (i + 2 < t.Count && t[i + 1].IsOp(".") && TextColumn(t, i + 2)) || (t[i].K == T.Word && StringFns.Contains(t[i].S) && i + 1 < t.Count && t[i + 1].IsOp("(")) || (t[i].Is("tsql_convert") && CharConvert(t, i));

        bool StringEnd(List<Tok> t, int i)
        {
            if (t[i].K == T.Str || StringVar(t[i]) || TextColumn(t, i)) return true;
            if (!t[i].IsOp(")")) return false;
            int d = 0, open = i;
            for (; open >= 0; open--) { if (t[open].IsOp(")")) d++; else if (t[open].IsOp("(") && --d == 0) break; }
            if (open < 1) return false;
            Tok fn = t[open - 1];
            if (fn.K != T.Word) return false;
            if (StringFns.Contains(fn.S)) return true;
            if (fn.Is("tsql_convert")) return CharConvert(t, open - 1);
            if (fn.Is("ifnull") || fn.Is("coalesce")) return t.GetRange(open, i - open).Any(k => k.K == T.Str || StringVar(k));
            return false;
        }

        static bool CharConvert(List<Tok> t, int i) => i + 2 < t.Count && ColType.FromName(t[i + 2].S)?.Kind == Kind.Str;
    }
}
