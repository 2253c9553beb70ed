// Stand-in for the SleepingTiger framework's search filter base, which no registry serves.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Reflection;

namespace SleepingTiger.Context
{
    /// <summary>
    /// Base of the search filters whose properties are marked FilterItem.
    /// </summary>
    [Serializable]
    public abstract class FilterBase<T> where T : FilterBase<T>, new()
    {
        /// <summary>
        /// A new filter with each marked property read from the form field that its FormName names,
        /// with the invariant culture; a missing or empty field leaves the property null.
        /// </summary>
        public static T GetFromForm(NameValueCollection form)
        {
            T filter = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                FilterItemAttribute item = (FilterItemAttribute)Attribute.GetCustomAttribute(property, typeof(FilterItemAttribute), true);
                if (item == null)
                {
                    continue;
                }
                string value = form[item.FormName];
                if (String.IsNullOrEmpty(value))
                {
                    continue;
                }
                Type target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object converted = target.IsEnum
                    ? Enum.Parse(target, value)
                    : Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
                property.SetValue(filter, converted, null);
            }
            return filter;
        }
    }
}
