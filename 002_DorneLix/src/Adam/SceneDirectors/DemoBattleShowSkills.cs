/// <summary>
/// 新手教程邪龙演出 2/2。
/// </summary>
namespace DorneLix.Adam.SceneDirectors
{
    using UnityEngine;

    using System.Collections;
    using System.Collections.Generic;

    using DorneLix.Adam.Motion;
    using DorneLix.BattleLogic;
    using DorneLix.UI;
    using System;

    /// <summary>
    /// Second tutorial phase, pushed by DemoBattleDragonPhase with the dragon as argument. It hands
    /// the player to AI, teaches the active-skill button while time is frozen, kills the dragon and
    /// ends the battle.
    /// </summary>
    public class DemoBattleShowSkills : DemoBattleCommon
    {
        /// <summary>
        /// 演出中待释放魔法的配置参数。
        /// </summary>
        [Serializable]
        public class SkillConfig
        {
            /// <summary>
            /// 魔法释放前和释放后的时间合起来，就是镜头停留的时间。
            /// </summary>
            public float delay;

            /// <summary>
            /// 释放的魔法的 ID。
            /// </summary>
            public int id;

            /// <summary>
            /// 魔法释放完毕后的延迟。
            /// </summary>
            public float delayWhenFinished;

            /// <summary>
            /// 镜头的停留时间宽松一些。
            /// </summary>
            public float cameraStay;

            /// <summary>
            /// 释放魔法时伙伴说话的动画，完成后直接关闭 UI。
            /// </summary>
            public string battleCryUI;
        }

        /// <summary>
        /// 新手教程邪龙演出 2/2 使用的全部配置参数。
        /// </summary>
        [Serializable]
        public class Config
        {
            /// <summary>
            /// 从邪龙穿越占据灵魂的下方，到移动至玩家跟前停下的速度倍率。
            /// </summary>
            public float cameraMoveSpeed;

            /// <summary>
            /// Passed to FreezeTime at the start of the cast guide.
            /// </summary>
            public float timeFrzSpeed;

            public float skillGuideDelay;
            /// <summary>
            /// CastSkills reads entry i-1 for partner i. CastSkillGuide reads the last entry for
            /// the player's camera stay, so the list must not be empty.
            /// </summary>
            public List<SkillConfig> skillConfigs;
            /// <summary>
            /// Story UI name preloaded in Setup and shown just before the freeze.
            /// </summary>
            public string battleCryBeforeCastGuide;
            public float delayAfterBossKilled;

            // 演出用的3个镜头动画名称。
            public string[] animation3;

            // 演出用的背景音 ID。
            public string soundBg3;

            // 释放魔法指导的超时时间。
            public float castGuideTimeout;

            /// <summary>
            /// 屏幕消隐后的空等时间。
            /// 直接播放立刻淡入以及释放蓝魔法不太舒服，因此将这两个功能挪后。
            /// </summary>
            public float castGuideDelay;

            /// <summary>
            /// 冻结时屏显的能量值数量提示特效。
            /// </summary>
            public string powerfulNotifyFx;

            /// <summary>
            /// Voice ID played right after the battle cry that comes before the cast guide.
            /// </summary>
            public int executeCv;
        }

        /// <summary>
        /// The dragon character passed as p[0]. It is the skill target and is killed at the end of
        /// the guide.
        /// </summary>
        private Character mBoss;
        /// <summary>
        /// The character the camera follows. FocusOn reads it on each camera update, and Focusing
        /// changes it.
        /// </summary>
        private Character mFocused;
        /// <summary>
        /// The preload coroutine started in Setup. Play waits on it before any story UI is shown.
        /// </summary>
        private Coroutine mPreload;

        private Config config => sceneDirector.demoBattleShowSkillsConfig;

        public override bool enableCameraSystem => true;

        public CameraSystem camera => CameraSystem.Instance;

        /// <summary>
        /// Order matters: the camera callback and event hooks are installed before Play runs. The
        /// preload starts here so it can overlap the time before Play.
        /// </summary>
        public override void Setup(params object[] p)
        {
            mBoss = (Character)p[0];
            mFocused = SceneGuide.player;
            // The camera calls FocusOn from now on. Interrupt removes the hook.
            CameraSystem.Instance.updateHero = FocusOn;
            SubscribeCharacterEvents();
            AITakeOver();
            ConfigBattlePanel();

            List<string> preload = new List<string>();
            preload.Add(config.battleCryBeforeCastGuide);
            mPreload = StartCoroutine(PreloadStoryUIs("GroupDemoBattle", preload.ToArray()));
        }

        public override IEnumerator Play()
        {
            // Waits until the story UIs preloaded in Setup are ready before anything is shown.
            yield return mPreload;

            // 淡出到底色
            screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f, null, true);

            // Waits castGuideDelay seconds after the screen fade before the guide begins.
            yield return WaitForSeconds(config.castGuideDelay, null, true);

            yield return StartCoroutine(CastSkillGuide());

            yield return StartCoroutine(Finish());
        }

        /// <summary>
        /// Clearing updateHero stops the camera from calling FocusOn after mFocused has been
        /// nulled, which would otherwise dereference null.
        /// </summary>
        public override void Interrupt()
        {
            base.Interrupt();
            mBoss = null;
            mFocused = null;
            CameraSystem.Instance.updateHero = null;
        }

        /// <summary>
        /// 主角由 AI 释放 ID 为 0 的普通攻击。
        /// </summary>
        private void AITakeOver()
        {
            // Replaces the player's inner controller with an AI controller built with argument 0.
            SceneGuide.player.controller.controller = new AIController(0);
        }

        /// <summary>
        /// 每名伙伴释放魔法时屏幕变暗，释放结束后恢复。
        /// </summary>
        private void SubscribeCharacterEvents()
        {
            for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; ++i)
            {
                var c = SceneGuide.battlePlayer.heros[i];
                // Each partner dims the screen at the start of a skill motion and restores it at
                // the end. These handlers are added here and are not removed in the code shown.
                c.motion.Subscribe(MotionType.Skill, MotionStage.Start, (m) => { BattleSceneFader.FadeToDark(); }, -1);
                c.motion.Subscribe(MotionType.Skill, MotionStage.End, (m) => { BattleSceneFader.FadeToNormal(); }, -1);
            }

            // 主角释放魔法时不播放镜头动画。
            SceneGuide.player.motion.Unsubscribe(MotionType.Skill, MotionStage.Start, BattlePlayer.CameraAnimationWhenCastingSkill);
        }

        private void ConfigBattlePanel()
        {
            ToggleBattlePanel(true);

            // Hides the named battle-panel widgets one by one, leaving the rest of the panel
            // visible.
            SceneGuide.battlePanel.WidgetObject("main_hero").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("bottom_bg").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("partners_grid").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("candidate_panel").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("sp").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("sp_bar").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("skill_point/sp").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("upper_right/map").SetActive(false);

            GameObject energy = SceneGuide.battlePanel.WidgetObject("skill_point");
            energy.SetActive(false);

            // The object's name lets CastSkillGuide find it later with
            // WidgetObject("powerful_notify"). It is created inactive.
            GameObject powerfulNotify = new GameObject("powerful_notify", typeof(PutParticleAtFront), typeof(EffectPoint));
            powerfulNotify.transform.parent = SceneGuide.battlePanel.transform;
            powerfulNotify.transform.Reset();
            powerfulNotify.transform.position = energy.transform.position;
            powerfulNotify.SetActive(false);

            var pfs = powerfulNotify.GetComponent<PutParticleAtFront>();
            pfs.panel = SceneGuide.battlePanel.PanelObj;
            // Places the notify particles relative to the battle panel through
            // PutParticleAtFront's panel and depth.
            pfs.depth = 1;
            var ep = powerfulNotify.GetComponent<EffectPoint>();
            ep.str_effect = config.powerfulNotifyFx;

            // The panel is shown at full opacity.
            SceneGuide.battlePanel.PanelObj.alpha = 1f;
        }

        /// <summary>
        /// 逐个释放魔法。
        /// </summary>
        private IEnumerator CastSkills()
        {
            // Partner i takes its settings from skillConfigs[i-1], so the list needs at least
            // heros.Count - 1 entries.
            for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; ++i)
            {
                SkillConfig sc = config.skillConfigs[i - 1];
                Character hero = SceneGuide.battlePlayer.heros[i];

                // The hero is frozen in place, AI-less and invincible while the camera moves to
                // it.
                hero.movement.enabled = false;
                hero.controller.enabled = false;
                hero.status.SetFlag(CharacterStatus.Flag.Invincible, true);

                yield return StartCoroutine(Focusing(hero));

                if (sc.delay > 0f)
                    yield return WaitForSeconds(sc.delay, null, true);

                // Movement is turned back on before casting, but the controller stays off until
                // the skill finishes, so the AI cannot interrupt the cast.
                hero.movement.enabled = true;

                Skill skill = hero.skill.GetSkill(sc.id, 1);
                // Returns once the skill's motion is running, so the camera show below starts with
                // the cast.
                yield return StartCoroutine(CastSkill(skill, mBoss.targetObject));

                yield return StartCoroutine(ShowMotion.Play(ShowMotion.Cat.CastingSkill, hero.transform, sc.cameraStay));

                // Not awaited, so the battle cry plays while this loop waits for the skill to
                // finish.
                StartCoroutine(BattleCryUI(sc.battleCryUI));

                // 等魔法播放完
                while (skill.motionNode.watcher.state != MotionWatcher.State.Finished)
                    yield return null;

                hero.controller.enabled = true;
                hero.status.SetFlag(CharacterStatus.Flag.Invincible, false);

                // Waits delayWhenFinished before moving on to the next partner.
                yield return WaitForSeconds(sc.delayWhenFinished, null, true);
            }
        }

        /// <summary>
        /// Calls Cast every frame until it succeeds, then waits until the skill's motion watcher
        /// reports Running.
        /// </summary>
        private IEnumerator CastSkill(Skill skill, TargetObject target)
        {
            while (!skill.Cast(target, true)) yield return null;

            while (skill.motionNode.watcher.state != MotionWatcher.State.Running) yield return null;
        }

        /// <summary>
        /// Shows the story UI and waits for the length of its default Animation clip. The UI is
        /// left active afterwards.
        /// </summary>
        private IEnumerator BattleCryUI(string ui)
        {
            GameObject go = mStoryUIs[ui];
            go.SetActive(true);
            yield return WaitForSeconds(go.animation.clip.length, null, true);
        }

        /// <summary>
        /// 教授能量值消耗以及提升。
        /// </summary>
        private IEnumerator CastSkillGuide()
        {
            // Sets the player's base Critical attribute to int.MaxValue / 2, which is 1073741823.
            SceneGuide.player.attr.SetBaseAttr(Attr.Critical, int.MaxValue / 2);

            // 释放魔法提示开始时间
            ElmeroBiConfig.SendDemoBattleMotion(8);

            // 镜头聚焦主角。
            yield return StartCoroutine(Focusing(SceneGuide.player));

            // 释放魔法前伙伴的战斗呼喊。
            yield return StartCoroutine(BattleCryUI(config.battleCryBeforeCastGuide));
            CVSound.Play(config.executeCv);

            // 冻结时间
            Coroutine frzTime = SceneDirector.Director.FreezeTime(config.timeFrzSpeed, 0f);
            yield return frzTime;

            // Maximum SP and a cleared cooldown let the player's active skill be cast as soon as
            // the guide asks.
            SceneGuide.player.status.sp = int.MaxValue;
            SceneGuide.player.skill.GetSkill(Skill.Type.ActiveSkill, -1).ResetCD();

            // 1. 打开魔法释放指导的动画
            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(
                delegate (Panel panel)
                {
                    (panel as GuideAnimePanel).DemoBattleShowSkill();
                },
                false, false));

            yield return WaitForSeconds(config.skillGuideDelay, null, true);

            // 2. 等待玩家点击魔法按钮。
            using (var ci = new CastInception())
            {
                // The using block restores the skill button's original click handler once waiting
                // ends.
                yield return StartCoroutine(ci.Waiting(config.castGuideTimeout));
            }

            SceneGuide.battlePanel.WidgetObject("skill_point").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("powerful_notify").SetActive(false);

            // 3. 解除时间冻结
            StopCoroutine(frzTime);
            SceneDirector.Director.UnfreezeTime();

            // Reuses the last skill config's cameraStay for the player's cast camera.
            SkillConfig sc = config.skillConfigs[config.skillConfigs.Count - 1];
            yield return StartCoroutine(ShowMotion.Play(ShowMotion.Cat.CastingSkill, SceneGuide.player.cachedTransform, sc.cameraStay));

            // 让邪龙死去。
            if (mBoss.status.alive) mBoss.status.Suicide();
        }

        private IEnumerator Finish()
        {
            // Triggers sound effect 10032 as the wrap-up sequence begins.
            AddSfx(10032);

            // Waits delayAfterBossKilled seconds before fading the screen to black.
            yield return WaitForSeconds(config.delayAfterBossKilled, null, true);

            // 淡出画面。
            yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, 0f, null, true);

            // 记录击杀邪龙后的黑屏时间
            DemoBattleCommon.bossKilledBlackoutTime = StopWatch.Calculate("bossKilledBlackoutTime", false);

            // Undoes the camera settings that the dragon phase applied in Prepare, using the
            // values its CameraParams saved.
            sceneDirector.demoBattleDragonPhaseConfig.cameraParams.Revert();

            // 隐藏战斗面板
            SceneGuide.battlePanel.Show = false;

            // 销毁全部故事UI对象
            DestroyAllStoryUI();

            // Closes the guide animation panel along with the other UI cleared here.
            UIManager.Instance.ClosePanel<GuideAnimePanel>();

            // 战斗场景结束
            BattleSceneManager.Instance.EndBattle();

            // 发送新手战斗结束事件
            GameEvent.Fire(GameEvent.DemoBattleFinished);
        }

        /// <summary>
        /// 摄像机的锁定对象变更为当前需要指导的单位。
        /// </summary>
        private void FocusOn(ref Transform hero, ref Transform heroTarget)
        {
            // Camera callback. It hands back mFocused's focus transform, and its controller's next
            // target when one exists, otherwise null.
            hero = mFocused.focus;

            TargetObject to = mFocused.controller.nextTarget;
            heroTarget = null != to ? to.cachedTransform : null;
        }

        /// <summary>
        /// 镜头聚焦到某个教授的伙伴。
        /// </summary>
        private IEnumerator Focusing(Character target)
        {
            // Changes the camera's subject, asks it to retarget, then waits until the position
            // deviation is 0.01 or less.
            mFocused = target;
            camera.UpdateTarget();
            while (camera.positionDeviation > 0.01f)
                yield return null;
        }

        /// <summary>
        /// 静默监听主角的魔法按钮是否被点击。
        /// 点击或超时后，强制主角释放主动魔法。
        /// </summary>
        private class CastInception : System.IDisposable
        {
            /// <summary>
            /// The player's active-skill motion node. It is forced when waiting ends, whether the
            /// player clicked or not.
            /// </summary>
            private MotionNode mMotion;
            /// <summary>
            /// The skill button's previous click handler, restored in Dispose.
            /// </summary>
            private UIEventListener.VoidDelegate mSavedCallback;
            private bool mCasted;

            public CastInception()
            {
                // The original handler is saved before the replacement is installed, so Dispose
                // can put it back.
                UIEventListener ue = UIEventListener.Get(SceneGuide.battlePanel.skillBtn.anchor.gameObject);
                mSavedCallback = ue.onClick;

                var skill = SceneGuide.player.skill.GetSkill(Skill.Type.ActiveSkill, -1);
                mMotion = skill.motionNode;

                // The replacement handler only records the click. It does not cast, because
                // Waiting forces the motion afterwards.
                ue.onClick = delegate (GameObject go) { mCasted = true; };
            }

            public IEnumerator Waiting(float timeout)
            {
                // Unscaled time keeps the timeout running while Time.timeScale has been lowered.
                float time = Time.unscaledTime;

                while (Time.unscaledTime - time < timeout && !mCasted) yield return null;

                // Runs after either a click or the timeout, so the player always enters the skill
                // motion.
                SceneGuide.player.motion.DirectTransit(mMotion.index, 1f, false, null);
            }

            public void Dispose()
            {
                UIEventListener ue = UIEventListener.Get(SceneGuide.battlePanel.skillBtn.anchor.gameObject);
                // Writes the saved handler back, undoing the change made in the constructor.
                ue.onClick = mSavedCallback;
            }
        }
    }
}
