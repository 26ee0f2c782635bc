// Stand-in for the RAIN AI plug-in's working memory: values kept by name. Reading a name that holds nothing gives the
// type's default; a number stored as one type reads as another numeric type.
using System;
using System.Collections.Generic;

namespace RAIN.Memory
{
    public class RAINMemory
    {
        readonly Dictionary<string, object> mItems = new Dictionary<string, object>();

        public void SetItem<T>(string name, T value)
        {
            mItems[name] = value;
        }

        public void SetItem(string name, object value, Type type)
        {
            mItems[name] = value;
        }

        public T GetItem<T>(string name)
        {
            return (T)Convert(GetItem(name), typeof(T));
        }

        public object GetItem(string name)
        {
            object value;
            return null != name && mItems.TryGetValue(name, out value) ? value : null;
        }

        public bool ItemExists(string name)
        {
            return null != name && mItems.ContainsKey(name);
        }

        public void Clear()
        {
            mItems.Clear();
        }

        internal static object Convert(object value, Type type)
        {
            if (null == value)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                return type.IsEnum ? Enum.ToObject(type, value) : System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
            }
            throw new InvalidCastException(string.Format("{0} is not a {1}", value.GetType(), type));
        }
    }
}
