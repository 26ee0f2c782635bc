/*
 * Owns all the rigs of one scene and the plain GameObjects that group them. It initializes rigs
 * before widgets, turns the scene on and off together with its EventSetObject, and finds widgets
 * by type, by predicate or by a packed unique id. Serialize saves each rig plus a hierarchy of
 * non-rig nodes that records which rig ids sit under each node. Deserialize rebuilds the rigs,
 * then their contents, then that hierarchy, in that order, because widget event links look rigs up
 * by id through this root.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW Root")]
    [RequireComponent(typeof(DorneLix.Adam.BattleEvents.EventSetObject))]
    public class Root : MonoBehaviour
    {
        public int sceneId = -1;
        /// <summary>
        /// Set up in the constructor rather than at the declaration, so it is never null and starts
        /// empty until Deserialize fills it.
        /// </summary>
        public List<Rig> rigs { get; set; }

        public Root()
        {
            this.rigs = new List<Rig>();
        }

        public static bool showTerrain = true;

        public GameObject terrain;

        private DorneLix.Adam.BattleEvents.EventSetObject m_eventSetObject;
        /// <summary>
        /// Fetched on first use and kept after that.
        /// </summary>
        public DorneLix.Adam.BattleEvents.EventSetObject eventSet
        {
            get
            {
                if (null == this.m_eventSetObject)
                {
                    this.m_eventSetObject = this.GetComponent<DorneLix.Adam.BattleEvents.EventSetObject>();
                }
                return this.m_eventSetObject;
            }
        }

        /// <summary>
        /// Two passes are needed: Rig.Initialize clears a rig's subscriptions, and widgets
        /// subscribe to other rigs, so if a widget subscribed to a rig that was initialized later,
        /// its subscription would be wiped.
        /// </summary>
        public void Initialize(int startIndex)
        {
            for (int i = 0; i < rigs.Count; ++i)
            {
                rigs[i].Initialize(startIndex);
            }
            for (int i = 0; i < rigs.Count; ++i)
            {
                for (int j = 0; j < rigs[i].widgets.Count; ++j)
                {
                    rigs[i].widgets[j].Initialize();
                }
            }
        }

        /// <summary>
        /// Rigs fire OnSceneActive only after the GameObject and the event set are active.
        /// </summary>
        public void Active()
        {
            this.gameObject.SetActive(true);
            this.eventSet.Active();
            for (int i = 0; i < this.rigs.Count; ++i)
            {
                this.rigs[i].OnActive();
            }
        }

        /// <summary>
        /// Runs in reverse order to Active: rigs fire OnSceneDeactive while the GameObject is still
        /// active.
        /// </summary>
        public void Deactive()
        {
            for (int i = 0; i < this.rigs.Count; ++i)
            {
                this.rigs[i].OnDeactive();
            }
            this.gameObject.SetActive(false);
            this.eventSet.Deactive();
        }

        /// <summary>
        /// Linear search; returns the first rig with a matching id, or null.
        /// </summary>
        public Rig FindRig(int id)
        {
            for (int i = 0; i < this.rigs.Count; ++i)
            {
                if (this.rigs[i].id == id)
                {
                    return this.rigs[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Only the first T in each rig is tried against pred, so a later matching widget in the
        /// same rig is never found.
        /// </summary>
        public T FindWidget<T>(Predicate<T> pred = null) where T : Widget
        {
            for (int i = 0; i < this.rigs.Count; ++i)
            {
                var widget = this.rigs[i].FindWidget<T>();
                if (null != widget)
                {
                    if (null == pred || pred(widget))
                    {
                        return widget;
                    }
                }
            }
            return (T)(Widget)null;
        }

        /// <summary>
        /// Returns null, not an empty list, when nothing matches; as in FindWidget&lt;T&gt;, at
        /// most one widget per rig is included.
        /// </summary>
        public List<T> FindWidgets<T>(Predicate<T> pred = null) where T : Widget
        {
            List<T> ws = null;
            for (int i = 0; i < this.rigs.Count; ++i)
            {
                var widget = this.rigs[i].FindWidget<T>();
                if (null != widget)
                {
                    if (null == pred || pred(widget))
                    {
                        if (null == ws)
                        {
                            ws = new List<T>();
                        }
                        ws.Add(widget);
                    }
                }
            }
            return ws;
        }

        public T FindWidget<T>(int uid) where T : Widget
        {
            return (T)FindWidget(uid);
        }

        /// <summary>
        /// The top 16 bits are the rig id and the low 16 bits are the widget id, matching
        /// Widget.uniqueId; for example, uid 196610 (0x00030002) gives rig 3, widget 2.
        /// </summary>
        public Widget FindWidget(int uid)
        {
            int rigId = uid >> 16;
            int widgetId = uid & 0xFFFF;
            var rig = this.FindRig(rigId);
            if (null != rig)
            {
                for (int i = 0; i < rig.widgets.Count; ++i)
                {
                    if (rig.widgets[i].id == widgetId)
                    {
                        return rig.widgets[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Matches with `is`, so subclasses of T count too.
        /// </summary>
        public void ForEach<T>(System.Action<T> action) where T : Widget
        {
            for (int i = 0; i < rigs.Count; ++i)
            {
                for (int j = 0; j < rigs[i].widgets.Count; ++j)
                {
                    var w = rigs[i].widgets[j];
                    if (w is T)
                    {
                        action((T)w);
                    }
                }
            }
        }

        /// <summary>
        /// Matches only the exact runtime type; subclasses are skipped.
        /// </summary>
        public void ForEach(Type widgetType, Action<object> action)
        {
            for (int i = 0; i < rigs.Count; ++i)
            {
                for (int j = 0; j < rigs[i].widgets.Count; ++j)
                {
                    var w = rigs[i].widgets[j];
                    if (w.GetType() == widgetType)
                    {
                        action(w);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the scene has no widget of type T.
        /// </summary>
        public bool TrueForAll<T>(Predicate<T> pred) where T : Widget
        {
            for (int i = 0; i < rigs.Count; ++i)
            {
                for (int j = 0; j < rigs[i].widgets.Count; ++j)
                {
                    var w = rigs[i].widgets[j];
                    if (w is T)
                    {
                        if (!pred((T)w))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// RemoveAll goes through Unity's overloaded null comparison, so destroyed rigs are also
        /// dropped from the list before saving.
        /// </summary>
        public telrelor.Root Serialize()
        {
            var dat = new telrelor.Root();

            dat.scene_id = sceneId;
            rigs.RemoveAll(v => null == v);
            foreach (var rig in this.rigs)
            {
                dat.rigs.Add(rig.Serialize());
            }
            dat.hierarchy = SerializeHierarchy();

            return dat;
        }

        private telrelor.Hierarchy SerializeHierarchy()
        {
            var d = new telrelor.Hierarchy { node = new telrelor.Hierarchy.Node() };
            SerializeHierarchyNode(transform, d.node);
            return d;
        }

        /// <summary>
        /// Terrain is skipped. A child that has a Rig is stored only as an id and is not walked
        /// further, since the rig saves its own data. Other children become named nodes holding
        /// their active state, and their subtree is walked.
        /// </summary>
        private void SerializeHierarchyNode(Transform t, telrelor.Hierarchy.Node parent)
        {
            for (var i = 0; i < t.childCount; ++i)
            {
                var child = t.GetChild(i);
                if (child.gameObject != terrain)
                {
                    var rig = child.GetComponent<Rig>();
                    if(null == rig)
                    {
                        var node = new telrelor.Hierarchy.Node();
                        node.name = child.name;
                        node.active = child.gameObject.activeSelf;
                        SerializeHierarchyNode(child, node);
                        parent.children.Add(node);
                    }
                    else
                    {
                        parent.rig_ids.Add(rig.id);
                    }
                }
            }
        }

        /// <summary>
        /// All rigs are created, and given an id and this root, before any of them is deserialized,
        /// since EventDelegate.Deserialize looks up linked rigs through FindRig. In play mode
        /// prefabs come from the pool; in the editor they come from Resources. rigs[i] stays
        /// aligned with d.rigs[i].
        /// </summary>
        public void Deserialize(telrelor.Root d)
        {
            this.sceneId = d.scene_id;
            this.rigs.Clear();
            for (var i = 0; i < d.rigs.Count; ++i)
            {
                var rd = d.rigs[i];

                Rig rig;
                if (rd.prefabSpecified)
                {
                    Transform go; 
                    if (Application.isPlaying)
                    {
                        go = SpawnPoolManager.Instance.swPool.Spawn(rd.prefab, transform);
                    }
                    else
                    {
                        var p = Resources.Load(rd.prefab);
                        var o = (GameObject)GameObject.Instantiate(p);
                        go = o.transform;
                    }
                    go.parent = transform;
                    rig = go.GetComponent<Rig>();
                }
                else
                {
                    rig = new GameObject { transform = { parent = transform } }.AddComponent<Rig>();
                }
                rig.id = rd.id;
                rig.root = this;
                rigs.Add(rig);
            }

            // If one rig fails, the error is logged with the scene and rig id, and the remaining
            // rigs still load.
            for (var i = 0; i < d.rigs.Count; ++i)
            {
                try
                {
                    this.rigs[i].Deserialize(d.rigs[i]);
                }
                catch (Exception e)
                {
                    Debug.LogError(string.Format("scene:{0} rig:{1} deserialize failed", this.sceneId, this.rigs[i].id));
                    Debug.LogException(e);
                }
            }

            DeserializeHierarchy(d.hierarchy);
        }

        private void DeserializeHierarchy(telrelor.Hierarchy hierarchy)
        {
            if (null != hierarchy)
            {
                DeserializeHierarchyNode(transform, hierarchy.node);
            }
        }

        /// <summary>
        /// The top node is saved without a name, so this check leaves rigs recorded there under the
        /// root, where they were created. Each named node reparents its rigs to the matching
        /// GameObject. Child objects get an identity local transform and are set active only after
        /// their subtree is built.
        /// </summary>
        private void DeserializeHierarchyNode(Transform t, telrelor.Hierarchy.Node parent)
        {
            if (parent.nameSpecified)
            {
                for (var i = 0; i < parent.rig_ids.Count; ++i)
                {
                    var rig = FindRig(parent.rig_ids[i]);
                    rig.transform.parent = t;
                }
            }

            for (var i = 0; i < parent.children.Count; ++i)
            {
                var node = parent.children[i];
                var go = new GameObject(node.name);
                go.transform.parent = t;
                go.transform.localPosition = Vector3.zero;
                go.transform.localRotation = Quaternion.identity;
                go.transform.localScale = Vector3.one;
                DeserializeHierarchyNode(go.transform, node);
                go.SetActive(node.active);
            }
        }
    }
}
