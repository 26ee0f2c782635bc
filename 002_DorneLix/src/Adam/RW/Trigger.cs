using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam.RW
{
    /// <summary>
    /// What sets a ranged weapon off. Each trigger carries the processors of its processor record
    /// (ranged_weapon_processor), which act when it fires: onTrigger is called with the target hit
    /// (null when it fires without one).
    /// </summary>
    public abstract class Trigger : MonoBehaviour
    {
        public delegate void OnTriggerD(TargetObject target);

        [System.NonSerialized]
        public RangedWeapon rangedWeapon;
        [System.NonSerialized]
        public List<Processor> processors = new List<Processor>();
        public OnTriggerD onTrigger;

        private int mProcessorId = -1;

        public void InitData(table.RangedWeaponStruct.Trigger data)
        {
            mProcessorId = data.processor_id;
        }

        /// <summary>
        /// Builds the processors again from the record; unknown processor types are skipped.
        /// </summary>
        public void InitProcessorData()
        {
            processors.Clear();
            var record = TableManager.Instance.ranged_weapon_processor_.GetRecord(mProcessorId);
            if (null == record)
                return;
            for (int i = 0; i < record.processor.Count; ++i)
            {
                var p = Processor.Create(record.processor[i].type);
                if (null == p)
                {
                    Debug.LogError("unknown ranged weapon processor: " + record.processor[i].type);
                    continue;
                }
                p.rangedWeapon = rangedWeapon;
                p.trigger = this;
                p.InitData(record.processor[i].processor_params);
                processors.Add(p);
            }
        }

        /// <summary>
        /// Called before the processors hook themselves, on every new life of the weapon.
        /// </summary>
        public virtual void Init()
        {
            onTrigger = null;
        }

        public virtual void CFixedUpdate()
        {
        }

        protected void Fire(TargetObject target)
        {
            if (null != onTrigger)
                onTrigger(target);
        }
    }

    /// <summary>
    /// Fires once for each target of the weapon's relation that comes within radius of it, and
    /// the first such hit ends the weapon unless it pierces.
    /// </summary>
    public class Contact : Trigger
    {
        public float radius = 0.5f;
        public bool pierce;

        private List<TargetObject> mHit = new List<TargetObject>();

        public override void Init()
        {
            base.Init();
            mHit.Clear();
        }

        public override void CFixedUpdate()
        {
            if (!rangedWeapon.valid || rangedWeapon.despawned)
                return;
            Vector3 position = rangedWeapon.cachedTransform.position;
            var objects = TargetObjectSystem.Instance.objects;
            for (int i = 0; i < objects.Count; ++i)
            {
                var t = objects[i];
                if (!TargetObjectSystem.ValidTarget(t) || mHit.Contains(t) ||
                    !Relation.Is(t.camp, rangedWeapon.shooterCamp, rangedWeapon.parameters.testRelation))
                    continue;
                Vector3 offset = t.position - position;
                offset.y = 0f;
                if (offset.magnitude > radius + t.bodyRadius)
                    continue;
                mHit.Add(t);
                Fire(t);
                if (!pierce)
                {
                    rangedWeapon.Destroy(true);
                    return;
                }
            }
        }
    }
}
