/*
 * Runs the active-skill tutorial as a chain of coroutines. Setup subscribes SecondWaveKilled to
 * the all-dead event of the rig named by config.secondWaveMsp. Play then holds the battle still
 * and turns off the cast-skill camera before running CastingSkill. CastingSkill unlocks the skill
 * button, hangs an effect and a finger prompt on it, and reroutes its click to OnCast. After the
 * tap it restores the old handler and runs InvincibleIllustrate. Play then resumes the fight and
 * waits for the second-wave flag, so Setup must have run first or that wait never ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Adam.SceneWidgets;
using static DorneLix.Adam.SceneDirectors.SceneDirector;

namespace DorneLix.Adam.SceneDirectors
{
    // 主动技能引导
    public class ActiveSkillGuide : SceneGuide
    {
        /// <summary>
        /// Tuning values read through sceneDirector.activeSkillGuideConfig. secondWaveMsp is the
        /// rig ID given to FindRig, unlockWait is the pause in seconds after unlocking, and
        /// freezeDelay, freezeSpeed and invinsibleNotifyStay drive InvincibleIllustrate.
        /// </summary>
        [Serializable]
        public class Config
        {
            public UI.GuideNoticeDialogue.Args guideNoticeDialogue;// 段落标准化
            public float unlockWait;
            public int secondWaveMsp;
            public float freezeDelay;
            public float freezeSpeed;
            public float invinsibleNotifyStay;
            public string invinsibleNotifyDict;
            public string mEffectUI;
        }

        /// <summary>
        /// Set only by OnCast. It both ignores repeated taps and ends the wait loop in
        /// CastingSkill.
        /// </summary>
        private bool mHasCasted = false;
        /// <summary>
        /// Set only by the rig callback SecondWaveKilled and polled each frame at the end of Play.
        /// </summary>
        private bool mSecondWaveKilled = false;

        /// <summary>
        /// Both instances are parented under the skill button anchor and destroyed once the skill
        /// has been cast.
        /// </summary>
        private GameObject mConstantEffect = null;
        private GameObject guideFinger = null;

        /// <summary>
        /// Read from sceneDirector on every access rather than cached.
        /// </summary>
        private Config config
        {
            get
            {
                return sceneDirector.activeSkillGuideConfig;
            }
        }

        public override bool enableTouchInput
        {
            get
            {
                return false;
            }
        }

        public override bool enableCameraSystem
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// FindRig's result is used without a null check, so secondWaveMsp must name an existing
        /// rig.
        /// </summary>
        public override void Setup(params object[] p)
        {
            // 注册下一波怪物死亡回调
            Rig rig = SceneWidgetManager.Instance.root.FindRig(config.secondWaveMsp);
            rig.InternalSubscribe(Rig.Event.OnGroupMonstersAllDead, SecondWaveKilled, 1);
        }

        public override IEnumerator Play()
        {
            SceneGuide.disablePauseBtn = true;
            SceneGuide.enableFreeGuide = false;
            BattleTimeManager.Instance.pauseTimers = true;
            BattlefieldManager.Instance.Peace(true);

            // 由于这段引导时序比较紧，需要避免主角释放技能时摄像机暂停锁定
            bool castSkillCamera = ShareGlobal.disk_share_global_.cast_skill_camera;
            ShareGlobal.disk_share_global_.cast_skill_camera = false;

            // Returns only after the player has tapped the skill and the invincibility
            // illustration has finished.
            yield return StartCoroutine(CastingSkill(config.unlockWait));

            // Peace is lifted only now, so the second wave can be fought and its all-dead event
            // can fire.
            BattlefieldManager.Instance.Peace(false);
            SceneGuide.enableFreeGuide = true;

            while (!mSecondWaveKilled)
            {
                yield return null;
            }

            // Closes the notice frame opened with a stay of -1 in InvincibleIllustrate.
            // CastingSkill has already closed it once.
            GuideNoticeFrame.Close();
            SceneGuide.disablePauseBtn = false;
            BattleTimeManager.Instance.pauseTimers = false;
            ShareGlobal.disk_share_global_.cast_skill_camera = castSkillCamera;
        }


        /// <summary>
        /// 成为无敌时的搭配技能的示范伴随剧情
        /// </summary>
        protected IEnumerator CastingSkill(float unlockWait)
        {
            // 解开技能锁
            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(
                (panel) => { ((GuideAnimePanel)panel).UnlockSkill(); }));

            // Gives the unlock a moment before the effect and the finger prompt load.
            yield return WaitForSeconds(unlockWait);

            // 效果
            yield return StartCoroutine(ResourceManager.LoadAsset("Prefabs_Effect/effect_UI@zhudongjineng_vfx"
            , ResourceManager.AssetType.Effect,
            (path, retObj) =>
            {
                // Created inside the load callback, so mConstantEffect stays null if the callback
                // never runs. The null checks after the cast depend on this.
                mConstantEffect = UICommon.InstantiatePrefabToHolder(retObj as GameObject,
                    SceneGuide.battlePanel.skillBtn.anchor.transform, 1f, 0, 0);
                mConstantEffect.transform.Reset();
            }));

            // 手
            yield return StartCoroutine(ResourceManager.LoadAsset("Story/animation_story_common_dianjizhiyin"
                    , ResourceManager.AssetType.UI,
                (path, retObj) =>
                {
                    guideFinger = UICommon.InstantiatePrefabToHolder(retObj as GameObject,
                        SceneGuide.battlePanel.skillBtn.anchor.transform, 1f, 0, 0);
                    guideFinger.transform.Reset();
                }));

            // 监听主动技能按钮	
            GameObject go = SceneGuide.battlePanel.skillBtn.anchor.gameObject;
            // The existing onClick is kept so it can be put back after the cast. Until then taps
            // reach OnCast instead.
            UIEventListener listener = UIEventListener.Get(go);
            UIEventListener.VoidDelegate onClick = listener.onClick;
            listener.onClick = OnCast;

            // 提示
            InputSystem.enabled = true;
            // The dialogue is left open while waiting and is closed explicitly once the skill has
            // been cast.
            yield return StartCoroutine(DorneLix.UI.GuideNoticeDialogue.Play(
                config.guideNoticeDialogue, false));

            // 待角色放技能
            while (!mHasCasted)
            {
                yield return null;
            }

            // Removes both prompts only if their loads produced an instance.
            if (mConstantEffect != null) { ResourceManager.DestroyResource(mConstantEffect, false); }
            if (guideFinger != null) { ResourceManager.DestroyResource(guideFinger, false); }
            GuideNoticeDialogue.Close(false);

            // 还原现场
            listener.onClick = onClick;

            // 无敌状态示意，收尾
            yield return StartCoroutine(InvincibleIllustrate());
            GuideNoticeFrame.Close();
        }

        /// <summary>
        /// Casts the active skill with a null target on the first tap only. Later taps see
        /// mHasCasted and do nothing.
        /// </summary>
        private void OnCast(UnityEngine.GameObject go)
        {
            if (!mHasCasted)
            {
                mHasCasted = true;
                SceneGuide.player.skill.GetSkill(Skill.Type.ActiveSkill).Cast(null, true);
            }
        }

        /// <summary>
        /// 无敌状态示意
        /// </summary>
        private IEnumerator InvincibleIllustrate()
        {
            // Opened with a stay of -1 and closed afterwards by CastingSkill.
            GuideNoticeFrame.Open(config.invinsibleNotifyDict, -1);
            yield return WaitForSeconds(config.freezeDelay);

            // A freezeSpeed of 0 or less skips the slow-down, so the notice only waits
            // freezeDelay. For example, freezeDelay 0.5, freezeSpeed 0.2 and stay 2 freeze time
            // after 0.5 s, hold it for 2 s, then unfreeze.
            if (config.freezeSpeed > 0f)
            {
                yield return Director.FreezeTime(config.freezeSpeed, 0f);
                yield return WaitForSeconds(config.invinsibleNotifyStay);
                Director.UnfreezeTime();
            }
        }

        /// <summary>
        /// Signature matches the rig subscription; it only raises the flag that Play polls.
        /// </summary>
        private void SecondWaveKilled(Rig sourceRig, Rig.Event e, params object[] p)
        {
            mSecondWaveKilled = true;
        }
    }
}
