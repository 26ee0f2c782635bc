// Engine stand-in: UnityEngine.Debug writes to the console.
using System;

namespace UnityEngine
{
    public static partial class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); Application.Raise(message, LogType.Log); }
        public static void Log(object message, Object context) { Log(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); Application.Raise(message, LogType.Warning); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); Application.Raise(message, LogType.Error); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); Application.Raise(exception.GetType().Name + ": " + exception.Message, exception.StackTrace, LogType.Exception); }
        public static void LogException(Exception exception, Object context) { LogException(exception); }
        /// <summary>
        /// Draws nothing here, unlike Unity, which draws it in the Scene view; Break here never
        /// pauses the editor either.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void Break() { }
    }
}
