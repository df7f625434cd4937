// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// One client connection: the server side of TDS 7.4 (PRELOGIN, LOGIN7, SQL_BATCH, RPC sp_executesql,
// transaction manager requests), each statement translated and run on the session's PostgreSQL connection.
using System.Globalization;
using System.Numerics;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

record Prm(object Value, NpgsqlDbType Type, string TypeName = null)
{
    public NpgsqlParameter Make()
    {
        var p = new NpgsqlParameter { Value = Value ?? DBNull.Value };
        if (TypeName != null) p.DataTypeName = TypeName; else p.NpgsqlDbType = Type;
        return p;
    }
}

class SqlError(int number, string message) : Exception(message) { public int Number = number; }

class Session
{
    const int DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
    // Polish_CI_AS: LCID 0x0415, ignore case/kana/width, code page 1250 for varchar data.
    static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
    readonly Options opt;
    readonly Stream net;
    readonly int spid;
    NpgsqlConnection pg;
    string db = "";
    int packetSize = 4096, lastDone = -1;
    long txDesc;
    bool inTx;
    readonly MemoryStream buf = new();
    readonly BinaryWriter w;
    Dictionary<(uint, string), string> names;   // (table oid, column) -> spelling
    Dictionary<string, string> namesAny;         // column -> some spelling
    public string LastError;

    public Session(Options o, Stream s, int id) { opt = o; net = s; spid = id; w = new BinaryWriter(buf); }

    /// <summary>For --apply: a session without TDS, on an already chosen database.</summary>
    public static Session Open(Options o, string database, string login, string password)
    {
        var s = new Session(o, null, 0);
        s.Connect(login, password, database);
        return s;
    }

    void Connect(string login, string password, string database)
    {
        db = database.Length > 0 ? database : opt.DefaultDatabase;
        var cs = new NpgsqlConnectionStringBuilder
        {
            Host = opt.PgHost, Port = opt.PgPort, Username = login, Password = password,
            Database = db.ToLowerInvariant(), Pooling = false, ApplicationName = "SqlServerStandIn"
        };
        pg = new NpgsqlConnection(cs.ConnectionString);
        pg.Open();
    }

    // ---------- packets ----------
    byte[] ReadExact(int n)
    {
        var b = new byte[n];
        for (int got = 0; got < n;)
        {
            int k = net.Read(b, got, n - got);
            if (k <= 0) return null;
            got += k;
        }
        return b;
    }

    (byte type, byte status, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            var h = ReadExact(8);
            if (h == null) return (0, 0, null);
            if (first) { type = h[0]; status = h[1]; }
            var body = ReadExact(((h[2] << 8) | h[3]) - 8);
            if (body == null) return (0, 0, null);
            ms.Write(body);
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }

    void Send()
    {
        var data = buf.ToArray();
        buf.SetLength(0); lastDone = -1;
        if (net == null) return;
        int max = packetSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            net.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, id++, 0 });
            net.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        net.Flush();
    }

    // ---------- tokens ----------
    void U8(int v) => w.Write((byte)v);
    void U16(int v) => w.Write((ushort)v);
    void BVar(BinaryWriter b, string s) { b.Write((byte)s.Length); b.Write(Encoding.Unicode.GetBytes(s)); }

    void Token(int id, Action<BinaryWriter> body)
    {
        var ms = new MemoryStream();
        body(new BinaryWriter(ms));
        U8(id); U16((int)ms.Length); w.Write(ms.ToArray());
    }

    void EnvStr(int type, string nv, string ov) => Token(0xE3, b => { b.Write((byte)type); BVar(b, nv); BVar(b, ov); });
    void EnvBin(int type, byte[] nv, byte[] ov) => Token(0xE3, b =>
    { b.Write((byte)type); b.Write((byte)nv.Length); b.Write(nv); b.Write((byte)ov.Length); b.Write(ov); });

    void Error(int number, int cls, string msg)
    {
        LastError = $"Msg {number}: {msg}";
        if (net != null) Console.WriteLine($"[{spid}] error {number}: {msg}");
        Token(0xAA, b =>
        {
            b.Write(number); b.Write((byte)1); b.Write((byte)cls);
            b.Write((ushort)msg.Length); b.Write(Encoding.Unicode.GetBytes(msg));
            BVar(b, "SQLSTANDIN"); BVar(b, ""); b.Write(1);
        });
    }

    void Done(int token, int status, int cmd, long count)
    {
        U8(token); lastDone = (int)buf.Position; U16(status); U16(cmd); w.Write(count);
    }

    // ---------- session ----------
    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = ReadMessage();
                if (data == null) break;
                if ((status & 0x18) != 0)   // RESETCONNECTION(SKIPTRAN): a pooled connection is reused
                {
                    // Only the open transaction is rolled back, and only for RESETCONNECTION; the
                    // PostgreSQL session keeps its state, unlike SQL Server, which also drops
                    // temporary tables and restores SET options and the login database.
                    if ((status & 0x08) != 0 && inTx) { Run("ROLLBACK"); inTx = false; }
                    EnvBin(18, [], []);
                }
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Batch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: Tm(data); break;
                    // An attention is only acknowledged and nothing is cancelled, whereas SQL
                    // Server stops the running request; here each request runs to completion
                    // before the next message is read.
                    case 0x06: Done(0xFD, DoneAttn, 0, 0); Send(); break;
                    default: Error(50000, 16, $"TDS message type {type} is not supported by the stand-in."); Done(0xFD, DoneError, 0, 0); Send(); break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.WriteLine($"[{spid}] {e}"); }
        finally { pg?.Dispose(); net.Dispose(); }
    }

    /// <summary>
    /// Encryption is always declined, unlike SQL Server, which offers TLS; a client that requires
    /// encryption cannot log in.
    /// </summary>
    void PreLogin()
    {
        // VERSION 13.0.4000, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT, THREADID, MARS off.
        var opts = new (byte id, byte[] v)[] {
            (0, new byte[] { 13, 0, 0x0F, 0xA0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
            (3, new byte[0]), (4, new byte[] { 0 }) };
        int off = opts.Length * 5 + 1;
        foreach (var (id, v) in opts) { U8(id); U8(off >> 8); U8(off); U8(v.Length >> 8); U8(v.Length); off += v.Length; }
        U8(0xFF);
        foreach (var (_, v) in opts) w.Write(v);
        Send();
    }

    bool Login(byte[] d)
    {
        string Str(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        uint tds = BitConverter.ToUInt32(d, 4);
        int size = BitConverter.ToInt32(d, 8) is var want && want == 0 ? 4096 : Math.Clamp(want, 512, 32767);
        string login = Str(40), database = Str(68);
        var pw = new byte[BitConverter.ToUInt16(d, 46) * 2];
        for (int i = 0; i < pw.Length; i++)
        {
            int b = d[BitConverter.ToUInt16(d, 44) + i] ^ 0xA5;
            pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
        }
        // Integrated (Windows) authentication is always refused, where SQL Server can accept it;
        // the login name and password go to PostgreSQL, so logins are PostgreSQL roles.
        if ((d[25] & 0x80) != 0)
            return LoginFailed(18452, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication.");
        try { Connect(login, Encoding.Unicode.GetString(pw), database); }
        catch (PostgresException e) when (e.SqlState == "3D000")
        { return LoginFailed(4060, $"Cannot open database \"{database}\" requested by the login. The login failed."); }
        catch (Exception e)
        {
            Console.WriteLine($"[{spid}] login of '{login}' refused: {e.Message}");
            return LoginFailed(18456, $"Login failed for user '{login}'.");
        }
        Console.WriteLine($"[{spid}] login '{login}' database '{db}'");
        EnvStr(1, db, "master");
        EnvBin(7, Collation, []);
        EnvStr(2, "us_english", "");
        Token(0xAD, b =>
        {
            b.Write((byte)1);
            b.Write(new[] { (byte)(tds >> 24), (byte)(tds >> 16), (byte)(tds >> 8), (byte)tds });
            BVar(b, "Microsoft SQL Server");
            b.Write(new byte[] { 13, 0, 0x0F, 0xA0 });
        });
        EnvStr(4, size.ToString(), "4096");
        Done(0xFD, 0, 0, 0);
        Send();
        packetSize = size;
        return true;
    }

    bool LoginFailed(int number, string msg)
    {
        Error(number, number == 4060 ? 11 : 14, msg);
        Done(0xFD, DoneError, 0, 0);
        Send();
        return false;
    }

    void Batch(byte[] d)
    {
        int h = BitConverter.ToInt32(d, 0);
        if (h < 4 || h > d.Length) h = 0;   // ALL_HEADERS (transaction descriptor) is skipped
        if (!Exec(Encoding.Unicode.GetString(d, h, d.Length - h), null, false))
            Done(0xFD, DoneError, 0, 0);
        else if (lastDone < 0) Done(0xFD, 0, 0, 0);
        buf.GetBuffer()[lastDone] &= unchecked((byte)~DoneMore);
        Send();
    }

    void Rpc(byte[] d)
    {
        var rd = new Reader(d, BitConverter.ToInt32(d, 0));
        while (rd.More)
        {
            int nl = rd.U16();
            string proc = nl == 0xFFFF ? (rd.U16() == 10 ? "sp_executesql" : "#proc") : rd.Str(nl);
            rd.U16();
            var ps = new List<(string, Prm)>();
            while (rd.More && rd.Peek != 0xFF && rd.Peek != 0x80)
            {
                string name = rd.Str(rd.U8());
                rd.U8();
                ps.Add((name.TrimStart('@').ToLowerInvariant(), rd.Param()));
            }
            if (rd.More) rd.U8();
            bool ok;
            // Only sp_executesql runs; every other procedure fails with error 2812, unlike SQL
            // Server, and the return status sent below is always 0, with no output parameters sent
            // back.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0 || ps[0].Item2.Value is not string sql)
            {
                Error(2812, 16, $"Could not find stored procedure '{proc}'.");
                ok = false;
            }
            else ok = Exec(sql, ps.Skip(2).ToDictionary(p => p.Item1, p => p.Item2), true);
            U8(0x79); w.Write(0);   // RETURNSTATUS
            Done(0xFE, (ok ? 0 : DoneError) | (rd.More ? DoneMore : 0), 0, 0);
        }
        Send();
    }

    void Tm(byte[] d)
    {
        var rd = new Reader(d, BitConverter.ToInt32(d, 0));
        int req = rd.U16();
        try
        {
            var desc = BitConverter.GetBytes(txDesc);
            if (req == 5) { Run("BEGIN"); inTx = true; EnvBin(8, BitConverter.GetBytes(++txDesc), []); }
            else if (req == 7 || req == 8)
            {
                inTx = false;
                Run(req == 7 ? "COMMIT" : "ROLLBACK");
                EnvBin(req == 7 ? 9 : 10, [], desc);
            }
            else throw new SqlError(50000, $"Transaction manager request {req} is not supported by the stand-in.");
            Done(0xFD, 0, 0, 0);
        }
        catch (Exception e) { Error(e is SqlError s ? s.Number : 50000, 16, e.Message); Done(0xFD, DoneError, 0, 0); }
        Send();
    }

    // ---------- statements ----------
    int Run(string sql, params object[] args)
    {
        using var cmd = new NpgsqlCommand(sql, pg);
        foreach (var a in args) cmd.Parameters.Add(new NpgsqlParameter { Value = a });
        return cmd.ExecuteNonQuery();
    }

    static readonly Dictionary<string, int> ErrorNumbers = new() {
        ["23505"] = 2627, ["23502"] = 515, ["23503"] = 547, ["42P01"] = 208, ["42703"] = 207,
        ["42601"] = 102, ["22P02"] = 245, ["22003"] = 8115, ["42883"] = 195, ["42P07"] = 2714 };

    /// <summary>Runs a T-SQL batch; writes result sets and DONE tokens. False after an error.</summary>
    public bool Exec(string sql, Dictionary<string, Prm> prms, bool rpc)
    {
        int doneTok = rpc ? 0xFF : 0xFD;
        if (net == null) buf.SetLength(0);   // --apply: nobody reads the tokens
        foreach (var part in TSql.Split(TSql.Lex(sql)))
        {
            var toks = part;
            // SET <option> ON|OFF (NOCOUNT, FMTONLY, NO_BROWSETABLE, ...) and other SET options: nothing to do.
            if (toks[0].Kind == K.Word && toks[0].Text.Equals("SET", StringComparison.OrdinalIgnoreCase) && toks.Count > 1 && toks[1].Kind == K.Word)
            {
                bool onOff = toks.Count > 3 && toks[2].Kind == K.Word && toks[2].Text.ToUpperInvariant() is "ON" or "OFF";
                if (!onOff) continue;
                toks = toks.GetRange(3, toks.Count - 3);
            }
            bool savepoint = false;
            try
            {
                var st = TSql.Translate(toks, db);
                if (opt.Verbose) Console.WriteLine($"[{spid}] {st.Sql}");
                if (names == null) LoadNames();
                if (inTx) { Run("SAVEPOINT standin"); savepoint = true; }
                using (var cmd = new NpgsqlCommand(st.Sql, pg))
                {
                    foreach (var p in st.Params)
                        cmd.Parameters.Add(prms != null && prms.TryGetValue(p, out var v) ? v.Make()
                            : throw new SqlError(137, $"Must declare the scalar variable \"@{p}\"."));
                    using var r = cmd.ExecuteReader();
                    if (r.FieldCount > 0) Done(doneTok, DoneMore | DoneCount, 0xC1, Result(r, st));
                    else
                    {
                        int c = st.Verb switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
                        Done(doneTok, DoneMore | (c != 0 ? DoneCount : 0), c, c != 0 ? r.RecordsAffected : 0);
                    }
                }
                if (st.DdlNames != null) RecordNames(st);
                if (savepoint) Run("RELEASE SAVEPOINT standin");
            }
            catch (Exception e) when (e is PostgresException or SqlError or NotSupportedException or InvalidCastException or OverflowException)
            {
                if (savepoint) Run("ROLLBACK TO SAVEPOINT standin");
                var pe = e as PostgresException;
                int number = e is SqlError s ? s.Number : pe != null ? ErrorNumbers.GetValueOrDefault(pe.SqlState, 50000) : 50000;
                // The message text is PostgreSQL's, not SQL Server's; only the numbers are mapped,
                // with 50000 for any SQLSTATE not listed.
                Error(number == 2627 && toks[0].Text.Equals("CREATE", StringComparison.OrdinalIgnoreCase) ? 1505 : number,
                    16, pe != null ? pe.MessageText : e.Message);
                // Any error ends the whole batch here, while SQL Server goes on with the next
                // statement after many statement-level errors, such as 2627 or 515.
                return false;
            }
        }
        return true;
    }

    void RecordNames(Stmt st)
    {
        Run("DELETE FROM sys.standin_names WHERE sch = $1 AND tbl = $2", st.DdlSchema, st.DdlTable);
        for (int i = 0; i < st.DdlNames.Count; i++)
            Run("INSERT INTO sys.standin_names (sch, tbl, col, spelled) VALUES ($1, $2, $3, $4) ON CONFLICT (sch, tbl, col) DO UPDATE SET spelled = EXCLUDED.spelled",
                st.DdlSchema, st.DdlTable, i == 0 ? "" : st.DdlNames[i].ToLowerInvariant(), st.DdlNames[i]);
        names = null;
    }

    void LoadNames()
    {
        names = new(); namesAny = new();
        using var cmd = new NpgsqlCommand("SELECT c.oid, m.col, m.spelled FROM sys.standin_names m JOIN pg_namespace n ON n.nspname = m.sch JOIN pg_class c ON c.relnamespace = n.oid AND c.relname = m.tbl WHERE m.col <> ''", pg);
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            names[(r.GetFieldValue<uint>(0), r.GetString(1))] = r.GetString(2);
            namesAny.TryAdd(r.GetString(1), r.GetString(2));
        }
    }

    /// <summary>Result column name as SQL Server gives it: as written in a SELECT list, else as declared.</summary>
    string ColumnName(Npgsql.Schema.NpgsqlDbColumn c, Stmt st)
    {
        string n = c.ColumnName;
        if (st.Spell.TryGetValue(n, out var s)) return s;
        if (c.TableOID == 0) return "";   // an expression without a name
        return names.TryGetValue((c.TableOID, n), out s) || namesAny.TryGetValue(n, out s) ? s : n;
    }

    enum T { I2, I4, I8, Bit, F4, F8, Dec, Date, Str, Bin }

    /// <summary>COLMETADATA and ROW tokens of one result set; returns the row count.</summary>
    long Result(NpgsqlDataReader r, Stmt st)
    {
        var schema = r.GetColumnSchema();
        int n = r.FieldCount;
        var kinds = new T[n];
        var scales = new int[n];
        U8(0x81); U16(n);
        for (int i = 0; i < n; i++)
        {
            var ft = r.GetFieldType(i);
            kinds[i] = ft == typeof(int) ? T.I4 : ft == typeof(long) ? T.I8 : ft == typeof(short) ? T.I2 : ft == typeof(bool) ? T.Bit
                : ft == typeof(float) ? T.F4 : ft == typeof(double) ? T.F8 : ft == typeof(decimal) ? T.Dec
                : ft == typeof(DateTime) ? T.Date : ft == typeof(byte[]) ? T.Bin : T.Str;
            // Every column is reported nullable, every text value as nvarchar(max), every
            // timestamp as datetime and every decimal with precision 38, whatever the declared
            // type, unlike SQL Server, which describes each column as declared.
            w.Write(0); U16(1);   // user type, flags: nullable
            switch (kinds[i])
            {
                case T.I2: U8(0x26); U8(2); break;
                case T.I4: U8(0x26); U8(4); break;
                case T.I8: U8(0x26); U8(8); break;
                case T.Bit: U8(0x68); U8(1); break;
                case T.F4: U8(0x6D); U8(4); break;
                case T.F8: U8(0x6D); U8(8); break;
                case T.Date: U8(0x6F); U8(8); break;
                case T.Dec: scales[i] = Math.Clamp(schema[i].NumericScale ?? 10, 0, 28); U8(0x6A); U8(17); U8(38); U8(scales[i]); break;
                case T.Str: U8(0xE7); U16(0xFFFF); w.Write(Collation); break;
                case T.Bin: U8(0xA5); U16(0xFFFF); break;
            }
            BVar(w, ColumnName(schema[i], st));
        }
        long rows = 0;
        while (r.Read())
        {
            U8(0xD1);
            for (int i = 0; i < n; i++)
            {
                object v = r.IsDBNull(i) ? null : r.GetValue(i);
                if (v == null && kinds[i] is not (T.Str or T.Bin)) { U8(0); continue; }
                switch (kinds[i])
                {
                    case T.I2: U8(2); w.Write((short)v); break;
                    case T.I4: U8(4); w.Write((int)v); break;
                    case T.I8: U8(8); w.Write((long)v); break;
                    case T.Bit: U8(1); U8((bool)v ? 1 : 0); break;
                    case T.F4: U8(4); w.Write((float)v); break;
                    case T.F8: U8(8); w.Write((double)v); break;
                    case T.Date:
                        var dt = (DateTime)v;
                        U8(8); w.Write((dt.Date - new DateTime(1900, 1, 1)).Days);
                        w.Write((int)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0)));
                        break;
                    case T.Dec:
                        var m = BigInteger.Abs(new BigInteger(Math.Round((decimal)v * (decimal)Math.Pow(10, scales[i]))));
                        var mb = new byte[16];
                        m.TryWriteBytes(mb, out _, isUnsigned: true);
                        U8(17); U8((decimal)v < 0 ? 0 : 1); w.Write(mb);
                        break;
                    case T.Str: Plp(v == null ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture))); break;
                    case T.Bin: Plp((byte[])v); break;
                }
            }
            rows++;
        }
        return rows;
    }

    void Plp(byte[] b)
    {
        if (b == null) { w.Write(ulong.MaxValue); return; }
        w.Write((ulong)b.Length);
        if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
        w.Write(0);
    }
}

/// <summary>Reads the client's request payload: RPC parameters and TM requests.</summary>
class Reader(byte[] d, int pos)
{
    int p = pos;
    public bool More => p < d.Length;
    public byte Peek => d[p];
    public int U8() => d[p++];
    public int U16() { p += 2; return BitConverter.ToUInt16(d, p - 2); }
    public int I32() { p += 4; return BitConverter.ToInt32(d, p - 4); }
    public byte[] Bytes(int n) { p += n; return d[(p - n)..p]; }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    byte[] Plp()
    {
        p += 8;
        if (BitConverter.ToUInt64(d, p - 8) == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32()) != 0;) ms.Write(Bytes(n));
        return ms.ToArray();
    }

    // Code page of varchar data: 1250 for the Central European Windows collations (Polish_CI_AS...), else 1252.
    static Encoding CodePage(byte[] coll) => Encoding.GetEncoding(coll[4] == 0
        && new[] { 0x405, 0x40E, 0x415, 0x418, 0x41A, 0x41B, 0x41C, 0x424 }.Contains(BitConverter.ToUInt16(coll, 0)) ? 1250 : 1252);

    /// <summary>TYPE_INFO and value of one RPC parameter.</summary>
    public Prm Param()
    {
        int type = U8();
        switch (type)
        {
            case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E: case 0x3D:
                int size = type switch { 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3B => 4, _ => 8 };
                return Fixed(type, size, Bytes(size));
            case 0x26: case 0x68: case 0x6D: case 0x6F:
                { int max = U8(), len = U8(); return Fixed(type, max, len == 0 ? null : Bytes(len)); }
            case 0x6A: case 0x6C:
                {
                    U8(); U8(); int scale = U8(), len = U8();
                    if (len == 0) return new Prm(null, NpgsqlDbType.Numeric);
                    var b = Bytes(len);
                    var m = new BigInteger(b.AsSpan(1), isUnsigned: true);
                    return new Prm((decimal)m / (decimal)Math.Pow(10, scale) * (b[0] == 0 ? -1 : 1), NpgsqlDbType.Numeric);
                }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                {
                    int max = U16();
                    bool bin = type is 0xA5 or 0xAD;
                    var coll = bin ? null : Bytes(5);
                    byte[] v = max == 0xFFFF ? Plp() : (U16() is var n && n == 0xFFFF ? null : Bytes(n));
                    return Text(type, coll, v);
                }
            case 0x22: case 0x23: case 0x63:
                {
                    I32();
                    var coll = type == 0x22 ? null : Bytes(5);
                    int n = I32();
                    return Text(type, coll, n == -1 ? null : Bytes(n));
                }
            // Types with no case above, such as uniqueidentifier, money, date, time and datetime2,
            // are refused, unlike SQL Server.
            default: throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported by the stand-in.");
        }
    }

    static Prm Text(int type, byte[] coll, byte[] v)
    {
        if (type is 0xA5 or 0xAD or 0x22) return new Prm(v, NpgsqlDbType.Bytea);
        string s = v == null ? null : type is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode.GetString(v) : CodePage(coll).GetString(v);
        return new Prm(s, NpgsqlDbType.Text, "citext");
    }

    static Prm Fixed(int type, int size, byte[] b)
    {
        if (type is 0x32 or 0x68) return new Prm(b == null ? null : b[0] != 0, NpgsqlDbType.Boolean);
        if (type is 0x3B or 0x3E or 0x6D)
            return size == 4 ? new Prm(b == null ? null : BitConverter.ToSingle(b), NpgsqlDbType.Real)
                             : new Prm(b == null ? null : BitConverter.ToDouble(b), NpgsqlDbType.Double);
        if (type is 0x3D or 0x6F)
            return new Prm(b == null ? null : b.Length == 4
                ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0))),
                NpgsqlDbType.Timestamp);
        return size switch
        {
            1 => new Prm(b == null ? null : (short)b[0], NpgsqlDbType.Smallint),
            2 => new Prm(b == null ? null : BitConverter.ToInt16(b), NpgsqlDbType.Smallint),
            4 => new Prm(b == null ? null : BitConverter.ToInt32(b), NpgsqlDbType.Integer),
            _ => new Prm(b == null ? null : BitConverter.ToInt64(b), NpgsqlDbType.Bigint)
        };
    }
}
