/*
 * Lets the player pick holy items of one required record id as material for another holy item.
 * Open receives the target grid, the required id and count, and the caller's selection dictionary,
 * then RefreshData lists matching equipment as toggle items. Toggle clicks can ask for
 * confirmation before an item with a high holy level, refine level or solid level is used.
 * AddSelectEquioItemAdapter rebuilds the selection from the toggle states. When the panel is
 * hidden, the result is handed back to HolySolidPanel.
 */
using proto;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class HolyMaterialSelectPanel : Panel
    {
        public ContainerScrollView container_scroll_view;
        public GameObject select_item;

        public GameObject select_btn;
        public UILabel select_num;
        public GameObject close_btn;
        public GameObject none_tips;
        GameObject item_equip_temp;
        int holy_grid_;
        int need_holy_id_;
        int need_holy_cnt_;
        UIToggle select_toggle;
        /// <summary>
        /// Keyed by equipment grid_index. After Open it is the caller's own dictionary, so the
        /// Clear and Add calls in AddSelectEquioItemAdapter change the caller's selection directly.
        /// </summary>
        Dictionary<uint, EquipItemAdapter> select_equip_item_adapter=new Dictionary<uint, EquipItemAdapter>();

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            item_equip_temp = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;
            container_scroll_view.Init(select_item);
            UIEventListener.Get(select_btn).onClick += OnSelectClick;
            UIEventListener.Get(close_btn).onClick += OnCloseClick;
        }

        void OnSelectClick(GameObject go)
        {
            AddSelectEquioItemAdapter();
            // The selection has just been rebuilt from the toggles, so the panel closes only when
            // at least the required number of materials is selected.
            if (select_equip_item_adapter.Count >= need_holy_cnt_)
            {
                Show = false;
            }
            else
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.holy_meterial_add_num_not_enough);
            }
        }

        void OnCloseClick(GameObject go)
        {
            Show = false;
        }

        public void Open(int holy_grid, int need_holyd_id, int need_holy_cnt, Dictionary<uint, EquipItemAdapter> has_equip_item_adapter)
        {
            Show = true;
            // Stores the reference, not a copy, so the toggles shown by RefreshData start from
            // whatever the caller already selected.
            select_equip_item_adapter = has_equip_item_adapter;
            holy_grid_ = holy_grid;
            need_holy_id_ = need_holyd_id;
            need_holy_cnt_ = need_holy_cnt;
            RefreshData();
        }

        void RefreshData()
        {
            none_tips.gameObject.SetActive(false);
            select_num.text = string.Format(DorneLix.Locale.Text.holy_meterial_select_num, select_equip_item_adapter.Count, need_holy_cnt_);
            container_scroll_view.HideAll();
            int index = 0;
            // Element keys are the running index "0", "1", …, counted only over listed items.
            // AddSelectEquioItemAdapter looks elements up by the same keys.
            foreach (EquipItemAdapter adapter in ItemManager.Instance.Equips.Values)
            {
                if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
                    continue;
                if (adapter.IsHoly )
                {
                    // The item being upgraded, at holy_grid_, is left out, as is every holy item
                    // whose record id differs from the required one.
                    if (adapter.Info.grid_index == holy_grid_)
                    {
                        continue;
                    }
                    if (adapter.Record.id != need_holy_id_)
                    {
                        continue;
                    }
                    HolyMeterialSelectItem holy_item = container_scroll_view.GetElement<HolyMeterialSelectItem>(index.ToString());
                    if (holy_item == null)
                    {
                        holy_item = container_scroll_view.NewElement<HolyMeterialSelectItem>(index.ToString());
                    }
                    holy_item.SetupPrefabGameObject(item_equip_temp.gameObject);
                    holy_item.has_select = select_equip_item_adapter.ContainsKey(adapter.Info.grid_index);
                    holy_item.BindData(adapter);
                    holy_item.ToggleClick = OnToggleClick;
                    // Names each element as one lineup digit, two holy-level digits and four
                    // refine-level digits. For example, an item not in a lineup with HolyLevel 3
                    // and refine 12 is named "0030012".
                    holy_item.name = string.Format("{0:D1}{1:D2}{2:d4}",LineUpManager.Instance.isEquipOnLineUp(adapter.Info.grid_index) ? 1 : 0, adapter.HolyLevel ,adapter.Info.refine_level);
                    index++;
                }
            }
            container_scroll_view.Reposition(true, true);
            // The hint shows whenever fewer than three candidates are listed, even if some exist.
            if (index < 3)
            {
                none_tips.gameObject.SetActive(true);
            }
        }

        protected override void OnInvisible()
        {
            // Rebuilds the selection from the toggles so that any way of closing the panel returns
            // the current choice. HolySolidPanel is updated only while it is visible.
            AddSelectEquioItemAdapter();
            if (UIManager.Instance.IsPanelVisible<HolySolidPanel>())
            {
                UIManager.Instance.GetPanel<HolySolidPanel>().select_equip_item_adapter = select_equip_item_adapter;
                UIManager.Instance.GetPanel<HolySolidPanel>().OnHolyUpdate();
            }
        }
        void OnToggleClick(GameObject go)
        {
            HolyMeterialSelectItem item = go.GetComponentInParent<HolyMeterialSelectItem>();
            if (item != null)
            {
                select_toggle = item.select_toggle;
                if (item.select_toggle.value)
                {
                    // The dictionary has not yet been rebuilt for this click, so its count is the
                    // selection before this toggle. Turning on one more item at the limit is
                    // reverted.
                    if (select_equip_item_adapter.Count >= need_holy_cnt_)
                    {
                        UIManager.Instance.Notice(DorneLix.Locale.Text.holy_meterial_num_is_max);
                        select_toggle.value = false;
                        return;
                    }
                    else
                    {
                        List<PopupWindowPanel.BtnSetup> bts = new List<PopupWindowPanel.BtnSetup>();
                        bts.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, CancelAddMaterial));
                        bts.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_OK, AddMaterial));
                        // Counts how many warnings apply: holy level 4, refine level above 0,
                        // solid level above 0. A single warning shows its own text, several show
                        // one general text, and none adds the item straight away.
                        int has_level_cnt = 0;
                        string tips = string.Empty;
                        if (item.equip_item_adapter.HolyLevel == 4)
                        {
                            has_level_cnt++;
                            tips = DorneLix.Locale.Text.holy_meterial_is_s_level;
                        }
                        if (item.equip_item_adapter.Info.refine_level > 0)
                        {
                            has_level_cnt++;
                            tips = DorneLix.Locale.Text.holy_meterial_has_refine_level;
                        }
                        if (item.equip_item_adapter.Info.solid_level > 0)
                        {
                            has_level_cnt++;
                            tips = string.Format(DorneLix.Locale.Text.holy_meterial_has_solid_level, item.equip_item_adapter.Info.solid_level);
                        }
                        if (has_level_cnt > 1)
                        {
                            tips = DorneLix.Locale.Text.holy_meterial_level_upper;
                        }
                        if (has_level_cnt > 0)
                        {
                            // Returns with the toggle left on. AddMaterial keeps the item and
                            // rebuilds the selection, while CancelAddMaterial turns the toggle
                            // off.
                            UIManager.Instance.PopupWindow(null, tips, bts, true, CancelAddMaterial);
                            return;
                        }
                    }
                }
            }
            AddSelectEquioItemAdapter();
        }

        void AddSelectEquioItemAdapter()
        {
            select_equip_item_adapter.Clear();
            // Walks indices up to the number of equipment items, which covers every key
            // RefreshData can create because it adds at most one element per equipment item.
            for (int i = 0; i < ItemManager.Instance.Equips.Values.Count; i++)
            {
                HolyMeterialSelectItem hole_item = container_scroll_view.GetElement<HolyMeterialSelectItem>(i.ToString());
                if (hole_item != null && hole_item.select_toggle.value)
                {
                    select_equip_item_adapter.Add(hole_item.equip_item_adapter.Info.grid_index, hole_item.equip_item_adapter);
                }
            }
            select_num.text = string.Format(DorneLix.Locale.Text.holy_meterial_select_num, select_equip_item_adapter.Count, need_holy_cnt_);
        }
        void AddMaterial(GameObject go)
        {
            if (select_toggle != null)
            {
                select_toggle.value = true;
            }
            AddSelectEquioItemAdapter();
        }
        void CancelAddMaterial(GameObject go)
        {
            if (select_toggle != null)
            {
                select_toggle.value = false;
            }
            UIManager.Instance.ClosePopupWindow();
        }
    }
}
