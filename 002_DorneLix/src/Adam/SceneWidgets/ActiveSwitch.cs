/*
 * Turns GameObjects on or off in response to rig events, and keeps their active state in step
 * across multiplayer peers. Each Target pairs a rig-event key with an object, plus optional
 * renderers whose materials a HiddenEffect can fade. Initialize adds targets for any event
 * delegates not yet listed, attaches the fade effects, then registers the sync handlers. Active,
 * Deactive, FadeIn and FadeOut each turn the incoming rig and event into a key and act on the
 * targets whose key matches. FullSync records this object's active flag plus one flag per target
 * in list order, and ApplySync restores them by position, so both sides need the same target list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets {

    [AddComponentMenu("Scene Widgets/SW ActiveSwitch")]
    public class ActiveSwitch : Widget {
        /// <summary>
        /// One switchable object. re is matched against the incoming rig and event, and a non-empty
        /// renderers list makes CollectMats attach a HiddenEffect so the object can fade.
        /// </summary>
        [Serializable]
        public class Target
        {
            public GameObject obj;

            public RigEvent re = new RigEvent();

            public List<Renderer> renderers = new List<Renderer>();

            /// <summary>
            /// he and mats are built at runtime by CollectMats and stay null for targets without
            /// renderers. FadeIn and FadeOut check he to choose between a fade and an instant
            /// toggle.
            /// </summary>
            [NonSerialized]
            public HiddenEffect he;

            [NonSerialized]
            public List<Material> mats;
        }

        private DorneLix.Adam.Sync.Stub<proto.MSG_CC_SyncActiveSwitch> mSync;

        public List<Target> targets = new List<Target>();

        /// <summary>
        /// Shared by every ActiveSwitch and passed to HiddenEffect as the fade speed in both
        /// directions.
        /// </summary>
        public static float sFadeSpeed = 10.0f;
        private Rig.Event[] _emitEvents = new Rig.Event[] { Rig.Event.OnActivated };

        public override Rig.Event[] emitEvents {
            get {
                return _emitEvents;
            }
        }

        [EventMethod]
        public void Active(Rig sourceRig, Rig.Event e, params object[] p) {
            SetActive(sourceRig, e, true);
            // OnActivated is fired only on activation; Deactive emits nothing.
            rig.Fire(Rig.Event.OnActivated);
        }

        [EventMethod]
        public void Deactive(Rig sourceRig, Rig.Event e, params object[] p) {
            SetActive(sourceRig, e, false);
        }

        [EventMethod]
        public void FadeIn(Rig sourceRig, Rig.Event e, params object[] p) {
            int key = RigEvent.ToKey(sourceRig, e);
            for (int i=0; i<targets.Count; ++i) {
                Target t = targets[i];
                if (t.re.Equals(key)) {
                    t.obj.SetActive(true);
                    if (null != t.he) {
                        // Alpha is reset to zero first, so the fade starts from fully hidden
                        // rather than from whatever alpha was left over.
                        t.he.alpha = 0.0f;
                        t.he.FadeIn(sFadeSpeed);
                    }
                }
            }
        }

        [EventMethod]
        public void FadeOut(Rig sourceRig, Rig.Event e, params object[] p) {
            int key = RigEvent.ToKey(sourceRig, e);
            for (int i=0;i<targets.Count;++i) {
                Target t = targets[i];
                if (t.re.Equals(key)) {
                    if (null != t.he) {
                        // A fading target is deactivated only when FadeOutFinish completes, while
                        // a target without a HiddenEffect is hidden at once.
                        TUpdater.StartRoutine(rig, FadeOutFinish(t));
                    } else {
                        t.obj.SetActive(false);
                    }
                }
            }
        }

        IEnumerator FadeOutFinish(Target t) {
            // Waits for the nested fade routine before deactivating, so the object stays visible
            // while its alpha drops.
            yield return TUpdater.StartRoutine(rig, t.he.FadingOut(sFadeSpeed));
            t.obj.SetActive(false);
        }

        public override void Initialize() {
            base.Initialize();
            // Order matters: targets must be complete before CollectMats scans them, and the sync
            // is registered last so FullSync sees the final target list.
            AutoCompleteTargets();
            CollectMats();
            mSync = RegisterSync<proto.MSG_CC_SyncActiveSwitch>(ApplySync, FullSync);
        }

        /// <summary>
        /// For each event delegate whose rig and event have no target yet, this adds a target on
        /// the widget's own GameObject. Because Contains also sees targets added earlier in this
        /// loop, repeated delegates produce only one target.
        /// </summary>
        public void AutoCompleteTargets() {
            List<EventDelegate> list = eventDelegates;
            for (int i = 0; i < list.Count; ++i) {
                if (!Contains(list[i].rig, list[i].ev)) {
                    Target newTarget = new Target {
                        re = new RigEvent(list[i].rig, list[i].ev),
                        obj = gameObject
                    };
                    targets.Add(newTarget);
                }
            }
        }

        void CollectMats() {
            for (int i = 0; i < targets.Count; ++i) {
                Target t = targets[i];
                // The null check on he keeps a second call from adding another HiddenEffect
                // component.
                if (t.renderers.Count > 0 && null == t.he) {
                    t.he = t.obj.AddComponent<HiddenEffect>();
                    t.mats = new List<Material>();
                    for (int j = 0; j < t.renderers.Count; ++j) {
                        // Renderer.materials hands back per-renderer material instances, so the
                        // fade does not touch shared materials.
                        t.mats.AddRange(t.renderers[j].materials);
                    }
                    t.he.Init(t.mats);
                }
            }
        }

        /// <summary>
        /// This only drops the list references; it does not destroy the materials or the
        /// HiddenEffect component.
        /// </summary>
        void DestroyMats() {
            for (int i = 0; i < targets.Count; ++i) {
                Target t = targets[i];
                if (null != t.mats) {
                    t.mats.Clear();
                    t.mats = null;
                }
            }
        }

        void OnDestroy() {
            DestroyMats();
        }

        /// <summary>
        /// Yields every target object whose key matches. When none matches it falls back to this
        /// widget's own GameObject, so SetActive affects at least one object.
        /// </summary>
        IEnumerable<GameObject> Targets(Rig sourceRig, Rig.Event e) {
            int key = RigEvent.ToKey(sourceRig, e);
            bool found = false;
            for (int i = 0; i < targets.Count; ++i) {
                if (targets[i].re.Equals(key)) {
                    found = true;
                    yield return targets[i].obj;
                }
            }
            if (!found) {
                yield return gameObject;
            }
        }

        bool Contains(Rig sourceRig, Rig.Event e) {
            int key = RigEvent.ToKey(sourceRig, e);
            for (int i = 0; i < targets.Count; ++i) {
                if (targets[i].re.Equals(key)) {
                    return true;
                }
            }
            return false;
        }

        void SetActive(Rig sourceRig, Rig.Event e, bool active) {
            // Through Targets, an event with no matching target toggles this widget's GameObject
            // itself.
            foreach (var obj in Targets(sourceRig, e)) {
                obj.SetActive(active);
            }

            if (multiplayer && isMasterObject) {
                var sync = mSync.Build();
                sync.active = gameObject.activeSelf;
                for (int i = 0; i < targets.Count; ++i) {
                    sync.active_flags.Add(targets[i].obj.activeSelf);
                }
            }
        }

        public override void SyncChanges() {

        }

        IExtensible FullSync() {
            var sync = new proto.MSG_CC_SyncActiveSwitch {
                active = gameObject.activeSelf,
            };
            for (int i = 0; i < targets.Count; ++i) {
                sync.active_flags.Add(targets[i].obj.activeSelf);
            }
            return sync;
        }

        void ApplySync(IExtensible d) {
            var sync = d as proto.MSG_CC_SyncActiveSwitch;
            // Flags are applied by position, so a length mismatch means the peers disagree on
            // targets. In that case the whole message is dropped rather than toggling the wrong
            // objects.
            if (sync.active_flags.Count != targets.Count) {
                Debug.LogError("mismatch target list, abandon sync", gameObject);
                return;
            }
            // The widget's own object is set first, then each target in list order.
            gameObject.SetActive(sync.active);
            for (int i = 0; i < targets.Count; ++i) {
                targets[i].obj.SetActive(sync.active_flags[i]);
            }
        }
    }
} // namespace DorneLix.Adam.SceneWidgets
