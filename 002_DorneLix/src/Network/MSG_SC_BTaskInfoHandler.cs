/*
 * Forwards the BTaskInfo message to the beginner mission manager through UpdateBeginnerTask. The
 * handler returns 0.
 */
using UnityEngine;
using DorneLix.Scene;
using DorneLix.Table;
using DorneLix.UI;
using proto;
using DorneLix.Locale;
using DorneLix.Adam;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_BTaskInfo))]
    public sealed class MSG_SC_BTaskInfoHandler
    {
        public static int Execute(MSG_SC_BTaskInfo message)
        {
            BeginnerMissionManager.Instance.UpdateBeginnerTask(message);

            return 0;
        }
    }
}
