/*
 * Swaps a renderer's material to the one paired with the incoming rig event and syncs the chosen
 * pair's index between peers. FullSync returns null until an event has matched.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam;

namespace DorneLix.Adam.SceneWidgets {
    [AddComponentMenu("Scene Widgets/SW ChangeMaterial")]
    public class ChangeMaterial : Widget {
        [Serializable]
        public class EvMat {
            public RigEvent re = new RigEvent();
            public Material mat;
        }

        public Renderer theRenderer;

        public List<EvMat> evMats = new List<EvMat>();

        int mIndex = -1;

        [EventMethod]
        public void OnEvent(Rig sourceRig, Rig.Event e, params object[] p) {
            // With no renderer assigned, events are ignored and mIndex stays unchanged.
            if (null != theRenderer) {
                int key = RigEvent.ToKey(sourceRig, e);
                for (int i = 0; i < evMats.Count; ++i) {
                    // The first matching pair wins, and its index is kept for sync.
                    if (evMats[i].re.Equals(key)) {
                        theRenderer.material = evMats[i].mat;
                        mIndex = i;
                        break;
                    }
                }
            }
        }

        public override void Initialize() {
            base.Initialize();
            RegisterSync<proto.MSG_CC_SyncChangeMaterial>(ApplySync, FullSync);
        }

        ProtoBuf.IExtensible FullSync() {
            if (mIndex >= 0) {
                return new proto.MSG_CC_SyncChangeMaterial {
                    index = mIndex,
                };
            } else {
                return null;
            }
        }

        void ApplySync(ProtoBuf.IExtensible d) {
            var sync = d as proto.MSG_CC_SyncChangeMaterial;
            // Only an index that is explicitly set and within evMats is applied; anything else
            // leaves the current material in place.
            if (sync.indexSpecified && sync.index >= 0 && sync.index < evMats.Count) {
                mIndex = sync.index;
                theRenderer.material = evMats[sync.index].mat;
            }
        }
    }
} // namespace DorneLix.Adam.SceneWidgets
