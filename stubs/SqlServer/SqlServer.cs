/*
 * SQL Server stand-in (stubs/): this machine has no SQL Server, so this small console program takes
 * its place for EZconnection. It listens on 127.0.0.1, speaks the part of TDS 7.4 that
 * System.Data.SqlClient uses (PRELOGIN, LOGIN7, SQL batches and RPC sp_executesql) and hands each
 * statement to SQLite through Mono.Data.Sqlite. A new database file is created from the T-SQL
 * schema script that ships with the main program.
 * Usage: mono SqlServer.exe PORT DATABASE-FILE SCHEMA-FILE
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace EzConnection.Stubs
{
    static class SqlServer
    {
        const int PacketSize = 4096;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static SqliteConnection Db;

        static void Main(string[] args)
        {
            bool create = !File.Exists(args[1]);
            Db = new SqliteConnection("Data Source=" + args[1]);
            Db.Open();
            if (create)
                new SqliteCommand(Translate(File.ReadAllText(args[2])), Db).ExecuteNonQuery();
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        if (type == 0x12) Send(stream, Prelogin());
                        else if (type == 0x10) Send(stream, Login());
                        else if (type == 0x01) Send(stream, Batch(message));
                        else if (type == 0x03) Send(stream, Rpc(message));
                        else if (type == 0x06) Send(stream, Done(0xFD, 0x20, 0));
                    }
                }
                catch (IOException) { }
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header, 8)) return null;
                type = header[0];
                byte[] data = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(stream, data, data.Length)) return null;
                message.Write(data, 0, data.Length);
            } while ((header[1] & 1) == 0);
            return message.ToArray();
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) <= 0) return false;
            return true;
        }

        static void Send(Stream stream, byte[] reply)
        {
            int offset = 0;
            byte id = 1;
            do
            {
                int length = Math.Min(PacketSize - 8, reply.Length - offset);
                bool last = offset + length == reply.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[6] = id++;
                Buffer.BlockCopy(reply, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            } while (offset < reply.Length);
        }

        // PRELOGIN reply: version 11.0, encryption not supported, no instance, no MARS.
        static byte[] Prelogin()
        {
            return new byte[] {
                0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
                11, 0, 0, 0, 0, 0, 0x02, 0x00, 0x00 };
        }

        static byte[] Login()
        {
            MemoryStream reply = new MemoryStream();
            BinaryWriter w = new BinaryWriter(reply);
            EnvChange(w, 1, BVarchar("EZconnection"), BVarchar("master"));
            EnvChange(w, 4, BVarchar(PacketSize.ToString()), BVarchar(PacketSize.ToString()));
            EnvChange(w, 7, Concat(new byte[] { 5 }, Collation), new byte[] { 0 });
            byte[] ack = Concat(new byte[] { 1, 0x74, 0x00, 0x00, 0x04 }, BVarchar("Microsoft SQL Server"), new byte[] { 11, 0, 0, 0 });
            w.Write((byte)0xAD);
            w.Write((ushort)ack.Length);
            w.Write(ack);
            w.Write(Done(0xFD, 0, 0));
            return reply.ToArray();
        }

        static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        static byte[] BVarchar(string text)
        {
            return Concat(new byte[] { (byte)text.Length }, Encoding.Unicode.GetBytes(text));
        }

        static byte[] Concat(params byte[][] parts)
        {
            MemoryStream all = new MemoryStream();
            foreach (byte[] part in parts) all.Write(part, 0, part.Length);
            return all.ToArray();
        }

        static byte[] Done(byte token, ushort status, long count)
        {
            return Concat(new byte[] { token }, BitConverter.GetBytes(status), new byte[2], BitConverter.GetBytes(count));
        }

        static int SkipHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        static byte[] Batch(byte[] message)
        {
            int start = SkipHeaders(message);
            return Execute(Encoding.Unicode.GetString(message, start, message.Length - start), new Dictionary<string, object>(), false);
        }

        // sp_executesql: @stmt, @params (the declarations, not needed by SQLite), then the values.
        static byte[] Rpc(byte[] message)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(message));
            r.BaseStream.Position = SkipHeaders(message);
            ushort nameLength = r.ReadUInt16();
            r.ReadBytes(nameLength == 0xFFFF ? 2 : nameLength * 2);
            r.ReadUInt16();
            string statement = null;
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; r.BaseStream.Position < message.Length; i++)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                object value = ReadValue(r);
                if (i == 0) statement = (string)value;
                else if (i > 1) parameters[name] = value;
            }
            return Execute(statement, parameters, true);
        }

        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            if (type == 0x26 || type == 0x68 || type == 0x6F)
            {
                r.ReadByte();
                byte[] data = r.ReadBytes(r.ReadByte());
                if (data.Length == 0) return DBNull.Value;
                if (type == 0x68) return data[0] != 0 ? 1L : 0L;
                if (type == 0x6F)
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, 0))
                        .AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, 4) / 0.3))
                        .ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                return data.Length == 8 ? BitConverter.ToInt64(data, 0) : data.Length == 4 ? BitConverter.ToInt32(data, 0)
                    : data.Length == 2 ? BitConverter.ToInt16(data, 0) : (long)data[0];
            }
            if (type != 0xE7 && type != 0xA5) throw new NotSupportedException("TDS type " + type);
            ushort max = r.ReadUInt16();
            if (type == 0xE7) r.ReadBytes(5);
            byte[] bytes = max == 0xFFFF ? ReadPlp(r) : ReadShortLength(r);
            if (bytes == null) return DBNull.Value;
            return type == 0xE7 ? (object)Encoding.Unicode.GetString(bytes) : bytes;
        }

        static byte[] ReadShortLength(BinaryReader r)
        {
            ushort length = r.ReadUInt16();
            return length == 0xFFFF ? null : r.ReadBytes(length);
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue) return null;
            MemoryStream data = new MemoryStream();
            for (int chunk; (chunk = r.ReadInt32()) != 0; )
                data.Write(r.ReadBytes(chunk), 0, chunk);
            return data.ToArray();
        }

        static byte[] Execute(string statement, Dictionary<string, object> parameters, bool rpc)
        {
            MemoryStream reply = new MemoryStream();
            BinaryWriter w = new BinaryWriter(reply);
            ushort status = 0;
            try
            {
                lock (Db)
                {
                    using (SqliteCommand command = new SqliteCommand(Translate(statement), Db))
                    {
                        foreach (KeyValuePair<string, object> parameter in parameters)
                            command.Parameters.AddWithValue(parameter.Key, parameter.Value);
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            long count = reader.FieldCount > 0 ? WriteRows(w, reader) : reader.RecordsAffected;
                            w.Write(Done(rpc ? (byte)0xFF : (byte)0xFD, (ushort)(count >= 0 ? 0x10 : 0), Math.Max(count, 0)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                reply.SetLength(0);
                status = 0x02;
                byte[] text = Encoding.Unicode.GetBytes(ex.Message);
                byte[] error = Concat(BitConverter.GetBytes(50000), new byte[] { 1, 16 }, BitConverter.GetBytes((ushort)(text.Length / 2)), text,
                    BVarchar("EZconnection"), new byte[] { 0 }, BitConverter.GetBytes(1));
                w.Write((byte)0xAA);
                w.Write((ushort)error.Length);
                w.Write(error);
                if (!rpc) w.Write(Done(0xFD, status, 0));
            }
            if (rpc)
            {
                w.Write((byte)0x79);
                w.Write(0);
                w.Write(Done(0xFE, status, 0));
            }
            return reply.ToArray();
        }

        enum Kind { Text, Int, Bit, Date, Binary, Float }

        // Columns are typed from their declared SQL type; an expression takes the type of its first value.
        static long WriteRows(BinaryWriter w, SqliteDataReader reader)
        {
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            Kind[] kinds = new Kind[reader.FieldCount];
            w.Write((byte)0x81);
            w.Write((ushort)kinds.Length);
            for (int i = 0; i < kinds.Length; i++)
            {
                kinds[i] = KindOf(reader.GetDataTypeName(i), rows.Find(row => !(row[i] is DBNull)), i);
                w.Write(0);
                w.Write((ushort)1);
                if (kinds[i] == Kind.Text) { w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); }
                else if (kinds[i] == Kind.Binary) { w.Write((byte)0xA5); w.Write((ushort)0xFFFF); }
                else w.Write(kinds[i] == Kind.Bit ? new byte[] { 0x68, 1 } : kinds[i] == Kind.Int ? new byte[] { 0x26, 8 }
                    : kinds[i] == Kind.Date ? new byte[] { 0x6F, 8 } : new byte[] { 0x6D, 8 });
                w.Write(BVarchar(reader.GetName(i)));
            }
            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < kinds.Length; i++)
                    WriteValue(w, kinds[i], row[i]);
            }
            return rows.Count;
        }

        static Kind KindOf(string declared, object[] sample, int column)
        {
            string type = (declared ?? "").ToLowerInvariant();
            if (type.Contains("bit")) return Kind.Bit;
            if (type.Contains("int") || type.StartsWith("numeric") || type.StartsWith("decimal")) return Kind.Int;
            if (type.Contains("date")) return Kind.Date;
            if (type.Contains("image") || type.Contains("binary") || type.Contains("blob")) return Kind.Binary;
            if (type.Contains("real") || type.Contains("float") || type.Contains("double")) return Kind.Float;
            if (type != "" || sample == null) return Kind.Text;
            object value = sample[column];
            return value is byte[] ? Kind.Binary : value is long || value is int ? Kind.Int : value is double ? Kind.Float : Kind.Text;
        }

        static void WriteValue(BinaryWriter w, Kind kind, object value)
        {
            bool isNull = value == null || value is DBNull;
            if (kind == Kind.Text || kind == Kind.Binary)
            {
                if (isNull) { w.Write(ulong.MaxValue); return; }
                byte[] data = kind == Kind.Binary ? value as byte[] ?? Encoding.UTF8.GetBytes(value.ToString())
                    : Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                w.Write((ulong)data.Length);
                if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
                w.Write(0);
                return;
            }
            if (isNull) { w.Write((byte)0); return; }
            if (kind == Kind.Bit) { w.Write((byte)1); w.Write(Convert.ToBoolean(value) ? (byte)1 : (byte)0); }
            else if (kind == Kind.Int) { w.Write((byte)8); w.Write(Convert.ToInt64(value)); }
            else if (kind == Kind.Float) { w.Write((byte)8); w.Write(Convert.ToDouble(value)); }
            else
            {
                DateTime date = value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
                w.Write((byte)8);
                w.Write((date.Date - new DateTime(1900, 1, 1)).Days);
                w.Write((uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
            }
        }

        // T-SQL that SQLite does not take: [names]] quoted], (MAX) lengths, IDENTITY, and text columns
        // that compare as SQL Server's default collation does, ignoring case.
        static string Translate(string sql)
        {
            StringBuilder result = new StringBuilder();
            bool definition = Regex.IsMatch(sql, @"\b(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);
            int i = 0;
            while (i < sql.Length)
            {
                int next = sql.IndexOfAny(new[] { '\'', '[' }, i);
                if (next < 0) next = sql.Length;
                string code = sql.Substring(i, next - i);
                code = Regex.Replace(code, @"\(\s*MAX\s*\)|\bIDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "", RegexOptions.IgnoreCase);
                if (definition)
                    code = Regex.Replace(code, @"\b(n?char|n?varchar|n?text)\b(\s*\(\s*\d+\s*\))?", "$0 COLLATE NOCASE", RegexOptions.IgnoreCase);
                result.Append(code);
                if (next == sql.Length) break;
                char close = sql[next] == '[' ? ']' : '\'';
                int end = next + 1;
                StringBuilder name = new StringBuilder();
                while (end < sql.Length && (sql[end] != close || (end + 1 < sql.Length && sql[end + 1] == close)))
                {
                    name.Append(sql[end]);
                    end += sql[end] == close ? 2 : 1;
                }
                if (close == ']') result.Append('"').Append(name.ToString().Replace("\"", "\"\"")).Append('"');
                else result.Append('\'').Append(name.ToString().Replace("'", "''")).Append('\'');
                i = end + 1;
            }
            return result.ToString();
        }
    }
}
