/*
 * Registers a handler for the desert island challenge reply that does nothing with the message and
 * returns 0.
 */
using proto;

using System;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DesertIslandChallenge))] // 沙漠挑战返回
    public sealed class MSG_SC_DesertIslandChallengeHandler
    {
        public static Int32 Execute(proto.MSG_SC_DesertIslandChallenge message)
        {
            return 0;
        }
    }
}
