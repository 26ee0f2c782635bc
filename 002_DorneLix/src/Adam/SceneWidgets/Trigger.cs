/*
 * Turns colliders entering and leaving this widget's trigger volume into rig events: OnTrigger on
 * entry and OnTriggerEnd on exit, each with the other collider's GameObject. type picks the
 * filter, either a tag list with optional per-tag checks or a list of battle camps matched against
 * the collider's TargetObject. Entries are rate-limited by timeInterval against
 * BattleUpdater.time, and OnEnable resets that clock. Initialize must run before colliders are
 * tested so the per-tag checks exist. The collider's shape and size are saved to and loaded from
 * WidgetTrigger together with the filter settings.
 */
namespace DorneLix.Adam.SceneWidgets
{
    using ProtoBuf;
    using telrelor;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [AddComponentMenu("Scene Widgets/SW Trigger")]
    public class Trigger : Widget
    {
        /// <summary>
        /// Battle time of the last OnTrigger. It is one value for the whole widget and is set only
        /// when an entry fires.
        /// </summary>
        private float m_triggeredTime;
        public List<string> acceptableTags = new List<string>();
        /// <summary>
        /// Used only when type is CAMP; each value is cast to int and compared with
        /// TargetObject.camp.
        /// </summary>
        public List<proto.BattleCamp> camps = new List<proto.BattleCamp>();
        /// <summary>
        /// Filled in code by InitTypes, not from loaded data. A tag missing from acceptableTags is
        /// rejected whatever its entry here.
        /// </summary>
        public Dictionary<string, Pass> tagTriggerCondition = new Dictionary<string, Pass>();
        /// <summary>
        /// Index order is the saved collider_type, so reordering breaks existing data.
        /// </summary>
        public static System.Type[] colliderTypes = new System.Type[] { typeof(SphereCollider), typeof(CapsuleCollider), typeof(BoxCollider) };
        /// <summary>
        /// Seconds of BattleUpdater.time that must pass between two OnTrigger events; 0 lets every
        /// accepted entry fire.
        /// </summary>
        public float timeInterval;
        public TriggerType type;

        private static Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnTrigger, Rig.Event.OnTriggerEnd };

        /// <summary>
        /// True only when the collider's GameObject has a TargetObject whose camp is in camps, so
        /// an empty camps list rejects everything.
        /// </summary>
        private bool AcceptCamp(Collider other)
        {
            TargetObject component = other.gameObject.GetComponent<TargetObject>();
            if (component == null)
            {
                return false;
            }
            for (int i = 0; i < this.camps.Count; i++)
            {
                if ((int)this.camps[i] == component.camp)
                {
                    return true;
                }
            }
            return false;
        }

        private bool AcceptTag(Collider other)
        {
            for (int i = 0; i < this.acceptableTags.Count; i++)
            {
                // The first tag that matches decides. A tag with no condition, or a null one, is
                // accepted.
                if (other.CompareTag(this.acceptableTags[i]))
                {
                    Pass pass = null;
                    this.tagTriggerCondition.TryGetValue(this.acceptableTags[i], out pass);
                    if ((pass != null) && !pass(other))
                    {
                        return false;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the filter lists from the saved data, then makes sure the GameObject carries a
        /// collider of the saved shape and copies its dimensions into it.
        /// </summary>
        protected override void DeserializeData(IExtensible d)
        {
            WidgetTrigger trigger = (WidgetTrigger)d;
            this.timeInterval = trigger.time_interval;
            this.type = (TriggerType)trigger.type;
            this.acceptableTags.Clear();
            for (int i = 0; i < trigger.acceptable_tags.Count; i++)
            {
                this.acceptableTags.Add(trigger.acceptable_tags[i]);
            }
            this.camps.Clear();
            for (int j = 0; j < trigger.camps.Count; j++)
            {
                this.camps.Add((proto.BattleCamp)trigger.camps[j]);
            }
            // A collider_type outside 0..2 throws here.
            System.Type componentType = colliderTypes[trigger.collider_type];
            Collider component = null;
            // A collider of the right type is reused as is, keeping its own isTrigger setting.
            // Only a newly added one is made a trigger.
            if ((base.collider != null) && (base.collider.GetType() == componentType))
            {
                component = base.collider;
            }
            else
            {
                if (base.collider != null)
                {
                    // Object.Destroy takes effect at the end of the frame; the settings below go
                    // to component, which holds the collider just added.
                    UnityEngine.Object.Destroy(base.collider);
                }
                component = (Collider)base.gameObject.AddComponent(componentType);
                component.isTrigger = true;
            }
            // Only the fields that belong to the shape are copied: center for every shape, radius
            // for sphere and capsule, height and direction for capsule, and size for box.
            if (component is SphereCollider)
            {
                SphereCollider col = (SphereCollider)component;
                col.center = new Vector3(trigger.center.x, trigger.center.y, trigger.center.z);
                col.radius = trigger.radius;
            }
            else if (component is CapsuleCollider)
            {
                CapsuleCollider collider3 = (CapsuleCollider)component;
                collider3.center = new Vector3(trigger.center.x, trigger.center.y, trigger.center.z);
                collider3.radius = trigger.radius;
                collider3.height = trigger.height;
                // Unity reads direction as the capsule's axis, with 0 for X, 1 for Y and 2 for Z.
                collider3.direction = trigger.direction;
            }
            else if (component is BoxCollider)
            {
                BoxCollider collider4 = (BoxCollider)component;
                collider4.center = new Vector3(trigger.center.x, trigger.center.y, trigger.center.z);
                collider4.size = new Vector3(trigger.size.x, trigger.size.y, trigger.size.z);
            }
        }

        /// <summary>
        /// Until this runs, tagTriggerCondition is empty, and every tag in acceptableTags is
        /// accepted without a check.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            this.InitTypes();
        }

        private void InitTypes()
        {
            // Dictionary.Add throws on a duplicate key, so InitTypes must run only once per
            // instance.
            this.tagTriggerCondition.Add("Player", new Pass(this.PassPlayer));
            this.tagTriggerCondition.Add("Asst", null);
            this.tagTriggerCondition.Add("OtherPlayer", new Pass(this.PassPlayer));
            this.tagTriggerCondition.Add("Monster", null);
        }

        /// <summary>
        /// Tag check for Player and OtherPlayer. It looks up the BattlePlayer that owns the
        /// collider's character and compares that player's hero with the character by reference.
        /// </summary>
        public bool PassPlayer(Collider collider)
        {
            TargetObject component = collider.GetComponent<TargetObject>();
            if (component == null)
            {
                return false;
            }
            BattlePlayer player = base.battlefield.player.GetPlayer(component.character);
            // Accepts only a player's own hero, not partners with the same tag.
            if (player.hero == component.character)
            {
                return true;
            }
            return false;
        }

        private void OnEnable()
        {
            // Lets the first entry fire at once. With an interval of 3, time - (-3) is already at
            // least 3.
            this.m_triggeredTime = -this.timeInterval;
        }

        private void OnTriggerEnter(Collider other)
        {
            // The interval limits entries across all colliders together, not per collider. A
            // second hero entering within the interval fires nothing.
            if ((this.type == TriggerType.CAMP) && (this.AcceptCamp(other) && ((BattleUpdater.time - this.m_triggeredTime) >= this.timeInterval)))
            {
                this.m_triggeredTime = BattleUpdater.time;
                // Listeners get the entering GameObject as p[0]; DispatchEffects, for one, looks
                // up the Character from it.
                base.rig.Fire(Rig.Event.OnTrigger, new object[] { other.gameObject });
            }
            if ((this.type == TriggerType.TAG) && (this.AcceptTag(other) && (((BattleUpdater.time - this.m_triggeredTime) >= this.timeInterval))))
            {
                this.m_triggeredTime = BattleUpdater.time;
                base.rig.Fire(Rig.Event.OnTrigger, new object[] { other.gameObject });
            }
        }

        private void OnTriggerExit(Collider other)
        {
            // Exits are not rate-limited, so OnTriggerEnd can come without a matching OnTrigger.
            if ((this.type == TriggerType.CAMP) && this.AcceptCamp(other))
            {
                base.rig.Fire(Rig.Event.OnTriggerEnd, new object[] { other.gameObject });
            }
            if ((this.type == TriggerType.TAG) && this.AcceptTag(other))
            {
                base.rig.Fire(Rig.Event.OnTriggerEnd, new object[] { other.gameObject });
            }
        }

        /// <summary>
        /// Writes the filter settings and the collider's shape. The fields that belong to other
        /// shapes stay unset.
        /// </summary>
        protected override IExtensible SerializeData()
        {
            WidgetTrigger trigger = new WidgetTrigger
            {
                time_interval = this.timeInterval,
                type = (int)this.type
            };
            for (int i = 0; i < this.acceptableTags.Count; i++)
            {
                trigger.acceptable_tags.Add(this.acceptableTags[i]);
            }
            // Throws if the collider is missing or of an unsupported type, so saving fails.
            trigger.collider_type = this.colliderType;
            for (int j = 0; j < this.camps.Count; j++)
            {
                trigger.camps.Add((int)this.camps[j]);
            }
            if (base.collider is SphereCollider)
            {
                SphereCollider collider = (SphereCollider)base.collider;
                trigger.center = new V3 { x = collider.center.x, y = collider.center.y, z = collider.center.z };
                trigger.radius = collider.radius;
            }
            else if (base.collider is CapsuleCollider)
            {
                CapsuleCollider collider2 = (CapsuleCollider)base.collider;
                trigger.center = new V3 { x = collider2.center.x, y = collider2.center.y, z = collider2.center.z };
                trigger.radius = collider2.radius;
                trigger.height = collider2.height;
                trigger.direction = collider2.direction;
            }
            else if (base.collider is BoxCollider)
            {
                BoxCollider collider3 = (BoxCollider)base.collider;
                trigger.center = new V3 { x = collider3.center.x, y = collider3.center.y, z = collider3.center.z };
                trigger.size = new V3 { x = collider3.size.x, y = collider3.size.y, z = collider3.size.z };
            }
            return trigger;
        }

        /// <summary>
        /// Index of the collider's exact type in colliderTypes. A subclass of a listed type does
        /// not match, because GetType is compared for equality.
        /// </summary>
        private int colliderType
        {
            get
            {
                if (null == base.collider)
                {
                    throw new Exception("Trigger must have a collider, add one");
                }
                for (int i = 0; i < colliderTypes.Length; i++)
                {
                    if (colliderTypes[i] == base.collider.GetType())
                    {
                        return i;
                    }
                }
                throw new Exception(string.Format("{0} is not a valid collider for Trigger", base.collider.GetType().Name));
            }
        }

        public override Rig.Event[] emitEvents
        {
            get
            {
                return s_emitEvent;
            }
        }

        /// <summary>
        /// Extra test for a tag: returning false rejects the collider even though its tag matched.
        /// </summary>
        public delegate bool Pass(Collider collider);

        /// <summary>
        /// Saved as its int value (TAG 0, CAMP 1), so the member order is part of the saved format.
        /// </summary>
        public enum TriggerType
        {
            TAG,
            CAMP
        }
    }
}
