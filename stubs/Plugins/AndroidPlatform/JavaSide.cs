// Stand-in for the Java side of the game's Android layer, which the game reaches through AndroidJavaClass:
// com.dornelix.demo.ConfigManager answers the channel config (the text of cfg.txt in StreamingAssets, null without
// it), and the activity (<bundle>.U3DActivity) answers as a device with no sign-in, billing or sharing service:
// a login, a purchase or a share is answered "success": false, as the SDK's reply through UnitySendMessage; an
// analytics point and a page to open in the device's browser (there is none) are only logged.
using System.IO;
using System.Reflection;
using UnityEngine;

namespace com.dornelix.demo
{
    public static class ConfigManager
    {
        public static string GetConfig()
        {
            string path = Path.Combine(Application.streamingAssetsPath, "cfg.txt");
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }
    }
}

namespace AndroidPlatform
{
    public static class U3DActivity
    {
        const string Failed = "{\"success\":false}";

        public static void DoLogin() { UnitySendMessage("SDKManager", "OnLoginNotify", Failed); }

        public static void FacebookLogin() { UnitySendMessage("SDKManager", "OnLoginNotify", Failed); }

        public static void StartPay(string productId, string cpOrder, string gameCoin, string price)
        {
            UnitySendMessage("SDKManager", "OnPayNotify", Failed);
        }

        public static void Share(string title, string content) { UnitySendMessage("SDKManager", "OnshareNotify", Failed); }

        /// <summary>The page the activity opens in the device's browser: with no browser it is only logged.</summary>
        public static void JumpToUrl() { Debug.Log("SDK open page: no browser"); }

        /// <summary>An analytics point: with no analytics service it is only logged.</summary>
        public static void CustomData(int code, string key, string data) { Debug.Log("SDK data " + code + " " + key + " " + data); }

        /// <summary>As the Java side's UnitySendMessage: the named method, with one string, on the named object.</summary>
        static void UnitySendMessage(string objectName, string methodName, string message)
        {
            GameObject go = GameObject.Find(objectName);
            if (go == null) return;
            foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
            {
                MethodInfo m = b.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new[] { typeof(string) }, null);
                if (m != null) m.Invoke(b, new object[] { message });
            }
        }
    }
}
