// Stand-in for System.Data.OleDb.OleDbParameter: a named value, bound to SQLite by its @name.
namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; }

        public object Value { get; }
    }
}
