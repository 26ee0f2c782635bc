/*
 * Runs the end-of-battle sequence as a scene director. It stores the server's end-battle message,
 * tidies the battle UI, plays a victory or failure effect with music, and then either returns to
 * the main scene or opens a result panel. Setup must run before Play, because Play and its helpers
 * read the message and the battle and stage types captured there. Play fixes the order: optional
 * timeout notice, result effect, result music, then the exit path. Each step is awaited through
 * StartCoroutine, so a later step starts only after the earlier one finishes.
 */
using DorneLix.UI;
using DorneLix.Network;
using DorneLix.Scene;
using DorneLix.Adam.SceneWidgets;
using UnityEngine;
using proto;

namespace DorneLix.Adam.SceneDirectors
{
    public class ShowVictory : SceneDirector.Director
    {
        /// <summary>
        /// Timings in seconds, read from the scene director's showVictoryConfig. startWait and
        /// uiEffectTime set how long the result effect stays up; nodeResultDelay sets how long the
        /// timeout notice holds.
        /// </summary>
        [System.Serializable]
        public class Config
        {
            public Transform cameraTrack;
            public float startWait = 1f;
            public float showEffectTime = 2f;
            public float uiEffectTime = 3.5f;
            public float nodeResultDelay = 2f;
        }

        private Config config
        {
            get
            {
                return sceneDirector.showVictoryConfig;
            }
        }

        private MSG_SC_EndBattle mEndMessage;
        private BattleType mBattleType;
        private StageType mStageType;

        public ShowVictory()
            : base()
        {
        }

        /// <summary>
        /// Expects the MSG_SC_EndBattle as the first argument. The battle and stage types are read
        /// from BattlefieldManager at this moment, so later changes there do not affect this
        /// sequence.
        /// </summary>
        public override void Setup(params object[] p)
        {
            mEndMessage = (MSG_SC_EndBattle)p[0];
            mBattleType = BattlefieldManager.Instance.battleType;
            mStageType = BattlefieldManager.Instance.stageType;
        }

        public override System.Collections.IEnumerator Play()
        {
            GameEvent.Fire(GameEvent.BattleEnding);

            ToggleBattlePanel(false);
            UIManager.Instance.ClosePopupWindow();
            ClosePanel<ReviveChoosePanel>();
            ClosePanel<BattleChatPanel>();
            ClosePanel<FightSetPanel>();

            BattleTimeManager.Instance.pause = false;

            // Only hero-challenge stages that ended by timeout show this extra notice, before the
            // normal result effect.
            if (mStageType == StageType.StageType_HeroChallenge && mEndMessage.is_timeout)
            {
                yield return StartCoroutine(ShowTimeOut());
            }

            // Results other than victory and failure play no effect and go straight to the music
            // and exit path.
            if (mEndMessage.result == BattleResultType.BATTLE_RESULT_VICTORY)
            {
                yield return StartCoroutine(PlayVictory());
            }
            else if (mEndMessage.result == BattleResultType.BATTLE_RESULT_FAIL)
            {
                yield return StartCoroutine(PlayFailure());
            }

            // 战斗结算音乐
            BGM.Play(20005);

            // && binds tighter than ||, so the test reads: error, or leave, or a victory without
            // stage result data. Those cases skip the result panel and load the main scene. Every
            // other result, failure included, opens the panel first and ends the battle only after
            // the panel coroutine returns.
            if (mEndMessage.result == BattleResultType.BATTLE_RESULT_OTHER_ERROR || mEndMessage.result == BattleResultType.BATTLE_RESULT_LEAVE ||
                 mEndMessage.result == BattleResultType.BATTLE_RESULT_VICTORY && mEndMessage.stage_result_data == null)
            {
                BattleSceneManager.Instance.EndBattle();
                SceneManager.Instance.Load<MainScene>();
            }
            else
            {
                yield return StartCoroutine(OpenEndBattlePanel());
                BattleSceneManager.Instance.EndBattle();
            }
        }

        /// <summary>
        /// Also turns off scene rigs, since an interrupted PlayFailure may not have reached its own
        /// DeactivateRigs call.
        /// </summary>
        public override void Interrupt()
        {
            base.Interrupt();
            SceneWidgetManager.Instance.DeactivateRigs();
        }

        /// <summary>
        /// Shows the timeout effect and holds for nodeResultDelay without clearing it.
        /// </summary>
        public System.Collections.IEnumerator ShowTimeOut()
        {
            uiEffect.Show(UIEffect.Type.BattleTimeout);
            yield return new WaitForSeconds(config.nodeResultDelay);
        }

        private void ClosePanel<T>() where T : Panel
        {
            UIManager.Instance.ClosePanel<T>();
        }

        private System.Collections.IEnumerator PlayVictory()
        {
            // 胜利的背景音乐
            BGM.Play(20003);

            // The hero's status bar is reset only once the local player is initialized, so an
            // unset hero is never touched.
            if (BattlefieldManager.Instance.player.initialized)
            {
                Character hero = BattlefieldManager.Instance.player.mine.hero;
                hero.indicator.ResetStatusBar();
            }

            SceneWidgetManager.Instance.DeactivateRigs();
            // The camera system is disabled for the rest of the sequence.
            CameraSystem.Instance.enabled = false;

            // Exp skill exam stages show the finish effect instead of the victory effect; the
            // stage type here is read from BattleSceneManager's battle config.
            if (BattleSceneManager.Instance.battleConfig.stageType == StageType.StageType_ExpSkillExam)
            {
                uiEffect.Show(UIEffect.Type.BattleFinish);
            }
            else
            {
                uiEffect.Show(UIEffect.Type.BattleVictory);
            }

            // With the defaults (startWait 1, uiEffectTime 3.5) this waits 1 second, then 2.5 more
            // with NoTouching, so the effect stays up 3.5 seconds in all before Clear.
            yield return WaitForSeconds(config.startWait);
            yield return WaitForSeconds(config.uiEffectTime - config.startWait, NoTouching);

            uiEffect.Clear();
        }

        private System.Collections.IEnumerator PlayFailure()
        {
            // 失败的背景音乐
            BGM.Play(20002);

            BattleEvents.EventNode endingEvent = BattlefieldManager.Instance.lastEndingEvent;
            // A battle whose last ending event was a Timeout shows the timeout effect in place of
            // the failure effect.
            if (endingEvent != null && endingEvent is BattleEvents.Timeout)
            {
                uiEffect.Show(UIEffect.Type.BattleTimeout);
            }
            else
            {
                uiEffect.Show(UIEffect.Type.BattleFailure);
            }

            yield return WaitForSeconds(config.startWait);
            yield return WaitForSeconds(config.uiEffectTime - config.startWait, NoTouching);

            uiEffect.Clear();

            // Rigs are turned off only after the failure effect is cleared, whereas PlayVictory
            // does it before showing its effect.
            SceneWidgetManager.Instance.DeactivateRigs();
        }

        private System.Collections.IEnumerator OpenEndBattlePanel()
        {
            // Does nothing unless the global scene state is still battle, so no panel opens after
            // the scene has changed.
            if (GlobalVars.Instance.sceneState != eSceneState.kBattle)
                yield break;

            // Activities 18 and 19 take their own path whatever the result. A quit goes back to
            // main with the stage result data; otherwise the PVP statistics panel opens. Neither
            // falls through to the victory or failure panels.
            if (mEndMessage.stage_result_data.stage_battle_param.activity != null)
            {
                int activity_id = mEndMessage.stage_result_data.stage_battle_param.activity.activity_id;
                if (activity_id == 18 || activity_id == 19)
                {
                    if (mEndMessage.quit)
                    {
                        StageManager.Instance.BackToMain(mEndMessage.stage_result_data);
                        yield break;
                    }

                    // AsyncGetPanel runs as a coroutine and calls back with the panel, which is
                    // cast to the requested type and opened with the end message.
                    yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<PvpStatisticsPanel>((Panel p) =>
                    {
                        (p as PvpStatisticsPanel).Open(mEndMessage);
                    }));

                    yield break;
                }
            }

            if (mEndMessage.result == BattleResultType.BATTLE_RESULT_VICTORY)
            {
                // A world boss with activity id 7 gets its own victory panel; any other world boss
                // id, or no world boss, uses the standard victory panel.
                if (mEndMessage.stage_result_data.stage_battle_param.world_boss != null)
                {
                    int activity_id = mEndMessage.stage_result_data.stage_battle_param.world_boss.activity_id;
                    if (activity_id == 7)
                    {
                        yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<StageVictoryWorldBossPanel>((Panel p) =>
                        {
                            (p as StageVictoryWorldBossPanel).Open(mEndMessage);
                        }));

                        yield break;
                    }
                }

                // The second argument is true only for normal battles with statistics for more
                // than one player.
                yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<StageVictoryPanel>((Panel p) =>
                {
                    (p as StageVictoryPanel).Open(mEndMessage, mBattleType == BattleType.BT_NORMAL && mEndMessage.player_statistics.Count > 1);
                }));
            }
            else if (mEndMessage.result == BattleResultType.BATTLE_RESULT_FAIL)
            {
                // Mirrors the victory branch: world boss activity 7 gets its own failure panel,
                // and everything else gets the standard one.
                if (mEndMessage.stage_result_data.stage_battle_param.world_boss != null)
                {
                    int activity_id = mEndMessage.stage_result_data.stage_battle_param.world_boss.activity_id;
                    if (activity_id == 7)
                    {
                        yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<StageFailWorldBossPanel>((Panel p) =>
                        {
                            (p as StageFailWorldBossPanel).Open(mEndMessage);
                        }));

                        yield break;
                    }
                }

                yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<StageFailPanel>(
                    (Panel p) =>
                    {
                        (p as StageFailPanel).Open(mEndMessage);
                    }));
            }
        }
    }

}
