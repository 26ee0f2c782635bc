// Engine stand-in: UnityEngine.Application, its paths set by the host from its arguments or settings.
using System;
using System.IO;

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

    public static class Application
    {
        public static string dataPath = Path.Combine(AppContext.BaseDirectory, "Data");
        public static string persistentDataPath = Path.Combine(AppContext.BaseDirectory, "Persistent");
        public static string streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "Data", "StreamingAssets");
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
    }
}
