using System.Reflection;

namespace DorneLix
{
    /// <summary>
    /// The single instance of T, read from T's own static Instance property.
    /// </summary>
    public static class MonoSingleton<T> where T : class
    {
        public static T Instance
        {
            get { return (T)typeof(T).GetProperty("Instance", BindingFlags.Public | BindingFlags.Static).GetValue(null, null); }
        }
    }
}
