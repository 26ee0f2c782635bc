/*
 * Opens the stage victory panel, fetched asynchronously, only when the result marks a first finish
 * and the battle is a victory. Every other outcome does nothing here.
 */
using proto;

using System;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_EndStageChallenge))] // 结束关卡挑战返回
    public sealed class MSG_SC_EndStageChallengeHandler
    {
        public static Int32 Execute(proto.MSG_SC_EndStageChallenge message)
        {
            //初次打关卡
            if(message.stage_result_data.stage_battle_param.is_first_finish &&
                message.result == proto.BattleResultType.BATTLE_RESULT_VICTORY)
            {
                var wait =  UIManager.Instance.AsyncGetPanel<StageVictoryPanel>(
                        delegate(DorneLix.UI.Panel p)
                        {
                            var panel = p as StageVictoryPanel;
                            // The implicit bool test skips Open when the as-cast gave null.
                            if(panel)
                            {
                                panel.Open(message);
                            }
                        });
                UIManager.Instance.StartCoroutine(wait);
            }
            return 0;
        }
    }
}
