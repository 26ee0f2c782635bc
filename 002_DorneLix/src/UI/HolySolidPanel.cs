/*
 * Shows the upgrade panel for one holy item and sends its solid upgrade. Open stores the item's
 * grid and calls OnHolyUpdate, which is also re-run whenever money or props change. OnHolyUpdate
 * reads the item's current solid level and fetches the table record for the next level. From that
 * record it fills the item header, the cost slots, the level requirement, and the before/after
 * attribute and skill rows. It also sets equip_solid_record, is_max_level and need_user_level. The
 * click handlers read those fields, so OnHolyUpdate must run before the handlers.
 */
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	public class HolySolidPanel : Panel
	{
		/// <summary>
		/// Background sprite behind the item icon; its sprite name is taken from the item's
		/// quality.
		/// </summary>
		public UISprite icon_bg;
		
		public TexturePoint icon;
		
		public UILabel holy_name;
		
		/// <summary>
		/// Level markers for the item; OnHolyUpdate turns on exactly one of them, counted from the
		/// end of the list.
		/// </summary>
		public List<GameObject> holy_levels;
		
		public UILabel refine_level;
		
		public UILabel solid_level;
		
		public UILabel solid_start_level;
		
		public UILabel solid_next_level;
		
		public UIGrid attribute_grid;
		
		/// <summary>
		/// Pool of attribute rows, filled in order; slots beyond the pool size are not shown.
		/// </summary>
		public List<HolyAttribute> holy_attributes;
		
		public List<HolySkill> holy_skills;
		
		public UIGrid material_grid;
		
		/// <summary>
		/// Cost slots by position: 0 is the sacrificed holy items, 1 is the prop cost and 2 is the
		/// gold cost.
		/// </summary>
		public List<MaterialItem> material_items;
		
		public GameObject change_holy_btn;
		
		public UILabel add_meterial_tips;
		
		public GameObject solid_btn;
		
		public GameObject close_btn;
		
		/// <summary>
		/// Bag grid index of the item being upgraded, set by Open and looked up again on every
		/// refresh.
		/// </summary>
		[HideInInspector]
		public uint holy_grid = 0u;

		/// <summary>
		/// Chosen sacrifice items keyed by bag grid index. The same dictionary is handed to
		/// HolyMaterialSelectPanel.Open. Its count drives the "(n/m)" label and the upgrade button,
		/// and its keys become the material grids in the upgrade request.
		/// </summary>
		[HideInInspector]
		public Dictionary<uint, EquipItemAdapter> select_equip_item_adapter = new Dictionary<uint, EquipItemAdapter>();

		private EquipItemAdapter _adapter;

		private List<RETURN_MATERIAL> return_materials_solid = new List<RETURN_MATERIAL>();

		private List<RETURN_MATERIAL> return_materials_refine = new List<RETURN_MATERIAL>();

		private List<EquipRefineReturnMaterialAdapte> return_materials = new List<EquipRefineReturnMaterialAdapte>();

		/// <summary>
		/// Cost record for the next solid level, or for the current level once the item is at its
		/// maximum; null until a refresh finds it.
		/// </summary>
		private table.EquipSolidRecord equip_solid_record;

		private int max_solid_level;

		private bool is_max_level;

		/// <summary>
		/// Player level needed for the next solid level; OnAddHolyClick compares it with the
		/// player's level. It keeps its old value if the global limit record is missing.
		/// </summary>
		private int need_user_level;

		/// <summary>
		/// Flags forwarded unchanged to EquipRefineReturnPanel.Open; HasReturnMaterial resets them
		/// to false on each call.
		/// </summary>
		private bool has_holy_solid_add_money = false;

		private bool has_holy_refine_add_money = false;

		/// <summary>
		/// The change button and every material slot's add button share OnAddHolyClick. The money
		/// and prop notifiers call OnHolyUpdate, so the cost counts and colours stay current while
		/// the panel is open.
		/// </summary>
		protected override void OnEventSetup()
		{
			UIEventListener.Get(this.change_holy_btn).onClick += OnAddHolyClick;
			UIEventListener.Get(this.solid_btn.gameObject).onClick += OnSolidButtonClick;
			UIEventListener.Get(this.close_btn).onClick += OnCloseClick;
			UIManager.Instance.moneyNotifyer.Register(this, OnHolyUpdate);
			UIManager.Instance.propNotifyer.Register(this, OnHolyUpdate);
			for (int i = 0; i < material_items.Count; i++)
			{
				UIEventListener.Get(material_items[i].material_add).onClick += OnAddHolyClick;
			}
		}

		/// <summary>
		/// Rebuilds return_materials for the chosen sacrifice items and reports whether a
		/// confirmation step is needed. Their SoldPrice values are summed and, if positive, added
		/// as one gold entry truncated to int. For example, prices 12.5 and 7.9 give a single gold
		/// entry of 20. It returns false straight away, with the lists emptied, when the global
		/// record is missing.
		/// </summary>
		private bool HasReturnMaterial(List<EquipItemAdapter> equip_item_adapters)
		{
			has_holy_solid_add_money = false;
			has_holy_refine_add_money = false;
			return_materials_solid.Clear();
			return_materials_refine.Clear();
			return_materials.Clear();

            table.GlobalRecord global = TableManager.Instance.global_.GetRecord("G_BAG_SCALE");
			if (global == null)
			{
				return false;
			}
			float k = 0f;

            for (int j = 0; j < equip_item_adapters.Count; j++)
            {
                k += equip_item_adapters[j].SoldPrice;
            }
            for (int j = 0; j < return_materials_refine.Count; j++)
            {
                EquipRefineReturnMaterialAdapte adapt = new EquipRefineReturnMaterialAdapte();
                adapt.return_type = ReturnMaterialType.refine;
                adapt.material_id = return_materials_refine[j].id;
                adapt.return_cnt = return_materials_refine[j].cnt;
                return_materials.Add(adapt);
            }
            for (int j = 0; j < return_materials_solid.Count; j++)
            {
                EquipRefineReturnMaterialAdapte adapt = new EquipRefineReturnMaterialAdapte();
                adapt.return_type = ReturnMaterialType.solid;
                adapt.material_id = return_materials_solid[j].id;
                adapt.return_cnt = return_materials_solid[j].cnt;
                return_materials.Add(adapt);
            }
            if (k > 0f)
            {
                EquipRefineReturnMaterialAdapte goldAdapte = new EquipRefineReturnMaterialAdapte();
                goldAdapte.return_type = ReturnMaterialType.gold;
                goldAdapte.return_cnt = (int)k;
                return_materials.Add(goldAdapte);
            }
            // The method returns true whenever the gold total is positive, even if no material
            // entries were added.
            return return_materials.Count > 0 || k > 0f;
        }

		/// <summary>
		/// Checks the prop cost first, then the gold cost, and stops at the first shortage. On
		/// success it either opens the return confirmation or sends the upgrade request directly.
		/// </summary>
		private void OnSolidButtonClick(GameObject go)
		{
			if (equip_solid_record == null)
			{
				return;
			}
			if (equip_solid_record.cost_id > 0 && equip_solid_record.cost_cnt > 0)
			{
				table.PropItemRecord prop = TableManager.Instance.prop_item_.GetRecord(equip_solid_record.cost_id);
				if (prop != null)
				{
					// A prop shortage opens the not-enough panel with the missing amount, e.g.
					// needing 5 while holding 2 passes 3. The check only applies when the prop
					// record exists.
					if (ItemManager.Instance.GetPropItemCountByID(equip_solid_record.cost_id) < equip_solid_record.cost_cnt)
					{
						UIManager.Instance.OpenNeedNotEnoughPanel(equip_solid_record.cost_id, table.AwardType.PROP, equip_solid_record.cost_cnt - ItemManager.Instance.GetPropItemCountByID(equip_solid_record.cost_id), 0);
						return;
					}
				}
			}
			// Not enough gold opens MixingIntoPanel instead of sending anything.
			if (equip_solid_record.cost_money > 0 && UserManager.Instance.DynamicInfo.gold < equip_solid_record.cost_money)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>(delegate(Panel p)
				{
					((MixingIntoPanel) p).Open();
				}, false, false));
				return;
			}
			// Holds the upgraded item's grid. The confirmation panel gets the sacrificed item grids
			// apart; the direct request adds them after it.
			List<uint> grids = new List<uint>();
			grids.Add(this._adapter.Info.grid_index);
			List<uint> equip_solid_equip_material_grids = new List<uint>();
			List<EquipItemAdapter> equip_item_adapters = new List<EquipItemAdapter>();
			foreach (KeyValuePair<uint, EquipItemAdapter> item in select_equip_item_adapter)
			{
				equip_solid_equip_material_grids.Add(item.Key);
				equip_item_adapters.Add(item.Value);
			}
			// The confirmation panel receives the upgraded grid and the material grids as separate
			// arguments. The direct request gets one list with the upgraded grid first.
			bool have_return_material = HasReturnMaterial(equip_item_adapters);
			if (have_return_material)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipRefineReturnPanel>(delegate(Panel p)
				{
					((EquipRefineReturnPanel) p)._adapter = this._adapter;
					((EquipRefineReturnPanel) p).Open(this.return_materials, grids, null, null, equip_solid_equip_material_grids, true, false, false, has_holy_solid_add_money, has_holy_refine_add_money, false);
				}, false, false));
			}
			else
			{
				grids.AddRange(equip_solid_equip_material_grids);
				ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EQUIP_ITEM_OPER_TYPE_SOLID, grids, false);
			}
		}

		/// <summary>
		/// Opens the sacrifice selection, but only when the level requirement is met, the item is
		/// below max level and the next level costs holy items. The level check runs first, so an
		/// item both too high-level for the player and at max shows the level notice.
		/// </summary>
		private void OnAddHolyClick(GameObject go)
		{
			if (need_user_level > UserManager.Instance.DynamicInfo.level)
			{
				UIManager.Instance.Notice(string.Format(Text.holy_solid_need_level, this.need_user_level), null);
				return;
			}
			else if (is_max_level)
			{
				UIManager.Instance.Notice(Text.holy_solid_is_max_level, null);
				return;
			}
			if (this.equip_solid_record == null)
			{
				return;
			}
			if (this.equip_solid_record.cost_holy_id > 0 && this.equip_solid_record.cost_holy_cnt > 0)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HolyMaterialSelectPanel>(delegate(Panel p)
				{
					var panel = (p as HolyMaterialSelectPanel);
					if (panel)
					{
						panel.Open((int) this._adapter.Info.grid_index, this.equip_solid_record.cost_holy_id, this.equip_solid_record.cost_holy_cnt, this.select_equip_item_adapter);
					}
				}, false, false));
			}
		}

		private void OnCloseClick(GameObject go)
		{
			this.Show = false;
		}

		/// <summary>
		/// holy_grid is set before Show because OnHolyUpdate reads it and does nothing while the
		/// panel is hidden.
		/// </summary>
		public void Open(uint grid)
		{
			this.holy_grid = grid;
			this.Show = true;
			this.OnHolyUpdate();
		}

		public void OnHolyUpdate()
		{
			// Hidden panels ignore notifier callbacks, so money or prop changes refresh the panel
			// only while it is shown.
			if (!Show)
				return;
			GuideManager.Instance.GuideResumeCheck(base.GetType().Name, new List<int>(), false);
			this._adapter = ItemManager.Instance.GetEquipItem(this.holy_grid);
			if (this._adapter == null || this._adapter.Info == null)
			{
				return;
			}
			this.icon_bg.spriteName = this._adapter.QualitySpriteName;
			this.icon.spriteName = this._adapter.Record.icon;
			this.holy_name.text = this._adapter.Name;
			UICommon.NewSetLabelColorHasEffect(this._adapter.Record.quality, this.holy_name);
			for (int i = 0; i < this.holy_levels.Count; i++)
			{
				// The markers are lit in reverse order: with 5 markers and HolyLevel 1, index 3 is
				// active. A HolyLevel of 5 or more lights none.
				if (i == this.holy_levels.Count - 1 - this._adapter.HolyLevel)
				{
					this.holy_levels[i].gameObject.SetActive(true);
				}
				else
				{
					this.holy_levels[i].gameObject.SetActive(false);
				}
			}
			this.refine_level.text = string.Format(Text.s_LevelString, this._adapter.Info.refine_level);
			this.solid_level.text = string.Format(Text.skill_open_desc00, this._adapter.Info.solid_level);
			this.solid_start_level.text = string.Format(Text.holy_level, this._adapter.Info.solid_level);
			this.max_solid_level = this._adapter.MaxSolidLevel(this._adapter.Info.solid_level);
			// The key uses the next solid level unless the item is already at its maximum. With
			// level 3 and max 5 it looks up level 4; at level 5 it looks up level 5 again.
			this.equip_solid_record = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(this._adapter.Record.solid_curve_id, (this._adapter.Info.solid_level >= this.max_solid_level) ? this._adapter.Info.solid_level : (this._adapter.Info.solid_level + 1)));
			
            if (this.equip_solid_record == null)
			{
				Debug.LogError("holy_solid_level=" + this._adapter.Info.solid_level + "  max_solid_level=" + this.max_solid_level);
				return;
			}
			
            this.solid_next_level.text = string.Format(Text.holy_level, this.equip_solid_record.solid_level);
			// The tip and the button start hidden; the cost branches below decide whether to show
			// them again.
			this.add_meterial_tips.gameObject.SetActive(false);
			this.solid_btn.gameObject.SetActive(false);
			
            if (this.equip_solid_record != null)
			{
				if (this.equip_solid_record.cost_holy_id > 0 && this.equip_solid_record.cost_holy_cnt > 0)
				{
					this.material_items[0].material_root.gameObject.SetActive(true);
					table.EquipItemRecord equip = TableManager.Instance.equip_item_.GetRecord(this.equip_solid_record.cost_holy_id);
					if (equip != null)
					{
						this.material_items[0].grid_award.BindData(new GridAward.AwardInfo(5, this.equip_solid_record.cost_holy_id, 1));
						
                        // Once items are chosen, the slot shows the chosen item and the change
                        // button. With none chosen, it shows a tip naming the required item
                        // instead.
                        if (this.select_equip_item_adapter.Count > 0)
						{
							this.material_items[0].grid_award.gameObject.SetActive(true);
							this.change_holy_btn.gameObject.SetActive(true);
						}
						else
						{
							this.change_holy_btn.gameObject.SetActive(false);
							this.add_meterial_tips.gameObject.SetActive(true);
							this.add_meterial_tips.text = string.Format(Text.add_holy_material, StringTable.getValue(equip.name));
							this.material_items[0].grid_award.gameObject.SetActive(false);
						}
						
                        this.material_items[0].grid_award.SetAwardName(this.material_items[0].award_name, true);
						this.material_items[0].award_num.text = string.Concat("(", this.select_equip_item_adapter.Count, "/", this.equip_solid_record.cost_holy_cnt, ")");
						// The count turns red while short, e.g. "(1/2)", and uses the default
						// colour once the chosen count reaches the cost.
						this.material_items[0].award_num.color = ((this.select_equip_item_adapter.Count >= this.equip_solid_record.cost_holy_cnt) ? ColorConst.brown_default_color : ColorConst.train_red_color);
						
                        if (this.select_equip_item_adapter.Count >= this.equip_solid_record.cost_holy_cnt)
						{
							this.solid_btn.gameObject.SetActive(true);
						}
					}
				}
				else
				{
					// With no holy item cost the upgrade button is shown at once; the level check
					// below can still hide it.
					this.material_items[0].material_root.gameObject.SetActive(false);
					this.solid_btn.gameObject.SetActive(true);
				}
				if (this.equip_solid_record.cost_id > 0 && this.equip_solid_record.cost_cnt > 0)
				{
					table.PropItemRecord prop = TableManager.Instance.prop_item_.GetRecord(this.equip_solid_record.cost_id);
					if (prop != null)
					{
						this.material_items[1].material_root.gameObject.SetActive(true);
						this.material_items[1].grid_award.BindData(new GridAward.AwardInfo(4, this.equip_solid_record.cost_id, 1));
						this.material_items[1].grid_award.SetAwardName(this.material_items[1].award_name, true);
						this.material_items[1].award_num.text = string.Concat(new object[]
						{
							"(",
							ItemManager.Instance.GetPropItemCountByID(this.equip_solid_record.cost_id),
							"/",
							this.equip_solid_record.cost_cnt,
							")"
						});
						this.material_items[1].award_num.color = ((ItemManager.Instance.GetPropItemCountByID(this.equip_solid_record.cost_id) >= this.equip_solid_record.cost_cnt) ? ColorConst.brown_default_color : ColorConst.train_red_color);
					}
					else
					{
						this.material_items[1].material_root.gameObject.SetActive(false);
					}
				}
				else
				{
					this.material_items[1].material_root.gameObject.SetActive(false);
				}
				if (this.equip_solid_record.cost_money > 0)
				{
					this.material_items[2].material_root.gameObject.SetActive(true);
					this.material_items[2].grid_award.BindData(new GridAward.AwardInfo(1, this.equip_solid_record.cost_money, 1));
					this.material_items[2].grid_award.SetAwardName(this.material_items[2].award_name, true);
					this.material_items[2].award_num.text = "(" + UserManager.Instance.DynamicInfo.gold + "/" + this.equip_solid_record.cost_money + ")";
					this.material_items[2].award_num.color = ((UserManager.Instance.DynamicInfo.gold >= this.equip_solid_record.cost_money) ? ColorConst.brown_default_color : ColorConst.train_red_color);
				}
				else
				{
					this.material_items[2].material_root.gameObject.SetActive(false);
				}
			}
			// The grid is repositioned after the slots are toggled so the hidden ones leave no
			// gaps.
			this.material_grid.repositionNow = true;
			this.material_grid.Reposition();
			// is_max_level is reset and recomputed on every refresh.
			this.is_max_level = false;
			table.GlobalRecord global = TableManager.Instance.global_.GetRecord("G_SOLID_USER_LEVEL_LIMIT");
			if (global != null)
			{
				// The level requirement is linear in the target solid level. With r_int = [10, 5]
				// and a target level of 4, it needs player level 4*5+10 = 30. A shortfall replaces
				// the tip and hides the button.
				this.need_user_level = this.equip_solid_record.solid_level * global.r_int[1] + global.r_int[0];
				if (this.need_user_level > UserManager.Instance.DynamicInfo.level)
				{
					this.add_meterial_tips.gameObject.SetActive(true);
					this.add_meterial_tips.text = string.Format(Text.holy_solid_need_level, this.need_user_level);
					this.solid_btn.gameObject.SetActive(false);
				}
			}
			
            // At max level the tip shows the max-level text and overrides any level-requirement
            // text set above.
            if (this._adapter.Info.solid_level >= this.max_solid_level)
			{
				this.add_meterial_tips.gameObject.SetActive(true);
				this.add_meterial_tips.text = Text.holy_solid_is_max_level;
				this.is_max_level = true;
			}
			
            // index advances only for attribute-type slots, so the attribute rows fill in order no
            // matter which slot positions hold skills.
            int index = 0;
			for (int i = 0; i < this.holy_attributes.Count; i++)
			{
				this.holy_attributes[i].root.gameObject.SetActive(false);
			}
			for (int i = 0; i < this.holy_skills.Count; i++)
			{
				this.holy_skills[i].root.gameObject.SetActive(false);
			}
			for (int i = 0; i < this._adapter.Info.holy_extra.slots.Count; i++)
			{
				table.HolySlotRecord slot_record = this._adapter.GetHolySlot(i);
				if (slot_record == null)
				{
					continue;
				}
				if (slot_record.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_ATTR || slot_record.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_GROW_SC)
				{
					if (index >= this.holy_attributes.Count)
					{
						break;
					}
					// Each attribute row shows the slot's value at the current solid level and at
					// the next level, truncated to int, e.g. 12.7 to 18.2 shows "+12" and "+18".
					float slot_add_value = this._adapter.GetHolySlotAddValue(i, this._adapter.Info.solid_level);
					float slot_add_value_to = this._adapter.GetHolySlotAddValue(i, this._adapter.Info.solid_level + 1);
					this.holy_attributes[index].root.gameObject.SetActive(true);
					if (slot_record.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_ATTR)
					{
						this.holy_attributes[index].attribute_name.text = Text.basic_property_up_names[slot_record.sid] + ":";
					}
					else
					{
						this.holy_attributes[index].attribute_name.text = Text.element_property_name[slot_record.sid] + ":";
					}
					this.holy_attributes[index].attribute_num.text = "+" + (int)slot_add_value;
					this.holy_attributes[index].attribute_to_num.text = "+" + (int)slot_add_value_to;
					index++;
				}
				else if (slot_record.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_UPGRADE_BATTLE_SKILL)
				{
					// The start skill comes from solid_level_add at the current level; when that
					// index is out of range, level 0 is used.
					table.BattlePassiveSkillRecord start_skill_record = TableManager.Instance.battle_passive_skill_.GetRecord(BattlePassiveSkillMeta.get_map_key(slot_record.sid, (this._adapter.Info.solid_level < slot_record.solid_level_add.Count) ? slot_record.solid_level_add[this._adapter.Info.solid_level] : 0));
					int rkey = 0;
					// The end skill prefers the next level's entry and falls back to the current
					// one. If neither index exists the slot is skipped.
					if (this._adapter.Info.solid_level + 1 < slot_record.solid_level_add.Count)
					{
						rkey = BattlePassiveSkillMeta.get_map_key(slot_record.sid, slot_record.solid_level_add[this._adapter.Info.solid_level + 1]);
					}
					else if (this._adapter.Info.solid_level < slot_record.solid_level_add.Count)
					{
						rkey = BattlePassiveSkillMeta.get_map_key(slot_record.sid, slot_record.solid_level_add[this._adapter.Info.solid_level]);
					}
					else
					{
						continue;
					}
					table.BattlePassiveSkillRecord end_skill_record = TableManager.Instance.battle_passive_skill_.GetRecord(rkey);
					if (start_skill_record != null && end_skill_record != null)
					{
						// Every skill slot writes to the first skill row, so with several such
						// slots the last one that resolves is what stays shown.
						this.holy_skills[0].root.gameObject.SetActive(true);
						this.holy_skills[0].skill_name_start.text = StringTable.getValue(start_skill_record.name);
						if (end_skill_record != null)
						{
							this.holy_skills[0].skill_name_to.text = StringTable.getValue(end_skill_record.name);
						}
					}
				}
			}
			this.attribute_grid.repositionNow = true;
			this.attribute_grid.Reposition();
		}
	}
}
