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

        /// <summary>
        /// The namespace put before every type name given, when set.
        /// </summary>
        public string ns = string.Empty;

        public T Create<T>(string type_name) where T : class
        {
            Type type = GetType(type_name);
            if (type == null)
            {
                return null;
            }
            return System.Activator.CreateInstance(type) as T;
        }

        /// <summary>
        /// The type of that name (in ns when ns is set); null when no assembly has it.
        /// </summary>
        public Type GetType(string type_name)
        {
            if (!string.IsNullOrEmpty(ns))
            {
                type_name = ns + "." + type_name;
            }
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
            return type;
        }
    }
}
