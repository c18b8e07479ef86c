// Stand-in for the commercial grid's data classes: a row's item, and the property a cell shows of it.
using System.Reflection;

namespace Telerik.Windows.Data
{
    public class DataRecord
    {
        public DataRecord(object data)
        {
            this.Data = data;
        }

        public object Data { get; }
    }

    public class Field
    {
        public Field(DataRecord record, PropertyInfo property)
        {
            this.Record = record;
            this.Property = property;
        }

        public DataRecord Record { get; }

        public PropertyInfo Property { get; }
    }
}
