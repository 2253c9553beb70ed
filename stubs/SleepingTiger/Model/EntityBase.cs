// Stand-in for the SleepingTiger framework's entity base, which no registry serves.
using System;
using System.Reflection;
using SleepingTiger.DataAccess;

namespace SleepingTiger.Model
{
    /// <summary>
    /// Base of the entities read from database rows.
    /// </summary>
    [Serializable]
    public abstract class EntityBase<T>
    {
        /// <summary>
        /// Fills each property marked XData or XDataColumn from the column that its Column names,
        /// else from the column of the property's own name.
        /// </summary>
        public virtual void SetProperty(DataReaderWrap xReader)
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                XDataAttribute mark = (XDataAttribute)Attribute.GetCustomAttribute(property, typeof(XDataAttribute), true);
                if (mark == null || !property.CanWrite)
                {
                    continue;
                }
                string column = String.IsNullOrEmpty(mark.Column) ? property.Name : mark.Column;
                property.SetValue(this, xReader.Get(column, property.PropertyType), null);
            }
        }

        /// <summary>
        /// Reads the row for the given fields; by default the same as SetProperty(xReader).
        /// </summary>
        public virtual void SetProperty(DataReaderWrap xReader, DataReaderFields fields)
        {
            SetProperty(xReader);
        }
    }
}
