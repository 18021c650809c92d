// Part of the SQL Server Express stand-in: the attached database files, kept in SQLite, and the
// T-SQL that the sales screen and its schema send, turned into SQLite's.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlExpress
{
    class Database
    {
        private static readonly Dictionary<string, Database> attached = new Dictionary<string, Database>();

        public SqliteConnection Connection { get; private set; }

        /// <summary>
        /// Opens the database file that a login names, once for all its connections. A file that
        /// does not exist yet is created from the schema beside it (DatabaseB.mdf from DatabaseB.sql),
        /// then given the stock data.
        /// </summary>
        public static Database Attach(string path, string stock)
        {
            lock (attached)
            {
                Database database;
                if (!attached.TryGetValue(path, out database) || !File.Exists(path))
                {
                    string schema = File.Exists(path) ? null : File.ReadAllText(Path.ChangeExtension(path, ".sql"));
                    // No pooling: the connection replaced here is left open, and a pool would hand it,
                    // still on the deleted file, to the next open of the same path.
                    database = new Database { Connection = new SqliteConnection("Data Source=" + path + ";Pooling=False") };
                    database.Connection.Open();
                    if (schema != null)
                    {
                        database.Run(Translate(schema));
                        if (stock != null)
                        {
                            database.Load(stock);
                        }
                    }
                    attached[path] = database;
                }
                return database;
            }
        }

        /// <summary>
        /// Each line of the stock file, but the comments, is a camera's name and the count bought, separated by a tab:
        /// the camera group and a purchase row, as the program's other screens would write them.
        /// </summary>
        private void Load(string stock)
        {
            foreach (string line in File.ReadAllLines(stock).Where(l => !l.StartsWith("#")))
            {
                string[] fields = line.Split('\t');
                using (SqliteCommand command = Connection.CreateCommand())
                {
                    command.CommandText = "INSERT INTO TBLGroup (NameGroup) VALUES (@Name); INSERT INTO Anbar (NameDorbin,TedadV,TedadKH) VALUES (@Name,@TedadV,0)";
                    command.Parameters.AddWithValue("@Name", fields[0]);
                    command.Parameters.AddWithValue("@TedadV", fields[1]);
                    command.ExecuteNonQuery();
                }
            }
        }

        private void Run(string sql)
        {
            using (SqliteCommand command = Connection.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Outside string literals: N'…' becomes '…', a + beside a literal joins strings as ||, and
        /// int IDENTITY(1,1) becomes INTEGER, which numbers the rows of an INTEGER PRIMARY KEY.
        /// </summary>
        public static string Translate(string sql)
        {
            string[] parts = Regex.Split(sql, "('(?:[^']|'')*')");
            for (int i = 0; i < parts.Length; i += 2)
            {
                string code = parts[i];
                if (i + 1 < parts.Length)
                {
                    code = Regex.Replace(code, @"(?<![\w@#])N$", "");
                    code = Regex.Replace(code, @"\+(\s*)$", "||$1");
                }
                if (i > 0)
                {
                    code = Regex.Replace(code, @"^(\s*)\+", "$1||");
                }
                parts[i] = Regex.Replace(code, @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "INTEGER", RegexOptions.IgnoreCase);
            }
            return string.Concat(parts);
        }
    }
}
