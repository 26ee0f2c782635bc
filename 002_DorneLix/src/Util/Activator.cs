using System;

namespace DorneLix.Util
{
    /// <summary>
    /// Creates an object from its type's full name, looked up in assemblyName first and then in
    /// every loaded assembly.
    /// </summary>
    public class Activator
    {
        public string assemblyName = string.Empty;

        public T Create<T>(string type_name) where T : class
        {
            Type type = Type.GetType(type_name + ", " + assemblyName, false);
            if (type == null)
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(type_name, false);
                    if (type != null)
                    {
                        break;
                    }
                }
            }
            if (type == null)
            {
                return null;
            }
            return System.Activator.CreateInstance(type) as T;
        }
    }
}
