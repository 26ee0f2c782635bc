/*
 * Registers a handler for the enter-game finish reply that does not read the message and returns
 * 0.
 */
using proto;

using System;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_EnterGameFinish))] // 登录进入游戏服回包，下发玩家基本数据
    public sealed class MSG_SC_EnterGameFinishHandler
    {
        public static Int32 Execute(proto.MSG_SC_EnterGameFinish message)
        {
            return 0;
        }
    }
}
