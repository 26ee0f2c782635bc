/*
 * Feeds the desert island info message to DesertIslandManager, then passes its lineup_info to
 * LineUpManager so the stored lineups follow the same update.
 */
using proto;

using System;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DesertIslandInfo))] // 沙漠
    public sealed class MSG_SC_DesertIslandInfoHandler
    {
        public static Int32 Execute(proto.MSG_SC_DesertIslandInfo message)
        {
            DesertIslandManager.Instance.Parse(message);
            LineUpManager.Instance.UpdateLineUpDic(message.lineup_info);
            return 0;
        }
    }
}
