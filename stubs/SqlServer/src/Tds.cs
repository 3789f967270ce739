// Stand-in for SQL Server, for running and testing here (not the real server): the TDS side.
// Speaks the part of TDS 7.4 that System.Data.SqlClient uses: pre-login without encryption, login7 with
// SQL authentication, SQL batches, RPC calls (procedures, sp_executesql), transaction requests, and answers
// with result sets, row counts, return status, output parameters and errors. The work is done by Session.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>An error as SQL Server reports it (number, severity class, message).</summary>
    public class SqlError : Exception
    {
        public int Number; public byte Class;
        public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }

    public enum Kind { Int, Bit, Dec, Float, DateTime, Str, Bin, Guid }

    /// <summary>A column or parameter type as sent on the wire.</summary>
    public class ColType
    {
        public Kind Kind; public byte Size = 4, Prec = 38, Scale; public bool Identity;
        /// <summary>char, varchar, text: one byte a character (nchar, nvarchar, ntext: two).</summary>
        public bool Ansi;
        public ColType(Kind k, byte size = 4, byte prec = 38, byte scale = 0) { Kind = k; Size = size; Prec = prec; Scale = scale; }

        /// <summary>Maps a T-SQL (or SQLite) type name such as "decimal(18,2)" to a wire type; null when unknown.</summary>
        public static ColType FromName(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            string d = decl.Trim().ToLowerInvariant(), name = d, args = "";
            int p = d.IndexOf('(');
            if (p >= 0) { name = d.Substring(0, p).Trim(); args = d.Substring(p + 1).TrimEnd(')', ' '); }
            switch (name)
            {
                case "int": case "integer": return new ColType(Kind.Int, 4);
                case "bigint": return new ColType(Kind.Int, 8);
                case "smallint": return new ColType(Kind.Int, 2);
                case "tinyint": return new ColType(Kind.Int, 1);
                case "bit": case "boolean": return new ColType(Kind.Bit, 1);
                case "decimal": case "numeric":
                    string[] a = args.Split(',');
                    byte pr = 18, sc = 0;
                    if (args.Length > 0) byte.TryParse(a[0].Trim(), out pr);
                    if (a.Length > 1) byte.TryParse(a[1].Trim(), out sc);
                    return new ColType(Kind.Dec, 17, pr == 0 ? (byte)18 : pr, sc);
                case "money": case "smallmoney": return new ColType(Kind.Dec, 17, 19, 4);
                case "float": case "real": case "double": return new ColType(Kind.Float, 8);
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "sysname": case "xml":
                    return new ColType(Kind.Str) { Ansi = name == "char" || name == "varchar" || name == "text" };
                case "datetime": case "smalldatetime": case "date": case "datetime2": return new ColType(Kind.DateTime, 8);
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": case "blob": return new ColType(Kind.Bin);
                case "uniqueidentifier": return new ColType(Kind.Guid, 16);
            }
            return null;
        }
    }

    /// <summary>A parameter handed to a procedure or batch (name with '@', lower case).</summary>
    public class Param
    {
        public string Name; public object Value; public ColType Type; public bool Output;
    }

    /// <summary>One result set; rows hold values already converted to the column types.</summary>
    public class ResultSet
    {
        public List<string> Names = new List<string>();
        public List<ColType> Types = new List<ColType>();
        public List<object[]> Rows = new List<object[]>();
        /// <summary>With SET NO_BROWSETABLE ON (CommandBehavior.KeyInfo): each column's base table, base column and key flag.</summary>
        public List<(string table, string column, bool key)> Base;
        /// <summary>False under SET NOCOUNT ON: the DONE carries no row count.</summary>
        public bool Counted = true;
    }

    /// <summary>A message of PRINT or of RAISERROR with severity 10 or less (an INFO token, SqlConnection.InfoMessage).</summary>
    public class Info { public SqlError Message; }

    /// <summary>A DONE for a statement without a result set (count &lt; 0: no row count).</summary>
    public class RowCount { public long Count; public RowCount(long c) { Count = c; } }

    /// <summary>One client connection: reads TDS messages and writes the answers.</summary>
    public class TdsConnection
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        const int PacketSize = 4096;
        readonly Stream net;
        readonly Catalog catalog;
        Session session;
        MemoryStream buf = new MemoryStream();
        BinaryWriter w;

        static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";

        public TdsConnection(TcpClient client, Catalog cat) { net = client.GetStream(); catalog = cat; w = new BinaryWriter(buf); }

        public void Run()
        {
            try
            {
                byte type, status; byte[] msg;
                while ((msg = ReadMessage(out type, out status)) != null)
                {
                    if ((status & 0x18) != 0) session?.Reset();
                    if (session != null) session.Busy = true;
                    buf.SetLength(0);
                    if (Trace) Console.Error.WriteLine(">> " + type.ToString("X2") + " " + BitConverter.ToString(msg));
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(msg)) { Send(); return; } break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: Transaction(msg); break;
                        case 0x07: BulkLoad(msg); break;
                        case 0x06: Done(0xFD, 0x20, 0, false); break;
                        default: continue;
                    }
                    Send();
                    if (session != null) session.Busy = false;
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { if (session != null) catalog.Unregister(session); session?.Dispose(); net.Dispose(); }
        }

        // ---- packets ----
        byte[] ReadMessage(out byte type, out byte status)
        {
            var msg = new MemoryStream(); type = 0; status = 0;
            var head = new byte[8];
            while (true)
            {
                if (!ReadFull(head, 8)) return null;
                if (msg.Length == 0) { type = head[0]; status = head[1]; }
                int len = (head[2] << 8) | head[3];
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                msg.Write(body, 0, body.Length);
                if ((head[1] & 1) != 0) return msg.ToArray();
            }
        }

        bool ReadFull(byte[] b, int n)
        {
            int got = 0;
            while (got < n) { int r = net.Read(b, got, n - got); if (r <= 0) return false; got += r; }
            return true;
        }

        void Send(byte type = 0x04)
        {
            byte[] data = buf.ToArray();
            if (Trace) Console.Error.WriteLine("<< " + BitConverter.ToString(data));
            int off = 0, id = 1;
            do
            {
                int n = Math.Min(PacketSize - 8, data.Length - off);
                bool last = off + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = (byte)id++;
                Array.Copy(data, off, p, 8, n);
                net.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            net.Flush();
        }

        // ---- login ----
        void PreLogin()
        {
            // Options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then their data. The version is SQL
            // Server 2008 R2's (10.50.1600), the last the application's code knows (its backup takes 9 or 10).
            byte[][] data = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                w.Write((byte)i); BE16(off); BE16(data[i].Length); off += data[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (var d in data) w.Write(d);
        }

        bool Login(byte[] m)
        {
            Func<int, string> field = pos =>
            {
                int o = BitConverter.ToUInt16(m, pos), n = BitConverter.ToUInt16(m, pos + 2);
                return Encoding.Unicode.GetString(m, o, n * 2);
            };
            string user = field(40), db = field(68);
            int po = BitConverter.ToUInt16(m, 44), pn = BitConverter.ToUInt16(m, 46);
            var pw = new byte[pn * 2];
            for (int i = 0; i < pw.Length; i++) { int b = m[po + i] ^ 0xA5; pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4)); }
            string password = Encoding.Unicode.GetString(pw);
            if (catalog.User != null && !(catalog.Trusted && password == "") && (!string.Equals(user, catalog.User, StringComparison.OrdinalIgnoreCase) || password != catalog.Password))
            {
                Error(new SqlError(18456, "Login failed for user '" + user + "'.", 14));
                Done(0xFD, 0x02, 0, false);
                return false;
            }
            if (db == "") db = "master";
            try { session = new Session(catalog, db); catalog.Register(session, () => net.Dispose()); }
            catch (SqlError)
            {
                Error(new SqlError(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 11));
                Done(0xFD, 0x02, 0, false);
                return false;
            }
            // LOGINACK
            var body = new MemoryStream(); var bw = new BinaryWriter(body);
            bw.Write((byte)1); bw.Write(new byte[] { 0x74, 0, 0, 4 });
            string prog = "Microsoft SQL Server";
            bw.Write((byte)prog.Length); bw.Write(Encoding.Unicode.GetBytes(prog));
            bw.Write(new byte[] { 10, 50, 0x06, 0x40 });
            w.Write((byte)0xAD); w.Write((ushort)body.Length); w.Write(body.ToArray());
            EnvChange(1, session.Database, "master");
            w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
            EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
            Done(0xFD, 0, 0, false);
            return true;
        }

        void EnvChange(byte type, string nv, string old)
        {
            w.Write((byte)0xE3); w.Write((ushort)(3 + 2 * nv.Length + 2 * old.Length)); w.Write(type);
            BVarChar(nv); BVarChar(old);
        }

        // ---- requests ----
        static int SkipHeaders(byte[] m) => m.Length >= 4 && BitConverter.ToInt32(m, 0) <= m.Length ? BitConverter.ToInt32(m, 0) : 0;

        void Batch(byte[] m)
        {
            int h = SkipHeaders(m);
            string text = Encoding.Unicode.GetString(m, h, m.Length - h);
            string db = session.Database;
            Exception err = null;
            try { session.RunBatch(text); } catch (Exception e) { err = Session.AsSqlError(e); }
            WriteOutput(false, err);
            if (err == null && db != session.Database) EnvChange(1, session.Database, db);
            Done(0xFD, err != null ? 0x02 : 0, 0, false);
        }

        void Rpc(byte[] m)
        {
            var r = new BinaryReader(new MemoryStream(m));
            r.BaseStream.Position = SkipHeaders(m);
            int nameLen = r.ReadUInt16();
            string proc;
            if (nameLen == 0xFFFF) { int id = r.ReadUInt16(); proc = id == 10 ? "sp_executesql" : id == 13 ? "sp_prepexec" : "#" + id; }
            else proc = Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
            r.ReadUInt16();
            var ps = new List<Param>();
            while (r.BaseStream.Position < m.Length)
            {
                int nl = r.ReadByte();
                var p = new Param { Name = Encoding.Unicode.GetString(r.ReadBytes(nl * 2)) };
                p.Output = (r.ReadByte() & 1) != 0;
                p.Value = ReadValue(r, out p.Type);
                ps.Add(p);
            }
            Exception err = null; int status = 0;
            try { status = session.CallRpc(proc, ps); } catch (Exception e) { err = Session.AsSqlError(e); }
            WriteOutput(true, err);
            if (err == null)
            {
                w.Write((byte)0x79); w.Write(status);
                for (int i = 0; i < ps.Count; i++)
                {
                    if (!ps[i].Output) continue;
                    var p = ps[i];
                    w.Write((byte)0xAC); w.Write((ushort)i); BVarChar(p.Name); w.Write((byte)1); w.Write(0); w.Write((ushort)0);
                    TypeInfo(p.Type); Value(p.Type, p.Value);
                }
            }
            Done(0xFE, err != null ? 0x02 : 0, 0, false);
        }

        /// <summary>The rows of SqlBulkCopy (after its "insert bulk" batch): COLMETADATA, then ROW or NBCROW tokens.</summary>
        void BulkLoad(byte[] m)
        {
            var r = new BinaryReader(new MemoryStream(m));
            var names = new List<string>(); var types = new List<WireType>(); var rows = new List<object[]>();
            Exception err = null; long n = 0;
            try
            {
                while (r.BaseStream.Position < m.Length)
                {
                    byte token = r.ReadByte();
                    if (token == 0x81)
                    {
                        int count = r.ReadUInt16();
                        for (int i = 0; i < count; i++)
                        {
                            r.ReadUInt32(); r.ReadUInt16();
                            var wt = ReadTypeInfo(r);
                            if (wt.Type == 0x23 || wt.Type == 0x63 || wt.Type == 0x22) for (int parts = r.ReadByte(); parts > 0; parts--) r.ReadBytes(r.ReadUInt16() * 2);
                            types.Add(wt); names.Add(Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)));
                        }
                    }
                    else if (token == 0xD1 || token == 0xD2)
                    {
                        var nulls = token == 0xD2 ? r.ReadBytes((types.Count + 7) / 8) : null;
                        var row = new object[types.Count];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = nulls != null && (nulls[i / 8] & (1 << (i % 8))) != 0 ? DBNull.Value : ReadData(r, types[i]);
                        rows.Add(row);
                    }
                    else break;
                }
                n = session.BulkInsert(names, rows);
            }
            catch (Exception e) { err = Session.AsSqlError(e); }
            if (err != null) Error((SqlError)err);
            Done(0xFD, err != null ? 2 : 0x10, n, false);
        }

        void Transaction(byte[] m)
        {
            int h = SkipHeaders(m);
            int req = BitConverter.ToUInt16(m, h);
            var desc = new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 };
            Exception err = null;
            try { session.Transaction(req == 5 ? "BEGIN" : req == 7 ? "COMMIT" : "ROLLBACK"); } catch (Exception e) { err = Session.AsSqlError(e); }
            if (err != null) Error((SqlError)err);
            else if (req == 5) { w.Write((byte)0xE3); w.Write((ushort)11); w.Write((byte)8); w.Write((byte)8); w.Write(desc); w.Write((byte)0); }
            else if (req == 7 || req == 8) { w.Write((byte)0xE3); w.Write((ushort)11); w.Write((byte)(req == 7 ? 9 : 10)); w.Write((byte)0); w.Write((byte)8); w.Write(desc); }
            Done(0xFD, err != null ? 2 : 0, 0, false);
        }

        /// <summary>Writes what the session produced: result sets and counts, each closed by a DONE with "more" set.</summary>
        void WriteOutput(bool inProc, Exception err)
        {
            byte done = (byte)(inProc ? 0xFF : 0xFD);
            foreach (var o in session.TakeOutput())
            {
                if (o is ResultSet rs)
                {
                    w.Write((byte)0x81); w.Write((ushort)rs.Types.Count);
                    for (int i = 0; i < rs.Types.Count; i++)
                    {
                        w.Write(0); w.Write((ushort)(rs.Types[i].Identity ? 0x19 : 0x09)); TypeInfo(rs.Types[i]); BVarChar(rs.Names[i]);
                    }
                    if (rs.Base != null) KeyInfo(rs);
                    foreach (var row in rs.Rows)
                    {
                        w.Write((byte)0xD1);
                        for (int i = 0; i < row.Length; i++) Value(rs.Types[i], row[i]);
                    }
                    Done(done, rs.Counted ? 0x10 : 0, rs.Rows.Count, true, 0xC1);
                }
                else if (o is Info info) Error(info.Message, 0xAB);
                else if (o is RowCount c) Done(done, c.Count >= 0 ? 0x10 : 0, Math.Max(0, c.Count), true);
            }
            if (err != null) Error((SqlError)err);
        }

        // TABNAME and COLINFO: what SqlCommandBuilder and GetSchemaTable read as BaseTableName, BaseColumnName and IsKey.
        void KeyInfo(ResultSet rs)
        {
            var tables = rs.Base.Where(b => b.table != null).Select(b => b.table).Distinct().ToList();
            var body = new MemoryStream(); var bw = new BinaryWriter(body);
            foreach (var t in tables) { bw.Write((byte)1); bw.Write((ushort)t.Length); bw.Write(Encoding.Unicode.GetBytes(t)); }
            w.Write((byte)0xA4); w.Write((ushort)body.Length); w.Write(body.ToArray());
            body.SetLength(0);
            for (int i = 0; i < rs.Base.Count; i++)
            {
                var b = rs.Base[i];
                bool other = b.column != null && b.column != rs.Names[i];
                bw.Write((byte)(i + 1)); bw.Write((byte)(tables.IndexOf(b.table) + 1));
                bw.Write((byte)((b.table == null ? 0x04 : 0) | (b.key ? 0x08 : 0) | (other ? 0x20 : 0)));
                if (other) { bw.Write((byte)b.column.Length); bw.Write(Encoding.Unicode.GetBytes(b.column)); }
            }
            w.Write((byte)0xA5); w.Write((ushort)body.Length); w.Write(body.ToArray());
        }

        void Error(SqlError e, byte token = 0xAA)
        {
            var body = new MemoryStream(); var bw = new BinaryWriter(body);
            bw.Write(e.Number); bw.Write((byte)1); bw.Write(e.Class);
            bw.Write((ushort)e.Message.Length); bw.Write(Encoding.Unicode.GetBytes(e.Message));
            string srv = "localhost";
            bw.Write((byte)srv.Length); bw.Write(Encoding.Unicode.GetBytes(srv));
            bw.Write((byte)0); bw.Write(1);
            w.Write(token); w.Write((ushort)body.Length); w.Write(body.ToArray());
        }

        void Done(byte token, int status, long count, bool more, int cmd = 0xC3)
        {
            // cmd 0xC1 (SELECT) counts are not added to RecordsAffected by the client; DML uses 0xC3.
            w.Write(token); w.Write((ushort)(status | (more ? 1 : 0))); w.Write((ushort)cmd); w.Write(count);
        }

        // ---- types ----
        void BE16(int v) { w.Write((byte)(v >> 8)); w.Write((byte)v); }
        void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        void TypeInfo(ColType t)
        {
            switch (t.Kind)
            {
                case Kind.Int: w.Write((byte)0x26); w.Write(t.Size); break;
                case Kind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case Kind.Dec: w.Write((byte)0x6A); w.Write((byte)17); w.Write(t.Prec); w.Write(t.Scale); break;
                case Kind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case Kind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case Kind.Str: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                case Kind.Bin: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                case Kind.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
            }
        }

        void Value(ColType t, object v)
        {
            if (v == null || v is DBNull)
            {
                if (t.Kind == Kind.Str || t.Kind == Kind.Bin) w.Write(ulong.MaxValue); else w.Write((byte)0);
                return;
            }
            switch (t.Kind)
            {
                case Kind.Int:
                    long l = Conv.ToLong(v);
                    w.Write(t.Size);
                    if (t.Size == 1) w.Write((byte)l); else if (t.Size == 2) w.Write((short)l); else if (t.Size == 4) w.Write((int)l); else w.Write(l);
                    break;
                case Kind.Bit: w.Write((byte)1); w.Write((byte)(Conv.ToLong(v) != 0 ? 1 : 0)); break;
                case Kind.Float: w.Write((byte)8); w.Write(Conv.ToDouble(v)); break;
                case Kind.Dec:
                    decimal d = decimal.Round(Conv.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                    for (int i = 0; i < t.Scale; i++) d *= 10;
                    int[] bits = decimal.GetBits(decimal.Truncate(d));
                    w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1));
                    w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                    break;
                case Kind.DateTime:
                    DateTime dt = Conv.ToDateTime(v);
                    var base1900 = new DateTime(1900, 1, 1);
                    int days = (int)Math.Floor((dt - base1900).TotalDays);
                    long ticks = (long)Math.Round((dt - base1900.AddDays(days)).TotalMilliseconds * 0.3);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                    break;
                case Kind.Guid: w.Write((byte)16); w.Write(Conv.ToGuid(v).ToByteArray()); break;
                case Kind.Str: case Kind.Bin:
                    byte[] b = t.Kind == Kind.Str ? Encoding.Unicode.GetBytes(Conv.ToStr(v)) : Conv.ToBytes(v);
                    w.Write((ulong)b.Length);
                    if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                    w.Write(0);
                    break;
            }
        }

        /// <summary>A TYPE_INFO as the client sends it (RPC parameters, bulk load metadata).</summary>
        class WireType { public byte Type; public int Max; public byte Prec, Scale; public ColType Col; }

        static object ReadValue(BinaryReader r, out ColType t)
        {
            var w = ReadTypeInfo(r);
            t = w.Col;
            return ReadData(r, w);
        }

        static WireType ReadTypeInfo(BinaryReader r)
        {
            var w = new WireType { Type = r.ReadByte() };
            switch (w.Type)
            {
                case 0x26: w.Max = r.ReadByte(); w.Col = new ColType(Kind.Int, (byte)w.Max); break;
                case 0x68: w.Max = r.ReadByte(); w.Col = new ColType(Kind.Bit, 1); break;
                case 0x6D: w.Max = r.ReadByte(); w.Col = new ColType(Kind.Float, 8); break;
                case 0x6E: w.Max = r.ReadByte(); w.Col = new ColType(Kind.Dec, 17, 19, 4); break;
                case 0x6F: w.Max = r.ReadByte(); w.Col = new ColType(Kind.DateTime, 8); break;
                case 0x6A: case 0x6C: w.Max = r.ReadByte(); w.Prec = r.ReadByte(); w.Scale = r.ReadByte(); w.Col = new ColType(Kind.Dec, 17, w.Prec, w.Scale); break;
                case 0x24: w.Max = r.ReadByte(); w.Col = new ColType(Kind.Guid, 16); break;
                case 0x28: w.Col = new ColType(Kind.DateTime, 8); break;
                case 0x2A: w.Scale = r.ReadByte(); w.Col = new ColType(Kind.DateTime, 8); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    w.Max = r.ReadUInt16();
                    bool bin = w.Type == 0xA5 || w.Type == 0xAD;
                    if (!bin) r.ReadBytes(5);
                    w.Col = new ColType(bin ? Kind.Bin : Kind.Str);
                    break;
                case 0x23: case 0x63: case 0x22:
                    w.Max = r.ReadInt32();
                    if (w.Type != 0x22) r.ReadBytes(5);
                    w.Col = new ColType(w.Type == 0x22 ? Kind.Bin : Kind.Str);
                    break;
                case 0xF1:
                    if (r.ReadByte() != 0) { r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadUInt16() * 2); }
                    w.Max = 0xFFFF; w.Col = new ColType(Kind.Str);
                    break;
                default:
                    throw new SqlError(8016, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x" + w.Type.ToString("X2") + " is not supported here.");
            }
            return w;
        }

        static object ReadData(BinaryReader r, WireType w)
        {
            int len;
            switch (w.Type)
            {
                case 0x26: len = r.ReadByte();
                    return len == 0 ? DBNull.Value : len == 1 ? r.ReadByte() : len == 2 ? r.ReadInt16() : len == 4 ? r.ReadInt32() : (object)r.ReadInt64();
                case 0x68: len = r.ReadByte(); return len == 0 ? DBNull.Value : r.ReadByte() != 0;
                case 0x6D: len = r.ReadByte(); return len == 0 ? DBNull.Value : len == 4 ? r.ReadSingle() : (object)r.ReadDouble();
                case 0x6E:
                    len = r.ReadByte();
                    if (len == 0) return DBNull.Value;
                    if (len == 4) return r.ReadInt32() / 10000m;
                    long hi = r.ReadInt32(); uint lo = r.ReadUInt32();
                    return ((hi << 32) | lo) / 10000m;
                case 0x6F:
                    len = r.ReadByte();
                    if (len == 0) return DBNull.Value;
                    if (len == 4) return new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                    int days = r.ReadInt32(); uint ticks = r.ReadUInt32();
                    return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3));
                case 0x6A: case 0x6C:
                    len = r.ReadByte();
                    if (len == 0) return DBNull.Value;
                    bool pos = r.ReadByte() == 1;
                    var mag = new int[4]; var raw = r.ReadBytes(len - 1);
                    Buffer.BlockCopy(raw, 0, mag, 0, Math.Min(raw.Length, 16));
                    return new decimal(mag[0], mag[1], mag[2], !pos, w.Scale);
                case 0x24: len = r.ReadByte(); return len == 0 ? DBNull.Value : new Guid(r.ReadBytes(16));
                case 0x28: len = r.ReadByte(); return len == 0 ? DBNull.Value : new DateTime(1, 1, 1).AddDays(Read3(r));
                case 0x2A:
                    len = r.ReadByte();
                    if (len == 0) return DBNull.Value;
                    var tb = new byte[8]; r.Read(tb, 0, len - 3);
                    long units = BitConverter.ToInt64(tb, 0);
                    for (int i = w.Scale; i < 7; i++) units *= 10;
                    return new DateTime(1, 1, 1).AddDays(Read3(r)).AddTicks(units);
                case 0x23: case 0x63: case 0x22:
                    {
                        len = r.ReadInt32();
                        if (len == -1) return DBNull.Value;
                        byte[] b = r.ReadBytes(len);
                        return w.Type == 0x22 ? b : (w.Type == 0x63 ? Encoding.Unicode : Conv.Ansi).GetString(b);
                    }
                default:
                    {
                        byte[] b;
                        if (w.Max == 0xFFFF) b = ReadPlp(r);
                        else { len = r.ReadUInt16(); b = len == 0xFFFF ? null : r.ReadBytes(len); }
                        if (b == null) return DBNull.Value;
                        if (w.Col.Kind == Kind.Bin) return b;
                        return (w.Type == 0xA7 || w.Type == 0xAF ? Conv.Ansi : Encoding.Unicode).GetString(b);
                    }
            }
        }

        static int Read3(BinaryReader r) { var b = r.ReadBytes(3); return b[0] | (b[1] << 8) | (b[2] << 16); }

        static byte[] ReadPlp(BinaryReader r)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n; (n = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(n), 0, n);
            return ms.ToArray();
        }
    }
}
