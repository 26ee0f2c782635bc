/*
 * Pooled projectile component that ties one trajectory and a list of triggers to a shooter and its
 * launch parameters. ProcessPrefab adds these components to a prefab. RangedWeaponSystem.Create
 * then spawns an instance, fills in shooter, target and Parameters, and calls InitData followed by
 * Init. Each CFixedUpdate ages the weapon, ends it on expiry or when the shooter is no longer
 * valid, plays its repeating sound, moves the trajectory and runs the triggers, in that order.
 * Destroy raises onDestroy before the system despawns the object, and OnDespawned clears the
 * per-use fields and returns Parameters to its pool.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam.RW
{
    public class RangedWeapon : MonoBehaviour, IUpdate
    {
        public delegate void OnDestroyD(bool destroyOnHit);

        /// <summary>
        /// A weapon owns its Parameters from Create until OnDespawned hands them back to the pool,
        /// so one object must not be shared between live weapons.
        /// </summary>
        public class Parameters : System.IDisposable, IPooling
        {
            public float[] attr = new float[AOAttr.AttrCount];
            public Skill skill;
            /// <summary>
            /// The initializers on these fields apply only to newly constructed objects; an object
            /// reused through Alloc keeps whatever Dispose or its previous user left.
            /// </summary>
            public int testRelation = 4;
            public float forwardRotation;
            public int shooterCamp;
            public int effectIndex;
            public IList<int> skillEffects;
            public Transform aimXform;
            public float alignTolerance = 5f;

            private static ObjectPool<Parameters> pool;

            /// <summary>
            /// Registers the shared pool the first time the type is used.
            /// </summary>
            static Parameters()
            {
                pool = ObjectPoolManager.Instance.AddPool<Parameters>(10);
            }

            /// <summary>
            /// Alloc will not call constructor
            /// </summary>
            public static Parameters Alloc()
            {
                return pool.AllocT();
            }

            public static void Reclaim(Parameters p)
            {
                pool.Dealloc(p);
            }

            /// <summary>
            /// attr is copied element by element, while skill, skillEffects and aimXform are shared
            /// references.
            /// </summary>
            public void Copy(Parameters p)
            {
                skill = p.skill;
                testRelation = p.testRelation;
                forwardRotation = p.forwardRotation;
                shooterCamp = p.shooterCamp;
                effectIndex = p.effectIndex;
                skillEffects = p.skillEffects;
                System.Array.Copy(p.attr, attr, attr.Length);
                aimXform = p.aimXform;
            }

            /// <summary>
            /// Resets the fields to defaults. shooterCamp and effectIndex go to -1 here, not to the
            /// 0 that a new object starts with.
            /// </summary>
            public void Dispose()
            {
                skill = null;
                testRelation = 4;
                forwardRotation = 0f;
                shooterCamp = -1;
                effectIndex = -1;
                skillEffects = null;
                System.Array.Clear(attr, 0, attr.Length);
                aimXform = null;
            }
        }

        /// <summary>
        /// Set to a new value on every Create, so it tells successive uses of the same pooled
        /// object apart.
        /// </summary>
        public int spawnId
        {
            get;
            set;
        }

        public table.RangedWeaponRecord record
        {
            get;
            private set;
        }

        public Parameters parameters
        {
            get;
            set;
        }

        public Vector3 aimPosition
        {
            get
            {
                // Without an aim transform, aiming falls back to the shooter's own pose.
                return null != parameters.aimXform ? parameters.aimXform.position : shooter.position;
            }
        }
        
        public Quaternion aimRotation
        {
            get 
            { 
                return null != parameters.aimXform ? parameters.aimXform.rotation : shooter.rotation; 
            }
        }

        public Vector3 aimForward
        {
            get
            {
                // The direction vectors are derived from aimRotation, so they follow the same
                // fallback.
                return aimRotation * Vector3.forward;
            }
        }

        public Vector3 aimUp
        {
            get
            {
                return aimRotation * Vector3.up;
            }
        }

        public Vector3 aimRight
        {
            get { return aimRotation * Vector3.right; }
        }

        [System.NonSerialized]
        public int id = -1;
        [System.NonSerialized]
        public int sfx = -1;

        public SyncObject shooter
        {
            get;
            set;
        }

        public TargetObject shooterTargetObject
        {
            get;
            set;
        }

        public int shooterCamp
        {
            get
            {
                // The TargetObject's camp takes precedence over the value stored in Parameters.
                return null != shooterTargetObject ? shooterTargetObject.camp : parameters.shooterCamp;
            }
        }

        public TargetObject target
        {
            get;
            set;
        }

        public Trajectory trajectory;
        public List<Trigger> triggers;

        public Transform cachedTransform;

        [System.NonSerialized]
        public float lifeTime;

        // the maximum count on the battle field
        [System.NonSerialized]
        public int limit;

        /// runtime time
        public float timer
        {
            get;
            private set;
        }

        [System.NonSerialized]
        public float sfxInterval;
        private float mNextSfxTime = 0f;

        /// <summary>
        /// True while the object sits in the pool; detectors read it to reject stale references.
        /// </summary>
        [System.NonSerialized]
        public bool despawned = true;

        public bool valid
        {
            get
            {
                // The weapon counts as valid while the shooter's TargetObject is enabled or,
                // without a TargetObject, while the shooter's GameObject is active in the
                // hierarchy.
                return null != shooterTargetObject
                          ? shooterTargetObject.enabled
                          : shooter.gameObject.activeInHierarchy;
            }
        }
        
        public OnDestroyD onDestroy;

        public static RangedWeapon Create(int rwId, SyncObject shooter, TargetObject target, Vector3 position, Parameters parameters)
        {
            return RangedWeaponSystem.Instance.Create(rwId, shooter, target, position, parameters);
        }

        public void Destroy(bool destroyOnHit)
        {
            if (null != onDestroy)
                onDestroy(destroyOnHit);
            RangedWeaponSystem.Instance.Destroy(this);
        }

        public void InitData(table.RangedWeaponRecord record)
        {
            this.record = record;
            id = record.id;
            lifeTime = record.life_time;
            limit = record.limit;
            sfx = record.sfx;
            sfxInterval = record.sfx_interval;

            // Triggers are paired with record.trigger by index, so the record needs at least as
            // many trigger entries as the prefab has Trigger components.
            trajectory.InitData();
            for (int i = 0; i < triggers.Count; ++i)
            {
                triggers[i].InitData(record.trigger[i]);
                triggers[i].InitProcessorData();
            }
        }

        public void Init()
        {
            timer = 0f;
            
            if (null != trajectory)
            {
                // The trajectory places the transform first, and Warp then runs on the
                // interpolator with that pose, before any trigger is initialized.
                trajectory.Init();
                trajectory.interpolator.Warp();
            }
            for (int i = 0; i < triggers.Count; ++i)
            {
                triggers[i].Init();
                for (int j = 0; j < triggers[i].processors.Count; ++j)
                {                    
                    triggers[i].processors[j].Init();
                }
            }

            initialized = true;
            
            // Trajectories that return false here activate the object themselves later, for
            // example after a delay.
            if (trajectory.activeAfterInit)
            {
                gameObject.SetActive(true);
            }
        }
      
        [System.NonSerialized]
        public bool initialized = false;

        public bool activeSelf
        {
            get { return gameObject.activeSelf; }
        }

        public bool activeInHierarchy
        {
            get { return gameObject.activeInHierarchy; }
        }

        bool IUpdate.enabled
        {
            get
            {
                return enabled;
            }
        }

        public void CFixedUpdate()
        {
            if (valid)
            {
                // The timer advances only while the weapon is valid. Example: lifeTime 3 and
                // deltaTime 0.02 end the weapon after about 150 steps.
                if ((timer += TUpdater.deltaTime) >= lifeTime)
                {
                    Destroy(false);
                    return;
                }
            }
            else
            {
                // An invalid shooter ends the weapon at once. Both endings in this method pass
                // destroyOnHit as false.
                Destroy(false);
                return;
            }

            // mNextSfxTime starts at 0, so the sound plays on the first step. A positive interval
            // repeats it; otherwise the next time becomes float.MaxValue and the sound plays once.
            // Example: an interval of 0.5 plays at timer 0.02, then on the first step at or past
            // 0.52.
            if (timer >= mNextSfxTime && sfx >= 0)
            {
                SfxManager.Instance.Add(sfx);
                mNextSfxTime = sfxInterval > 0 ? (timer + sfxInterval) : float.MaxValue;
            }

            // The trajectory holds its Init pose for the first step after Init, while the triggers
            // still run on that step.
            if (trajectory.firstUpdateSinceInit)
            {
                // skip first update
                trajectory.firstUpdateSinceInit = false;
            }
            else
            {
                trajectory.CFixedUpdate();
            }
            for (int i = 0; i < triggers.Count; ++i)
            {
                triggers[i].CFixedUpdate();
            }
        }

        /// <summary>
        /// Pool message handler: registers the instance with TUpdater so that its CFixedUpdate
        /// runs.
        /// </summary>
        private void OnSpawned()
        {
            despawned = false;

            TUpdater.Add(this);
        }

        private void OnDespawned()
        {
            // clear fields
            id = -1;
            lifeTime = 0f;
            limit = 0;
            sfx = -1;
            sfxInterval = 0f;
            record = null;

            // The Parameters handed to Create are reclaimed here, so a weapon's settings are gone
            // once it is despawned.
            Parameters.Reclaim(parameters);
            parameters = null;

            shooter = null;
            shooterTargetObject = null;
            target = null;

            timer = 0f;
            onDestroy = null;

            mNextSfxTime = 0f;
            despawned = true;

            initialized = false;

            // clear hidden multiply scale
            cachedTransform.localScale = Vector3.one;

            // Undoes the shooter-based scale selection made in RangedWeaponSystem.Create.
            VfxSelector.Select(cachedTransform, 1f, VfxSelector.RelationType.None);

            TUpdater.Remove(this);
        }

        /// <summary>
        /// Adds the trajectory and trigger components to a prefab by type name and gives each of
        /// them a back reference to the weapon. A name that is not a Trajectory or Trigger type
        /// yields null from the as cast.
        /// </summary>
        public static GameObject ProcessPrefab(GameObject go, string trajectoryType, List<table.RangedWeaponStruct.Trigger> triggers)
        {
            RangedWeapon rw = go.AddComponent<RangedWeapon>();
            rw.cachedTransform = go.transform;

            Trajectory trajectory = go.AddComponent(trajectoryType) as Trajectory;
            rw.trajectory = trajectory;
            trajectory.rangedWeapon = rw;

            rw.triggers = new List<Trigger>();
            for (int i = 0; i < triggers.Count; ++i)
            {
                Trigger trigger = go.AddComponent(triggers[i].trigger_type) as Trigger;
                trigger.rangedWeapon = rw;
                rw.triggers.Add(trigger);
            }
            
            return go;
        }
    }
}
