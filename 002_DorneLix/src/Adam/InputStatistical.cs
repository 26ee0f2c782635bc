/*
 * Counts player inputs and the actions that actually ran during a battle, and copies them into the
 * battle statistics message. Awake and OnDestroy maintain the static Instance. OnPlayerSpawned
 * clears the counters and subscribes to each hero's motion starts and QTE prompts. The input
 * counters are public and written only from outside this class, apart from Clear. Update
 * accumulates time spent with the battle delegate active, and Report turns that time into a share
 * of the battle time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam.Motion;

namespace DorneLix.Adam
{
    public class InputStatistical : MonoBehaviour
    {
        public int comboInput;

        public int swipeInput;
        public int swipeSkillExecuted;

        public int chargeAttackInput;
        public int chargeAttackExecuted;

        public int activeSkillInput;
        public int activeSkillExecuted;

        public int switchHeroInput;
        public int switchHeroExecuted;

        /// <summary>
        /// One slot per call level: index is level − 1, so levels 1 to 3.
        /// </summary>
        public int[] callAsstExecuted = new int[3];

        public int qtePrompt;
        public int qteExecuted;

        float mDelegateTimer;

        public static InputStatistical Instance { get; private set; }

        void Awake()
        {
            Instance = this;
        }

        void OnDestroy()
        {
            Instance = null;
        }

        /// <summary>
        /// Delegate time counts only in the Battle phase, with the battle timers not paused and the
        /// delegate turned on.
        /// </summary>
        void Update()
        {
            BattlefieldManager bm = BattlefieldManager.Instance;
            if (null != bm && bm.battlePhase == BattlefieldManager.BattlePhase.Battle && 
                BattleTimeManager.Instance.pauseTimers == false && bm.battleDelegate.state)
            {
                mDelegateTimer += Time.deltaTime;
            }
        }

        #region API
        /// <summary>
        /// 每当有召唤队长执行时，请调用此方法
        /// </summary>
        /// <param name="level"></param>
        public void IncCallAsstExecuted(int level)
        {
            // Out-of-range levels, such as 0 or 4, are logged as errors and counted nowhere.
            int index = level - 1;
            if (index >= 0 && index < (callAsstExecuted.Length))
            {
                callAsstExecuted[index]++;
            }
            else
            {
                Debug.LogError(String.Format("invalid call asst level for statistical, level:" + level));
            }
        }

        /// <summary>
        /// Clears first, so each player spawn starts the counts from zero before the per-hero
        /// subscriptions are added.
        /// </summary>
        public void OnPlayerSpawned()
        {
            Clear();

            List<Character> heros = BattlefieldManager.Instance.player.mine.heros;
            for (int i = 0; i < heros.Count; i++)
            {
                Character hero = heros[i];

                hero.motion.Subscribe(MotionType.Swipe, MotionStage.Start, delegate (MotionNode m) {
                    swipeSkillExecuted++;
                });
                hero.motion.Subscribe(MotionType.ChargeAttack, MotionStage.Start, delegate(MotionNode m) {
                    chargeAttackExecuted++;
                });

                hero.motion.Subscribe(MotionType.SwitchIn, MotionStage.Start, delegate (MotionNode m) {
                    switchHeroExecuted++;
                });

                hero.motion.Subscribe(MotionType.QTE, MotionStage.Start, delegate (MotionNode m) {
                    qteExecuted++;
                });

                // Skill starts of every kind arrive here; IncActiveSkillExecuted keeps only active
                // skills.
                hero.motion.Subscribe(MotionType.Skill, MotionStage.Start, IncActiveSkillExecuted);

                hero.events.Subscribe(CharacterEvents.Event.OnQtePrompt, delegate (TargetObject t, int[] p) {
                    qtePrompt++;
                });
            }
        }
        
        /// <summary>
        /// The call-assist counts are appended to call_asst_executed, three entries per call. The
        /// delegate share is elapsed delegate time over battle time, e.g. 30 s of 120 s gives 0.25.
        /// </summary>
        public void Report(proto.BattleStatisticalData bsd)
        {
            bsd.combo_input = comboInput;

            bsd.swipe_input = swipeInput;
            bsd.swipe_skill_executed = swipeSkillExecuted;
            
            bsd.charge_attack_input = chargeAttackInput;
            bsd.charge_skill_num = chargeAttackExecuted;
            
            bsd.active_skill_input = activeSkillInput;
            bsd.active_skill_num = activeSkillExecuted;
            
            bsd.switch_hero_input = switchHeroInput;
            bsd.switch_hero_executed = switchHeroExecuted;

            bsd.qte_prompt = qtePrompt;
            bsd.qte_executed = qteExecuted;

            for (int i = 0; i < callAsstExecuted.Length; i++)
            {
                bsd.call_asst_executed.Add(callAsstExecuted[i]);
            }

            bsd.delegate_time_proportion = mDelegateTimer / BattleTimeManager.Instance.battleTime;
        }

        public void Clear()
        {
            comboInput = 0;

            swipeInput = 0;
            swipeSkillExecuted = 0;

            chargeAttackInput = 0;
            chargeAttackExecuted = 0;

            activeSkillInput = 0;
            activeSkillExecuted = 0;

            switchHeroInput = 0;
            switchHeroExecuted = 0;

            qtePrompt = 0;
            qteExecuted = 0;

            // Zeroes the slots in place, so the array keeps its three entries for Report.
            Array.Clear(callAsstExecuted, 0, callAsstExecuted.Length);

            mDelegateTimer = 0f;
        }
        #endregion

        #region Private
        void IncActiveSkillExecuted(DorneLix.Adam.Motion.MotionNode m)
        {
            if (null != m.skill && m.skill.type == Skill.Type.ActiveSkill)
            {
                activeSkillExecuted++;
            }
        }
        #endregion
    }
}
