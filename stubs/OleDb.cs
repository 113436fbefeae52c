// Stand-in for the System.Data.OleDb members that ppeDB and afaDataSetConnection call. Under Mono
// OleDb is not implemented and the Jet engine is Windows-only, so this hands the SQL on unchanged to
// SQLite (Mono.Data.Sqlite on the system's libsqlite3); |DataDirectory| is the program's folder.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Only the Data Source keyword is read and every other keyword is dropped. The real
    /// OleDbConnection needs a Provider keyword and rejects a connection string without one.
    /// </summary>
    public class OleDbException : Exception
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public class OleDbConnection
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            string path = null;
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim() == "Data Source")
                    path = pair[1].Trim().Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory).Replace('\\', '/');
            }
            Sqlite = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
        }

        public void Open()
        {
            OleDbCommand.Run(() => { Sqlite.Open(); return 0; });
        }

        public void Close()
        {
            Sqlite.Close();
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly SqliteCommand Command = new SqliteCommand();

        // OleDb binds ? parameters by position, so the name is not passed on.
        public void AddWithValue(string parameterName, object value)
        {
            // The new parameter is not returned. The real AddWithValue returns the OleDbParameter
            // it adds.
            Command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand command = Parameters.Command;
            command.Connection = Connection.Sqlite;
            command.CommandText = CommandText;
            return new OleDbDataReader(Run(command.ExecuteReader));
        }

        internal static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return OleDbCommand.Run(reader.Read);
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
