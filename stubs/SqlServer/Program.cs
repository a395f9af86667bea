// Stand-in for SQL Server (not the real product): TCP listener and the part of TDS 7.x that System.Data.SqlClient uses.
using System.Net;
using System.Net.Sockets;
using System.Text;

static class Program
{
    public static string DataDir = "data";
    static void Main(string[] args)
    {
        int port = 1433;
        for (int i = 0; i < args.Length - 1; i++)
        {
            if (args[i] == "--port") port = int.Parse(args[i + 1]);
            if (args[i] == "--data") DataDir = args[i + 1];
        }
        Directory.CreateDirectory(DataDir);
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine($"SqlServer stand-in listening on 127.0.0.1:{port}, data in {Path.GetFullPath(DataDir)}");
        while (true)
        {
            var c = l.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(() => { try { new Tds(c.GetStream()).Run(); } catch (EndOfStreamException) { } catch (IOException e) { Console.WriteLine("Connection: " + e.Message); } catch (Exception e) { Console.WriteLine(e); } finally { c.Close(); } }) { IsBackground = true }.Start();
        }
    }
}

/// <summary>One client connection: reads TDS messages and writes the reply tokens.</summary>
class Tds
{
    readonly Stream s;
    readonly MemoryStream o = new MemoryStream();
    readonly Session ses;
    int packetSize = 4096;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public bool InProc;

    public Tds(Stream s) { this.s = s; ses = new Session(this); }

    byte[] ReadN(int n)
    {
        var b = new byte[n];
        for (int r = 0; r < n;) { int k = s.Read(b, r, n - r); if (k <= 0) throw new EndOfStreamException(); r += k; }
        return b;
    }

    (byte type, byte status, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream(); byte type = 0, status0 = 0; bool first = true;
        while (true)
        {
            var h = ReadN(8);
            if (first) { type = h[0]; status0 = h[1]; first = false; }
            int len = (h[2] << 8) | h[3];
            ms.Write(ReadN(len - 8));
            if ((h[1] & 1) != 0) return (type, status0, ms.ToArray());
        }
    }

    byte packetId = 1;
    /// <summary>Sends the buffered tokens; unless final, only whole packets go and the rest waits.</summary>
    void Send(bool final = true)
    {
        var d = o.ToArray(); o.SetLength(0);
        int max = packetSize - 8, pos = 0;
        while (final ? pos < d.Length || pos == 0 : d.Length - pos >= max)
        {
            int n = Math.Min(max, d.Length - pos);
            bool last = final && pos + n >= d.Length;
            var h = new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, packetId++, 0 };
            s.Write(h); s.Write(d, pos, n); pos += n;
            if (last) break;
        }
        o.Write(d, pos, d.Length - pos);
        if (final) packetId = 1;
        s.Flush();
    }

    public void Run()
    {
        while (true)
        {
            var (type, status, d) = ReadMessage();
            try
            {
                if ((status & 0x18) != 0) ses.Reset();
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(d); break;
                    case 0x01:
                        int hl = BitConverter.ToInt32(d, 0);
                        InProc = false;
                        ses.ExecBatch(Encoding.Unicode.GetString(d, hl, d.Length - hl), null);
                        Done(0xFD, 0, 0); Send(); break;
                    case 0x03: Rpc(d); Send(); break;
                    case 0x06: Done(0xFD, 0x20, 0); Send(); break;
                    default: Done(0xFD, 0, 0); Send(); break;
                }
            }
            catch (Exception e) when (e is not IOException)
            {
                o.SetLength(0); InProc = false; Error(e.Message); Done(0xFD, 0, 0); Send();
            }
        }
    }

    void PreLogin()
    {
        // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
        byte[][] vals = { new byte[] { 16, 0, 0x0F, 0xA0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = vals.Length * 5 + 1;
        for (int i = 0; i < vals.Length; i++) { o.WriteByte((byte)i); o.WriteByte((byte)(off >> 8)); o.WriteByte((byte)off); o.WriteByte(0); o.WriteByte((byte)vals[i].Length); off += vals[i].Length; }
        o.WriteByte(0xFF);
        foreach (var v in vals) o.Write(v);
        Send();
    }

    void Login(byte[] d)
    {
        uint ver = BitConverter.ToUInt32(d, 4);
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        string Str(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        // Only one string field of LOGIN7 is read, and the user name and password are never looked
        // at here, whereas SQL Server checks them before it sends LOGINACK.
        ses.Login(Str(68));
        EnvChange(1, ses.Db, "master");
        // LOGINACK
        var name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        o.WriteByte(0xAD); W16(1 + 4 + 1 + name.Length + 4); o.WriteByte(1);
        o.WriteByte((byte)(ver >> 24)); o.WriteByte((byte)(ver >> 16)); o.WriteByte((byte)(ver >> 8)); o.WriteByte((byte)ver);
        o.WriteByte((byte)(name.Length / 2)); o.Write(name); o.Write(new byte[] { 16, 0, 0x0F, 0xA0 });
        EnvChange(2, "us_english", "");
        EnvChange(4, packetSize.ToString(), "4096");
        o.WriteByte(0xE3); W16(1 + 1 + 5 + 1); o.WriteByte(7); o.WriteByte(5); o.Write(Collation); o.WriteByte(0);
        Done(0xFD, 0, 0);
        Send();
    }

    void Rpc(byte[] d)
    {
        int p = BitConverter.ToInt32(d, 0);
        int nl = BitConverter.ToUInt16(d, p); p += 2;
        string proc;
        // A procedure sent by id is recognised only as sp_executesql (id 10). Any other id, such
        // as sp_prepare or sp_execute, gets the name "?", while SQL Server runs each of its
        // well-known procedures by id.
        if (nl == 0xFFFF) { proc = BitConverter.ToUInt16(d, p) == 10 ? "sp_executesql" : "?"; p += 2; }
        else { proc = Encoding.Unicode.GetString(d, p, nl * 2); p += nl * 2; }
        p += 2; // option flags
        var prms = new List<(string, object, string)>();
        while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF && d[p] != 0xFE)
        {
            int l = d[p++]; string pn = Encoding.Unicode.GetString(d, p, l * 2); p += l * 2;
            bool dflt = (d[p++] & 2) != 0; // status flags: a parameter whose value is null (not DBNull) goes as "default"
            var (v, t) = ReadValue(d, ref p);
            if (dflt && proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && prms.Count > 1)
                throw new Exception($"The parameterized query '({prms[1].Item2}){prms[0].Item2}' expects the parameter '{pn}', which was not supplied.");
            prms.Add((pn, v, t));
        }
        InProc = true;
        try
        {
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
                foreach (var (n, v, t) in prms.Skip(2)) vars[n] = new Var(t, v);
                ses.ExecBatch((string)prms[0].Item2, vars);
            }
            else ses.ExecProcRpc(proc, prms);
        }
        finally { InProc = false; }
        // The return status is always written as 0, whatever ran, while SQL Server sends the
        // procedure's own RETURN value here.
        o.WriteByte(0x79); W32(0);
        Done(0xFE, 0, 0);
    }

    static (object, string) ReadValue(byte[] d, ref int p)
    {
        byte t = d[p++];
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                p++; int n = d[p++]; if (n == 0) return (null, Type(t, 0));
                var b = d.AsSpan(p, n); p += n;
                switch (t)
                {
                    case 0x26: return (n == 1 ? b[0] : n == 2 ? BitConverter.ToInt16(b) : n == 4 ? BitConverter.ToInt32(b) : (object)BitConverter.ToInt64(b), Type(t, n));
                    case 0x68: return (b[0] != 0, "bit");
                    case 0x6D: return (n == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b), "float");
                    case 0x6E: return (n == 4 ? BitConverter.ToInt32(b) / 10000m : (((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b.Slice(4))) / 10000m, "decimal(19,4)");
                    case 0x6F:
                        return (n == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b.Slice(2)))
                            : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b.Slice(4)) / 0.3)), "datetime");
                    default: return (new Guid(b).ToString(), "nvarchar");
                }
            }
            case 0x6A: case 0x6C:
            {
                p++; int prec = d[p++], scale = d[p++]; int n = d[p++];
                if (n == 0) return (null, $"decimal({prec},{scale})");
                bool pos = d[p] == 1; var m = new System.Numerics.BigInteger(d.AsSpan(p + 1, n - 1), true); p += n;
                decimal v = (decimal)m / (decimal)System.Numerics.BigInteger.Pow(10, scale);
                return (pos ? v : -v, $"decimal({prec},{scale})");
            }
            case 0x28: { int n = d[p++]; if (n == 0) return (null, "date"); int days = d[p] | d[p + 1] << 8 | d[p + 2] << 16; p += 3; return (new DateTime(1, 1, 1).AddDays(days), "date"); }
            case 0x2A: case 0x29: case 0x2B:
            {
                int sc = d[p++]; int n = d[p++]; if (n == 0) return (null, "datetime");
                int tl = n - (t == 0x29 ? 0 : 3) - (t == 0x2B ? 2 : 0);
                long ticks = 0; for (int i = tl - 1; i >= 0; i--) ticks = ticks * 256 + d[p + i];
                for (int i = sc; i < 7; i++) ticks *= 10;
                var dt = new DateTime(ticks);
                if (t != 0x29) { int days = d[p + tl] | d[p + tl + 1] << 8 | d[p + tl + 2] << 16; dt = new DateTime(1, 1, 1).AddDays(days).Add(dt.TimeOfDay); }
                p += n; return (dt, "datetime");
            }
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
            {
                int max = BitConverter.ToUInt16(d, p); p += 2;
                bool bin = t == 0xA5 || t == 0xAD, uni = t == 0xE7 || t == 0xEF;
                if (!bin) p += 5;
                byte[] b;
                if (max == 0xFFFF)
                {
                    ulong total = BitConverter.ToUInt64(d, p); p += 8;
                    if (total == ulong.MaxValue) return (null, bin ? "varbinary" : "nvarchar");
                    var ms = new MemoryStream();
                    for (int cl; (cl = BitConverter.ToInt32(d, p)) != 0; p += 4 + cl) ms.Write(d, p + 4, cl);
                    p += 4; b = ms.ToArray();
                }
                else
                {
                    int n = BitConverter.ToUInt16(d, p); p += 2;
                    if (n == 0xFFFF) return (null, bin ? "varbinary" : "nvarchar");
                    b = d.AsSpan(p, n).ToArray(); p += n;
                }
                return bin ? (b, "varbinary") : ((uni ? Encoding.Unicode : Encoding.Latin1).GetString(b), "nvarchar");
            }
            case 0x63: case 0x23: case 0x22:
            {
                p += 4; if (t != 0x22) p += 5;
                int n = BitConverter.ToInt32(d, p); p += 4;
                if (n == -1) return (null, t == 0x22 ? "varbinary" : "nvarchar");
                var b = d.AsSpan(p, n).ToArray(); p += n;
                return t == 0x22 ? (b, "varbinary") : ((t == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(b), "nvarchar");
            }
            default: throw new Exception($"Parameter type 0x{t:X2} is not supported");
        }
    }

    static string Type(byte t, int n) => t == 0x26 ? (n == 8 ? "bigint" : n == 2 ? "smallint" : n == 1 ? "tinyint" : "int") : t == 0x68 ? "bit" : t == 0x6D ? "float" : t == 0x6E ? "decimal(19,4)" : t == 0x6F ? "datetime" : "nvarchar";

    void W16(int v) { o.WriteByte((byte)v); o.WriteByte((byte)(v >> 8)); }
    void W32(int v) { W16(v); W16(v >> 16); }
    void W64(long v) { W32((int)v); W32((int)(v >> 32)); }
    void BStr(string v) { o.WriteByte((byte)v.Length); o.Write(Encoding.Unicode.GetBytes(v)); }

    public void EnvChange(int type, string nv, string ov)
    {
        o.WriteByte(0xE3); W16(3 + 2 * (nv.Length + ov.Length)); o.WriteByte((byte)type); BStr(nv); BStr(ov);
    }

    public void Done(byte token, int status, long count)
    {
        o.WriteByte(token); W16(status); W16(0xC1); W64(count);
    }

    /// <summary>A statement's end: DONE (in a batch) or DONEINPROC (in an RPC), with its row count.</summary>
    public void StatementDone(long count) => Done(InProc ? (byte)0xFF : (byte)0xFD, 0x11, count);

    public void Error(string msg)
    {
        Console.WriteLine("Error: " + msg);
        var m = Encoding.Unicode.GetBytes(msg.Length > 4000 ? msg[..4000] : msg);
        o.WriteByte(0xAA); W16(4 + 1 + 1 + 2 + m.Length + 1 + 1 + 4);
        W32(50000); o.WriteByte(1); o.WriteByte(16); W16(m.Length / 2); o.Write(m); o.WriteByte(0); o.WriteByte(0); W32(1);
        Done(InProc ? (byte)0xFF : (byte)0xFD, 0x03, 0);
    }

    public void ResetAck() { o.WriteByte(0xE3); W16(3); o.WriteByte(18); o.WriteByte(0); o.WriteByte(0); }

    /// <summary>Writes one result set: column metadata, then the rows.</summary>
    public void Result(IList<string> names, IList<string> types, List<object[]> rows)
    {
        long start = o.Length;
        try { Tokens(names, types, rows); }
        catch { o.SetLength(start); throw; } // a value that can't be sent ends the statement with an error, not half a row
        StatementDone(rows.Count);
        if (o.Length > 1 << 20) Send(false);
    }

    void Tokens(IList<string> names, IList<string> types, List<object[]> rows)
    {
        o.WriteByte(0x81); W16(names.Count);
        for (int i = 0; i < names.Count; i++)
        {
            // Flags are always 1, so every column is reported as nullable, while SQL Server
            // reports each column's real nullability.
            W32(0); W16(1);
            string t = types[i];
            switch (Kind(t))
            {
                case "bit": o.WriteByte(0x68); o.WriteByte(1); break;
                case "tinyint": o.WriteByte(0x26); o.WriteByte(1); break;
                case "smallint": o.WriteByte(0x26); o.WriteByte(2); break;
                case "int": o.WriteByte(0x26); o.WriteByte(4); break;
                case "bigint": o.WriteByte(0x26); o.WriteByte(8); break;
                // The scale sent is capped at 12, and WriteValue rounds values to match, so a
                // decimal(38,20) column arrives as scale 12. SQL Server keeps scales up to 38.
                // Precision is passed on as it is.
                case "decimal": var (pr, sc) = Types.PrecScale(t); sc = Math.Min(sc, 12); o.WriteByte(0x6A); o.WriteByte(17); o.WriteByte((byte)pr); o.WriteByte((byte)sc); break;
                case "float": o.WriteByte(0x6D); o.WriteByte(8); break;
                case "datetime": o.WriteByte(0x6F); o.WriteByte(8); break;
                case "varbinary": o.WriteByte(0xA5); W16(0xFFFF); break;
                // A date column, like any kind not listed above, goes out as nvarchar(max) with
                // the fixed collation, so the client reads a string where SQL Server would send a
                // date or a sized type.
                default: o.WriteByte(0xE7); W16(0xFFFF); o.Write(Collation); break;
            }
            var n = names[i] ?? ""; if (n.Length > 128) n = n[..128];
            BStr(n);
        }
        foreach (var r in rows)
        {
            o.WriteByte(0xD1);
            for (int i = 0; i < r.Length; i++) WriteValue(types[i], r[i]);
        }
    }

    static string Kind(string t) { int i = t.IndexOf('('); return i < 0 ? t : t[..i]; }

    void WriteValue(string t, object v)
    {
        if (v is DBNull) v = null;
        switch (Kind(t))
        {
            case "bit": if (v == null) o.WriteByte(0); else { o.WriteByte(1); o.WriteByte(Fn.ToBool(v) ? (byte)1 : (byte)0); } break;
            case "tinyint": if (v == null) o.WriteByte(0); else { o.WriteByte(1); o.WriteByte((byte)Convert.ToInt64(Fn.Num(v))); } break;
            case "smallint": if (v == null) o.WriteByte(0); else { o.WriteByte(2); W16((int)Convert.ToInt64(Fn.Num(v))); } break;
            case "int": if (v == null) o.WriteByte(0); else { o.WriteByte(4); W32((int)Convert.ToInt64(Fn.Num(v))); } break;
            case "bigint": if (v == null) o.WriteByte(0); else { o.WriteByte(8); W64(Convert.ToInt64(Fn.Num(v))); } break;
            case "float": if (v == null) o.WriteByte(0); else { o.WriteByte(8); o.Write(BitConverter.GetBytes(Convert.ToDouble(Fn.Num(v)))); } break;
            case "decimal":
                if (v == null) { o.WriteByte(0); break; }
                int sc = Math.Min(Types.PrecScale(t).Item2, 12);
                decimal m = Math.Round(Fn.ToDec(v), sc, MidpointRounding.AwayFromZero);
                var u = decimal.Truncate(Math.Abs(m) * (decimal)Math.Pow(10, sc));
                var bits = decimal.GetBits(u);
                o.WriteByte(17); o.WriteByte(m < 0 ? (byte)0 : (byte)1); W32(bits[0]); W32(bits[1]); W32(bits[2]); W32(0);
                break;
            case "datetime":
                DateTime? dt = v == null ? null : Fn.ToDate(v);
                if (dt == null) { o.WriteByte(0); break; }
                o.WriteByte(8); W32((dt.Value.Date - new DateTime(1900, 1, 1)).Days);
                W32((int)Math.Min(25919999, Math.Round(dt.Value.TimeOfDay.TotalMilliseconds * 0.3)));
                break;
            default:
                if (v == null) { W64(-1); break; }
                var b = Kind(t) == "varbinary" ? (v as byte[] ?? Encoding.UTF8.GetBytes(Fn.Str(v))) : Encoding.Unicode.GetBytes(v is byte[] bb ? Encoding.UTF8.GetString(bb) : Fn.Str(v));
                W64(b.Length); if (b.Length > 0) { W32(b.Length); o.Write(b); } W32(0);
                break;
        }
    }
}
