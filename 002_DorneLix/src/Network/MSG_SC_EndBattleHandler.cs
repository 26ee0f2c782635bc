using proto;

using System;
using DorneLix.Adam;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_EndBattle))] // 结束战斗返回
    public sealed class MSG_SC_EndBattleHandler
    {

        public static Int32 Execute(proto.MSG_SC_EndBattle message)
        {
            // Error results are dropped without sending an ack.
            if (message.result == BattleResultType.BATTLE_RESULT_ERROR)
                // 直接忽略掉战报
                return 0;

            // With no battle running (phase None) the report is ignored silently. The ack is sent
            // only when the sequence matches, and a mismatch is logged without an ack.
            if (BattlefieldManager.Instance.battlePhase != BattlefieldManager.BattlePhase.None)
            {
                var sequence = BattlefieldManager.Instance.sequence;
                if (sequence == message.sequence)
                {
                    BattleSceneManager.Instance.EndBattle(message);

                    // 回复服务器验证收到了战报
                    var m = new MSG_CS_AckEndBattle()
                    {
                        sequence = message.sequence,
                    };
                    NetworkManager.Instance.SendMessage(m, false);
                }
                else
                {
                    Spy.Error("EndBattle invalid sequence => message.sequence({0}) != sequence({1})", message.sequence, sequence);
                }
            }
            return 0;
        }
    }
}
