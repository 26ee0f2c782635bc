/*
 * One stage of a charge attack. Init builds the stage's motion node, reads its charge duration for
 * the system's charge level, and registers with the shared charge timer. It also requests the
 * next-level charge skill when the charge level exceeds this stage's level, and subscribes
 * ControllerCast to ChargeAttack input. On that input, only the instance whose level matches the
 * timer's level casts.
 */
using System;
using DorneLix.Adam.Motion;
using UnityEngine;

namespace DorneLix.Adam
{
    public class ChargeAttackSkill : Skill
    {
        public ChargeAttackSkill()
        {

        }

        public override void Init()
        {
            CreateNodeFromTable(MotionType.ChargeAttack, mGrowthRecord.motion_id);

            // The index is the charge level minus one, kept inside the list. With chargeLevel 3
            // and two parameters, Clamp(2,0,1) gives 1; chargeLevel 0 gives 0. Invariant culture
            // makes a value like 1.5 parse in any locale.
            int iParameter = Mathf.Clamp(skillSystem.chargeLevel - 1, 0, mGrowthRecord.parameters.Count-1);
            chargeTime = Convert.ToSingle(mGrowthRecord.parameters[iParameter], System.Globalization.CultureInfo.InvariantCulture);
            skillSystem.chargeTimer.Add (this);
            // A null result from Create is only logged, and this stage still finishes
            // initialising.
            if (skillSystem.chargeLevel > mGrowthRecord.level && skillSystem.Create(mRecord.id, mGrowthRecord.level + 1, character) == null)
            {
                Debug.LogError(string.Format("character({0}) doesn't obtain a charge skill of level {1}",
                    character.tableId, mGrowthRecord.level + 1));
            }
            character.controller.Subscribe(MotionType.ChargeAttack, ControllerCast);
        }

        public float chargeTime
        {
            get;
            private set;
        }

		/// <summary>
		/// When SP is short, the SP indicator is shown. When activation fails, the method returns
		/// false with no indicator. On success, the level goes into CastingChargeLevel and is
		/// passed along with the cast event.
		/// </summary>
		public override bool Cast (TargetObject target = null, bool force = false)
		{
            if (enoughSp)
            {
                if (ActivateMotion(target, force))
                {
                    character.attr.SetBaseAttr(Attr.CastingChargeLevel, level);
                    character.events.Fire(CharacterEvents.Event.OnChargeAttackCast, target, new int[] {level});
                    return true;
                }
            }
            else
            {
                character.indicator.InsufficientSP();
            }

            return false;
		}

        public override float damageFactor
        {
            get
            {
                return character.attr.GetFloatAttr(Attr.ChargeAttackDamageFactor);
            }
        }

        public override float speedFactor
        {
            get
            {
                return character.attr.GetFloatAttr(Attr.ChargeAttackSpeedFactor);
            }
        }

        public override CharacterEvents.Event hitEvent
        {
            get
            {
                return CharacterEvents.Event.OnChargeAttackHit;
            }
        }

        public override CharacterEvents.Event endEvent
        {
            get
            {
                return CharacterEvents.Event.OnChargeAttackEnd;
            }
        }


        void ControllerCast()
        {
            // Every initialised stage receives this callback, so only the matching level casts. A
            // timer level of 0 instead cancels any Charge or ChargeMove motion still playing.
            if (level == skillSystem.chargeTimer.level)
            {
                Cast();
            }
            else if(0 == skillSystem.chargeTimer.level)//意味着释放的时候已经不满足条件了,更新动作
            {
                MotionNode node = character.motion.currentNode;
                if (null != node)
                {
                    if (MotionType.Charge == node.motionType || MotionType.ChargeMove == node.motionType)
                    {
                        character.motion.CancelMotion(false);
                    }
                }
            }
        }        
    }    
}
