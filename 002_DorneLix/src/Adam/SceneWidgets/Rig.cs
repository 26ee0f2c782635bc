/*
 * Turns a scene object into a rig: a set of Widget components on one GameObject that talk through
 * rig events, which this class fires to subscribed delegates. Subscriptions live in two
 * CallbackDicts, m_events for ordinary subscribers and m_internalEvents for internal ones; Fire
 * and FireTo always walk m_events first, then m_internalEvents. Initialize must run before widgets
 * subscribe, since it clears both dictionaries and registers the SyncObject handlers.
 * Serialize/Deserialize move the transform, id, prefab and widgets to and from the telrelor data,
 * while the two SyncRig overloads build and apply a network snapshot of m_events and widget
 * enabled flags.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW Rig")]
    [RequireComponent(typeof(SyncObject))]
    public class Rig : MonoBehaviour, IUpdate
    {
        public enum Event : int
        {
            None = 0,
            OnHit = 1,
            OnDestroy = 2,
            OnTrigger = 3,
            OnStoryFinish = 4,
            OnTransportFinish = 5,
            OnLeavesCoveredHoleFinish = 6,
            OnVictimDisappear = 7,
            OnTreasureChestOpen = 8,
            OnMonsterDead = 9,
            OnGroupMonstersAllDead = 10,
            OnAnimationEnd = 11,
            OnHealthChestOpen = 12,
            OnSwitchOn = 13,
            OnSwitchOff = 14,
            OnGateOpen = 15,
            OnGateClose = 16,
            OnDeactivate = 17,
            OnTargetInSight = 18,
            OnRangedWeaponFired = 19,
            OnCounterTrigger = 20,
            OnAllMonsterSpawed = 21,
            OnSceneActive = 22,
            OnSceneDeactive = 23,
            OnShowBossEnd = 24,
            OnCounterInc = 25,
            OnScoreChange = 26,
            OnCZCaptured = 27,
            OnCZTargetScoreReached = 28,
            OnRandomSelected = 29,
            OnEffectsDispatched = 30,
            OnActivated = 31,
            OnTriggerEnd = 32,
            OnAreaCollectFinished = 33,
        }
        /// <summary>
        /// Parses an event name through Util.EnumCvt; the second argument is passed as false.
        /// </summary>
        public static Event ToEvent(string e)
        {
            return Util.EnumCvt<Event>.Get(e, false);
        }
        /// <summary>
        /// Always starts with OnSceneActive and OnSceneDeactive, since the rig fires those itself,
        /// then appends every widget's list; null widgets and widgets returning null are skipped,
        /// and duplicates are kept.
        /// </summary>
        public List<Event> emitEvents
        {
            get
            {
                var evs = new List<Event> { Event.OnSceneActive, Event.OnSceneDeactive };
                this.widgets.ForEach(w =>
                {
                    if (null != w && null != w.emitEvents)
                    {
                        evs.AddRange(w.emitEvents);
                    }
                });
                return evs;
            }
        }

        public delegate void OnEventD(Rig sourceRig, Rig.Event e, params object[] p);

        private int m_fireSeq = 0;
        private CallbackDict m_events = new CallbackDict();
        private CallbackDict m_internalEvents = new CallbackDict();

        /// <summary>
        /// BeginList and EndList are always paired, so the borrowed list is handed back through ref
        /// even when it is empty. Callbacks marked disposed or expired are passed over. The rest
        /// are called with this rig as source, through the delegate that callback.Invoke() returns.
        /// </summary>
        private void Fire(Event e, CallbackDict dict, params object[] p)
        {
            var callbacks = dict.BeginList((int)e);
            if (null != callbacks)
            {
                for (var i = 0; i < callbacks.Count; ++i)
                {
                    var callback = callbacks[i];
                    if (!callback.disposed && !callback.expired)
                    {
                        var method = (OnEventD)callback.Invoke();
                        method(this, e, p);
                    }
                }
                dict.EndList(ref callbacks);
            }
        }

        /// <summary>
        /// Works like Fire, but a callback also needs its delegate target to be the same object
        /// reference as target, so only subscribers bound to that one instance are called.
        /// </summary>
        private void FireTo(Event e, CallbackDict dict, object target, params object[] p)
        {
            var callbacks = dict.BeginList((int)e);
            if (null != callbacks)
            {
                for (var i = 0; i < callbacks.Count; ++i)
                {
                    var callback = callbacks[i];
                    if (!callback.disposed && !callback.expired && callback.func.Target == target)
                    {
                        var method = (OnEventD)callback.Invoke();
                        method(this, e, p);
                    }
                }
                dict.EndList(ref callbacks);
            }
        }

        [Conditional("SPY_DEBUG")]
        private void LogFire(Event e, Callback callback)
        {
            if (callback.func.Target is Widget)
            {
                var widget = (Widget)callback.func.Target;
                if (widget.rig != this)
                {
                }
            }
        }

        /// <summary>
        /// Ordinary subscribers always hear an event before internal ones do.
        /// </summary>
        public void Fire(Event e, params object[] p)
        {
            this.Fire(e, this.m_events, p);
            this.Fire(e, this.m_internalEvents, p);
        }

        public void FireTo(Event e, object target, params object[] p)
        {
            this.FireTo(e, this.m_events, target, p);
            this.FireTo(e, this.m_internalEvents, target, p);
        }

        /// <summary>
        /// Requests with Event.None or a null delegate are ignored; triggerCount goes to
        /// CallbackDict unchanged, including the default -1.
        /// </summary>
        public void Subscribe(Event e, OnEventD onEvent, int triggerCount = -1)
        {
            if (Event.None != e && null != onEvent)
            {
                this.m_events.Add((int)e, onEvent, triggerCount);
            }
        }

        public void Unsubscribe(Event e, OnEventD onEvent)
        {
            if (Event.None != e && null != onEvent)
            {
                this.m_events.Remove((int)e, onEvent);
            }
        }

        /// <summary>
        /// A count of 0 becomes 1, so a subscription always has at least one trigger; any other
        /// value, including -1, passes through. Unlike Subscribe, a null delegate is not filtered
        /// out here.
        /// </summary>
        public void InternalSubscribe(Event e, OnEventD onEvent, int triggerCount = -1)
        {
            if (triggerCount == 0)
            {
                triggerCount = 1;
            }
            if (Event.None != e)
            {
                this.m_internalEvents.Add((int)e, onEvent, triggerCount);
            }
        }

        public void InternalUnsubscribe(Event e, OnEventD onEvent)
        {
            if (Event.None != e)
            {
                this.m_internalEvents.Remove((int)e, onEvent);
            }
        }

        public int id = -1;
        public string prefab;
        public List<Widget> widgets = new List<Widget>();
        /// <summary>
        /// Layers the monsters this rig spawns see through.
        /// </summary>
        public int sightMask;

        public Root root;
        public CallbackDict callbackDict { get { return this.m_events; } }
        public SyncObject syncObject { get; private set; }

        public bool initialized { get; private set; }

        /// <summary>
        /// Returns the first widget with this local id, or null when none has it.
        /// </summary>
        public Widget FindWidget(int id)
        {
            return this.widgets.Find(v => v.id == id);
        }

        /// <summary>
        /// Returns only the first widget assignable to T, in component order, or null when none
        /// matches.
        /// </summary>
        public T FindWidget<T>() where T : Widget
        {
            for (var i = 0; i < widgets.Count; ++i)
            {
                if (widgets[i] is T)
                {
                    return (T)widgets[i];
                }
            }
            return (T)(Widget)null;
        }

        /// <summary>
        /// Replaces the list's contents with every Widget component now on this GameObject.
        /// </summary>
        public void CollectWidgets()
        {
            this.GetComponents(this.widgets);
        }


        /// <summary>
        /// Clearing both dictionaries drops all earlier subscriptions, so widgets must subscribe
        /// only after this runs (Root.Initialize does it in that order). The sync id is 100 +
        /// startIndex + rig id; for example, startIndex 0 and rig id 3 give 103.
        /// </summary>
        public void Initialize(int startIndex)
        {
            this.m_fireSeq = 0;
            this.m_events.Clear();
            this.m_internalEvents.Clear();
            syncObject.Init(BattlefieldManager.Instance.isHost, 100 + startIndex + id);
            syncObject.RegisterSync<proto.MSG_CC_SyncRig>(SyncRig, SyncRig);

            this.initialized = true;
        }

        /// <summary>
        /// Called from Root.Active after the root's GameObject is enabled.
        /// </summary>
        public void OnActive()
        {
            Fire(Event.OnSceneActive);
        }

        public void OnDeactive()
        {
            Fire(Event.OnSceneDeactive);
        }

        public bool activeSelf { get { return this.gameObject.activeSelf; } }
        public bool activeInHierarchy { get { return this.gameObject.activeInHierarchy; } }

        /// <summary>
        /// Nothing runs until Initialize has been called; each widget also needs to be enabled and
        /// initialized itself.
        /// </summary>
        public void CFixedUpdate()
        {
            if (this.initialized)
            {
                for (var i = 0; i < this.widgets.Count; ++i)
                {
                    if (this.widgets[i].enabled && this.widgets[i].initialized)
                    {
                        this.widgets[i].CFixedUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// If SyncObject is missing it is added and an error is logged, so syncObject is always set
        /// once Awake has run.
        /// </summary>
        private void Awake()
        {
            syncObject = GetComponent<SyncObject>();
            if (null == syncObject)
            {
                syncObject = gameObject.AddComponent<SyncObject>();
                Debug.LogError("SyncObject is missing:" + name);
            }
            syncObject.cachedTransform = transform;

            this.CollectWidgets();
        }

        /// <summary>
        /// Uses the same gating as CFixedUpdate, but calls CUpdate.
        /// </summary>
        private void Update()
        {
            if (this.initialized)
            {

                for (var i = 0; i < this.widgets.Count; ++i)
                {
                    if (this.widgets[i].enabled && this.widgets[i].initialized)
                    {
                        this.widgets[i].CUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// The rig is in TUpdater from OnSpawned to OnDespawned, which is what drives CFixedUpdate
        /// through IUpdate.
        /// </summary>
        private void OnSpawned()
        {
            TUpdater.Add(this);
        }

        private void OnDespawned()
        {
            TUpdater.Remove(this);
        }

        private void ZeroHeight()
        {
            var pos = transform.localPosition;
            pos.y = 0;
            transform.localPosition = pos;
        }

        /// <summary>
        /// ZeroHeight moves the live transform before it is read, so the saved y position is always
        /// 0 and the scene object moves too. prefab is written only when it is non-empty, which is
        /// what Deserialize checks through prefabSpecified.
        /// </summary>
        public telrelor.Rig Serialize()
        {
            var dat = new telrelor.Rig();

            this.ZeroHeight();
            var pos = transform.localPosition;
            var rotation = transform.localRotation.eulerAngles;
            var scale = transform.localScale;
            dat.transform = new telrelor.T
            {
                position = new telrelor.V3 { x = pos.x, y = pos.y, z = pos.z },
                rotation = new telrelor.V3 { x = rotation.x, y = rotation.y, z = rotation.z },
                scale = new telrelor.V3 { x = scale.x, y = scale.y, z = scale.z }
            };
            dat.id = this.id;
            if (null != this.prefab && this.prefab.Length > 0)
            {
                dat.prefab = this.prefab;
            }

            for (var i = 0; i < this.widgets.Count; ++i)
            {
                dat.widgets.Add(this.widgets[i].Serialize());
            }

            dat.name = this.name;
            dat.active = this.gameObject.activeSelf;

            return dat;
        }

        /// <summary>
        /// An existing widget is reused only when both its id and its exact type match the saved
        /// WidgetType entry; otherwise a new component is added. Widgets already on the object but
        /// missing from the data stay in the list.
        /// </summary>
        public void Deserialize(telrelor.Rig d)
        {
            transform.localPosition = new Vector3(d.transform.position.x, d.transform.position.y, d.transform.position.z);
            transform.localRotation = Quaternion.Euler(d.transform.rotation.x, d.transform.rotation.y, d.transform.rotation.z);
            transform.localScale = new Vector3(d.transform.scale.x, d.transform.scale.y, d.transform.scale.z);
            this.id = d.id;
            if (d.prefabSpecified)
            {
                this.prefab = d.prefab;
            }
            this.CollectWidgets();

            for (var i = 0; i < d.widgets.Count; ++i)
            {
                var wd = d.widgets[i];
                var w = this.FindWidget(wd.id);

                if (null != w && w.GetType() == WidgetType.types[wd.type].widgetType)
                {
                    w.id = wd.id;
                }
                else
                {
                    w = (Widget)this.gameObject.AddComponent(WidgetType.types[wd.type].widgetType);
                    this.widgets.Add(w);
                    w.id = this.widgets.Count; // the widget id is an index, so the count is used rather than the loaded id
                }

                w.Deserialize(wd);
            }

            this.name = d.name;
            this.gameObject.SetActive(d.active);
        }

        /// <summary>
        /// Hands the master flag to the sync object and then to each widget.
        /// </summary>
        public void ChangeHost(bool isHost)
        {
            this.syncObject.isMasterObject = isHost;
            for (var i = 0; i < widgets.Count; ++i)
            {
                widgets[i].ChangeHost(isHost);
            }
        }

        /// <summary>
        /// Only m_events is sent; internal subscriptions are never part of the snapshot. Every
        /// callback in m_events has to be bound to a Widget instance, because its target is cast to
        /// Widget to get the rig and widget ids.
        /// </summary>
        public ProtoBuf.IExtensible SyncRig()
        {
            var message = new proto.MSG_CC_SyncRig { active = gameObject.activeSelf };

            foreach (var kv in this.m_events.events)
            {
                foreach (var callback in kv.Value)
                {
                    var widget = (Widget)callback.func.Target;
                    var item = new proto.MSG_CC_SyncRig.SyncCallback
                    {
                        ev = kv.Key,
                        target_rig_id = widget.rig.id,
                        target_widget_id = widget.id,
                        method_name = callback.func.Method.Name,
                        trigger_count = callback.timesLeft,
                    };
                    message.sync_callback.Add(item);
                }
            }
            for (var i = 0; i < this.widgets.Count; ++i)
            {
                var item = new proto.MSG_CC_SyncRig.WidgetActive { id = this.widgets[i].id, active = this.widgets[i].enabled };
                message.widget_active_flags.Add(item);
            }

            return message;
        }

        /// <summary>
        /// Replaces all ordinary subscriptions with those in the message, rebuilding each delegate
        /// by public method name on the target widget's type. root must already be set. Entries
        /// whose rig or widget cannot be found are skipped without a message; a missing method is
        /// logged.
        /// </summary>
        public void SyncRig(ProtoBuf.IExtensible message)
        {
            var msg = (proto.MSG_CC_SyncRig)message;

            gameObject.SetActive(msg.active);

            this.m_events.Clear();
            for (var i = 0; i < msg.sync_callback.Count; ++i)
            {
                var cb = msg.sync_callback[i];
                var rig = this.root.FindRig(cb.target_rig_id);
                if (null != rig)
                {
                    var widget = rig.FindWidget(cb.target_widget_id);
                    if (null != widget)
                    {
                        var method = widget.GetType().GetMethod(cb.method_name);
                        if (null == method)
                        {
                            Debug.LogError("can't find method: " + cb.method_name);
                        }
                        else
                        {
                            OnEventD d = (OnEventD)Delegate.CreateDelegate(typeof(OnEventD), widget, method);

                            this.Subscribe((Event)cb.ev, d, cb.trigger_count);
                        }
                    }
                }
            }

            for (var i = 0; i < msg.widget_active_flags.Count; ++i)
            {
                var w = this.FindWidget(msg.widget_active_flags[i].id);
                if (null != w)
                {
                    w.enabled = msg.widget_active_flags[i].active;
                }
            }
        }

        public void SyncChanges()
        {
            for (var i = 0; i < this.widgets.Count; ++i)
            {
                this.widgets[i].SyncChanges();
            }
        }

        /// <summary>
        /// Maps IUpdate's enabled onto this component's own enabled flag.
        /// </summary>
        bool IUpdate.enabled { get { return this.enabled; } }
    }
}
