// Remakes the shipped database DalroLix/Template/system.prt from system.sql beside it (an SQLite file,
// which the OLE DB stand-in in stubs/OleDb opens). From the repository root: dotnet run tools/makedb.cs
#:package Microsoft.Data.Sqlite@10.0.15
using Microsoft.Data.Sqlite;

const string Sql = "DalroLix/Template/system.sql";
string prt = Path.ChangeExtension(Sql, ".prt");
File.Delete(prt);
using var db = new SqliteConnection("Data Source=" + prt + ";Pooling=False");
db.Open();
using var command = db.CreateCommand();
command.CommandText = File.ReadAllText(Sql);
command.ExecuteNonQuery();
Console.WriteLine("Made " + prt);
