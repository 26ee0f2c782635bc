/*
 * A widget is one behaviour component on a rig. It carries lists of event links, stored as rig,
 * event and method name, and turns them into subscriptions on the linked rigs when Initialize
 * runs. It saves its id, type index, enabled flag, external links and optional typed data into
 * telrelor.Widget. On loading, it reads that data back, or, for types marked globalDat, reads
 * shared data once per prefab and type and keeps it in a static cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW Widget")]
    public class Widget : MonoBehaviour
    {
        public class PlaceHolder : Widget { }

        [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
        public class EventMethodAttribute : Attribute
        {
            public EventMethodAttribute() { }
        }

        /// <summary>
        /// Binds a method on the owning widget, found by public name through reflection, to an
        /// event on some rig, with a trigger count.
        /// </summary>
        [Serializable]
        public class EventDelegate
        {
            public Rig rig;
            public Rig.Event ev;
            public string methodName;
            public Widget widget;
            private Rig.OnEventD m_callback;
            /// <summary>
            /// The delegate is rebuilt whenever methodName no longer matches the cached delegate's
            /// method, so renaming the method takes effect on the next read. A failed lookup
            /// returns null and is retried on every access.
            /// </summary>
            public Rig.OnEventD callback
            {
                get
                {
                    if (null == m_callback || string.Compare(m_callback.Method.Name, this.methodName) != 0)
                    {
                        this.m_callback = GetMethod(this.methodName);
                    }
                    return this.m_callback;
                }
            }

            public int triggerCount = 1;

            public EventDelegate(Widget widget) { this.widget = widget; }

            /// <summary>
            /// Returns null when there is no rig or the event is None; Widget.Serialize drops such
            /// links from externalListener.
            /// </summary>
            public telrelor.EventDelegate Serialize()
            {
                if (null != this.rig && Rig.Event.None != this.ev)
                {
                    return new telrelor.EventDelegate
                    {
                        rig_id = this.rig.id,
                        ev = (int)this.ev,
                        method_name = this.methodName,
                        trigger_count = this.triggerCount,
                    };
                }
                return null;
            }

            /// <summary>
            /// The owning widget's rig must already have root set. The fields are assigned before
            /// the rig check, then SerializeException is thrown when the linked rig id is unknown;
            /// Widget.Deserialize catches it and leaves the link out.
            /// </summary>
            public void Deserialize(telrelor.EventDelegate d)
            {
                this.rig = widget.rig.root.FindRig(d.rig_id);
                this.ev = (Rig.Event)d.ev;
                this.triggerCount = d.trigger_count;
                this.methodName = d.method_name;

                if (null == this.rig)
                {
                    throw new SerializeException(string.Format("scene:{0} {1}.{2} EventDelegate.Deserialize Error: rig missig => {3}.{4} {5} {6}",
                        widget.rig.root.sceneId, widget.rig.id, widget.id, d.rig_id, this.ev, this.methodName, this.triggerCount));
                }
            }

            /// <summary>
            /// Subscribes on the linked rig, not the owning rig, so the widget's method runs
            /// whenever that rig fires ev. If no method is found, nothing is subscribed.
            /// </summary>
            public void Initialize()
            {
                var method = this.callback;
                if (null != method)
                {
                    this.rig.Subscribe(this.ev, method, this.triggerCount);
                }
            }

            /// <summary>
            /// Any reflection failure, such as a signature that does not match OnEventD, is logged
            /// and gives null rather than an exception.
            /// </summary>
            private Rig.OnEventD GetMethod(string methodName)
            {
                try
                {
                    var mi = this.widget.GetType().GetMethod(methodName);
                    if (null == mi)
                    {
                        Debug.LogError(string.Format("method:{0} is not found on {1}.{2}.{3}", methodName, this.widget.rig.id, this.widget.id, this.widget.GetType().Name));
                        return null;
                    }
                    var del = Delegate.CreateDelegate(typeof(Rig.OnEventD), widget, mi);

                    return (Rig.OnEventD)del;
                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                }
                return null;
            }

            public class SerializeException : ApplicationException
            {
                public SerializeException(string message) : base(message) { }
            }
        }

        /// <summary>
        /// Local to the rig, and packed into the low 16 bits of uniqueId.
        /// </summary>
        public int id;
        public List<EventDelegate> internalListener = new List<EventDelegate>();
        public List<EventDelegate> externalListener = new List<EventDelegate>();

        private Rig m_rig;
        public Rig rig
        {
            get
            {
                if (null == this.m_rig)
                {
                    this.m_rig = this.GetComponent<Rig>();
                }
                return this.m_rig;
            }
        }
        private Transform m_cachedTransform;
        public Transform cachedTransform
        {
            get
            {
                if (null == this.m_cachedTransform)
                {
                    this.m_cachedTransform = this.transform;
                }
                return this.m_cachedTransform;
            }
        }

        public List<EventDelegate> eventDelegates
        {
            get
            {
                var ds = new List<EventDelegate>();
                ds.AddRange(this.internalListener);
                ds.AddRange(this.externalListener);
                return ds;
            }
        }

        /// <summary>
        /// One serializer instance is shared by all widgets.
        /// </summary>
        static DataSerializer serializer = new DataSerializer();

        /// <summary>
        /// Shared across all widgets and keyed by globalDatName.
        /// </summary>
        static Dictionary<string, ProtoBuf.IExtensible> globalDatCache = new Dictionary<string, ProtoBuf.IExtensible>();

        /// <summary>
        /// File name of the rig's prefab plus the widget type's name; for example, prefab
        /// "widgets/Gate" and type Switch give "Gate.Switch".
        /// </summary>
        public string globalDatName
        {
            get
            {
                return string.Format("{0}.{1}", Path.GetFileName(this.rig.prefab), this.GetType().Name);
            }
        }

        /// <summary>
        /// Packs rig id &lt;&lt; 16 | id; for example, rig 3 and widget 2 give 196610. It decodes
        /// through Root.FindWidget only while id fits in 16 bits.
        /// </summary>
        public int uniqueId
        {
            get
            {
                if (null != this.rig)
                {
                    return (this.rig.id << 16) | (this.id);
                }
                return this.id;
            }
        }

        public bool initialized { get; private set; }

        protected MonoBehaviour globalInvoker { get { return SceneWidgetManager.Instance; } }
        protected BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        protected BattleTimeManager battleTime { get { return BattleTimeManager.Instance; } }
        /// <summary>
        /// False whenever LockedStepTester is active, even in a multiplayer battle.
        /// </summary>
        protected bool multiplayer { get { return this.battlefield.Multiplayer && !LockedStepTester.active ; } }
        protected bool isMasterObject { get { return this.rig.syncObject.isMasterObject; } }

        public virtual Rig.Event[] emitEvents { get { return null; } }

        public virtual void ChangeHost(bool isHost) { }

        public virtual void CUpdate() { }
        public virtual void CFixedUpdate() { }
        public virtual void FillEndBattleMessge(proto.MSG_CS_EndBattle message) { }
        public virtual void SyncChanges() { }

        /// <summary>
        /// Subscribes internal listeners first, then external ones, and only after that sets
        /// initialized, which the rig checks before calling CUpdate or CFixedUpdate.
        /// </summary>
        public virtual void Initialize()
        {
            var ds = this.eventDelegates;
            for (var i = 0; i < ds.Count; ++i)
            {
                ds[i].Initialize();
            }
            this.initialized = true;
        }

        protected DorneLix.Adam.Sync.Stub<T> RegisterSync<T>(DorneLix.Adam.Sync.Stub.ApplySyncD applySync, DorneLix.Adam.Sync.Stub.FullSyncOutD fullSyncOut = null) where T : ProtoBuf.IExtensible, new()
        {
            return this.rig.syncObject.RegisterSync<T>(applySync, fullSyncOut);
        }

        protected virtual ProtoBuf.IExtensible SerializeData() { return null; }
        protected virtual void DeserializeData(ProtoBuf.IExtensible d) { }
        protected virtual void DeserializeGlobal(ProtoBuf.IExtensible d) { }

        /// <summary>
        /// True when some external listener listens to the rig and event that this key stands for,
        /// with keys compared through RigEvent.ToKey.
        /// </summary>
        protected bool ExternalRigEvent(RigEvent re)
        {
            return ExternalRigEvent(RigEvent.ToKey(re));
        }

        protected bool ExternalRigEvent(int re)
        {
            for (var i = 0; i < this.externalListener.Count; ++i)
            {
                var ed = this.externalListener[i];
                if (re == RigEvent.ToKey(ed.rig, ed.ev))
                {
                    return true;
                }
            }
            return false;
        }

        private int typeIndex { get { return WidgetType.FindIndex(this.GetType()); } }

        /// <summary>
        /// The index moves forward only when a link is kept; unusable links are removed from
        /// externalListener in place. The data field is left empty when SerializeData returns null.
        /// </summary>
        public telrelor.Widget Serialize()
        {
            var dat = new telrelor.Widget { id = this.id, type = this.typeIndex , enabled = this.enabled};

            for (var i = 0; i < this.externalListener.Count; )
            {
                var ed = this.externalListener[i].Serialize();
                if (null != ed)
                {
                    dat.event_delegates.Add(ed);
                    ++i;
                }
                else
                {
                    this.externalListener.RemoveAt(i);
                }
            }

            var body = SerializeData();
            if (null != body)
            {
                using (MemoryStream outStream = new MemoryStream(4096))
                {
                    serializer.Serialize(outStream, body);
                    dat.data = outStream.ToArray();
                }
            }

            return dat;
        }

        /// <summary>
        /// externalListener is rebuilt; internalListener is left unchanged. Types with no contract
        /// type stop after the links. A globalDat type always reads the shared data and ignores any
        /// data of its own, and a non-global type with no data gets no DeserializeData call.
        /// </summary>
        public void Deserialize(telrelor.Widget d)
        {
            this.enabled = d.enabled;

            this.externalListener.Clear();
            for (var i = 0; i < d.event_delegates.Count; ++i)
            {
                try
                {
                    var ed = new EventDelegate(this);
                    ed.Deserialize(d.event_delegates[i]);
                    this.externalListener.Add(ed);
                }
                catch (EventDelegate.SerializeException se)
                {
                    Debug.LogException(se);
                }
            }

            var wt = WidgetType.types[d.type];
            var contractType = wt.contractType;
            if (null == contractType)
            {
                return;
            }

            if (!wt.globalDat && d.dataSpecified)
            {
                using (MemoryStream inStream = new MemoryStream(d.data))
                {
                    var len = inStream.Length;
                    var body = serializer.Deserialize(inStream, null, contractType);
                    // On failure the error is logged with the stream length, and DeserializeData
                    // is still called, with null.
                    if (null == body)
                    {
                        Debug.LogError(string.Format("widget data failed to deserialize from stream, scene:{0}, rig:{1}, widget:{2}.{3}, stream length:{4}",
                            this.rig.root.sceneId, this.rig.id, this.id, wt.widgetType.Name, len));
                    }
                    DeserializeData((ProtoBuf.IExtensible)body);
                }
            }
            else if (wt.globalDat)
            {
                this.ReadGlobalDat(contractType);
            }
        }

        /// <summary>
        /// Only a non-null read is cached, so a read that gives null is tried again the next time
        /// any widget with this name loads.
        /// </summary>
        private void ReadGlobalDat(Type contractType)
        {
            ProtoBuf.IExtensible dat;
            if (!globalDatCache.TryGetValue(this.globalDatName, out dat))
            {
                dat = IO.sw.Read(contractType, this.globalDatName, !Application.isPlaying);
                if (null != dat)
                {
                    globalDatCache.Add(this.globalDatName, dat);
                }
            }
            if (null != dat)
            {
                DeserializeGlobal(dat);
            }
        }
    }
}
