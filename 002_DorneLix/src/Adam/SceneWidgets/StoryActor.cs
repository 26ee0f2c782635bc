/*
 * Extends Static with a character model that carries weapons and keeps turning to face the local
 * player's hero. Initialize lets Static load the model, then sets up common animations, spawns
 * weapon prefabs at the model's attach points from the equip table, and moves the model to the Npc
 * layer. Clear also returns the weapons to their pool, and the serialized data nests the Static
 * data together with the weapon id.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW StoryActor")]
	public class StoryActor : Static
	{
        public int weapon = -1;

        [System.NonSerialized]
        public float angularSpeed = 0.1f;

        private Transform mWidgetxform;
        private List<Transform> mWeaponObjects = new List<Transform>();

        private Character hero
        {
            get
            {
                return BattlefieldManager.Instance.player.mine.hero;
            }
        }

        public override void Initialize()
        {
            // Must run first, because it spawns theWidget, which every following line uses.
            base.Initialize();
            HeroCommonAnimations.Instance.Setup(theWidget);
            InitializeWeapon();
            theWidget.layer = Layers.Npc;
            mWidgetxform = theWidget.transform;
        }

        protected override void Clear()
        {
            base.Clear();
            // Called on every model release, so the weapons go back to their pool whenever the
            // model does.
            ClearWeapon();
        }

        void InitializeWeapon()
        {
            var apf = theWidget.GetComponent<Attachpoints>();
            // With no record for the weapon id, no weapon is attached.
            var record = TableManager.Instance.equip_item_.GetRecord(weapon);
            if (null != record)
            {
                for (int i = 0; i < record.weapons.Count; i++)
                {
                    var ap = apf.Find(record.weapons[i].ap);
                    // Weapon entries whose attach point is not on the model are skipped.
                    if (null != ap)
                    {
                        var wTransform = SpawnPoolManager.Instance.weaponPool.Spawn(record.weapons[i].prefab, ap);
                        wTransform.Reset();
                        mWeaponObjects.Add(wTransform);
                    }
                }
            }
        }

        void ClearWeapon()
        {
            for (int i = 0; i < mWeaponObjects.Count; i++)
            {
                SpawnPoolManager.Instance.weaponPool.Despawn(mWeaponObjects[i]);
            }
            mWeaponObjects.Clear();
        }

        public override void CUpdate()
        {
            if (null != theWidget && theWidget.activeInHierarchy && null != hero)
            {
                Vector3 relative = hero.position - mWidgetxform.position;
                // The vertical component is flattened so the actor turns only around the vertical
                // axis.
                relative.y = 0.0f;
                Quaternion direction = Quaternion.LookRotation(relative);
                // Lerping by a fixed 0.1 per update closes a tenth of the remaining angle each
                // time, so the turn slows as it nears the hero.
                mWidgetxform.rotation = Quaternion.Lerp(mWidgetxform.rotation, direction, angularSpeed);
            }
        }

        protected override ProtoBuf.IExtensible SerializeData()
        {
            return new telrelor.WidgetStoryActor()
            {
                widget_static = (telrelor.WidgetStatic)base.SerializeData(),
                weapon = weapon
            };
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            var data = d as telrelor.WidgetStoryActor;
            base.DeserializeData(data.widget_static);
            weapon = data.weapon;
        }
	}
}
