/*
 * Chooses and runs the player's current motion from per-frame input. Each motion type maps to one
 * motion object whose clip name combines the hero's animation prefix from the tables with the
 * motion's own name. Init must find both table records before Update does anything. On each
 * Update, a change of motion type cross-fades to the new clip, syncing it only if the motion needs
 * sync. The current motion's Update then steers the transform and adds velocity to SyncMovement,
 * which applies it later in its own Update.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Interact.Mech;

namespace DorneLix.Interact
{
    public class MotionSet
    {
        /// <summary>
        /// The protected helpers reach through motionSet to the player's mechanism and the latest
        /// input frame, so they only work after MotionSet.Init and during MotionSet.Update.
        /// </summary>
        public abstract class IMotion
        {
            public abstract string name { get; }
            public abstract Adam.Motion.MotionType type { get; }
            public abstract bool needSync { get; }
            public string clip;
            public MotionSet motionSet;
            public abstract void Update();

            protected Vector3 direction { get { return motionSet.inputFrame.direction; } }
            protected SyncAnimator animator { get { return motionSet.mechanism.animator; } }
            protected SyncMovement movement { get { return motionSet.mechanism.movement; } }
            protected Transform transform { get { return movement.transform; } }

            /// <summary>
            /// Builds the clip name from the prefix and the motion name, for example prefix "p"
            /// with Walk gives "p_walk".
            /// </summary>
            public void Init(string prefix)
            {
                clip = string.Format("{0}_{1}", prefix, name);
            }
        }
        public class Idle : IMotion
        {
            public override string name { get { return "standby"; } }
            public override Adam.Motion.MotionType type { get { return Adam.Motion.MotionType.Idle; } }
            public override bool needSync { get { return true; } }
            public override void Update()
            {
            }
        }
        public class Walk: IMotion
        {
            public override string name { get { return "walk"; } }
            public override Adam.Motion.MotionType type { get { return Adam.Motion.MotionType.Walk; } }
            public override bool needSync { get { return true; } }
            public override void Update()
            {
                if(direction != Vector3.zero)
                {
                    // Turns toward the input direction at a rate scaled by frame time. It then
                    // adds velocity that grows with the touch displacement, capped at the run
                    // radius. Displace 30 with runRadius 60 gives a ratio of 0.5 and a scale of
                    // 1.25.
                    transform.rotation = Adam.CharacterUtil.Facing(transform.rotation, direction, 10 * Time.deltaTime);
                    Adam.TouchRecognizer recognizer = Adam.TouchRecognizer.Instance;
                    float ratio = Mathf.Clamp01(recognizer.displace / recognizer.runRadius);
                    movement.AddVelocity(direction * ratio * 2.5f);
                }
            }
        }
        public class Run : IMotion
        {
            public override string name { get { return "run"; } }
            public override Adam.Motion.MotionType type { get { return Adam.Motion.MotionType.Run; } }
            public override bool needSync { get { return true; } }
            public override void Update()
            {
                if (direction != Vector3.zero)
                {
                    transform.rotation = Adam.CharacterUtil.Facing(transform.rotation, direction, 10 * Time.deltaTime);
                    // Run always uses the full scale of 4, whatever the touch displacement.
                    movement.AddVelocity(direction * 4);
                }
            }
        }
        public class SwitchOut : IMotion
        {
            public override string name { get { return "change_02"; } }
            public override Adam.Motion.MotionType type { get { return Adam.Motion.MotionType.SwitchOut; } }
            /// <summary>
            /// Switch motions cross-fade without queuing a blend point, so they are never part of
            /// the animator's sampled message.
            /// </summary>
            public override bool needSync { get { return false; } }
            public override void Update()
            {
            }
        }
        public class SwitchIn : IMotion
        {
            public override string name { get { return "change_01"; } }
            public override Adam.Motion.MotionType type { get { return Adam.Motion.MotionType.SwitchIn; } }
            public override bool needSync { get { return false; } }
            public override void Update()
            {
            }
        }

        private Player mPlayer;
        private Adam.InputFrame mInputFrame;
        private IMotion mCurrent;
        private Dictionary<Adam.Motion.MotionType, IMotion> mMotions = new Dictionary<Adam.Motion.MotionType, IMotion>();

        public MotionSet()
        {
            mMotions.Add(Adam.Motion.MotionType.Idle, new Idle { motionSet = this });
            mMotions.Add(Adam.Motion.MotionType.Walk, new Walk { motionSet = this });
            mMotions.Add(Adam.Motion.MotionType.Run, new Run { motionSet = this });
            mMotions.Add(Adam.Motion.MotionType.SwitchIn, new SwitchIn { motionSet = this });
            mMotions.Add(Adam.Motion.MotionType.SwitchOut, new SwitchOut { motionSet = this });
        }
        public bool initialized { get; private set; }
        public Adam.InputFrame inputFrame { get { return mInputFrame; } }
        private Mech.Mechanism mechanism { get { return mPlayer.mechanism; } }

        /// <summary>
        /// Returns null for an unregistered type; a registered motion of another class makes the
        /// cast throw.
        /// </summary>
        public T GetValue<T>(Adam.Motion.MotionType motionType) where T : IMotion
        {
            IMotion m;
            if (mMotions.TryGetValue(motionType, out m))
                return (T)m;
            return null;
        }

        /// <summary>
        /// Sets up only when both table records exist; otherwise initialized stays false and Update
        /// ignores input. Clip names are built before SwitchTo so the first cross-fade to Idle
        /// finds its clip, and mCurrent is set before initialized turns true.
        /// </summary>
        public void Init(Player player)
        {
            mPlayer = player;
            table.HeroRecord hero = TableManager.Instance.hero_.GetRecord(mPlayer.hero);
            if(hero != null)
            {
                table.AnimRecord record = TableManager.Instance.motion_anim_.GetRecord(hero.id);
                if (record != null)
                {
                    foreach (var kv in mMotions)
                        kv.Value.Init(record.anim_prefix);
                    SwitchTo(Adam.Motion.MotionType.Idle);
                    initialized = true;
                }
            }
        }

        /// <summary>
        /// Only blocks Update. The player, the current motion and the clip names all remain.
        /// </summary>
        public void Clear()
        {
            initialized = false;
        }

        public void Update(Adam.InputFrame inputFrame)
        {
            if (initialized == false)
                return;

            mInputFrame = inputFrame;
            // Num is treated as no motion and falls back to Idle.
            Adam.Motion.MotionType type = inputFrame.motion;
            if (type == Adam.Motion.MotionType.Num)
                type = Adam.Motion.MotionType.Idle;

            // A type with no registered motion leaves mCurrent unchanged, so SwitchTo is retried
            // every frame while that type is requested.
            if (mCurrent.type != type)
                SwitchTo(type);
            mCurrent.Update();
        }

        private void SwitchTo(Adam.Motion.MotionType type)
        {
            IMotion m;
            if (mMotions.TryGetValue(type, out m))
            {
                mCurrent = m;
                // The motion's needSync decides whether this cross-fade is queued for syncing.
                mechanism.animator.CrossFade(mCurrent.clip, 0.3f, m.needSync);
            }
        }
    }
}
