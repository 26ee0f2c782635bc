// Engine stand-in: what the engine tells of the device and its caches — SystemInfo (values set by the host, plain
// defaults otherwise), SystemLanguage (Application.systemLanguage, English unless the host sets another),
// Caching (the asset bundle cache: nothing is cached here) — and LogType with Application.logMessageReceived,
// which Debug's calls raise.
using System;

namespace UnityEngine
{
    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
        Faroese, Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean,
        Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
        Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown,
        Hungarian = 18,
    }

    public enum DeviceType { Unknown, Handheld, Console, Desktop }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static partial class SystemInfo
    {
        public static string deviceModel { get; set; } = "PC";
        public static string deviceName { get; set; } = Environment.MachineName;
        public static string deviceUniqueIdentifier { get; set; } = "00000000000000000000000000000000";
        public static DeviceType deviceType { get; set; } = DeviceType.Desktop;
        public static string operatingSystem { get; set; } = Environment.OSVersion.ToString();
        public static int systemMemorySize { get; set; } = 4096;
        public static int graphicsMemorySize { get; set; } = 1024;
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string processorType { get; set; } = "";
        public static string graphicsDeviceName { get; set; } = "Null Device";
        public static int graphicsShaderLevel { get; set; } = 30;
        public static int maxTextureSize { get; set; } = 4096;
        public static bool supportsRenderTextures { get { return true; } }
        public static bool supportsImageEffects { get { return true; } }

        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
    }

    public static partial class Caching
    {
        public static bool enabled { get; set; } = true;
        public static bool ready { get { return true; } }
        public static long spaceOccupied { get { return 0; } }
        public static long maximumAvailableDiskSpace { get; set; } = long.MaxValue;
        public static int expirationDelay { get; set; } = 150 * 24 * 3600;

        public static bool CleanCache() { return true; }

        public static bool IsVersionCached(string url, int version) { return false; }
    }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        public static void RegisterLogCallback(LogCallback handler) { logMessageReceived = handler; }

        internal static void RaiseLog(string condition, string stackTrace, LogType type) { logMessageReceived?.Invoke(condition, stackTrace, type); }

        /// <summary>English unless the host sets another.</summary>
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
    }
}
