// Stands in for the Jet OLE DB provider: a command parameter (bound by position, as Jet does).
namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            OleDbType = OleDbType.VarChar;
            Value = value;
        }

        public string ParameterName { get; set; }

        public OleDbType OleDbType { get; set; }

        public object Value { get; set; }
    }
}
