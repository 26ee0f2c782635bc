/*
 * Plays a legacy Animation clip on a scene model when a rig event arrives, and drives the clip's
 * time from the battle clock instead of letting Unity advance it. OnAnimTrigger matches the
 * incoming event against evAnims and stores the clip and a start time in mState. CFixedUpdate then
 * samples the clip at clock minus start time on each fixed step, and fires OnAnimationEnd once for
 * clips that do not loop. When syncWithOtherPlayers is set in multiplayer, FullSync and ApplySync
 * exchange the clip name, start time and fired flag so peers sample the same pose. SerializeData
 * and DeserializeData save and load the event-to-clip table.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Adam.SceneWidgets
{
    /// <summary>
	/// 场景模型上的强制播放动画控制件，配合Rig工作
	/// </summary>
    [AddComponentMenu("Scene Widgets/SW Animation")]
    public class SWAnimation : Widget
    {
        /// <summary>
        /// Pairs a clip name on the Animation component with the rig event that starts it.
        /// </summary>
        [System.Serializable]
        public class EvAnim
        {
            public string clip;
            public RigEvent re = new RigEvent();
        }

        public Animation animComponent;
        public bool syncWithOtherPlayers;

        public List<EvAnim> evAnims = new List<EvAnim>();

        private static Rig.Event[] s_emitEvents = new Rig.Event[] { Rig.Event.OnAnimationEnd };
        public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

        public Animation anim
        {
            get
            {
                return null != animComponent ? animComponent : animation;
            }
        }

        /// <summary>
        /// Holds the clip being driven; a default State has a null state, which CFixedUpdate treats
        /// as nothing playing.
        /// </summary>
        public struct State
        {
            public AnimationState state;
            public string clipName;
            public float startTime;
            public bool eventFired;

            public State(AnimationState state, string clipName, float startTime, bool eventFired = false)
            {
                this.state = state;
                this.clipName = clipName;
                this.startTime = startTime;
                this.eventFired = eventFired;
            }

            /// <summary>
            /// Lets callers test a State as a bool, which is true only when it holds an
            /// AnimationState.
            /// </summary>
            public static implicit operator bool(State s)
            {
                return null != s.state;
            }
        }

        public State playState
        {
            get
            {
                return mState;
            }
        }

        private State mState;

        [Widget.EventMethod]
        public void OnAnimTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Only the first entry whose event matches the key is started; the break skips any
            // later matches.
            var key = RigEvent.ToKey(sourceRig, e);
            for (int i = 0; i < evAnims.Count; ++i)
            {
                var ev_anim = evAnims[i];
                if (ev_anim.re.Equals(key))
                {
                    // OnSceneActive keeps a start time of 0, so the clip is sampled at the full
                    // clock time. Other events start the clip at the current clock: local battle
                    // time under LockedStepTester, otherwise the connection's client time.
                    float startTime = 0.0f;
                    if (e != Rig.Event.OnSceneActive)
                    {
                        if (LockedStepTester.active)
                        {
                            startTime = BattleUpdater.time;
                        }
                        else
                        {
                            startTime = battlefield.connectivity.cliTime;
                        }
                    }
                    // Stops whatever the component was already playing so that it does not mix
                    // with the sampled pose.
                    anim.Stop();
                    mState = new State(anim[ev_anim.clip], ev_anim.clip, startTime);
                    break;
                }
            }
        }

        void Awake()
        {
            // A clip that plays automatically would run on each client's own timeline, so the
            // setting is switched off and reported.
            if (syncWithOtherPlayers && anim.playAutomatically)
            {
                anim.playAutomatically = false;
                UnityEngine.Debug.LogError(name + ": animation on rig which is supposed to sync with other players shouldn't be set to \"playAutomatically\", ask jdoe for details");
            }
        }

        public override void CFixedUpdate()
        {
            if (null != mState.state)
            {
                var s = mState.state;
                // The state is enabled only for the Sample call and then disabled again, so the
                // component does not advance it on its own between steps.
                s.enabled = true;
                s.weight = 1.0f;
                // Elapsed time since the trigger; for example, a start of 10.0 and a clock of 12.5
                // give 2.5 seconds into the clip.
                float time = LockedStepTester.active ? BattleUpdater.time - mState.startTime : battlefield.connectivity.cliTime - mState.startTime;
                s.time = time;
                anim.Sample();
                s.enabled = false;
                if (!mState.eventFired)
                {
                    // Looping clips never end, so only Once and ClampForever fire. With a 2 second
                    // clip and 2.5 seconds elapsed the event fires, and eventFired stops it from
                    // firing again.
                    if (s.wrapMode == WrapMode.Once || s.wrapMode == WrapMode.ClampForever)
                    {
                        if (time >= s.length)
                        {
                            mState.eventFired = true;
                            rig.Fire(Rig.Event.OnAnimationEnd);
                        }
                    }
                }
            }
        }

        public override void Initialize()
        {
            base.Initialize();

            if (syncWithOtherPlayers && multiplayer)
            {
                // AlwaysAnimate keeps sampling in effect while the model is off screen, so the
                // pose stays in step with other players.
                anim.cullingType = AnimationCullingType.AlwaysAnimate;
                RegisterSync<proto.MSG_CC_SyncSWAnimation>(ApplySync, FullSync);
            }
        }

        protected override ProtoBuf.IExtensible SerializeData()
        {
            var data = new telrelor.WidgetSWAnimation();
            for (int i = 0; i < evAnims.Count; ++i)
            {
                var ev_anim = evAnims[i];
                data.ev_anims.Add(new telrelor.WidgetSWAnimation.EVAnim() { 
                    clip = ev_anim.clip,
                    rig_ev = RigEvent.ToKey(ev_anim.re)
                });
            }
            return data;
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            telrelor.WidgetSWAnimation data = d as telrelor.WidgetSWAnimation;
            // Entries bound to external rig events are replaced by the loaded data; entries for
            // other events stay as set on the component.
            evAnims.RemoveAll(v => ExternalRigEvent(v.re));
            for (int i = 0; i < data.ev_anims.Count; ++i)
            {
                var ev_anim = data.ev_anims[i];
                if (ExternalRigEvent(ev_anim.rig_ev))
                {
                    // A missing clip is only logged, and the entry is still added.
                    if (null == anim.GetClip(ev_anim.clip))
                    {
                        Debug.LogError(string.Format("animation {0} can't be found on {1}", ev_anim.clip, name));
                    }
                    evAnims.Add(new EvAnim()
                    {
                        clip = ev_anim.clip,
                        re = RigEvent.ParseKey(ev_anim.rig_ev, rig.root)
                    });
                }
            }
        }

        private ProtoBuf.IExtensible FullSync()
        {
            if (syncWithOtherPlayers)
            {
                var sync_data = new proto.MSG_CC_SyncSWAnimation();
                // With nothing playing, the message goes out with no clip, and ApplySync ignores
                // it.
                if (null != mState.state)
                {
                    sync_data.clip = mState.state.clip.name;
                    sync_data.start_time = mState.startTime;
                    sync_data.event_fired = mState.eventFired;
                }
                return sync_data;
            }
            return null;
        }

        private void ApplySync(ProtoBuf.IExtensible m)
        {
            if (syncWithOtherPlayers)
            {
                var sync_data = m as proto.MSG_CC_SyncSWAnimation;
                if (sync_data.clipSpecified)
                {
                    anim.Stop();
                    // The received event_fired flag is kept so that OnAnimationEnd is not fired
                    // again here when the sender had already fired it. clipName stays empty, but
                    // FullSync reads the name from the state's clip.
                    mState = new State(anim[sync_data.clip], string.Empty, sync_data.start_time, sync_data.event_fired);
                }
            }
        }
    }
}
