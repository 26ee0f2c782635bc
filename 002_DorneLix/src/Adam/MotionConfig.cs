/*
 * Implements skills that run one motion node chain and measure cooldown by time. InstantSkill maps
 * a skill type to a motion type in its constructor. Init builds the nodes from the growth record
 * and stamps the time whenever a motion node owned by this skill starts. Cast compares the elapsed
 * time with cd, activates the motion and fires the cast event that matches the motion type, and
 * the damage, speed, hit and end members choose an attribute or event by that same motion type.
 * SwipeSkill uses the Swipe motion, hooks controller input in Init and casts with the input
 * direction passed as a motion parameter.
 */
using UnityEngine;
using System;
using DorneLix.Adam;
using DorneLix.Adam.Motion;

namespace DorneLix.Adam
{
    public class InstantSkill : Skill
    {
        /// <summary>
        /// Stays Num until a constructor sets it; Init, Cast and the factor and event properties
        /// all branch on it.
        /// </summary>
        protected MotionType motionType = MotionType.Num;

        /// <summary>
        /// Starts far in the past so the first Cast clears the cooldown check whenever cd is below
        /// the elapsed time: at time 0 with cd 5, 0 − (−1000) = 1000 ≥ 5.
        /// </summary>
        float mCastTimestamp = -1000f;

        /// <summary>
        /// Active, assist and buff skills share the Skill motion type, and QTE uses its own; any
        /// other type throws.
        /// </summary>
        public InstantSkill(Type type)
        {
            if (type == Type.ActiveSkill || type == Type.AsstSkill || type == Type.BufSkill)
                motionType = MotionType.Skill;
            else if (type == Type.QTE)
                motionType = MotionType.QTE;
            else
                throw new Exception(
                    string.Format("invalid Skill.Type({0}) for InstantSkill.ctor(Type)", type));
        }

        protected InstantSkill(MotionType motionType)
        {
            this.motionType = motionType;
        }

        public override void Init()
        {
            CreateNodeFromTable(motionType, mGrowthRecord.motion_id);
            // The timestamp is taken when a motion of this skill's type starts whose node belongs to this skill.
            character.motion.Subscribe(motionType, MotionStage.Start, (node) =>
            {
                if (node.skill == this)
                    mCastTimestamp = BattleUpdater.time;
            }, -1);
        }

        /// <summary>
        /// Refused while fewer than cd seconds have passed since the last start, so with cd 4 and a
        /// start at time 10, casts are blocked until time 14. Only the motion start callback moves
        /// the timestamp, so the cooldown does not begin until the node actually starts.
        /// </summary>
        public override bool Cast(TargetObject target = null, bool force = false)
        {
            if (BattleUpdater.time - mCastTimestamp < cd)
                return false;

            bool b = ActivateMotion(target, force);
            if (b)
            {
                if (motionType == MotionType.Skill)
                {
                    character.events.Fire(CharacterEvents.Event.OnInstantSkillCast, target, id, level);
                }
                else if (motionType == MotionType.QTE)
                {
                    character.events.Fire(CharacterEvents.Event.OnQteCast, target, id, level);
                }
                else if (motionType == MotionType.Swipe)
                {
                    character.events.Fire(CharacterEvents.Event.OnShieldAttackCast, target, id, level);
                }
            }
            return b;
        }

        public override float cd
        {
            get
            {
                // A non-negative table cd is offset by the blackboard's cdMod value, so 5 plus −1
                // gives 4; a negative table cd is returned unmodified.
                if (mGrowthRecord.cd >= 0f)
                {
                    var value = skillSystem.blackboard[SkillEVarName.cdMod].FloatValue(1, 0f);
                    return mGrowthRecord.cd + value;
                }
                else
                    return mGrowthRecord.cd;
            }
        }

        public override float cdTimer
        {
            // Time since this skill's motion last started; Skill.cdOk and cdProgress read it.
            get { return BattleUpdater.time - mCastTimestamp; }
        }

        public override void ResetCD()
        {
            // Restores the far-past timestamp, so cdTimer becomes large and the next Cast is not
            // held back by cooldown.
            mCastTimestamp = -1000f;
        }

        public override float damageFactor
        {
            get
            {
                // Any motion type other than Skill, QTE and Swipe falls through to a factor of 1.
                if (motionType == MotionType.Skill)
                    return character.attr.GetFloatAttr(Attr.InstantSkillDamageFactor);
                else if (motionType == MotionType.QTE)
                    return character.attr.GetFloatAttr(Attr.QTEDamageFactor);
                else if (motionType == MotionType.Swipe)
                    return character.attr.GetFloatAttr(Attr.SwipeSkillDamageFactor);

                return 1f;
            }
        }

        public override float speedFactor
        {
            get
            {
                if (motionType == MotionType.Skill)
                    return character.attr.GetFloatAttr(Attr.InstantSkillSpeedFactor);
                else if (motionType == MotionType.QTE)
                    return character.attr.GetFloatAttr(Attr.QTESpeedFactor);
                else if (motionType == MotionType.Swipe)
                    return character.attr.GetFloatAttr(Attr.SwipeSkillSpeedFactor);

                return 1f;
            }
        }

        public override CharacterEvents.Event hitEvent
        {
            get
            {
                // Other motion types report None.
                if (motionType == MotionType.Skill)
                    return CharacterEvents.Event.OnInstantSkillHit;
                else if (motionType == MotionType.QTE)
                    return CharacterEvents.Event.OnQteHit;
                else if (motionType == MotionType.Swipe)
                    return CharacterEvents.Event.OnShieldAttackHit;

                return CharacterEvents.Event.None;
            }
        }

        public override CharacterEvents.Event endEvent
        {
            get
            {
                if (motionType == MotionType.Skill)
                    return CharacterEvents.Event.OnInstantSkillEnd;
                else if (motionType == MotionType.QTE)
                    return CharacterEvents.Event.OnQteEnd;
                else if (motionType == MotionType.Swipe)
                    return CharacterEvents.Event.OnShieldAttackEnd;

                return CharacterEvents.Event.None;
            }
        }

        /// <summary>
        /// A parameterless wrapper so the controller subscription can cast with the default target
        /// and without force.
        /// </summary>
        protected void ControllerCast()
        {
            Cast();
        }
    }

    /// <summary>
    /// Uses the protected constructor to set MotionType.Swipe, which the public constructor would
    /// reject with an exception.
    /// </summary>
    public class SwipeSkill : InstantSkill
    {
        public SwipeSkill() : base(MotionType.Swipe)
        {
        }

        public override void Init()
        {
            base.Init();

            // Controller input for the Swipe motion type calls ControllerCast and so reaches this
            // class's Cast.
            character.controller.Subscribe(motionType, ControllerCast);
        }

        /// <summary>
        /// Does not call InstantSkill.Cast, so this path has no cooldown check and fires no cast
        /// event. The input direction is read at cast time and handed to the motion node as a
        /// parameter.
        /// </summary>
        public override bool Cast(TargetObject target = null, bool force = false)
        {
            if (ActivateTest(force))
            {
                var parameters = Motion.Parameter.Alloc();
                parameters.Add(Motion.ParameterName.inputDirection, character.controller.inputFrame.direction);

                return ActivateMotion(target, false, parameters);
            }
            else
                return false;
        }
    }
}
