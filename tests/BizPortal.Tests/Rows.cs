using System;
using System.Data;
using SleepingTiger.Model;

namespace BizPortal.Tests
{
    /// <summary>
    /// A DataTable's reader positioned on its one row, as a query would hand it over.
    /// </summary>
    internal static class Rows
    {
        public static DataReaderWrap One(params object[] namesAndValues)
        {
            DataTable table = new DataTable();
            object[] values = new object[namesAndValues.Length / 2];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = namesAndValues[2 * i + 1];
                table.Columns.Add((string)namesAndValues[2 * i], values[i] is DBNull ? typeof(object) : values[i].GetType());
            }
            table.Rows.Add(values);
            IDataReader reader = table.CreateDataReader();
            reader.Read();
            return new DataReaderWrap(reader);
        }
    }
}
