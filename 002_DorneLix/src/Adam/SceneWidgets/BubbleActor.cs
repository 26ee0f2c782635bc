/*
 * Sets up a static actor model armed with a weapon from the equip table. On a chosen trigger it
 * shows a speech bubble, plays an animation clip, then hides the actor. Initialize prepares
 * animations, spawns weapon objects at attach points and caches the Animation, and Clear returns
 * the weapons to the pool. Settings round-trip through telrelor.WidgetBubbleActor, which nests the
 * base Static data.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam.SceneWidgets {
    
    [AddComponentMenu("Scene Widgets/SW BubbleActor")]
    public class BubbleActor : Static {
        public int weapon = -1;

        public int bubbleId = -1;

        public float stay = 0.5f;

        public Vector2 bubbleOffset = new Vector2(50.0f, 95.0f);

        /// <summary>
        /// Counts down with each ShowStart call, and the show runs only on the call that brings it
        /// to exactly zero.
        /// </summary>
        public int triggerTime = 1;

        private List<Transform> mWeaponObjects = new List<Transform>();

        private Animation actorAnimation;

        public string clip;

        public override void Initialize() {
            base.Initialize();
            HeroCommonAnimations.Instance.Setup(theWidget);
            HeroCommonAnimations.Instance.SetupClass(theWidget);
            InitializeWeapon();
            theWidget.layer = 2;

            actorAnimation = theWidget.GetComponentInChildren<Animation>();
            theWidget.SetActive(true);
        }

        [EventMethod]
        public void ShowStart(Rig sourceRig, Rig.Event e, params object[] p) {
            // Example: a triggerTime of 3 shows on the third call. After that the counter goes
            // negative and never matches again, and a starting value of 0 or below never shows.
            triggerTime--;
            if (triggerTime != 0) {
                return;
            }

            UI.BattleBubble.Create(bubbleId, stay, theWidget.transform, bubbleOffset);

            actorAnimation.Play(clip);

            TUpdater.StartRoutine(WaitForDispear());
        }

        IEnumerator WaitForDispear() {
            // The actor is hidden once the updater resumes this routine past the yielded stay
            // value.
            yield return stay;

            theWidget.SetActive(false);
        }

        protected override void Clear() {
            base.Clear();
            ClearWeapon();
        }

        void InitializeWeapon() {
            var aps = theWidget.GetComponent<Attachpoints>();
            var record = TableManager.Instance.equip_item_.GetRecord(weapon);
            // An id with no record leaves the actor unarmed, and weapon entries whose attach point
            // is missing are skipped.
            if (null != record) {
                for (int i = 0; i < record.weapons.Count; ++i) {
                    var ap = aps.Find(record.weapons[i].ap);
                    if (null != ap) {
                        var weaponObject = SpawnPoolManager.Instance.weaponPool.Spawn(record.weapons[i].prefab, ap);
                        // Apply default local transform
                        weaponObject.Reset();
                        // Kept so ClearWeapon can despawn exactly the objects that were spawned.
                        mWeaponObjects.Add(weaponObject);
                    }
                }
            }
        }

        void ClearWeapon() {
            for (int i = 0; i < mWeaponObjects.Count; ++i) {
                SpawnPoolManager.Instance.weaponPool.Despawn(mWeaponObjects[i]);
            }
            // Emptying the list after despawning keeps a later Clear from despawning the same
            // objects again.
            mWeaponObjects.Clear();
        }

        protected override ProtoBuf.IExtensible SerializeData() {
            return new telrelor.WidgetBubbleActor {
                widget_static = base.SerializeData() as telrelor.WidgetStatic,
                weapon = weapon,
                stay = stay,
                trigger_time = triggerTime,
                bubble_id = bubbleId,
                clip = clip,
                offset = new telrelor.V2 { x = bubbleOffset.x, y = bubbleOffset.y }
            };
        }

        /// <summary>
        /// Restores the nested Static data through the base class first, then this widget's own
        /// fields.
        /// </summary>
        protected override void DeserializeData(ProtoBuf.IExtensible d) {
            var wba = d as telrelor.WidgetBubbleActor;
            base.DeserializeData(wba.widget_static);
            weapon = wba.weapon;
            stay = wba.stay;
            triggerTime = wba.trigger_time;
            bubbleOffset = new Vector2(wba.offset.x, wba.offset.y);
            bubbleId = wba.bubble_id;
            clip = wba.clip;
        }
    }

} // namespace DorneLix.Adam.SceneWidgets {
