// Stand-in for SQL Server, for running and testing here (not the real server): statement-level rewrites.
// The T-SQL statements that SQLite has in another shape: SELECT @v = (assignment and folding), SELECT .. INTO,
// UPDATE/DELETE with FROM joins, CREATE TABLE (IDENTITY, collations, date triggers), SELECT @var typing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    public partial class Session
    {
        // SELECT @a, @b AS x: the columns take the declared types of the variables.
        void VarTypes(List<Tok> t, ResultSet rs)
        {
            var items = Lexer.SplitCommas(t, 1, t.Count);
            if (items.Count != rs.Types.Count) return;
            for (int i = 0; i < items.Count; i++)
            {
                var it = items[i];
                if (it.Count == 0 || it[0].K != T.Var || it.Count > 3 || it.Count == 3 && !it[1].Is("AS")) continue;
                if (!frame.Vars.TryGetValue(it[0].S, out Var v) || v.Type == null) continue;
                rs.Types[i] = v.Type;
                foreach (var row in rs.Rows) row[i] = Conv.To(v.Type, row[i]);
            }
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
                        v = cur is DBNull || v is DBNull ? DBNull.Value : cur is string || v is string ? Conv.ToStr(cur) + Conv.ToStr(v) : (Conv.ToDecimal(cur) + Conv.ToDecimal(v));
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

        // ALTER TABLE t ADD a int, b int: one column at a time. Constraints and column type changes, which SQLite
        // cannot make and its typing does not need, are left out. Returns false when SQLite takes the statement as it is.
        bool AlterTable(List<Tok> t)
        {
            int add = Find(t, 3, "ADD"), alter = Find(t, 3, "ALTER");
            if (alter > 0 || Find(t, 3, "CONSTRAINT") > 0 && Find(t, 3, "COLUMN") < 0 || Find(t, 3, "CHECK", "NOCHECK", "DISABLE", "ENABLE") > 0) return true;
            if (add < 0) return false;
            var head = t.Take(add + 1).ToList();
            foreach (var col in Lexer.SplitCommas(t, add + 1, t.Count))
            {
                var one = CreateTable(new List<Tok> { new Tok(T.Word, "CREATE"), new Tok(T.Word, "TABLE"), new Tok(T.Word, "x"), new Tok(T.Op, "(") }.Concat(col).Concat(new[] { new Tok(T.Op, ")") }).ToList(), null);
                int open = one.FindIndex(x => x.IsOp("("));
                var rw = new Rewriter(this);
                Query(rw.Rewrite(head.Concat(one.Skip(open + 1).Take(one.Count - open - 2)).ToList()), rw, out _);
            }
            return true;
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

        const string BigIdentity = "/*bigint*/";

        readonly List<(string col, string expr)> fixCols = new List<(string, string)>();

        /// <summary>After CREATE TABLE: triggers that store datetime values as ISO text and decimals rounded to their scale,
        /// and refuse text that is no date in a datetime column (error 241, as SQL Server's conversion).</summary>
        void ValueTriggers(List<Tok> table)
        {
            var parts = table.Where(x => x.IsName && !x.Is("IF") && !x.Is("NOT") && !x.Is("EXISTS")).ToList();
            if (parts.Count == 0) return;
            Tok name = parts[parts.Count - 1];
            string schema = name.K == T.Temp || TableVars.Contains(name.S) ? "temp" : parts.Count > 1 && table.Count(x => x.IsOp(".")) >= 2 ? Alias(parts[0].S) : null;
            string q(string x) => "\"" + x.Replace("\"", "\"\"") + "\"";
            string trg = (schema == null ? "" : q(schema) + ".") + q("tsql_dt_" + name.S);
            string cols = string.Join(", ", fixCols.Select(c => q(c.col) + " = " + string.Format(c.expr, q(c.col))));
            var dates = fixCols.Where(c => c.expr.StartsWith("tsql_dt")).Select(c => "tsql_nodate(NEW." + q(c.col) + ")").ToList();
            string refuse = dates.Count == 0 ? "" : " SELECT RAISE(ABORT, '" + Conv.NoDate + "') WHERE " + string.Join(" OR ", dates) + ";";
            foreach (string ev in new[] { "INSERT", "UPDATE" })
                Exec("CREATE " + (schema == "temp" ? "TEMP " : "") + "TRIGGER IF NOT EXISTS " + trg.Insert(trg.Length - 1, "_" + ev.ToLowerInvariant()) + " AFTER " + ev + " ON " + q(name.S)
                    + " BEGIN" + refuse + " UPDATE " + q(name.S) + " SET " + cols + " WHERE rowid = NEW.rowid; END");
        }

        /// <summary>CREATE TABLE in SQLite's terms: IDENTITY as INTEGER PRIMARY KEY AUTOINCREMENT, text columns
        /// case-insensitive (as SQL Server's default collation), #temp tables in the temp schema.</summary>
        public List<Tok> CreateTable(List<Tok> t, Tok tableVar)
        {
            int open = t.FindIndex(x => x.IsOp("("));
            int close = Lexer.Close(t, open);
            var name = tableVar != null ? new List<Tok> { tableVar } : t.GetRange(2, open - 2);
            var defs = Lexer.SplitCommas(t, open + 1, close);
            bool ident = defs.Any(d => d.Any(x => x.Is("IDENTITY")));
            fixCols.Clear();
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
                    if (d.Any(x => x.Is("IDENTITY")))
                    {
                        outd.AddRange(new[] { new Tok(T.Word, "INTEGER"), new Tok(T.Word, "PRIMARY"), new Tok(T.Word, "KEY"), new Tok(T.Word, "AUTOINCREMENT") });
                        if (d[1].Is("BIGINT")) outd.Add(new Tok(T.Word, BigIdentity)); // SQLite's key is INTEGER: the comment keeps the declared type
                    }
                    else
                    {
                        outd.AddRange(d.GetRange(1, k - 1));
                        var kind = ColType.FromName(d[1].S)?.Kind;
                        if (kind == Kind.Str || kind == Kind.DateTime) outd.AddRange(new[] { new Tok(T.Word, "COLLATE"), new Tok(T.Word, kind == Kind.Str ? "NOCASE" : "TSQLDATE") });
                        var ct = ColType.FromName(Lexer.Text(d.GetRange(1, k - 1), true).Replace(" ", ""));
                        if (kind == Kind.DateTime) fixCols.Add((d[0].S, "tsql_dt({0})"));
                        if (kind == Kind.Dec) fixCols.Add((d[0].S, "round({0}, " + ct.Scale + ")"));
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
