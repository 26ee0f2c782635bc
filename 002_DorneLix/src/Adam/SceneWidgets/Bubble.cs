/*
 * Shows a speech bubble picked at random from ids when a rig event arrives, gated by a random draw
 * against prob. Settings are saved and loaded through a telrelor.WidgetBubble message.
 * NonCharacterObject bubbles attach to this transform and Actor bubbles go to the local player's
 * hero indicator; the other types return without showing anything.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets {
    [AddComponentMenu("Scene Widgets/SW Bubble")]
    public class Bubble : Widget {
        public enum Type {
            Actor,
            Portrait,
            CandidatePortrait,
            NonCharacterObject,
        };

        public Type type;
        public float prob;
        public List<int> ids = new List<int>();

        public Vector2 offset;
        public float stay = 2.0f;

        [EventMethod]
        public void OnBubbleTrigger(Rig sourceRig, Rig.Event e, params object[] p) {
            // Returns without a bubble when ids is empty or the random draw is above prob.
            if (ids.Count <= 0 || SRand.value > prob) {
                return;
            }

            int id = ids[SRand.Range(0, ids.Count)];
            if (type == Type.NonCharacterObject) {
                // A non-positive stay is replaced by float.MaxValue and written back to the field.
                // The bubble then stays indefinitely, and later triggers keep that value.
                if (stay <= 0.0f) {
                    stay = float.MaxValue;
                }
                DorneLix.UI.BattleBubble.Create(id, stay, transform, offset);
            } else if (type == Type.Actor) {
                Character character = BattlefieldManager.Instance.player.mine.hero;
                character.indicator.AddBubble(id);
            }
        }

        void OnEnable() {
            // A bubble with no listeners in either direction fires once each time it is enabled,
            // passing a null source rig.
            if (externalListener.Count <= 0 && internalListener.Count <= 0) {
                OnBubbleTrigger(null, Rig.Event.None);
            }
        }

        protected override IExtensible SerializeData() {
            var wb = new telrelor.WidgetBubble { type = (int)type, prob = prob };
            wb.ids.AddRange(ids);
            // offset and stay are saved and restored only for NonCharacterObject, the one type
            // that uses them. For other types these fields keep their current values on load.
            if (type == Type.NonCharacterObject) {
                wb.offset = new telrelor.V2 { x = offset.x, y = offset.y };
                wb.stay = stay;
            }
            return wb;
        }

        protected override void DeserializeData(IExtensible wb) {
            var sw = wb as telrelor.WidgetBubble;
            type = (Type)sw.type;
            prob = sw.prob;
            ids.Clear();
            ids.AddRange(sw.ids);
            if (type == Type.NonCharacterObject) {
                offset = new Vector2 { x = sw.offset.x, y = sw.offset.y };
                stay = sw.stay;
            }
        }
    }
} // namespace DorneLix.Adam.SceneWidgets
