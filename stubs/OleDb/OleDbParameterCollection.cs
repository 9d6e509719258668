// Stands in for the Jet OLE DB provider: the parameters of a command, in the order they were added.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> _items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            _items.Add(value);
            return value;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public OleDbParameter this[int index]
        {
            get { return _items[index]; }
        }

        public OleDbParameter this[string parameterName]
        {
            get
            {
                OleDbParameter p = _items.Find(x => x.ParameterName == parameterName);
                if (p == null)
                {
                    throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + parameterName + "' is not contained by this OleDbParameterCollection.");
                }
                return p;
            }
        }
    }
}
