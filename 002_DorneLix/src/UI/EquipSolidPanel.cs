/*
 * Drives the equipment solid-upgrade screen. It shows the item, its current and next solid level,
 * the level cap, the gold and prop cost of the next level and, for holy equipment, the current and
 * next value of each attribute slot. Open records the bag grid id and calls OnItemUpdate, which
 * fetches the item again from ItemManager by that id on every call, so calling it again repaints
 * from current data. The two buttons send the solid operation for the item's grid, and clicking
 * the prop name opens its detail panel while need_prop_id holds a positive id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using table;
using proto;
using DorneLix;
using DorneLix.Utils;
using DorneLix.Table;
using TableNoBellRecord = table.EquipSolidRecord;

namespace DorneLix.UI
{
    public class EquipSolidPanel : Panel
    {
        public UISprite script_item_frame;
        public TexturePoint script_item_icon;
        public UILabel script_item_name;
        public UILabel script_item_quality_level;

        public List<Transform> script_equip_basic_trans_pos;
        public List<UILabel> script_equip_attribute_value;
        public List<UILabel> script_equip_attribute_next_value;
        public List<UILabel> script_equip_attribute_name;
        public List<UILabel> script_equip_attribute_leveup_tips;
        public UIGrid attribute_grid;

        public Transform script_detail;
        public UILabel script_equip_skill_name;
        
        QualityValues script_quality_name_values;

        public UILabel script_solid_level_value;
        public UILabel script_next_solid_level_value;
        public UILabel script_max_solid_desc;

        public UILabel script_gold_need;

        public Transform script_prop_hoder;
        /// <summary>
        /// Id of the prop the next level costs, set in OnItemUpdate; -1 means there is no prop cost
        /// and keeps OnNeedPropClick from opening a detail panel.
        /// </summary>
        int need_prop_id = -1;
        public UILabel script_prop_name;
        public UILabel script_prop_need;
        public UILabel script_details;

        public UIButton script_solid_btn;
        public UIButton script_auto_solid_btn;

        public bool IsPlayLevelUp = false;
        public bool IsSkillLevelUp = false;

        EquipItemAdapter _adapter;
        /// <summary>
        /// Bag grid of the item being upgraded; the adapter is looked up from it on each update.
        /// </summary>
        UInt32 _grid_id;

        string attribute_name;

        int equip_solid_add_attribute_level = 0;

        string skill_name = "";

        /// <summary>
        /// Gives each of the six basic property types a position from 0 to 5.
        /// </summary>
        Dictionary<BasicPropType, int> PropSpriteNameIndex = new Dictionary<BasicPropType,int>
        {
            {BasicPropType.Health,0},
            {BasicPropType.Energy,1},
            {BasicPropType.Attack,2},
            {BasicPropType.Defence,3},
            {BasicPropType.Critical,4},
            {BasicPropType.Tough,5},
        };

        /// <summary>
        /// The level-up tips start hidden; the holy path later clears their text.
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(script_solid_btn.gameObject).onClick += OnSolidButtonClick;
            UIEventListener.Get(script_auto_solid_btn.gameObject).onClick += OnAutoSolidButtonClick;
            UIEventListener.Get(script_prop_name.gameObject).onClick += OnNeedPropClick;
            for (int i = 0; i < script_equip_attribute_leveup_tips.Count; i++)
            {
                script_equip_attribute_leveup_tips[i].gameObject.SetActive(false);
            }
        }

        void OnNeedPropClick(GameObject go)
        {
            if (need_prop_id > 0)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DorneLix.UI.ItemDetailPanel>((p) =>
                {
                    (p as ItemDetailPanel).Open((uint)need_prop_id, ItemDetailPanelType.Drop);
                }));
            }
        }

        /// <summary>
        /// Hides every attribute row except the first, then walks the holy slots and fills one row
        /// for each slot of the attribute type with its value at the current and at the next solid
        /// level. Label index attr_index pairs with row attr_index + 1 because row 0 is left as it
        /// is. Slots without a record or of another type are skipped, and the walk stops once every
        /// label set is used.
        /// </summary>
        public void OnHolyItemUpdae()
        {
            int attr_index = 0;
            for (int i = 0; i < script_equip_basic_trans_pos.Count; i++)
            {
                if (i != 0)
                {
                    script_equip_basic_trans_pos[i].gameObject.SetActive(false);
                }
            }

            for (int i = 0; i < _adapter.Info.holy_extra.slots.Count; i++)
            {
                var slot_record = _adapter.GetHolySlot(i);
                if (slot_record == null)
                    continue;
               
                if (attr_index >= script_equip_attribute_name.Count)
                    break;
               
                if (slot_record.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_ATTR) // 基础属性
                {
                    // Both values use the same refine level and differ only in solid level, so the
                    // pair shows what one more solid level adds.
                    int cur_value = (int)_adapter.GetHolySlotValue(i, _adapter.Info.solid_level, _adapter.Info.refine_level);
                    int next_value = (int)_adapter.GetHolySlotValue(i, _adapter.Info.solid_level + 1, _adapter.Info.refine_level);
                    script_equip_basic_trans_pos[attr_index + 1].gameObject.SetActive(true);
                    script_equip_attribute_name[attr_index].text = Locale.Text.basic_property_up_names[slot_record.sid];
                    script_equip_attribute_value[attr_index].text = "+" + cur_value.ToString();
                    script_equip_attribute_next_value[attr_index].text = "+" + next_value.ToString();
                    script_equip_attribute_leveup_tips[attr_index].text = string.Empty;
                    attr_index++;
                }
                // Runs for each slot that has a record and a free label, so the grid is laid out
                // again after every such slot.
                attribute_grid.repositionNow = true;
                attribute_grid.Reposition();
            }
        }

        /// <summary>
        /// Does nothing while the panel is hidden, and stops after the guide check if the grid no
        /// longer holds equipment.
        /// </summary>
        public void OnItemUpdate()
        {
            if (!Show)
                return;
            GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>());
            _adapter = ItemManager.Instance.GetEquipItem(_grid_id);
            if (_adapter == null)
                return;

            script_item_frame.spriteName = _adapter.QualitySpriteName;
            script_item_icon.spriteName = _adapter.Record.icon;
            script_item_name.text = _adapter.Name;
            UICommon.NewSetLabelColorHasEffect(_adapter.Record.quality, script_item_name);
            script_item_quality_level.text = _adapter.EquipQuilityLevel.ToString();

            script_solid_level_value.text = string.Format(Locale.Text.s_LevelString, _adapter.Info.solid_level);
            // The bound passed in is twice the player's level; for example, a level 30 player
            // gives 60 to FindCanSolidMaxLevel.
            int cur_level_max_solid_level = _adapter.FindCanSolidMaxLevel(_adapter.Info.solid_level, UserManager.Instance.DynamicInfo.level * 2);
            var next_record = TableManager.Instance.equip_solid_.GetRecord(
                DorneLix.TableMetaInfo.EquipSolidMeta.get_map_key(_adapter.Record.solid_curve_id, _adapter.Info.solid_level + 1));
            script_max_solid_desc.text = string.Format(Locale.Text.equip_solid_level_limit, cur_level_max_solid_level);
            // No record for solid_level + 1 means the item is at its top solid level: the gold
            // cost is 0, the next-level label repeats the current level and the prop cost is
            // hidden.
            if (next_record == null)
            {
                script_gold_need.text = "0";
                script_next_solid_level_value.text = string.Format(Locale.Text.s_LevelString, _adapter.Info.solid_level);
                script_prop_hoder.gameObject.SetActive(false);
            }
            else
            {
                if (next_record.cost_id > 0)
                {
                    need_prop_id = next_record.cost_id;
                    script_prop_hoder.gameObject.SetActive(true);
                    var prop_record = TableManager.Instance.prop_item_.GetRecord(next_record.cost_id);
                    if (prop_record != null)
                    {
                        script_prop_name.text = "[u]" + StringTable.getValue(prop_record.name) + "[/u]";
                        int count = ItemManager.Instance.GetPropItemCountByID(next_record.cost_id);
                        // The owned count turns red when it is below the cost, so 3 owned of 5
                        // needed shows a red 3 followed by /5; otherwise the whole count/cost pair
                        // uses the normal colour.
                        if (count < next_record.cost_cnt)
                            script_prop_need.text = "[d50c0c]" + count + "[-][803615]/" + next_record.cost_cnt + "[-]";
                        else
                            script_prop_need.text = "[803615]" + count + "/" + next_record.cost_cnt + "[-]";
                    }
                }
                else
                {
                    need_prop_id = -1;
                    script_prop_hoder.gameObject.SetActive(false);
                    script_prop_need.text = string.Empty;
                }
                script_gold_need.text = UICommon.FormatClipValueString(next_record.cost_money);
                script_next_solid_level_value.text = string.Format(Locale.Text.s_LevelString, _adapter.Info.solid_level + 1);
                if (next_record.cost_id > 0)
                {
                    // The prop detail text reads G_BAG_SCALE index 1; if that record is missing,
                    // script_details keeps its previous text.
                    var global = TableManager.Instance.global_.GetRecord("G_BAG_SCALE");
                    if (global != null)
                        script_details.text = string.Format(Locale.Text.equip_solid_have_prop_detail, global.r_int[1]);
                }
                else
                    script_details.text = Locale.Text.equip_solid_not_have_prop_detail;
            }

            // Non-holy items only have the grid laid out again here; holy items go through
            // OnHolyItemUpdae to fill their slot rows.
            if (!_adapter.IsHoly)
            {
                attribute_grid.repositionNow = true;
                attribute_grid.Reposition();
            }
            else
            {
                OnHolyItemUpdae();
            }
        }

        public void Open(uint grid)
        {
            _grid_id = grid;
            // IsPlayLevelUp is reset on each open, while IsSkillLevelUp keeps its value.
            IsPlayLevelUp = false;
            Show = true;

            OnItemUpdate();
        }

        /// <summary>
        /// On hide, refreshes the equipment data of a visible LineupSelectEquipPanel and hides a
        /// visible RewardControlPanel, then runs the base handling.
        /// </summary>
        protected override void OnInvisible()
        {
            if (UIManager.Instance.IsPanelVisible<LineupSelectEquipPanel>())
                UIManager.Instance.GetPanel<LineupSelectEquipPanel>().FreshEquipData();
            if (UIManager.Instance.IsPanelVisible<RewardControlPanel>())
                UIManager.Instance.GetPanel<RewardControlPanel>().Show = false;
            base.OnInvisible();
        }

        /// <summary>
        /// Sends EIOT_Soild for this item's grid only; nothing is repainted here, so new values
        /// appear only when OnItemUpdate runs again.
        /// </summary>
        void OnSolidButtonClick(GameObject go)
        {
            List<uint> grids = new List<uint>();
            grids.Add(_adapter.Info.grid_index);
            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EIOT_Soild, grids);
        }

        /// <summary>
        /// Sends the same request as the single solid button, with the extra true argument to
        /// Send_MSG_CS_EquipItemOper.
        /// </summary>
        void OnAutoSolidButtonClick(GameObject go)
        {
            List<uint> grids = new List<uint>();
            grids.Add(_adapter.Info.grid_index);
            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EIOT_Soild, grids, true);
        }
    }
}
