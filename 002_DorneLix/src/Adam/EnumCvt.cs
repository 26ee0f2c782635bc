using System;
using System.Collections.Generic;

namespace DorneLix.Util
{
    /// <summary>
    /// Converts table and script text to enum values; each text is parsed once and then read from a
    /// cache. An unknown name throws ArgumentException, as Enum.Parse does.
    /// </summary>
    public static class EnumCvt<T> where T : struct
    {
        static readonly Dictionary<string, T> sCache = new Dictionary<string, T>();
        static readonly Dictionary<string, T> sCacheIgnoreCase = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);

        public static T Get(string text, bool ignoreCase = false)
        {
            var cache = ignoreCase ? sCacheIgnoreCase : sCache;
            T value;
            if (!cache.TryGetValue(text, out value))
            {
                value = (T)Enum.Parse(typeof(T), text.Trim(), ignoreCase);
                cache[text] = value;
            }
            return value;
        }
    }
}
