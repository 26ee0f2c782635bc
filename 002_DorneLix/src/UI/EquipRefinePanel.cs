/*
 * Drives the refine screen for equipment and holy items: it shows the item held in one bag grid,
 * lets the player pick refine materials by tab or by auto-fill, prices the refine in gold and
 * sends the refine request. Open sets the grid, shows the panel, opens the material list and
 * clears selections, which ends in OnItemUpdate. OnItemUpdate re-reads the adapter, rebuilds the
 * refine value calculator and redraws labels, progress, properties and the material list. Selected
 * materials live in the material list component's prop and equip dictionaries, which this panel
 * fills, clears and reads back for value, gold and the request. The refine button checks gold
 * first, then classifies the selected value against the calculator's limits.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using proto;
using DorneLix.TableMetaInfo;
using System;

namespace DorneLix.UI
{

    /// <summary>
    /// Panel subclass whose lifecycle hooks (OnLoadRes, OnEventSetup, OnInvisible) are driven by
    /// the Panel base. Most logic branches on _adapter.IsHoly, switching texts, table keys, gold
    /// scale and which materials are allowed, so one panel serves both equipment kinds.
    /// </summary>
    public class EquipRefinePanel : Panel {

        private const int INIT_REFINE_EMPTY_CELL_NUM = 4;

        /// <summary>
        /// Declared alongside the empty-cell count as a fixed tuning value.
        /// </summary>
        private const int REFINE_SOLIOD_LEVEL_MULTIPLE = 20;

        /// <summary>
        /// The equip icon is instantiated under this holder in OnEventSetup, so the holder must
        /// exist in the prefab before setup runs.
        /// </summary>
        public Transform script_grid_item_equip_holder; // 静态容器，必须指定
        /// <summary>
        /// Created from the loaded grid_item_equip prefab at setup and rebound to the current
        /// adapter on each OnItemUpdate.
        /// </summary>
        GridItemEquip script_grid_item_equip;        // 动态创建，不要指定

		public UILabel     script_title_name;
		public UILabel     script_toggle_equip_name_1;
		public UILabel     script_toggle_equip_name_2;

        public UILabel     script_item_name;
        public UILabel     script_item_quality_level;
        public UILabel     script_refine_level_value;
        public UILabel     script_next_refine_level_value;
        /// <summary>
        /// One marker per holy level; OnItemUpdate activates at most one of them, counting from the
        /// end of the list.
        /// </summary>
        public List<GameObject> script_holy_levels;
        /// <summary>
        /// Shared row widgets for property previews; the holy path fills them in slot order and
        /// hides any it does not use.
        /// </summary>
        public List<PropertyLevelUp> script_up_properties;

        public UILabel   script_progress_refine_level;
		public UILabel   script_progress_refine_value;
        public UISlider  script_progress;
        public UILabel   script_material_num;
        public UILabel   script_gold_need;

        public UIButton  script_refine_btn;
        public UILabel   script_refine_btn_name;
        public UIButton  script_auto_add_btn;
        public UIButton  script_close_btn;

		/// <summary>
		/// Bag grid index of the item being refined. Every refresh looks the adapter up again from
		/// this value, so it is the panel's real source of identity.
		/// </summary>
		public uint      _grid_id;

        /// <summary>
        /// Set only by OnItemUpdate from _grid_id, and stays null if the grid holds no equip item,
        /// in which case the rest of the update is skipped.
        /// </summary>
        [HideInInspector]
        public EquipItemAdapter       _adapter;

        /// <summary>
        /// Built fresh from _adapter on every OnItemUpdate. Exceed checks, gold pricing and
        /// auto-fill all read its refine_values and limits, so it must have been built before any
        /// button handler runs.
        /// </summary>
        EquipRefineValueCalculate      _refine_value_calculator;

        /// <summary>
        /// Result of the calculator's CheckRefineValueExceedType for a total refine value. The
        /// button handler, the status check and both add-state helpers switch on it, and only
        /// NotExceed lets a refine or an add go straight through.
        /// </summary>
        public enum RefineValueExceedType
        {
            NotExceed = 0,    // 不会超上限
            CanNotRefine,     // 小于精炼值
            MaxConfigExceed,  // 超精炼值最大配置值上限
            MaxLevelHighExceed,  // 超精炼值等级上限
        }
        GameObject grid_item_template;
        GameObject grid_item_prop_template;
        GameObject grid_item_equip_template;

        bool is_grid_material;
        bool auto_add_material;


        /// <summary>
        /// Holds the selected materials in its prop and equip dictionaries, keyed by adapter, with
        /// counts as values. This panel adds to, clears and reads those dictionaries.
        /// </summary>
        public EquipRefineList             equip_refine_material_select_list;

        /// <summary>
        /// Four tabs are wired in OnEventSetup by position: 0 all, 1 props, 2 equips, 3 chips. The
        /// array needs at least four entries.
        /// </summary>
        public UIToggle[]                  tab_toggles;

        public UIGrid                      tab_grid;
        GameObject grid_award_temp;

        [HideInInspector]
        public int                         now_tab_index = 0;

        public GameObject                  has_none_prop;
        public UILabel                     has_none_prop_text;

        /// <summary>
        /// Per-kind return buckets. HasReturnMaterial clears them and turns their contents into
        /// adapters in return_materials, which goes to the return panel.
        /// </summary>
        List<RETURN_MATERIAL>              return_materials_solid  = new List<RETURN_MATERIAL>();
        List<RETURN_MATERIAL>              return_materials_refine = new List<RETURN_MATERIAL>();
        List<RETURN_MATERIAL>              return_materials_melt   = new List<RETURN_MATERIAL>();
        List<RETURN_MATERIAL>              return_materials_magic  = new List<RETURN_MATERIAL>();
        List<EquipRefineReturnMaterialAdapte> return_materials     = new List<EquipRefineReturnMaterialAdapte>();

        /// <summary>
        /// Reset in HasReturnMaterial and handed to EquipRefineReturnPanel.Open alongside the
        /// return list.
        /// </summary>
        bool has_solid_add_money = false;
        bool has_refine_add_money = false;
        bool has_holy_solid_add_money = false;
        bool has_holy_refine_add_money = false;

        /// <summary>
        /// Read-only access to _grid_id for other panels.
        /// </summary>
        public uint CurRefineEquipGrid
        {
            get { return _grid_id; }
        }

        public EquipRefinePanel()
        {
        }
        /// <summary>
        /// Registers the two prefabs that OnEventSetup later fetches by the same paths.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// Runs once the resources are loaded. It hands the award template to the material list,
        /// instantiates the equip icon, hooks the refine and auto-add buttons and wires the tabs.
        /// </summary>
        protected override void OnEventSetup()
        {
            grid_award_temp = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;
            equip_refine_material_select_list.grid_award_temp = grid_award_temp.GetComponent<GridAward>();

            // Instantiated with a scale argument of 1 under the holder, then told below to draw
            // three layers deeper and to hide its level and holy icon.
            script_grid_item_equip = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject, script_grid_item_equip_holder,1,0,0);

            grid_item_template = GetLoadRes("Prefabs_UI/Common/grid_item") as GameObject;
            grid_item_prop_template = GetLoadRes("Prefabs_UI/Common/grid_item_prop") as GameObject;
            grid_item_equip_template = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;

            script_grid_item_equip.DeltaDepth = 3;
            script_grid_item_equip.DisplayLevel = false;
            script_grid_item_equip.DisPlayHolyIcon = false;

            // Button handlers use += while the tab and link handlers below use =, so the tab
            // clicks replace any listener already on those objects.
            UIEventListener.Get(script_refine_btn.gameObject).onClick += OnRefineButtonClick;
            UIEventListener.Get(script_auto_add_btn.gameObject).onClick += OnAutoAddMaterialsButtonClick;

            // Giving every tab the same freshly generated group value makes them act as one radio
            // set, so only one tab can be on at a time.
            int tab_group = Panel.GenTabGroupValue();
            for (int k = 0; k < tab_toggles.Length; k++)
            {
                tab_toggles[k].group = tab_group;
            }
            UIEventListener.Get(tab_toggles[0].gameObject).onClick = OnTabAllClick;
            UIEventListener.Get(tab_toggles[1].gameObject).onClick = OnTabPropClick;
            UIEventListener.Get(tab_toggles[2].gameObject).onClick = OnTabEquipClick;
            UIEventListener.Get(tab_toggles[3].gameObject).onClick = OnTabChipClick;

            UIEventListener.Get(has_none_prop_text.gameObject).onClick = OnPropNoneClick;
        }

        /// <summary>
        /// Handles a click on the text shown when no materials are listed. Holy targets on the all
        /// or prop tab jump to the holy activity, on other tabs to holy compounding, and non-holy
        /// targets open the exchange shop on its Pit page.
        /// </summary>
        private void OnPropNoneClick(GameObject go) 
        {
            if (_adapter.IsHoly) //神器
            {
                if (now_tab_index == 0 || now_tab_index == 1)  //道具 跳活动;
                {
                    HyperlinkSystem.Instance.Publish(HyperlinkSystem.FuncJump.FormatActivityUrl((int)table.ActivityIDDefine.ACTIVITY_ID_HOLY));
                } 
                else  //碎片  跳神器合成
                {
                    HyperlinkSystem.FuncJump.DoJumpFunctionTable(table.FunctionID.FUNCTION_SYS_HOLY_COMPOUND, null);
                }
            }
            else
            {
                // The exchange shop panel loads asynchronously; the callback opens it once the
                // coroutine hands it over.
                StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>(p => { p.GetComponent<ExchangeShopPanel>().Open(ShopType.Pit); }));
            }
        }

        /// <summary>
        /// Each tab handler only records its index and asks the material list to redraw for it.
        /// Selections are kept across tab changes.
        /// </summary>
        private void OnTabAllClick(GameObject go)
        {
            now_tab_index = 0;

            RefreshRefineMaterialList();
        }

        private void OnTabPropClick(GameObject go)
        {
            now_tab_index = 1;

            RefreshRefineMaterialList();
        }

        private void OnTabEquipClick(GameObject go)
        {
            now_tab_index = 2;

            RefreshRefineMaterialList();
        }

        private void OnTabChipClick(GameObject go)
        {
            now_tab_index = 3;

            RefreshRefineMaterialList();
        }

        /// <summary>
        /// The material list filters by now_tab_index, so set the index before calling this.
        /// </summary>
        private void RefreshRefineMaterialList()
        {
            equip_refine_material_select_list.ShowMaterialList(now_tab_index);
        }

        /// <summary>
        /// Sums the selected materials' raw refine value and lets the calculator classify it
        /// against the target's refine limits.
        /// </summary>
        private RefineValueExceedType GetCurrentRefineValueExceedType()
        {
            int total_refine_value = CalculateMaterialsRefineValue();
            return _refine_value_calculator.CheckRefineValueExceedType(total_refine_value);
        }

        /// <summary>
        /// Hero level needed for a refine level, from a global record as r_int[1] * refine_level +
        /// r_int[0]. With r_int = {10, 5} and refine_level 3 this gives 35. It returns 0 when the
        /// record is missing.
        /// </summary>
        private int CanBeRefineHeroLevel( int refine_level )
        {
            int hero_level_limit = 0;
            table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_REFINE_USER_LEVEL_LIMIT");
            if (record != null)
            {
                hero_level_limit = record.r_int[1] * refine_level + record.r_int[0];
            }
            return hero_level_limit;
        }

        /// <summary>
        /// Gate used before auto-fill. It returns true only for NotExceed, and for each other
        /// status shows the matching notice and returns false.
        /// </summary>
        public bool CheckCurrentRefineValueExceedStatus()
        {
            RefineValueExceedType status = GetCurrentRefineValueExceedType();
            if (status == RefineValueExceedType.MaxConfigExceed)
            {
                // At the config cap, any selected value means the material is over the cap. With
                // nothing selected, the item is already at its highest level.
                int total_refine_value = CalculateMaterialsRefineValue();
                if (total_refine_value > 0)
                {
                    UIManager.Instance.Notice(string.Format(Locale.Text.refine_max_material, _adapter.IsHoly ? Locale.Text.holy_refine : Locale.Text.refine_label), null);
                    return false;
                }
                else
                {
                    UIManager.Instance.Notice(_adapter.IsHoly ? Locale.Text.holy_refine_level_up : Table.StringTable.getValue("D_EQUIP_JLTIPS001"), null);
                    return false;
                }
            }
            else if (status == RefineValueExceedType.MaxLevelHighExceed)
            {
                if (_adapter.IsHoly)
                {
                    // The level cap message carries the calculator's solid_level_limit so the
                    // player sees the level to reach first.
                    UIManager.Instance.Notice(string.Format(Locale.Text.holy_refine_need_level_up, _refine_value_calculator.solid_level_limit), null);
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_JLTIPS007"), _refine_value_calculator.solid_level_limit), null); 
                }
                return false;
            }
            else if (status == RefineValueExceedType.CanNotRefine)
            {
                // Holy targets get no notice for CanNotRefine; the method still returns false.
                if (_adapter.IsHoly)
                {

                }
                else
                {
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_JLTIPS003"),
                        TableManager.Instance.GetGlobalInt("G_REFINE_MIN_EQUIP_LEVEL", 0)), null);
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        //计算总精炼值
        private int CalculateMaterialsRefineValue()
        {
            return (equip_refine_material_select_list.GetRefineValue());
        }

        //计算总可加精炼值
        public int CalculateMaterialsCanAddRefineValue()
        {
            int total_refine_value = equip_refine_material_select_list.GetRefineValue();
            int can_add_value_total = 0;
            for (int i = 0; i < _refine_value_calculator.refine_values.Count; i++)
            {
                can_add_value_total += _refine_value_calculator.refine_values[i];
            }
            return (Math.Min(total_refine_value, can_add_value_total));
        }


        //计算总消费
        public int CalculateMaterialsRefineGold(int total_refine_value)
        {
            // Holy and normal items read separate scale keys, and a missing key gives 0, which
            // makes the refine free.
            int refine_gold_scale = TableManager.Instance.GetGlobalInt(_adapter.IsHoly? "G_HOLY_REFINE_GOLD_SCALE" : "G_REFINE_GOLD_SCALE", 0);
            int refine_gold = 0;
            for (int i = 0; (total_refine_value > 0) && (i < _refine_value_calculator.refine_values.Count); i++)
            {
                int add_value = Math.Min(_refine_value_calculator.refine_values[i], total_refine_value);
                refine_gold += add_value * refine_gold_scale / 100;
                total_refine_value -= add_value;
            }
            return refine_gold;
        }

        /// <summary>
        /// Empties both selection dictionaries and the return list, then redraws. Open calls this,
        /// so every opening starts with no materials selected.
        /// </summary>
        public void ResetGrids()
        {
            equip_refine_material_select_list.select_material_prop_is.Clear();
            equip_refine_material_select_list.select_material_equip_is.Clear();
			return_materials.Clear();
            OnItemUpdate();
        }

        /// <summary>
        /// The success panel coroutine runs on UIManager, so it is not tied to this panel's
        /// GameObject. The level-up coroutine runs on this panel and stops if the panel is
        /// deactivated within its two-second wait.
        /// </summary>
        public void PlaySuccessTips()
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SuccessTips>((p) =>
            {
                ((SuccessTips)p).Open(string.Empty, true, _adapter.IsHoly ? "holy_refining_success" : "refining_success");
            }));

            StartCoroutine(ShowLevelUpTips());
        }

        /// <summary>
        /// Waits two seconds, presumably past the success popup, before playing whatever award
        /// animations are queued in SystemAwardManager.
        /// </summary>
        IEnumerator ShowLevelUpTips()
        {
            yield return new WaitForSeconds(2);

            SystemAwardManager.Instance.PlayAnimations();

            yield return null;
        }
       

        /// <summary>
        /// Central redraw. It does nothing while hidden, so Open must set Show before anything
        /// calls this. It re-fetches the adapter from _grid_id and rebuilds the calculator before
        /// any label, gold or progress work reads them.
        /// </summary>
        public void OnItemUpdate()
        {
            if (!Show)
            {
                return;
            }

            _adapter = ItemManager.Instance.GetEquipItem(_grid_id);
            if (_adapter == null)
            {
                return;
            }
            script_refine_btn_name.text = _adapter.IsHoly ? Locale.Text.holy_refine : Locale.Text.refine_label;
            // Rebuilt here so limits follow the item's latest refine and solid levels after a
            // refine result or a material change.
            _refine_value_calculator = new EquipRefineValueCalculate(_adapter);

            script_title_name.text = _adapter.IsHoly ? Locale.Text.holy + Locale.Text.holy_refine : Locale.Text.lineup_change_equip + Locale.Text.refine_label;
            script_toggle_equip_name_1.text = _adapter.IsHoly ? Locale.Text.holy : Locale.Text.lineup_change_equip;
            script_toggle_equip_name_2.text = _adapter.IsHoly ? Locale.Text.holy : Locale.Text.lineup_change_equip;

            script_grid_item_equip.BindData(_adapter);
            //============== 小》装备名称 ==============
            script_item_name.text = Table.StringTable.getValue(_adapter.Record.name);
            UICommon.NewSetLabelColorHasEffect(_adapter.Record.quality, script_item_name);

            //============== 中》装备品质----第____级 ==============
            script_item_quality_level.text = _adapter.EquipQuilityLevel.ToString();
            script_item_quality_level.gameObject.SetActive(!_adapter.IsHoly);  //神器隐藏

            //============== 右侧》当前精炼等级： ==============
            script_refine_level_value.text = string.Format(_adapter.IsHoly ? Locale.Text.holy_refine_level : Locale.Text.equip_refine_level_desc, _adapter.Info.refine_level);
            
            script_progress_refine_level.text = string.Format(_adapter.IsHoly ? Locale.Text.holy_refine_level : Locale.Text.equip_refine_level_desc, _adapter.Info.refine_level);
            
            // Lights one holy marker at index Count - 1 - HolyLevel. With five markers and
            // HolyLevel 1, marker 3 is shown. Non-holy items, or a HolyLevel outside the list,
            // leave all markers off.
            for (int i = 0; i < script_holy_levels.Count; i++)
            {
                if (_adapter.IsHoly && i == script_holy_levels.Count - 1 - _adapter.HolyLevel)
                {
                    script_holy_levels[i].gameObject.SetActive(true);
                }else
                {
                     script_holy_levels[i].gameObject.SetActive(false);
                }
            }

            //============== 消费材料 =============
            int total_refine_value = CalculateMaterialsCanAddRefineValue();
            // Gold is priced on the capped value, so value beyond the last level costs nothing.
            int total_gold = CalculateMaterialsRefineGold(total_refine_value);
            int cur_gold = UserManager.Instance.DynamicInfo.gold;
            // NGUI colour tags: the amount is drawn in a red tone when the player cannot afford
            // it, otherwise in a brown tone.
            if(cur_gold < total_gold)
            {
                script_gold_need.text = "[d50c0c]" + UICommon.FormatClipValueString(total_gold) + "[-]";
            }else
            {
                script_gold_need.text = "[803615]" + UICommon.FormatClipValueString(total_gold) + "[-]";
            }
            script_material_num.text = string.Format(Locale.Text.equip_refine_material_num, equip_refine_material_select_list.GetAddNum());


            // 消费和放材料个数
            RefreshSliderValue();
            // Property calculator set up from the item's id, solid level and refine level. The
            // holy branch builds its own, and the non-holy rows below receive this one.
            EquipRefinePropertyCalculate prop_calc = new EquipRefinePropertyCalculate();
			prop_calc.Init(_adapter.Info.equip_item_id, _adapter.Info.solid_level, _adapter.Info.refine_level, _adapter);
			
            Dictionary<BasicPropType, int> cur_props = new Dictionary<BasicPropType, int>();

			if (_adapter.IsHoly)
			{
				OnHolyAttrUpdae();
			} 
			else
			{
				int index = 0;
	            // Each positive entry claims the next row widget. If entries outnumber rows, a
	            // notice names the property that did not fit, and any rows left over are marked
	            // empty.
	            foreach (var pair in cur_props)
	            {
	                if (pair.Value > 0)
	                {
	                    if (index < script_up_properties.Count)
	                    {
	                        script_up_properties[index++].Init(pair.Key, prop_calc);
	                    }
	                    else
	                    {
	                        UIManager.Instance.Notice(string.Format(Locale.Text.equip_basic_up_prop_num_exceed, pair.Key.ToString()), null);
	                    }
	                }
	            }
	            while (index < script_up_properties.Count)
	            {
	                script_up_properties[index++].Empty = true;
	            }
			}
            // Redrawn last so the material list reflects the current selection and tab.
            RefreshRefineMaterialList();
        }

		/// <summary>
		/// Redraws holy property rows: it hides every row, then walks the item's holy slots in
		/// order and fills one row per attribute or element-growth slot, stopping when rows run
		/// out. Slots with no table record, or of other types, use no row.
		/// </summary>
		public void OnHolyAttrUpdae()
		{
			EquipRefinePropertyCalculate prop_calc = new EquipRefinePropertyCalculate();
			prop_calc.Init(_adapter.Info.equip_item_id, _adapter.Info.solid_level, _adapter.Info.refine_level, _adapter);

			int show_index = 0;
            for (int i = 0; i < script_up_properties.Count; i++)
            {
                script_up_properties[i].gameObject.SetActive(false);
            }
			for (int i = 0; i < _adapter.Info.holy_extra.slots.Count; i++)
			{

				table.HolySlotRecord record = _adapter.GetHolySlot(i);
				if (record == null)
				{
					continue;
				}

                if (show_index >= script_up_properties.Count)
                {
                    break;
                }



                if (record.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_ATTR)
				{
					float value = _adapter.GetHolySlotValue(i, _adapter.Info.solid_level, _adapter.Info.refine_level);   //当前神器属性条的值

                    float next_value = 0;
                    // The next value uses refine_level + 1 only if a refine rule exists for that
                    // level. At the top level it reuses the current level, so current and next
                    // show the same number.
                    table.EquipRefineRuleRecord equip_refine_record = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, _adapter.Info.refine_level + 1));
                    next_value = _adapter.GetHolySlotValue(i, _adapter.Info.solid_level, equip_refine_record == null ? _adapter.Info.refine_level : _adapter.Info.refine_level + 1);   //下级神器属性条的值

                    script_up_properties[show_index].gameObject.SetActive(true);
                    // The property name comes from the basic property name table indexed by the
                    // slot's sid, and values are shown truncated to whole numbers with a leading
                    // plus.
                    script_up_properties[show_index].desc_label.text = DorneLix.Locale.Text.basic_property_up_names[record.sid] + ":";
					script_up_properties[show_index].value_label.text = "+"+((int)(value));
                    script_up_properties[show_index].next_value_label.text = "+"+((int)(next_value));
                    script_up_properties[show_index].value_add.gameObject.SetActive(false);
					show_index++;
				}
				else if (record.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_GROW_SC)
				{
					float value = _adapter.GetHolySlotValue(i, _adapter.Info.solid_level, _adapter.Info.refine_level);   //当前神器属性条的值
                    float next_value = 0;

                    table.EquipRefineRuleRecord equip_refine_record = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, _adapter.Info.refine_level + 1));
                    next_value = _adapter.GetHolySlotValue(i, _adapter.Info.solid_level, equip_refine_record == null ? _adapter.Info.refine_level : _adapter.Info.refine_level + 1);

                    script_up_properties[show_index].gameObject.SetActive(true);
                    // Element-growth slots take their name from the element name table instead;
                    // everything else matches the attribute branch.
                    script_up_properties[show_index].desc_label.text = DorneLix.Locale.Text.element_property_name[record.sid] + ":";
					script_up_properties[show_index].value_label.text = "+" + ((int)(value));
                    script_up_properties[show_index].next_value_label.text = "+" + ((int)(next_value));
                    script_up_properties[show_index].value_add.gameObject.SetActive(false);
					show_index++;
				}
			}
		}

        /// <summary>
        /// Sets the next-level label and progress bar. With no rule for the next refine level, the
        /// item is at max: the bar is emptied and a max-level text shown.
        /// </summary>
        public void RefreshSliderValue()
        {
            int total_refine_value = CalculateMaterialsCanAddRefineValue();

            table.EquipRefineRuleRecord record = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, _adapter.Info.refine_level + 1));
            if (record == null)  //当前神器已满级
            {
                script_next_refine_level_value.text = string.Format(_adapter.IsHoly ? Locale.Text.holy_refine_level : Locale.Text.equip_refine_level_desc, _adapter.Info.refine_level);
                script_progress.value = 0;
                script_progress_refine_value.text = _adapter.IsHoly ? Locale.Text.holy_refine_level_up : Table.StringTable.getValue("D_EQUIP_JLTIPS001");
                return;
            }
            script_next_refine_level_value.text = string.Format(_adapter.IsHoly ? Locale.Text.holy_refine_level : Locale.Text.equip_refine_level_desc, _adapter.Info.refine_level + 1);
            if (total_refine_value > 0)
            {
                // A zero cost with zero stored value would divide zero by zero, so this case shows
                // a full bar instead.
                if (_adapter.Info.refine_value == 0 && record.cost_refine_value == 0)
                {
                    script_progress.value = 1;
                }
                else
                {
                    // The two terms add up to total_refine_value / cost_refine_value. With stored
                    // value 30, selected 50 and cost 100: 0.3 + 0.2 = 0.5.
                    script_progress.value = (float)_adapter.Info.refine_value / (float)record.cost_refine_value + (float)(total_refine_value - _adapter.Info.refine_value) / (float)record.cost_refine_value;  //进度条（突破之后 显示扣除已加精炼值）
                }
            }
            else 
            {
                // With nothing selected, the bar shows only the value already stored on the item.
                script_progress.value = (float)_adapter.Info.refine_value / (float)record.cost_refine_value;
            }
        }

        /// <summary>
        /// Entry point. The grid must be set before showing, and Show before ResetGrids, because
        /// OnItemUpdate bails out while hidden. The guide check follows ResetGrids so it sees the
        /// adapter that refresh loaded, passing 1 for holy items and 0 otherwise.
        /// </summary>
        public void Open(uint grid)
        {
            _grid_id = grid;
            this.Show = true;
            equip_refine_material_select_list.OpenMaterialList();
            ResetGrids();
            if (_adapter != null)
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, new List<int>() { _adapter.IsHoly ? 1 : 0 });
            }
        }

        /// <summary>
        /// On hide, refreshes the equip selection panel's data if it is open and hides the reward
        /// control panel if visible, then lets the base class finish.
        /// </summary>
        protected override void OnInvisible()
        {
            if (UIManager.Instance.IsPanelVisible<LineupSelectEquipPanel>())
            {
                UIManager.Instance.GetPanel<LineupSelectEquipPanel>(null).FreshEquipData();
            }

            if (UIManager.Instance.IsPanelVisible<RewardControlPanel>())
            {
                UIManager.Instance.GetPanel<RewardControlPanel>(null).Show = false;
            }

            base.OnInvisible();
        }

        /// <summary>
        /// 碎片和装备为True后面的参数是装备的grid
        /// 材料是false，参数是道具的template_id
        /// </summary>
        public bool hasAddExist(bool is_equip, uint grid)
        {
            return findAddedMaterial(is_equip, grid);
        }

        /// <summary>
        /// 碎片和装备为True后面的参数是装备的grid
        /// 材料是false，参数是道具的template_id
        /// </summary>
        public bool findAddedMaterial(bool is_equip, uint grid)
        {
            if (is_equip)
            {
                foreach (var item in equip_refine_material_select_list.select_material_equip_is.Keys)
                {
                    if (item.Info.grid_index == grid)
                        return true;
                }
            }
            else
            {
                foreach (var item in equip_refine_material_select_list.select_material_prop_is.Keys)
                {
                    if (item.Info.grid_index == grid)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds props by parallel lists: grid_cnts[i] is the count for grids[i], so grid_cnts must
        /// be at least as long. Entries that fail the material filter, are not refine materials or
        /// are already selected are skipped. Any non-empty input triggers a redraw, even when
        /// nothing was added.
        /// </summary>
        public void AddPropSelectMaterial(
        List<uint> grids,  
        List<uint> grid_cnts)
        {
            BagPropFilter prop_filter = new BagPropFilter();
            prop_filter.FilterType = BagPropFilter.BagPropFilterType.Material;

            for (int i = 0; i < grids.Count; i++)
            {
                PropItemAdapter prop_item = ItemManager.Instance.GetPropItem(grids[i]);
                if (prop_filter.IsFilterOut(prop_item))
                {
                    continue;
                }
                if (!prop_item.IsRefineMaterial)
                    continue;
                addPropMaterial(prop_item, grid_cnts[i]);
            }

            if (grids.Count > 0)
            {
                OnItemUpdate();
            }
        }


        /// <summary>
        /// Same flow as AddPropSelectMaterial, but filtered to equip fragments that count as refine
        /// fragments. They go into the same prop dictionary.
        /// </summary>
        public void AddFragSelectMaterial(
        List<uint> grids,  
        List<uint> grid_cnts)
        {
            BagFragFilter frag_filter = new BagFragFilter();
            frag_filter.FilterType = BagFragFilter.BagFragFilterType.Equip;

            for (int i = 0; i < grids.Count; i++)
            {
                PropItemAdapter prop_item = ItemManager.Instance.GetPropItem(grids[i]);
                if (frag_filter.IsFilterOut(prop_item))
                {
                    continue;
                }
                if (!prop_item.IsRefineFrag)
                    continue;
                addPropMaterial(prop_item, grid_cnts[i]);
            }

            if (grids.Count > 0)
            {
                OnItemUpdate();
            }
        }

        /// <summary>
        /// Adds whole equips, skipping filtered ones, ones that cannot be refined and the item
        /// being refined, so an item can never consume itself.
        /// </summary>
        public void AddEquipSelectMaterial(List<uint> grids)
        {
            BagEquipFilter equip_filter = new BagEquipFilter();
            equip_filter.FilterType = BagEquipFilter.BagEquipFilterType.All;

            for (int i = 0; i < grids.Count; i++)
            {
                EquipItemAdapter equip_item = ItemManager.Instance.GetEquipItem(grids[i]);
                if (equip_filter.IsFilterOut(equip_item))
                {
                    continue;
                }
                if (!equip_item.CanBeRefined)
                    continue;
                if (equip_item.Info.grid_index == _grid_id)
                    continue;
                addEquipMaterial(equip_item);
            }

            if (grids.Count > 0)
            {
                OnItemUpdate();
            }
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so the grid check runs first. Each equip
        /// counts as one unit.
        /// </summary>
        bool addEquipMaterial(EquipItemAdapter adapter)
        {
            if (hasAddExist(true, adapter.Info.grid_index))
            {
                return false;
            }

            equip_refine_material_select_list.select_material_equip_is.Add(adapter, 1);

            return true;
        }

        /// <summary>
        /// Stores the prop with the requested count; a grid already present is left unchanged and
        /// false is returned.
        /// </summary>
        bool addPropMaterial(PropItemAdapter adapter, uint overlap)
        {
            if (hasAddExist(false, adapter.Info.grid_index))
            {
                return false;
            }
            equip_refine_material_select_list.select_material_prop_is.Add(adapter, (int)overlap);
            return true;
        }

        /// <summary>
        /// Rebuilds the return preview: it resets the four money flags and clears every bucket and
        /// the combined list, then turns each bucket's entries into return adapters in refine,
        /// solid, melt, magic order and appends gold if return_money is positive. It returns false
        /// when the G_BAG_SCALE record is missing, and otherwise whether any return entry exists.
        /// </summary>
        bool HasReturnMaterial(EquipRefineList equip_refine_material_list)
        {
            has_solid_add_money = false;
            has_refine_add_money = false;
            has_holy_solid_add_money = false;
            has_holy_refine_add_money = false;
            return_materials_solid.Clear();
            return_materials_refine.Clear();
            return_materials_melt.Clear();
            return_materials_magic.Clear();
            return_materials.Clear();

            table.GlobalRecord bag_scale = TableManager.Instance.global_.GetRecord("G_BAG_SCALE");
            if (bag_scale == null)
            {
                return false;
            }
            float return_money = 0;

            foreach (var r_material in return_materials_refine)
            {
                EquipRefineReturnMaterialAdapte adapter = new EquipRefineReturnMaterialAdapte();
                adapter.return_type = ReturnMaterialType.refine;
                adapter.material_id = r_material.id;
                adapter.return_cnt = r_material.cnt;
                return_materials.Add(adapter);
            }

            foreach (var r_material in return_materials_solid)
            {
                EquipRefineReturnMaterialAdapte adapter = new EquipRefineReturnMaterialAdapte();
                adapter.return_type = ReturnMaterialType.solid;
                adapter.material_id = r_material.id;
                adapter.return_cnt = r_material.cnt;
                return_materials.Add(adapter);
            }

            foreach (var r_material in return_materials_melt)
            {
                EquipRefineReturnMaterialAdapte adapter = new EquipRefineReturnMaterialAdapte();
                adapter.return_type = ReturnMaterialType.melt;
                adapter.material_id = r_material.id;
                adapter.return_cnt = r_material.cnt;
                return_materials.Add(adapter);
            }

            foreach (var r_material in return_materials_magic)
            {
                EquipRefineReturnMaterialAdapte adapter = new EquipRefineReturnMaterialAdapte();
                adapter.return_type = ReturnMaterialType.magic;
                adapter.material_id = r_material.id;
                adapter.return_cnt = r_material.cnt;
                return_materials.Add(adapter);
            }

            if (return_money > 0)
            {
                EquipRefineReturnMaterialAdapte adapter = new EquipRefineReturnMaterialAdapte();
                adapter.return_type = ReturnMaterialType.gold;
                adapter.return_cnt = (int)return_money;
                return_materials.Add(adapter);
            }

            return return_materials.Count > 0;
        }


        /// <summary>
        /// Builds the refine request from the current selection. With nothing selected, it sends
        /// the request for the target alone if a next refine level exists, else asks for materials.
        /// With a selection, it rechecks gold, then either opens the return panel with all lists or
        /// sends the request directly.
        /// </summary>
        void OnRefineConfirm(GameObject go)
        {
            List<uint> grids = new List<uint>();
            grids.Add(_adapter.Info.grid_index);
            List<uint> refine_prop_grids = new List<uint>();
            List<uint> refine_prop_grid_cnts = new List<uint>();
            List<uint> refine_equip_grids = new List<uint>();
            // Called before the lists are built so the money flags and return_materials are ready
            // for the return panel.
            bool has_return_material = HasReturnMaterial(equip_refine_material_select_list);
            foreach (var pair in equip_refine_material_select_list.select_material_equip_is)
            {
                refine_equip_grids.Add(pair.Key.Info.grid_index);
            }
            foreach (var pair in equip_refine_material_select_list.select_material_prop_is)
            {
                refine_prop_grids.Add(pair.Key.Info.grid_index);
                // Prop grids and counts are appended in step, keeping the two lists parallel for
                // the receiver.
                refine_prop_grid_cnts.Add((uint)pair.Value);
            }

            if (refine_prop_grids.Count == 0 && refine_equip_grids.Count == 0)
            {
                table.EquipRefineRuleRecord record = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, _adapter.Info.refine_level + 1));
                if (record != null)
                {
                    ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.ITEM_GRID_OPER_REFINE_RQST, grids);
                }
                else
                {
                    UIManager.Instance.Notice(_adapter.IsHoly ? Locale.Text.holy_add_meterial : Table.StringTable.getValue("D_EQUIP_JLTIPS002"), null);
                }
            }
            else
            {
                int total_refine_value = CalculateMaterialsCanAddRefineValue();
                int total_gold = CalculateMaterialsRefineGold(total_refine_value);
                int cur_gold = UserManager.Instance.DynamicInfo.gold;

                if(cur_gold < total_gold)
                {
                    // IsGoldEnough with true is used here only for its handling of the shortfall;
                    // the method returns without sending.
                    UserManager.Instance.IsGoldEnough(total_gold, true);
                    return;
                }
                if (has_return_material)
                {
                    StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipRefineReturnPanel>(p => 
                    { 
                        p.GetComponent<EquipRefineReturnPanel>()._adapter = _adapter;
                        p.GetComponent<EquipRefineReturnPanel>().Open(return_materials, grids, refine_prop_grids, refine_prop_grid_cnts, refine_equip_grids, _adapter.IsHoly, has_solid_add_money, has_refine_add_money, has_holy_solid_add_money, has_holy_refine_add_money, true);
                    } ));
                }
                else
                {
                    // Award animations are registered before the request is sent so they are in
                    // place when the result arrives.
                    SystemAwardManager.Instance.Register(new Type[] { typeof(PowerUpgradeAnimationPlay), typeof(TipsAwardAnimationPlay) });

                    ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.ITEM_GRID_OPER_REFINE_RQST, grids);
                    // The success popup on this path is controlled by a visual-table switch that
                    // must read exactly YES.
                    if (Table.VisualTable.getValue("D_REFINE_SUCCESS_POPUP") == "YES")
                    {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SuccessTips>(
                            p => ((SuccessTips)p).Open(string.Empty, true, _adapter.IsHoly ? "holy_refining_success" : "refining_success")));

                    }
                }
            }
        }

        /// <summary>
        /// Popup cancel button: closes the confirmation window and leaves the selection as it is.
        /// </summary>
        void OnRefineCancel(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }

        /// <summary>
        /// Main refine handler. Gold is checked first on the capped value, then the status of the
        /// raw selected value picks the path: NotExceed refines at once, the two cap cases ask for
        /// confirmation when materials are selected, and CanNotRefine shows a minimum-level notice
        /// for normal items.
        /// </summary>
        void OnRefineButtonClick(GameObject go)
        {
            int total_refine_value = CalculateMaterialsCanAddRefineValue();
            int total_gold = CalculateMaterialsRefineGold(total_refine_value);
            int cur_gold = UserManager.Instance.DynamicInfo.gold;

            if(cur_gold < total_gold)
            {
                UserManager.Instance.IsGoldEnough(total_gold, true);

                return;
            }

            RefineValueExceedType status = GetCurrentRefineValueExceedType();
            switch (status)
            {
                case RefineValueExceedType.NotExceed:
                    OnRefineConfirm(go);
                    break;
                case RefineValueExceedType.MaxConfigExceed:
                case RefineValueExceedType.MaxLevelHighExceed:
                    
                    // The raw selected value decides between confirmation and notice. Materials
                    // that would overflow the cap still go through if the player accepts the
                    // popup.
                    int total_refine_value2 = CalculateMaterialsRefineValue();
                    if (total_refine_value2 > 0)
                    {
                        List<PopupWindowPanel.BtnSetup> btn_setups = new List<PopupWindowPanel.BtnSetup>();
                        btn_setups.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_OK, OnRefineConfirm));
                        btn_setups.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, OnRefineCancel));
                        UIManager.Instance.PopupWindow(null, string.Format(
                                                           DorneLix.Locale.Text.equip_refine_value_progress_desc_5,
                                                            _adapter.IsHoly ? Locale.Text.holy_refine : Locale.Text.refine_label), btn_setups);
                    }
                    else
                    {
                        // With nothing selected at the level cap, the notice differs by item kind.
                        // At the config cap, a missing next rule means the item is at max;
                        // otherwise it refines with no materials.
                        if (status == RefineValueExceedType.MaxLevelHighExceed)
                        {
                            if (!_adapter.IsHoly)
                            {
                                UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_JLTIPS007"), _refine_value_calculator.solid_level_limit), null); 
                            }
                            else
                            {
                                UIManager.Instance.Notice(Table.StringTable.getValue("D_EQUIP_SWGZTIPS01"), null);
                            }
                        }
                        else
                        {
                            table.EquipRefineRuleRecord record = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, _adapter.Info.refine_level + 1));
                            if (record == null)
                            {
                                UIManager.Instance.Notice(_adapter.IsHoly ? Table.StringTable.getValue("D_EQUIP_SWGZTIPS07") : Table.StringTable.getValue("D_EQUIP_JLTIPS001"), null);
                            }
                            else
                            {
                                OnRefineConfirm(go);
                            }
                        }
                    }
                    break;
                case RefineValueExceedType.CanNotRefine:
                    if (!_adapter.IsHoly)
                    {
                        UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_JLTIPS003"),
                            TableManager.Instance.GetGlobalInt("G_REFINE_MIN_EQUIP_LEVEL", 0)), null);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Gathers auto-fill candidates in three passes: plain materials, whole equips, then equip
        /// fragments. Each pass skips anything already selected or not matching the target's holy
        /// or normal kind, and the list is sorted with RefineItem's own ordering.
        /// </summary>
        List<RefineItem> CollectAutoMaterials()
        {
            List<RefineItem> material_items = new List<RefineItem>();

            // 收集道具补不进去（已添加的材料）
            BagPropFilter prop_filter = new BagPropFilter();
            prop_filter.FilterType = BagPropFilter.BagPropFilterType.Material;
            foreach (PropItemAdapter prop_item in ItemManager.Instance.Props.Values)
            {
                if (prop_filter.IsFilterOut(prop_item))
                {
                    continue;
                }
                if (!prop_item.IsRefineMaterial)
                    continue;
                // For normal targets, fragment-type materials above purple quality are left out.
                if (prop_item.Record.quality > (int)EquipQuality.EQUIP_QUALITY_PURPLE && prop_item.IsItemFrag && !_adapter.IsHoly)
                {
                    continue;
                }
                if (hasAddExist(false, prop_item.Info.grid_index))
                {
                    continue;
                }
                // Holy targets accept only the holy_cream item from the material pass; normal
                // targets accept anything but it.
                if (_adapter.IsHoly && prop_item.Record.id != ItemManager.holy_cream)
                {
                    continue;
                }
                if (!_adapter.IsHoly && prop_item.Record.id == ItemManager.holy_cream)
                {
                    continue;
                }
                RefineItem item = new RefineItem();
                item.prop_ = prop_item;
                item.is_equip_ = false;
                item.is_frag = false;
                item.overlap_ = prop_item.Info.overlap;
                material_items.Add(item);
            }

            // 收集装备道具补不进去（已添加的材料）
            BagEquipFilter equip_filter = new BagEquipFilter();
            equip_filter.FilterType = BagEquipFilter.BagEquipFilterType.All;
            foreach (EquipItemAdapter equip_item in ItemManager.Instance.Equips.Values)
            {
                // Whole equips must be valid, not flagged as removed, refinable, not the target,
                // at most purple, not holy level 4, never solidified or refined, and not on a
                // lineup, so auto-fill only eats untouched spare gear.
                if (!equip_item.Valid || equip_item.Info.remove_flag)
                {
                    continue;
                }
                if (equip_filter.IsFilterOut(equip_item))
                {
                    continue;
                }
                if (!equip_item.CanBeRefined)
                    continue;
                if (equip_item.Info.grid_index == _grid_id)
                    continue;
                if (equip_item.Record.quality > (int)EquipQuality.EQUIP_QUALITY_PURPLE)
                {
                    continue;
                }
                if (equip_item.IsHoly && equip_item.HolyLevel == 4)
                {
                    continue;
                }
                if (equip_item.Info.solid_level > 0 || equip_item.Info.refine_level > 0)
                {
                    continue;
                }

                if (LineUpManager.Instance.isEquipOnLineUp(equip_item.Info.grid_index))
                {
                    continue;
                }
                if (hasAddExist(true, equip_item.Info.grid_index))
                {
                    continue;
                }

                if (_adapter.IsHoly && !equip_item.IsHoly)
                {
                    continue;
                }
                if (!_adapter.IsHoly && equip_item.IsHoly)
                {
                    continue;
                }
                RefineItem item = new RefineItem();
                item.equip_ = equip_item;
                item.is_equip_ = true;
                item.is_frag = false;
                material_items.Add(item);
            }

            BagFragFilter frag_filter = new BagFragFilter();
            frag_filter.FilterType = BagFragFilter.BagFragFilterType.Equip;
            foreach (PropItemAdapter frag_item in ItemManager.Instance.Props.Values)
            {
                if (frag_filter.IsFilterOut(frag_item))
                {
                    continue;
                }
                if (!frag_item.IsRefineFrag)
                    continue;
                if (frag_item.Record.quality > (int)EquipQuality.EQUIP_QUALITY_PURPLE)
                {
                    continue;
                }
                if (hasAddExist(false, frag_item.Info.grid_index))
                {
                    continue;
                }
                {
                    // Only fragment-type items of sub_type 0 are checked against the equip record
                    // named by their first use_gen_param id. Holy targets keep only those whose
                    // record is holy, or missing, and drop all other fragments. Normal targets
                    // drop holy-record fragments and keep the rest.
                    if (_adapter.IsHoly)
                    {
                        if (frag_item.Record.type == (int)ItemType.ITEM_FRAGMENT &&
                            frag_item.Record.sub_type == 0)
                        {
                            table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(frag_item.Record.use_gen_param[0].id);
                            if (record != null && record.type != (int)table.EquipType.Holy)
                                continue;
                        }
                        else
                            continue;
                    }
                    else
                    {
                        if (frag_item.Record.type == (int)ItemType.ITEM_FRAGMENT &&
                            frag_item.Record.sub_type == 0)
                        {
                            table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(frag_item.Record.use_gen_param[0].id);
                            if (record != null && record.type == (int)table.EquipType.Holy)
                                continue;
                        }
                    }
                }

                RefineItem item = new RefineItem();
                item.prop_ = frag_item;
                item.is_equip_ = false;
                item.is_frag = true;
                item.overlap_ = frag_item.Info.overlap;
                material_items.Add(item);
            }

            // Sorted by RefineItem's comparison, so the fill order below follows that ordering.
            material_items.Sort();
            return material_items;
        }

        /// <summary>
        /// Decides a manual add by comparing totals before and after. NotExceed adds and continues.
        /// At either cap, the add is allowed only if the old total was still NotExceed, letting
        /// exactly one material cross the limit, and adding stops. CanNotRefine refuses and stops.
        /// </summary>
        public void CheckManualAddState(int old_value, int new_value, ref bool is_add, ref bool is_break)
        {
            switch (_refine_value_calculator.CheckRefineValueExceedType(new_value))
            {
                case RefineValueExceedType.NotExceed:
                    is_add = true;
                    is_break = false;
                    break;
                case RefineValueExceedType.MaxConfigExceed:
                case RefineValueExceedType.MaxLevelHighExceed:
                    if (_refine_value_calculator.CheckRefineValueExceedType(old_value) != RefineValueExceedType.NotExceed)
                    {
                        is_add = false;
                    }
                    else
                    {
                        is_add = true;
                    }
                    is_break = true;
                    break;
                default:
                    is_add = false;
                    is_break = true;
                    break;
            }
        }

        /// <summary>
        /// Stricter auto-fill version: only NotExceed adds, so auto-fill never crosses a limit.
        /// MaxConfigExceed also sets add_enough, meaning the limit was reached; other statuses
        /// leave it unchanged.
        /// </summary>
        void CheckAutoAddState(int add_total_value, ref bool is_add, ref bool is_break, ref bool add_enough)
        {
            is_add = is_break = true;
            switch (_refine_value_calculator.CheckRefineValueExceedType(add_total_value))
            {
                case RefineValueExceedType.NotExceed:
                    is_add = true;
                    is_break = false;
                    break;
                case RefineValueExceedType.MaxConfigExceed:
                    is_add = false;
                    is_break = true;
                    add_enough = true;
                    break;
                case RefineValueExceedType.MaxLevelHighExceed:
                    is_add = false;
                    is_break = true;
                    break;
                default:
                    is_add = false;
                    is_break = true;
                    break;
            }
        }

        // 现在的策略:按顺序装备>道具碎片>材料 
        // 每种装备/道具碎片/材料装够为止不考虑叠加个数
        void OnAutoAddMaterialsButtonClick(GameObject go)
        {
            // Fills materials while the limits allow. It stops at once if the current selection
            // already fails the status check, which also shows the reason.
            auto_add_material = true;

            if (!CheckCurrentRefineValueExceedStatus())
            {
                return;
            }

            List<RefineItem> material_items = CollectAutoMaterials();

            // Starts from the raw value of what is already selected, so auto-fill tops up a manual
            // selection instead of replacing it.
            int current_total_refine_value = CalculateMaterialsRefineValue();

            bool test_is_add = false;
            bool test_is_break = false;
            bool is_added = false;
            bool continued = true;
            bool add_enough = true;
            for (int i = 0; i < material_items.Count; i++)
            {
                RefineItem item = material_items[i];
                if (item.is_equip_)
                {
                    // Whole equips are tested against the running total as it stands, without
                    // adding a value of their own.
                    int new_value = current_total_refine_value;
                    CheckAutoAddState(new_value, ref test_is_add, ref test_is_break, ref continued);
                    if (test_is_add && addEquipMaterial(item.equip_))
                    {
                        is_added = true;
                        current_total_refine_value = new_value;
                    }
                    if (!continued && add_enough)
                    {
                        add_enough = false;
                    }
                    if (test_is_break)
                    {
                        continue;
                    }
                }
                else
                {
                    int add_new_item_num = 0;

                    int new_value = current_total_refine_value;
                    // Tests one unit at a time, counting units whose running total stays
                    // NotExceed. With a total of 80, a value of 10 per unit and NotExceed up to
                    // 100, units at 90 and 100 pass and the one at 110 does not, so 2 are added.
                    for (int j = 0; j < item.overlap_; j++)
                    {
                        new_value = current_total_refine_value + (item.prop_.RefineMaterialValue) * (add_new_item_num + 1);
                        CheckAutoAddState(new_value, ref test_is_add, ref test_is_break, ref continued);
                        if (test_is_add)
                        {
                            add_new_item_num++;
                        }
                        if (test_is_break)
                        {
                           continue;
                        }
                    }
                    // The whole counted amount is added as one entry; a grid already selected is
                    // refused and leaves the total as it was.
                    if (add_new_item_num > 0 && addPropMaterial(item.prop_, (uint)add_new_item_num))
                    {
                        is_added = true;
                        current_total_refine_value = new_value;
                    }

                    if (!continued && add_enough)
                    {
                        add_enough = false;
                    }
                    if (test_is_break)
                    {
                      continue;
                    }
                }
            }
            // A redraw runs only if something was added. Otherwise one of two notices explains
            // why: a limit notice when candidates existed and the flag is still set, else a table
            // tip.
            if (is_added)
            {
                OnItemUpdate();
                is_grid_material = false;
            }
            else
            { 
                if (add_enough && material_items.Count > 0)
                {
                    UIManager.Instance.Notice(Locale.Text.equip_refine_will_out_limit, null);
                }
                else
                {
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_EQUIP_JLTIPS004"), null);
                }
            }
        }
    }

}
