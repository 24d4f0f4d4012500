// Small working replacement for SQL Server, for running and testing Calmetia on this machine:
// it speaks TDS 7.x to System.Data.SqlClient over 127.0.0.1 and hands each statement to SQLite.
// It is not a T-SQL engine: statements go to SQLite as they are, except for the few rewrites in
// Rewrite(), BACKUP and RESTORE (done with the SQLite backup API), and the restore's SINGLE_USER
// and MULTI_USER: while the database is single-user, a new connection is refused while another is open.
//
// Usage: dotnet SqlServer.dll <port> <database file> [<schema .sql file>]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStub
{
    static class Program
    {
        public static string DbPath;
        public static bool SingleUser;
        public static int Users;
        public static readonly object Lock = new object();

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: dotnet SqlServer.dll <port> <database file> [<schema .sql file>]");
                return 2;
            }
            int port = int.Parse(args[0], CultureInfo.InvariantCulture);
            DbPath = Path.GetFullPath(args[1]);
            if (!File.Exists(DbPath))
            {
                try
                {
                    using (var db = Open(DbPath))
                    {
                        if (args.Length > 2)
                        {
                            var cmd = db.CreateCommand();
                            cmd.CommandText = Session.Rewrite(File.ReadAllText(args[2]));
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                catch
                {
                    File.Delete(DbPath);
                    throw;
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            int spid = 51;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var session = new Session(client, spid++);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }

        public static SqliteConnection Open(string path, bool readOnly = false)
        {
            var csb = new SqliteConnectionStringBuilder { DataSource = path, Pooling = false };
            if (readOnly) csb.Mode = SqliteOpenMode.ReadOnly;
            var db = new SqliteConnection(csb.ToString());
            db.Open();
            raw.sqlite3_busy_timeout(db.Handle, 10000);
            return db;
        }
    }

    // Builds a TDS token stream (little-endian, strings in UCS-2).
    class TdsWriter
    {
        public MemoryStream Buf = new MemoryStream();
        int lastDoneStatus = -1;

        public void U8(int v) { Buf.WriteByte((byte)v); }
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void U32(long v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
        public void U64(long v) { U32(v & 0xFFFFFFFF); U32(v >> 32); }
        public void Bytes(byte[] b) { Buf.Write(b, 0, b.Length); }
        public void Ucs2(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { U8(s.Length); Ucs2(s); }
        public void UsVarChar(string s) { U16(s.Length); Ucs2(s); }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            U8(0xE3); U16(3 + 2 * (newValue.Length + oldValue.Length));
            U8(type); BVarChar(newValue); BVarChar(oldValue);
        }

        // DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF). Status bits: 0x01 more, 0x02 error,
        // 0x10 count valid, 0x20 attention acknowledged.
        public void Done(int token, int status, int curCmd, long count)
        {
            U8(token);
            lastDoneStatus = (int)Buf.Position;
            U16(status); U16(curCmd); U64(count);
        }

        // Clears the "more" bit of the last DONE written, making it the final one.
        public bool EndMore()
        {
            if (lastDoneStatus < 0) return false;
            Buf.GetBuffer()[lastDoneStatus] &= 0xFE;
            return true;
        }

        public void Error(int number, string message)
        {
            var body = new TdsWriter();
            body.U32(number); body.U8(1); body.U8(16);
            body.UsVarChar(message); body.BVarChar("CALMETIA"); body.BVarChar(""); body.U32(1);
            U8(0xAA); U16((int)body.Buf.Length); Bytes(body.Buf.ToArray());
        }
    }

    // Reads a request's payload.
    class TdsReader
    {
        readonly byte[] b;
        public int Pos;
        public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
        public bool More { get { return Pos < b.Length; } }
        public int U8() { return b[Pos++]; }
        public int U16() { int v = b[Pos] | b[Pos + 1] << 8; Pos += 2; return v; }
        public uint U32() { uint v = BitConverter.ToUInt32(b, Pos); Pos += 4; return v; }
        public ulong U64() { ulong v = BitConverter.ToUInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Ucs2(int chars) { string s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
    }

    class SqlError : Exception
    {
        public SqlError(string message) : base(message) { }
    }

    class Session
    {
        const byte SQLBATCH = 1, RPC = 3, REPLY = 4, ATTENTION = 6, TRANSACTION = 14, LOGIN7 = 16, PRELOGIN = 18;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        readonly TcpClient tcp;
        readonly NetworkStream net;
        readonly int spid;
        int packetSize = 4096;
        byte packetId;
        SqliteConnection db;

        public Session(TcpClient client, int spid)
        {
            tcp = client;
            tcp.NoDelay = true;
            net = client.GetStream();
            this.spid = spid;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] data = ReadMessage(out type, out status);
                    if (data == null) break;
                    var o = new TdsWriter();
                    if ((status & 0x18) != 0 && (type == SQLBATCH || type == RPC || type == TRANSACTION))
                    {   // RESETCONNECTION / RESETCONNECTIONSKIPTRAN: nothing to reset; acknowledge it
                        o.U8(0xE3); o.U16(3); o.U8(18); o.U8(0); o.U8(0);
                    }
                    switch (type)
                    {
                        case PRELOGIN: PreLogin(o); break;
                        case LOGIN7: Login(data, o); break;
                        case SQLBATCH: Batch(data, o); break;
                        case RPC: Rpc(data, o); break;
                        case ATTENTION: o.Done(0xFD, 0x20, 0, 0); break;
                        default:
                            // Transaction manager requests (type 14), which SqlClient sends for
                            // BeginTransaction, end here with this error; SQL Server carries them
                            // out.
                            o.Error(50000, "Request type " + type + " is not supported by this server.");
                            o.Done(0xFD, 0x02, 0, 0);
                            break;
                    }
                    Send(o.Buf.ToArray());
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is SocketException)) Console.Error.WriteLine("session " + spid + ": " + e);
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                    lock (Program.Lock) Program.Users--;
                }
                tcp.Close();
            }
        }

        // One client message: the payloads of its packets up to the one marked end-of-message.
        byte[] ReadMessage(out byte type, out byte status)
        {
            var msg = new MemoryStream();
            var head = new byte[8];
            type = 0; status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadFull(head, 8)) return null;
                if (first) { type = head[0]; status = head[1]; first = false; }
                int len = head[2] << 8 | head[3];
                var body = new byte[Math.Max(0, len - 8)];
                if (!ReadFull(body, body.Length)) return null;
                msg.Write(body, 0, body.Length);
                if ((head[1] & 1) != 0) return msg.ToArray();
            }
        }

        bool ReadFull(byte[] buf, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = net.Read(buf, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        void Send(byte[] data)
        {
            int max = packetSize - 8, pos = 0;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                var p = new byte[n + 8];
                p[0] = REPLY;
                p[1] = (byte)(pos + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid;
                p[6] = ++packetId;
                Array.Copy(data, pos, p, 8, n);
                net.Write(p, 0, p.Length);
                pos += n;
            } while (pos < data.Length);
        }

        // PRELOGIN answer: VERSION, ENCRYPTION = not supported (so no TLS), INSTOPT, THREADID, MARS off.
        void PreLogin(TdsWriter o)
        {
            int[,] options = { { 0, 6 }, { 1, 1 }, { 2, 1 }, { 3, 0 }, { 4, 1 } };
            int offset = options.GetLength(0) * 5 + 1;
            for (int i = 0; i < options.GetLength(0); i++)
            {
                o.U8(options[i, 0]);
                o.U8(offset >> 8); o.U8(offset); o.U8(0); o.U8(options[i, 1]);
                offset += options[i, 1];
            }
            o.U8(0xFF);
            o.Bytes(new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }); // 15.0.2000
            o.U8(2); // ENCRYPT_NOT_SUP
            o.U8(0); // instance: ok
            o.U8(0); // no MARS
        }

        void Login(byte[] data, TdsWriter o)
        {
            // No user name or password is read or checked, and any database name is accepted and
            // served from the one file at DbPath. SQL Server authenticates the login and fails it
            // for a database that does not exist.
            var r = new TdsReader(data);
            r.Pos = 4; uint tdsVersion = r.U32(); int requested = (int)r.U32();
            r.Pos = 27; int flags3 = r.U8();
            r.Pos = 56; int ibExtension = r.U16();
            r.Pos = 68; int ibDatabase = r.U16(), cchDatabase = r.U16();
            string database = cchDatabase > 0 ? new TdsReader(data, ibDatabase).Ucs2(cchDatabase) : "Database1";

            lock (Program.Lock)
            {
                if (Program.SingleUser && Program.Users > 0)
                {
                    o.Error(924, "Database '" + database + "' is already open and can only have one user at a time.");
                    o.Done(0xFD, 0x02, 0, 0);
                    return;
                }
                Program.Users++;
            }
            db = Program.Open(Program.DbPath);
            int oldSize = packetSize;
            if (requested >= 512 && requested <= 32767) packetSize = requested;

            o.EnvChange(1, database, "master");
            o.EnvChange(2, "us_english", "");
            o.U8(0xE3); o.U16(3 + Collation.Length); o.U8(7); o.U8(Collation.Length); o.Bytes(Collation); o.U8(0);
            string prog = "Microsoft SQL Server";
            o.U8(0xAD); o.U16(1 + 4 + 1 + 2 * prog.Length + 4);
            o.U8(1);
            o.U8((int)(tdsVersion >> 24)); o.U8((int)(tdsVersion >> 16)); o.U8((int)(tdsVersion >> 8)); o.U8((int)tdsVersion);
            o.BVarChar(prog);
            o.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            if ((flags3 & 0x10) != 0 && ibExtension > 0) { o.U8(0xAE); o.U8(0xFF); } // FEATUREEXTACK, acknowledging no feature
            o.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), oldSize.ToString(CultureInfo.InvariantCulture));
            o.Done(0xFD, 0, 0, 0);
        }

        // TDS 7.2+ requests start with ALL_HEADERS, whose first DWORD is its length, counting itself.
        static int AfterAllHeaders(byte[] data)
        {
            int pos = data.Length >= 4 ? (int)BitConverter.ToUInt32(data, 0) : 0;
            return pos < 4 || pos > data.Length ? 0 : pos;
        }

        void Batch(byte[] data, TdsWriter o)
        {
            int pos = AfterAllHeaders(data);
            string sql = Encoding.Unicode.GetString(data, pos, data.Length - pos);
            Execute(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), o, false);
        }

        void Rpc(byte[] data, TdsWriter o)
        {
            var r = new TdsReader(data, AfterAllHeaders(data));
            int nameLen = r.U16();
            string proc = nameLen == 0xFFFF ? "#" + r.U16() : r.Ucs2(nameLen);
            r.U16(); // option flags
            var values = new List<object>();
            var ps = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            try
            {
                while (r.More)
                {
                    int n = r.U8();
                    if (n == 0xFF || n == 0xFE || n == 0x80) break; // next RPC in a batch: not supported
                    string name = r.Ucs2(n);
                    r.U8(); // status flags
                    object v = ReadValue(r);
                    values.Add(v);
                    if (values.Count > 2 && name.Length > 0) ps[name.StartsWith("@") ? name : "@" + name] = v;
                }
                string p = proc.ToLowerInvariant();
                // Only sp_executesql is run, by name or by its procedure id. SQL Server runs any
                // stored procedure, so a CommandType.StoredProcedure call fails here but not
                // there.
                if (p != "#10" && p != "sp_executesql" && p != "sys.sp_executesql" && p != "dbo.sp_executesql")
                    throw new SqlError("Could not find stored procedure '" + proc + "'.");
                if (values.Count == 0 || !(values[0] is string))
                    throw new SqlError("Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            }
            catch (SqlError e)
            {
                o.Error(2812, e.Message);
                o.Done(0xFE, 0x02, 0xE0, 0);
                return;
            }
            Execute((string)values[0], ps, o, true);
        }

        // One parameter's TYPE_INFO and value, for the types that AddWithValue sends for int and string: long, string or null.
        static object ReadValue(TdsReader r)
        {
            int type = r.U8();
            if (type == 0x26)                                           // INTN
            {
                r.U8(); // max length
                int len = r.U8();
                if (len == 0) return null;
                byte[] b = r.Bytes(len);
                long v = 0;
                for (int i = len - 1; i >= 0; i--) v = v << 8 | b[i];
                if (len < 8 && (b[len - 1] & 0x80) != 0) v -= 1L << (8 * len); // sign
                return v;
            }
            if (type == 0xE7)                                           // NVARCHAR
            {
                int max = r.U16();
                r.Bytes(5); // collation
                byte[] b;
                if (max == 0xFFFF)
                {   // PLP: total length, then chunks up to a zero-length one
                    ulong total = r.U64();
                    if (total == ulong.MaxValue) return null;
                    var ms = new MemoryStream();
                    for (int n = (int)r.U32(); n > 0; n = (int)r.U32()) ms.Write(r.Bytes(n), 0, n);
                    b = ms.ToArray();
                }
                else
                {
                    int len = r.U16();
                    if (len == 0xFFFF) return null;
                    b = r.Bytes(len);
                }
                return Encoding.Unicode.GetString(b);
            }
            throw new SqlError("Parameter type 0x" + type.ToString("X2") + " is not supported by this server.");
        }

        // ---- statements ----

        static readonly Regex Identity = new Regex(@"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+PRIMARY\s+KEY\b", RegexOptions.IgnoreCase);
        const string Name = @"(?:\[[^\]]*\]|[\w.]+)", Disk = @"(?<path>@\w+|N?'(?:[^']|'')*')";
        static readonly Regex BackupRx = new Regex(@"^\s*backup\s+database\s+" + Name + @"\s+to\s+disk\s*=\s*" + Disk, RegexOptions.IgnoreCase);
        static readonly Regex RestoreRx = new Regex(@"^\s*(use\s+\[?master\]?\s*;?\s*)?(?<single>alter\s+database\s+" + Name +
            @"\s+set\s+single_user(\s+with\s+rollback\s+immediate)?\s*;?\s*)?restore\s+database\s+" + Name + @"\s+from\s+disk\s*=\s*" + Disk +
            @"(?<multi>\s*;?\s*alter\s+database\s+" + Name + @"\s+set\s+multi_user)?", RegexOptions.IgnoreCase);

        // The only T-SQL that is rewritten before SQLite sees it.
        public static string Rewrite(string sql)
        {
            // Only the exact form int IDENTITY(seed, step) PRIMARY KEY is rewritten, and its seed
            // and step are dropped, so keys start at 1 and rise by 1 as SQLite assigns them; SQL
            // Server honours the seed and the increment.
            return Identity.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
        }

        void Execute(string sql, Dictionary<string, object> ps, TdsWriter o, bool rpc)
        {
            int doneToken = rpc ? 0xFF : 0xFD;
            try
            {
                Match m = BackupRx.Match(sql);
                if (m.Success)
                {
                    string path = PathOf(m, ps);
                    if (File.Exists(path)) File.Delete(path); // WITH INIT
                    // The backup is a copy of the live SQLite file made with the SQLite backup
                    // API, replacing any earlier file. SQL Server writes its own backup format and
                    // by default appends a new backup set to an existing file.
                    using (var dst = Program.Open(path)) db.BackupDatabase(dst);
                    o.Done(doneToken, 0x01, 0, 0);
                }
                else if ((m = RestoreRx.Match(sql)).Success)
                {
                    // A restored database is multi-user, as its backup was; a failed RESTORE leaves
                    // SINGLE_USER in force, and ends only its own statement, not a MULTI_USER after it.
                    if (m.Groups["single"].Success) Program.SingleUser = true;
                    try
                    {
                        // Other sessions keep their open connections while the data under them is
                        // overwritten; only new logins are refused. In SQL Server, SET SINGLE_USER
                        // WITH ROLLBACK IMMEDIATE disconnects them, and RESTORE fails without
                        // exclusive use of the database.
                        Restore(PathOf(m, ps));
                        Program.SingleUser = false;
                    }
                    finally
                    {
                        if (m.Groups["multi"].Success) Program.SingleUser = false;
                    }
                    o.Done(doneToken, 0x01, 0, 0);
                }
                else RunStatements(Rewrite(sql), ps, o, doneToken);
            }
            catch (Exception e) when (e is SqlError || e is SqliteException || e is IOException || e is UnauthorizedAccessException)
            {
                // Every failure is reported as error 50000 with SQLite's or the stub's message,
                // not the number and text SQL Server would give for the same fault.
                string message = e is SqliteException ? ((SqliteException)e).Message.Replace("SQLite Error " + ((SqliteException)e).SqliteErrorCode + ": ", "") : e.Message;
                o.Error(50000, message);
                o.Done(rpc ? 0xFE : 0xFD, 0x02, 0, 0);
                return;
            }
            if (rpc)
            {
                o.U8(0x79); o.U32(0); // RETURNSTATUS 0
                o.Done(0xFE, 0, 0xE0, 0);
            }
            else if (!o.EndMore()) o.Done(0xFD, 0, 0, 0); // an empty batch still needs its DONE
        }

        static string PathOf(Match m, Dictionary<string, object> ps)
        {
            string p = m.Groups["path"].Value;
            if (p.StartsWith("@"))
            {
                object v;
                if (!ps.TryGetValue(p, out v) || !(v is string)) throw new SqlError("Must declare the scalar variable \"" + p + "\".");
                return (string)v;
            }
            p = p.StartsWith("N", StringComparison.OrdinalIgnoreCase) ? p.Substring(1) : p;
            return p.Substring(1, p.Length - 2).Replace("''", "'");
        }

        void Restore(string path)
        {
            if (!File.Exists(path))
                throw new SqlError("Cannot open backup device '" + path + "'. Operating system error 2(The system cannot find the file specified.). RESTORE DATABASE is terminating abnormally.");
            var head = new byte[16];
            int n;
            using (var f = File.OpenRead(path)) n = f.Read(head, 0, 16);
            if (n < 16 || Encoding.ASCII.GetString(head) != "SQLite format 3\0")
                throw new SqlError("The media family on device '" + path + "' is incorrectly formed. RESTORE DATABASE is terminating abnormally.");
            using (var src = Program.Open(path, readOnly: true)) src.BackupDatabase(db);
        }

        // Runs each ;-separated statement in SQLite, writing its result set and DONE.
        void RunStatements(string sql, Dictionary<string, object> ps, TdsWriter o, int doneToken)
        {
            sqlite3 h = db.Handle;
            string rest = sql;
            while (!string.IsNullOrWhiteSpace(rest))
            {
                sqlite3_stmt st;
                string tail;
                if (raw.sqlite3_prepare_v2(h, rest, out st, out tail) != raw.SQLITE_OK) throw new SqlError(raw.sqlite3_errmsg(h).utf8_to_string());
                rest = tail;
                if (st == null || st.IsInvalid) continue; // only a comment or blanks
                using (st)
                {
                    for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
                    {
                        string name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                        object v;
                        if (name == null || !ps.TryGetValue("@" + name.Substring(1), out v))
                            throw new SqlError("Must declare the scalar variable \"" + name + "\".");
                        if (v == null) raw.sqlite3_bind_null(st, i);
                        else if (v is long) raw.sqlite3_bind_int64(st, i, (long)v);
                        else raw.sqlite3_bind_text(st, i, (string)v);
                    }
                    int columns = raw.sqlite3_column_count(st);
                    var rows = new List<object[]>();
                    int rc;
                    while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                    {
                        var row = new object[columns];
                        for (int i = 0; i < columns; i++)
                        {
                            switch (raw.sqlite3_column_type(st, i))
                            {
                                case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(st, i); break;
                                case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(st, i); break;
                                case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(st, i).utf8_to_string(); break;
                                default: row[i] = null; break;
                            }
                        }
                        rows.Add(row);
                    }
                    if (rc != raw.SQLITE_DONE) throw new SqlError(raw.sqlite3_errmsg(h).utf8_to_string());
                    if (columns > 0)
                    {
                        WriteResultSet(st, columns, rows, o);
                        o.Done(doneToken, 0x11, 0xC1, rows.Count);
                    }
                    else
                    {
                        string verb = raw.sqlite3_sql(st).utf8_to_string().TrimStart().Split(' ', '\t', '\r', '\n')[0].ToLowerInvariant();
                        int cmd = verb == "insert" ? 0xC3 : verb == "delete" ? 0xC4 : verb == "update" ? 0xC5 : 0;
                        if (cmd != 0) o.Done(doneToken, 0x11, cmd, raw.sqlite3_changes(h));
                        else o.Done(doneToken, 0x01, 0, 0);
                    }
                }
            }
        }

        enum Kind { Int4, Int8, Text }

        // Column type from SQLite's declared type, or from the values when there is none.
        static Kind KindOf(string decl, List<object[]> rows, int col, out bool plp)
        {
            bool anyLong = false, anyDouble = false, anyText = false, wide = false;
            plp = false;
            foreach (object[] row in rows)
            {
                object v = row[col];
                if (v is long) { anyLong = true; if ((long)v < int.MinValue || (long)v > int.MaxValue) wide = true; }
                else if (v is double) anyDouble = true;
                else if (v is string) { anyText = true; if (((string)v).Length > 4000) plp = true; }
            }
            string d = (decl ?? "").ToUpperInvariant();
            if (d.Contains("INT") && !anyText && !anyDouble) return wide || d.Contains("BIGINT") ? Kind.Int8 : Kind.Int4;
            if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB") || anyText) return Kind.Text;
            if (anyLong) return Kind.Int8;
            return Kind.Text;
        }

        void WriteResultSet(sqlite3_stmt st, int columns, List<object[]> rows, TdsWriter o)
        {
            var kinds = new Kind[columns];
            var plps = new bool[columns];
            o.U8(0x81); o.U16(columns); // COLMETADATA
            for (int i = 0; i < columns; i++)
            {
                // Columns go out only as int, bigint or nvarchar, and REAL values are sent as
                // text. SQL Server sends each column's own type, so a reader's GetDouble or
                // GetDateTime that works there fails here.
                kinds[i] = KindOf(raw.sqlite3_column_decltype(st, i).utf8_to_string(), rows, i, out plps[i]);
                o.U32(0); o.U16(0x0001); // user type; flags: nullable
                switch (kinds[i])
                {
                    case Kind.Int4: o.U8(0x26); o.U8(4); break;
                    case Kind.Int8: o.U8(0x26); o.U8(8); break;
                    default: o.U8(0xE7); o.U16(plps[i] ? 0xFFFF : 8000); o.Bytes(Collation); break;
                }
                o.BVarChar(raw.sqlite3_column_name(st, i).utf8_to_string() ?? "");
            }
            foreach (object[] row in rows)
            {
                o.U8(0xD1); // ROW
                for (int i = 0; i < columns; i++)
                {
                    object v = row[i];
                    switch (kinds[i])
                    {
                        case Kind.Int4: if (v == null) o.U8(0); else { o.U8(4); o.U32((long)v); } break;
                        case Kind.Int8: if (v == null) o.U8(0); else { o.U8(8); o.U64((long)v); } break;
                        default:
                            byte[] b = v == null ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                            if (!plps[i]) { if (b == null) o.U16(0xFFFF); else { o.U16(b.Length); o.Bytes(b); } }
                            else if (b == null) o.U64(-1);
                            else
                            {
                                o.U64(b.Length);
                                if (b.Length > 0) { o.U32(b.Length); o.Bytes(b); }
                                o.U32(0);
                            }
                            break;
                    }
                }
            }
        }
    }
}
