// Stand-in for System.Data.OleDb.OleDbDataAdapter: fills a DataSet table with the rows that the select
// command's SQL returns from SQLite.
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable table = dataSet.Tables.Add(srcTable);
            using (SqliteCommand command = selectCommand.ToSqlite())
            using (SqliteDataReader reader = command.ExecuteReader())
                table.Load(reader);
            return table.Rows.Count;
        }
    }
}
