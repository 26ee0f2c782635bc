// Engine stand-in: UnityEngine.AndroidJavaClass, the bridge to a Java class. There is no Java here: a call goes to
// the static method of the same name on a .NET class standing in for the Java one (found by the Java class's full
// name, else by its simple name, among the loaded assemblies); with no such class a call does nothing and answers
// the default value.
using System;
using System.Reflection;

namespace UnityEngine
{
    public partial class AndroidJavaClass : IDisposable
    {
        readonly Type javaSide;

        public AndroidJavaClass(string className)
        {
            string simpleName = className.Substring(className.LastIndexOf('.') + 1);
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                javaSide = assembly.GetType(className);
                if (javaSide != null) return;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types; }
                javaSide = Array.Find(types, t => t != null && t.Name == simpleName && t.Namespace != "UnityEngine" && t.IsAbstract && t.IsSealed);
                if (javaSide != null) return;
            }
        }

        public void CallStatic(string methodName, params object[] args) { Call(methodName, args); }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            object result = Call(methodName, args);
            return result is T t ? t : default(T);
        }

        object Call(string methodName, object[] args)
        {
            MethodInfo method = javaSide?.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static);
            if (method == null) return null;
            return method.Invoke(null, method.GetParameters().Length == 0 ? null : args);
        }

        public void Dispose() { }
    }
}
