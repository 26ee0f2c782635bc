/*
 * EffectBase is the pooled base for every skill effect type, and its per-use data is read from a
 * table record. The static constructor registers one object pool for each effect type listed.
 * CreateEffect looks up the record for an id and fetches its parsed custom data. It then allocates
 * an instance from the pool named by the record's type string, stamps a sequence number and the
 * record-derived fields, and only then calls Init. Reclaim returns the instance to the pool, and
 * Dispose resets the per-use state. Most properties read the record directly, so they are only
 * valid between CreateEffect and reuse.
 */
#region Namespace

using System;
using UnityEngine;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class EffectBase : IDisposable, IPooling
    {
        public enum Aspect
        {
            Positive = 0,   // 正面效果
            Negative = 1,   // 负面效果

        }
        public interface ICustomData
        {
            void PostDeserialize();
        }
        #region Private Field
        /// <summary>
        /// Incremented before it is assigned, so the first effect gets 1; Dispose sets sequence
        /// back to 0.
        /// </summary>
        static int sequenceCounter; // 队列计数

        /// <summary>
        /// Owned by the effect and reused across pool allocations; Dispose clears it.
        /// </summary>
        Context mContext = new Context();

        #endregion

        #region Public Member

        public const int aspectCount = 2;

        #endregion

        #region Public Static Method

        /// <summary>
        /// Runs once before EffectBase is first used. The None pool gets a capacity of 1 and every
        /// other listed type gets 10.
        /// </summary>
        static EffectBase()
        {
            ObjectPoolManager OPManager = ObjectPoolManager.Instance;
            OPManager.AddPool<None>(1);
            OPManager.AddPool<AbsorbDamage>(10);
            OPManager.AddPool<AddHP>(10);
            OPManager.AddPool<DecHP>(10);
            OPManager.AddPool<AddSP>(10);
            OPManager.AddPool<ComboBonus>(10);
            OPManager.AddPool<Damage>(10);
            OPManager.AddPool<Dizzy>(10);
            OPManager.AddPool<SetAttrByStatus>(10);
            OPManager.AddPool<SetDamageByDistance>(10);
            OPManager.AddPool<Explode>(10);
            OPManager.AddPool<ModifyAttr>(10);
            OPManager.AddPool<QuickTimeEvent>(10);
            OPManager.AddPool<Revive>(10);
            OPManager.AddPool<SetStatusFlag>(10);
            OPManager.AddPool<Stealth>(10);
            OPManager.AddPool<StrikeBack>(10);
            OPManager.AddPool<Accumulate>(10);
            OPManager.AddPool<StrikeIntoAir>(10);
            OPManager.AddPool<Counter>(10);
            OPManager.AddPool<DispatchOnEvent>(10);
            OPManager.AddPool<ActivateEffect>(10);
            OPManager.AddPool<Immune>(10);
            OPManager.AddPool<Leech>(10);
            OPManager.AddPool<DispatchOnSelection>(10);
            OPManager.AddPool<SetDamageByFlag>(10);
            OPManager.AddPool<DispatchByTeamTag>(10);
            OPManager.AddPool<SetAttrByTeamTag>(10);
            OPManager.AddPool<Taunt>(10);
            OPManager.AddPool<AtkToEle>(10);
        }

        /// <summary>
        /// Throws through TargetRelation when no record exists for the id.
        /// </summary>
        public static bool RelationTest(int id, Character character, TargetObject target)
        {
            return target.RelationWith(character, TargetRelation(id));
        }

        public static bool RelationEquals(int id, int relation)
        {
            return TargetRelation(id) == relation;
        }

        public static EffectBase CreateEffect(int id)
        {
            var r = TableManager.Instance.skill_effects_.GetRecord(id);
            if (r == null)
            {
                Debug.LogError(string.Format("skill effect({0}) record doesn't exist: ", id));
                return null;
            }

            var data = EffectCustomDataQueryer.Instance.Query(r.id);
            // A record with custom data text whose parse yields null is refused. A record without
            // custom data goes ahead with null data.
            if (r.custom_data.Length > 0 && data == null)
            {
                Debug.LogError(string.Format("skill effect({0}) has got invalid custom data", id));
                return null;
            }

            // The record's type string picks the pool; the same string names the nested Data type
            // that EffectCustomDataQueryer looks up.
            var e = (EffectBase)ObjectPoolManager.Instance.Alloc(r.type);
            if (null == e)
            {
                Debug.LogError(string.Format("failed to create skill effect({0}): {1}", id, r.type));
                return null;
            }

            e.sequence = ++sequenceCounter;
            e.record = r;
            e.customData = data;
            e.targetRelation = r.target_relation;
            // The list is cleared because a pooled instance keeps the events of its previous use.
            // Names that map to Event.None are dropped.
            e.intrEvents.Clear();
            for (int i = 0; i < r.intr_events.Count; ++i)
            {
                var ev = CharacterEvents.ToEvent(r.intr_events[i]);
                if (ev != CharacterEvents.Event.None)
                {
                    e.intrEvents.Add(ev);
                }
            }

            // Init is called last so that overrides can read the record, customData and
            // intrEvents.
            e.Init();

            return e;
        }

        public static void Reclaim(EffectBase e)
        {
            ObjectPoolManager.Instance.Dealloc(e);
        }

        /// <summary>
        /// Unlike CreateEffect, which logs and returns null, this throws when the record is
        /// missing.
        /// </summary>
        public static int TargetRelation(int id)
        {
            var r = TableManager.Instance.skill_effects_.GetRecord(id);
            if (r == null)
            {
                throw new Exception("skill effect record doesn't exist: " + id);
            }

            return r.target_relation;
        }

        #endregion

        #region Public Member Method

        public EffectBase()
        {
            intrEvents = new List<CharacterEvents.Event>();
            clearWhenDead = true;
        }

        public virtual void Init() { }

        public virtual void OnDrawGizmosSelected() { }

        /// <summary>
        /// record, targetRelation and intrEvents are not reset here; CreateEffect overwrites them
        /// on the next allocation.
        /// </summary>
        public virtual void Dispose()
        {
            sequence = 0;
            mContext.Clear();
            customData = null;
            runner = null;
            clearWhenDead = true;
        }

        // 设置当前正在进行的技能，防止收到连锁反映效果时，不知道当前进行的技能
        public void SetCurrentProcessing(Character acceptor)
        {
            // The skill is null when the context was captured without one or has lost its sender
            // reference; in that case nothing is set.
            var s = ctx.skill;
            if (s != null)
            {
                s.skillSystem.processingSkill = s;
                s.skillSystem.processingTarget = (null != acceptor ? acceptor.targetObject : null);
            }
        }

        #endregion

        #region Public Member Property
        public int sequence { get; private set; }
        // 作用对象
        public Context ctx { get { return this.mContext; } }
        // 这个效果对应的表项
        public table.SkillEffectRecord record { get; private set; }
        // 表项id
        public int id { get { return record.id; } }
        // 效果正面还是负面
        public bool isPositive { get { return aspect == Aspect.Positive; } }
        public bool isNegative { get { return aspect == Aspect.Negative; } }
        // 任务死亡时，是否对这个实体清除
        public bool clearWhenDead { get; set; }
        // 为了调试方便取的一个字符串做标识
        public string identity { get { return string.Format("{0}.{1}#{2}", id, this.GetType().Name, sequence); } }
        // 针对目标
        public int targetRelation { get; protected set; }
        // 效果的正负面属性
        public Aspect aspect { get { return (Aspect)record.aspect; } }
        /// <summary>
        /// The first mutex entry is the group id, or -1 when the list is empty. The priority needs
        /// a positive id and a second entry: [3, 5] gives priority 5, while [0, 5] gives 0.
        /// </summary>
        public int mutexId { get { return record.mutex.Count > 0 ? record.mutex[0] : -1; } }
        public int mutexPriority { get { return (mutexId > 0 && record.mutex.Count > 1) ? record.mutex[1] : 0; } }
        /// <summary>
        /// A negative linger_time means unlimited and becomes float.MaxValue; 0 makes the effect
        /// instant.
        /// </summary>
        public float lingerTime { get { return record.linger_time >= 0 ? record.linger_time : float.MaxValue; } }
        public bool instant { get { return Mathf.Approximately(lingerTime, 0); } }
        /// <summary>
        /// True for any non-zero linger time, unlimited ones included.
        /// </summary>
        public bool isBuf { get { return !instant; } }
        public List<CharacterEvents.Event> intrEvents { get; private set; } // 主目标的触发时机
        public TimeChannel timeChannel { get { return (TimeChannel)record.time_channel; } }
        public bool isKey { get { return record.is_key != 0; } }
        /// <summary>
        /// Example: debuff [2, 4] gives type 2 and level 4, while an empty list gives -1 and 0. A
        /// non-negative first entry requires a second entry to be present.
        /// </summary>
        public int debuffType { get { return record.debuff.Count > 0 ? record.debuff[0] : -1; } }
        public int debuffLevel { get { return debuffType >= 0 ? record.debuff[1] : 0; } }
        public bool multipleInstance { get { return record.multiple_instance != 0; } }
        public ICustomData customData { get; private set; } 
        public EffectRunner runner { get; set; }
        #endregion

    }
}
