/*
 * Fires ranged weapons at the target found by the TargetScanner on the same object. FireAtTarget
 * runs as a routine on the rig. While a target exists it builds up a cooldown, and once the barrel
 * is aligned within alignTolerance it runs FireSequence. FireSequence plays the fire animation and
 * creates a ranged weapon at each timepoint reached in normalized clip time. The cooldown, fire
 * timer and timepoint index are shared by both routines and by the sync methods, so a peer can
 * restore them and restart mid-sequence.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

using ProtoBuf;
using proto;

namespace DorneLix.Adam.SceneWidgets
{
    [RequireComponent(typeof(TargetScanner))]
    [AddComponentMenu("Scene Widgets/SW RangedWeaponController")]
    public class RangedWeaponController : Widget
    {

        #region progamer_definitions_{
        private static Rig.Event[] s_emitEvent = new Rig.Event[]
        {
            Rig.Event.OnRangedWeaponFired,
        };
        public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

        [System.Serializable]
        public class TimePoint
        {
            /// <summary>
            /// Normalized clip time, from 0 to 1, at which this shot is created. Timepoints are
            /// handled in list order, so their times should rise.
            /// </summary>
            public float time;
            public int rangedWeaponId = -1;
            public List<int> skillEffects = new List<int>();
        }

        [System.Serializable]
        public class Fire
        {
            public AnimationClip clip;
            public string clipName;
            public List<TimePoint> timepoints = new List<TimePoint>();
        }
        #endregion

        #region designer_properties_{
        public Animation animComponent;
        public Transform barrel;
        public float alignTolerance = 5f;
        public float cooldown = 1f;
        public float startDelay = 1f;
        public Fire fire = new Fire();
        #endregion

        /// <summary>
        /// mFireTimer is seconds into the fire clip and mFireIndex is the next timepoint. Both are
        /// set to zero only after a full sequence or by ResetTimer.
        /// </summary>
        float mCooldownTimer;
        float mFireTimer;
        int mFireIndex;

        CombatBase mCombatBase;
        TargetScanner mTargetScanner;

        public CombatBase combatBase { get { return mCombatBase; } }

        void Awake()
        {
            mTargetScanner = gameObject.GetComponent<TargetScanner>();
            mCombatBase = gameObject.GetComponent<CombatBase>();
        }

        /// <summary>
        /// Restarts firing when the component is enabled again after Initialize; before that,
        /// Initialize starts the routine.
        /// </summary>
        void OnEnable()
        {
            if (initialized)
            {
                ResetTimer();
                TUpdater.StartRoutine(rig, FireAtTarget());
            }
        }

        #region base_methods_{

        public override void Initialize()
        {
            base.Initialize();

            // When a CombatTarget is present, the rig's destroy event disables this component,
            // which ends the loop in FireAtTarget.
            if (null != GetComponent<CombatTarget>())
            {
                rig.InternalSubscribe(Rig.Event.OnDestroy, (s,e,p)=>
                {
                    enabled = false;
                }, -1);
            }

            RegisterSync<MSG_CC_SyncRangedWeaponController>(
                this.ApplySync,
                this.FullSync
            );

            if (enabled && gameObject.activeInHierarchy)
            {
                ResetTimer();
                TUpdater.StartRoutine(rig, FireAtTarget());
            }
        }
        #endregion

        #region diy_methods_{
        System.Collections.IEnumerator FireAtTarget()
        {
            while (enabled)
            {
                TargetObject target = mTargetScanner.target;

                if (null != target)
                {
                    // The cooldown only grows while a target exists; losing the target resets the
                    // timers through ResetTimer.
                    mCooldownTimer += TUpdater.deltaTime;

                    if (mCooldownTimer >= cooldown &&
                        TargetInFireAngle(target))
                    {
                        //fire
                        yield return TUpdater.StartRoutine(rig, FireSequence(target));

                        //reset timer
                        mCooldownTimer = 0;
                        mFireIndex = 0;
                        mFireTimer = 0;
                    }
                }
                else
                {
                    ResetTimer();
                }

                yield return null;                      // resume execution next frame
            }
        }

        IEnumerator FireSequence(TargetObject target)
        {
            var clip = fire.clip;
            if (null != clip)
            {
                animComponent.Play(fire.clipName, PlayMode.StopAll);

                rig.Fire(Rig.Event.OnRangedWeaponFired);

                // At most one timepoint fires per frame, because the index moves forward once per
                // pass of the loop.
                while (mFireTimer < clip.length)
                {
                    if (mFireIndex < fire.timepoints.Count)
                    {
                        // Example: with a 2 s clip, a timepoint at 0.5 fires once mFireTimer
                        // reaches 1 s.
                        var normalizedTime = mFireTimer / clip.length;
                        var tp = fire.timepoints[mFireIndex];

                        if (normalizedTime >= tp.time)
                        {
                            //Fire

                            var p = RW.RangedWeapon.Parameters.Alloc();
                            // Each shot gets new parameters carrying the skill effects, the
                            // barrel, the tolerance and attributes captured from mCombatBase.
                            p.shooterCamp = 5;
                            p.skillEffects = tp.skillEffects;
                            p.aimXform = barrel;
                            p.alignTolerance = alignTolerance;
                            mCombatBase.attr.Capture(p.attr);

                            RW.RangedWeapon.Create(tp.rangedWeaponId, rig.syncObject, target, barrel.position, p);

                            ++mFireIndex;
                        }
                    }

                    yield return null;
                    // The timer grows after the yield, so the first pass uses the time already
                    // stored: 0 for a new sequence, or the synced value after ApplySync.
                    mFireTimer += TUpdater.deltaTime;
                }

                //be sure
                animComponent.Play();
            }
        }

        /// <summary>
        /// Compares directions on the horizontal plane only. Example: with the barrel facing +z and
        /// a target 1 unit right and 10 ahead, the angle is about 5.7 degrees, outside the default
        /// tolerance of 5.
        /// </summary>
        bool TargetInFireAngle(TargetObject target)
        {
            Vector3 selfDir = barrel.forward;
            Vector3 targetDir = target.position - barrel.position;

            selfDir.y = targetDir.y = 0;
            if (Vector3.Angle(selfDir, targetDir) <= alignTolerance)
            {
                return true;
            }

            return false;
        }

        void ResetTimer()
        {
            // Makes the first shot come startDelay seconds after a target appears. Example:
            // cooldown 2 and startDelay 0.5 start the timer at 1.5. A startDelay longer than
            // cooldown is clamped here, so the delay becomes cooldown.
            mCooldownTimer = cooldown - startDelay;
            if (mCooldownTimer <= 0f)
            {
                mCooldownTimer = 0f;
            }

            mFireIndex = 0;
            mFireTimer = 0f;
        }
        #endregion

        #region stub_codes_{

        protected override void DeserializeGlobal(IExtensible rwc)
        {
            var _rwc = rwc as telrelor.WidgetRangedWeaponController;

            cooldown = _rwc.cooldown;
            startDelay = _rwc.start_delay;
            // When the field is absent, the current alignTolerance is kept.
            if (_rwc.align_toleranceSpecified)
            {
                alignTolerance = _rwc.align_tolerance;
            }

            fire.clip = animComponent.GetClip(_rwc.fire.animation_clip);
            // A missing clip stops deserialization with an exception rather than leaving fire.clip
            // null.
            if (null == fire.clip)
                throw new System.Exception(string.Format("animation clip {0} is missing", _rwc.fire.animation_clip));
            fire.clipName = fire.clip.name;

            // Timepoints are replaced, not appended.
            fire.timepoints.Clear();
            for (int i = 0; i < _rwc.fire.timepoints.Count; ++i)
            {
                var timepoint = _rwc.fire.timepoints[i];
                var tp = new TimePoint()
                {
                    time = timepoint.time,
                    rangedWeaponId = timepoint.ranged_weapon_id,
                };
                tp.skillEffects.AddRange(timepoint.skill_effects);
                fire.timepoints.Add(tp);
            }
        }
        #endregion

        #region sync_methods_
        IExtensible FullSync()
        {
            return new MSG_CC_SyncRangedWeaponController
                {
                    cooldown_timer = mCooldownTimer,
                    fire_timer = mFireTimer,
                    fire_index = mFireIndex
                };
        }

        void ApplySync(IExtensible message)
        {
            // An inactive object ignores the sync and keeps its own timers.
            if (gameObject.activeInHierarchy)
            {
                var m = message as MSG_CC_SyncRangedWeaponController;
                mCooldownTimer = m.cooldown_timer;
                mFireTimer = m.fire_timer;
                mFireIndex = m.fire_index;
                // The rig's routines are stopped before FireAtTarget restarts with the synced
                // values. In the middle of a sequence, mCooldownTimer is still at or above
                // cooldown, so the next FireSequence continues from the synced fire timer and
                // index.
                TUpdater.StopRoutine(rig);
                TUpdater.StartRoutine(rig, FireAtTarget());
            }
        }

        #endregion
    }
}
