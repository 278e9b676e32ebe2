using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Core.Tests
{
    /// <summary>
    /// Stands in for SQL Server on 127.0.0.1 (free port) at the TDS level, for code that uses
    /// SqlClient directly: it accepts the login without encryption, records each parameterised
    /// command ("sql -- @name=value, ...") and answers a SELECT with the one row the test gives
    /// (short, bool, byte or int columns), any other command with one row affected. A stored
    /// procedure called by name is recorded the same way ("name -- @input=value, ...") and its
    /// output parameters are answered with the values the test gives in Output.
    /// </summary>
    sealed class FakeSqlServer : IDisposable
    {
        public readonly List<string> Commands = new List<string>();
        public object[] Row = new object[0];
        public readonly Dictionary<string, object> Output = new Dictionary<string, object>();
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public FakeSqlServer()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        // one thread per connection: a program may keep its connection open
                        TcpClient c = listener.AcceptTcpClient();
                        new Thread(() => { try { Serve(c); } catch (IOException) { } }) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
        }

        public string ConnectionString
        {
            get { return "Data Source=127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port + ";Initial Catalog=OLTRE;User ID=sa;Password=x;Pooling=false"; }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (Stream s = client.GetStream())
            {
                byte type;
                byte[] m;
                while ((m = Read(s, out type)) != null)
                {
                    if (type == 0x12) // PRELOGIN: version 15.0, encryption not supported
                        Send(s, new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 15, 0, 0, 0, 0, 0, 2 });
                    else if (type == 0x10) // LOGIN7: collation, LOGINACK for TDS 7.4, DONE
                        Send(s, new byte[] { 0xE3, 8, 0, 7, 5, 9, 4, 0xD0, 0, 0x34, 0, 0xAD, 10, 0, 1, 0x74, 0, 0, 4, 0, 15, 0, 0, 0 }.Concat(Done(0)).ToArray());
                    else if (type == 0x03)
                        Send(s, Rpc(m));
                }
            }
        }

        byte[] Rpc(byte[] m)
        {
            var r = new BinaryReader(new MemoryStream(m), Encoding.Unicode);
            r.BaseStream.Position = r.ReadInt32(); // ALL_HEADERS, then 0xFFFF and sp_executesql's id or the procedure's name
            ushort n = r.ReadUInt16();
            string procedure = n == 0xFFFF ? null : new string(r.ReadChars(n));
            r.BaseStream.Position += n == 0xFFFF ? 4 : 2; // id, flags
            var values = new List<object>();
            var names = new List<string>();
            var output = new List<int>();
            while (r.BaseStream.Position < m.Length)
            {
                names.Add(new string(r.ReadChars(r.ReadByte())));
                if ((r.ReadByte() & 1) != 0) output.Add(names.Count - 1);
                byte t = r.ReadByte();
                if (t == 0xE7 || t == 0xA7 || t == 0xAF) // nvarchar, varchar, char: length, collation, value
                {
                    r.ReadBytes(7);
                    int size = r.ReadUInt16();
                    values.Add(size == 0xFFFF ? null : (t == 0xE7 ? Encoding.Unicode : Encoding.GetEncoding(28591)).GetString(r.ReadBytes(size)));
                }
                else
                {
                    r.ReadByte();
                    byte[] v = r.ReadBytes(r.ReadByte());
                    values.Add(v.Length == 0 ? null : t == 0x68 ? (object)(v[0] != 0) : t == 0x6F ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(BitConverter.ToUInt32(v, 4) * 10 / 3.0)
                        : v.Length == 1 ? v[0] : v.Length == 2 ? BitConverter.ToInt16(v, 0) : (object)BitConverter.ToInt32(v, 0));
                }
            }
            int first = procedure == null ? 2 : 0;
            string sql = procedure ?? (string)values[0];
            lock (Commands) Commands.Add(sql + " -- " + string.Join(", ", names.Select((p, i) => i).Where(i => i >= first && !output.Contains(i))
                .Select(i => names[i] + "=" + Convert.ToString(values[i], System.Globalization.CultureInfo.InvariantCulture))));
            if (procedure != null)
            {
                // RETURNVALUE per output parameter: ordinal, name, status, user type, flags, type, value
                var ret = new List<byte>();
                foreach (int i in output)
                {
                    object v = Output[names[i]];
                    ret.AddRange(new byte[] { 0xAC, (byte)i, 0, (byte)names[i].Length }.Concat(Encoding.Unicode.GetBytes(names[i])));
                    ret.AddRange(new byte[] { 1, 0, 0, 0, 0, 0, 0, (byte)(v is bool ? 0x68 : 0x26), (byte)Size(v), (byte)Size(v) });
                    ret.AddRange(BitConverter.GetBytes(Convert.ToInt32(v)).Take(Size(v)));
                }
                return ret.Concat(Done(0)).ToArray();
            }
            if (!sql.StartsWith("SELECT")) return Done(1);
            var o = new List<byte> { 0x81, (byte)Row.Length, 0 };
            foreach (object v in Row) o.AddRange(new byte[] { 0, 0, 0, 0, 0, 0, (byte)(v is bool ? 0x32 : v is byte ? 0x30 : v is short ? 0x34 : 0x38), 0 });
            o.Add(0xD1);
            foreach (object v in Row) o.AddRange(BitConverter.GetBytes(Convert.ToInt32(v)).Take(Size(v)));
            return o.Concat(Done(1)).ToArray();
        }

        static int Size(object v) { return v is bool || v is byte ? 1 : v is short ? 2 : 4; }

        static byte[] Done(long count)
        {
            return new byte[] { 0xFD, (byte)(count > 0 ? 0x10 : 0), 0, 0, 0 }.Concat(BitConverter.GetBytes(count)).ToArray();
        }

        static byte[] Read(Stream s, out byte type)
        {
            var m = new MemoryStream();
            byte[] h = new byte[8];
            type = 0;
            do
            {
                if (!Fill(s, h)) return null;
                type = h[0];
                byte[] body = new byte[(h[2] << 8 | h[3]) - 8];
                if (!Fill(s, body)) return null;
                m.Write(body, 0, body.Length);
            } while ((h[1] & 1) == 0);
            return m.ToArray();
        }

        static bool Fill(Stream s, byte[] b)
        {
            for (int n = 0, k; n < b.Length; n += k)
                if ((k = s.Read(b, n, b.Length - n)) == 0) return false;
            return true;
        }

        static void Send(Stream s, byte[] payload)
        {
            int len = payload.Length + 8;
            s.Write(new byte[] { 4, 1, (byte)(len >> 8), (byte)len, 0, 0, 1, 0 }, 0, 8);
            s.Write(payload, 0, payload.Length);
        }

        public void Dispose() { listener.Stop(); }
    }
}
