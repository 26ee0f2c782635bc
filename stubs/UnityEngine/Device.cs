// Engine stand-in: what the engine tells of the device and its caches — SystemInfo (values the host may set, plain
// defaults otherwise), SystemLanguage (Application.systemLanguage: English unless the host sets another), Caching
// (the asset bundle cache: nothing is cached here) — and LogType.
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

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static partial class SystemInfo
    {
        public static string deviceModel { get; set; } = "PC";
        public static int systemMemorySize { get; set; } = 4096;
    }

    public static partial class Caching
    {
        public static bool CleanCache() { return true; }
    }

    public static partial class Application
    {
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
    }
}
