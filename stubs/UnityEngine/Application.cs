// Engine stand-in: UnityEngine.Application, its paths set by the host through EngineLoop (or here).
using System;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork,
    }

    public static partial class Application
    {
        public static string dataPath { get { return EngineLoop.DataPath; } set { EngineLoop.DataPath = value; } }
        public static string persistentDataPath { get { return EngineLoop.PersistentDataPath; } set { EngineLoop.PersistentDataPath = value; } }
        public static string streamingAssetsPath { get { return EngineLoop.StreamingAssetsPath; } set { EngineLoop.StreamingAssetsPath = value; } }
        public static string temporaryCachePath { get { return EngineLoop.TemporaryCachePath; } set { EngineLoop.TemporaryCachePath = value; } }
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        /// <summary>
        /// This stub always reports true; in Unity, isPlaying is false in edit mode and true only
        /// in play mode or a built player.
        /// </summary>
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate { get; set; } = -1;
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

        /// <summary>
        /// This stub only logs the URL; Unity opens it in the system's default browser or handler.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        /// <summary>Raised by every Debug.Log, LogWarning, LogError and LogException.</summary>
        public static event LogCallback logMessageReceived;

        internal static void Raise(object message, LogType type)
        {
            Raise(message == null ? "Null" : message.ToString(), string.Empty, type);
        }

        /// <summary>As Unity: an exception's condition is "TypeName: Message", its stack trace apart.</summary>
        internal static void Raise(string condition, string stackTrace, LogType type)
        {
            var callback = logMessageReceived;
            if (callback != null)
                callback(condition, stackTrace ?? string.Empty, type);
        }

        /// <summary>
        /// This stub only logs; Unity shuts down a running player.
        /// </summary>
        public static void Quit() { Debug.Log("Application.Quit"); }
    }
}
