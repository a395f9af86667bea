// Stand-in for SQL Server (not the real product): SQL Server's types and built-in functions, given to SQLite as C# functions.
using System.Globalization;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

static class Types
{
    static readonly string[] Order = { "nvarchar", "varbinary", "bit", "tinyint", "smallint", "int", "bigint", "decimal", "float", "date", "datetime" };
    public static string Kind(string t) { if (t == null) return null; int i = t.IndexOf('('); return i < 0 ? t : t[..i]; }
    public static bool IsString(string t) => Kind(t) == "nvarchar";
    public static bool IsInt(string t) => Kind(t) is "bit" or "tinyint" or "smallint" or "int" or "bigint";
    public static bool IsDate(string t) => Kind(t) is "date" or "datetime";
    public static (int, int) PrecScale(string t)
    {
        if (Kind(t) != "decimal") return IsInt(t) ? (19, 0) : (38, 6);
        var p = t[8..^1].Split(','); return (int.Parse(p[0]), p.Length > 1 ? int.Parse(p[1]) : 0);
    }
    /// <summary>The type of an expression that mixes a and b (SQL Server's precedence).</summary>
    public static string Max(string a, string b)
    {
        if (a == null) return b; if (b == null) return a;
        int ia = Array.IndexOf(Order, Kind(a)), ib = Array.IndexOf(Order, Kind(b));
        if (Kind(a) == "decimal" && Kind(b) == "decimal") return $"decimal(38,{Math.Max(PrecScale(a).Item2, PrecScale(b).Item2)})";
        return ia >= ib ? a : b;
    }
    public static string Of(DataTypeReference d)
    {
        if (d is not SqlDataTypeReference s) return d?.Name?.BaseIdentifier?.Value.ToLowerInvariant() == "sysname" ? "nvarchar(128)" : "nvarchar";
        string P(int i) => s.Parameters.Count > i ? s.Parameters[i].Value : null;
        switch (s.SqlDataTypeOption)
        {
            case SqlDataTypeOption.Bit: return "bit";
            case SqlDataTypeOption.TinyInt: return "tinyint";
            case SqlDataTypeOption.SmallInt: return "smallint";
            case SqlDataTypeOption.Int: return "int";
            case SqlDataTypeOption.BigInt: return "bigint";
            case SqlDataTypeOption.Decimal: case SqlDataTypeOption.Numeric: return $"decimal({P(0) ?? "18"},{P(1) ?? "0"})";
            case SqlDataTypeOption.Money: return "decimal(19,4)";
            case SqlDataTypeOption.SmallMoney: return "decimal(10,4)";
            case SqlDataTypeOption.Float: case SqlDataTypeOption.Real: return "float";
            case SqlDataTypeOption.DateTime: case SqlDataTypeOption.DateTime2: case SqlDataTypeOption.SmallDateTime: case SqlDataTypeOption.DateTimeOffset: return "datetime";
            case SqlDataTypeOption.Date: return "date";
            case SqlDataTypeOption.Binary: case SqlDataTypeOption.VarBinary: case SqlDataTypeOption.Image: case SqlDataTypeOption.Timestamp: case SqlDataTypeOption.Rowversion: return "varbinary";
            default: return P(0) == null || !char.IsDigit(P(0)[0]) ? "nvarchar" : $"nvarchar({P(0)})";
        }
    }
    /// <summary>SQL Server type from a SQLite declared column type (the tables are created with SQL Server's type names).</summary>
    public static string FromDecl(string d)
    {
        if (string.IsNullOrEmpty(d)) return null;
        d = d.ToLowerInvariant();
        return d == "integer" ? "int" : Array.IndexOf(Order, Kind(d)) >= 0 ? d : null;
    }
    public static string OfValue(object v) => v switch
    {
        long l => l > int.MaxValue || l < int.MinValue ? "bigint" : "int",
        double => "decimal(38,6)",
        byte[] => "varbinary",
        string => "nvarchar",
        _ => null
    };
}

static class Fn
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";

    public static object Num(object v) => v switch
    {
        string s => s.Trim().Length == 0 ? 0L : long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l) ? l : s == "True" ? 1L : s == "False" ? 0L : double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var d) ? d : throw new Exception($"Conversion failed when converting the nvarchar value '{s}' to a number."),
        bool b => b ? 1L : 0L,
        decimal m => (double)m,
        _ => v
    };
    public static bool ToBool(object v) => v is string s && bool.TryParse(s, out var b) ? b : Convert.ToDouble(Num(v), Inv) != 0;
    public static decimal ToDec(object v) { v = Num(v); return v is double d ? (decimal)d : Convert.ToDecimal(v, Inv); }
    public static DateTime? ToDate(object v)
    {
        if (v == null || v is DBNull) return null;
        if (v is DateTime d) return d;
        if (v is long or double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
        var s = Str(v).Trim();
        if (DateTime.TryParseExact(s, new[] { DateFmt, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss.FFFFFFF" }, Inv, DateTimeStyles.None, out d)) return d;
        if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
        throw new Exception($"Conversion failed when converting date and/or time from character string '{s}'.");
    }
    public static string Str(object v) => v switch
    {
        null or DBNull => null,
        double d => d.ToString("0.############", Inv),
        decimal m => m.ToString(Inv),
        DateTime t => t.ToString(DateFmt, Inv),
        bool b => b ? "1" : "0",
        byte[] b => System.Text.Encoding.UTF8.GetString(b),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString()
    };

    /// <summary>A C# value in the form SQLite keeps it (dates as text, decimals as real, bits as 0/1).</summary>
    public static object Lite(object v) => v switch
    {
        null => DBNull.Value,
        bool b => b ? 1L : 0L,
        DateTime t => t.ToString(DateFmt, Inv),
        decimal m => (double)m,
        int or short or byte => Convert.ToInt64(v),
        float f => (double)f,
        _ => v
    };

    /// <summary>Converts a value to a SQL Server type, in SQLite's form.</summary>
    public static object Coerce(object v, string t)
    {
        if (v == null || v is DBNull || t == null) return v is DBNull ? null : v;
        switch (Types.Kind(t))
        {
            case "bit": return ToBool(v) ? 1L : 0L;
            case "tinyint": case "smallint": case "int": case "bigint":
                var n = Num(v); return n is double d ? (long)Math.Truncate(d) : Convert.ToInt64(n, Inv);
            case "decimal": return (double)Math.Round(ToDec(v), Types.PrecScale(t).Item2, MidpointRounding.AwayFromZero);
            case "float": return Convert.ToDouble(Num(v), Inv);
            case "datetime": return ToDate(v)?.ToString(DateFmt, Inv);
            case "date": return ToDate(v)?.Date.ToString(DateFmt, Inv);
            case "varbinary": return v is string s ? System.Text.Encoding.UTF8.GetBytes(s) : v;
            default:
                var str = Str(v); int i = t.IndexOf('(');
                if (i > 0 && int.TryParse(t[(i + 1)..^1], out var len) && str.Length > len) str = str[..len];
                return str;
        }
    }

    /// <summary>CONVERT(type, value, style) / CAST to a string type.</summary>
    public static string ToStr(object v, string from, long style)
    {
        if (v == null || v is DBNull) return null;
        if (Types.IsDate(from) || (v is string s0 && style > 0 && DateTime.TryParse(s0, out _)))
        {
            var d = ToDate(v).Value;
            return style switch
            {
                1 => d.ToString("MM/dd/yy", Inv), 101 => d.ToString("MM/dd/yyyy", Inv),
                3 => d.ToString("dd/MM/yy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv),
                4 => d.ToString("dd.MM.yy", Inv), 104 => d.ToString("dd.MM.yyyy", Inv),
                5 => d.ToString("dd-MM-yy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv),
                8 or 108 => d.ToString("HH:mm:ss", Inv), 11 => d.ToString("yy/MM/dd", Inv), 111 => d.ToString("yyyy/MM/dd", Inv),
                12 => d.ToString("yyMMdd", Inv), 112 => d.ToString("yyyyMMdd", Inv),
                20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv), 21 or 121 => d.ToString(DateFmt, Inv),
                23 => d.ToString("yyyy-MM-dd", Inv), 126 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
                _ => Types.Kind(from) == "date" ? d.ToString("yyyy-MM-dd", Inv) : d.ToString("MMM d yyyy h:mmtt", Inv).Replace(" ", "  ").Replace("  ", " ")
            };
        }
        if (Types.Kind(from) == "decimal" && v is not string) return ToDec(v).ToString("F" + Types.PrecScale(from).Item2, Inv);
        if (Types.Kind(from) == "float" && v is not string) return Convert.ToDouble(v, Inv).ToString("0.#####", Inv);
        return Str(v);
    }

    public static string Format(object v, string fmt, string culture)
    {
        if (v == null || fmt == null) return null;
        CultureInfo ci = Inv;
        try { if (culture != null) ci = CultureInfo.GetCultureInfo(culture); } catch (CultureNotFoundException) { }
        if (v is string s && DateTime.TryParse(s, Inv, DateTimeStyles.None, out var d)) return d.ToString(fmt, ci);
        v = Num(v);
        return v is long l ? l.ToString(fmt, ci) : ((decimal)(double)v).ToString(fmt, ci);
    }

    static DateTime Add(string part, long n, DateTime d) => part switch
    {
        "year" or "yy" or "yyyy" => d.AddYears((int)n),
        "quarter" or "qq" or "q" => d.AddMonths(3 * (int)n),
        "month" or "mm" or "m" => d.AddMonths((int)n),
        "week" or "wk" or "ww" => d.AddDays(7 * n),
        "hour" or "hh" => d.AddHours(n),
        "minute" or "mi" or "n" => d.AddMinutes(n),
        "second" or "ss" or "s" => d.AddSeconds(n),
        "millisecond" or "ms" => d.AddMilliseconds(n),
        _ => d.AddDays(n)
    };

    static long Diff(string part, DateTime a, DateTime b) => part switch
    {
        "year" or "yy" or "yyyy" => b.Year - a.Year,
        "quarter" or "qq" or "q" => (b.Year * 12 + b.Month - 1) / 3 - (a.Year * 12 + a.Month - 1) / 3,
        "month" or "mm" or "m" => (b.Year - a.Year) * 12 + b.Month - a.Month,
        "week" or "wk" or "ww" => (long)Math.Floor((b.Date - a.Date).TotalDays / 7),
        "hour" or "hh" => (long)(b - a).TotalHours,
        "minute" or "mi" or "n" => (long)(b - a).TotalMinutes,
        "second" or "ss" or "s" => (long)(b - a).TotalSeconds,
        "millisecond" or "ms" => (long)(b - a).TotalMilliseconds,
        _ => (b.Date - a.Date).Days
    };

    static long Part(string part, DateTime d) => part switch
    {
        "year" or "yy" or "yyyy" => d.Year, "quarter" or "qq" or "q" => (d.Month + 2) / 3, "month" or "mm" or "m" => d.Month,
        "dayofyear" or "dy" or "y" => d.DayOfYear, "weekday" or "dw" => (int)d.DayOfWeek + 1, "hour" or "hh" => d.Hour,
        "minute" or "mi" or "n" => d.Minute, "second" or "ss" or "s" => d.Second, "week" or "wk" or "ww" => ISOWeek.GetWeekOfYear(d),
        _ => d.Day
    };

    /// <summary>The built-ins that SQLite lacks, under the names the translator emits.</summary>
    public static void Register(SqliteConnection c)
    {
        c.CreateFunction("getdate", () => DateTime.Now.ToString(DateFmt, Inv), false);
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("dateadd", (string p, object n, object d) => d == null || n == null ? null : Add(p, Convert.ToInt64(Num(n)), ToDate(d).Value).ToString(DateFmt, Inv));
        c.CreateFunction("datediff", (string p, object a, object b) => a == null || b == null ? null : (object)Diff(p, ToDate(a).Value, ToDate(b).Value));
        c.CreateFunction("datepart", (string p, object d) => d == null ? null : (object)Part(p, ToDate(d).Value));
        c.CreateFunction("todate", (object d) => d == null ? null : ToDate(d)?.ToString(DateFmt, Inv));
        c.CreateFunction("todateonly", (object d) => d == null ? null : ToDate(d)?.Date.ToString(DateFmt, Inv));
        c.CreateFunction("tobit", (object v) => v == null ? null : (object)(ToBool(v) ? 1L : 0L));
        c.CreateFunction("tonum", (object v) => v == null ? null : Num(v));
        c.CreateFunction("tostr", (object v, string from, long style) => ToStr(v, from, style));
        c.CreateFunction("tsformat", (object v, string f) => Format(v, f, null));
        c.CreateFunction("tsformat", (object v, string f, string ci) => Format(v, f, ci));
        c.CreateFunction("tslen", (object v) => v == null ? null : (object)(long)Str(v).TrimEnd(' ').Length);
        // Matching here is always ordinal and case-insensitive, while SQL Server compares under
        // the collation in effect, where a case-sensitive collation makes a difference in case
        // return 0.
        c.CreateFunction("charindex", (string f, string s) => f == null || s == null ? null : (object)(long)(s.IndexOf(f, StringComparison.OrdinalIgnoreCase) + 1));
        c.CreateFunction("charindex", (string f, string s, long st) => f == null || s == null ? null : (object)(long)(s.IndexOf(f, (int)Math.Clamp(st - 1, 0, s.Length), StringComparison.OrdinalIgnoreCase) + 1));
        // A negative length gives an empty string here, and tsleft does the same; SQL Server's
        // RIGHT and LEFT raise an invalid length error instead.
        c.CreateFunction("tsright", (string s, long n) => s == null ? null : s.Length <= n ? s : s[^(int)Math.Max(0, n)..]);
        c.CreateFunction("tsleft", (string s, long n) => s == null ? null : s.Length <= n ? s : s[..(int)Math.Max(0, n)]);
        // Rounding to nine decimals first makes CEILING(1.0000000001) give 1 here, whereas SQL
        // Server returns 2. The floor function below snaps 1.9999999999 up to 2 in the same way,
        // where SQL Server gives 1.
        c.CreateFunction("ceiling", (object d) => d == null ? null : Num(d) is long l ? l : (object)Math.Ceiling(Math.Round((double)Num(d), 9)));
        c.CreateFunction("floor", (object d) => d == null ? null : Num(d) is long l ? l : (object)Math.Floor(Math.Round((double)Num(d), 9)));
        c.CreateFunction("power", (double a, double b) => Math.Pow(a, b));
        c.CreateFunction("tsround", (object v, long n) => v == null ? null : Num(v) is long l ? (n >= 0 ? l : (object)(long)(Math.Round(l / Math.Pow(10, -n), MidpointRounding.AwayFromZero) * Math.Pow(10, -n))) : (double)Math.Round(ToDec(v), (int)Math.Max(0, n), MidpointRounding.AwayFromZero));
        // A negative count gives an empty string here, as space also does, while SQL Server's
        // REPLICATE and SPACE return NULL for a negative count.
        c.CreateFunction("replicate", (string s, long n) => s == null ? null : string.Concat(Enumerable.Repeat(s, (int)Math.Max(0, n))));
        c.CreateFunction("space", (long n) => new string(' ', (int)Math.Max(0, n)));
        c.CreateFunction("reverse", (string s) => s == null ? null : new string(s.Reverse().ToArray()));
        c.CreateFunction("isnumeric", (object v) => v is long or double ? 1L : v is string s && double.TryParse(s, NumberStyles.Any, Inv, out _) ? 1L : 0L);
        c.CreateFunction("isdate", (object v) => v is string s && DateTime.TryParse(s, out _) ? 1L : 0L);
        c.CreateFunction("eomonth", (object d) => d == null ? null : new DateTime(ToDate(d).Value.Year, ToDate(d).Value.Month, 1).AddMonths(1).AddDays(-1).ToString(DateFmt, Inv));
        c.CreateFunction("tsconcat", (object[] a) => string.Concat(a.Select(Str)), false);
    }
}
