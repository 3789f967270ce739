// Stand-in for SQL Server, for running and testing here (not the real server): values and functions.
// Conversions between SQLite's, the wire's and T-SQL variables' values, and the T-SQL functions that SQLite
// has not got (GETDATE, LEN, CHARINDEX, DATEADD, CONVERT with styles, DB_ID, ...), registered as SQLite functions.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>Conversions between the values of SQLite, of the wire and of T-SQL variables.</summary>
    public static class Conv
    {
        public static readonly Encoding Ansi = Encoding.GetEncoding(28591);
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public static readonly Regex DateText = new Regex(@"^\d{4}-\d\d-\d\d( \d\d:\d\d(:\d\d(\.\d+)?)?)?$");

        public static long ToLong(object v)
        {
            if (v is string s) { s = s.Trim(); if (s.Length == 0) return 0; if (long.TryParse(s, NumberStyles.Integer, Inv, out long l)) return l; return (long)Math.Truncate(ToDecimal(s)); } // '' and blanks are 0, as SQL Server converts them
            if (v is bool b) return b ? 1 : 0;
            if (v is double || v is float || v is decimal) return (long)Math.Truncate(Convert.ToDecimal(v, Inv));
            return Convert.ToInt64(v, Inv);
        }
        public static double ToDouble(object v) => v is bool b ? (b ? 1 : 0) : Convert.ToDouble(v is string s ? s.Trim() : v, Inv);
        public static decimal ToDecimal(object v)
        {
            if (v is string s) return decimal.Parse(s.Trim(), NumberStyles.Float, Inv);
            if (v is bool b) return b ? 1 : 0;
            return Convert.ToDecimal(v, Inv);
        }
        static readonly string[] DmyFormats = { "dd/MM/yyyy", "d/M/yyyy", "dd-MM-yyyy", "d-M-yyyy", "dd.MM.yyyy", "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy H:mm:ss", "dd/MM/yyyy hh:mm:ss tt", "dd-MMM-yyyy hh:mm:ss ttt" };
        public const string NoDate = "Conversion failed when converting date and/or time from character string.";
        /// <summary>SET DATEFORMAT dmy on the session that runs on this thread: day first in 01/02/2024.</summary>
        [ThreadStatic] public static bool Dmy;

        public static DateTime ToDateTime(object v)
        {
            if (v is DateTime d) return d;
            if (v is string s)
            {
                s = s.Trim();
                if (s == "") return new DateTime(1900, 1, 1); // '' is 1900-01-01, as SQL Server converts it
                if (DateTime.TryParseExact(s, new[] { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF" }, Inv, DateTimeStyles.None, out d)) return d;
                if (Dmy && DateTime.TryParseExact(s, DmyFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
                if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
                return DateTime.ParseExact(s, DmyFormats, Inv, DateTimeStyles.AllowWhiteSpaces);
            }
            if (v is long || v is int || v is double) return new DateTime(1900, 1, 1).AddDays(ToDouble(v));
            return Convert.ToDateTime(v, Inv);
        }
        public static string ToStr(object v)
        {
            switch (v)
            {
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                case bool b: return b ? "1" : "0";
                case double f: return f.ToString("R", Inv);
                case byte[] bytes: return Encoding.Unicode.GetString(bytes);
                case IFormattable f: return f.ToString(null, Inv);
            }
            return v.ToString();
        }
        public static byte[] ToBytes(object v) => v as byte[] ?? (v is Guid g ? g.ToByteArray() : Encoding.Unicode.GetBytes(ToStr(v)));
        public static Guid ToGuid(object v) => v is Guid g ? g : v is byte[] b && b.Length == 16 ? new Guid(b) : new Guid(ToStr(v));

        /// <summary>A value converted to a T-SQL type (as a variable or parameter of that type holds it).</summary>
        public static object To(ColType t, object v)
        {
            if (v == null || v is DBNull || t == null) return v ?? DBNull.Value;
            try
            {
                switch (t.Kind)
                {
                    case Kind.Int: return ToLong(v);
                    case Kind.Bit: return v is string b && bool.TryParse(b.Trim(), out bool tf) ? tf : ToLong(v) != 0; // 'TRUE'/'FALSE' as SQL Server takes them
                    case Kind.Dec: return decimal.Round(ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                    case Kind.Float: return ToDouble(v);
                    case Kind.DateTime: return ToDateTime(v);
                    case Kind.Guid: return ToGuid(v);
                    case Kind.Bin: return ToBytes(v);
                    default: return ToStr(v);
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new SqlError(t.Kind == Kind.DateTime ? 241 : 245, t.Kind == Kind.DateTime
                    ? NoDate
                    : "Conversion failed when converting the value '" + ToStr(v) + "' to data type " + t.Kind.ToString().ToLowerInvariant() + ".");
            }
        }

        /// <summary>A value as it is stored in SQLite (dates as ISO text, decimals as doubles).</summary>
        public static object ToSqlite(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DateTime d: return ToStr(d);
                case bool b: return b ? 1L : 0L;
                case decimal m: return (double)m;
                case Guid g: return g.ToString();
            }
            return v;
        }
    }

    // ---- T-SQL functions that SQLite has not got ----
    [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
    class FGetDate : SqliteFunction { public override object Invoke(object[] a) => Conv.ToStr(DateTime.Now); }
    [SqliteFunction(Name = "getutcdate", Arguments = 0, FuncType = FunctionType.Scalar)]
    class FGetUtcDate : SqliteFunction { public override object Invoke(object[] a) => Conv.ToStr(DateTime.UtcNow); }
    [SqliteFunction(Name = "newid", Arguments = 0, FuncType = FunctionType.Scalar)]
    class FNewId : SqliteFunction { public override object Invoke(object[] a) => Guid.NewGuid().ToString().ToUpperInvariant(); }
    [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FLen : SqliteFunction { public override object Invoke(object[] a) => a[0] is DBNull ? a[0] : (long)Conv.ToStr(a[0]).TrimEnd(' ').Length; }
    [SqliteFunction(Name = "db_id", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FDbId : SqliteFunction { public override object Invoke(object[] a) => a[0] is DBNull ? a[0] : Catalog.Current.DbId(Conv.ToStr(a[0])); }
    [SqliteFunction(Name = "isdate", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FIsDate : SqliteFunction { public override object Invoke(object[] a) { try { return a[0] is DBNull || a[0] is string s && s.Trim() == "" ? 0L : Conv.ToDateTime(a[0]) > DateTime.MinValue ? 1L : 0L; } catch (FormatException) { return 0L; } } }
    [SqliteFunction(Name = "isnumeric", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FIsNumeric : SqliteFunction { public override object Invoke(object[] a) => !(a[0] is DBNull) && double.TryParse(Conv.ToStr(a[0]).Trim(), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out double d) ? 1L : 0L; }
    [SqliteFunction(Name = "replicate", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FReplicate : SqliteFunction
    {
        public override object Invoke(object[] a) => a[0] is DBNull || a[1] is DBNull ? DBNull.Value : string.Concat(Enumerable.Repeat(Conv.ToStr(a[0]), (int)Math.Max(0, Conv.ToLong(a[1]))));
    }
    [SqliteFunction(Name = "space", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FSpace : SqliteFunction { public override object Invoke(object[] a) => new string(' ', (int)Math.Max(0, Conv.ToLong(a[0]))); }
    [SqliteFunction(Name = "stuff", Arguments = 4, FuncType = FunctionType.Scalar)]
    class FStuff : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[0] is DBNull || a[1] is DBNull || a[2] is DBNull) return DBNull.Value;
            string s = Conv.ToStr(a[0]);
            long start = Conv.ToLong(a[1]), length = Conv.ToLong(a[2]);
            if (start < 1 || start > s.Length || length < 0) return DBNull.Value;
            return s.Substring(0, (int)start - 1) + (a[3] is DBNull ? "" : Conv.ToStr(a[3])) + s.Substring((int)Math.Min(s.Length, start - 1 + length));
        }
    }
    [SqliteFunction(Name = "charindex", Arguments = -1, FuncType = FunctionType.Scalar)]
    class FCharIndex : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[0] is DBNull || a[1] is DBNull) return DBNull.Value;
            int start = a.Length > 2 ? (int)Math.Max(1, Conv.ToLong(a[2])) - 1 : 0;
            string s = Conv.ToStr(a[1]);
            return start > s.Length ? 0L : (s.IndexOf(Conv.ToStr(a[0]), start, StringComparison.OrdinalIgnoreCase) + 1);
        }
    }
    [SqliteFunction(Name = "tsql_left", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FLeft : SqliteFunction
    {
        public override object Invoke(object[] a) { if (a[0] is DBNull) return a[0]; string s = Conv.ToStr(a[0]); return s.Substring(0, (int)Math.Min(s.Length, Math.Max(0, Conv.ToLong(a[1])))); }
    }
    [SqliteFunction(Name = "tsql_right", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FRight : SqliteFunction
    {
        public override object Invoke(object[] a) { if (a[0] is DBNull) return a[0]; string s = Conv.ToStr(a[0]); int n = (int)Math.Min(s.Length, Math.Max(0, Conv.ToLong(a[1]))); return s.Substring(s.Length - n); }
    }
    [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FYear : SqliteFunction { public override object Invoke(object[] a) => a[0] is DBNull ? a[0] : (long)Conv.ToDateTime(a[0]).Year; }
    [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FMonth : SqliteFunction { public override object Invoke(object[] a) => a[0] is DBNull ? a[0] : (long)Conv.ToDateTime(a[0]).Month; }
    [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FDay : SqliteFunction { public override object Invoke(object[] a) => a[0] is DBNull ? a[0] : (long)Conv.ToDateTime(a[0]).Day; }
    [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FDatePart : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[1] is DBNull) return a[1];
            var d = Conv.ToDateTime(a[1]);
            switch (DateFn.Part(a[0]))
            {
                case "yy": return (long)d.Year; case "mm": return (long)d.Month; case "dd": return (long)d.Day;
                case "hh": return (long)d.Hour; case "mi": return (long)d.Minute; case "ss": return (long)d.Second;
                case "dw": return (long)d.DayOfWeek + 1; case "dy": return (long)d.DayOfYear; case "qq": return (long)(d.Month + 2) / 3;
            }
            return (long)d.Millisecond;
        }
    }
    // DATENAME: the month's and the weekday's names (035's mail log); the other parts as DATEPART gives them, as text
    [SqliteFunction(Name = "datename", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FDateName : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[1] is DBNull) return a[1];
            var d = Conv.ToDateTime(a[1]);
            switch (DateFn.Part(a[0]))
            {
                case "mm": return d.ToString("MMMM", System.Globalization.CultureInfo.InvariantCulture);
                case "dw": return d.DayOfWeek.ToString();
            }
            return Conv.ToStr(new FDatePart().Invoke(a));
        }
    }
    [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
    class FDateAdd : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[1] is DBNull || a[2] is DBNull) return DBNull.Value;
            var d = Conv.ToDateTime(a[2]); int n = (int)Conv.ToLong(a[1]);
            switch (DateFn.Part(a[0]))
            {
                case "yy": d = d.AddYears(n); break; case "mm": d = d.AddMonths(n); break; case "qq": d = d.AddMonths(3 * n); break;
                case "hh": d = d.AddHours(n); break; case "mi": d = d.AddMinutes(n); break; case "ss": d = d.AddSeconds(n); break;
                case "ms": d = d.AddMilliseconds(n); break; case "wk": d = d.AddDays(7 * n); break; default: d = d.AddDays(n); break;
            }
            return Conv.ToStr(d);
        }
    }
    [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    class FDateDiff : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[1] is DBNull || a[2] is DBNull) return DBNull.Value;
            DateTime x = Conv.ToDateTime(a[1]), y = Conv.ToDateTime(a[2]);
            switch (DateFn.Part(a[0]))
            {
                case "yy": return (long)(y.Year - x.Year);
                case "mm": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                case "hh": return (long)(new DateTime(y.Year, y.Month, y.Day, y.Hour, 0, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, 0, 0)).TotalHours;
                case "mi": return (long)Math.Floor((y - x).TotalMinutes);
                case "ss": return (long)Math.Floor((y - x).TotalSeconds);
            }
            return (long)(y.Date - x.Date).TotalDays;
        }
    }
    [SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
    class FConvert : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            string type = Conv.ToStr(a[0]).ToLowerInvariant(); object v = a[1];
            if (v is DBNull) return v;
            var t = ColType.FromName(type);
            if (t == null) return v;
            if (t.Kind == Kind.Str && v is byte[] bv) v = (t.Ansi ? Conv.Ansi : Encoding.Unicode).GetString(bv);
            if (t.Kind == Kind.Str)
            {
                long style = a.Length > 2 && !(a[2] is DBNull) ? Conv.ToLong(a[2]) : -1;
                string s = style >= 0 && v is string sv && sv.Length == 23 && Conv.DateText.IsMatch(sv) ? DateFn.Format(Conv.ToDateTime(v), style) : Conv.ToStr(v);
                var m = Regex.Match(type, @"\((\d+)\)");
                return m.Success && s.Length > int.Parse(m.Groups[1].Value) ? s.Substring(0, int.Parse(m.Groups[1].Value)) : s;
            }
            if (t.Kind == Kind.DateTime && v is string ds && a.Length > 2 && Conv.ToLong(a[2]) == 103)
                return Conv.ToStr(DateTime.ParseExact(ds.Trim(), new[] { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None));
            if (t.Kind == Kind.DateTime && type.StartsWith("date") && !type.StartsWith("datetime")) return Conv.ToStr(Conv.ToDateTime(v).Date);
            return Conv.ToSqlite(Conv.To(t, v));
        }
    }

    /// <summary>The bytes of varchar text: one a character.</summary>
    [SqliteFunction(Name = "tsql_ansi", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FAnsi : SqliteFunction
    {
        public override object Invoke(object[] a) => a[0] is string v ? Conv.Ansi.GetBytes(v) : a[0];
    }

        /// <summary>Stored dates in the one form (ISO text) that sorts and compares; other values stay as they are.</summary>
    [SqliteFunction(Name = "tsql_dt", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FDt : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (!(a[0] is string s) || Conv.DateText.IsMatch(s) && s.Length == 23) return a[0];
            if (s.Trim() == "") return Conv.ToStr(new DateTime(1900, 1, 1)); // '' and blanks are 1900-01-01, as SQL Server stores them
            try { return Conv.ToStr(Conv.ToDateTime(s)); } catch (FormatException) { return a[0]; }
        }
    }

    /// <summary>1 for text (not blank) that is no date: what a datetime column refuses.</summary>
    [SqliteFunction(Name = "tsql_nodate", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FNoDate : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (!(a[0] is string s) || s.Trim() == "") return 0L;
            try { Conv.ToDateTime(s); return 0L; } catch (FormatException) { return 1L; }
        }
    }

    /// <summary>The collation of datetime columns: compares as dates, so that '01-Dec-2026' matches what is stored.</summary>
    [SqliteFunction(Name = "TSQLDATE", FuncType = FunctionType.Collation)]
    class FDateCollation : SqliteFunction
    {
        public override int Compare(string x, string y)
        {
            if (x.Length == 23 && y.Length == 23 || !TryDate(x, out DateTime a) || !TryDate(y, out DateTime b)) return string.CompareOrdinal(x, y);
            return a.CompareTo(b);
        }
        static bool TryDate(string s, out DateTime d)
        {
            try { d = Conv.ToDateTime(s); return true; } catch (FormatException) { d = default(DateTime); return false; }
        }
    }

    static class DateFn
    {
        public static string Part(object p)
        {
            string s = Conv.ToStr(p).ToLowerInvariant();
            switch (s)
            {
                case "year": case "yyyy": case "yy": return "yy";
                case "month": case "m": case "mm": return "mm";
                case "day": case "d": case "dd": return "dd";
                case "hour": case "hh": return "hh";
                case "minute": case "mi": case "n": return "mi";
                case "second": case "ss": case "s": return "ss";
                case "millisecond": case "ms": return "ms";
                case "weekday": case "dw": return "dw";
                case "week": case "wk": case "ww": return "wk";
                case "dayofyear": case "dy": case "y": return "dy";
                case "quarter": case "qq": case "q": return "qq";
            }
            return s;
        }

        /// <summary>CONVERT(varchar, date, style) for the common styles.</summary>
        public static string Format(DateTime d, long style)
        {
            string f;
            switch (style % 100)
            {
                case 1: f = "MM/dd/yy"; break; case 3: f = "dd/MM/yy"; break; case 4: f = "dd.MM.yy"; break;
                case 5: f = "dd-MM-yy"; break; case 6: f = "dd MMM yy"; break; case 7: f = "MMM dd, yy"; break;
                case 8: case 24: f = "HH:mm:ss"; break; case 10: f = "MM-dd-yy"; break; case 11: f = "yy/MM/dd"; break;
                case 12: f = "yyMMdd"; break; case 20: f = "yyyy-MM-dd HH:mm:ss"; break; case 21: case 23: f = style == 23 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff"; break;
                default: f = "MMM d yyyy h:mmtt"; break;
            }
            if (style >= 100 && style < 200) f = f.Replace("yy", "yyyy").Replace("yyyyyyyy", "yyyy");
            return d.ToString(f, CultureInfo.InvariantCulture);
        }
    }
}
