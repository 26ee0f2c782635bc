/*
 * Open keeps the hero and slot indexes, the current equipment, the callback and the line-up
 * adjuster, and FreshData lists candidates from ItemManager's equips. The same handler serves both
 * picking and taking off, so the callback receives the row's adapter either way. Rows are keyed by
 * a running index, not by item, so after a refresh the reused row at position n may hold a
 * different equipment.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Picks an equipment for one slot of one hero in the island line-up: every valid equipment of
    /// the slot's type (weapons only of the hero's class, or of any class), with the one worn
    /// there marked for taking off. Choosing a row hands it to the callback and closes.
    /// </summary>
    public class DesertIslandSelectEquipPanel : Panel
    {
        /// <summary>
        /// Receives the hero position, the slot index and the chosen equipment.
        /// </summary>
        public delegate void SelectCallBack(int hero_pos_index, int equip_pos_index, EquipItemAdapter adapter);

        public ContainerScrollView container_scroll_view;
        public GameObject obj_slot;

        private GameObject grid_equip_template;
        private int hero_pos_index_;
        private int equip_pos_index_;
        private EquipItemAdapter cur_equip_;
        private SelectCallBack call_back_;
        private LineUpAdjust adjust_;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            grid_equip_template = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;
            container_scroll_view.Init(obj_slot, 1f);
        }

        public void Open(int hero_pos_index, int equip_pos_index, EquipItemAdapter cur_equip, SelectCallBack call_back, LineUpAdjust adjust)
        {
            hero_pos_index_ = hero_pos_index;
            equip_pos_index_ = equip_pos_index;
            cur_equip_ = cur_equip;
            call_back_ = call_back;
            adjust_ = adjust;
            Show = true;
            FreshData();
        }

        void FreshData()
        {
            container_scroll_view.HideAll();
            // The position or its hero may be missing; then the class check below is skipped and
            // every weapon passes.
            LineUpPos pos = adjust_.GetProxy().GetLineUpPos(hero_pos_index_);
            int index = 0;
            foreach (EquipItemAdapter item in ItemManager.Instance.Equips.Values)
            {
                // The slot index doubles as the equipment type: only valid items whose Record.type
                // equals it are listed.
                if (!item.Valid || item.Record.type != equip_pos_index_)
                {
                    continue;
                }
                // A weapon is dropped only when it is bound to a class (occupation not -1) other
                // than the hero's. A weapon of occupation 2 is hidden for a hero of occupation 3.
                if (item.Record.type == (int)table.EquipItemType.EQUIPITEMTYPE_WEAPON && item.Record.occupation != -1
                    && pos != null && pos.Hero != null && item.Record.occupation != pos.Hero.heroRecord.occupation)
                {
                    continue;
                }
                // index counts only listed items, so skipped equipment leaves no gaps between
                // rows.
                DesertIslandSelectEquipItem slot = container_scroll_view.GetElement<DesertIslandSelectEquipItem>(index.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view.NewElement<DesertIslandSelectEquipItem>(index.ToString());
                    slot.SetupPrefabGameObject(grid_equip_template);
                    slot.GetClick = OnSelectClick;
                    slot.unLoadClick = OnSelectClick;
                }
                // Set on every refresh because rows are reused from earlier openings.
                slot.CurEquip = cur_equip_;
                slot.Adjust = adjust_;
                slot.gameObject.SetActive(true);
                slot.BindData(item);
                index++;
            }
            container_scroll_view.Reposition(true, true);
        }

        void OnSelectClick(GameObject go)
        {
            DesertIslandSelectEquipItem slot = go.GetComponentInParent<DesertIslandSelectEquipItem>();
            if (slot == null || slot.EquipAdapter == null)
            {
                return;
            }
            // Hides the panel before the callback, so a callback that reopens it is not undone.
            Show = false;
            if (call_back_ != null)
            {
                call_back_(hero_pos_index_, equip_pos_index_, slot.EquipAdapter);
            }
        }
    }
}
