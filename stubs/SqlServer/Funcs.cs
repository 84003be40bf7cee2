// Stand-in for SQL Server (test double, no logic of the program): T-SQL built-in functions and the ERP's scalar
// function dbo.TRK, registered as SQLite functions. Dates are kept as text "yyyy-MM-dd[ HH:mm:ss[.fff]]".
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Funcs
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly DateTime Zero = new DateTime(1900, 1, 1);

        public static void Register()
        {
            foreach (var t in typeof(Funcs).GetNestedTypes(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
                if (typeof(SqliteFunction).IsAssignableFrom(t)) SqliteFunction.RegisterFunction(t);
        }

        public static bool IsNull(object v) => v == null || v is DBNull;

        public static string DateText(DateTime d)
        {
            if (d.TimeOfDay == TimeSpan.Zero) return d.ToString("yyyy-MM-dd", Inv);
            return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv);
        }

        static readonly string[] Formats = { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyyMMdd", "yyyyMMdd HH:mm:ss", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "d.M.yyyy", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy", "dd-MM-yyyy", "yyyy-MM-dd HH:mm", "yyyy/MM/dd" };

        public static bool TryDate(object v, out DateTime d)
        {
            d = default(DateTime);
            if (IsNull(v)) return false;
            if (v is DateTime dt) { d = dt; return true; }
            if (v is string s) return DateTime.TryParseExact(s.Trim(), Formats, Inv, DateTimeStyles.None, out d);
            try { d = Zero.AddDays(Convert.ToDouble(v, Inv)); return true; } catch { return false; }
        }

        public static DateTime ToDate(object v)
        {
            if (TryDate(v, out var d)) return d;
            throw new SqlError("Conversion failed when converting date and/or time from character string.", 241);
        }

        public static bool ToBool(object v)
        {
            if (v is string s) { s = s.Trim(); if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true; if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false; return Convert.ToDouble(s, Inv) != 0; }
            return Convert.ToDouble(v, Inv) != 0;
        }

        static bool IsNum(object v) => v is long || v is double || v is int;

        static object Num(string s)
        {
            s = s.Trim();
            if (long.TryParse(s, NumberStyles.Integer, Inv, out var l)) return l;
            if (double.TryParse(s, NumberStyles.Float, Inv, out var d)) return d;
            return null;
        }

        static string Text(object v) => v is double d ? d.ToString("0.##########", Inv) : Convert.ToString(v, Inv);

        // ---- functions ----
        [SqliteFunction(Name = "TRK", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Trk : SqliteFunction
        {   // ERP's dbo.TRK: the Latin-1 look-alikes stored by the ERP back to Turkish letters (as TrkHelper.ReplaceToOriginal)
            public override object Invoke(object[] a)
            {
                if (IsNull(a[0])) return null;
                return Text(a[0]).Replace('Ð', 'Ğ').Replace('Þ', 'Ş').Replace('Ý', 'İ').Replace('ð', 'ğ').Replace('þ', 'ş').Replace('ý', 'ı');
            }
        }

        [SqliteFunction(Name = "TADD", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class TAdd : SqliteFunction
        {   // T-SQL '+': strings concatenate, numbers add, datetime + number adds days
            public override object Invoke(object[] a)
            {
                object x = a[0], y = a[1];
                if (IsNull(x) || IsNull(y)) return null;
                if (x is string sx && y is string sy) return sx + sy;
                if (x is string || y is string)
                {
                    string s = x as string ?? (string)y; object n = x is string ? y : x;
                    if (n is byte[]) return null;
                    // A date held as text plus a number gives a date that many days later in this
                    // stub, whereas SQL Server converts the varchar operand to int and fails with
                    // error 245 on such text.
                    if (TryDate(s, out var d) && s.Contains("-")) return DateText(d.AddDays(Convert.ToDouble(n, Inv)));
                    var sn = Num(s); if (sn == null) throw new SqlError("Conversion failed when converting the varchar value '" + s + "' to data type int.", 245);
                    x = x is string ? sn : x; y = y is string ? sn : y;
                }
                if (x is long lx && y is long ly) return lx + ly;
                return Convert.ToDouble(x, Inv) + Convert.ToDouble(y, Inv);
            }
        }

        [SqliteFunction(Name = "TCONVERT", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class TConvert : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                string type = ((string)a[0]).ToLowerInvariant(); object v = a[1];
                int style = a.Length > 2 && !IsNull(a[2]) ? Convert.ToInt32(a[2], Inv) : -1;
                return Conv(type, v, style);
            }
        }

        public static object Conv(string type, object v, int style)
        {
            if (IsNull(v)) return null;
            string b = type.Split('(')[0].Trim();
            int size = -1;
            if (type.Contains("(")) int.TryParse(type.Substring(type.IndexOf('(') + 1).Split(',', ')')[0], out size);
            switch (b)
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname":
                    {
                        string s;
                        if (style >= 0 && v is string sv && TryDate(sv, out var d) && sv.Contains("-")) s = DateStyle(d, style);
                        else s = Text(v);
                        if (size < 0 && !type.Contains("max")) size = 30;
                        if (size > 0 && s.Length > size) s = s.Substring(0, size);
                        if (b.EndsWith("char") && !b.Contains("var") && size > 0) s = s.PadRight(size);
                        return s;
                    }
                case "int": case "smallint": case "tinyint": case "bigint":
                    {
                        // Text such as '1.5' becomes a double here and is then cut down to 1,
                        // whereas SQL Server will not convert a varchar holding a decimal point to
                        // an integer type and raises error 245.
                        if (v is string s) { var n = Num(s); if (n == null) throw new SqlError("Conversion failed when converting the varchar value '" + s + "' to data type " + b + ".", 245); v = n; }
                        if (v is double dd) return (long)Math.Truncate(dd);
                        return Convert.ToInt64(v, Inv);
                    }
                case "decimal": case "numeric": case "money": case "smallmoney": case "float": case "real":
                    {
                        if (v is string s) { var n = Num(s); if (n == null) throw new SqlError("Error converting data type varchar to " + b + ".", 8114); v = n; }
                        double x = Convert.ToDouble(v, Inv);
                        if (b == "decimal" || b == "numeric")
                        {
                            int sc = 0; var p = type.Split('(', ',', ')'); if (p.Length > 2) int.TryParse(p[2], out sc);
                            x = Math.Round(x, sc, MidpointRounding.AwayFromZero);
                        }
                        // Every type in this group comes back as a binary double, so decimal and
                        // numeric lose their exact value, and money and smallmoney are not rounded
                        // to four decimal places as SQL Server does.
                        return x;
                    }
                case "bit": return ToBool(v) ? 1L : 0L;
                case "datetime": case "smalldatetime": case "datetime2": case "date":
                    {
                        DateTime d;
                        if (v is string s && (style == 104 || style == 103 || style == 105) && DateTime.TryParseExact(s.Trim(), new[] { "dd.MM.yyyy", "dd/MM/yyyy", "dd-MM-yyyy", "d.M.yyyy", "dd.MM.yyyy HH:mm:ss" }, Inv, DateTimeStyles.None, out d)) { }
                        else d = ToDate(v);
                        return DateText(b == "date" ? d.Date : d);
                    }
                case "uniqueidentifier": return Guid.Parse(Text(v)).ToString().ToUpperInvariant();
            }
            return v;
        }

        static string DateStyle(DateTime d, int style)
        {
            switch (style)
            {
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 104: return d.ToString("dd.MM.yyyy", Inv);
                case 105: return d.ToString("dd-MM-yyyy", Inv);
                case 108: return d.ToString("HH:mm:ss", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                case 120: case 20: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 121: case 21: case 126: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                default: return d.ToString("MMM d yyyy h:mmtt", Inv);
            }
        }

        static string Part(object p)
        {
            switch (Convert.ToString(p).ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "y";
                case "quarter": case "qq": case "q": return "q";
                case "month": case "mm": case "m": return "m";
                case "dayofyear": case "dy": case "y": return "dy";
                case "day": case "dd": case "d": return "d";
                case "week": case "wk": case "ww": return "wk";
                case "weekday": case "dw": case "w": return "dw";
                case "hour": case "hh": return "h";
                case "minute": case "mi": case "n": return "mi";
                case "second": case "ss": case "s": return "s";
                case "millisecond": case "ms": return "ms";
            }
            throw new SqlError("'" + p + "' is not a recognized datepart option.", 155);
        }

        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[1]) || IsNull(a[2])) return null;
                var d = ToDate(a[2]); double n = Math.Truncate(Convert.ToDouble(a[1] is string s ? Num(s) : a[1], Inv));
                switch (Part(a[0]))
                {
                    case "y": d = d.AddYears((int)n); break;
                    case "q": d = d.AddMonths(3 * (int)n); break;
                    case "m": d = d.AddMonths((int)n); break;
                    case "d": case "dy": case "dw": d = d.AddDays(n); break;
                    case "wk": d = d.AddDays(7 * n); break;
                    case "h": d = d.AddHours(n); break;
                    case "mi": d = d.AddMinutes(n); break;
                    case "s": d = d.AddSeconds(n); break;
                    case "ms": d = d.AddMilliseconds(n); break;
                }
                return DateText(d);
            }
        }

        [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[1]) || IsNull(a[2])) return null;
                DateTime x = ToDate(a[1]), y = ToDate(a[2]);
                switch (Part(a[0]))
                {
                    case "y": return (long)(y.Year - x.Year);
                    case "q": return (long)((y.Year * 4 + (y.Month - 1) / 3) - (x.Year * 4 + (x.Month - 1) / 3));
                    case "m": return (long)((y.Year * 12 + y.Month) - (x.Year * 12 + x.Month));
                    case "d": case "dy": case "dw": return (long)(y.Date - x.Date).TotalDays;
                    case "wk": return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7);
                    case "h": return (long)(Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                    case "mi": return (long)(Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                    case "s": return (long)(Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                    default: return (long)(y - x).TotalMilliseconds;
                }
            }
            static long Trunc(DateTime d, long unit) => d.Ticks / unit * unit;
        }

        static object DatePart(string p, object v)
        {
            if (IsNull(v)) return null;
            var d = ToDate(v);
            switch (p)
            {
                case "y": return (long)d.Year;
                case "q": return (long)((d.Month - 1) / 3 + 1);
                case "m": return (long)d.Month;
                case "dy": return (long)d.DayOfYear;
                case "d": return (long)d.Day;
                case "wk": return (long)((d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1);
                // Sunday is always day 1 here, and the week number above also always starts on
                // Sunday, whereas SQL Server numbers weekdays and weeks from the session's SET
                // DATEFIRST setting, which this stub ignores.
                case "dw": return (long)d.DayOfWeek + 1;
                case "h": return (long)d.Hour;
                case "mi": return (long)d.Minute;
                case "s": return (long)d.Second;
                default: return (long)d.Millisecond;
            }
        }

        [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class DatePartF : SqliteFunction { public override object Invoke(object[] a) => DatePart(Part(a[0]), a[1]); }
        [SqliteFunction(Name = "DATENAME", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class DateNameF : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var p = Part(a[0]); if (IsNull(a[1])) return null;
                if (p == "m") return ToDate(a[1]).ToString("MMMM", Inv);
                if (p == "dw") return ToDate(a[1]).DayOfWeek.ToString();
                return Convert.ToString(DatePart(p, a[1]), Inv);
            }
        }
        [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class YearF : SqliteFunction { public override object Invoke(object[] a) => DatePart("y", a[0]); }
        [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class MonthF : SqliteFunction { public override object Invoke(object[] a) => DatePart("m", a[0]); }
        [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class DayF : SqliteFunction { public override object Invoke(object[] a) => DatePart("d", a[0]); }
        [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class GetDateF : SqliteFunction { public override object Invoke(object[] a) => DateText(DateTime.Now); }
        [SqliteFunction(Name = "EOMONTH", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class EoMonthF : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[0])) return null;
                var d = ToDate(a[0]).Date; d = new DateTime(d.Year, d.Month, 1).AddMonths(1 + (a.Length > 1 ? Convert.ToInt32(a[1], Inv) : 0)).AddDays(-1);
                return DateText(d);
            }
        }
        [SqliteFunction(Name = "DATEFROMPARTS", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateFromPartsF : SqliteFunction { public override object Invoke(object[] a) => a.Any(IsNull) ? null : DateText(new DateTime(Convert.ToInt32(a[0]), Convert.ToInt32(a[1]), Convert.ToInt32(a[2]))); }

        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class LenF : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? null : (object)(long)Text(a[0]).TrimEnd(' ').Length; }
        [SqliteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class CharIndexF : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[0]) || IsNull(a[1])) return null;
                int st = a.Length > 2 && !IsNull(a[2]) ? Math.Max(1, Convert.ToInt32(a[2])) : 1; string s = Text(a[1]);
                if (st > s.Length) return 0L;
                return (long)(s.IndexOf(Text(a[0]), st - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }
        }
        /// <summary>
        /// A negative length gives an empty string in this stub and in TRIGHT below, whereas SQL
        /// Server's LEFT and RIGHT raise an invalid length error.
        /// </summary>
        [SqliteFunction(Name = "TLEFT", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class LeftF : SqliteFunction { public override object Invoke(object[] a) { if (IsNull(a[0]) || IsNull(a[1])) return null; var s = Text(a[0]); return s.Substring(0, Math.Max(0, Math.Min(s.Length, Convert.ToInt32(a[1])))); } }
        [SqliteFunction(Name = "TRIGHT", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class RightF : SqliteFunction { public override object Invoke(object[] a) { if (IsNull(a[0]) || IsNull(a[1])) return null; var s = Text(a[0]); int n = Math.Max(0, Math.Min(s.Length, Convert.ToInt32(a[1]))); return s.Substring(s.Length - n); } }
        /// <summary>
        /// A negative count gives an empty string here, whereas SQL Server's REPLICATE returns
        /// NULL.
        /// </summary>
        [SqliteFunction(Name = "REPLICATE", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class ReplicateF : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) || IsNull(a[1]) ? null : string.Concat(Enumerable.Repeat(Text(a[0]), Math.Max(0, Convert.ToInt32(a[1])))); }
        /// <summary>
        /// A negative count gives an empty string here, whereas SQL Server's SPACE returns NULL.
        /// </summary>
        [SqliteFunction(Name = "SPACE", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class SpaceF : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? null : new string(' ', Math.Max(0, Convert.ToInt32(a[0]))); }
        [SqliteFunction(Name = "FLOOR", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class FloorF : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? null : a[0] is long ? a[0] : Math.Floor(Convert.ToDouble(a[0], Inv)); }
        [SqliteFunction(Name = "CEILING", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class CeilingF : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? null : a[0] is long ? a[0] : Math.Ceiling(Convert.ToDouble(a[0], Inv)); }
        /// <summary>
        /// The result is always a double here, whereas SQL Server's POWER returns the type of its
        /// first argument, so POWER(2, 0.5) gives 1 there.
        /// </summary>
        [SqliteFunction(Name = "POWER", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class PowerF : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) || IsNull(a[1]) ? null : (object)Math.Pow(Convert.ToDouble(a[0], Inv), Convert.ToDouble(a[1], Inv)); }
        [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class NewIdF : SqliteFunction { public override object Invoke(object[] a) => Guid.NewGuid().ToString().ToUpperInvariant(); }
        [SqliteFunction(Name = "TSQL_OBJID", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class ObjIdF : SqliteFunction
        {   // object ids are a hash of the (schema-less, case-folded) object name
            public override object Invoke(object[] a)
            {
                if (IsNull(a[0])) return null;
                var toks = Sql.Tokenize(Text(a[0]));
                if (toks.Count != 1 || !toks[0].IsIdent) return null;
                // The id is a hash of the lowercased last name part, with the sign bit cleared and
                // the lowest bit set, so it is always positive and nonzero. Any single name gets
                // an id whether or not such an object exists, whereas SQL Server takes object ids
                // from its catalog and OBJECT_ID gives NULL for a missing object.
                uint h = 2166136261; foreach (var ch in toks[0].Last.ToLowerInvariant()) { h ^= ch; h *= 16777619; }
                return (long)(h & 0x7FFFFFFF) | 1;
            }
        }
    }
}
