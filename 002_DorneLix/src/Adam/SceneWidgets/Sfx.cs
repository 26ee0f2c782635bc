/*
 * Starts effects by id through SfxManager when a matching rig event arrives, and keeps the
 * returned handles so DestroyAll can remove them together. The sfxs table maps rig event keys to
 * ids and is saved and loaded through the telrelor.WidgetSfx message.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Adam.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW Sfx")]
	public class Sfx : Widget
	{
        [System.Serializable]
        public class EVfx
        {
            public RigEvent re = new RigEvent();
            public int id = -1;
        }

        public List<EVfx> sfxs = new List<EVfx>();
        /// <summary>
        /// Handles returned by SfxManager.Add for effects this widget started, in the order they
        /// were started.
        /// </summary>
        private List<int> mIndexs = new List<int>();

		[Widget.EventMethod]
		public void SpawnSfx(Rig sourceRig, Rig.Event e, params object[] p)
		{
            var key = RigEvent.ToKey(sourceRig, e);
            // Every entry whose event matches starts its effect, so one event can start several
            // effects.
            for (int i = 0; i < sfxs.Count; ++i)
            {
                var evfx = sfxs[i];
                if (evfx.re.Equals(key))
                {
                    var index = SfxManager.Instance.Add(evfx.id);
                    // A handle of -1 means nothing was added, so it is not kept for removal.
                    if (-1 != index)
                    {
                        mIndexs.Add(index);
                    }
                }
            }
		}

        [Widget.EventMethod]
        public void DestroyAll(Rig sourceRig, Rig.Event e, params object[] p)
        {
            for (int i = 0; i < mIndexs.Count; ++i)
            {
                SfxManager.Instance.Remove(mIndexs[i]);
            }
            // Cleared after removal so that a later DestroyAll does not remove the same handles
            // again.
            mIndexs.Clear();
        }

        protected override ProtoBuf.IExtensible SerializeData()
        {
            var data = new telrelor.WidgetSfx();
            for (int i = 0; i < sfxs.Count; ++i)
            {
                var evfx = sfxs[i];
                data.sfxs.Add(new telrelor.WidgetSfx.EVfx()
                {
                    rig_ev = RigEvent.ToKey(evfx.re),
                    id = evfx.id
                });
            }
            return data;
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            telrelor.WidgetSfx data = d as telrelor.WidgetSfx;
            // Only entries tied to external rig events come from the data; other entries stay as
            // configured.
            sfxs.RemoveAll(v => ExternalRigEvent(v.re));
            for (int i = 0; i < data.sfxs.Count; ++i)
            {
                var evfx = data.sfxs[i];
                if (ExternalRigEvent(evfx.rig_ev))
                {
                    sfxs.Add(new EVfx()
                    {
                        re = RigEvent.ParseKey(evfx.rig_ev, rig.root),
                        id = evfx.id
                    });
                }
            }
        }
	}
}
