using System;

namespace DorneLix
{
    /// <summary>
    /// The game's clock: the client's UTC clock moved by the offset the server's timestamps give, in seconds
    /// since 1970-01-01 UTC; DateTimes are local.
    /// </summary>
    public static partial class GameClock
    {
        static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        static double serverOffset;

        public static void Init()
        {
            serverOffset = 0;
        }

        /// <summary>The client's own UTC timestamp.</summary>
        public static double ClientTS
        {
            get { return (DateTime.UtcNow - epoch).TotalSeconds; }
        }

        /// <summary>The server's UTC timestamp now.</summary>
        public static double nowTS
        {
            get { return ClientTS + serverOffset; }
        }

        public static DateTime now
        {
            get { return ToDateTime(nowTS); }
        }

        public static void UpdateUtcTimestamp(double serverTimestamp)
        {
            serverOffset = serverTimestamp - ClientTS;
        }

        public static DateTime ToDateTime(double timestamp)
        {
            return epoch.AddSeconds(timestamp).ToLocalTime();
        }

        public static double ToTimestamp(DateTime time)
        {
            return (time.ToUniversalTime() - epoch).TotalSeconds;
        }

        /// <summary>The url with the client's timestamp added, so no cache answers it.</summary>
        public static string ToUrl(string url)
        {
            return url + (url.Contains("?") ? "&t=" : "?t=") + ClientTS.ToString("f0");
        }
    }
}
