// stubs/SqlServer: a plain stand-in for Microsoft SQL Server, not the real server.
// It speaks enough of TDS 7.4 (the published MS-TDS protocol) for System.Data.SqlClient to log in,
// send SQL batches and RPC requests and read results, and answers from the state that Engine.cs
// keeps in memory. Start: mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe [port], default 1433.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            Engine engine = new Engine();
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Session session = new Session(client, engine);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection: reads TDS messages and writes the answers.</summary>
    class Session
    {
        const int PacketSize = 4096;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly Engine engine;
        public string Database = "master";

        public Session(TcpClient client, Engine engine)
        {
            this.client = client;
            this.engine = engine;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] message;
                // Only the database is reset on RESETCONNECTION, unlike a real SQL Server, which
                // also clears other session state such as temporary tables and SET options.
                while ((message = ReadMessage(out type, out status)) != null)
                {
                    // RESETCONNECTION: a pooled connection starts again in its login database.
                    if ((status & 0x08) != 0)
                        Database = "master";
                    Handle(type, message);
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            MemoryStream message = new MemoryStream();
            type = 0;
            status = 0;
            byte[] header;
            do
            {
                header = ReadExactly(8);
                if (header == null)
                    return null;
                type = header[0];
                status |= header[1];
                byte[] body = ReadExactly(((header[2] << 8) | header[3]) - 8);
                if (body == null)
                    return null;
                message.Write(body, 0, body.Length);
            }
            while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    return null;
            }
            return buffer;
        }

        void Handle(byte type, byte[] message)
        {
            TdsWriter w = new TdsWriter();
            switch (type)
            {
                case 0x12: // PRELOGIN: VERSION, ENCRYPTION (not supported), INSTOPT, MARS
                    w.Bytes(0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF);
                    w.Bytes(11, 0, 0, 0, 0, 0, 0x02, 0x00, 0x00);
                    break;
                case 0x10: // LOGIN7
                    // Any LOGIN7 is accepted without reading the user, password or requested
                    // database, unlike a real SQL Server, which checks them and answers a failed
                    // login with an error token.
                    EnvChange(w, 1, Database, Database);
                    w.Byte(0xE3);
                    w.UShort(8);
                    w.Bytes(7, 5);
                    w.Bytes(Collation);
                    w.Byte(0);
                    EnvChange(w, 4, PacketSize.ToString(), PacketSize.ToString());
                    TdsWriter ack = new TdsWriter();
                    ack.Bytes(1, 0x74, 0x00, 0x00, 0x04);
                    ack.BVarChar("SQL Server stand-in");
                    ack.Bytes(11, 0, 0, 0);
                    w.Byte(0xAD);
                    w.Token(ack);
                    w.Done(0xFD, 0, 0);
                    break;
                case 0x01: // SQL batch
                    Answer(w, false, Encoding.Unicode.GetString(message, AllHeaders(message), message.Length - AllHeaders(message)), null, null);
                    break;
                case 0x03: // RPC request
                    Rpc(w, message);
                    break;
                case 0x06: // attention
                    w.Done(0xFD, 0x20, 0);
                    break;
                default:
                    Error(w, false, new SqlError(0, "The stand-in does not take TDS message type " + type + "."));
                    break;
            }
            Send(w.ToArray());
        }

        static int AllHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        void Rpc(TdsWriter w, byte[] m)
        {
            int p = AllHeaders(m);
            int nameLength = BitConverter.ToUInt16(m, p);
            p += 2;
            string proc;
            if (nameLength == 0xFFFF)
            {
                int id = BitConverter.ToUInt16(m, p);
                p += 2;
                // Only procedure id 10 is known by name, unlike a real SQL Server, which also runs
                // the other well-known ids such as the prepare and cursor procedures.
                proc = id == 10 ? "sp_executesql" : "procedure " + id;
            }
            else
            {
                proc = Encoding.Unicode.GetString(m, p, nameLength * 2);
                p += nameLength * 2;
            }
            p += 2; // option flags
            List<KeyValuePair<string, string>> args = new List<KeyValuePair<string, string>>();
            try
            {
                while (p < m.Length)
                {
                    string name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
                    p += 1 + m[p] * 2 + 1;
                    args.Add(new KeyValuePair<string, string>(name, ReadValue(m, ref p)));
                }
            }
            catch (SqlError e)
            {
                Error(w, true, e);
                return;
            }
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && args.Count > 0)
            {
                Dictionary<string, string> parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // The declaration string at index 1 is skipped, not checked against the values,
                // unlike a real SQL Server, which parses it.
                for (int i = 2; i < args.Count; i++)
                    parameters[args[i].Key] = args[i].Value;
                Answer(w, true, args[0].Value, parameters, null);
            }
            else
            {
                List<string> values = new List<string>();
                foreach (KeyValuePair<string, string> a in args)
                    values.Add(a.Value);
                Answer(w, true, proc, null, values);
            }
        }

        /// <summary>Reads one RPC parameter's TYPE_INFO and value as text (null for NULL).</summary>
        static string ReadValue(byte[] m, ref int p)
        {
            byte type = m[p++];
            switch (type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // nvarchar, nchar, varchar, char
                    int max = BitConverter.ToUInt16(m, p);
                    p += 2 + 5;
                    Encoding enc = type >= 0xE7 ? Encoding.Unicode : Encoding.Default;
                    if (max != 0xFFFF)
                    {
                        int length = BitConverter.ToUInt16(m, p);
                        p += 2;
                        if (length == 0xFFFF)
                            return null;
                        p += length;
                        return enc.GetString(m, p - length, length);
                    }
                    // PLP: total length, then chunks until one of length 0
                    ulong total = BitConverter.ToUInt64(m, p);
                    p += 8;
                    if (total == ulong.MaxValue)
                        return null;
                    MemoryStream plp = new MemoryStream();
                    for (int chunk; (chunk = BitConverter.ToInt32(m, p)) > 0; p += chunk)
                    {
                        p += 4;
                        plp.Write(m, p, chunk);
                    }
                    p += 4;
                    return enc.GetString(plp.ToArray());
                case 0x26: // intn
                    int size = m[p + 1];
                    p += 2 + size;
                    if (size == 0)
                        return null;
                    return (size == 8 ? BitConverter.ToInt64(m, p - size) : size == 4 ? BitConverter.ToInt32(m, p - size)
                        : size == 2 ? BitConverter.ToInt16(m, p - size) : m[p - 1]).ToString();
                default:
                    // Only character types and intn are read, unlike a real SQL Server, which
                    // takes parameters of every TDS data type.
                    throw new SqlError(0, "The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }

        /// <summary>Runs a statement (or a procedure by name when values is set) and writes its results.</summary>
        void Answer(TdsWriter w, bool rpc, string sql, Dictionary<string, string> parameters, List<string> values)
        {
            Result result;
            try
            {
                lock (engine)
                    result = values != null ? engine.CallProc(this, sql, values) : engine.Execute(this, sql, parameters);
            }
            catch (SqlError e)
            {
                Error(w, rpc, e);
                return;
            }
            if (result.UseDatabase)
                EnvChange(w, 1, Database, Database);
            foreach (ResultSet set in result.Sets)
            {
                w.Byte(0x81);
                w.UShort(set.Columns.Count);
                foreach (string column in set.Columns)
                {
                    // Every column is described as nvarchar and each value is sent as text,
                    // whatever it holds, unlike a real SQL Server, which sends each column's own
                    // type.
                    w.Bytes(0, 0, 0, 0, 0x01, 0x00, 0xE7, 0x40, 0x1F);
                    w.Bytes(Collation);
                    w.BVarChar(column);
                }
                foreach (string[] row in set.Rows)
                {
                    w.Byte(0xD1);
                    foreach (string value in row)
                    {
                        if (value == null)
                        {
                            w.UShort(0xFFFF);
                            continue;
                        }
                        byte[] text = Encoding.Unicode.GetBytes(value);
                        w.UShort(text.Length);
                        w.Bytes(text);
                    }
                }
                w.Done(rpc ? (byte)0xFF : (byte)0xFD, 0x11, set.Rows.Count);
            }
            if (rpc)
            {
                if (result.Sets.Count == 0)
                    w.Done(0xFF, 0x10, result.Count);
                w.Done(0xFE, 0, 0);
            }
            else
                w.Done(0xFD, 0x10, result.Sets.Count == 0 ? result.Count : result.Sets[result.Sets.Count - 1].Rows.Count);
        }

        static void EnvChange(TdsWriter w, byte type, string value, string old)
        {
            TdsWriter env = new TdsWriter();
            env.Byte(type);
            env.BVarChar(value);
            env.BVarChar(old);
            w.Byte(0xE3);
            w.Token(env);
        }

        static void Error(TdsWriter w, bool rpc, SqlError e)
        {
            TdsWriter error = new TdsWriter();
            error.Bytes(BitConverter.GetBytes(e.Number));
            // State is always 1, class always 16 and the server name fixed, unlike a real SQL
            // Server, which sends the error's own state, class and server name.
            error.Bytes(1, 16);
            error.UShort(e.Message.Length);
            error.Bytes(Encoding.Unicode.GetBytes(e.Message));
            error.BVarChar("(local)");
            error.BVarChar("");
            error.Bytes(BitConverter.GetBytes(1));
            w.Byte(0xAA);
            w.Token(error);
            w.Done(rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0);
        }

        void Send(byte[] data)
        {
            byte id = 1;
            int offset = 0;
            do
            {
                int n = Math.Min(PacketSize - 8, data.Length - offset);
                bool last = offset + n >= data.Length;
                // The SPID bytes are always zero here, unlike a real SQL Server, which puts the
                // session's process id there.
                byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(data, offset, n);
                offset += n;
            }
            while (offset < data.Length);
        }
    }

    /// <summary>Little-endian TDS token writer.</summary>
    class TdsWriter
    {
        readonly MemoryStream buffer = new MemoryStream();

        public void Byte(byte b) { buffer.WriteByte(b); }
        public void Bytes(params byte[] bytes) { buffer.Write(bytes, 0, bytes.Length); }
        public void UShort(int value) { Bytes((byte)value, (byte)(value >> 8)); }
        public byte[] ToArray() { return buffer.ToArray(); }

        public void BVarChar(string s)
        {
            Byte((byte)s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        /// <summary>Writes a token body with its two-byte length in front.</summary>
        public void Token(TdsWriter body)
        {
            UShort((int)body.buffer.Length);
            Bytes(body.ToArray());
        }

        public void Done(byte token, int status, long count)
        {
            Byte(token);
            UShort(status);
            UShort(0);
            Bytes(BitConverter.GetBytes(count));
        }
    }
}
