/*
 * Scripted second rolling stage. The player's motion is cancelled, invincibility and swipe are
 * turned on, the screen darkens and the story UI is preloaded. A monster then spawns at rigID, is
 * moved onto the player, flashes red and casts skillID. The dialogue's callback shows the swipe
 * illustration at paragraph 1. After freezeTime seconds, time freezes at freezeSpeed, and after
 * rollOpDelay more the roll input is awaited. Everything is then undone, the after-notice shows
 * for noticeDelayTime, and the story UIs are destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.BattleLogic;
using static DorneLix.Adam.SceneDirectors.SceneDirector;

namespace DorneLix.Adam.SceneDirectors
{
    /// <summary>
    /// 滚动引导的第2阶段：怪物诞生时，玩家不能操作，只能看剧情
    /// </summary>
    public class RollGuide2 : SceneGuide
    {
        [Serializable]
        public class Config
        {
            /// <summary>
            /// uiPrefabName is preloaded from prefabGropPath and looked up by the same name in
            /// showRollGuide.
            /// </summary>
            public GuideNoticeDialogue.Args guideNoticeDialogue;	// 段落标准化
            public string afterNotice;

            public float freezeTime = 1.5f;
            public float freezeSpeed = 2.5f;
            public float rollOpDelay = 2.0f;	// 出现滚动按钮的延迟时间
            public int rigID = 4;
            public int skillID = 1801;
            public string uiPrefabName = "animation_xinshouyindao_zuoyoufangun";
            public string prefabGropPath = "GroupGuideTouch";
            public float noticeDelayTime = 3;   // noticeframe停留时间
        }

        private bool mIllustateFinished = false;

        private Config config
        {
            get
            {
                return sceneDirector.rollGuide2Config;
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

        public override IEnumerator Play()
        {
            SceneGuide.player.motion.CancelMotion(true);

            // Set before the monster spawns and cleared only after the roll input has been
            // detected.
            SceneGuide.player.status.SetFlag(CharacterStatus.Flag.Invincible, true);

            Skill swipe = SceneGuide.player.skill.GetSkill(Skill.Type.Swipe, -1);
            swipe.enabled = true;

            BattleSceneFader.FadeToDark();

            yield return StartCoroutine(PreloadStoryUIs(config.prefabGropPath, new String[] { config.uiPrefabName }));

            var msp = FindMonsterSpawnpoint(config.rigID);
            // monsters[0] is read right after, with no wait, so Spawn itself must fill the list.
            msp.Spawn(0, null);

            Character monster = msp.monsters[0];

            // The offset from monster to player; moving by it carries the monster toward the
            // player's position. For example, player (10,0,5) and monster (14,0,5) give (-4,0,0).
            Vector3 move = SceneGuide.player.cachedTransform.position - monster.cachedTransform.position;
            monster.movement.controller.Move(move);

            monster.effects.Twinkle(CharacterEffects.TwinkleColor.Red);

            // Cast only when the monster has this skill at level 1.
            Skill skill = monster.skill.GetSkill(config.skillID, 1);
            if (skill != null) { skill.Cast(null, false); }

            // Left open with false; it is closed after time is unfrozen.
            yield return StartCoroutine(GuideNoticeDialogue.Play(config.guideNoticeDialogue, false, showRollGuide));

            yield return WaitForSeconds(config.freezeTime);

            yield return Director.FreezeTime(config.freezeSpeed, 0f);

            yield return WaitForSeconds(config.rollOpDelay);

            yield return StartCoroutine(DetectRollInput(15f));

            UIManager.Instance.ClosePanel<GuideAnimePanel>();

            Director.UnfreezeTime();
            SceneGuide.player.status.SetFlag(CharacterStatus.Flag.Invincible, false);

            BattleSceneFader.FadeToNormal();

            GuideNoticeDialogue.Close(false);
            GuideNoticeFrame.Open(config.afterNotice, config.noticeDelayTime);

            DestroyAllStoryUI();
        }

        /// <summary>
        /// On the second paragraph (index 1), it activates the preloaded illustration; a missing
        /// one is skipped.
        /// </summary>
        private void showRollGuide(int index)
        {
            if (index == 1)
            {
                GameObject illustrate = StoryUI(config.uiPrefabName);
                if (null != illustrate)
                {
                    illustrate.SetActive(true);
                    mIllustateFinished = true;
                }
            }
        }
    }
}
