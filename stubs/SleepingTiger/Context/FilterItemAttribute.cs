// Stand-in for the SleepingTiger framework's filter mark, which no registry serves.
using System;

namespace SleepingTiger.Context
{
    /// <summary>
    /// A filter property read from the form field that FormName names.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FilterItemAttribute : Attribute
    {
        private string _formName;
        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }
    }
}
