// SQL Server stand-in: a TDS listener on 127.0.0.1 that speaks what Mono's SqlClient sends
// (pre-login without encryption, login, SQL batches, RPC sp_executesql, transaction requests) and
// hands every statement on to PostgreSQL, which does the real work (see TSql.cs for the translation).
// Usage: SqlServer [port] [postgresPort] [--log]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

static class Program
{
    public static int PgPort = 5432;
    public static bool Log;

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 14330;
        if (args.Length > 1) PgPort = int.Parse(args[1]);
        Log = args.Contains("--log");
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>A typed value as the client sent it.</summary>
class Value
{
    public object Data;
    public NpgsqlDbType Type;
    public Value(object data, NpgsqlDbType type) { Data = data; Type = type; }
}

class TdsWriter
{
    const int PacketSize = 4096;
    readonly MemoryStream buf = new MemoryStream();
    readonly Stream net;
    public TdsWriter(Stream net) { this.net = net; }

    public void Byte(int b) { buf.WriteByte((byte)b); }
    public void Bytes(byte[] b) { buf.Write(b, 0, b.Length); }
    public void UShort(int v) { Bytes(BitConverter.GetBytes((ushort)v)); }
    public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
    public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
    public void BVarChar(string s) { s = s ?? ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Sends what was written as one message of the given packet type.</summary>
    public void Flush(byte type = 4)
    {
        byte[] all = buf.ToArray();
        buf.SetLength(0);
        int pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(PacketSize - 8, all.Length - pos);
            bool last = pos + n >= all.Length;
            var head = new byte[] { type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 };
            net.Write(head, 0, 8);
            net.Write(all, pos, n);
            pos += n;
        } while (pos < all.Length);
        net.Flush();
    }

    public void EnvChange(int type, byte[] newValue, byte[] oldValue)
    {
        Byte(0xE3);
        UShort(3 + newValue.Length + oldValue.Length);
        Byte(type);
        Byte(newValue.Length / (type == 7 || type >= 8 ? 1 : 2)); Bytes(newValue);
        Byte(oldValue.Length / (type == 7 || type >= 8 ? 1 : 2)); Bytes(oldValue);
    }

    /// <summary>DONE, DONEPROC or DONEINPROC; the command kind (0xC1 select, 0xC3 insert, 0xC4 delete,
    /// 0xC5 update) tells the client whether the count is of affected rows.</summary>
    public void Done(int token, int status, long count, int command = 0xC1)
    {
        Byte(token); UShort(status); UShort(command); Long(count);
    }

    public void Error(int number, string message)
    {
        var body = new TdsWriter(null);
        body.Int(number); body.Byte(1); body.Byte(16);
        body.UsVarChar(message); body.BVarChar("127.0.0.1"); body.BVarChar(""); body.Int(1);
        byte[] b = body.buf.ToArray();
        Byte(0xAA); UShort(b.Length); Bytes(b);
    }

    static readonly DateTime Base = new DateTime(1900, 1, 1);

    /// <summary>Column metadata and every row of the reader's current result.</summary>
    public long ResultSet(NpgsqlDataReader r, Func<string, string> name)
    {
        var types = new Type[r.FieldCount];
        var scales = new int[r.FieldCount];
        var schema = r.GetColumnSchema();
        Byte(0x81); UShort(r.FieldCount);
        for (int i = 0; i < r.FieldCount; i++)
        {
            Type t = types[i] = r.GetFieldType(i);
            // Every column is flagged nullable with user type 0, whereas SQL Server reports each
            // column's real nullability.
            Int(0); UShort(0x0001);
            // smallint columns go out as 4-byte int, and decimals always with precision 38, unlike
            // SQL Server, which keeps each column's own type and precision.
            if (t == typeof(int) || t == typeof(short) || t == typeof(long)) { Byte(0x26); Byte(t == typeof(long) ? 8 : 4); }
            else if (t == typeof(bool)) { Byte(0x68); Byte(1); }
            else if (t == typeof(double) || t == typeof(float)) { Byte(0x6D); Byte(8); }
            else if (t == typeof(decimal)) { scales[i] = Math.Min(schema[i].NumericScale ?? 6, 38); Byte(0x6A); Byte(17); Byte(38); Byte(scales[i]); }
            else if (t == typeof(DateTime)) { Byte(0x6F); Byte(8); }
            else if (t == typeof(byte[])) { Byte(0xA5); UShort(0xFFFF); }
            else { types[i] = typeof(string); Byte(0xE7); UShort(0xFFFF); Bytes(Session.Collation); }
            BVarChar(name(r.GetName(i)));
        }
        long rows = 0;
        while (r.Read())
        {
            rows++;
            Byte(0xD1);
            for (int i = 0; i < r.FieldCount; i++)
            {
                Type t = types[i];
                bool nul = r.IsDBNull(i);
                if (t == typeof(string) || t == typeof(byte[]))
                {
                    if (nul) { Long(-1); continue; }
                    byte[] b = t == typeof(byte[]) ? (byte[])r.GetValue(i) : Encoding.Unicode.GetBytes(Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture));
                    Long(b.Length);
                    if (b.Length > 0) { Int(b.Length); Bytes(b); }
                    Int(0);
                }
                else if (nul) Byte(0);
                else if (t == typeof(int) || t == typeof(short)) { Byte(4); Int(Convert.ToInt32(r.GetValue(i))); }
                else if (t == typeof(long)) { Byte(8); Long(r.GetInt64(i)); }
                else if (t == typeof(bool)) { Byte(1); Byte(r.GetBoolean(i) ? 1 : 0); }
                else if (t == typeof(double) || t == typeof(float)) { Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(r.GetValue(i)))); }
                else if (t == typeof(DateTime))
                {
                    DateTime d = r.GetDateTime(i);
                    Byte(8); Int((d.Date - Base).Days); Int((int)Math.Round((d - d.Date).Ticks / (TimeSpan.TicksPerSecond / 300.0)));
                }
                else
                {
                    decimal d = Math.Round(r.GetDecimal(i), scales[i]);
                    var mag = System.Numerics.BigInteger.Abs(new System.Numerics.BigInteger(d * (decimal)Math.Pow(10, scales[i])));
                    byte[] m = new byte[16];
                    byte[] raw = mag.ToByteArray();
                    Array.Copy(raw, m, Math.Min(16, raw.Length));
                    Byte(17); Byte(d < 0 ? 0 : 1); Bytes(m);
                }
            }
        }
        return rows;
    }
}

class Session
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly TcpClient client;
    readonly Stream net;
    readonly TdsWriter w;
    NpgsqlConnection pg;
    string pgConnection;

    public Session(TcpClient client)
    {
        this.client = client;
        net = client.GetStream();
        w = new TdsWriter(net);
    }

    byte[] ReadExactly(int n)
    {
        var b = new byte[n];
        int got = 0;
        while (got < n)
        {
            int k = net.Read(b, got, n - got);
            if (k == 0) return null;
            got += k;
        }
        return b;
    }

    /// <summary>One whole message (its packets joined), or null when the client went away.</summary>
    byte[] ReadMessage(out byte type)
    {
        var all = new MemoryStream();
        type = 0;
        while (true)
        {
            byte[] head = ReadExactly(8);
            if (head == null) return null;
            type = head[0];
            byte[] body = ReadExactly(((head[2] << 8) | head[3]) - 8);
            if (body == null) return null;
            all.Write(body, 0, body.Length);
            if ((head[1] & 1) != 0) return all.ToArray();
        }
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte[] msg = ReadMessage(out byte type);
                if (msg == null) break;
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(msg)) return; break;
                    case 0x01: Batch(msg); break;
                    case 0x03: Rpc(msg); break;
                    case 0x0E: Transaction(msg); break;
                    // An attention is answered only after the request before it has finished,
                    // since a session handles one message at a time. Nothing is cancelled, unlike
                    // SQL Server, which stops the running request.
                    case 0x06: w.Done(0xFD, 0x20, 0); w.Flush(); break;
                }
            }
        }
        catch (Exception e) when (!(e is IOException))
        {
            Console.Error.WriteLine("Session ended: " + e.Message);
        }
        catch (IOException) { }
        finally
        {
            pg?.Dispose();
            client.Close();
        }
    }

    void PreLogin()
    {
        // version, encryption (not supported), instance, thread id, MARS
        byte[] options = { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF };
        w.Bytes(options);
        w.Bytes(new byte[] { 15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 });
        w.Flush();
    }

    static string Field(byte[] m, int at, bool password = false)
    {
        int off = BitConverter.ToUInt16(m, at), len = BitConverter.ToUInt16(m, at + 2) * 2;
        var b = new byte[len];
        Array.Copy(m, off, b, 0, len);
        if (password)
            for (int i = 0; i < len; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x << 4) | (x >> 4)) & 0xFF); }
        return Encoding.Unicode.GetString(b);
    }

    bool Login(byte[] m)
    {
        string user = Field(m, 40), password = Field(m, 44, true), database = Field(m, 68).ToLowerInvariant();
        // An empty or master database name opens PostgreSQL's postgres database, and any other
        // name is lowercased.
        if (database == "" || database == "master") database = "postgres";
        try
        {
            pgConnection = new NpgsqlConnectionStringBuilder
            {
                Host = "127.0.0.1", Port = Program.PgPort, Username = user, Password = password, Database = database, Pooling = false
            }.ConnectionString;
            pg = new NpgsqlConnection(pgConnection);
            pg.Open();
        }
        catch (Exception e)
        {
            w.Error(18456, "Login failed for user '" + user + "'. " + e.Message);
            w.Done(0xFD, 2, 0);
            w.Flush();
            return false;
        }
        w.EnvChange(1, Encoding.Unicode.GetBytes(database), Encoding.Unicode.GetBytes("master"));
        w.EnvChange(7, Collation, new byte[0]);
        w.EnvChange(4, Encoding.Unicode.GetBytes("4096"), Encoding.Unicode.GetBytes("4096"));
        byte[] name = Encoding.Unicode.GetBytes("SQL Server stand-in");
        w.Byte(0xAD); w.UShort(10 + name.Length + 1);
        w.Byte(1); w.Bytes(new[] { m[7], m[6], m[5], m[4] });
        w.Byte(name.Length / 2); w.Bytes(name);
        w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        w.Done(0xFD, 0, 0);
        w.Flush();
        return true;
    }

    /// <summary>
    /// Runs the request; when the database was dropped (or PostgreSQL restarted) under this session,
    /// logs in again and runs it on the new connection.
    /// </summary>
    void Ponow(Action request)
    {
        try
        {
            request();
        }
        catch (NpgsqlException e) when ((pg.FullState & System.Data.ConnectionState.Broken) != 0 || (e as PostgresException)?.SqlState == "57P01")
        {
            pg.Dispose();
            pg = new NpgsqlConnection(pgConnection);
            pg.Open();
            request();
        }
    }

    static int SkipHeaders(byte[] m) { return BitConverter.ToInt32(m, 0); }

    void Batch(byte[] m)
    {
        int at = SkipHeaders(m);
        string sql = Encoding.Unicode.GetString(m, at, m.Length - at);
        Execute(sql, new Dictionary<string, Value>(StringComparer.OrdinalIgnoreCase), 0xFD);
        w.Flush();
    }

    void Execute(string sql, Dictionary<string, Value> vars, int doneToken)
    {
        if (Program.Log) Console.Error.WriteLine("SQL: " + sql.Trim() + (vars.Count > 0 ? "  [" + string.Join(", ", vars.Select(v => v.Key + "=" + v.Value.Data)) + "]" : ""));
        bool failed = false;
        try
        {
            Ponow(() => new TSql(pg, w, doneToken).Run(sql, vars));
        }
        catch (PostgresException e)
        {
            if (Program.Log) Console.Error.WriteLine("ERROR: " + e.MessageText);
            // PostgreSQL errors all go out as number 50000 rather than as SQL Server's own error
            // numbers.
            w.Error(50000, e.MessageText);
            failed = true;
        }
        catch (Exception e) when (e is NotSupportedException || e is FormatException || e is NpgsqlException || e is InvalidOperationException)
        {
            if (Program.Log) Console.Error.WriteLine("ERROR: " + e.Message);
            w.Error(50000, e.Message);
            failed = true;
        }
        if (doneToken == 0xFD) w.Done(0xFD, failed ? 2 : 0, 0);
        else { w.Byte(0x79); w.Int(failed ? -6 : 0); w.Done(0xFE, failed ? 2 : 0, 0); }
    }

    class Reader
    {
        readonly byte[] m;
        public int At;
        public Reader(byte[] m, int at) { this.m = m; At = at; }
        public bool End { get { return At >= m.Length; } }
        public byte Byte() { return m[At++]; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(m, At, b, 0, n); At += n; return b; }
        public ushort UShort() { At += 2; return BitConverter.ToUInt16(m, At - 2); }
        public int Int() { At += 4; return BitConverter.ToInt32(m, At - 4); }
        public long Long() { At += 8; return BitConverter.ToInt64(m, At - 8); }
        public string Chars(int n) { return Encoding.Unicode.GetString(Bytes(n * 2)); }

        byte[] Plp()
        {
            if (Long() == -1) return null;
            var all = new MemoryStream();
            for (int n; (n = Int()) != 0;) all.Write(Bytes(n), 0, n);
            return all.ToArray();
        }

        /// <summary>TYPE_INFO followed by the value, as an RPC parameter carries them.</summary>
        public Value TypedValue()
        {
            byte t = Byte();
            switch (t)
            {
                case 0x26:
                    {
                        Byte(); int n = Byte();
                        if (n == 0) return new Value(null, NpgsqlDbType.Integer);
                        return n == 8 ? new Value(Long(), NpgsqlDbType.Bigint) : n == 4 ? new Value(Int(), NpgsqlDbType.Integer)
                            : n == 2 ? new Value((int)(short)UShort(), NpgsqlDbType.Integer) : new Value((int)Byte(), NpgsqlDbType.Integer);
                    }
                case 0x68: { Byte(); int n = Byte(); return new Value(n == 0 ? (object)null : Byte() != 0, NpgsqlDbType.Boolean); }
                case 0x6D:
                    {
                        Byte(); int n = Byte();
                        return new Value(n == 0 ? (object)null : n == 4 ? (double)BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0), NpgsqlDbType.Double);
                    }
                case 0x6F:
                    {
                        Byte(); int n = Byte();
                        if (n == 0) return new Value(null, NpgsqlDbType.Timestamp);
                        var d = new DateTime(1900, 1, 1);
                        if (n == 4) return new Value(d.AddDays(UShort()).AddMinutes(UShort()), NpgsqlDbType.Timestamp);
                        return new Value(d.AddDays(Int()).AddTicks((long)Math.Round((uint)Int() * (TimeSpan.TicksPerSecond / 300.0))), NpgsqlDbType.Timestamp);
                    }
                case 0x6A: case 0x6C:
                    {
                        Byte(); Byte(); int scale = Byte(); int n = Byte();
                        if (n == 0) return new Value(null, NpgsqlDbType.Numeric);
                        bool plus = Byte() == 1;
                        byte[] mag = Bytes(n - 1);
                        var v = (decimal)new System.Numerics.BigInteger(mag.Concat(new byte[] { 0 }).ToArray());
                        for (int i = 0; i < scale; i++) v /= 10;
                        return new Value(plus ? v : -v, NpgsqlDbType.Numeric);
                    }
                case 0x24: { Byte(); int n = Byte(); return new Value(n == 0 ? (object)null : new Guid(Bytes(16)), NpgsqlDbType.Uuid); }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        bool text = t != 0xA5 && t != 0xAD;
                        int max = UShort();
                        if (text) Bytes(5);
                        byte[] b;
                        if (max == 0xFFFF) b = Plp();
                        else { int n = UShort(); b = n == 0xFFFF ? null : Bytes(n); }
                        if (!text) return new Value(b, NpgsqlDbType.Bytea);
                        Encoding enc = t == 0xE7 || t == 0xEF ? Encoding.Unicode : Encoding.Latin1;
                        return new Value(b == null ? null : enc.GetString(b), NpgsqlDbType.Text);
                    }
                case 0x22: case 0x23: case 0x63:
                    {
                        Int();
                        if (t != 0x22) Bytes(5);
                        int n = Int();
                        byte[] b = n == -1 ? null : Bytes(n);
                        if (t == 0x22) return new Value(b, NpgsqlDbType.Bytea);
                        return new Value(b == null ? null : (t == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(b), NpgsqlDbType.Text);
                    }
                default:
                    throw new NotSupportedException("Parameter type 0x" + t.ToString("X2") + " is not supported by the stand-in.");
            }
        }
    }

    void Rpc(byte[] m)
    {
        var r = new Reader(m, SkipHeaders(m));
        while (!r.End)
        {
            int len = r.UShort();
            // A procedure sent by id counts as sp_executesql only for id 10. Every other procedure
            // gets error 2812, while SQL Server would run it.
            string proc = len == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Chars(len);
            r.UShort();
            var args = new List<KeyValuePair<string, Value>>();
            while (!r.End && r.Byte() is byte b && b != 0x80 && b != 0xFF)
            {
                r.At--;
                string name = r.Chars(r.Byte());
                r.Byte();
                args.Add(new KeyValuePair<string, Value>(name, r.TypedValue()));
            }
            if (proc.ToLowerInvariant() != "sp_executesql")
            {
                w.Error(2812, "Could not find stored procedure '" + proc + "'.");
                w.Done(0xFE, 2, 0);
                continue;
            }
            var vars = new Dictionary<string, Value>(StringComparer.OrdinalIgnoreCase);
            // The first two arguments are the statement text and the declaration string. The
            // declaration is ignored, so each parameter keeps the type it arrived with, while SQL
            // Server converts to the declared type.
            foreach (var a in args.Skip(2)) vars[a.Key.TrimStart('@')] = a.Value;
            Execute((string)args[0].Value.Data, vars, 0xFF);
        }
        w.Flush();
    }

    static readonly byte[] Descriptor = { 1, 0, 0, 0, 0, 0, 0, 0 };

    void Transaction(byte[] m)
    {
        var r = new Reader(m, SkipHeaders(m));
        int request = r.UShort();
        // Only begin, commit and rollback run. A save or other request gets a bare DONE, and the
        // descriptor is always the same, unlike SQL Server, which gives each transaction its own.
        string sql = request == 5 ? "BEGIN" : request == 7 ? "COMMIT" : request == 8 ? "ROLLBACK" : null;
        if (sql != null)
        {
            Ponow(() => { using (var cmd = new NpgsqlCommand(sql, pg)) cmd.ExecuteNonQuery(); });
            if (request == 5) w.EnvChange(8, Descriptor, new byte[0]);
            else w.EnvChange(request == 7 ? 9 : 10, new byte[0], Descriptor);
        }
        w.Done(0xFD, 0, 0);
        w.Flush();
    }
}
