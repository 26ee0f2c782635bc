using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The loading steps' log lines.
    /// </summary>
    public static class DownloadLog
    {
        public static void Info(string fmt, params object[] args)
        {
            Debug.Log("DownloadLog> " + string.Format(fmt, args));
        }
    }
}
