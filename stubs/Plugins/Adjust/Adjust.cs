// Stands in for the Adjust attribution SDK (com.adjust.sdk.Adjust): nothing is sent anywhere, each event is logged.
using UnityEngine;

namespace com.adjust.sdk
{
    public static class Adjust
    {
        static bool started;

        /// <summary>The SDK starts on the managers object the game hands it.</summary>
        public static void Init(GameObject parent)
        {
            started = parent != null;
        }

        /// <summary>No device is attributed, so there is no advertising id.</summary>
        public static string getAdid()
        {
            return string.Empty;
        }

        public static void trackEvent(string eventToken, string note)
        {
            Log(eventToken, note);
        }

        public static void trackEventSetRevenue(string eventToken, double revenue, string currency, string note)
        {
            Log(eventToken, note + " revenue " + revenue + " " + currency);
        }

        public static void SetLevelUpEvent(int level)
        {
            Log("level_up", level.ToString());
        }

        static void Log(string eventToken, string note)
        {
            if (started)
            {
                Debug.Log("Adjust event " + eventToken + ": " + note);
            }
        }
    }
}
