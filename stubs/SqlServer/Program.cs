// Stand-in for SQL Server and the ERP's database (a test double; it holds no logic of the program).
// A small TDS 7.4 server on 127.0.0.1 for System.Data.SqlClient: PRELOGIN (no encryption), LOGIN7, SQL batches,
// RPC sp_executesql with typed parameters, pooled-connection reset bits, MARS (SMP framing), ERROR tokens,
// transaction-manager begin/commit/rollback as a SQLite transaction (rolled back on reset and disconnect).
// Each statement is rewritten from T-SQL to SQLite (Sql.cs) and run on one SQLite file per catalog (Engine.cs).
// Usage: mono SqlServer.exe [--port 1433] [--data <folder>] [--bind 127.0.0.1] [--seed <file.sql>]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Each accepted TCP client gets its own thread, where a Tds object reads plain or SMP-framed
    /// packets, rebuilds whole messages per stream, runs them on an Engine session over SQLite and
    /// writes the token stream back.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 1433; string data = "data", bind = "127.0.0.1", seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql");
            for (int i = 0; i + 1 < args.Length; i += 2)
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--bind": bind = args[i + 1]; break;
                    case "--seed": seed = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            Funcs.Register();
            var eng = new Engine(data);
            if (!eng.Exists("NETSIS"))
            {
                try { var ss = new Engine.Session(eng, null); ss.Run(File.ReadAllText(seed), null, new NullSink()); ss.Close(); }
                catch (Exception e)
                {
                    Console.Error.WriteLine("seed failed: " + e.Message);
                    foreach (var f in Directory.GetFiles(data, "*.db*")) File.Delete(f);
                    return 1;
                }
                Console.WriteLine("seeded " + Path.GetFullPath(data) + " from " + seed);
            }
            var l = new TcpListener(IPAddress.Parse(bind), port);
            l.Start();
            Console.WriteLine("SQL Server stand-in ready on " + bind + ":" + port + " (data " + Path.GetFullPath(data) + ")");
            while (true)
            {
                var c = l.AcceptTcpClient();
                new Thread(() => new Tds(c, eng).Run()) { IsBackground = true }.Start();
            }
        }

        class NullSink : ISink { public void Result(ResultSet rs) { } public void Done(long c, bool h, ushort k) { } }
    }

    class Tds : ISink
    {
        readonly TcpClient client; readonly Stream ns; readonly Engine eng;
        Engine.Session sess;
        int packetSize = 4096; byte packetId;
        static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 }; // Turkish_CI_AS (LCID 1055, code page 1254)
        static readonly Encoding Utf16 = Encoding.Unicode;

        class Stm { public List<byte> Pending = new List<byte>(); public MemoryStream Msg = new MemoryStream(); public byte Type, Status; public bool First = true; public uint SendSeq, Recv; }
        readonly Dictionary<int, Stm> streams = new Dictionary<int, Stm>();

        public Tds(TcpClient c, Engine e) { client = c; ns = c.GetStream(); eng = e; c.NoDelay = true; }

        public void Run()
        {
            try
            {
                var hdr = new byte[16];
                while (true)
                {
                    if (!ReadFull(hdr, 0, 1)) break;
                    if (hdr[0] == 0x53)
                    {   // SMP (MARS) frame
                        if (!ReadFull(hdr, 1, 15)) break;
                        byte flags = hdr[1]; int sid = BitConverter.ToUInt16(hdr, 2); int len = BitConverter.ToInt32(hdr, 4);
                        var body = new byte[len - 16]; if (!ReadFull(body, 0, body.Length)) break;
                        if (flags == 0x01) { streams[sid] = new Stm(); continue; }
                        if (flags == 0x04) { streams.Remove(sid); continue; }
                        if (flags != 0x08) continue;
                        if (!streams.TryGetValue(sid, out var st)) streams[sid] = st = new Stm();
                        st.Recv++;
                        st.Pending.AddRange(body);
                        Pump(sid, st);
                    }
                    else
                    {
                        if (!ReadFull(hdr, 1, 7)) break;
                        int len = (hdr[2] << 8) | hdr[3];
                        var body = new byte[len - 8]; if (!ReadFull(body, 0, body.Length)) break;
                        if (!streams.TryGetValue(-1, out var st)) streams[-1] = st = new Stm();
                        st.Pending.AddRange(hdr.Take(8)); st.Pending.AddRange(body);
                        Pump(-1, st);
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine("connection error: " + e); }
            finally { sess?.Close(); client.Close(); }
        }

        bool ReadFull(byte[] b, int off, int n)
        {
            while (n > 0) { int r = ns.Read(b, off, n); if (r <= 0) return false; off += r; n -= r; }
            return true;
        }

        void Pump(int sid, Stm st)
        {
            bool acked = false;
            while (st.Pending.Count >= 8)
            {
                int len = (st.Pending[2] << 8) | st.Pending[3];
                if (st.Pending.Count < len) break;
                var p = st.Pending.GetRange(0, len).ToArray(); st.Pending.RemoveRange(0, len);
                if (st.First) { st.Type = p[0]; st.Status = p[1]; st.Msg.SetLength(0); st.First = false; }
                st.Msg.Write(p, 8, len - 8);
                if ((p[1] & 0x01) != 0)
                {
                    st.First = true; acked = true;
                    var resp = Handle(st.Type, st.Status, st.Msg.ToArray());
                    if (resp != null) Send(sid, st, resp);
                }
            }
            if (!acked && sid >= 0) Smp(sid, st, 0x02, new byte[0]);
        }

        void Smp(int sid, Stm st, byte flags, byte[] payload)
        {
            var h = new byte[16 + payload.Length];
            h[0] = 0x53; h[1] = flags;
            BitConverter.GetBytes((ushort)sid).CopyTo(h, 2); BitConverter.GetBytes(h.Length).CopyTo(h, 4);
            BitConverter.GetBytes(flags == 0x08 ? st.SendSeq++ : st.SendSeq).CopyTo(h, 8); BitConverter.GetBytes(st.Recv + 8).CopyTo(h, 12);
            payload.CopyTo(h, 16);
            ns.Write(h, 0, h.Length);
        }

        void Send(int sid, Stm st, byte[] data)
        {
            int max = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                var p = new byte[n + 8];
                // Every response packet carries SPID 51 in its header on every connection, unlike
                // SQL Server, which gives each session its own SPID.
                p[0] = 0x04; p[1] = (byte)(off + n >= data.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[5] = 51; p[6] = ++packetId;
                Array.Copy(data, off, p, 8, n);
                if (sid >= 0) Smp(sid, st, 0x08, p); else ns.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            ns.Flush();
        }

        // ------------------------------------------------------------------ messages
        MemoryStream o; BinaryWriter w; bool inProc;

        byte[] Handle(byte type, byte status, byte[] b)
        {
            o = new MemoryStream(); w = new BinaryWriter(o, Utf16);
            switch (type)
            {
                case 0x12: Prelogin(b); break;
                case 0x10: Login(b); break;
                // An attention is acknowledged at once with the DONE attention bit and nothing is
                // cancelled, because each request has already run to its end before the next
                // packet is read; SQL Server stops the running request.
                case 0x06: DoneTok(0xFD, 0x20, 0); break;
                case 0x0E:
                    try
                    {
                        if ((status & 0x18) != 0) sess.Reset((status & 0x08) != 0);
                        int p = BitConverter.ToInt32(b, 0), req = BitConverter.ToUInt16(b, p); long tran = sess.Tran; // ALL_HEADERS, request type
                        // Only begin (5), commit (7) and rollback (8) are acted on; any other
                        // transaction-manager request type gets a plain DONE and has no effect,
                        // unlike SQL Server.
                        if (req == 5) { sess.Begin(); EnvTran(8, sess.Tran); }
                        else if ((req == 7 || req == 8) && sess.End(req == 7)) EnvTran((byte)(req == 7 ? 9 : 10), tran);
                        DoneTok(0xFD, 0, 0);
                    }
                    catch (Exception e) { Error(e); DoneTok(0xFD, 0x02, 0); }
                    break;
                case 0x01: case 0x03:
                    inProc = type == 0x03;
                    try
                    {
                        if (sess == null) throw new SqlError("Login required.", 18456);
                        if ((status & 0x18) != 0) sess.Reset((status & 0x08) != 0);
                        int p = BitConverter.ToInt32(b, 0); // ALL_HEADERS
                        if (type == 0x01) sess.Run(Utf16.GetString(b, p, b.Length - p), null, this);
                        else Rpc(b, p);
                        // After an RPC the return status is always 0 and no output parameter
                        // values are sent back, unlike SQL Server, which returns the procedure's
                        // status and its OUTPUT parameters.
                        if (inProc) { w.Write((byte)0x79); w.Write(0); DoneTok(0xFE, 0, 0); }
                        else DoneTok(0xFD, 0, 0);
                    }
                    catch (Exception e) { Error(e); DoneTok(inProc ? (byte)0xFE : (byte)0xFD, 0x02, 0); }
                    break;
                default: return null;
            }
            w.Flush(); return o.ToArray();
        }

        void Prelogin(byte[] b)
        {
            byte mars = 0;
            for (int i = 0; i < b.Length && b[i] != 0xFF; i += 5)
                if (b[i] == 0x04) mars = b[(b[i + 1] << 8) | b[i + 2]];
            // Encryption is answered as not supported whatever the client asks, so a client that
            // requires encryption cannot connect, unlike SQL Server, which can encrypt the
            // connection.
            var opts = new (byte, byte[])[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new byte[] { mars }) };
            int off = opts.Length * 5 + 1;
            foreach (var (t, d) in opts) { w.Write(t); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write((byte)d.Length); off += d.Length; }
            w.Write((byte)0xFF);
            foreach (var (t, d) in opts) w.Write(d);
        }

        string LoginStr(byte[] b, int at) { int off = BitConverter.ToUInt16(b, at), n = BitConverter.ToUInt16(b, at + 2); return Utf16.GetString(b, off, n * 2); }

        void Login(byte[] b)
        {
            // No user name or password is read, so any login succeeds as long as the catalog
            // opens, unlike SQL Server, which checks the credentials.
            int size = BitConverter.ToInt32(b, 8);
            // With no separate master database, a login that names master lands in the NETSIS
            // catalog, where SQL Server would open master itself.
            string db = LoginStr(b, 68); if (db == "" || db.Equals("master", StringComparison.OrdinalIgnoreCase)) db = "NETSIS"; // the master catalog
            try { sess = new Engine.Session(eng, db); }
            catch (SqlError)
            {
                Error(new SqlError("Cannot open database \"" + db + "\" requested by the login. The login failed.", 4060));
                DoneTok(0xFD, 0x02, 0); return;
            }
            EnvStr(1, sess.Catalog, "master");
            var env = new MemoryStream(); env.WriteByte(7); env.WriteByte(5); env.Write(Collation, 0, 5); env.WriteByte(0);
            w.Write((byte)0xE3); w.Write((ushort)env.Length); w.Write(env.ToArray());
            EnvStr(2, "us_english", "");
            var prog = Utf16.GetBytes("Microsoft SQL Server");
            w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + prog.Length + 4));
            w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 }); w.Write((byte)(prog.Length / 2)); w.Write(prog); w.Write(new byte[] { 15, 0, 7, 0xD0 });
            if (size >= 512 && size <= 32767) { EnvStr(4, size.ToString(), packetSize.ToString()); }
            // When the client sets the feature extension flag, the acknowledgement holds only the
            // terminator, so no requested feature is taken as supported.
            if ((b[27] & 0x10) != 0) { w.Write((byte)0xAE); w.Write((byte)0xFF); }
            DoneTok(0xFD, 0, 0);
            if (size >= 512 && size <= 32767) packetSize = size;
        }

        void EnvStr(byte type, string nv, string ov)
        {
            var n = Utf16.GetBytes(nv); var ol = Utf16.GetBytes(ov);
            w.Write((byte)0xE3); w.Write((ushort)(3 + n.Length + ol.Length)); w.Write(type);
            w.Write((byte)nv.Length); w.Write(n); w.Write((byte)ov.Length); w.Write(ol);
        }

        // Begin (8) carries the new transaction descriptor, commit (9) and rollback (10) the ended one.
        void EnvTran(byte type, long id)
        {
            w.Write((byte)0xE3); w.Write((ushort)11); w.Write(type);
            if (type != 8) w.Write((byte)0);
            w.Write((byte)8); w.Write(id);
            if (type == 8) w.Write((byte)0);
        }

        void DoneTok(byte tok, ushort status, long count, ushort curCmd = 0xC1)
        {
            w.Write(tok); w.Write(status); w.Write(curCmd); w.Write(count);
        }

        void Error(Exception e)
        {
            int num = 50000; string msg = e.Message;
            if (e is SqlError se) num = se.Number;
            else if (e is SqliteException)
            {
                var m = msg.Split('\n').Last().Trim();
                if (m.StartsWith("no such table: ")) { num = 208; msg = "Invalid object name '" + m.Substring(15).Replace("main.", "") + "'."; }
                else if (m.StartsWith("no such column: ")) { num = 207; msg = "Invalid column name '" + m.Substring(16) + "'."; }
                else if (m.Contains("already exists")) { num = 2714; msg = "There is already an object named " + m + " in the database."; }
                else if (m.StartsWith("duplicate column name: ")) { num = 2705; msg = "Column names in each table must be unique. Column name '" + m.Substring(23) + "' is specified more than once."; }
                else msg = m;
            }
            else if (e.InnerException is SqlError ie) { num = ie.Number; msg = ie.Message; }
            var t = Utf16.GetBytes(msg); var srv = Utf16.GetBytes("STANDIN");
            w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + t.Length + 1 + srv.Length + 1 + 4));
            w.Write(num); w.Write((byte)1); w.Write((byte)16); w.Write((ushort)msg.Length); w.Write(t);
            w.Write((byte)(srv.Length / 2)); w.Write(srv); w.Write((byte)0); w.Write(1);
        }

        // ------------------------------------------------------------------ RPC
        void Rpc(byte[] b, int p)
        {
            int nl = BitConverter.ToUInt16(b, p); p += 2; string proc;
            // Of the procedure ids only sp_executesql (10) is handled; every other id is refused
            // with error 2812 when the request runs, whereas SQL Server runs sp_prepare,
            // sp_execute and the rest.
            if (nl == 0xFFFF) { int id = BitConverter.ToUInt16(b, p); p += 2; proc = id == 10 ? "sp_executesql" : "#" + id; }
            else { proc = Utf16.GetString(b, p, nl * 2); p += nl * 2; }
            p += 2; // option flags
            var ps = new List<(string, object)>();
            while (p < b.Length && b[p] != 0xFF && b[p] != 0x80)
            {
                int n = b[p++]; string name = Utf16.GetString(b, p, n * 2); p += n * 2;
                p++; // status
                ps.Add((name, Value(b, ref p)));
            }
            var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var (n, v) in ps.Skip(2)) vars[n.StartsWith("@") ? n : "@" + n] = v;
                sess.Run(Convert.ToString(ps[0].Item2), vars, this);
                return;
            }
            if (proc.StartsWith("#")) throw new SqlError("Procedure id " + proc.Substring(1) + " is not supported by this server.", 2812);
            foreach (var (n, v) in ps) vars[n.StartsWith("@") ? n : "@" + n] = v;
            sess.Run("EXEC " + proc + " " + string.Join(", ", vars.Keys.Select(k => k + " = " + k)), vars, this);
        }

        static readonly DateTime Zero = new DateTime(1900, 1, 1);

        // Reads TYPE_INFO and value of an RPC parameter; returns a value ready to bind in SQLite.
        object Value(byte[] b, ref int p)
        {
            byte t = b[p++];
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: case 0x6A: case 0x6C:
                    {
                        p++; byte scale = 0;
                        if (t == 0x6A || t == 0x6C) { p++; scale = b[p++]; }
                        int len = b[p++]; if (len == 0) return null;
                        var v = new byte[len]; Array.Copy(b, p, v, 0, len); p += len;
                        switch (t)
                        {
                            case 0x26: return len == 1 ? v[0] : len == 2 ? BitConverter.ToInt16(v, 0) : len == 4 ? BitConverter.ToInt32(v, 0) : BitConverter.ToInt64(v, 0);
                            case 0x68: return v[0] != 0 ? 1L : 0L;
                            case 0x6D: return len == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                            case 0x6E: return len == 4 ? BitConverter.ToInt32(v, 0) / 10000.0 : (((long)BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4)) / 10000.0;
                            case 0x6F:
                                if (len == 4) return Funcs.DateText(Zero.AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2)));
                                return Funcs.DateText(Zero.AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) * 10 / 3.0)));
                            case 0x24: return new Guid(v).ToString().ToUpperInvariant();
                            default:
                                {
                                    var mag = new byte[16]; Array.Copy(v, 1, mag, 0, len - 1);
                                    var d = new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), v[0] == 0, scale);
                                    // Decimal and numeric parameters become double, so values with
                                    // more than about 15 significant digits lose precision, unlike
                                    // SQL Server, which keeps them exact.
                                    return (double)d;
                                }
                        }
                    }
                case 0x28: { int len = b[p++]; if (len == 0) return null; int days = b[p] | (b[p + 1] << 8) | (b[p + 2] << 16); p += 3; return Funcs.DateText(new DateTime(1, 1, 1).AddDays(days)); }
                case 0x2A:
                    {
                        byte scale = b[p++]; int len = b[p++]; if (len == 0) return null;
                        int tl = len - 3; ulong ticks = 0; for (int i = tl - 1; i >= 0; i--) ticks = (ticks << 8) | b[p + i];
                        int days = b[p + tl] | (b[p + tl + 1] << 8) | (b[p + tl + 2] << 16); p += len;
                        for (int i = scale; i < 7; i++) ticks *= 10;
                        return Funcs.DateText(new DateTime(1, 1, 1).AddDays(days).AddTicks((long)ticks));
                    }
                case 0x30: return b[p++];
                case 0x32: return b[p++] != 0 ? 1L : 0L;
                case 0x34: p += 2; return BitConverter.ToInt16(b, p - 2);
                case 0x38: p += 4; return BitConverter.ToInt32(b, p - 4);
                case 0x7F: p += 8; return BitConverter.ToInt64(b, p - 8);
                case 0x3E: p += 8; return BitConverter.ToDouble(b, p - 8);
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = BitConverter.ToUInt16(b, p); p += 2;
                        Encoding enc = Utf16;
                        if (t == 0xA7 || t == 0xAF)
                        {
                            int lcid = BitConverter.ToInt32(b, p) & 0xFFFFF;
                            try { enc = Encoding.GetEncoding(new CultureInfo(lcid).TextInfo.ANSICodePage); } catch { enc = Encoding.GetEncoding(1252); }
                        }
                        if (t != 0xA5 && t != 0xAD) p += 5;
                        byte[] data;
                        if (max == 0xFFFF)
                        {
                            ulong total = BitConverter.ToUInt64(b, p); p += 8;
                            if (total == ulong.MaxValue) return null;
                            var ms = new MemoryStream();
                            while (true) { int cl = BitConverter.ToInt32(b, p); p += 4; if (cl == 0) break; ms.Write(b, p, cl); p += cl; }
                            data = ms.ToArray();
                        }
                        else
                        {
                            int len = BitConverter.ToUInt16(b, p); p += 2;
                            if (len == 0xFFFF) return null;
                            data = new byte[len]; Array.Copy(b, p, data, 0, len); p += len;
                        }
                        if (t == 0xA5 || t == 0xAD) return data;
                        return enc.GetString(data);
                    }
            }
            // Types not handled above, such as time, datetimeoffset, xml or table-valued
            // parameters, are refused here, though SQL Server accepts them.
            throw new SqlError("Parameter type 0x" + t.ToString("X2") + " is not supported by this server.");
        }

        // ------------------------------------------------------------------ results (ISink)
        public void Result(ResultSet rs)
        {
            var ms = new MemoryStream(); var x = new BinaryWriter(ms, Utf16);
            x.Write((byte)0x81); x.Write((ushort)rs.Cols.Count);
            foreach (var c in rs.Cols)
            {
                // Every column is sent with user type 0 and the nullable flag set, and a type not
                // listed below goes out as nvarchar with the fixed collation, so a client can see
                // other column types than SQL Server would report.
                x.Write(0u); x.Write((ushort)0x0009);
                switch (c.Type)
                {
                    case TT.Int: x.Write((byte)0x26); x.Write((byte)4); break;
                    case TT.SmallInt: x.Write((byte)0x26); x.Write((byte)2); break;
                    case TT.TinyInt: x.Write((byte)0x26); x.Write((byte)1); break;
                    case TT.BigInt: x.Write((byte)0x26); x.Write((byte)8); break;
                    case TT.Bit: x.Write((byte)0x68); x.Write((byte)1); break;
                    case TT.Float: x.Write((byte)0x6D); x.Write((byte)8); break;
                    case TT.DateTime: x.Write((byte)0x6F); x.Write((byte)8); break;
                    case TT.Guid: x.Write((byte)0x24); x.Write((byte)16); break;
                    case TT.Decimal: x.Write((byte)0x6A); x.Write((byte)17); x.Write(c.Prec); x.Write(c.Scale); break;
                    case TT.VarBinary: x.Write((byte)0xA5); x.Write((ushort)(c.Max ? 0xFFFF : 8000)); break;
                    default: x.Write((byte)0xE7); x.Write((ushort)(c.Max ? 0xFFFF : 8000)); x.Write(Collation); break;
                }
                x.Write((byte)c.Name.Length); x.Write(Utf16.GetBytes(c.Name));
            }
            try
            {
                foreach (var row in rs.Rows)
                {
                    x.Write((byte)0xD1);
                    for (int i = 0; i < row.Length; i++) WriteVal(x, rs.Cols[i], row[i]);
                }
            }
            catch (Exception e) when (!(e is SqlError)) { throw new SqlError("Conversion failed for a value of column '" + rs.Cols.Last().Name + "': " + e.Message, 245); }
            x.Flush(); w.Write(ms.ToArray());
        }

        public void Done(long count, bool hasCount, ushort curCmd = 0xC1) => DoneTok(inProc ? (byte)0xFF : (byte)0xFD, (ushort)(hasCount ? 0x11 : 0x01), count, curCmd);

        static void WriteVal(BinaryWriter x, Col c, object v)
        {
            var inv = CultureInfo.InvariantCulture;
            bool nul = v == null || v is DBNull;
            switch (c.Type)
            {
                case TT.Int: if (nul) x.Write((byte)0); else { x.Write((byte)4); x.Write(Convert.ToInt32(v is string s ? decimal.Parse(s, inv) : v, inv)); } return;
                case TT.SmallInt: if (nul) x.Write((byte)0); else { x.Write((byte)2); x.Write(Convert.ToInt16(v is string s ? decimal.Parse(s, inv) : v, inv)); } return;
                case TT.TinyInt: if (nul) x.Write((byte)0); else { x.Write((byte)1); x.Write(Convert.ToByte(v is string s ? decimal.Parse(s, inv) : v, inv)); } return;
                case TT.BigInt: if (nul) x.Write((byte)0); else { x.Write((byte)8); x.Write(Convert.ToInt64(v is string s ? decimal.Parse(s, inv) : v, inv)); } return;
                case TT.Bit: if (nul) x.Write((byte)0); else { x.Write((byte)1); x.Write((byte)(Funcs.ToBool(v) ? 1 : 0)); } return;
                case TT.Float: if (nul) x.Write((byte)0); else { x.Write((byte)8); x.Write(Convert.ToDouble(v, inv)); } return;
                case TT.DateTime:
                    {
                        if (nul) { x.Write((byte)0); return; }
                        var d = Funcs.ToDate(v);
                        int days = (d.Date - Zero).Days; long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        x.Write((byte)8); x.Write(days); x.Write((uint)ticks); return;
                    }
                case TT.Guid: if (nul) x.Write((byte)0); else { x.Write((byte)16); x.Write(v is byte[] gb ? gb : Guid.Parse(Convert.ToString(v, inv)).ToByteArray()); } return;
                case TT.Decimal:
                    {
                        if (nul) { x.Write((byte)0); return; }
                        decimal m = v is string s ? decimal.Parse(s, NumberStyles.Float, inv) : Convert.ToDecimal(v, inv);
                        m = Math.Round(m, c.Scale, MidpointRounding.AwayFromZero);
                        bool neg = m < 0; if (neg) m = -m;
                        for (int i = 0; i < c.Scale; i++) m *= 10;
                        var bits = decimal.GetBits(decimal.Truncate(m));
                        x.Write((byte)17); x.Write((byte)(neg ? 0 : 1)); x.Write(bits[0]); x.Write(bits[1]); x.Write(bits[2]); x.Write(0);
                        return;
                    }
                case TT.VarBinary:
                    {
                        var data = nul ? null : v as byte[] ?? Utf16.GetBytes(Convert.ToString(v, inv));
                        Bytes(x, c, data); return;
                    }
                default:
                    {
                        string s = nul ? null : v is double dd ? dd.ToString("0.##########", inv) : v is byte[] bb ? BitConverter.ToString(bb) : Convert.ToString(v, inv);
                        Bytes(x, c, s == null ? null : Utf16.GetBytes(s)); return;
                    }
            }
        }

        static void Bytes(BinaryWriter x, Col c, byte[] d)
        {
            if (!c.Max) { if (d == null) x.Write((ushort)0xFFFF); else { x.Write((ushort)d.Length); x.Write(d); } return; }
            if (d == null) { x.Write(ulong.MaxValue); return; }
            x.Write((ulong)d.Length);
            if (d.Length > 0) { x.Write(d.Length); x.Write(d); }
            x.Write(0);
        }
    }
}
