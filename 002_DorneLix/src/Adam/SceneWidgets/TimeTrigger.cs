/*
 * Fires OnTrigger on a repeating schedule of delays, then OnDeactivate once the repeat budget runs
 * out, all driven from CFixedUpdate. Enabling the component, through the OnTrigger event method or
 * otherwise, resets the schedule in OnEnable, and disabling it returns the optional floating
 * countdown to its UI pool. On each tick it also passes the whole seconds left to that floating
 * timer and, when flagged, to battle-wide game events. Its timer, remaining repeats and sequence
 * position are exchanged with peers through the FullSync and ApplySync pair registered in
 * Initialize.
 */
namespace DorneLix.Adam.SceneWidgets
{
    using DorneLix.UI;
    using ProtoBuf;
    using telrelor;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [AddComponentMenu("Scene Widgets/SW TimeTrigger")]
    public class TimeTrigger : Widget
    {
        /// <summary>
        /// Set and cleared only by the Pause and Resume event methods; while it is set,
        /// CFixedUpdate leaves the timer at its current value.
        /// </summary>
        private bool mPause;
        /// <summary>
        /// Triggers left before deactivation. A negative value is never decremented, so the trigger
        /// repeats forever; zero stops it on the next tick.
        /// </summary>
        private int mRepeatCount;
        private int mSeqIndex;
        /// <summary>
        /// Time accumulated toward timeSequence[mSeqIndex]; reset to zero on each trigger.
        /// </summary>
        private float mTimer;
        private FollowTimer mFollowTimer;
        public float initialDelay;
        public bool updateUI;
        public bool followTimer;
        public bool beginCountDown;
        public float timerHeight;
        public float timeoutHeight;
        /// <summary>
        /// Delays between successive triggers, used in a cycle; an empty list deactivates the
        /// widget on its first unpaused tick.
        /// </summary>
        public List<float> timeSequence = new List<float>();
        public int repeat = 1;

        private static Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnTrigger, Rig.Event.OnDeactivate };

        public override void CFixedUpdate()
        {
            if (!this.pause && !this.globalPause)
            {
                // This check runs before the timer advances, so the tick after the last trigger is
                // the one that fires OnDeactivate. Example: repeat 3 with sequence [2, 4] fires at
                // 2s, 6s and 8s, then deactivates on the following tick.
                if ((this.timeSequence.Count == 0) || (this.mRepeatCount == 0))
                {
                    base.rig.Fire(Rig.Event.OnDeactivate, new object[0]);
                    base.enabled = false;
                    return;
                }
                if ((this.mSeqIndex >= 0) && (this.mSeqIndex < this.timeSequence.Count))
                {
                    this.mTimer += TUpdater.deltaTime;
                    if (this.mTimer >= this.timeSequence[this.mSeqIndex])
                    {
                        base.rig.Fire(Rig.Event.OnTrigger, new object[0]);
                        this.mTimer = 0f;
                        // Steps cyclically through the sequence: with three entries, index 2
                        // becomes 3 and wraps to 0.
                        int index = this.mSeqIndex + 1;
                        this.mSeqIndex = index;
                        this.mSeqIndex = index % this.timeSequence.Count;
                        // Only positive counts are decremented, so a negative repeat value stays
                        // endless.
                        if (this.mRepeatCount > 0)
                        {
                            this.mRepeatCount--;
                        }
                    }
                }
                else
                {
                    UnityEngine.Debug.LogError(string.Format("invalid seq index:{0}-{1}, rig:{2}, scene:{3}", new object[] { this.mSeqIndex, this.timeSequence.Count, base.rig.name, base.rig.root.sceneId }));
                }
                // This runs after any trigger, so right after firing the value shown is the whole
                // next delay. The int casts truncate, e.g. 2.7 seconds shows as 2.
                if (this.mFollowTimer != null)
                {
                    this.mFollowTimer.UpdateTimer((int)this.timeleft);
                }
                if (this.updateUI)
                {
                    GameEvent.Fire(GameEvent.BattleTimeout, (int)this.timeleft);
                }
                if (this.beginCountDown)
                {
                    GameEvent.Fire(GameEvent.BattleBeginCountDown, (int)this.timeleft);
                }
            }
        }

        private void DespawnFollowTimer()
        {
            if (this.mFollowTimer != null)
            {
                SpawnPoolManager.Instance.uiPool.DespawnToPool(this.mFollowTimer.transform);
                this.mFollowTimer = null;
            }
        }

        protected override void DeserializeData(IExtensible wtt)
        {
            WidgetTimeTrigger trigger = (WidgetTimeTrigger)wtt;
            this.repeat = trigger.repeat;
            this.initialDelay = trigger.initial_delay;
            // Loading resets the position and repeat budget, so state from a previous
            // configuration is not carried over.
            this.mSeqIndex = 0;
            this.mRepeatCount = this.repeat;
            this.timeSequence.Clear();
            this.timeSequence.AddRange(trigger.time_sequence);
            this.updateUI = trigger.update_ui;
            this.followTimer = trigger.use_follow_timer;
            this.beginCountDown = trigger.begin_count_down;
            // The heights are read only when the follow timer is used, matching SerializeData,
            // which writes them only then.
            if (this.followTimer)
            {
                this.timerHeight = trigger.timer_height;
                this.timeoutHeight = trigger.timeout_height;
            }
        }


        private IExtensible FullSync()
        {
            proto.MSG_CC_SyncTimeTrigger trigger = new proto.MSG_CC_SyncTimeTrigger();
            // A disabled trigger sends a message with only default fields, and ApplySync on the
            // receiver turns that into disabling its copy.
            if (base.enabled)
            {
                trigger.enabled = true;
                trigger.timer = this.mTimer;
                trigger.repeat = this.mRepeatCount;
                trigger.seq_index = this.mSeqIndex;
            }
            return trigger;
        }

        public override void Initialize()
        {
            base.Initialize();
            // Pairs the receive and send handlers for this widget's sync message so peers can
            // exchange timer state.
            base.RegisterSync<proto.MSG_CC_SyncTimeTrigger>(new Sync.Stub.ApplySyncD(this.ApplySync), new Sync.Stub.FullSyncOutD(this.FullSync));
        }

        private void OnDespawned()
        {
            this.DespawnFollowTimer();
        }

        private void OnDisable()
        {
            this.DespawnFollowTimer();
        }

        private void OnEnable()
        {
            if (this.timeSequence.Count > 0)
            {
                // The first enable starts the timer part way in, so the first trigger comes after
                // initialDelay: with timeSequence[0] at 5 and initialDelay at 2, the timer starts
                // at 3 and fires 2 seconds later. initialDelay is then overwritten with
                // timeSequence[0], so any later enable starts at 0 and waits the full first delay.
                this.mTimer = this.timeSequence[0] - this.initialDelay;
                this.initialDelay = this.timeSequence[0];
                this.mSeqIndex = 0;
                this.mRepeatCount = this.repeat;
                if (this.followTimer)
                {
                    // SpawnFollowTimer must run first because Start is called on the instance it
                    // assigns.
                    this.SpawnFollowTimer();
                    this.mFollowTimer.Start();
                }
            }
        }

        [Widget.EventMethod]
        public void OnTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Enabling the component runs OnEnable, which restarts the schedule from the first
            // entry with the full repeat count.
            base.enabled = true;
        }

        [Widget.EventMethod]
        public void Pause(Rig sourceRig, Rig.Event e, params object[] p)
        {
            this.mPause = true;
        }

        [Widget.EventMethod]
        public void Resume(Rig sourceRig, Rig.Event e, params object[] p)
        {
            this.mPause = false;
        }

        protected override IExtensible SerializeData()
        {
            WidgetTimeTrigger trigger = new WidgetTimeTrigger
            {
                repeat = this.repeat,
                initial_delay = this.initialDelay
            };
            trigger.time_sequence.AddRange(this.timeSequence);
            trigger.update_ui = this.updateUI;
            trigger.begin_count_down = this.beginCountDown;
            trigger.use_follow_timer = this.followTimer;
            if (this.followTimer)
            {
                trigger.timer_height = this.timerHeight;
                trigger.timeout_height = this.timeoutHeight;
            }
            return trigger;
        }

        private void SpawnFollowTimer()
        {
            // Guarded so that a repeated enable keeps the existing floating timer instead of
            // spawning a second one.
            if (this.mFollowTimer == null)
            {
                Transform transform = SpawnPoolManager.Instance.uiPool.SpawnUI(3, UIManager.Instance.floatingRoot);
                this.mFollowTimer = transform.GetComponent<FollowTimer>();
                // Anchors the spawned timer to this widget's transform and shows the current
                // remaining time at once rather than waiting for the next tick.
                this.mFollowTimer.Setup(base.cachedTransform, this.timerHeight, this.timeoutHeight);
                this.mFollowTimer.UpdateTimer((int)this.timeleft);
            }
        }

        private void ApplySync(IExtensible d)
        {
            proto.MSG_CC_SyncTimeTrigger trigger = (proto.MSG_CC_SyncTimeTrigger)d;
            // Setting enabled first matters: if this turns the component on, OnEnable resets the
            // counters, and the lines below then overwrite them with the received values.
            base.enabled = trigger.enabled;
            if (base.enabled)
            {
                this.mTimer = trigger.timer;
                this.mRepeatCount = trigger.repeat;
                this.mSeqIndex = trigger.seq_index;
            }
        }

        public override Rig.Event[] emitEvents
        {
            get
            {
                return s_emitEvent;
            }
        }

        public int repeatCount
        {
            get
            {
                return this.mRepeatCount;
            }
        }

        public float timeleft
        {
            get
            {
                // Returns 0 when the index is out of range, as with an empty sequence.
                if ((this.mSeqIndex >= 0) && (this.mSeqIndex < this.timeSequence.Count))
                {
                    return (this.timeSequence[this.mSeqIndex] - this.mTimer);
                }
                return 0f;
            }
        }

        public int seqIndex
        {
            get
            {
                return this.mSeqIndex;
            }
        }

        public bool globalPause
        {
            get
            {
                // True only when a battleTime object exists and has pauseTimers set. This pauses
                // every such trigger at once, independent of the per-widget pause.
                return ((this.battleTime != null) && this.battleTime.pauseTimers);
            }
        }

        public bool pause
        {
            get
            {
                return this.mPause;
            }
        }
    }
}
