// Stand-in for System.Data.OleDb.OleDbConnection with the Microsoft Jet 4.0 OLE DB provider, which runs
// only on Windows: it opens the file named by the connection string's Data Source as an SQLite database
// (Microsoft.Data.Sqlite), reading Windows backslashes as path separators.
using System.Data.Common;
using System.IO;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            var jet = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string file = ((string)jet["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            // Like Jet, a missing database file is an error rather than a new empty database.
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Mode = SqliteOpenMode.ReadWrite }.ToString());
        }

        public void Open()
        {
            Sqlite.Open();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }
}
