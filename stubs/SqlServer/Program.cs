// Stand-in for SQL Server, for running bookHome where no SQL Server can be had (see README).
// Listens on 127.0.0.1:1433 and speaks the part of TDS 7.4 that SqlClient uses with bookHome:
// PRELOGIN, LOGIN7 (its sign-in token is taken unread), SQL batches and sp_executesql calls.
// The SQL itself runs in SQLite, in a file made from src/DAL/Book.sql on the first start.
// Usage: SqlServer <Book.sql> <database file>
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Server
{
    static SqliteConnection db;
    static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    // SqlClient marks a parameter whose value is null as "default"; sp_executesql declares none.
    static readonly object notSupplied = new object();

    static void Main(string[] args)
    {
        bool fresh = !File.Exists(args[1]);
        db = new SqliteConnection("Data Source=" + args[1]);
        db.Open();
        if (fresh)
        {
            using var create = db.CreateCommand();
            create.CommandText = Translate(File.ReadAllText(args[0]));
            create.ExecuteNonQuery();
        }
        var listener = new TcpListener(IPAddress.Loopback, 1433);
        listener.Start();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    // Only what SQLite reads otherwise: int identity keys and + joining bracketed names and strings.
    static string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"int\s+identity\s*\(\s*\d+\s*,\s*\d+\s*\)\s+primary key", "integer primary key", RegexOptions.IgnoreCase);
        return Regex.Replace(sql, @"(?<=\])\s*\+\s*(?=')|(?<=')\s*\+\s*(?=\[)", " || ");
    }

    static void Serve(TcpClient client)
    {
        using var stream = client.GetStream();
        try
        {
            while (true)
            {
                var header = new byte[8];
                var message = new MemoryStream();
                do
                {
                    ReadAll(stream, header);
                    var body = new byte[(header[2] << 8 | header[3]) - 8];
                    ReadAll(stream, body);
                    message.Write(body);
                } while ((header[1] & 1) == 0);
                var data = message.ToArray();
                var reply = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                switch (header[0])
                {
                    case 0x12: PreLogin(reply); break;
                    case 0x10: Login(reply); break;
                    case 0x01: Run(reply, Encoding.Unicode.GetString(data, BitConverter.ToInt32(data, 0), data.Length - BitConverter.ToInt32(data, 0)), new List<(string, object)>(), false); break;
                    case 0x03: Rpc(reply, data); break;
                    default: Done(reply, 0xFD, 0x20, 0); break;
                }
                Send(stream, ((MemoryStream)reply.BaseStream).ToArray());
            }
        }
        catch (Exception e)
        {
            if (!(e is IOException)) Console.Error.WriteLine(e);
        }
        client.Close();
    }

    static void ReadAll(Stream stream, byte[] buffer)
    {
        for (int n = 0, got; n < buffer.Length; n += got)
            if ((got = stream.Read(buffer, n, buffer.Length - n)) == 0) throw new EndOfStreamException();
    }

    static void Send(Stream stream, byte[] payload)
    {
        const int size = 4096 - 8;
        byte id = 1;
        for (int at = 0; at == 0 || at < payload.Length; at += size)
        {
            int n = Math.Min(size, payload.Length - at);
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(at + n >= payload.Length ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = id++;
            Array.Copy(payload, at, packet, 8, n);
            stream.Write(packet);
        }
    }

    // Options: version, encryption (not supported), instance (ok), MARS (off); offsets big-endian.
    static void PreLogin(BinaryWriter w)
    {
        byte[][] values = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            w.Write(new byte[] { (byte)(i == 3 ? 4 : i), (byte)(offset >> 8), (byte)offset, 0, (byte)values[i].Length });
            offset += values[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var v in values) w.Write(v);
    }

    static void Login(BinaryWriter w)
    {
        EnvChange(w, 1, Name("Book"), Name("master"));
        EnvChange(w, 7, new byte[] { 5 }.Concat(collation).ToArray(), new byte[] { 0 });
        var program = Name("Microsoft SQL Server");
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + program.Length + 4));
        w.Write(new byte[] { 1, 0x74, 0, 0, 4 });
        w.Write(program);
        w.Write(new byte[] { 16, 0, 0, 0 });
        Done(w, 0xFD, 0, 0);
    }

    static void EnvChange(BinaryWriter w, byte type, byte[] now, byte[] before)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + now.Length + before.Length));
        w.Write(type);
        w.Write(now);
        w.Write(before);
    }

    static byte[] Name(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

    static void Done(BinaryWriter w, byte token, ushort status, long count)
    {
        w.Write(token);
        w.Write(status);
        w.Write((ushort)0);
        w.Write(count);
    }

    // sp_executesql: the statement, the declaration of the parameters (unused), then the values.
    static void Rpc(BinaryWriter w, byte[] data)
    {
        var r = new BinaryReader(new MemoryStream(data), Encoding.Unicode);
        r.BaseStream.Position = r.ReadInt32();
        ushort proc = r.ReadUInt16();
        if (proc == 0xFFFF) proc = r.ReadUInt16(); else r.ReadBytes(proc * 2);
        r.ReadUInt16();
        var values = new List<(string, object)>();
        while (r.BaseStream.Position < data.Length)
        {
            string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            byte status = r.ReadByte();
            byte type = r.ReadByte();
            object value;
            if (type == 0x26 || type == 0x6D)
            {
                r.ReadByte();
                int length = r.ReadByte();
                value = length == 0 ? null : type == 0x26 ? (length == 4 ? r.ReadInt32() : (object)r.ReadInt64())
                    : length == 4 ? r.ReadSingle() : (object)r.ReadDouble();
            }
            else if (type == 0xE7)
            {
                r.ReadBytes(2 + 5);
                int length = r.ReadUInt16();
                value = length == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
            }
            else throw new NotSupportedException("parameter type " + type);
            values.Add((name, (status & 2) != 0 ? notSupplied : value));
        }
        Run(w, (string)values[0].Item2, values.Skip(2).ToList(), true);
    }

    static void Run(BinaryWriter w, string sql, List<(string, object)> values, bool rpc)
    {
        var start = w.BaseStream.Position;
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        try
        {
            lock (db)
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = Translate(sql);
                foreach (var (name, value) in values)
                {
                    if (value == notSupplied) throw new FormatException("The parameterized query expects the parameter '" + name + "', which was not supplied.");
                    cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
                }
                using var reader = cmd.ExecuteReader();
                bool results = false;
                do
                {
                    if (reader.FieldCount == 0) continue;
                    results = true;
                    Rows(w, reader, done);
                } while (reader.NextResult());
                if (!results) Done(w, done, 0x11, Math.Max(reader.RecordsAffected, 0));
            }
            if (rpc) { w.Write((byte)0x79); w.Write(0); }
            Done(w, rpc ? (byte)0xFE : done, 0, 0);
        }
        catch (Exception e) when (e is SqliteException || e is InvalidCastException || e is FormatException)
        {
            w.BaseStream.SetLength(start);
            var text = Encoding.Unicode.GetBytes(e.Message);
            var server = Name("localhost");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + server.Length + 1 + 4));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)(text.Length / 2));
            w.Write(text);
            w.Write(server);
            w.Write((byte)0);
            w.Write(1);
            Done(w, rpc ? (byte)0xFE : done, 2, 0);
        }
    }

    // Column types come from the declared types: int, float, and nvarchar for the rest.
    static void Rows(BinaryWriter w, SqliteDataReader reader, byte done)
    {
        var types = new char[reader.FieldCount];
        w.Write((byte)0x81);
        w.Write((ushort)types.Length);
        for (int i = 0; i < types.Length; i++)
        {
            string declared = reader.GetDataTypeName(i).ToUpperInvariant();
            types[i] = declared.Contains("INT") ? 'i' : Regex.IsMatch(declared, "REAL|FLOA|DOUB") ? 'f' : 's';
            w.Write(0);
            w.Write((ushort)1);
            if (types[i] == 'i') w.Write(new byte[] { 0x26, 4 });
            else if (types[i] == 'f') w.Write(new byte[] { 0x6D, 8 });
            else { w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(collation); }
            w.Write(Name(reader.GetName(i)));
        }
        long count = 0;
        for (; reader.Read(); count++)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < types.Length; i++)
            {
                object value = reader.GetValue(i);
                if (types[i] == 's')
                {
                    var text = value is DBNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    w.Write((ushort)(text == null ? 0xFFFF : text.Length));
                    if (text != null) w.Write(text);
                }
                else if (value is DBNull) w.Write((byte)0);
                else if (types[i] == 'i') { w.Write((byte)4); w.Write(Convert.ToInt32(value)); }
                else { w.Write((byte)8); w.Write(Convert.ToDouble(value)); }
            }
        }
        Done(w, done, 0x11, count);
    }
}
