// Stand-in for the System.Data.OleDb classes that Maticsoft.DBUtility.DbHelperOleDb calls, for
// machines without OLE DB and the Jet engine (Mono). It is compiled into the data layer's build
// where not on Windows and hands the work on to SQLite through Mono.Data.Sqlite:
// - "Data Source" of the connection string names the database file (|DataDirectory| is
//   AppDomain's "DataDirectory", else the application folder); a file that does not exist yet is
//   created from the schema.sql that the data layer embeds.
// - Jet's dialect is turned into SQLite's: "text" in double quotes (with "" inside) is a text
//   literal, "select top n" becomes "limit n", and ? placeholders take the parameters in order.
// - Integers come back as Int32, as Jet's long integer does.
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private readonly string path;
        internal SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                    path = pair[1].Trim().Replace("|DataDirectory|", dir + "\\").Replace('\\', Path.DirectorySeparatorChar);
                }
            }
        }

        public void Open()
        {
            bool isNew = !File.Exists(path);
            Inner = new SqliteConnection("Data Source=" + path);
            Inner.Open();
            if (isNew)
            {
                using (Stream s = typeof(OleDbConnection).Assembly.GetManifestResourceStream("schema.sql"))
                using (SqliteCommand cmd = new SqliteCommand(new StreamReader(s).ReadToEnd(), Inner))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }

        public void Dispose()
        {
            if (Inner != null)
            {
                Inner.Dispose();
            }
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : Collections.Generic.List<OleDbParameter>
    {
    }

    public sealed class OleDbCommand
    {
        private readonly string text;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            text = cmdText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return ToJet(cmd.ExecuteScalar());
            }
        }

        internal static object ToJet(object value)
        {
            return value is long ? (object)Convert.ToInt32(value) : value;
        }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(Translate(text), connection.Inner);
            if (Transaction != null)
            {
                cmd.Transaction = Transaction.Inner;
            }
            for (int i = 0; i < Parameters.Count; i++)
            {
                cmd.Parameters.Add(new SqliteParameter("@p" + i, Parameters[i].Value));
            }
            return cmd;
        }

        /// <summary>
        /// Jet SQL to SQLite: literals in double quotes become single-quoted, single-quoted ones
        /// stay, ? outside literals becomes @p0, @p1 …, and a leading "select [distinct] top n"
        /// becomes a trailing "limit n".
        /// </summary>
        internal static string Translate(string sql)
        {
            StringBuilder sb = new StringBuilder();
            int parameter = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '"' || c == '\'')
                {
                    StringBuilder literal = new StringBuilder();
                    i++;
                    while (i < sql.Length && !(sql[i] == c && (i + 1 >= sql.Length || sql[i + 1] != c)))
                    {
                        if (sql[i] == c)
                        {
                            i++;
                        }
                        literal.Append(sql[i]);
                        i++;
                    }
                    sb.Append('\'').Append(literal.ToString().Replace("'", "''")).Append('\'');
                }
                else if (c == '?')
                {
                    sb.Append("@p").Append(parameter++);
                }
                else
                {
                    sb.Append(c);
                }
            }
            Match top = Regex.Match(sb.ToString(), @"^\s*select\s+(distinct\s+)?top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                return "select " + top.Groups[1].Value + sb.ToString().Substring(top.Length) + " limit " + top.Groups[2].Value;
            }
            return sb.ToString();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable table = dataSet.Tables.Add(srcTable);
            using (SqliteCommand cmd = command.ToSqlite())
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    Type type = reader.GetFieldType(i);
                    table.Columns.Add(reader.GetName(i), type == typeof(long) ? typeof(int) : type);
                }
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = OleDbCommand.ToJet(reader.GetValue(i));
                    }
                    table.Rows.Add(values);
                }
            }
            return table.Rows.Count;
        }
    }
}
