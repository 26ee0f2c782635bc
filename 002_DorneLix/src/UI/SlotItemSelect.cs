/*
 * Shows one row of the bag sale list, for either an equipment item or a stackable prop, with a
 * check box and, for props, a quantity selector. The caller picks the mode by calling one of the
 * two SetupPrefabGameObject methods. That creates the item square, check box and number selector,
 * and the mode is whichever square is non-null. Refresh reads the selection state from
 * bag_sale_panel's select_equips and select_props, so it must be set before binding. Refresh then
 * names the GameObject with a padded sort key.
 */
using System;
using DorneLix.Table;
using UnityEngine;
using UnityReference;

namespace DorneLix.UI
{
	public class SlotItemSelect : SlotTypeBase
	{
		public override UIWidget ElementBG{get{return script_slot_bg;}}

		/// <summary>
		/// Sets the handler on whichever squares exist, so it works in either mode.
		/// </summary>
		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
				if(script_grid_equip!=null)
					script_grid_equip.IconClick = value;
				if(script_grid_prop!=null)
					script_grid_prop.IconClick = value;
			}
		}
		
		public UIEventListener.VoidDelegate SelectClick{set{UIEventListener.Get(script_btn_check_box.gameObject).onClick = value;}}

		// 绑定数值改变事件
		public UIEventListener.VoidDelegate SelectedValueChange
		{
			// Assigning the handler also refreshes the row, which is why it is set only after
			// setup and binding.
			set
			{
				script_number_selector.SelectedValueChanged = value;
				Refresh(); // 创建完成后立刻刷新界面
			}
		}
		
		// 获得/设置“当前被选中的值”
		public int SelectedValue
		{
			get{return script_number_selector.SelectValue;}
			set{script_number_selector.SelectValue = value;}
		}

		public string DefaultSortName{
			get {
				// The equipment square takes precedence. The prop branch assumes script_grid_prop
				// was set up instead.
				if(script_grid_equip!=null){
					EquipItemAdapter grid_data = script_grid_equip.EquipItemData;
					// Quality, quality level, solid level and refine level are subtracted from 99
					// or 999, so higher values give smaller numbers and sort first in ascending
					// name order. For example, quality 5 becomes "94" and solid level 10 becomes
					// "989".
					return string.Format("{0}{1:D2}_{2:D2}_{3:D3}_{4:D3}_{5:D10}_{6:D3}", "slot_item_select", 99-grid_data.Record.quality, 99-grid_data.Record.quality_level, 999-grid_data.Info.solid_level, 999-grid_data.Info.refine_level, grid_data.Record.id, grid_data.Info.grid_index);
				}
				else
				{
					PropItemAdapter grid_data = script_grid_prop.PropItemData;
					return string.Format("{0}{1:D12}_{2:D10}", "slot_item_select", grid_data.Record.sort_id, grid_data.Record.id);
				}
			}
		}

		public string SortName{
			// Write-only alias for renaming the GameObject, so a caller can impose its own sort
			// order.
			set{ gameObject.name = value; }
		}

		public Transform script_name_area;
		public UILabel script_name = null;
		public Transform script_desc_area_equip;
		public UILabel script_desc_item_and_frag = null;
		public UILabel lb_refine = null;
		public UILabel lb_solid = null;
		public UILabel lb_quality;
		public Transform script_holder_grid_prop;

		[HideInInspector]
		public GridPropSquare script_grid_prop = null;

		[HideInInspector]
		public GridEquipSquare script_grid_equip = null;

		public Transform script_holder_btn_check_box;
		
		[HideInInspector]
		public BtnCheckBox script_btn_check_box = null;
		
		public Transform script_holder_number_selector;

		[HideInInspector]
		public NumberSelector script_number_selector = null;
		
		public UIWidget script_slot_bg = null;

		public BagSalePanel bag_sale_panel;

		/// <summary>
		/// Equipment mode: the equipment square goes into the same holder used for prop squares.
		/// </summary>
		public void SetupPrefabGameObjectEquip(GameObject template_grid_item_equip, GameObject template_btn_check_box, GameObject template_number_selector)
		{
			script_grid_equip = UICommon.InstantiatePrefabGameObjectComponent<GridEquipSquare>(template_grid_item_equip, script_holder_grid_prop);
			script_btn_check_box = UICommon.InstantiatePrefabGameObjectComponent<BtnCheckBox>(template_btn_check_box, script_holder_btn_check_box);
			script_number_selector = UICommon.InstantiatePrefabGameObjectComponent<NumberSelector>(template_number_selector, script_holder_number_selector);
		}

		public void SetupPrefabGameObjectProp(GameObject template_grid_item_prop, GameObject template_btn_check_box, GameObject template_number_selector)
		{
			script_grid_prop = UICommon.InstantiatePrefabGameObjectComponent<GridPropSquare>(template_grid_item_prop, script_holder_grid_prop);
			script_btn_check_box = UICommon.InstantiatePrefabGameObjectComponent<BtnCheckBox>(template_btn_check_box, script_holder_btn_check_box);
			script_number_selector = UICommon.InstantiatePrefabGameObjectComponent<NumberSelector>(template_number_selector, script_holder_number_selector);
		}

		/// <summary>
		/// Valid needs bound data and at least one square. It does not check which type the data
		/// is.
		/// </summary>
		public override bool Valid {get{ return GridData!=null && (script_grid_prop!=null || script_grid_equip!=null); } }

		/// <summary>
		/// Always reports success, unlike other slots. Invalid data simply leaves the row
		/// unchanged.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			Refresh();
			return true;
		}

		// 被动设置数值: 刷新信息
		public void Refresh()
		{
			if (Valid)
			{
				gameObject.SetActive(true);
				if(script_grid_equip!=null)
				{
					EquipItemAdapter grid_data = GridData as EquipItemAdapter;
					script_grid_equip.DisplayLevel = false;
					script_grid_equip.BindData(grid_data);
					// A piece of equipment counts as selected when it is a key in the panel's
					// select_equips.
					script_btn_check_box.Selected = bag_sale_panel.select_equips.ContainsKey(grid_data);
					int ql = grid_data.GetEquipQualityLevel();
					// A positive quality level is appended, for example "Sword+2". At 0 or below,
					// only the name shows.
					this.script_name.text = ql > 0 ? String.Format("{0}+{1}", grid_data.Name, ql) : grid_data.Name;;
					grid_data.SetEquipNameColor(script_name);
					script_desc_area_equip.gameObject.SetActive(true);
					script_desc_item_and_frag.gameObject.SetActive(true);
					lb_refine.gameObject.SetActive(false);
					lb_solid.gameObject.SetActive(false);
					this.script_desc_item_and_frag.text = DorneLix.Table.StringTable.getValue(grid_data.Record.desc);
					lb_quality.transform.parent.gameObject.SetActive(true);
					// Shown as current solid level over the maximum returned for that level, for
					// example "3/10".
					lb_quality.text = grid_data.Info.solid_level.ToString() +"/"+ 
						grid_data.MaxSolidLevel(grid_data.Info.solid_level);
					// Equipment has no quantity, so the number selector is always hidden in this
					// mode.
					script_holder_number_selector.gameObject.SetActive(false);
				}
				else // 消耗品物品/碎片
				{
					PropItemAdapter grid_data = GridData as PropItemAdapter;
					// Props that are invalid or flagged as removed stop here, before the row is
					// renamed.
					if(grid_data == null || !grid_data.Valid || grid_data.Info.remove_flag)
						return;

					script_grid_prop.BindData(grid_data);
					script_grid_prop.Overlap = grid_data.Info.overlap;
					// The selector's lower limit is always 1. The upper limit and current value
					// come from the stored sale quantity, and only when the prop is already
					// selected.
					script_number_selector.limit.x = 1;
					if(bag_sale_panel.select_props.ContainsKey(grid_data)){
						script_number_selector.limit.y = bag_sale_panel.select_props[grid_data];
						script_number_selector.SelectValue = bag_sale_panel.select_props[grid_data];
					}
					script_btn_check_box.Selected = bag_sale_panel.select_props.ContainsKey(grid_data);
					script_desc_area_equip.gameObject.SetActive(false);
					script_desc_item_and_frag.gameObject.SetActive(true);
					this.script_desc_item_and_frag.text = DorneLix.Table.StringTable.getValue(grid_data.Record.desc);
					script_name.text = grid_data.Name;
					UICommon.NewSetLabelColorHasEffect(grid_data.Record.quality, script_name);
					lb_quality.transform.parent.gameObject.SetActive(false);
					// While selected, the description is hidden and the quantity selector takes
					// its place. Unselected, it is the other way round.
					this.script_desc_item_and_frag.gameObject.SetActive(!script_btn_check_box.Selected);
					this.script_holder_number_selector.gameObject.SetActive(bag_sale_panel.select_props.ContainsKey(grid_data));
				}

				// Renaming happens last, after both branches, so the list can sort rows by
				// DefaultSortName.
				this.gameObject.name = this.DefaultSortName;
			}
		}

	}
}
