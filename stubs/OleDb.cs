// Stand-in for System.Data.OleDb and the Jet engine behind notebook.mdb, which Mono lacks
// (its OleDb throws NotImplementedException). Only the members this project calls, handing
// the work on to SQLite through Mono.Data.Sqlite, with Jet's ways for this project's SQL:
// parameters bind by position (@names are placeholders), + joins strings, and a database
// file that does not exist yet is made from notebook.sql beside the program.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { VarChar = 200 }

    public class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType, int size) { }

        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter> { }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            string file = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
            bool created = !File.Exists(file);
            sqlite = new SqliteConnection("Data Source=" + file);
            if (created)
            {
                sqlite.Open();
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "notebook.sql"));
                new SqliteCommand(schema, sqlite).ExecuteNonQuery();
            }
        }

        public void Open()
        {
            if (sqlite.State != ConnectionState.Open) sqlite.Open();
        }

        public void Dispose() { sqlite.Dispose(); }
    }

    public class OleDbCommand
    {
        private readonly string sql;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            sql = cmdText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery() { return ToSqlite().ExecuteNonQuery(); }

        internal SqliteCommand ToSqlite()
        {
            // String literals stay; each @name becomes the next positional ?, and + becomes ||.
            string text = Regex.Replace(sql, @"'[^']*'|@\w+|\+", m => m.Value == "+" ? "||" : m.Value[0] == '@' ? "?" : m.Value);
            SqliteCommand cmd = new SqliteCommand(text, connection.sqlite);
            foreach (OleDbParameter p in Parameters) cmd.Parameters.Add(new SqliteParameter { Value = p.Value });
            return cmd;
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand) { this.selectCommand = selectCommand; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return new SqliteDataAdapter(selectCommand.ToSqlite()).Fill(dataSet, srcTable);
        }
    }
}
