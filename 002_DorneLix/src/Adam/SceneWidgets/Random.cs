/*
 * Picks one of several target widgets by weight and fires Rig.Event.OnRandomSelected to it.
 * OnSelect counts only groups whose widget is subscribed to that event on this rig, draws a
 * number, and walks the groups, subtracting weights until one fits. The master selects at once
 * and, in multiplayer, sends the widget uid, which peers select in Apply. Every peer also keeps
 * the uid, so a peer that becomes host can finish a pending selection in ChangeHost.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using ProtoBuf;
using proto;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW Random")]
    public class Random : Widget
    {
        private static Rig.Event[] s_emitEvent = new Rig.Event[]
        {
            Rig.Event.OnRandomSelected
        };
        public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

        [Serializable]
        public class Group
        {
            public int weight;
            public Widget widget;

            /// <summary>
            /// Set on each OnSelect; only groups that pass Valid take part in the draw.
            /// </summary>
            [NonSerialized]
            public bool valid;
        }
        public List<Group> groups = new List<Group>();
        private DorneLix.Adam.Sync.Stub<MSG_CC_SyncWidgetRandom> mSync;
        /// <summary>
        /// Uid of a widget that was chosen but not yet fired, or -1 when none is pending.
        /// </summary>
        private int mReadyToSelectUid = -1;

        #region base_methods_{
        public override void Initialize()
        {
            base.Initialize();

            mSync = RegisterSync<MSG_CC_SyncWidgetRandom>(this.Apply);
        }

        [Widget.EventMethodAttribute]
        public void OnSelect(Rig sourceRig, Rig.Event e, params object[] p)
        {
            int sum = 0;
            for (int i = 0; i < groups.Count; ++i)
            {
                var g = groups[i];
                // This is an assignment, not a comparison: the result of Valid is stored on the
                // group and reused by the second loop.
                if (g.valid = Valid(g))
                {
                    sum += groups[i].weight;
                }
            }

            // Example: weights 2, 5 and 3 with the middle group invalid give a sum of 5. A draw of
            // 3 passes the first group (3 is not below 2, leaving 1), skips the invalid group, and
            // picks the third because 1 < 3. If no group is valid, no widget is chosen.
            var rand = SRand.Range(0, sum);
            for (int i = 0; i < groups.Count; ++i)
            {
                var g = groups[i];
                if (!g.valid)
                    continue;

                if (rand < g.weight)
                {
                    // Kept on every peer so that a later host can still fire it.
                    mReadyToSelectUid = g.widget.uniqueId;
                    if (isMasterObject)
                    {
                        if (multiplayer)
                        {
                            var msg = mSync.Build();
                            msg.uid = g.widget.uniqueId;
                        }
                        Select(g.widget);
                    }
                    break;
                }

                rand -= g.weight;
            }
        }

        public override void ChangeHost(bool isHost)
        {
            if (isHost && mReadyToSelectUid >= 0)
            {
                var widget = rig.root.FindWidget(mReadyToSelectUid);
                Select(widget);
            }
        }
        #endregion

        #region diyState_{
        void Select(Widget widget)
        {
            if (widget != null)
            {
                rig.FireTo(Rig.Event.OnRandomSelected, widget);
                // Clearing the uid after firing stops ChangeHost from firing it again.
                mReadyToSelectUid = -1;
            }
        }

        /// <summary>
        /// A group counts only if one of this rig's OnRandomSelected callbacks belongs to a widget
        /// with the same uniqueId as the group's widget.
        /// </summary>
        internal bool Valid(Group g)
        {
            if(g.widget != null)
            {
                List<Callback> lc;
                if (rig.callbackDict.events.TryGetValue((int)Rig.Event.OnRandomSelected, out lc))
                {
                    for (int j = 0; j < lc.Count; ++j)
                    {
                        object target = lc[j].func.Target;
                        if (target != null && target is Widget && (target as Widget).uniqueId == g.widget.uniqueId)
                            return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region stub_code_{

        protected override IExtensible SerializeData()
        {
            var result = new telrelor.WidgetRandom();
            for (int i = 0; i < groups.Count; ++i)
            {
                Group group = groups[i];
                // Groups without a widget are left out of the saved data.
                if (null == group.widget)
                    continue;

                result.groups.Add(new telrelor.WidgetRandom.Group()
                {
                    weight = group.weight,
                    widget_uid = group.widget.uniqueId
                });
            }

            return result;
        }

        protected override void DeserializeData(IExtensible d)
        {
            groups.Clear();

            var _d = d as telrelor.WidgetRandom;
            for (int i = 0; i < _d.groups.Count; ++i)
            {
                // Each widget is resolved from its saved uid through rig.root.FindWidget.
                groups.Add(new Group()
                {
                    weight = _d.groups[i].weight,
                    widget = rig.root.FindWidget(_d.groups[i].widget_uid),
                });
            }
        }

        void Apply(IExtensible msg)
        {
            var m = msg as MSG_CC_SyncWidgetRandom;
            var widget = rig.root.FindWidget(m.uid);
            Select(widget);
        }
        #endregion
    }
}
