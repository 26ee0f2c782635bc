/*
 * Starts a battle the server orders. Execute drops any message whose sequence is not newer than
 * BattlefieldManager's. It parks the message while a battlefield is still being built. Otherwise
 * it records the sequence, closes the victory panel, stops any earlier start coroutine, ends the
 * current battle, launches DoStartBattle and acknowledges the message. DoStartBattle caches stage
 * parameters, may play a pre-battle story on the explore map, and builds the battle only if the
 * player is still online and its sequence is still the current one.
 */
using proto;
using System;
using System.Collections;
using DorneLix.UI;
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_StartBattle))]
    public sealed class MSG_SC_StartBattleHandler
    {
        /// <summary>
        /// Holds the running DoStartBattle coroutine so the next accepted message can stop it
        /// before it reaches GoToBattle.
        /// </summary>
        private static Coroutine startBattleRoutine = null;
		public static int Execute(proto.MSG_SC_StartBattle message)
        {
            // Without dynamic user info the message is dropped, and 0 is returned directly.
            if (UserManager.Instance.DynamicInfo == null)
                return 0;
            int sequence = BattlefieldManager.Instance.sequence;
            // Sequences must rise. With a stored sequence of 5, a message carrying 5 or 4 is
            // logged and dropped, and 6 is accepted.
            if (message.sequence <= sequence)
            {
                Adam.Spy.Error("StartBattle invalid sequence: message.sequence({0}) <= sequence({1})", message.sequence, sequence);
                return (int)ErrorCode.Success;
            }
            // While the battle is still before its Battle phase, the message is only stored: the
            // sequence is not raised and no ack is sent. A second such message overwrites the
            // first.
            if (BattlefieldManager.Instance.inBattle && BattlefieldManager.Instance.battlePhase < BattlefieldManager.BattlePhase.Battle)
            {
                // in building battlefield            
                BattlefieldManager.Instance.cachedStartBattleMessage = message;
            }
            else
            {
                // The sequence is raised before the coroutine starts, so DoStartBattle can later
                // tell whether a newer start has replaced it.
                BattlefieldManager.Instance.sequence = message.sequence;

                if (UIManager.Instance.IsPanelVisible<StageVictoryPanel>())
                {
                    UIManager.Instance.ClosePanel<StageVictoryPanel>();
                }

                // Stopping the previous coroutine first keeps two starts from running at once.
                if (null != startBattleRoutine)
                {
                    MainRoot.Instance.StopCoroutine(startBattleRoutine);                    
                }
                // The current battle ends before the new start coroutine is launched, even though
                // the new battle is built only later.
                BattleSceneManager.Instance.EndBattle();
                startBattleRoutine = MainRoot.Instance.StartCoroutine(DoStartBattle(message));

                // The ack echoes the accepted sequence and is sent at once, without waiting for
                // the battle to load.
                var ackMsg = new MSG_CS_AckStartBattle
                {
                    sequence = message.sequence
                };
                NetworkManager.Instance.SendMessage(ackMsg, false);
            }
            return (int)ErrorCode.Success;
        }
        private static IEnumerator DoStartBattle(proto.MSG_SC_StartBattle message)
        {
            // The start time is taken when the coroutine begins, before any story plays.
            BattleSceneManager.Instance.battleStartTime = GameClock.now;            
            // Explore and activity stages cache their parameters in every scene state; other stage
            // types skip this step.
            switch (message.stage_type)
            {
                case StageType.kStageExplore:
                    {
                        ExploreManager.Instance.BattleCache.Init(
                        (ExploreMapType)message.stage_battle_param.explore.map_type,
                        message.stage_battle_param.explore.section_index,
                        message.stage_battle_param.explore.stage_index);
                    }
                    break;
                case StageType.kStageActivity:
                    {
                        ActivityManager.Instance.ActivityCacheID = message.stage_battle_param.activity.activity_id;
                    }
                    break;
            }
            // The pre-battle story plays only in the main or interact scene, and only for explore
            // stages.
            if (GlobalVars.Instance.sceneState == eSceneState.kMain || GlobalVars.Instance.sceneState == eSceneState.kInterAct)
            {
                switch (message.stage_type)
                {
                    case StageType.kStageExplore:
                        {
                            // If a guide is on screen, the guide collider panel is shown, the
                            // guide step advances by one and the guide panel is hidden before the
                            // story starts.
                            if(UIManager.Instance.IsPanelVisible<GuidePanel>())
                            {
                                yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideColliderPanel>((p) =>
                                    {
                                        p.Show = true;
                                    }));
                                GuideManager.Instance.StepID += 1;
                                UIManager.Instance.GetPanel<GuidePanel>().Show = false;
                            }
                            ExploreMapPanel panel = null;
                            // panel is assigned in the load callback, and the next yield uses it
                            // after loading has finished.
                            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                            {
                                panel = p as ExploreMapPanel;
                            }));
                            yield return MainRoot.Instance.StartCoroutine(panel.ShowPreBattleStory());
                        }
                        break;
                }
            }
            // The yields above can span many frames, so the online check from Execute is repeated
            // here.
            if (null == UserManager.Instance.DynamicInfo) // 防止过场动画中玩家下线
            {
                yield break;
            }
            // If the sequence no longer matches, a newer start has taken over and this coroutine
            // exits without building a battle.
            if (message.sequence == BattlefieldManager.Instance.sequence) // 序列号仍然有效
            {
                try
                {
                    // If config creation or entering the battle throws InitException, the battle
                    // is ended, the message is logged and the team info is not cached.
                    BattleConfig config = BattleConfig.Create(message, null);
                    BattleSceneManager.Instance.GoToBattle(config);
                    TeamManager.Instance.CacheTeamInfo();
                }
                catch (BattleConfig.InitException ie)
                {
                    BattleSceneManager.Instance.EndBattle();
                    Adam.Spy.Error(ie.Message);
                }
            }
            // This line is reached on the normal path; the offline exit above returns before it.
            startBattleRoutine = null;
        }

        // 测试用的所有以Test开头的调用不应该在release版中被执行 ^_^
        private static void Test_OnlinePvpSetCamp(proto.MSG_SC_StartBattle message)
        {
            if(message.battle_type == proto.BattleType.kBattleOnlinePvp)
            {
                for(int index = 0; index < message.player_data.Count; index++)
                {
                    message.player_data[index].camp = (proto.BattleCamp)index;
                }
            }
        }

        /// <summary>
        /// Trims each opponent's hero list to BattlefieldManager.rivalCount. With rivalCount 3 and
        /// five heroes, RemoveRange(3, 2) drops the last two. The local player, matched by
        /// NetworkManager's Guid, is left untouched.
        /// </summary>
        private static void Test_RivalHeroCount(proto.MSG_SC_StartBattle message)
        {
            for(int index = 0; index < message.player_data.Count; index++)
            {
                if(message.player_data[index].guid != NetworkManager.Instance.Guid) // 只检查对方的人数
                {
                    List<proto.BattleHeroInfo> infos = message.player_data[index].heros;
                    int targetCount = BattlefieldManager.Instance.rivalCount;
                    if(infos.Count > targetCount) // 真实数据大于配置
                    {
                        infos.RemoveRange(targetCount, infos.Count - targetCount);
                    }
                }
            }
        }
    }
}
