// Stand-in for the Jet OLE DB provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0), which
// Mono does not implement. Off Windows, DAL compiles against this file instead of the framework's
// System.Data. It holds only the types and members that DAL and DbTools call, and hands the SQL on
// to SQLite through Mono.Data.Sqlite, so Manual.mdb is an SQLite file here.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data
{
    public enum ConnectionState { Closed = 0, Open = 1 }

    public enum CommandType { Text = 1 }
}

namespace System.Data.OleDb
{
    // SQLite stores each value with its own type, so the declared type is not used.
    public enum OleDbType { Integer = 3, VarWChar = 202 }

    public class OleDbConnection : IDisposable
    {
        private readonly string dataSource;
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            dataSource = ((string)builder["Data Source"]).Replace('\\', '/');
        }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public void Open()
        {
            // Jet opens only a file that exists; SQLite would make a new, empty one.
            if (!File.Exists(dataSource))
            {
                throw new FileNotFoundException("Could not find file '" + dataSource + "'.", dataSource);
            }
            Sqlite = new SqliteConnection("Data Source=" + dataSource);
            Sqlite.Open();
        }

        public void Dispose()
        {
            if (Sqlite != null)
            {
                Sqlite.Dispose();
                Sqlite = null;
            }
        }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType)
        {
        }

        public object Value { get; set; }
    }

    public class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

        public CommandType CommandType { get; set; }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ToSqlite().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Jet's dialect in SQLite's: outside quoted text, each @name placeholder becomes ?, bound
        /// by position in the order of Parameters as Jet binds them, and + joins strings as ||.
        /// </summary>
        private SqliteCommand ToSqlite()
        {
            string sql = Regex.Replace(commandText, @"'[^']*'|@\w+|\+",
                m => m.Value[0] == '\'' ? m.Value : m.Value == "+" ? "||" : "?");
            SqliteCommand cmd = new SqliteCommand(sql, connection.Sqlite);
            foreach (OleDbParameter pm in Parameters)
            {
                // Jet refuses a parameter that was given no value.
                if (pm.Value == null)
                {
                    throw new InvalidOperationException("No value given for one or more required parameters.");
                }
                cmd.Parameters.Add(new SqliteParameter { Value = pm.Value });
            }
            return cmd;
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
