// Stand-in for the SleepingTiger framework's mapping marks, which no registry serves.
using System;

namespace SleepingTiger.Model
{
    /// <summary>
    /// The table that an entity is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class XDataTableAttribute : Attribute
    {
        private string _tableName;
        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
    }

    /// <summary>
    /// A property read from a column: Column names it, else the property's own name does.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XDataAttribute : Attribute
    {
        private string _column;
        public string Column
        {
            get { return _column; }
            set { _column = value; }
        }

        private bool _isDetail;
        /// <summary>
        /// A large column that list queries may leave out.
        /// </summary>
        public bool IsDetail
        {
            get { return _isDetail; }
            set { _isDetail = value; }
        }
    }

    /// <summary>
    /// The long name of XData.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XDataColumnAttribute : XDataAttribute
    {
    }

    /// <summary>
    /// A property written to JSON.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XJSONAttribute : Attribute
    {
    }

    /// <summary>
    /// The long name of XJSON.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XJSONColumnAttribute : XJSONAttribute
    {
    }
}
