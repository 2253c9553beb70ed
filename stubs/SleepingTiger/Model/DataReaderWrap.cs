// Stand-in for the SleepingTiger framework's data reader wrapper, which no registry serves.
using System;
using System.Data;
using System.Globalization;

namespace SleepingTiger.Model
{
    /// <summary>
    /// Reads typed values from the current row of a data reader.
    /// </summary>
    public class DataReaderWrap
    {
        private IDataReader _reader;

        public DataReaderWrap(IDataReader reader)
        {
            _reader = reader;
        }

        /// <summary>
        /// The current row's value of the column as T: DBNull gives default(T), and a value of
        /// another type is converted.
        /// </summary>
        public T Get<T>(string column)
        {
            return (T)Get(column, typeof(T));
        }

        internal object Get(string column, Type type)
        {
            object value = _reader[column];
            if (value == null || value is DBNull)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return Enum.ToObject(target, value);
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
