/*
 * Spawns visual effects through the AOVfx on the same GameObject when rig events arrive. Each EVfx
 * pairs a rig event with an effect id, and SpawnVfx adds every id whose event matches the incoming
 * one, while DestroyAll clears whatever AOVfx holds. Saving writes every pairing. Loading replaces
 * only the entries that pass ExternalRigEvent and keeps the rest as set on the component.
 */
namespace DorneLix.Adam.SceneWidgets
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using telrelor;
    using UnityEngine;

    [AddComponentMenu("Scene Widgets/SW Vfx"), RequireComponent(typeof(AOVfx))]
    public class Vfx : Widget
    {
        /// <summary>
        /// Cached in Awake; the event methods depend on Awake having run, and RequireComponent
        /// keeps an AOVfx on the GameObject.
        /// </summary>
        private AOVfx mAOVfx;
        public List<EVfx> vfxs = new List<EVfx>();
        public List<StaticVfx> staticVfxs = new List<StaticVfx>();

        private void Awake()
        {
            this.mAOVfx = base.GetComponent<AOVfx>();
        }

        [Widget.EventMethod]
        public void DestroyAll(Rig sourceRig, Rig.Event e, params object[] p)
        {
            this.mAOVfx.RemoveAll();
        }

        protected override void DeserializeData(IExtensible wf)
        {
            WidgetVfx vfx = (WidgetVfx)wf;
            // Entries for which ExternalRigEvent holds come from the data. The others are kept as
            // set on the component.
            this.vfxs.RemoveAll(v => ExternalRigEvent(v.re));
            for (int i = 0; i < vfx.vfxs.Count; i++)
            {
                WidgetVfx.EVfx vfx2 = vfx.vfxs[i];
                if (ExternalRigEvent(vfx2.rig_ev))
                {
                    this.vfxs.Add(new EVfx { re = RigEvent.ParseKey(vfx2.rig_ev, base.rig.root), id = vfx2.id });
                }
            }
        }


        protected override IExtensible SerializeData()
        {
            WidgetVfx vfx = new WidgetVfx();
            // Every entry is saved, but on load only those passing ExternalRigEvent are read back.
            for (int i = 0; i < this.vfxs.Count; i++)
            {
                EVfx item = this.vfxs[i];
                vfx.vfxs.Add(new WidgetVfx.EVfx { rig_ev = RigEvent.ToKey(item.re), id = item.id });
            }
            return vfx;
        }

        /// <summary>
        /// Builds one key from the source rig and the event, then compares it with each entry's
        /// RigEvent.
        /// </summary>
        [Widget.EventMethod]
        public void SpawnVfx(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Every entry mapped to this event spawns, so duplicate entries spawn the effect more
            // than once.
            int num = RigEvent.ToKey(sourceRig, e);
            for (int i = 0; i < this.vfxs.Count; i++)
            {
                if (this.vfxs[i].re.Equals(num))
                {
                    this.mAOVfx.Add(this.vfxs[i].id, 1f, 1f, VfxSelector.RelationType.None);
                }
            }
        }

        [Serializable]
        public class EVfx
        {
            /// <summary>
            /// Effect id passed to AOVfx.Add; a new entry starts at -1.
            /// </summary>
            public int id = -1;
            public RigEvent re = new RigEvent();
        }

        [Serializable]
        public class StaticVfx
        {
            public int id = -1;
            public GameObject obj;
        }
    }
}
