/*
 * Abstract base for character skills; it holds their table records, SP cost, cooldown view and
 * effect groups. Instantiate picks the subclass for a skill type, and the record overload then
 * attaches the character and records and ORs every effect's target relation into targetRelation.
 * Subclasses build their motion nodes through CreateNodeFromTable, which stores the first node's
 * index. They start those nodes through ActivateMotion once ActivateTest has checked enablement,
 * SP and whether the motion may transition. Hit and end notifications fire the subclass's own
 * event first and the generic attack event after it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Packet;
using DorneLix.Adam.Motion;

namespace DorneLix.Adam
{
    public abstract class Skill : ICastable
    {
        public enum Type
        {
            Combo,
            ChargeAttack,
            ActiveSkill,
            AsstSkill,
            BufSkill,
            Swipe,
            QTE,
            Count,
        }

        public int queryIndex { get; set; }
        public int id { get { return mRecord.id; } }
        public int level { get { return mGrowthRecord.level; } }
        public string name { get { return mRecord.name; } }
        public int tableKey { get { return TableMetaInfo.BattleSkillGrowthMeta.get_map_key(mGrowthRecord.id, mGrowthRecord.level); } }
        public int targetRelation { get; private set; }

        public Character character { get; private set; }

        protected int mMotionIndex;
        protected table.BattleSkillRecord mRecord;
        protected table.BattleSkillGrowthRecord mGrowthRecord;

        protected SkillEffectQueryer.Helper mEffectQueryer;

        #region 技能属性相关
        public abstract float damageFactor { get; }
        public abstract float speedFactor { get; }
        public float eleDamageFactor { get { return mGrowthRecord.element_damage_factor; } }
        public bool eleDamageSwitch { get { return 0 != mGrowthRecord.element_damage_switch; } }
        public abstract CharacterEvents.Event hitEvent { get; }
        public abstract CharacterEvents.Event endEvent { get; }

        public SkillSystem skillSystem { get { return character.skill; } }
        public ControllerBase controller { get { return character.controller.controller; } }
        /// <summary>
        /// Resolves to the first node created by CreateNodeFromTable, so it is only meaningful
        /// after Init.
        /// </summary>
        public MotionNode motionNode { get { return character.motion.nodes[mMotionIndex]; } }

        public int effectLength { get { return mEffectQueryer.length; } }
        #endregion

        #region 技能类型
        public Type type { get; private set; }
        #endregion

        public string icon
        {
            get { return mRecord.icon; }
        }

        public bool enabled { get; set; }

        #region 技能释放相关
        public abstract bool Cast(TargetObject target = null, bool force = false);

        public bool requireSp { get { return mGrowthRecord.sp > 0; } }
        public int consumeSP { get { return mGrowthRecord.sp; } }
        /// <summary>
        /// Integer division, so 2500 SP shows as "2".
        /// </summary>
        public string consumeSPText { get { return (consumeSP / 1000).ToString(); } }
        /// <summary>
        /// A skill with no SP cost always passes.
        /// </summary>
        public bool enoughSp { get { return !requireSp || (character.status.sp >= consumeSP); } }

        public float damageReviseRate { get { return mGrowthRecord.damage_revise_rate; } }

        public virtual float cd { get { return -1f; } }
        public virtual float cdTimer { get { return 0f; } }
        /// <summary>
        /// With the base cd of −1 and timer of 0, this is always true.
        /// </summary>
        public bool cdOk { get { return cdTimer >= cd; } }
        /// <summary>
        /// A cd of zero or less reports full progress; with cd 4 and 1 second elapsed it gives
        /// 0.25, and it is clamped to 1 once the elapsed time passes cd.
        /// </summary>
        public float cdProgress { get { return cd > 0f ? Mathf.Clamp01(cdTimer / cd) : 1f; } }
        public virtual void ResetCD()
        {

        }

        public void ConsumeSp()
        {
            if (requireSp)
                character.status.DecSp(consumeSP);
        }
        #endregion

        protected Skill()
        {
        }

        /// <summary>
        /// Active, assist, buff and QTE types share InstantSkill; Count or any unlisted value
        /// throws.
        /// </summary>
        public static Skill Instantiate(Type type)
        {
            Skill skill = null;

            switch (type)
            {
                case Type.Combo:
                    skill = new ComboSkill();
                    break;

                case Type.ChargeAttack:
                    skill = new ChargeAttackSkill();
                    break;

                case Type.ActiveSkill:
                case Type.AsstSkill:
                case Type.BufSkill:
                case Type.QTE:
                    skill = new InstantSkill(type);
                    break;

                case Type.Swipe:
                    skill = new SwipeSkill();
                    break;

                default:
                    throw new Exception("unsupport skill type => " + type);
            }
            skill.type = type;
            return skill;
        }

        public static Skill Instantiate(
            table.BattleSkillRecord record,
            table.BattleSkillGrowthRecord growth_record,
            Character character)
        {
            var s = Instantiate(DorneLix.Util.EnumCvt<Type>.Get(record.type, false));
            s.character = character;
            s.mRecord = record;
            s.mGrowthRecord = growth_record;
            // Starts at None and collects every effect's relation bits, so effects with Hostile
            // and Friendly give Hostile | Friendly.
            s.targetRelation = Relation.None;

            // Query throws when the id and level have no growth record or the effect data is
            // malformed, so instantiation fails along with it.
            s.mEffectQueryer = SkillEffectQueryer.Query(s.id, s.level);
            for (int i = 0; i < s.mEffectQueryer.length; i++)
            {
                var e = s.mEffectQueryer.Iterator(i);
                while (e.MoveNext())
                {
                    int eid = e.Current.eid;
                    s.targetRelation |= DorneLix.Adam.SkillEffect.EffectBase.TargetRelation(eid);
                }
            }
            return s;
        }

        public SkillEffectQueryer.Iterator EffectIterator(int index)
        {
            // Indices past the last group are clamped to it, so index 5 with three groups reads
            // group 2.
            index = index < mEffectQueryer.length ? index : mEffectQueryer.length - 1;
            return mEffectQueryer.Iterator(index);
        }

        public void FireOnHitEvent(TargetObject target, float totalDamage)
        {
            character.events.Fire(hitEvent, target, level);
            // The generic hit event carries the damage truncated to an int, so 12.9 becomes 12.
            character.events.Fire(CharacterEvents.Event.OnAttackHit, target, level, (int)totalDamage);
        }

        public void FireOnEndEvent()
        {
            character.events.Fire(endEvent, null, level);
            character.events.Fire(CharacterEvents.Event.OnAttackEnd, null, level);
        }

        public abstract void Init();

        /// <summary>
        /// Creates one node per id, each tied to this skill, and flags only the last one as
        /// lastNode. The first node's index becomes the entry point that ActivateMotion transitions
        /// to. An empty list throws.
        /// </summary>
        protected MotionNode CreateNodeFromTable(MotionType motionType, List<int> ids)
        {
            if (ids.Count == 0)
                throw new Exception(string.Format("motion list of skill({0},{1}) is empty", id, level));

            for (int i = 0; i < ids.Count; ++i)
            {
                var node = character.motion.InitializeMotion(motionType, ids[i]);
                node.skill = this;
                var skillEvent = node.AcquireNodeComponent<SkillEvent>();
                skillEvent.lastNode = (i == ids.Count - 1);

                if (i == 0)
                    mMotionIndex = node.index;
            }
            return character.motion.nodes[mMotionIndex];
        }

        protected bool ActivateTest(bool force)
        {
            // force skips the SP and transition checks but not the enabled check.
            return enabled && (force || (enoughSp && character.motion.TransitionTest(mMotionIndex)));
        }

        /// <summary>
        /// The target falls back to the controller's next target when none is given. A normal cast
        /// requests a transition, while a forced one transits directly and adds noSpConsume to the
        /// parameters, allocating them if none were passed. On refusal the parameters are
        /// reclaimed, so callers must not reuse them after a failed call.
        /// </summary>
        protected bool ActivateMotion(TargetObject target, bool force, Motion.Parameter nodeParameters = null)
        {
            if (ActivateTest(force))
            {
                float speedFactor = this.speedFactor;
                character.motion.nodes[mMotionIndex].target = target != null ? target : character.controller.nextTarget;

                if (!force)
                {
                    character.motion.TransitionRequest(mMotionIndex, speedFactor, nodeParameters);
                }
                else
                {
                    if (nodeParameters == null)
                        nodeParameters = DorneLix.Adam.Motion.Parameter.Alloc();
                    nodeParameters.Add(DorneLix.Adam.Motion.ParameterName.noSpConsume, true);

                    character.motion.DirectTransit(mMotionIndex, speedFactor, false, nodeParameters);
                }
                return true;
            }
            else
            {
                DorneLix.Adam.Motion.Parameter.Reclaim(nodeParameters);
            }
            return false;
        }
    }
}
