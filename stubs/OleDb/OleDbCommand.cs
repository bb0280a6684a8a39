// Stand-in for System.Data.OleDb.OleDbCommand on the Jet engine: runs the command's SQL on SQLite.
// SQLite already reads Jet's [bracketed] names, true/false literals, @name parameters and replace();
// Jet's "select top N ..." becomes "select ... limit N".
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        private static readonly Regex SelectTop = new Regex(@"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);

        private readonly string commandText;

        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteScalar();
        }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = connection.Sqlite.CreateCommand();
            Match top = SelectTop.Match(commandText);
            command.CommandText = top.Success
                ? "select " + commandText.Substring(top.Length) + " limit " + top.Groups[1].Value
                : commandText;
            foreach (OleDbParameter parameter in Parameters)
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
            return command;
        }
    }
}
