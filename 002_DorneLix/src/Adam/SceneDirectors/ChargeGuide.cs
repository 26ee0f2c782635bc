/*
 * Charge-attack tutorial. The guide dialogue plays in peace, then input and battle timers freeze
 * and the hero is placed at the configured position and rotation. GuideAnimePanel shows its charge
 * guide, and Play waits until the panel hides. It then waits for a monster at config.monsterRigID
 * and casts the hero's ChargeAttack at it automatically. Once the hero's motion leaves
 * ChargeAttack, combat, input, the pause button and timers return, and the finish notice opens.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using table;

using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Adam.Motion;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.SceneDirectors;

namespace DorneLix.Adam.SceneDirectors
{
    public class ChargeGuide : SceneGuide
    {
        /// <summary>
        /// 充能引导配置参数
        /// </summary>
        [Serializable]
        public class ChargeConfig
        {
            /// <summary>
            /// heroPos and rotation are the world position and Euler angles given to the hero.
            /// noticeDelayTime is passed as the second argument of GuideNoticeFrame.Open.
            /// </summary>
            public GuideNoticeDialogue.Args chargeGuide;
            public string finishNotice;
            public int monsterRigID;
            public Vector3 heroPos = new Vector3(60, 0.1f, 42);
            public Vector3 rotation = new Vector3(0, 65.6f, 0);
            public float noticeDelayTime = 3;
        }

        /// <summary>
        /// Exposed through skipPlaying.
        /// </summary>
        private bool mSkip;
        private Coroutine mSwitchHero;

        private ChargeConfig config
        {
            get
            {
                return sceneDirector.chargeConfig;
            }
        }

        public override bool skipPlaying
        {
            get
            {
                return mSkip;
            }
        }

        /// <summary>
        /// 是否允许摄像机控制
        /// </summary>
        public override bool enableCameraSystem
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Nothing to prepare, because Play polls the spawnpoint instead of subscribing to rig
        /// events.
        /// </summary>
        public override void Setup(params object[] p)
        {
            
        }

        public override IEnumerator Play()
        {
            SceneGuide.disablePauseBtn = true;
            SceneGuide.battlefield.Peace(true);

            yield return StartCoroutine(GuideNoticeDialogue.Play(
                config.chargeGuide, true));

            InputSystem.enabled = false;
            BattleTimeManager.Instance.pauseTimers = true;
             
            SceneGuide.player.indicator.ShowStatusBar();

            player.transform.position = config.heroPos;
            player.transform.eulerAngles = config.rotation;
            

            GuideAnimePanel panel = null;
            // The panel is assigned in the callback. Yielding the fetch first ensures panel is set
            // before ShowChargeGuide is called on it.
            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(
                (p) => { panel = (GuideAnimePanel)p; }));
            yield return StartCoroutine(panel.ShowChargeGuide());

            // 待气泡
            while (panel.Show)
            {
                yield return null;
            }

            // 生成怪物，制造替身
            var spawPoint = FindMonsterSpawnpoint(config.monsterRigID);
            // Polled each frame until the spawnpoint holds its first monster.
            while (0 == spawPoint.monsters.Count)
            {
                yield return null;
            }
            Character monster = spawPoint.monsters[0];

            
            // 施放充能技能
            Skill skill = SceneGuide.player.skill.GetSkill(Skill.Type.ChargeAttack);
            // Skipped when the hero has no charge skill, in which case the next loop ends at once
            // unless the current motion is already ChargeAttack.
            if (skill != null) { skill.Cast(monster.targetObject, false); }

            // 待技能施放完毕
            while (DorneLix.Adam.Motion.MotionType.ChargeAttack == SceneGuide.player.motion.currentNode.motionType)
            {
                yield return null;
            }

            SceneGuide.battlefield.Peace(false);
            InputSystem.enabled = true;
            SceneGuide.disablePauseBtn = false;
            BattleTimeManager.Instance.pauseTimers = false;
            // For example, a noticeDelayTime of 3 passes 3 as the frame's stay time.
            GuideNoticeFrame.Open(config.finishNotice, config.noticeDelayTime);

        }

        /// <summary>
        /// Starts SwitchHero on the last chargeGuide paragraph and keeps its handle in mSwitchHero.
        /// </summary>
        private void GuidePhase(int index)
        {
            if (index == (config.chargeGuide.contents.Length - 1))
            {
                mSwitchHero = StartCoroutine(SwitchHero());
            }
        }

        /// <summary>
        /// Does nothing if the hero is already Land class or no Land hero exists. Otherwise it
        /// switches to the first Land hero in list order and waits while that hero's motion is
        /// SwitchIn.
        /// </summary>
        private IEnumerator SwitchHero()
        {
            if (SceneGuide.player.attr.heroClass != HeroClass.HeroClassType_Land)
            {
                for (int i = 0; i < SceneGuide.battlePlayer.heros.Count; i++)
                {
                    if (SceneGuide.battlePlayer.heros[i].attr.heroClass == HeroClass.HeroClassType_Land)
                    {
                        SceneGuide.battlePlayer.SwitchHeroTo(i);
                        while (SceneGuide.battlePlayer.hero.motion.type == DorneLix.Adam.Motion.MotionType.SwitchIn)
                        {
                            yield return null;
                        }
                        break;
                    }
                }
            }
        }
    }
}
