using UnityEngine;

namespace DorneLix.Adam
{
    /// <summary>
    /// The battle's log lines and its hold on the debug console (Instance), where the battle
    /// registers its console commands.
    /// </summary>
    public static class Spy
    {
        public static IFSpy.GMSpy Instance { get { return IFSpy.GMSpy.Instance; } }

        public static void Info(string format, params object[] args)
        {
            Debug.Log(Format(format, args));
        }

        public static void Warning(string format, params object[] args)
        {
            Debug.LogWarning(Format(format, args));
        }

        public static void Error(string format, params object[] args)
        {
            Debug.LogError(Format(format, args));
        }

        static string Format(string format, object[] args)
        {
            return args == null || args.Length == 0 ? format : string.Format(format, args);
        }
    }
}
