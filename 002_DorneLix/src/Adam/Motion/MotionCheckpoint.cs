/*
 * Schedules callbacks at fractions of a motion's length and fires them as the motion plays. Add
 * turns a start fraction and duration into absolute times and appends them in start order. Update
 * advances a timer by the animation step and calls each reached timepoint with the slice of time
 * it covered since its last call. End runs the end-of-loop callbacks. Start rewinds the timer,
 * cursor and elapsed times before each play, while ClearCheckpoints drops every registration.
 */
using System;
using System.Collections.Generic;
using static DorneLix.Adam.Character;
using DorneLix.Adam.Motion;

namespace DorneLix.Adam.Motion
{
    public class MotionCheckpoint : Motion.MotionNode.Component
    {
        /// <summary>
        /// Cursor into mTimepoints: entries below it have reached their end and are not called
        /// again; Start and ClearCheckpoints reset it to 0.
        /// </summary>
        public int index;

        /// <summary>
        /// One scheduled callback in absolute seconds; elapased records how much of the
        /// start-to-end span has already been passed to onTrigger, so each call gets only the new
        /// part.
        /// </summary>
        private class Timepoint
        {
            public float start;
            public float end;
            public float elapased;
            public OnTriggerD onTrigger;

            public void Reset()
            {
                Setup(0, 0, null);
            }

            public void Setup(float start, float duration, OnTriggerD onTrigger)
            {
                this.start = start;
                this.end = start + duration;
                this.elapased = 0f;
                this.onTrigger = onTrigger;
            }
        }

        public delegate void OnTriggerD(float deltaTime);

        private float mTimer;
        private List<Timepoint> mTimepoints = new List<Timepoint>();
        /// <summary>
        /// Callbacks for start 1 with zero duration on a looping motion; they are combined with +=
        /// and run from End instead of Update.
        /// </summary>
        private OnTriggerD mTriggerOnEnd;

        public MotionCheckpoint()
        {

        }

        /// <summary>
        /// start and duration are fractions of length; with length 2, Add(0.5f, 0.25f, cb) gives
        /// start 1 and end 1.5, and a duration near 1 makes end float.MaxValue, so the callback
        /// runs every step until the motion ends.
        /// </summary>
        public void Add(float start, float duration, OnTriggerD onTrigger)
        {
            if (start == 1f && duration == 0f && wrapMode == UnityEngine.WrapMode.Loop)
            {
                mTriggerOnEnd += onTrigger;
                return;
            }

            start = start * length;
            // Update walks the list with a single cursor, so starts must not decrease; an earlier
            // start is logged and its callback dropped.
            if (mTimepoints.Count > 0 && start < mTimepoints[mTimepoints.Count - 1].start)
            {
                int last = mTimepoints.Count - 1;
                UnityEngine.Debug.LogError(string.Format(
                    "motion({0}).component({1}): tp[{2}].start({3}) < tp[{4}].start({5})",
                    this.node.id,
                    this.typeName,
                    this.mTimepoints.Count, start,
                    last, this.mTimepoints[last].start)
                    );
                return;
            }

            Timepoint tp = new Timepoint();
            duration = UnityEngine.Mathf.Approximately(duration, 1f) ? float.MaxValue : duration * length;
            tp.Setup(start, duration, onTrigger);
            mTimepoints.Add(tp);
        }
        public void Add(float start, OnTriggerD onTrigger)
        {
            Add(start, 0f, onTrigger);
        }

        public void AddToStart(OnTriggerD onTrigger)
        {
            Add(0f, 0f, onTrigger);
        }
        public void AddToEnd(OnTriggerD onTrigger)
        {
            Add(1f, 0f, onTrigger);
        }

        public void ClearCheckpoints()
        {
            mTimer = 0f;
            mTimepoints.Clear(); index = 0;
            mTriggerOnEnd = null;
        }

        /// <summary>
        /// Rewinds playback without removing registrations, so the same checkpoints fire again on
        /// the next play.
        /// </summary>
        public override void Start()
        {
            mTimer = 0f; index = 0;
            for (int i = 0; i < mTimepoints.Count; ++i)
                mTimepoints[i].elapased = 0f;
        }

        public override void Update()
        {
            mTimer += this.node.anim.timeStep;
            // Several timepoints can be handled in one step. Example: timeStep 0.4, start 1.0, end
            // 1.5; at timer 1.2 the callback gets 0.2 and the loop stops; at 1.6 it gets 1.5 - 1.0
            // - 0.2 = 0.3 and the cursor moves on. A zero-duration timepoint is called once with
            // 0.
            while (index < mTimepoints.Count && mTimer >= mTimepoints[index].start)
            {
                Timepoint tp = mTimepoints[index];
                float end = mTimer > tp.end ? tp.end : mTimer;
                float trigtime = end - tp.start - tp.elapased;
                tp.elapased += trigtime;
                tp.onTrigger(trigtime);

                // Stopping at an unfinished timepoint also holds back later ones until it ends,
                // even if their start has passed.
                if (mTimer >= tp.end)
                    index++;
                else
                    break;
            }
        }
        public override void End(Motion.MotionNode next)
        {
            base.End(next);

            // Fires only when the timer reached the full length and the character is not
            // despawning; the argument is 0 in every call.
            if (null != mTriggerOnEnd && mTimer >= length && !this.character.despawning)
            {
                mTriggerOnEnd(0f);
            }
        }
    }
}
