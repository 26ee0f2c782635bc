/*
 * Registers a handler for the end battle session sync reply that leaves the message unused and
 * returns 0.
 */
using proto;

using System;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_EndBattleSyncSession))] // 结束战斗同步session返回
    public sealed class MSG_SC_EndBattleSyncSessionHandler
    {
        public static Int32 Execute(proto.MSG_SC_EndBattleSyncSession message)
        {
            return 0;
        }
    }
}
