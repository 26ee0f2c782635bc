/*
 * Drives the equipment-melt tab hosted by SetExchangePanel. Init wires the NGUI click listeners
 * and clones one equipment grid and three prop grids from templates, so it must run before any
 * refresh. FirstShow clears the selection. When EquipSelectPanel hands over a chosen item it sets
 * EquipAdapter and calls FreshData, which repaints the pot element and the equipment block and
 * then calls FreshExtraRate. In auto mode FreshExtraRate picks extra materials from the melt table
 * by stock, quality and required element, and adds up their bonus rate. MeltResult plays a success
 * or failure effect for three seconds, then refreshes the page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    /// Serializable so Unity stores the public scene references below as part of the component that
    /// holds this page.
    /// </summary>
    [System.Serializable]
    sealed class EquipMeltPage
    {
        /// <summary>
        /// Diamond price that is formatted into the reroll-element confirmation text and checked
        /// against the user's balance.
        /// </summary>
        private const int COST_DIAMOND = 10;
        //界面上元素显示
        public GameObject obj_add_note;
        public GameObject obj_add_euqip;
        public GameObject obj_add_auto;
        public GameObject obj_change_element;
        public GameObject obj_success_item_add;
        public GameObject obj_smelt;
        public UISprite sp_pot_element;
        public UISprite sp_pot_element_sprite;
        public UILabel lb_fresh_time;

        public GameObject obj_bottom_part;
        public UILabel lb_euqip_name;
        public UISprite sp_equip_element_icon_from;
        public UISprite sp_equip_element_word_from;
        public UILabel lb_element_value_from;
        public UILabel lb_element_value_to;
        public UISprite sp_equip_element_icon_to;
        public UISprite sp_equip_element_word_to;
        public UILabel lb_change_element_value_from;
        public UISprite sp_change_element_icon_from;
        public UISprite sp_change_element_word_from;
        public UILabel lb_change_attr;
        public UILabel lb_attr_value_from;
        public UILabel lb_attr_value_to;

        public GameObject obj_element_level;
        public UISprite element_icon;
        public UISprite element_name;
        /// <summary>
        /// Static, so the last pot element written by FreshData is shared by every instance and can
        /// be read without a page reference.
        /// </summary>
        public static int sp_pot_element_value = 0;
        public UILabel now_element_level;
        public UILabel to_element_level;
        public UILabel lb_base_rate;
        public UILabel lb_plus_rate;
        public CostOwnLabel col_gold_consume;
        public UILabel lb_base_item_name;
        public CostOwnLabel col_base_item_cost;
        public Transform tf_equip_pos;
        public Transform tf_base_pos_;
        public Transform[] tf_add_pos_;
        public GameObject obj_success_line;
        public GameObject obj_selected_item_line;

        public UILabel lb_limit_note;
        public GameObject obj_rate;

        public EffectPoint ef_melt_success;
        public EffectPoint ef_melt_fail;

        public GameObject obj_grid_equip_;
        public GameObject obj_grid_prop_;

        /// <summary>
        /// Ids of the extra materials for the current melt. Only the first grid_add_prop_.Length
        /// entries are drawn, and the list object itself is handed to the material panel.
        /// </summary>
        public List<int> extra_item_list_ = new List<int>();

        /// <summary>
        /// Two slots, indexed in step with tf_add_pos_, which must hold at least as many
        /// transforms.
        /// </summary>
        private GridItemProp[] grid_add_prop_ = new GridItemProp[2];
        private GridItemEquip grid_item_equip_;
        private GridItemProp grid_base_prop_;
        private SetExchangePanel thisPanel;

        /// <summary>
        /// Cached limit records for current_equip_equality, sorted by ascending level.
        /// </summary>
        private List<EquipMeltLimitRecord> melt_limit_list = new List<EquipMeltLimitRecord>();
        /// <summary>
        /// Quality whose limit list is cached; -1 forces the first build because any real quality
        /// differs from it.
        /// </summary>
        private int current_equip_equality = -1;


        #region 本地数据处理
        public EquipItemAdapter EquipAdapter { get; set; } 
        private EquipMeltRecord melt_record_;
        public EquipMeltRecord MeltRecord{get{return melt_record_;}}
        #endregion
        #region 按钮处理
        public void Init(SetExchangePanel panel)
        {
            thisPanel = panel;
            UIEventListener.Get(obj_add_euqip).onClick += OnOpenSelectEquipClick;
            UIEventListener.Get(tf_equip_pos.gameObject).onClick += OnOpenSelectEquipClick; 
            UIEventListener.Get(obj_add_auto).onClick += OnSuccessItemAddClick;
            // Assigned with = rather than +=, so it replaces whatever handler the listener already
            // had.
            UIEventListener.Get(obj_change_element).onClick = delegate(GameObject g){FreshElement();};
            UIEventListener.Get(obj_success_item_add).onClick += OnSuccessItemAddClick; 
            UIEventListener.Get(obj_smelt).onClick += OnSmeltClick;

            // Templates are switched on before cloning so the clones start active; they are
            // switched off again below so only the clones show.
            obj_grid_equip_.SetActive(true);
            obj_grid_prop_.SetActive(true);

            grid_item_equip_ = UICommon.InstantiatePrefabToHolder(obj_grid_equip_, tf_equip_pos).GetComponent<GridItemEquip>();
            grid_base_prop_ = UICommon.InstantiatePrefabToHolder(obj_grid_prop_, tf_base_pos_).GetComponent<GridItemProp>();
            for (int i = 0; i < grid_add_prop_.Length; ++i)
            {
                grid_add_prop_[i] = UICommon.InstantiatePrefabToHolder(obj_grid_prop_, tf_add_pos_[i]).GetComponent<GridItemProp>();
            }

            obj_grid_equip_.SetActive(false);
            obj_grid_prop_.SetActive(false);

            ef_melt_success.gameObject.SetActive(false);
            ef_melt_fail.gameObject.SetActive(false);
        }

        #endregion
        #region 第一次进入界面的时候设置
        public void FirstShow()
        {
            //属性槽
            sp_pot_element.spriteName = Atlas.Sprite.elemet_type_word[EquipMeltManager.Instance.MeltPotElement];
            sp_pot_element_sprite.spriteName = Atlas.Sprite.elemet_type_icon[EquipMeltManager.Instance.MeltPotElement];
            sp_pot_element_sprite.MakePixelPerfect();
            // Only the hour of ElementFreshTime reaches the label.
            lb_fresh_time.text = string.Format(Text.element_fresh_time, EquipMeltManager.Instance.ElementFreshTime.Hour);
            
            // Dropping the selection makes the page show the add-equipment note instead of the
            // bottom part.
            EquipAdapter = null;
            melt_record_ = null;
            obj_add_note.SetActive(true);
            obj_bottom_part.SetActive(false);
        }
        #endregion
        #region 根据状态刷新数据
        // 重新刷新额外物品和成功率等
        public void FreshExtraRate()
        {
            // Nothing is recomputed or redrawn while no melt record is set.
            if (MeltRecord == null) return;
            // For both requirements, -1 means any element or any quality is accepted.
            int current_require = EquipMeltManager.Instance.RequirElement;
            int require_quality = EquipMeltManager.Instance.RequirQuality;
            
            //判断额外物品是否足够，是否可以附加，条件是1，只能用低级物品，额外物品符合貂属性；2，物品数量，自动时刻
            if (EquipMeltManager.Instance.AutoAddExtra)
            {
                
                // The main base item is the one stored at the pot element's index in base_item.
                // Its quality caps the quality of any extra; if the prop table lacks it the cap
                // stays 0.
                PropItemRecord extra_base_item = TableManager.Instance.prop_item_.GetRecord(MeltRecord.base_item[EquipMeltManager.Instance.MeltPotElement].id);
                int extra_base_quality = 0;
                if (extra_base_item != null)
                {
                    extra_base_quality = extra_base_item.quality;
                }
                // The list is rebuilt only in auto mode; in manual mode it keeps whatever was
                // chosen elsewhere.
                extra_item_list_.Clear();
                int extra_rate = 0;
                
                foreach (EquipMeltRecord record in TableManager.Instance.equip_melt_.RecordList)
                {
                    for (int i = 0; i < record.base_item.Count; ++i)
                    {
                        // Each earlier pick of the same id reserves extra_cost_cnt more units, so
                        // repeated picks must be covered by stock.
                        int cost_cnt = 0;
                        // 重复添加的基础材质扣除消耗的材料数量(已经添加了的)
                        for (int j = 0; j < extra_item_list_.Count; ++j)
                        {
                            if (extra_item_list_[j] == record.base_item[i].id)
                            {
                                cost_cnt += MeltRecord.extra_cost_cnt;
                            }
                        }
                        int count = ItemManager.Instance.GetPropItemCountByID(record.base_item[i].id);
                        // For the main base item its own cost is reserved as well. Example: stock
                        // 10, base cnt 4, extra_cost_cnt 3, picked once already (3 reserved): 10 -
                        // (4 + 3) = 3 ≥ 3, so it can be picked again.
                        if ((MeltRecord.base_item[EquipMeltManager.Instance.MeltPotElement].id == record.base_item[i].id && 
                            count - (MeltRecord.base_item[EquipMeltManager.Instance.MeltPotElement].cnt + cost_cnt) >= MeltRecord.extra_cost_cnt) ||
                            (MeltRecord.base_item[EquipMeltManager.Instance.MeltPotElement].id != record.base_item[i].id &&
                            count - cost_cnt >= MeltRecord.extra_cost_cnt))
                        {
                            PropItemRecord prop_item = TableManager.Instance.prop_item_.GetRecord(record.base_item[i].id);
                            // An extra may not outrank the main base item's quality.
                            if (prop_item != null && extra_base_quality >= prop_item.quality)
                            {
                                if (prop_item.quality == require_quality || require_quality == -1)
                                {
                                    // Index i is the element slot inside base_item, the same
                                    // indexing used with MeltPotElement.
                                    if (i == current_require || current_require == -1)
                                    {
                                        // The cap is checked before adding, so the total can pass
                                        // 100. Example: base 80 with 15 already added accepts one
                                        // more +10 item, giving 105.
                                        if (MeltRecord.base_prob + extra_rate < 100)
                                        {
                                            extra_item_list_.Add(record.base_item[i].id);
                                            // extra_prob is indexed by quality - 1, so quality 1
                                            // reads entry 0.
                                            extra_rate += MeltRecord.extra_prob[prop_item.quality - 1];
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The limit is checked only after a whole record is scanned, so one record can
                    // push the list past two.
                    if (extra_item_list_.Count == 2)
                    {
                        break;
                    }
                }
            }

            // The auto and manual add buttons are mutually exclusive.
            obj_add_auto.SetActive(EquipMeltManager.Instance.AutoAddExtra);
            obj_success_item_add.SetActive(!EquipMeltManager.Instance.AutoAddExtra);
            lb_plus_rate.text = string.Empty;
            // The bonus is summed again from the list itself, so manual picks are counted too.
            int prop_plus_rate = 0;
            for (int i = 0; i < grid_add_prop_.Length; ++i)
            {
                //如果数据中存在这个额外附加的材料的话则显示，否则需要隐藏
                if (i< extra_item_list_.Count)
                {
                    tf_add_pos_[i].gameObject.SetActive(true);
                    PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(extra_item_list_[i]);
                    if (record != null)
                    {
                        PropItemAdapter adapter = new PropItemAdapter(new proto.PropItemInfo(), record);
                        prop_plus_rate += MeltRecord.extra_prob[record.quality - 1];
                        grid_add_prop_[i].BindData(adapter);
                        grid_add_prop_[i].SetOverLapScale(2f);
                        // The overlap count shows how many units each extra consumes.
                        grid_add_prop_[i].Overlap = MeltRecord.extra_cost_cnt;
                        grid_add_prop_[i].DisplayOverlap = true;
                    }                  
                }
                else
                {
                    tf_add_pos_[i].gameObject.SetActive(false);
                }
            }
            // With no extras the bonus label stays empty.
            if (extra_item_list_.Count > 0)
            {
                lb_plus_rate.text = "+" + prop_plus_rate + "%";
            }
        }

        /// <summary>
        /// Called after a selection and again after each melt result, so it restores the melt
        /// button that PlayResult hides.
        /// </summary>
        public void FreshData()
        {
            obj_smelt.gameObject.SetActive(true);
            lb_change_attr.gameObject.SetActive(false);
            //生成界面的时候
            obj_element_level.gameObject.SetActive(false);
            //属性槽
            sp_pot_element.spriteName = Atlas.Sprite.elemet_type_word[EquipMeltManager.Instance.MeltPotElement];
            sp_pot_element_sprite.spriteName = Atlas.Sprite.elemet_type_icon[EquipMeltManager.Instance.MeltPotElement];
            sp_pot_element_sprite.MakePixelPerfect();
            sp_pot_element_value = EquipMeltManager.Instance.MeltPotElement;
            lb_fresh_time.text = string.Format(Text.element_fresh_time, EquipMeltManager.Instance.ElementFreshTime.Hour);
            if (EquipAdapter != null)
            {
                // Lets a paused guide step continue once equipment has been picked.
                GuideManager.Instance.GuideResumeCheck("MeltEquipSelected", new List<int>(), false);
                // The limit list is rebuilt only when the selected quality changes.
                if (current_equip_equality != EquipAdapter.Record.quality)
                {
                    current_equip_equality = EquipAdapter.Record.quality;
                    List<EquipMeltLimitRecord> all_melt_limit = TableManager.Instance.equip_melt_limit_.RecordList;
                    melt_limit_list = new List<EquipMeltLimitRecord>();
                    foreach (EquipMeltLimitRecord record in all_melt_limit)
                    {
                        if (record.quality == EquipAdapter.Record.quality)
                        {
                            melt_limit_list.Add(record);
                        }
                    }
                    melt_limit_list.Sort(delegate(EquipMeltLimitRecord a, EquipMeltLimitRecord b)
                    {
                        return a.level.CompareTo(b.level);
                    });
                }
                obj_add_note.SetActive(false);
                obj_bottom_part.SetActive(true);
                lb_euqip_name.text = EquipAdapter.Name;
                UICommon.NewSetLabelColorHasEffect(EquipAdapter.Record.quality, lb_euqip_name);
                // The starting attribute value always reads +100%.
                lb_attr_value_from.text = "+" + (100).ToString() + "%";

                grid_item_equip_.BindData(EquipAdapter);
                grid_item_equip_.DisplayLevel = false;

                // Clearing first means a new selection in manual mode drops earlier picks.
                extra_item_list_.Clear();
                FreshExtraRate();
            }
            else
            {
                obj_add_note.SetActive(true);
                obj_bottom_part.SetActive(false);
            }
        }
        #endregion
        #region 面板上调用的按键的处理
        /// <summary>
        /// Returns the tier whose next neighbour's melt_value is above elementValue, which relies
        /// on the table being sorted by melt_value. Example: values 0, 100, 200 and input 150: at
        /// i=0, 100 &gt; 150 fails; at i=1, 200 &gt; 150 holds, so record 1 is returned. Input 250
        /// falls through to the last record, and any input below list[1] gets list[0]. An empty
        /// table gives null.
        /// </summary>
        public EquipMeltRecord GetEquipLimitRecord(int elementValue)
        {
            List<EquipMeltRecord> list = TableManager.Instance.equip_melt_.RecordList;
            if (list.Count == 0)
            {
                return null;
            }
            else if (list.Count == 1)
            {
                return list[0];
            }
            else
            {
                for (int i = 0; i < list.Count - 1; ++i)
                {
                    if (list[i + 1].melt_value > elementValue)
                    {
                        return list[i];
                    }
                }
                return list[list.Count - 1];
            }
        }
        void OnSuccessItemAddClick(GameObject go)
        {
            // The panel loads asynchronously, so the coroutine runs on the host panel and the
            // callback fires later.
            thisPanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipSmeltAddMaterialPanel>((p) =>
            {
                EquipSmeltAddMaterialPanel panel = p as EquipSmeltAddMaterialPanel;
                if (panel)
                {
                    // The list object itself is passed, not a copy.
                    panel.Open(extra_item_list_,EquipAdapter);
                }
            }));
        }

        void FreshElement()
        {
            List<PopupWindowPanel.BtnSetup> btnSetup = new List<PopupWindowPanel.BtnSetup>();
            // Cancel just closes the popup; OK goes to OnChangeElementClick.
            btnSetup.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate(GameObject g)
                {
                }, true));
            btnSetup.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnChangeElementClick, true));
            UIManager.Instance.PopupWindow(null, string.Format(Text.cost_diamond_fresh_element, COST_DIAMOND), btnSetup);           
        }
        void OnChangeElementClick(GameObject go)
        {
            if (UserManager.Instance.IsDiamondEnough(COST_DIAMOND))
            {
            }

        }

        /// <summary>
        /// The choice comes back through EquipSelectPanel, which sets EquipAdapter and calls
        /// FreshData.
        /// </summary>
        void OnOpenSelectEquipClick(GameObject go)
        {
            thisPanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipSelectPanel>((p) =>
                {
                    EquipSelectPanel panel = p as EquipSelectPanel;
                    if(panel)
                    {
                        panel.Open();
                    }   
                }));
        }

        void OnSmeltClick(GameObject go)
        {
            if(EquipAdapter == null)return;
        }
        #endregion

        #region 请求熔炼结果返回
        /// <summary>
        /// A result that arrives while SetExchangePanel is hidden is dropped. The coroutine runs on
        /// that panel, so it stops if the panel's GameObject is deactivated.
        /// </summary>
        public void MeltResult(bool result = true)
        {
            if(UIManager.Instance.IsPanelVisible<SetExchangePanel>())
            {
                UIManager.Instance.GetPanel<SetExchangePanel>().StartCoroutine(PlayResult(result));
            }
        }
        IEnumerator PlayResult(bool result)
        {
            EffectPoint effect_point;
            if(result)
            {
                effect_point = ef_melt_success;
				UISound.Play(10042);
            }
            else
            {
                effect_point = ef_melt_fail;
            }
            // The melt button stays hidden for the whole effect.
            obj_smelt.gameObject.SetActive(false);
            effect_point.gameObject.SetActive(true);
            effect_point.Play();
            // Waits three seconds of scaled time, counted frame by frame, so a timeScale of 0
            // stalls it.
            float time = 0;
            while (time < 3)
            {
                time += Time.deltaTime;
                yield return null;
            }
            UIManager.Instance.Notice(result ? Text.melt_success : Text.melt_fail);

            // 播报入帐道具
            SystemAwardManager.Instance.PlayAnimations();
            // The refresh runs before the effect is hidden, so the page is repainted while the
            // effect is still showing.
            FreshData();
            effect_point.gameObject.SetActive(false);
            yield return null;
        } 
        #endregion
    }
}
