/*
 * Lets the player choose up to two extra smelting materials, either by hand or automatically
 * through quality and element filters, and shows the success bonus they add. The filter settings,
 * the auto switch and the pot's material index live in EquipMeltManager. The melt record comes
 * from the smelting page of SetExchangePanel and is read again on each refresh. On show, OnVisible
 * fills the filter popups, FreshAddedList settles the chosen pair, and FreshPropList builds the
 * list of remaining owned materials that SwitchPage draws four at a time. The chosen list is the
 * caller's own list passed to Open, and hiding the panel asks the smelting page to recompute its
 * rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorneLix.Locale;
using proto;
using table;
using UnityEngine;
using DorneLix;
using DorneLix.Table;

namespace DorneLix.UI
{
    sealed class EquipSmeltAddMaterialPanel : Panel
    {
        /// <summary>
        /// Number of material slots per page and the step of the page buttons, so current_index_
        /// stays a multiple of it.
        /// </summary>
        private const int SHOW_ITEM_NUM = 4;
        //关闭按钮
        public GameObject obj_close_btn_;
        //左按钮
        public GameObject obj_left_btn_;
        //右按钮
        public GameObject obj_right_btn_;
        //物品显示网格
        public Transform[] tf_item_pos;
        //添加的物品槽
        public Transform[] tf_added_item_pos;
        //成功率标签
        public UILabel lb_success_rate_;
        //开关
        public UIToggle toggle_;
        //品质列表
        public UIPopupList quality_popup_list_;
        //元素列表
        public UIPopupList element_popup_list_;

        //装备适配器
        EquipItemAdapter equip_adapter;
        //当前显示的列表的其实索引
        int current_index_ = 0;
        //物品图标物体
        GameObject obj_grid_prop_;
        //显示的附加材料列表
        List<int> show_added_list_ = new List<int>();
        //显示物品列表
        List<int> show_extra_list_ = new List<int>();
        //熔炼所有可用材料列表
        List<int> material_list_all_ = new List<int>();
        //物品列表预制图
        GridItemProp[] grid_extra_item_prop_ = new GridItemProp[4];
        //附加的物品预制图数组
        GridItemProp[] grid_added_item_prop_ = new GridItemProp[2];
        //列表每一页最右索引
        int last_index_ = -1;

        public EquipSmeltAddMaterialPanel()
        {

        }

        /// <summary>
        /// OnEventSetup reads this prefab back by the same path string, so the two strings must
        /// match.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_prop", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            obj_grid_prop_ = GetLoadRes("Prefabs_UI/Common/grid_item_prop") as GameObject;
            UIEventListener.Get(obj_close_btn_).onClick = delegate(GameObject go) 
            { 
                Show = false; 
            };
            UIEventListener.Get(obj_left_btn_).onClick += OnLeftClick;
            UIEventListener.Get(obj_right_btn_).onClick += OnRightClick;
            EventDelegate.Add(toggle_.onChange, OnToggleValueChange);
            EventDelegate.Add(quality_popup_list_.onChange, OnQualityListValueChange);
            EventDelegate.Add(element_popup_list_.onChange, OnElementListValueChange);

            // Builds material_list_all_ from the base_item ids of every melt record, each id once,
            // in order of first appearance; this order is the order of the paged list.
            foreach (var item in TableManager.Instance.equip_melt_.RecordList)
            {
                for (int j = 0; j < item.base_item.Count; j++)
                {
                    if (!material_list_all_.Contains(item.base_item[j].id))
                    {
                        material_list_all_.Add(item.base_item[j].id);
                    }
                }
            }
            //创建附加材料列表
            for (int i = 0; i < tf_item_pos.Length; i++)
            {
                // grid_extra_item_prop_ holds four entries, so tf_item_pos must have no more than
                // four; SwitchPage fills slot i with list entry current_index_ + i.
                grid_extra_item_prop_[i] = UICommon.InstantiatePrefabToHolder(
                    obj_grid_prop_, tf_item_pos[i], 1.0f, 0.0f, 0.0f).GetComponent<GridItemProp>();
                grid_extra_item_prop_[i].IconClick = OnAddItemClick;
                grid_extra_item_prop_[i].DisplayOverlap = true;
                grid_extra_item_prop_[i].DisplayOne = true;
                grid_extra_item_prop_[i].ClickParam = i;//将当前索引作为参数赋值     
            }
            //创建添加的物品
            for (int i = 0; i < tf_added_item_pos.Length; i++)
            {
                // grid_added_item_prop_ holds two entries, so tf_added_item_pos must have no more
                // than two; the slot index set as ClickParam is what OnDeleteItemClick reads back.
                grid_added_item_prop_[i] = UICommon.InstantiatePrefabToHolder(
                    obj_grid_prop_, tf_added_item_pos[i], 1.0f, 0.0f, 0.0f).GetComponent<GridItemProp>();
                grid_added_item_prop_[i].IconClick = OnDeleteItemClick;
                grid_added_item_prop_[i].ClickParam = i;//将当前索引作为参数赋值
            }
        }

        /// <summary>
        /// 品质选项切换
        /// </summary>
        void OnQualityListValueChange()
        {
            // Maps the popup text back to its index in Text.item_color_string; the "no limit"
            // entry matches nothing and leaves -1, which FreshAddedList treats as any quality.
            EquipMeltManager.Instance.RequirQuality = -1;
            for (int i = 0; i < Text.item_color_string.Length; i++)
            {
                if (quality_popup_list_.value.Equals(Text.item_color_string[i]))
                {
                    EquipMeltManager.Instance.RequirQuality = i;
                    break;
                }
            }
            // Only auto mode rebuilds the lists; in manual mode the filter is stored for later and
            // the current picks stay.
            if (toggle_.value)
            {
                FreshAddedList();
                FreshPropList();
            }
        }

        /// <summary>
        /// 元素选项切换
        /// </summary>
        void OnElementListValueChange()
        {
            // The element index is a position in a melt record's base_item list, compared with i
            // in FreshAddedList; -1 means any element.
            EquipMeltManager.Instance.RequirElement = -1;
            for (int i = 0; i < Text.element_type_string.Length; i++)
            {
                if (element_popup_list_.value.Equals(Text.element_type_string[i]))
                {
                    EquipMeltManager.Instance.RequirElement = i;
                    break;
                }
            }
            if (toggle_.value)
            {
                FreshAddedList();
                FreshPropList();
            }
        }

        /// <summary>
        /// 开关改变
        /// </summary>
        void OnToggleValueChange()
        {
            // The switch is kept in EquipMeltManager, and OnVisible reads it back when the panel
            // opens again.
            EquipMeltManager.Instance.AutoAddExtra = toggle_.value;
            if (toggle_.value)
            {
                FreshAddedList();
                FreshPropList();
            }
            quality_popup_list_.gameObject.SetActive(toggle_.value);
            element_popup_list_.gameObject.SetActive(toggle_.value);
        }

        /// <summary>
        /// 删除单个附加材料点击
        /// </summary>
        /// <param name="go"></param>
        public void OnDeleteItemClick(GameObject go)
        {
            // The parameter is the slot index, 0 or 1, set as ClickParam in OnEventSetup; the
            // count check ignores clicks on a slot that holds no entry.
            int index = (int)UIEventListener.Get(go).parameter;
            if (show_added_list_.Count > index)
            {
                //设置自动添加为假
                toggle_.value = false;
                // Auto mode was switched off just above so that FreshAddedList keeps this manual
                // removal instead of refilling the list from the filters.
                show_added_list_.RemoveAt(index);
                FreshAddedList();
                FreshPropList();
            }
        }

        /// <summary>
        /// Finds the record whose melt_value band holds elementValue, reading the records as
        /// ordered by rising melt_value: record i is returned as soon as record i+1's melt_value
        /// exceeds the value, otherwise the last record. With melt_values 0, 100, 200, a value of
        /// 150 fails at i = 0 (100 is not above 150) and returns the 100 record at i = 1, while 250
        /// returns the 200 record. An empty table gives null, and a single record is returned as
        /// is.
        /// </summary>
        public EquipMeltRecord GetEquipLimitRecord(int elementValue)
        {
            List<EquipMeltRecord> recordList = TableManager.Instance.equip_melt_.RecordList;
            if (recordList.Count == 0) 
            {
                return null;
            }
            else if (recordList.Count == 1)
            {
                return recordList[0];
            }
            else
            {
                for (int i = 0; i < recordList.Count-1; i++)
				{
                    if (recordList[i+1].melt_value > elementValue)
                    {
                        return recordList[i];
                    }
				}
                return recordList[recordList.Count - 1];
            }
        }

        /// <summary>
        /// //添加材料点击
        /// </summary>
        /// <param name="go"></param>
        public void OnAddItemClick(GameObject go)
        {
            // With two materials already chosen, a notice is shown and the click goes no further.
            if (show_added_list_.Count >= 2)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_EQUIP_MELT01"));
                return;
            }
        }

        /// <summary>
        /// 右按钮点击
        /// </summary>
        /// <param name="go"></param>
        private void OnRightClick(GameObject go)
        {
            // There is no bound check here; SwitchPage hides the right button on the last page and
            // the left button on the first.
            current_index_ += SHOW_ITEM_NUM;
            SwitchPage();
        }

        /// <summary>
        /// 左按钮点击
        /// </summary>
        /// <param name="go"></param>
        private void OnLeftClick(GameObject go)
        {
            current_index_ -= SHOW_ITEM_NUM;
            SwitchPage();
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // Each opening starts at the first page; later refreshes do not reset current_index_.
            current_index_ = 0;

            toggle_.value = EquipMeltManager.Instance.AutoAddExtra;
            quality_popup_list_.gameObject.SetActive(toggle_.value);
            element_popup_list_.gameObject.SetActive(toggle_.value);

            // The element popup gets "no limit" plus every element name; a saved choice is
            // selected only in auto mode, the only mode where the popups are visible.
            element_popup_list_.Clear();
            element_popup_list_.AddItem(Text.no_limit_to_element);
            for (int i = 0; i < Text.element_type_string.Length; i++)
            {
                element_popup_list_.AddItem(Text.element_type_string[i]);
            }
            if (toggle_.value)
            {
                if (EquipMeltManager.Instance.RequirElement < 0)
                {
                    element_popup_list_.value = Text.no_limit_to_element;
                }
                else
                {
                    element_popup_list_.value = Text.element_type_string[EquipMeltManager.Instance.RequirElement];
                }
            }

            quality_popup_list_.Clear();
            quality_popup_list_.AddItem(Text.no_limit_to_quality);
            // If MeltPotElement is out of range for the record's base_item list, this returns
            // before the quality choices and both list refreshes, so the slots keep what they last
            // showed.
            EquipMeltRecord record = UIManager.Instance.GetPanel<SetExchangePanel>()._equip_melt_page.MeltRecord;
            if (EquipMeltManager.Instance.MeltPotElement >= record.base_item.Count
                || EquipMeltManager.Instance.MeltPotElement < 0)
            {
                return;
            }
            var petItemRecord = TableManager.Instance.prop_item_.GetRecord(record.base_item[
                EquipMeltManager.Instance.MeltPotElement].id);
            // Quality choices run from the pot material's quality down to 1, so a filter cannot
            // ask for more; quality 3 gives no limit, 3, 2, 1.
            for (int i = petItemRecord.quality; i > 0; i--)
            {
                quality_popup_list_.AddItem(Text.item_color_string[i]);
            }
            if (toggle_.value)
            {
                if (EquipMeltManager.Instance.RequirQuality < 0)
                {
                    quality_popup_list_.value = Text.no_limit_to_quality;
                }
                else if (EquipMeltManager.Instance.RequirQuality > petItemRecord.quality)
                {
                    quality_popup_list_.value = Text.item_color_string[petItemRecord.quality];
                }
                else
                {
                    quality_popup_list_.value = Text.item_color_string[EquipMeltManager.Instance.RequirQuality];
                }
            }

            FreshAddedList();
            FreshPropList();
        }

        /// <summary>
        /// 刷新已选择列表
        /// </summary>
        public void FreshAddedList()
        {
            // In auto mode the pair is rebuilt from scratch against the filters; in manual mode
            // the list is only redrawn. A null melt record leaves everything unchanged.
            SetExchangePanel part_panel_ = UIManager.Instance.GetPanel<SetExchangePanel>();
            EquipMeltRecord record = part_panel_._equip_melt_page.MeltRecord;
            if (record == null)
            {
                return;
            }
            if (toggle_.value)
            {
                int qual = EquipMeltManager.Instance.RequirQuality;
                int elem = EquipMeltManager.Instance.RequirElement;
                int meltPotElem = EquipMeltManager.Instance.MeltPotElement;
                show_added_list_.Clear();
                // An out-of-range pot index leaves the just-cleared list empty and returns before
                // the slots and the rate label are redrawn.
                if (meltPotElem >= record.base_item.Count
                    || meltPotElem < 0)
                {
                    return;
                }
                var limitPetItemRecord = TableManager.Instance.prop_item_.GetRecord(record.base_item[
                    EquipMeltManager.Instance.MeltPotElement].id);
                // limitQuality stays 0 when the pot material has no item record, and then no
                // candidate passes the quality check below.
                int limitQuality = 0;
                if (limitPetItemRecord != null)
                {
                    limitQuality = limitPetItemRecord.quality;
                }
                int prob_increase = 0;
                // Candidates are scanned record by record and base_item by base_item, so an id
                // found in several records can fill both slots; the inner and outer breaks end the
                // scan once two are chosen.
                foreach (var item in TableManager.Instance.equip_melt_.RecordList)
                {
                    for (int i = 0; i < item.base_item.Count; i++)
                    {
                        //当前成功率等级列表中已添加的所有材料类型列表中计算，如果同一个材料类型添加不足数量则跳出
                        int used_cnt = 0;
                        // used_cnt is how much of this id the picks so far already take,
                        // extra_cost_cnt for each slot that holds it.
                        for (int k = 0; k < show_added_list_.Count; k++)
                        {
                            if (show_added_list_[k] == item.base_item[i].id)
                            {
                                used_cnt += record.extra_cost_cnt;
                            }
                        }
                        // In the test below && binds tighter than ||: for the pot's own material,
                        // the count left after the pot's cnt and used_cnt must cover
                        // extra_cost_cnt, and for any other material, the count left after
                        // used_cnt must. Owning 10 of the pot material with cnt 4, extra_cost_cnt
                        // 3 and one pick of it already leaves 10 - 4 - 3 = 3, enough for a second
                        // pick.
                        int count = ItemManager.Instance.GetPropItemCountByID(item.base_item[i].id);
                        //优先匹配等阶材料
                        if ((record.base_item[meltPotElem].id == item.base_item[i].id)
                            && (count - record.base_item[meltPotElem].cnt - used_cnt
                            >= record.extra_cost_cnt)
                            || record.base_item[meltPotElem].id != item.base_item[i].id
                            && (count - used_cnt >= record.extra_cost_cnt))
                        {
                            // Filters in order: quality not above the pot material's, equal to
                            // RequirQuality unless that is -1, and position i equal to
                            // RequirElement unless that is -1.
                            var petItemRecord = TableManager.Instance.prop_item_.GetRecord(item.base_item[i].id);
                            if (petItemRecord != null && limitQuality >= petItemRecord.quality) 
                            {
                                if (petItemRecord.quality == qual || qual == -1)
                                {
                                    if (i == elem || elem == -1)
                                    {
                                        // No more picks are added once base_prob plus the bonus so
                                        // far reaches 100; base 80 with a first pick worth 20
                                        // allows no second. extra_prob is indexed by quality - 1.
                                        if (record.base_prob + prob_increase < 100)
                                        {
                                            show_added_list_.Add(item.base_item[i].id);
                                            prob_increase += record.extra_prob[petItemRecord.quality - 1];
                                        }
                                    }
                                }
                            }
                        }
                        if (show_added_list_.Count == 2)
                        {
                            break;
                        }
                    }
                    if (show_added_list_.Count == 2)
                    {
                        break;
                    }
                }
            }
            // Both slot positions are redrawn from the list, and any position without an entry is
            // hidden. The label sums extra_prob by each pick's quality, so qualities 2 and 3 with
            // extra_prob entries of 5 and 10 show "+15%".
            int prob = 0;
            for (int i = 0; i < 2; i++)
            {
                if (i < show_added_list_.Count) 
                {
                    tf_added_item_pos[i].gameObject.SetActive(true);
                    PropItemAdapter adapter = new PropItemAdapter(new PropItemInfo(),
                        TableManager.Instance.prop_item_.GetRecord(show_added_list_[i]));
                    prob += record.extra_prob[adapter.Record.quality - 1];
                    grid_added_item_prop_[i].BindData(adapter);
                    // Each chosen slot shows extra_cost_cnt, the amount that pick consumes.
                    grid_added_item_prop_[i].Overlap = record.extra_cost_cnt;
                    grid_added_item_prop_[i].DisplayOverlap = true;
                }
                else
                {
                    tf_added_item_pos[i].gameObject.SetActive(false);
                }
            }
            lb_success_rate_.text = "+"+prob+"%";
        }

        /// <summary>
        /// 刷新材料列表
        /// </summary>
        public void FreshPropList()
        {
            // Builds the pageable list of materials the player could still add, taken from
            // material_list_all_ in its order.
            show_extra_list_.Clear();
            int equip_quality = 0;
            SetExchangePanel part_panel_ = UIManager.Instance.GetPanel<SetExchangePanel>();
            EquipMeltRecord record = part_panel_._equip_melt_page.MeltRecord;
            // An out-of-range pot index returns after the list was cleared but before last_index_
            // and the page are updated.
            if (EquipMeltManager.Instance.MeltPotElement >= record.base_item.Count
                || EquipMeltManager.Instance.MeltPotElement < 0)
            {
                return;
            }
            var petItemRecord = TableManager.Instance.prop_item_.GetRecord(record.base_item[
                EquipMeltManager.Instance.MeltPotElement].id);
            if (petItemRecord != null)
            {
                equip_quality = petItemRecord.quality;
            }
            for (int i = 0; i < material_list_all_.Count; i++)
            {
                int count = ItemManager.Instance.GetPropItemCountByID(material_list_all_[i]);

                var propItemRecord = TableManager.Instance.prop_item_.GetRecord(material_list_all_[i]);

                // A material is skipped if it has no item record, none is owned, its quality is
                // above the pot material's, or the picks already take every owned unit. That is
                // one pick with exactly extra_cost_cnt owned, or both picks of it with exactly
                // twice that. With extra_cost_cnt 3, owning 6 with both picks hides it, and owning
                // 7 still lists it.
                if (propItemRecord == null || count == 0 || propItemRecord.quality > equip_quality
                    || (show_added_list_.Contains(material_list_all_[i]) && count == record.extra_cost_cnt) 
                    || (count == 2 * record.extra_cost_cnt && show_added_list_.Count == 2 
                    && show_added_list_[0] == material_list_all_[i] && show_added_list_[1] == material_list_all_[i]))
                {
                    continue;
                }

                show_extra_list_.Add(material_list_all_[i]);
            }
            // last_index_ is the index of the final list entry, or -1 for an empty list;
            // SwitchPage uses it for the button states and the slot cut-off.
            last_index_ = show_extra_list_.Count - 1;
            SwitchPage();
        }

        /// <summary>
        /// 翻页
        /// </summary>
        private void SwitchPage()
        {
            // The right button hides when the current page holds last_index_: with last_index_ 5
            // and page start 4, both 4/4 and 5/4 are 1. An empty list gives -1/4 = 0 under C#
            // truncation, so page 0 hides it too.
            obj_right_btn_.SetActive(!(current_index_/ SHOW_ITEM_NUM == last_index_ / SHOW_ITEM_NUM));
            obj_left_btn_.SetActive(!(current_index_ == 0));
            SetExchangePanel part_panel_ = UIManager.Instance.GetPanel<SetExchangePanel>();
            EquipMeltRecord record = part_panel_._equip_melt_page.MeltRecord;
            for (int i = 0; i < SHOW_ITEM_NUM; i++)
            {
                // Slots past the end of the list are hidden; six entries on the page starting at 4
                // show two slots.
                if (current_index_ + i > last_index_)
                {
                    tf_item_pos[i].gameObject.SetActive(false);
                }
                else
                {
                    tf_item_pos[i].gameObject.SetActive(true);
                    if (current_index_ + i >= show_extra_list_.Count || current_index_ + i < 0)
                    {
                        return;
                    }

                    PropItemAdapter adapter = new PropItemAdapter(new PropItemInfo(),
                        TableManager.Instance.prop_item_.GetRecord(show_extra_list_[current_index_ + i]));
                    grid_extra_item_prop_[i].BindData(adapter);
                    //鉴于已经使用的材料需要相减
                    int count = ItemManager.Instance.GetPropItemCountByID(show_extra_list_[current_index_ + i]);
                    //已选列表中存在的材料需要减掉
                    if (show_added_list_.Count > 0 && show_added_list_[0] == show_extra_list_[current_index_ + i])
                    {
                        count -= record.extra_cost_cnt;
                    }
                    if (show_added_list_.Count > 1 && show_added_list_[1] == show_extra_list_[current_index_ + i])
                    {
                        count -= record.extra_cost_cnt;
                    }
                    // With 10 owned and both picks of this id at cost 3, the slot shows 10 - 3 - 3
                    // = 4.
                    grid_extra_item_prop_[i].Overlap = count;
                }
            }         
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="extra_item_added"></param>
        /// <param name="adapter"></param>
        public void Open(List<int> extra_item_added, EquipItemAdapter adapter)
        {
            // The caller's list object itself is kept, so FreshAddedList and OnDeleteItemClick
            // change the caller's list directly.
            show_added_list_ = extra_item_added;
            this.equip_adapter = adapter;
            Show = true;        
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            // On close, the smelting page recomputes its extra rate from the picks, but only while
            // SetExchangePanel is visible.
            if (UIManager.Instance.IsPanelVisible<SetExchangePanel>())
            {
                SetExchangePanel part_panel_ = UIManager.Instance.GetPanel<SetExchangePanel>();
                part_panel_._equip_melt_page.FreshExtraRate();
            }
        }

    }
}
