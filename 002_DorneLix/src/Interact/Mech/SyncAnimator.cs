/*
 * Drives a Unity Animation by hand and keeps its cross-fades in step across the network. Each clip
 * is wrapped in a State that is sorted by name, does its own weight fading and advances its own
 * time. InternalUpdate enables the active Unity states only for one Animation.Sample call and
 * fires start and finish events through GameEvent. On the sending side, CrossFade queues blend
 * points that Sample drains into a proto.Mechanism message. On the receiving side, ApplySync
 * queues the received points and Simulate replays each one once its time offset has been reached.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Adam;

namespace DorneLix.Interact.Mech
{
    public class SyncAnimator: IMech
    {
        /// <summary>
        /// States for every clip in the Animation, sorted by name in CollectStates. Blend points
        /// carry indices into this list, so sender and receiver only agree on a clip if both
        /// collected the same set of clip names.
        /// </summary>
        private List<State> mStates = new List<State>();
        /// <summary>
        /// Pending cross-fades. When sending, CrossFade records them and Sample drains them. When
        /// receiving, ApplySync fills the queue and Simulate consumes it in order.
        /// </summary>
        private List<BlendPoint> mBlendPoints = new List<BlendPoint>(5);
        private proto.Mechanism.Animator mCurrentSyncAnim;
        private Animation animation;
        /// <summary>
        /// Simulated time since the last ApplySync, on the same scale as a blend point timestamp
        /// minus mSyncTimestamp.
        /// </summary>
        private float mSimulateTimer;
        private float mSyncTimestamp;

        #region blending
        public class Blending
        {
            /// <summary>
            /// True only while a fade with positive length is still running. Once Update clamps
            /// timer to length it turns false, and the last weight it returned equals targetWeight.
            /// </summary>
            public bool enabled
            {
                get
                {
                    return length > 0 && timer < length;
                }
            }
            public float timer;
            public float length;
            public float weight;
            public float targetWeight;

            public Blending()
            {
            }

            /// <summary>
            /// Calling with no arguments gives length 0, which switches blending off.
            /// </summary>
            public void Set(float length = 0, float weight = 0, float targetWeight = 0)
            {
                this.timer = 0;
                this.length = length;
                this.weight = weight;
                this.targetWeight = targetWeight;
            }

            /// <summary>
            /// Advances the fade and returns the interpolated weight. For Set(0.3, 0.2, 1), after
            /// 0.15 s timer / length is 0.5 and the result is 0.6.
            /// </summary>
            public float Update(float deltaTime)
            {
                timer += deltaTime;
                if (timer > length)
                    timer = length;
                return Mathf.Lerp(weight, targetWeight, timer / length);
            }
        }
        #endregion

        #region State
        public class State: System.IComparable<State>
        {
            public string name;
            public Blending blending;
            public bool enabled
            {
                get { return mEnabled; }
                // Every assignment restarts the clip at time 0, even when the value does not
                // change, and disabling also drops the weight to 0.
                set
                {
                    mEnabled = value;
                    state.time = 0;
                    if (!value)
                        state.weight = 0;
                }
            }
            public AnimationState state;
            public bool begin;
            private bool mEnabled;

            public State(AnimationState state)
            {
                this.name = state.name;
                this.blending = new Blending();
                this.state = state;
                // The Unity-side state is kept disabled so Unity never advances it by itself;
                // InternalUpdate enables it only around Animation.Sample.
                this.state.enabled = false;
                enabled = false;
                begin = false;
            }

            /// <summary>
            /// A non-positive fade sets the weight at once and disables the state when that weight
            /// is 0. Otherwise the change is spread over fadeLength by Blending and applied in
            /// Update.
            /// </summary>
            public void Blend(float targetWeight = 1, float fadeLength = 0.3f)
            {
                if (Mathf.Approximately(state.weight, targetWeight))
                    return;

                if (fadeLength <= 0)
                {
                    blending.Set();
                    state.weight = targetWeight;
                    if (Mathf.Approximately(targetWeight, 0))
                        enabled = false;
                }
                else
                    blending.Set(fadeLength, state.weight, targetWeight);
            }

            public int CompareTo(State other)
            {
                return string.Compare(name, other.name);
            }

            public void Update(float deltaTime)
            {
                if (blending.enabled)
                    state.weight = blending.Update(deltaTime);

                if (Mathf.Approximately(state.weight, 0))
                {
                    enabled = false;
                    return;
                }

                // Read before time advances, so begin is true on the first update after the state
                // was enabled; InternalUpdate uses it to fire the start event.
                begin = state.time == 0;
                state.time += deltaTime;

                // Non-looping clips report finishing here. ClampForever states stay enabled below,
                // so they fire this event again on every later update.
                if (state.time >= state.length && state.wrapMode != WrapMode.Loop)
                    GameEvent.Fire(GameEvent.SampleAnimFinished, state);

                if (state.time >= state.length && state.wrapMode != WrapMode.Loop && state.wrapMode != WrapMode.ClampForever)
                    enabled = false;
            }
        }
        #endregion

        #region BlendPoint
        private struct BlendPoint
        {
            public int index;
            public float fadeLength;
            public float timestamp;

            public BlendPoint(int i, float f, float t)
            {
                index = i;
                fadeLength = f;
                timestamp = t;
            }
        }
        #endregion

        public SyncAnimator(Animation animation)
        {
            this.animation = animation;
            CollectStates();
        }

        public bool playing
        {
            get
            {
                for (int i = 0; i < mStates.Count; ++i)
                {
                    if (mStates[i].enabled)
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Returns the first enabled state in name order, which during a cross-fade may be the one
        /// fading out.
        /// </summary>
        public State GetCurrentState
        {
            get
            {
                for (int i = 0; i < mStates.Count; ++i)
                {
                    if (mStates[i].enabled)
                        return mStates[i];
                }
                return null;
            }
        }
        public int count
        {
            get { return mStates.Count; }
        }

        public State this[int index]
        {
            get { return mStates[index]; }
        }

        public State this[string clip]
        {
            get { return FindState(clip); }
        }

        /// <summary>
        /// With sync set, the cross-fade is also queued as a blend point stamped with Time.time so
        /// that Sample can send it.
        /// </summary>
        public void CrossFade(string clip, float fadeLength = 0.3f, bool sync = true)
        {
            State state = FindState(clip);
            if (state != null)
            {
                CrossFade(state, fadeLength);

                if (sync)
                    mBlendPoints.Add(new BlendPoint(mStates.IndexOf(state), fadeLength, Time.time));
            }
        }

        /// <summary>
        /// Drops queued blend points and resets the simulation clock, whichever role is taken.
        /// </summary>
        public void MasterFlagChanged(bool master)
        {
            mBlendPoints.Clear();
            mSimulateTimer = 0;
            mSyncTimestamp = 0;
        }

        /// <summary>
        /// Moves all queued blend points into a new animator message and empties the queue; fades
        /// of zero are left unset in the message. With nothing queued, the message is left
        /// untouched.
        /// </summary>
        public void Sample(proto.Mechanism sync)
        {
            if (mBlendPoints.Count > 0)
            {
                sync.animator = new proto.Mechanism.Animator();
                for (int i = 0; i < mBlendPoints.Count; ++i)
                {
                    BlendPoint b = mBlendPoints[i];
                    proto.Mechanism.Animator.Blending blend = new proto.Mechanism.Animator.Blending();
                    blend.index = b.index;
                    if(b.fadeLength > 0)
                        blend.fade_length = b.fadeLength;
                    blend.timestamp = b.timestamp;
                    sync.animator.blendings.Add(blend);
                }
                mBlendPoints.Clear();
            }
        }

        public void Update(float deltaTime)
        {
            InternalUpdate(deltaTime);
        }

        /// <summary>
        /// Appends received blend points behind any still pending and restarts the simulation clock
        /// at this message's timestamp; next is not used.
        /// </summary>
        public void ApplySync(proto.Mechanism sync, proto.Mechanism next)
        {
            if (sync.animator != null)
            {
                for (int i = 0; i < sync.animator.blendings.Count; ++i)
                {
                    proto.Mechanism.Animator.Blending b = sync.animator.blendings[i];
                    mBlendPoints.Add(new BlendPoint(b.index, b.fade_length, b.timestamp));
                }

                mSimulateTimer = 0;
                mSyncTimestamp = sync.timestamp;
            }
        }

        /// <summary>
        /// Advances the animation up to each due blend point before cross-fading, then advances the
        /// remainder. Example: mSyncTimestamp is 10.0, timer 0, deltaTime 0.05, and a point is at
        /// 10.03. Then next is 0.03, so 0.03 s is advanced and the cross-fade starts. The last 0.02
        /// s is advanced after the loop.
        /// </summary>
        public void Simulate(proto.Mechanism sync, float deltaTime)
        {
            float timer = mSimulateTimer + deltaTime;
            if(mBlendPoints.Count > 0)
            {
                while(mBlendPoints.Count > 0)
                {
                    BlendPoint bp = mBlendPoints[0];
                    // Points with an out-of-range index, or any point while no sync timestamp is
                    // set, are dropped without effect.
                    if(0 <= bp.index && bp.index < mStates.Count && mSyncTimestamp > 0)
                    {
                        var next = bp.timestamp - mSyncTimestamp;
                        // A point that is not yet due stops the loop and stays queued for a later
                        // frame.
                        if(timer >= next)
                        {
                            var update = next - mSimulateTimer;
                            if (update > 0)
                                InternalUpdate(update);
                            mSimulateTimer = next;
                            CrossFade(mStates[bp.index], bp.fadeLength);
                        }
                        else
                            break;
                    }

                    mBlendPoints.RemoveAt(0);
                }
            }

            float udpate2 = timer - mSimulateTimer;
            InternalUpdate(udpate2);
        }

        private void CollectStates()
        {
            mStates.Clear();
            foreach(AnimationState state in animation)
            {
                mStates.Add(new State(state));
            }
            mStates.Sort();
        }

        private State FindState(string clip)
        {
            for(int i = 0; i < mStates.Count; ++i)
            {
                if (string.Compare(mStates[i].name, clip) == 0)
                    return mStates[i];
            }
            return null;
        }

        /// <summary>
        /// Setting enabled restarts the target clip at time 0 and fades it to full weight, while
        /// every other enabled state fades to zero over the same length.
        /// </summary>
        private void CrossFade(State s, float fadeLength)
        {
            s.enabled = true;
            s.Blend(1, fadeLength);
            for(int i = 0; i < mStates.Count; ++i)
            {
                var e = mStates[i];
                if (e != s && e.enabled)
                    e.Blend(0, fadeLength);
            }
        }

        /// <summary>
        /// Each enabled state advances, then all of them are enabled on the Unity side for one
        /// Animation.Sample, and afterwards every Unity state is disabled again. A state that
        /// dropped to zero weight during its update is still included in this sample.
        /// </summary>
        private void InternalUpdate(float deltaTime)
        {
            for (int i = 0; i < mStates.Count; ++i)
            {
                var e = mStates[i];
                if (e.enabled)
                {
                    e.Update(deltaTime);
                    e.state.enabled = true;
                }
            }
            animation.Sample();
            for (int i = 0; i < mStates.Count; ++i)
            {
                // Start events fire only after sampling, for states whose begin flag was set in
                // this update.
                if (mStates[i].state.enabled && mStates[i].begin)
                    GameEvent.Fire(GameEvent.SampleAnimStart, mStates[i].state);
                mStates[i].state.enabled = false;
            }
        }
    }
}
