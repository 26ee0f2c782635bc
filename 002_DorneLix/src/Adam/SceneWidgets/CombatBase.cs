/*
 * Sets up the AOAttr and AOStatus components on the same object from the rig attribute record
 * chosen by attrId, and restores status and the rig's CombatTarget when the RestoreAttr event
 * arrives.
 */
using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW CombatBase")]
    [RequireComponent(typeof(AOAttr))]
    [RequireComponent(typeof(AOStatus))]
    public class CombatBase : Widget
    {
        /// <summary>
        /// Key into TableManager's rig_attrs_ table, read in Initialize.
        /// </summary>
        public int attrId;

        public AOAttr attr { get; private set; }
        public AOStatus status { get; private set;}

        CombatTarget mCombatTarget = null;
        public CombatTarget combatTarget
        {
           get {return mCombatTarget;}
        }

        /// <summary>
        /// Looks up the CombatTarget again through the rig and restores it when one is found,
        /// besides restoring status.
        /// </summary>
        [Widget.EventMethod]
        public void RestoreAttr(Rig sourceRig, Rig.Event e, params object[] p)
        {
            status.ReStore();

            mCombatTarget = rig.FindWidget<CombatTarget>();
            if (mCombatTarget != null)
            {
                mCombatTarget.ReStore();
            }
        }

        /// <summary>
        /// RequireComponent ensures AOAttr and AOStatus exist; CombatTarget may be missing and
        /// stays null.
        /// </summary>
        private void Awake()
        {
            attr = GetComponent<AOAttr>();
            status = GetComponent<AOStatus>();
            mCombatTarget = GetComponent<CombatTarget>();
        }

        /// <summary>
        /// A missing record only logs an error, and the attributes are then initialized with all
        /// base values at zero and level 0. HPRestore is always zero, and crit and toughness go
        /// into the dungeon attribute dictionary rather than the base array.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            int[] baseAttr = new int[AOAttr.AttrCount];
            var dungeonAttr = new System.Collections.Generic.Dictionary<DorneLix.Attr, float>();
            table.RigAttrsRecord rec = TableManager.Instance.rig_attrs_.GetRecord(attrId);
            if (rec == null)
            {
                Debug.LogError(string.Format("CombatBase attr record {0} is not found", attrId));
            }
            else
            {
                baseAttr[(int)DorneLix.Attr.HPMax] = rec.hp;
                baseAttr[(int)DorneLix.Attr.HPRestore] = 0;
                baseAttr[(int)DorneLix.Attr.ATK] = rec.atk;
                baseAttr[(int)DorneLix.Attr.DEF] = rec.def;
                dungeonAttr.Add(Attr.BasicCrt, rec.critical);
                dungeonAttr.Add(Attr.BasicTou, rec.toughness);
                // Zero elemental attack for every element below proto.ElementType.ET_NUM.
                for (int i = 0; i < (int)proto.ElementType.ET_NUM; ++i)
                {
                    baseAttr[(int)AOAttr.EleAtk(i)] = 0;
                }
            }
            // Element is fixed to Mix and hero class to none for every combat base.
            attr.Init(baseAttr, dungeonAttr, rec != null ? rec.level : 0, table.HeroClass.none, proto.ElementType.Mix);
            status.Init();
        }

        protected override ProtoBuf.IExtensible SerializeData()
        {
            return new telrelor.WidgetCombatBase { attr_id = attrId };
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            attrId = ((telrelor.WidgetCombatBase)d).attr_id;
        }
    }
}
