// A stand-in for Microsoft SQL Server for this program's tests and runs: it speaks TDS 7.4 to SqlClient and hands
// every request on to PostgreSQL (Npgsql). Usage: SqlServerStandIn <listen-port> "<Npgsql connection string>".
// Listens on 127.0.0.1 only; one thread and one NpgsqlConnection per client connection.
// Result types: int2/int4 -> INTN 4; int8 -> INTN 8, except a column named "count" (what count(*) is called) -> INTN 4;
// float4/float8 -> FLTN 4/8; numeric -> NUMERICN(38, largest scale among the values); bool -> BITN; date -> DATEN;
// timestamp/timestamptz -> DATETIME2(7) (timestamptz in local time); bytea -> VARBINARY(max);
// text-like and every other type -> NVARCHAR(4000), or NVARCHAR(max) when a value is longer (other types as their text).
using System.Buffers.Binary;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{args[0]}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Session(client, args[1]).Run()) { IsBackground = true }.Start();
}

sealed class Session(TcpClient client, string connString)
{
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // Latin1 case-insensitive, code page 1252
    static readonly byte[] PreloginReply = [0, 0, 0x1A, 0, 6, 1, 0, 0x20, 0, 1, 2, 0, 0x21, 0, 1, 3, 0, 0x22, 0, 0,
        4, 0, 0x22, 0, 1, 0xFF, 0x0F, 0, 0x07, 0xD0, 0, 0, 2 /* encryption not supported */, 0, 0];
    static readonly Regex Convert103 = new(@"convert\s*\(\s*n?varchar\s*\(\s*\d+\s*\)\s*,\s*([^,()]+?)\s*,\s*103\s*\)", RegexOptions.IgnoreCase);
    readonly NetworkStream net = client.GetStream();
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    volatile NpgsqlCommand current;
    long txId;
    static long dbOid;
    byte packetId;

    public void Run()
    {
        // SqlClient sends no attention on a timeout, it closes the socket: then cancel the running statement.
        using var watch = new Timer(_ =>
        {
            try { if (current != null && client.Client.Poll(0, SelectMode.SelectRead) && client.Available == 0) current?.Cancel(); }
            catch { }
        }, null, 500, 500);
        try
        {
            while (true)
            {
                var (type, status, msg) = ReadMessage();
                if (type == 0x12) { Send(PreloginReply); continue; }
                var o = new Tok();
                try
                {
                    if ((status & 0x08) != 0 && pg != null) // pooled re-open: roll back and reset the session
                    {
                        OpenPg();
                        o.EnvChange(18, [], []);
                    }
                    switch (type)
                    {
                        case 0x10: Login(o); break;
                        case 0x01: Batch(msg, o); break;
                        case 0x03: Rpc(msg, o); break;
                        case 0x0E: Tm(msg, o); break;
                        default: throw new NotSupportedException($"TDS packet type 0x{type:X2}");
                    }
                }
                catch (Exception e) when (e is not IOException and not SocketException)
                {
                    o = new Tok();
                    o.Error(e is PostgresException pe ? pe.MessageText : e.Message);
                    o.Done(0xFD, 2, 0, 0);
                }
                Send(o.ToArray());
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally
        {
            current = null;
            try { pg?.Dispose(); } catch { }
            client.Close();
        }
    }

    (byte type, byte status, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            net.ReadExactly(h); // EndOfStreamException (an IOException) when the client closes
            if (first) (type, status) = (h[0], h[1]);
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2)) - 8];
            net.ReadExactly(body);
            ms.Write(body);
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }

    void Send(byte[] data)
    {
        const int max = 4096 - 8;
        int off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = 4;
            p[1] = (byte)(off + n == data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            p[5] = 51;
            p[6] = ++packetId;
            data.AsSpan(off, n).CopyTo(p.AsSpan(8));
            net.Write(p);
            off += n;
        } while (off < data.Length);
    }

    // (Re)opens the session's NpgsqlConnection. A database dropped and made anew (scripts/db.sh reset) leaves dead pooled
    // connections and other type OIDs (citext) behind: then the pool is cleared and Npgsql's types reloaded.
    void OpenPg()
    {
        for (int attempt = 0; ; attempt++)
        {
            pg?.Dispose();
            tx = null;
            pg = new NpgsqlConnection(connString);
            pg.Open();
            try
            {
                long oid = Convert.ToInt64(new NpgsqlCommand("select oid from pg_database where datname = current_database()", pg).ExecuteScalar());
                long old = Interlocked.Exchange(ref dbOid, oid);
                if (old != 0 && old != oid) pg.ReloadTypes();
                return;
            }
            catch (NpgsqlException) when (attempt == 0) { NpgsqlConnection.ClearPool(pg); }
        }
    }

    void Login(Tok o) // credentials and database are ignored: the Npgsql connection string picks the database
    {
        OpenPg();
        o.EnvChange(7, Collation, []);
        o.Len16(0xAD, t =>
        {
            t.W.Write((byte)1);
            t.W.Write(new byte[] { 0x74, 0, 0, 4 });
            t.BVarchar("Microsoft SQL Server");
            t.W.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        });
        o.Done(0xFD, 0, 0, 0);
    }

    void Batch(byte[] m, Tok o)
    {
        int p = BitConverter.ToInt32(m, 0); // skip ALL_HEADERS
        Execute(Rewrite(Encoding.Unicode.GetString(m, p, m.Length - p), null), [], o, 0xFD);
        o.Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] m, Tok o)
    {
        var r = new Rd(m) { P = BitConverter.ToInt32(m, 0) };
        int nameLen = r.U16();
        string proc = nameLen == 0xFFFF ? "#" + r.U16() : r.Str(nameLen);
        r.U16(); // option flags
        var names = new List<string>();
        var vals = new List<object>();
        while (r.P < m.Length)
        {
            names.Add(r.Str(r.U8()));
            r.U8(); // status (output parameters are not sent back)
            vals.Add(r.Value());
        }
        if (proc == "#10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var idx = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < vals.Count; i++) idx[names[i]] = i - 1;
            Execute(Rewrite((string)vals[0], idx), vals.Skip(2).Select(Typed).ToList(), o, 0xFF);
        }
        else
        {
            string fn = proc[(proc.LastIndexOf('.') + 1)..].ToLowerInvariant();
            var args = names.Select((n, i) => $"{n.TrimStart('@')} => ${i + 1}");
            Execute($"select * from {fn}({string.Join(", ", args)})", vals.Select(Untyped).ToList(), o, 0xFF, fn);
        }
        // The return status is always 0, whatever the function returned; SQL Server sends the
        // procedure's own RETURN value.
        o.W.Write((byte)0x79);
        o.W.Write(0);
        o.Done(0xFE, 0, 0, 0);
    }

    void Tm(byte[] m, Tok o)
    {
        int kind = BitConverter.ToUInt16(m, BitConverter.ToInt32(m, 0));
        var id = BitConverter.GetBytes(txId);
        switch (kind)
        {
            case 5: tx?.Rollback(); tx = pg.BeginTransaction(); o.EnvChange(8, BitConverter.GetBytes(++txId), []); break;
            case 7: tx.Commit(); tx = null; o.EnvChange(9, [], id); break;
            case 8: tx.Rollback(); tx = null; o.EnvChange(10, [], id); break;
            default: throw new NotSupportedException($"transaction request {kind}");
        }
        o.Done(0xFD, 0, 0, 0);
    }

    // Runs sql and writes its results, each ended by DONE/DONEINPROC (token done). Inside a transaction a savepoint
    // guards the statement, so that a failure undoes only it (SQL Server's way), not the whole transaction.
    void Execute(string sql, List<NpgsqlParameter> ps, Tok o, byte done, string fn = null)
    {
        var r = new Tok();
        tx?.Save("s");
        try
        {
            using var cmd = new NpgsqlCommand(sql, pg, tx) { CommandTimeout = 0 };
            cmd.Parameters.AddRange(ps.ToArray());
            current = cmd;
            using var rd = cmd.ExecuteReader();
            do
            {
                if (rd.FieldCount == 0) continue;
                var rows = new List<object[]>();
                while (rd.Read())
                {
                    var v = new object[rd.FieldCount];
                    rd.GetValues(v);
                    rows.Add(v);
                }
                if (fn != null && rd.FieldCount == 1 && rd.GetName(0) == fn) // a function not returning a set:
                {
                    if (rows.Count == 1 && rows[0][0] is int n) { r.Done(done, 0x11, 0xC3, n); continue; } // int = row count
                    if (rd.GetDataTypeName(0) == "void") continue;
                }
                WriteRows(r, rd, rows);
                r.Done(done, 0x11, 0xC1, rows.Count);
            } while (rd.NextResult());
            rd.Close();
            if (fn == null && rd.RecordsAffected >= 0) r.Done(done, 0x11, 0xC3, rd.RecordsAffected);
            tx?.Release("s");
            o.W.Write(r.ToArray());
        }
        catch (Exception e) when (e is NpgsqlException or InvalidCastException or OverflowException)
        {
            try { tx?.Rollback("s"); } catch { }
            o.Error(e is PostgresException pe ? pe.MessageText : e.Message);
            o.Done(done, 0x03, 0, 0);
        }
        finally { current = null; }
    }

    static void WriteRows(Tok r, NpgsqlDataReader rd, List<object[]> rows)
    {
        int n = rd.FieldCount;
        var kind = new char[n];
        var scale = new byte[n];
        var w = r.W;
        w.Write((byte)0x81);
        w.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            var t = rd.GetFieldType(i);
            string name = rd.GetName(i);
            w.Write(0);
            w.Write((ushort)9);
            if (t == typeof(int) || t == typeof(short) || t == typeof(long) && name == "count") { kind[i] = 'i'; w.Write(new byte[] { 0x26, 4 }); }
            else if (t == typeof(long)) { kind[i] = 'l'; w.Write(new byte[] { 0x26, 8 }); }
            else if (t == typeof(double)) { kind[i] = 'd'; w.Write(new byte[] { 0x6D, 8 }); }
            else if (t == typeof(float)) { kind[i] = 'f'; w.Write(new byte[] { 0x6D, 4 }); }
            else if (t == typeof(bool)) { kind[i] = 'b'; w.Write(new byte[] { 0x68, 1 }); }
            else if (t == typeof(byte[])) { kind[i] = 'B'; w.Write(new byte[] { 0xA5, 0xFF, 0xFF }); }
            else if (rd.GetDataTypeName(i) == "date") { kind[i] = 'D'; w.Write((byte)0x28); }
            else if (t == typeof(DateTime)) { kind[i] = 'T'; w.Write(new byte[] { 0x2A, 7 }); }
            else if (t == typeof(decimal))
            {
                kind[i] = 'm';
                scale[i] = (byte)rows.Select(v => v[i] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max();
                w.Write(new byte[] { 0x6C, 17, 38, scale[i] });
            }
            else
            {
                int len = 0;
                foreach (var v in rows)
                    if (v[i] is not DBNull) len = Math.Max(len, (v[i] = Convert.ToString(v[i], CultureInfo.InvariantCulture)).ToString().Length);
                kind[i] = len > 4000 ? 'S' : 's';
                w.Write((byte)0xE7);
                w.Write((ushort)(len > 4000 ? 0xFFFF : 8000));
                w.Write(Collation);
            }
            r.BVarchar(name == "?column?" ? "" : name);
        }
        foreach (var row in rows)
        {
            w.Write((byte)0xD1); // ROW
            for (int i = 0; i < n; i++)
            {
                object v = row[i];
                bool nul = v is DBNull;
                switch (kind[i])
                {
                    case 's':
                        if (nul) w.Write((ushort)0xFFFF);
                        else { var b = Encoding.Unicode.GetBytes((string)v); w.Write((ushort)b.Length); w.Write(b); }
                        continue;
                    case 'S': Tok.Plp(w, nul ? null : Encoding.Unicode.GetBytes((string)v)); continue;
                    case 'B': Tok.Plp(w, nul ? null : (byte[])v); continue;
                }
                if (nul) { w.Write((byte)0); continue; }
                switch (kind[i])
                {
                    case 'i': w.Write((byte)4); w.Write(Convert.ToInt32(v)); break;
                    case 'l': w.Write((byte)8); w.Write((long)v); break;
                    case 'd': w.Write((byte)8); w.Write((double)v); break;
                    case 'f': w.Write((byte)4); w.Write((float)v); break;
                    case 'b': w.Write((byte)1); w.Write((bool)v); break;
                    case 'D': w.Write((byte)3); Days(w, v is DateOnly o ? o.ToDateTime(default) : (DateTime)v); break;
                    case 'T':
                        var dt = (DateTime)v;
                        if (dt.Kind == DateTimeKind.Utc) dt = dt.ToLocalTime();
                        w.Write((byte)8);
                        w.Write(BitConverter.GetBytes(dt.TimeOfDay.Ticks), 0, 5);
                        Days(w, dt);
                        break;
                    case 'm':
                        var d = (decimal)v;
                        int[] g = decimal.GetBits(d);
                        var mag = ((BigInteger)(uint)g[2] << 64 | (BigInteger)(uint)g[1] << 32 | (uint)g[0]) * BigInteger.Pow(10, scale[i] - d.Scale);
                        var mb = mag.ToByteArray(true, false);
                        w.Write((byte)17);
                        w.Write((byte)(d < 0 ? 0 : 1));
                        w.Write(mb);
                        w.Write(new byte[16 - mb.Length]);
                        break;
                }
            }
        }
    }

    static void Days(BinaryWriter w, DateTime d)
    {
        int days = (d.Date - DateTime.MinValue).Days;
        w.Write(new[] { (byte)days, (byte)(days >> 8), (byte)(days >> 16) });
    }

    // @name -> $n for the given parameters (not inside '...' literals); convert(varchar(N), x, 103) -> to_char(x, 'DD/MM/YYYY').
    static string Rewrite(string sql, Dictionary<string, int> idx)
    {
        sql = Convert103.Replace(sql, "to_char($1, 'DD/MM/YYYY')");
        if (idx == null || idx.Count == 0) return sql;
        var sb = new StringBuilder();
        bool literal = false;
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '\'') literal = !literal;
            else if (c == '@' && !literal)
            {
                int j = i + 1;
                while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] is '_' or '@' or '#')) j++;
                if (idx.TryGetValue(sql[i..j], out int n)) { sb.Append('$').Append(n); i = j - 1; continue; }
            }
            sb.Append(c);
        }
        return sb.ToString();
    }

    // Strings (and NULLs) go untyped, so that PostgreSQL takes the type from the context (citext = 'x' stays case-insensitive).
    static NpgsqlParameter Typed(object v) => v is null or string ? Untyped(v) : new NpgsqlParameter { Value = v };

    static NpgsqlParameter Untyped(object v) => new()
    {
        NpgsqlDbType = NpgsqlDbType.Unknown,
        Value = v switch
        {
            null => DBNull.Value,
            bool b => b ? "true" : "false",
            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture),
            byte[] b => "\\x" + Convert.ToHexString(b),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => v.ToString(),
        },
    };
}

sealed class Tok // a reply being built: TDS tokens, little-endian
{
    readonly MemoryStream ms = new();
    public readonly BinaryWriter W;
    public Tok() => W = new BinaryWriter(ms);
    public byte[] ToArray() => ms.ToArray();
    public void BVarchar(string s) { W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    public void Done(byte token, int status, int cmd, long count) { W.Write(token); W.Write((ushort)status); W.Write((ushort)cmd); W.Write(count); }

    public void Len16(byte token, Action<Tok> body)
    {
        var t = new Tok();
        body(t);
        var b = t.ToArray();
        W.Write(token);
        W.Write((ushort)b.Length);
        W.Write(b);
    }

    public void EnvChange(byte type, byte[] now, byte[] old) => Len16(0xE3, t =>
    {
        t.W.Write(type);
        t.W.Write((byte)now.Length);
        t.W.Write(now);
        t.W.Write((byte)old.Length);
        t.W.Write(old);
    });

    public void Error(string msg) => Len16(0xAA, t =>
    {
        t.W.Write(50000);
        t.W.Write((byte)1); // state
        t.W.Write((byte)16); // class
        if (msg.Length > 4000) msg = msg[..4000];
        t.W.Write((ushort)msg.Length);
        t.W.Write(Encoding.Unicode.GetBytes(msg));
        t.BVarchar("standin");
        t.BVarchar("");
        t.W.Write(1);
    });

    public static void Plp(BinaryWriter w, byte[] b)
    {
        if (b == null) { w.Write(-1L); return; }
        w.Write((long)b.Length);
        if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
        w.Write(0);
    }
}

sealed class Rd(byte[] b) // reads RPC parameters
{
    public int P;
    public int U8() => b[P++];
    public int U16() { P += 2; return BitConverter.ToUInt16(b, P - 2); }
    uint U32() { P += 4; return BitConverter.ToUInt32(b, P - 4); }
    byte[] Bytes(int n) { P += n; return b[(P - n)..P]; }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    public object Value()
    {
        int t = U8();
        switch (t)
        {
            case 0x26 or 0x6D or 0x68 or 0x6F: // INTN FLTN BITN DATETIMN
            {
                U8();
                int n = U8();
                if (n == 0) return null;
                var v = Bytes(n);
                return t switch
                {
                    0x26 => n switch { 1 => (int)v[0], 2 => (int)BitConverter.ToInt16(v), 4 => BitConverter.ToInt32(v), _ => BitConverter.ToInt64(v) },
                    0x6D => n == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v),
                    0x68 => v[0] != 0,
                    _ => n == 8
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v)).AddTicks(BitConverter.ToUInt32(v, 4) * 100_000L / 3)
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2)),
                };
            }
            case 0x6A or 0x6C: // DECIMALN NUMERICN
            {
                P += 2;
                int scale = U8(), n = U8();
                if (n == 0) return null;
                bool neg = U8() == 0;
                var v = Bytes(n - 1);
                Array.Resize(ref v, 16);
                return new decimal(BitConverter.ToInt32(v), BitConverter.ToInt32(v, 4), BitConverter.ToInt32(v, 8), neg, (byte)scale);
            }
            case 0x28: // DATEN
                return U8() == 0 ? null : DateTime.MinValue.AddDays(Days(Bytes(3), 0));
            case 0x2A: // DATETIME2N
            {
                int scale = U8(), n = U8();
                if (n == 0) return null;
                var v = Bytes(n);
                long time = 0;
                for (int i = n - 4; i >= 0; i--) time = time << 8 | v[i];
                return DateTime.MinValue.AddDays(Days(v, n - 3)).AddTicks(time * (long)Math.Pow(10, 7 - scale));
            }
            case 0xE7 or 0xA7 or 0xEF or 0xAF or 0xA5 or 0xAD: // NVARCHAR VARCHAR NCHAR CHAR VARBINARY BINARY
            {
                int max = U16();
                bool text = t is not (0xA5 or 0xAD);
                if (text) P += 5;
                byte[] v;
                if (max == 0xFFFF) v = Plp();
                else { int n = U16(); v = n == 0xFFFF ? null : Bytes(n); }
                return v == null || !text ? v : Text(t, v);
            }
            case 0x63 or 0x23 or 0x22: // NTEXT TEXT IMAGE
            {
                P += t == 0x22 ? 4 : 9;
                uint n = U32();
                if (n == uint.MaxValue) return null;
                var v = Bytes((int)n);
                return t == 0x22 ? v : Text(t, v);
            }
            default: throw new NotSupportedException($"parameter type 0x{t:X2}");
        }
    }

    static int Days(byte[] v, int i) => v[i] | v[i + 1] << 8 | v[i + 2] << 16;
    static string Text(int t, byte[] v) => (t is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode : Encoding.GetEncoding(1252)).GetString(v);

    byte[] Plp()
    {
        if (BitConverter.ToUInt64(b, P) == ulong.MaxValue) { P += 8; return null; }
        P += 8;
        var ms = new MemoryStream();
        for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }
}
