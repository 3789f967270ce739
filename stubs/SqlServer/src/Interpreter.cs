// Stand-in for SQL Server, for running and testing here (not the real server): the T-SQL interpreter.
// Splits a batch or a stored procedure body into statements and runs the control flow itself: DECLARE, SET,
// SELECT @v =, IF/ELSE, WHILE, BEGIN/END, TRY/CATCH, RETURN, EXEC (procedures, sp_executesql, EXEC(@sql)),
// USE, transactions, RAISERROR, CREATE/ALTER/DROP PROCEDURE. Every other statement goes to Session.ExecSql.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    public enum Flow { Next, Return, Break, Continue }

    public abstract class Stmt { public abstract Flow Run(Session s); }

    class SqlStmt : Stmt { public List<Tok> T; public override Flow Run(Session s) { s.ExecSql(T); return Flow.Next; } }
    class Noop : Stmt { public override Flow Run(Session s) => Flow.Next; }
    class Jump : Stmt { public Flow F; public override Flow Run(Session s) => F; }

    class Block : Stmt
    {
        public List<Stmt> Body = new List<Stmt>();
        public override Flow Run(Session s) { foreach (var x in Body) { var f = x.Run(s); if (f != Flow.Next) return f; } return Flow.Next; }
    }

    class If : Stmt
    {
        public List<Tok> Cond; public Stmt Then, Else;
        public override Flow Run(Session s) => s.Test(Cond) ? Then.Run(s) : Else?.Run(s) ?? Flow.Next;
    }

    class While : Stmt
    {
        public List<Tok> Cond; public Stmt Body;
        public override Flow Run(Session s)
        {
            while (s.Test(Cond))
            {
                var f = Body.Run(s);
                if (f == Flow.Break) break;
                if (f == Flow.Return) return f;
            }
            return Flow.Next;
        }
    }

    class TryCatch : Stmt
    {
        public Block Try, Catch;
        public override Flow Run(Session s)
        {
            try { return Try.Run(s); }
            catch (Exception e) when (!(e is System.IO.IOException))
            {
                s.LastError = Session.AsSqlError(e);
                return Catch.Run(s);
            }
        }
    }

    class Declare : Stmt
    {
        public string Name, Type; public List<Tok> Init, Table;
        public override Flow Run(Session s)
        {
            if (Table != null)
            {
                s.TableVars.Add(Name);
                s.ExecSql(new List<Tok> { new Tok(T.Word, "DROP"), new Tok(T.Word, "TABLE"), new Tok(T.Word, "IF"), new Tok(T.Word, "EXISTS"), new Tok(T.Word, "temp"), new Tok(T.Op, "."), new Tok(T.Ident, Name) });
                s.ExecSql(s.CreateTable(Table, new Tok(T.Ident, Name)));
                return Flow.Next;
            }
            s.Declare(Name, ColType.FromName(Type) ?? new ColType(Kind.Str));
            if (Init != null) s.Set(Name, s.Eval(Init));
            return Flow.Next;
        }
    }

    class SetVar : Stmt
    {
        public string Name, Op; public List<Tok> Expr;
        public override Flow Run(Session s)
        {
            object v = s.Eval(Expr);
            if (Op != "=")
            {
                object cur = s.Get(Name);
                var e = new List<Tok> { new Tok(T.Var, Name), new Tok(T.Op, Op.Substring(0, 1)), new Tok(T.Var, "@__v") };
                v = s.EvalWith(e, "@__v", v);
            }
            s.Set(Name, v);
            return Flow.Next;
        }
    }

    class SetOption : Stmt
    {
        public List<Tok> T;
        public override Flow Run(Session s)
        {
            if (T.Count > 2 && T[1].Is("NOCOUNT")) s.NoCount = T[2].Is("ON");
            if (T.Count > 2 && T[1].Is("FMTONLY")) s.FmtOnly = T[2].Is("ON");
            if (T.Count > 2 && T[1].Is("NO_BROWSETABLE")) s.KeyInfo = T[2].Is("ON");
            if (T.Count > 2 && T[1].Is("DATEFORMAT")) Conv.Dmy = T[2].S.Equals("dmy", StringComparison.OrdinalIgnoreCase);
            return Flow.Next;
        }
    }

    class Return : Stmt
    {
        public List<Tok> Expr;
        public override Flow Run(Session s) { s.SetReturn(Expr.Count > 0 ? s.Eval(Expr) : 0L); return Flow.Return; }
    }

    class Exec : Stmt
    {
        public string Proc, RetVar; public List<Tok> Dynamic;
        public List<(string name, List<Tok> value, bool output)> Args = new List<(string, List<Tok>, bool)>();
        public override Flow Run(Session s)
        {
            if (Dynamic != null) { s.RunNested(Parser.Parse(Lexer.Lex(Conv.ToStr(s.Eval(Dynamic))))); return Flow.Next; }
            var args = Args.Select(a => new Session.Arg
            {
                Name = a.name,
                Value = a.value.Count == 1 && a.value[0].Is("DEFAULT") ? a.value[0] : s.Eval(a.value),
                Output = a.output
            }).ToList();
            object ret;
            if (Proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                ret = s.ExecuteSqlNested(args);
            else ret = s.CallProc(Proc, args);
            for (int i = 0; i < Args.Count; i++)
                if (Args[i].output && Args[i].value.Count == 1 && Args[i].value[0].K == T.Var) s.Set(Args[i].value[0].S, args[i].Value);
            if (RetVar != null) s.Set(RetVar, ret);
            return Flow.Next;
        }
    }

    class Use : Stmt { public string Db; public override Flow Run(Session s) { s.Use(Db); return Flow.Next; } }
    class Trans : Stmt { public string Kind; public override Flow Run(Session s) { s.Transaction(Kind); return Flow.Next; } }

    class Raise : Stmt
    {
        public List<Tok> Args;
        public override Flow Run(Session s)
        {
            var a = Lexer.SplitCommas(Args, 0, Args.Count);
            object msg = s.Eval(a[0]);
            long sev = a.Count > 1 ? Conv.ToLong(s.Eval(a[1])) : 16;
            string text = Conv.ToStr(msg);
            for (int k = 3; k < a.Count; k++)
            {
                var m = System.Text.RegularExpressions.Regex.Match(text, @"%[-+ 0#]*\d*[disuxX]");
                if (m.Success) text = text.Substring(0, m.Index) + Conv.ToStr(s.Eval(a[k])) + text.Substring(m.Index + m.Length);
            }
            var e = new SqlError(msg is string ? 50000 : (int)Conv.ToLong(msg), text, (byte)sev);
            if (sev > 10) throw e;
            s.Message(e);
            return Flow.Next;
        }
    }

    class Print : Stmt
    {
        public List<Tok> Expr;
        public override Flow Run(Session s) { s.Message(new SqlError(0, Conv.ToStr(s.Eval(Expr)), 0)); return Flow.Next; }
    }

    class ProcDef : Stmt
    {
        public string Name, Text; public bool Drop;
        public override Flow Run(Session s) { s.StoreProc(Name, Drop ? null : Text); return Flow.Next; }
    }

    /// <summary>A stored procedure: its parameters and parsed body.</summary>
    public class Proc
    {
        public class P { public string Name; public ColType Type; public List<Tok> Default; public bool Output; }
        public List<P> Params = new List<P>();
        public List<Stmt> Body;

        public static Proc Parse(string text)
        {
            var t = Lexer.Lex(text);
            int i = 2;
            Lexer.Name(t, ref i);
            var proc = new Proc();
            int asAt = i, d = 0;
            for (; asAt < t.Count; asAt++)
            {
                if (t[asAt].IsOp("(")) d++; else if (t[asAt].IsOp(")")) d--;
                else if (d == 0 && t[asAt].Is("AS")) break;
            }
            int from = i, to = asAt;
            if (from < to && t[from].IsOp("(")) { to = Lexer.Close(t, from); from++; }
            foreach (var p in Lexer.SplitCommas(t, from, to))
            {
                if (p.Count == 0 || p[0].K != T.Var) continue;
                int k = 1, eq = p.FindIndex(x => x.IsOp("="));
                int typeEnd = eq >= 0 ? eq : p.FindIndex(x => x.Is("OUTPUT") || x.Is("OUT") || x.Is("READONLY") || x.Is("VARYING"));
                if (typeEnd < 0) typeEnd = p.Count;
                if (p[k].Is("AS")) k++;
                var par = new P { Name = p[0].S, Type = ColType.FromName(Session.TypeText(p, k, typeEnd)) ?? new ColType(Kind.Str) };
                par.Output = p.Any(x => x.Is("OUTPUT") || x.Is("OUT"));
                if (eq >= 0) par.Default = p.Skip(eq + 1).TakeWhile(x => !x.Is("OUTPUT") && !x.Is("OUT") && !x.Is("READONLY")).ToList();
                proc.Params.Add(par);
            }
            proc.Body = Parser.Parse(t.Skip(asAt + 1).ToList());
            return proc;
        }
    }

    /// <summary>Splits tokens into statements (T-SQL needs no semicolons: a statement ends where the next begins).</summary>
    public class Parser
    {
        static readonly HashSet<string> Starts = new HashSet<string>
        { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "RETURN", "EXEC", "EXECUTE", "WHILE", "PRINT",
          "RAISERROR", "USE", "CREATE", "DROP", "ALTER", "TRUNCATE", "COMMIT", "ROLLBACK", "BREAK", "CONTINUE", "GO", "MERGE", "THROW", "BACKUP", "RESTORE", "DBCC", "KILL" };
        readonly List<Tok> t; int i;
        Parser(List<Tok> toks) { t = toks; }

        public static List<Stmt> Parse(List<Tok> toks)
        {
            var p = new Parser(toks); var res = new List<Stmt>();
            while (p.i < toks.Count) res.Add(p.Next());
            return res;
        }

        /// <summary>Where the statement that starts at from (of the given kind) ends.</summary>
        int End(int from, string kind)
        {
            int d = 0, cases = 0; bool sel = false, set = false, values = false;
            for (int j = from; j < t.Count; j++)
            {
                Tok x = t[j];
                if (x.IsOp("(")) d++;
                else if (x.IsOp(")")) { if (--d < 0) return j; }
                if (d > 0) continue;
                if (x.IsOp(";")) return j;
                if (x.K != T.Word) continue;
                string u = x.U;
                if (u == "CASE") { cases++; continue; }
                if (u == "END" && cases > 0) { cases--; continue; }
                if (cases > 0) continue;
                if (u == "VALUES") values = true;
                if (!Starts.Contains(u)) continue;
                Tok prev = j > 0 ? t[j - 1] : null;
                if (prev != null && kind != "EXPR" && (prev.Is("ON") || prev.Is("FOR")) && (u == "DELETE" || u == "UPDATE")) continue;
                if (kind == "ALTER" && (u == "ALTER" || u == "DROP") && j + 1 < t.Count && (t[j + 1].Is("COLUMN") || t[j + 1].Is("CONSTRAINT"))) continue;
                if (u == "SELECT" && prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) continue;
                if (u == "SELECT" && (kind == "INSERT" && !values || kind == "CREATE" && prev.Is("AS") || kind == "WITH") && !sel) { sel = true; continue; }
                if (u == "SET" && kind == "UPDATE" && !set) { set = true; continue; }
                if ((u == "INSERT" || u == "UPDATE" || u == "DELETE") && kind == "WITH" && !sel) { sel = true; continue; }
                return j;
            }
            return t.Count;
        }

        List<Tok> Take(string kind) { int e = End(kind == "COND" || kind == "EXPR" ? i : i + 1, kind); var r = t.GetRange(i, e - i); i = e; return r; }
        bool At(string w) => i < t.Count && t[i].Is(w);

        Block Until(params string[] ends)
        {
            var b = new Block();
            while (i < t.Count && !(At("END") && (ends.Length == 0 || i + 1 < t.Count && t[i + 1].Is(ends[0]))))
                b.Body.Add(Next());
            i += 1 + ends.Length;
            return b;
        }

        Stmt Next()
        {
            Tok x = t[i];
            if (x.IsOp(";") || x.Is("GO")) { i++; return new Noop(); }
            string u = x.U, n1 = i + 1 < t.Count ? t[i + 1].U : "";
            switch (u)
            {
                case "BEGIN":
                    if (n1 == "TRAN" || n1 == "TRANSACTION") { i += 2; if (i < t.Count && (t[i].K == T.Var || t[i].K == T.Word && !Starts.Contains(t[i].U))) i++; return new Trans { Kind = "BEGIN" }; }
                    if (n1 == "TRY")
                    {
                        i += 2; var tc = new TryCatch { Try = Until("TRY") };
                        i += 2; tc.Catch = Until("CATCH");
                        return tc;
                    }
                    i++; return Until();
                case "COMMIT": case "ROLLBACK":
                    i++;
                    if (At("TRAN") || At("TRANSACTION") || At("WORK")) i++;
                    if (i < t.Count && (t[i].K == T.Var || t[i].K == T.Word && !Starts.Contains(t[i].U))) i++;
                    return new Trans { Kind = u };
                case "IF": case "WHILE":
                    {
                        i++;
                        var cond = Take("COND");
                        var body = Next();
                        while (i < t.Count && t[i].IsOp(";")) i++;
                        if (u == "WHILE") return new While { Cond = cond, Body = body };
                        var st = new If { Cond = cond, Then = body };
                        if (At("ELSE")) { i++; st.Else = Next(); }
                        return st;
                    }
                case "DECLARE":
                    {
                        i++;
                        var b = new Block();
                        while (i < t.Count && t[i].K == T.Var)
                        {
                            var dcl = new Declare { Name = t[i++].S };
                            if (At("AS")) i++;
                            if (At("TABLE"))
                            {
                                int e = Lexer.Close(t, i + 1);
                                dcl.Table = new List<Tok> { new Tok(T.Word, "CREATE"), new Tok(T.Word, "TABLE") }.Concat(t.GetRange(i + 1, e - i)).ToList();
                                i = e + 1;
                            }
                            else
                            {
                                int st = i++;
                                if (i < t.Count && t[i].IsOp("(")) i = Lexer.Close(t, i) + 1;
                                dcl.Type = Session.TypeText(t, st, i);
                                if (i < t.Count && t[i].IsOp("="))
                                {
                                    i++; int e = End(i, "EXPR"), dd = 0, c = i;
                                    for (; c < e; c++) { if (t[c].IsOp("(")) dd++; else if (t[c].IsOp(")")) dd--; else if (dd == 0 && t[c].IsOp(",")) break; }
                                    dcl.Init = t.GetRange(i, c - i); i = c;
                                }
                            }
                            b.Body.Add(dcl);
                            if (i < t.Count && t[i].IsOp(",")) i++; else break;
                        }
                        return b;
                    }
                case "SET":
                    if (i + 2 < t.Count && t[i + 1].K == T.Var && t[i + 2].K == T.Op)
                    {
                        var sv = new SetVar { Name = t[i + 1].S, Op = t[i + 2].S };
                        i += 3; sv.Expr = Take("EXPR");
                        return sv;
                    }
                    i++; return new SetOption { T = new List<Tok> { x }.Concat(Take("EXPR")).ToList() };
                case "RETURN": i++; return new Return { Expr = Take("EXPR") };
                case "BREAK": i++; return new Jump { F = Flow.Break };
                case "CONTINUE": i++; return new Jump { F = Flow.Continue };
                case "PRINT": i++; return new Print { Expr = Take("EXPR") };
                case "USE": i += 2; return new Use { Db = t[i - 1].S };
                case "RAISERROR": case "THROW":
                    {
                        i++;
                        List<Tok> args;
                        if (At("(") || i < t.Count && t[i].IsOp("(")) { int e = Lexer.Close(t, i); args = t.GetRange(i + 1, e - i - 1); i = e + 1; }
                        else args = Take("EXPR");
                        if (u == "THROW" && args.Count > 0) { var a = Lexer.SplitCommas(args, 0, args.Count); args = a.Count > 2 ? a[1].Concat(new[] { new Tok(T.Op, ",") }).Concat(new[] { new Tok(T.Num, "16") }).ToList() : args; }
                        if (At("WITH")) i += 2;
                        return new Raise { Args = args };
                    }
                case "EXEC": case "EXECUTE": return ParseExec();
                case "CREATE": case "ALTER": case "DROP":
                    if (n1 == "PROC" || n1 == "PROCEDURE")
                    {
                        int st = i; i += 2;
                        var name = new List<Tok>();
                        if (u == "DROP" && At("IF")) i += 2;
                        name = Lexer.Name(t, ref i);
                        string pn = name.LastOrDefault(k => k.IsName)?.S;
                        if (u == "DROP") return new ProcDef { Name = pn, Drop = true };
                        var text = t.GetRange(st, t.Count - st); i = t.Count;
                        return new ProcDef { Name = pn, Text = Lexer.Text(text, true) };
                    }
                    break;
            }
            return new SqlStmt { T = Take(u == "WITH" ? "WITH" : u) };
        }

        Stmt ParseExec()
        {
            i++;
            var ex = new Exec();
            if (i < t.Count && t[i].IsOp("(")) { int e = Lexer.Close(t, i); ex.Dynamic = t.GetRange(i + 1, e - i - 1); i = e + 1; return ex; }
            if (i + 1 < t.Count && t[i].K == T.Var && t[i + 1].IsOp("=")) { ex.RetVar = t[i].S; i += 2; }
            else if (i < t.Count && t[i].K == T.Var) { ex.Dynamic = new List<Tok> { t[i++] }; return ex; }
            var name = new List<Tok>();
            name = Lexer.Name(t, ref i);
            ex.Proc = Lexer.Text(name, true);
            var args = Take("EXPR");
            foreach (var a in Lexer.SplitCommas(args, 0, args.Count))
            {
                if (a.Count == 0) continue;
                bool output = a.Count > 1 && (a.Last().Is("OUTPUT") || a.Last().Is("OUT"));
                var v = output ? a.Take(a.Count - 1).ToList() : a;
                if (v.Count > 2 && v[0].K == T.Var && v[1].IsOp("=")) ex.Args.Add((v[0].S, v.Skip(2).ToList(), output));
                else ex.Args.Add((null, v, output));
            }
            return ex;
        }
    }

    public partial class Session
    {
        public void Message(SqlError e) => output.Add(new Info { Message = e });
        public void Declare(string name, ColType type) => frame.Vars[name] = new Var { Type = type };
        public void SetReturn(object v) => frame.Return = v;

        public void Run(List<Stmt> stmts) { foreach (var st in stmts) if (st.Run(this) != Flow.Next) break; }

        /// <summary>EXEC(@sql): a batch of its own that sees no variables of the caller.</summary>
        public void RunNested(List<Stmt> stmts)
        {
            var outer = frame; frame = new Frame();
            try { Run(stmts); } finally { frame = outer; }
        }

        public object EvalWith(List<Tok> expr, string name, object value)
        {
            Declare(name, null); frame.Vars[name].Value = value;
            try { return Eval(expr); } finally { frame.Vars.Remove(name); }
        }

        public object ExecuteSqlNested(List<Arg> args)
        {
            var ps = args.Skip(2).Select(a => new Param { Name = a.Name ?? "", Value = a.Value, Output = a.Output }).ToList();
            var outer = frame; frame = new Frame();
            try { ExecuteSql(Conv.ToStr(args[0].Value), args.Count > 1 ? args[1].Value as string : null, ps); }
            finally { frame = outer; }
            for (int i = 0; i < ps.Count; i++) args[i + 2].Value = ps[i].Value;
            return 0L;
        }

        public void Use(string db) => Open(db);

        public void StoreProc(string name, string text)
        {
            using (var c = new Mono.Data.Sqlite.SqliteCommand(text == null ? "DELETE FROM main.__procs WHERE name = @n" : "INSERT OR REPLACE INTO main.__procs(name, body) VALUES (@n, @b)", conn))
            {
                c.Parameters.AddWithValue("@n", name); c.Parameters.AddWithValue("@b", text);
                c.ExecuteNonQuery();
            }
        }
    }
}
