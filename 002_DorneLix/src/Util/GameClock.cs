using System;
using System.Globalization;

namespace DorneLix
{
    public static partial class GameClock
    {
        /// <summary>The server's time zone, as the login reply gives it.</summary>
        public static int timezone;

        /// <summary>
        /// A time written in a table ("2017-06-01 10:00:00"), read as a wall-clock time so it
        /// compares with now.
        /// </summary>
        public static DateTime ParseTableTime(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
