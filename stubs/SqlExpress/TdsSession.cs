// Part of the SQL Server Express stand-in: one client connection, spoken to in TDS 7.4.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlExpress
{
    class TdsSession
    {
        /// <summary>
        /// The packet size is fixed here and announced at login, whatever size the client's LOGIN7
        /// asks for, whereas SQL Server takes up the size that the client requests.
        /// </summary>
        private const int PacketSize = 4096;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly Stream stream;
        private readonly string stock;
        private Database database;
        private BinaryWriter tokens;

        public TdsSession(Stream stream, string stock)
        {
            this.stream = stream;
            this.stock = stock;
        }

        public void Run()
        {
            try
            {
                byte type;
                byte[] message;
                while ((message = ReadMessage(out type)) != null)
                {
                    tokens = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                    switch (type)
                    {
                        case 0x12:
                            Prelogin();
                            break;
                        case 0x10:
                            Login(message);
                            break;
                        case 0x01:
                            int headers = BitConverter.ToInt32(message, 0);
                            Execute(Encoding.Unicode.GetString(message, headers, message.Length - headers), new List<SqliteParameter>(), false);
                            break;
                        case 0x03:
                            Rpc(message);
                            break;
                        case 0x06:
                            Done(0xFD, 0x20, 0, 0);
                            break;
                    }
                    Send(((MemoryStream)tokens.BaseStream).ToArray());
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                stream.Dispose();
            }
        }

        /// <summary>
        /// Reads the packets of one client message and returns their payload; null when the client
        /// has gone.
        /// </summary>
        private byte[] ReadMessage(out byte type)
        {
            MemoryStream payload = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!Fill(header))
                {
                    return null;
                }
                type = header[0];
                byte[] data = new byte[(header[2] << 8 | header[3]) - 8];
                if (!Fill(data))
                {
                    return null;
                }
                payload.Write(data, 0, data.Length);
            }
            while ((header[1] & 0x01) == 0);
            return payload.ToArray();
        }

        private bool Fill(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sends an answer (type 0x04) in packets of the size agreed at login.
        /// </summary>
        private void Send(byte[] payload)
        {
            byte id = 1;
            int offset = 0;
            do
            {
                int size = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + size == payload.Length;
                byte[] header = { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, id++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(payload, offset, size);
                offset += size;
            }
            while (offset < payload.Length);
            stream.Flush();
        }

        /// <summary>
        /// VERSION, ENCRYPTION (not supported: no TLS at all), INSTOPT, THREADID, MARS.
        /// </summary>
        private void Prelogin()
        {
            byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                tokens.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
                offset += options[i].Length;
            }
            tokens.Write((byte)0xFF);
            foreach (byte[] option in options)
            {
                tokens.Write(option);
            }
        }

        /// <summary>
        /// Accepts the Windows login as given. The first login of a user instance is told the
        /// instance's pipe name; the login there names the database file to attach.
        /// </summary>
        private void Login(byte[] login)
        {
            bool userInstance = (login[27] & 0x04) != 0;
            string file = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 82), BitConverter.ToUInt16(login, 84) * 2);
            string name = "master";
            if (file != "")
            {
                string path = file.Replace('\\', '/');
                database = Database.Attach(path, stock);
                name = Path.GetFileNameWithoutExtension(path);
            }
            EnvChange(1, name, "master");
            tokens.Write(new byte[] { 0xE3, 8, 0, 7, 5 });
            tokens.Write(Collation);
            tokens.Write((byte)0);
            EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
            if (userInstance && file == "")
            {
                EnvChange(19, @"\\.\pipe\" + Program.SocketPath.Replace('/', '\\'), "");
            }
            string program = "Microsoft SQL Server";
            tokens.Write((byte)0xAD);
            tokens.Write((ushort)(10 + program.Length * 2));
            tokens.Write(new byte[] { 1, 0x74, 0, 0, 0x04 });
            BVarChar(program);
            tokens.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            Done(0xFD, 0, 0, 0);
        }

        /// <summary>
        /// Runs sp_executesql (ProcID 10): the statement, its declarations, then its parameters.
        /// </summary>
        private void Rpc(byte[] rpc)
        {
            int at = BitConverter.ToInt32(rpc, 0);
            if (BitConverter.ToUInt16(rpc, at) != 0xFFFF || BitConverter.ToUInt16(rpc, at + 2) != 10)
            {
                Fail("Only sp_executesql is served here.", 0xFE);
                return;
            }
            at += 6;
            List<SqliteParameter> parameters = new List<SqliteParameter>();
            while (at < rpc.Length)
            {
                int length = rpc[at++];
                string name = Encoding.Unicode.GetString(rpc, at, length * 2);
                at += length * 2 + 1;
                parameters.Add(new SqliteParameter(name, ReadValue(rpc, ref at) ?? DBNull.Value));
            }
            string statement = (string)parameters[0].Value;
            parameters.RemoveRange(0, 2);
            Execute(statement, parameters, true);
        }

        /// <summary>
        /// A parameter's TYPE_INFO and value: NVARCHAR (PLP for nvarchar(max)), FLTN and INTN.
        /// </summary>
        private static object ReadValue(byte[] rpc, ref int at)
        {
            byte type = rpc[at++];
            if (type == 0xE7)
            {
                int max = BitConverter.ToUInt16(rpc, at);
                at += 7;
                MemoryStream text = new MemoryStream();
                if (max != 0xFFFF)
                {
                    int length = BitConverter.ToUInt16(rpc, at);
                    at += 2;
                    if (length == 0xFFFF)
                    {
                        return null;
                    }
                    text.Write(rpc, at, length);
                    at += length;
                }
                else
                {
                    ulong total = BitConverter.ToUInt64(rpc, at);
                    at += 8;
                    if (total == ulong.MaxValue)
                    {
                        return null;
                    }
                    for (int chunk; (chunk = BitConverter.ToInt32(rpc, at)) != 0; at += chunk)
                    {
                        at += 4;
                        text.Write(rpc, at, chunk);
                    }
                    at += 4;
                }
                return Encoding.Unicode.GetString(text.ToArray());
            }
            // Any other parameter type throws here, and Run's catch then ends the whole session,
            // whereas SQL Server accepts every TDS parameter type.
            if (type != 0x6D && type != 0x26)
            {
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
            int size = rpc[at + 1];
            at += 2 + size;
            switch (type == 0x6D ? -size : size)
            {
                case -8: return BitConverter.ToDouble(rpc, at - 8);
                case -4: return (double)BitConverter.ToSingle(rpc, at - 4);
                case 1: return (long)rpc[at - 1];
                case 2: return (long)BitConverter.ToInt16(rpc, at - 2);
                case 4: return (long)BitConverter.ToInt32(rpc, at - 4);
                case 8: return BitConverter.ToInt64(rpc, at - 8);
                default: return null;
            }
        }

        /// <summary>
        /// Runs the statements in SQLite and answers with their rows as NVARCHAR columns and the
        /// count of rows changed; a failed statement is answered with an ERROR token.
        /// </summary>
        private void Execute(string sql, List<SqliteParameter> parameters, bool rpc)
        {
            int done = rpc ? 0xFF : 0xFD;
            if (database == null)
            {
                Fail("No database is attached.", rpc ? 0xFE : 0xFD);
                return;
            }
            try
            {
                int affected;
                // Every session on the same file shares one SQLite connection and runs under this
                // lock, so sessions run one after another, and a transaction begun by one session
                // also covers the other sessions' statements, unlike SQL Server's separate
                // sessions.
                lock (database)
                {
                    using (SqliteCommand command = database.Connection.CreateCommand())
                    {
                        command.CommandText = Database.Translate(sql);
                        command.Parameters.AddRange(parameters);
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            do
                            {
                                if (reader.FieldCount > 0)
                                {
                                    Done(done, 0x11, 0xC1, Rows(reader));
                                }
                            }
                            while (reader.NextResult());
                            // RecordsAffected sums the changes of every statement in the command,
                            // so the closing DONE carries one total for the batch, whereas SQL
                            // Server sends a DONE with each statement's own count.
                            affected = reader.RecordsAffected;
                        }
                    }
                }
                if (rpc)
                {
                    Done(0xFF, affected < 0 ? 0x01 : 0x11, 0, Math.Max(affected, 0));
                    tokens.Write((byte)0x79);
                    tokens.Write(0);
                    Done(0xFE, 0, 0, 0);
                }
                else
                {
                    Done(0xFD, affected < 0 ? 0 : 0x10, 0, Math.Max(affected, 0));
                }
            }
            catch (SqliteException e)
            {
                tokens = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                Fail(e.Message, rpc ? 0xFE : 0xFD);
            }
        }

        /// <summary>
        /// COLMETADATA (every column a nullable NVARCHAR(4000)), then a ROW token for each row.
        /// </summary>
        private long Rows(SqliteDataReader reader)
        {
            tokens.Write((byte)0x81);
            tokens.Write((ushort)reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                tokens.Write(0);
                tokens.Write((ushort)0x0001);
                // Each value is sent as its text in the invariant culture, so the client reads
                // strings even for numbers, whereas SQL Server sends each column in its own type.
                tokens.Write((byte)0xE7);
                tokens.Write((ushort)8000);
                tokens.Write(Collation);
                BVarChar(reader.GetName(i));
            }
            long count = 0;
            for (; reader.Read(); count++)
            {
                tokens.Write((byte)0xD1);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    object value = reader.GetValue(i);
                    if (value is DBNull)
                    {
                        tokens.Write((ushort)0xFFFF);
                        continue;
                    }
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    tokens.Write((ushort)text.Length);
                    tokens.Write(text);
                }
            }
            return count;
        }

        /// <summary>
        /// ERROR (number 50000, class 16), then the closing DONE or DONEPROC with its error bit.
        /// </summary>
        private void Fail(string message, int done)
        {
            string server = Environment.MachineName;
            tokens.Write((byte)0xAA);
            tokens.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            // The number and class are the same for every SQLite failure, whereas SQL Server's
            // error number tells which error occurred.
            tokens.Write(50000);
            tokens.Write(new byte[] { 1, 16 });
            tokens.Write((ushort)message.Length);
            tokens.Write(Encoding.Unicode.GetBytes(message));
            BVarChar(server);
            BVarChar("");
            tokens.Write(1);
            Done(done, 0x02, 0, 0);
        }

        private void Done(int token, int status, int command, long rows)
        {
            tokens.Write((byte)token);
            tokens.Write((ushort)status);
            tokens.Write((ushort)command);
            tokens.Write(rows);
        }

        private void EnvChange(byte type, string value, string old)
        {
            tokens.Write((byte)0xE3);
            tokens.Write((ushort)(3 + value.Length * 2 + old.Length * 2));
            tokens.Write(type);
            BVarChar(value);
            BVarChar(old);
        }

        private void BVarChar(string text)
        {
            tokens.Write((byte)text.Length);
            tokens.Write(Encoding.Unicode.GetBytes(text));
        }
    }
}
