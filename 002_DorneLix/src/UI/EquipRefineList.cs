/*
 * Builds and drives the scrollable material picker for equipment refining, listing stackable
 * props, refine fragments and spare equipment the player can feed into the item chosen in the
 * refine panel. ShowMaterialList filters the inventory, pads it to whole rows of four, sorts it
 * and hands the rows to the scroll view. Each row element is wired in
 * InfiniteElementNewCallbackAward, so icon taps and holds go through OnCheckSelect and optional
 * confirmation popups before OnIconClick raises a count. Minus taps and holds go through
 * OnMinusClick. The two selection dictionaries are the shared state that item cells read back in
 * Refresh and that the gold, count and slider readouts are recomputed from.
 */
using UnityEngine;
using DorneLix;
using ProtoBuf;
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
	/// <summary>
	/// The check level is passed to innerCheckSelect, and the per-item confirmation rules run only
	/// when it is at least EQUIP_SELECT_CHECK_LEVEL_CHECK. OnCheckSelect always passes that level.
	/// </summary>
	public class EquipRefineList : MonoBehaviour
	{
		/// <summary>
		/// EQUIP_SELECT_CHECK_LEVEL_NO_CHECK is declared but never passed anywhere in this class.
		/// </summary>
		private const int EQUIP_SELECT_CHECK_LEVEL_CHECK = 1;
		private const int EQUIP_SELECT_CHECK_LEVEL_NO_CHECK = 0;
		
		public ContainerScrollView container_scroll_view;
		
		public EquipRefineMaterialItemRoot material_root;
		
		/// <summary>
		/// Selected quantity per material. Props can be counted up to their stack size, while
		/// equipment only ever reaches 1 through OnCheckSelect. A key is removed as soon as its
		/// count would drop to zero, so presence alone means "selected".
		/// </summary>
		public Dictionary<PropItemAdapter, int> select_material_prop_is = new Dictionary<PropItemAdapter, int>();

		public Dictionary<EquipItemAdapter, int> select_material_equip_is = new Dictionary<EquipItemAdapter, int>();
		
		/// <summary>
		/// Flat list rebuilt on every ShowMaterialList call, including the placeholder cells,
		/// before it is split into rows of four.
		/// </summary>
		private List<EquipRefineMaterialAdapter> adapters = new List<EquipRefineMaterialAdapter>();
		
		public EquipRefinePanel refine_panel;
		
		[HideInInspector]
		public GridAward grid_award_temp;
		
		public Transform flag;
		
		bool is_holy = false;
		
		/// <summary>
		/// Seconds accumulated by PressTime at 0.01 s per tick. It is reset to its start value only
		/// when a press is released.
		/// </summary>
		float on_press_time = 0.001f;
		
		float need_press_time_first = 5f;//长摁第一次间隔 s
		
		float need_press_time_second = 2.0f;//长摁第二次之后的间隔 s
		
		int minus_num = 5;//一次减的个数
		
		/// <summary>
		/// Cell under the current hold. PressTime and PressTime2 replay clicks on it, so it must
		/// stay valid while either repeating invoke runs.
		/// </summary>
		GameObject now_onPress;
		
		bool is_icon = false;
		
		/// <summary>
		/// Cell awaiting a popup answer. OnSelectConfirmButtonClick adds exactly this cell.
		/// </summary>
		GameObject m_cur_check;
		
		int m_cur_refine_value;
		
		/// <summary>
		/// grid_award_temp must be assigned before this call, because it is copied into every
		/// template item and later instantiated by GetGridAward. The callbacks are set before
		/// SetInfiniteMode so that elements created in infinite mode get wired and sorted.
		/// </summary>
		public void OpenMaterialList ()
		{
			for (int i = 0; i < material_root.items.Count; i ++)
			{
				material_root.items[i].grid_award_temp = grid_award_temp;
			}
			container_scroll_view.Init (material_root.gameObject);
			container_scroll_view.SetCanScrollFlag (flag);
			container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
			container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
			container_scroll_view.SetInfiniteMode ();
		}
		
		/// <summary>
		/// Runs for each newly created row element and binds handlers on all of its item cells.
		/// Icon taps go to OnCheckSelect and holds to OnIconPress, while the minus button gets
		/// OnMinusClick and OnMinusPress. GetGridAward must run first so that grid_award exists to
		/// receive the icon handlers.
		/// </summary>
		void InfiniteElementNewCallbackAward (ContainerElementTypeBase element)
		{
			EquipRefineMaterialItemRoot item = (EquipRefineMaterialItemRoot)element;
			if (item != null)
			{
				for (int i = 0; i < item.items.Count; i ++)
				{
					item.items[i].MinusOnClick 	= OnMinusClick;
					item.items[i].MinusOnPress = OnMinusPress;
					item.items[i].GetGridAward();
				
					if (item.items[i].grid_award != null)
					{
						item.items[i].grid_award.IconClick 		= OnCheckSelect;
						item.items[i].grid_award.IconOnPress 	= OnIconPress;
					}
				}
			}
		}
		
		/// <summary>
		/// Orders rows for the scroll view by GetMaterialName. Both keys are decimal strings, so
		/// the comparison is textual rather than numeric.
		/// </summary>
		private int SortMaterial(object left, object right)
		{
			string left_name = GetMaterialName (left);
			string right_name = GetMaterialName (right);

			return  left_name.CompareTo(right_name);
		}

		/// <summary>
		/// Produces a row key by summing GetMaterialIndex over the row's four adapters. Anything
		/// that is not an adapter list yields "0".
		/// </summary>
		string GetMaterialName(object go)
		{
			long value_num = 0;
			List<EquipRefineMaterialAdapter> material = go as List<EquipRefineMaterialAdapter>;

			if (material != null)
			{
				for (int i = 0; i < material.Count; i ++)
				{
					value_num += GetMaterialIndex(material[i]);
				}
			}
			return value_num.ToString();
		}

		/// <summary>
		/// Packs the sort key into bands so that CompareMaterial orders refine props (7e10) before
		/// equipment (8e10), fragments (9e10) and the placeholders (99999999999). Inside a band,
		/// quality in the 1e9 place outranks id. For example, a fragment with quality 3 and id 1234
		/// gives 90000000000 + 3000000000 + 1234 = 93000001234.
		/// </summary>
		long GetMaterialIndex(EquipRefineMaterialAdapter material)
		{
			long value_num = 0;
			if (material.prop_data != null)
			{
				PropItemAdapter tempProp = material.prop_data;
				if(tempProp.IsRefineFrag)
				{
					// The literal exceeds int range, and the L suffix on the multiplier keeps the
					// whole sum in long arithmetic.
					value_num = 90000000000 + tempProp.Record.quality * 1000000000L + tempProp.Record.id;
				}
				else 
				{
					value_num = 70000000000 + tempProp.Record.quality * 1000000000L + tempProp.Record.id;
				}
			}
			else if (material.equip_data != null)
			{
				EquipItemAdapter tempEquip = material.equip_data;
				// In holy mode the equipment branch leaves value_num at 0, so those equipment
				// entries sort ahead of every other band.
				if(!refine_panel._adapter.IsHoly)
				{
					value_num = 80000000000 + tempEquip.Record.quality * 1000000000L + tempEquip.Record.quality_level * 10000000L + tempEquip.Record.id;
				}					
			}
			else 
			{
				// Placeholder cells carry neither prop nor equipment data, so this maximum value
				// puts them at the end.
				value_num = 99999999999;
			}
			return value_num;
		}
		
		/// <summary>
		/// tab_index 0 shows every category, 1 shows refine props, 2 equipment and 3 fragments.
		/// Holy mode is read from the panel's current adapter, and every category is restricted to
		/// holy items or to non-holy items accordingly. Previously visible elements are hidden
		/// before the new data list is set.
		/// </summary>
		public void ShowMaterialList(int tab_index)
		{
			is_holy = refine_panel._adapter.IsHoly;
			adapters.Clear();
			container_scroll_view.HideAll();
			List<object> list_all = new List<object>();
			
			// Only the single item with id ItemManager.holy_cream qualifies in holy mode, and in
			// normal mode that same item is excluded.
			if (tab_index == 1 || tab_index == 0)//精魄
			{
				foreach (PropItemAdapter prop in ItemManager.Instance.Props.Values)
				{
					if (!prop.Valid || prop.Info.remove_flag)
					{
						continue;
					}
					if (!prop.IsRefineMaterial)
					{
						continue;
					}
					if (is_holy && prop.Record.id != ItemManager.holy_cream)
					{
						continue;
					}
					if (!is_holy && prop.Record.id == ItemManager.holy_cream)
					{
						continue;
					}
					EquipRefineMaterialAdapter adapter 	= new EquipRefineMaterialAdapter ();
					
					adapter.prop_data = prop;
					adapter.is_none = false;
					
					adapters.Add (adapter);
				}
			}
			
			// Equipment is dropped when it is the item being refined, or when it is equipped by a
			// hero in the main lineup (a non-negative hero index).
			if (tab_index == 2 || tab_index == 0)//装备
			{
				BagEquipFilter bag_filter = new BagEquipFilter();
				
				bag_filter.FilterType = BagEquipFilter.BagEquipFilterType.All;
													
				foreach (EquipItemAdapter equip in ItemManager.Instance.Equips.Values)
				{
					if (!equip.Valid || equip.Info.remove_flag)
					{
						continue;
					}
					
					if (bag_filter.IsFilterOut(equip))
					{
						continue;
					}
					
					if (!equip.CanBeRefined)
					{
						continue;
					}
					
					if (is_holy && equip.Record.type != (int)table.EquipType.EQUIP_TYPE_HOLY)
					{
						continue;
					}
					
					if (!is_holy && equip.Record.type == (int)table.EquipType.EQUIP_TYPE_HOLY)
					{
						continue;
					}
					
					// 不能作为当前要强化的装备的材料
					if (equip.Info.grid_index == refine_panel.CurRefineEquipGrid)
					{
						continue;
					}
					
					if (LineUpManager.Instance.getHeroIndexByEquipIndex(proto.LineUpType.LINUPTYPE_MAIN, equip.Info.grid_index) >= 0)
					{
						continue;
					}
					
					EquipRefineMaterialAdapter adapter = new EquipRefineMaterialAdapter();
					
					adapter.equip_data 	= equip;
					adapter.is_none 	= false;
					
					adapters.Add (adapter);
				}
			}
			// A fragment is classified by the equipment record named in use_gen_param[0]. Only
			// fragments of type PROPITEMTYPE_FRAGMENT with sub_type 0 are looked up.
			if (tab_index == 3 || tab_index == 0)//精魄碎片
			{
				foreach (PropItemAdapter prop in ItemManager.Instance.Props.Values)
				{
					if (!prop.Valid || prop.Info.remove_flag)
					{
						continue;
					}
					if (!prop.IsRefineFrag)
					{
						continue;
					}
					// In holy mode a fragment must be of that kind, and it is skipped when its
					// record exists and is not holy. In normal mode, fragments whose target record
					// is holy are skipped and all others stay.
					if (is_holy)
					{
						if(prop.Record.type == (int)table.PropItemType.PROPITEMTYPE_FRAGMENT && prop.Record.sub_type == 0)
						{
							EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(prop.Record.use_gen_param[0].id);
							if(record != null && record.type != (int)table.EquipType.EQUIP_TYPE_HOLY)
							{
								continue;
							}
						}
						else
						{
							continue;
						}

					}
					else
					{
						if(prop.Record.type == (int)table.PropItemType.PROPITEMTYPE_FRAGMENT && prop.Record.sub_type == 0)
						{
							EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(prop.Record.use_gen_param[0].id);
							if(record != null&& record.type == (int)table.EquipType.EQUIP_TYPE_HOLY)
							{
								continue;
							}
						}
					}

					EquipRefineMaterialAdapter adapter 	= new EquipRefineMaterialAdapter ();
					
					adapter.prop_data = prop;
					adapter.is_none = false;
					
					adapters.Add (adapter);
				}
			}
			

			// Pads the list with empty placeholder cells up to a multiple of four so that every
			// row fills. For example, 10 materials leaves a remainder of 2, so 2 placeholders are
			// added for 12 cells in 3 rows. With 0 materials nothing is added and list_all stays
			// empty.
			int none_num = adapters.Count % 4;

			if (none_num != 0)
			{
				for (int i = 0; i < 4 - none_num; i ++)
				{
					EquipRefineMaterialAdapter adapter = new EquipRefineMaterialAdapter ();
					
					adapter.is_none = true;
					
					adapters.Add (adapter);
				}
			}

			// 根据属性排序
			adapters.Sort(CompareMaterial);
			// After padding, the i % 4 == 3 test closes every row, so no partial row is ever left
			// unadded.
			List<EquipRefineMaterialAdapter> list_children = null;

			// 根据每组4行分组
			for (int i = 0; i < adapters.Count; i ++)
			{
				if (i % 4 == 0)
				{
					list_children = new List<EquipRefineMaterialAdapter>();
				}
				
				list_children.Add(adapters[i]);
				
				if (i % 4 == 3)
				{
					list_all.Add(list_children);
				}
			}
			// The "no materials" hint appears when there is at most one row. Outside holy mode it
			// is shown only on the props tab and forced hidden on every other tab.
			container_scroll_view.SetDataList(list_all,0);
			
			if (refine_panel._adapter.IsHoly)
			{
				refine_panel.has_none_prop.gameObject.SetActive(list_all.Count <= 1);
				if (tab_index == 0 || tab_index == 1)
				{
					refine_panel.has_none_prop_text.text = Text.none_holy_refine_prop_tips;
				}
				else
				{
					refine_panel.has_none_prop_text.text = Text.none_holy_refine_material_tips;
				}
			}
			else
			{
				refine_panel.has_none_prop.gameObject.SetActive(list_all.Count <= 1);
				if (tab_index == 1)
				{
					refine_panel.has_none_prop_text.text = Text.none_equip_refine_prop_tips;
				}
				else
				{
					refine_panel.has_none_prop.gameObject.SetActive(false);
				}
			}
		}
		
		/// <summary>
		/// Three-way comparison on GetMaterialIndex. Explicit comparisons are used because
		/// subtracting two long keys cannot be returned as an int.
		/// </summary>
		public int CompareMaterial(EquipRefineMaterialAdapter a, EquipRefineMaterialAdapter b)
		{
			long value_num1 = GetMaterialIndex(a);
			long value_num2 = GetMaterialIndex(b);

			if (value_num1 < value_num2)
			{
				return -1;
			}
			else if (value_num1 == value_num2) 
			{
				return 0;
			}

			return 1;
		}
		
		/// <summary>
		/// Commits one more unit of the cell's material with no further checks. Callers must
		/// already have passed OnCheckSelect or a confirmation popup. It adds the selection effect
		/// on first use and refreshes the scroll view effects, the cell, and the gold and count
		/// readouts.
		/// </summary>
		void OnIconClick (GameObject go)
		{
			EquipRefineMaterialItem item = go.GetComponentInParent<EquipRefineMaterialItem>();

			if (item != null)
			{
				item.has_select = true;
				if (item.effect_select == null)
				{
					item.effect_select = UICommon.InstantiatePrefabToHolder(item.material_select_effect_temp.gameObject, item.award_hoder, 1, 0, 0);
				}
				item.effect_select.gameObject.SetActive(true);
				item.minus_btn.gameObject.SetActive(true);

				// Only props show the selected count in has_num. Equipment cells keep that label
				// hidden in Refresh.
				if (item.prop_data != null)
				{
					if (select_material_prop_is.ContainsKey(item.prop_data))
					{
						select_material_prop_is[item.prop_data] += 1;
					}
					else 
					{
						select_material_prop_is.Add (item.prop_data, 1);
					}

					item.has_num.text = select_material_prop_is[item.prop_data].ToString();
				}
				if (item.equip_data != null )
				{
					if (select_material_equip_is.ContainsKey(item.equip_data))
					{
						select_material_equip_is[item.equip_data] += 1;
					}
					else 
					{
						select_material_equip_is.Add (item.equip_data, 1);
					}
				}
				container_scroll_view.EffectShowOrHide ();
				item.Refresh();
				RefreshNumAddGold();
			}
		}
		
		
		/// <summary>
		/// Removes one unit. A prop at 2 or more is decremented. At 1 it is removed, and the label
		/// reverts to the stack size from Info.overlap. Equipment is decremented and removed once
		/// it reaches 0. Removal also hides the effect and minus button and re-binds the icon tap
		/// to OnCheckSelect.
		/// </summary>
		void OnMinusClick (GameObject go)
		{
			EquipRefineMaterialItem item = go.GetComponentInParent<EquipRefineMaterialItem>();

			if (item != null)
			{
				if (item.prop_data != null && select_material_prop_is.ContainsKey(item.prop_data))
				{
					if (select_material_prop_is[item.prop_data] >= 2)
					{
						select_material_prop_is[item.prop_data] -= 1;
						item.select_num = select_material_prop_is[item.prop_data];
						item.has_num.text = item.select_num.ToString();
					}
					else if (select_material_prop_is[item.prop_data] <= 1)
					{
						select_material_prop_is.Remove(item.prop_data);
						item.has_select = false;
						if (item.effect_select != null )
						{
							item.effect_select.gameObject.SetActive(false);
						}
						item.minus_btn.gameObject.SetActive(false);
						item.grid_award.IconClick 		= OnCheckSelect;
						item.has_num.text = item.prop_data.Info.overlap.ToString();
					}
				}
				if (item.equip_data != null && select_material_equip_is.ContainsKey(item.equip_data))
				{
					if (select_material_equip_is[item.equip_data] >= 1)
					{
						select_material_equip_is[item.equip_data] -= 1;
					}
					
					if (select_material_equip_is[item.equip_data] == 0)
					{
						select_material_equip_is.Remove(item.equip_data);
						item.has_select = false;
						if (item.effect_select != null )
						{
							item.effect_select.gameObject.SetActive(false);
						}
						item.minus_btn.gameObject.SetActive(false);
						item.grid_award.IconClick 		= OnCheckSelect;
					}
				}
			}
			
			item.Refresh();
			
			RefreshNumAddGold();
		}
		
		/// <summary>
		/// Holding the icon adds one unit after about 1 s and then one every 0.3 s. Releasing it
		/// cancels both timers and resets the accumulator. The shared timing fields are overwritten
		/// on each press, so OnMinusPress and this handler must not run at the same time.
		/// </summary>
		void OnIconPress (GameObject go, bool b)
		{
			if (b)
			{
				is_icon = true;
				need_press_time_first = 1f;//长摁第一次间隔 s
				
				need_press_time_second = 0.3f;//长摁第二次之后的间隔 s
				
				minus_num = 1;//一次减的个数
				
				now_onPress = go;
				
				InvokeRepeating("PressTime", 0.001f, 0.01f);
			}
			else 
			{
				CancelInvoke("PressTime");
				CancelInvoke("PressTime2");
				on_press_time = 0.001f;
			}
		}
		
		/// <summary>
		/// Holding minus removes five units after about 5 s, then five more every 2 s, until
		/// released.
		/// </summary>
		void OnMinusPress (GameObject go, bool b)
		{
			if (b)
			{
				is_icon = false;
				need_press_time_first = 5f;//长摁第一次间隔 s
				
				need_press_time_second = 2f;//长摁第二次之后的间隔 s
				
				minus_num = 5;//一次减的个数
				
				now_onPress = go;
				
				InvokeRepeating("PressTime", 0.001f, 0.01f);
			}
			else 
			{
				CancelInvoke("PressTime");
				CancelInvoke("PressTime2");
				on_press_time = 0.001f;
			}
		}
		
		
		/// <summary>
		/// Ticks every 0.01 s from the press handlers. With the icon threshold of 1 s, it fires
		/// after roughly 100 ticks. It then stops itself, applies minus_num actions once, and
		/// starts PressTime2 at need_press_time_second intervals.
		/// </summary>
		void PressTime ()
		{
			on_press_time += 0.01f;
			if( on_press_time >= need_press_time_first)//长摁，并且长摁的时间>need_press_time
			{
				CancelInvoke("PressTime");
				
				for(int i = 0; i < minus_num; i++)
				{
					if (!is_icon)
					{
						OnMinusClick(now_onPress);
					}
					else
					{
						OnCheckSelect(now_onPress);
					}
				}

				// The IsInvoking guard keeps a second repeating PressTime2 from being stacked on
				// top of one that is already running.
				if (!IsInvoking("PressTime2"))
				{
					InvokeRepeating("PressTime2", need_press_time_second, need_press_time_second);
				}
			}
		}
		
		/// <summary>
		/// Repeats minus_num clicks on now_onPress. It stops only when released, or when
		/// OnCheckSelect or innerCheckSelect cancels it on a limit or a popup.
		/// </summary>
		void PressTime2 ()
		{
			for(int i = 0; i < minus_num; i++)
			{
				if (!is_icon)
				{
					OnMinusClick(now_onPress);
				}
				else
				{
					OnCheckSelect(now_onPress);
				}
			}
			
		}
		
		/// <summary>
		/// Refine value the cell's material would add. Props return RefineMaterialValue, while
		/// equipment and unresolved cells return 0.
		/// </summary>
		int OnCheckNewRefineValue (GameObject go)
		{
			EquipRefineMaterialItem item = go.GetComponentInParent<EquipRefineMaterialItem>();
			
			if (item != null)
			{
				if (item.prop_data != null)
				{
					return item.prop_data.RefineMaterialValue;
				}
				else if (item.equip_data != null)
				{
					// 装备没有强化度 加的值需要在服务器算出来
					return 0;
				}
			}
			return 0;
		}
		
		/// <summary>
		/// Gate for adding one unit of a material. It stops, and cancels any hold timers, when a
		/// prop's whole stack is already selected, when an equipment item is already selected, or
		/// when the panel reports the refine value has no room. Otherwise the current prop value
		/// plus this cell's value goes to CheckManualAddState. A rejection shows a notice, and an
		/// acceptance continues into innerCheckSelect.
		/// </summary>
		void OnCheckSelect (GameObject go)
		{
			if (go != null)
			{
				EquipRefineMaterialItem item = go.GetComponentInParent<EquipRefineMaterialItem>();
				
				if (item == null)
				{
					return;
				}
				
				if (item.prop_data != null && select_material_prop_is.ContainsKey(item.prop_data)
				    && select_material_prop_is[item.prop_data] == item.prop_data.Info.overlap)
				{
					CancelInvoke("PressTime");
					CancelInvoke("PressTime2");
					return;
				}
				
				if (item.equip_data != null && select_material_equip_is.ContainsKey(item.equip_data)
				    && select_material_equip_is[item.equip_data] > 0)
				{
					CancelInvoke("PressTime");
					CancelInvoke("PressTime2");
					return;
				}
			}
			
			if (!refine_panel.CheckCurrentRefineValueExceedStatus())
			{
				CancelInvoke("PressTime");
				CancelInvoke("PressTime2");
				return;
			}
			//加当前已有的值
			int cur_value = GetRefineValue();
			
			int new_value = OnCheckNewRefineValue(go) + cur_value;
			
			bool is_enough = false;
			bool is_can_auto = true;
			// CheckManualAddState fills both flags through ref. is_can_auto is passed on as
			// innerCheckSelect's is_enough argument, which decides whether a generic refine
			// confirmation popup appears first.
			refine_panel.CheckManualAddState(cur_value, new_value, ref is_enough, ref is_can_auto);
			
			if (is_enough)
			{
				innerCheckSelect(go, EQUIP_SELECT_CHECK_LEVEL_CHECK, is_can_auto);
			}
			else
			{
				CancelInvoke("PressTime");
				CancelInvoke("PressTime2");
				UIManager.Instance.Notice(StringTable.getValue ("D_EQUIP_JLTIPS008"), null);
			}
		}
		
		/// <summary>
		/// Decides between a confirmation popup and an immediate OnIconClick. Each popup records
		/// the cell in m_cur_check and stops the hold timers, so a held press never queues up
		/// confirmations.
		/// </summary>
		void innerCheckSelect(GameObject go, int check_level, bool is_enough)
		{
			if (go != null)
			{
				EquipRefineMaterialItem item = go.GetComponentInParent<EquipRefineMaterialItem>();
				
				if (item == null)
				{
					return;
				}
				
				// Both format slots receive the same label, which is the holy or normal refine
				// text depending on the panel adapter.
				if (is_enough)
				{
					List<PopupWindowPanel.BtnSetup> btns_Confirm = new List<PopupWindowPanel.BtnSetup>();
					btns_Confirm.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnSelectConfirmButtonClick, true));
					btns_Confirm.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnSelectCancelButtonClick, true));
					
					UIManager.Instance.PopupWindow(string.Empty, string.Format(Text.equip_refine_value_progress_desc_6, (refine_panel._adapter.IsHoly ? Text.holy_refine : Text.refine_label), (refine_panel._adapter.IsHoly ? Text.holy_refine : Text.refine_label)), btns_Confirm, true, OnSelectCancelButtonClick);
					m_cur_check = go;
					CancelInvoke("PressTime");
					CancelInvoke("PressTime2");
					return;
				}
				
				if (check_level > 0 && item.equip_data != null)
				{
					EquipItemAdapter equip = item.equip_data;
					
					if (equip == null)
					{
						return;
					}
					List<PopupWindowPanel.BtnSetup> btns_Confirm = new List<PopupWindowPanel.BtnSetup>();
					btns_Confirm.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnSelectConfirmButtonClick, true));
					btns_Confirm.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnSelectCancelButtonClick, true));
					
					string showReasonStr = string.Empty;
					int showResult = 0;
					
					// 固化值
					if (showResult == 0 && check_level >= EQUIP_SELECT_CHECK_LEVEL_CHECK)
					{
						// In normal mode, solid level, quality above 2 and refine level above 0
						// each append a reason, and the combined list goes into one confirm
						// template. When nothing applies, showResult stays 0 and the template is
						// discarded.
						if (!refine_panel._adapter.IsHoly)
						{
							if (equip.Info.solid_level > 0)
							{
								showReasonStr += string.Format(Text.equip_refine_material_confirm_reason_0, equip.Info.solid_level);
								showResult = 1;
							}
							
							if (equip.Record.quality > 2)
							{
								showReasonStr += string.Format(Text.equip_refine_material_confirm_reason_1, equip.QualityString);
								showResult = 1;
							}
							
							if (equip.Info.refine_level > 0)
							{
								showReasonStr += string.Format(Text.equip_refine_material_confirm_reason_2, equip.Info.refine_level);
								showResult = 1;
							}
							
							showReasonStr = string.Format(Text.equip_refine_material_confirm, showReasonStr);
						}
						else
						{
							// In holy mode each matching condition replaces the message, and index
							// counts the matches. With two or more, one combined message is used
							// instead. For example, quality 3 together with solid level 2 gives
							// index 2 and the combined text.
							int index = 0;
							
							if (equip.Record.quality >= 3)
							{
								showReasonStr = string.Format(StringTable.getValue("D_EQUIP_SWGZTIPS02"), Text.melt_select_tab[equip.Record.quality]);
								showResult = 1;
								++index;
							}
							
							if (equip.Record.quality == (int)proto.TemperState.TEMPER_SILVER && refine_panel._adapter.GetHolyScore() == table.HolyConfig.holy_temper_4)
							{
								showReasonStr = StringTable.getValue("D_EQUIP_SWGZTIPS03");
								showResult = 1;
								++index;
							}
							
							if (equip.Info.solid_level > 0)
							{
								showReasonStr = string.Format(StringTable.getValue("D_EQUIP_SWGZTIPS05"), equip.Info.solid_level);
								showResult = 1;
								++index;
							}

							if (index >= 2)
							{
								showReasonStr = StringTable.getValue("D_EQUIP_SWGZTIPS06");
								showResult = 1;
							}
						}
					}
					
					if (showResult != 0)
					{
						UIManager.Instance.PopupWindow(string.Empty, showReasonStr, btns_Confirm, true, OnSelectCancelButtonClick);
						m_cur_check = go;
						CancelInvoke("PressTime");
						CancelInvoke("PressTime2");
						return;
					}
					
					OnIconClick(go);
				}
				
				// A prop that already has a unit selected skips the popup, so only the first unit
				// of a high-quality fragment asks for confirmation.
				if (check_level > 0 && item.prop_data != null)
				{
					PropItemAdapter prop = item.prop_data;
					
					if (prop == null)
					{
						return;
					}
					
					if (select_material_prop_is.ContainsKey(prop)
					    && select_material_prop_is[prop] > 0)
					{
						OnIconClick(go);
						return;
					}
					
					List<PopupWindowPanel.BtnSetup> btns_Confirm = new List<PopupWindowPanel.BtnSetup>();
					btns_Confirm.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnSelectConfirmButtonClick, true));
					btns_Confirm.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnSelectCancelButtonClick, true));
					
					string showReasonStr = string.Empty;
					int showResult = 0;
					
					if (showResult == 0 && check_level >= EQUIP_SELECT_CHECK_LEVEL_CHECK)
					{
						if (refine_panel._adapter.IsHoly)
						{
							// A prop triggers a warning only when it is a fragment of quality
							// above 2. The holy and normal modes differ only in the text used.
							if (prop.Record.quality > 2 && prop.IsRefineFrag)//精魄
							{
								showReasonStr = string.Format(Text.equip_refine_material_confirm_reason_4, Text.quality_string[prop.Record.quality]);
								showResult = 1;
							}
						}
						else
						{
							if (prop.Record.quality > 2 && prop.IsRefineFrag)//精魄
							{
								showReasonStr = string.Format(Text.equip_refine_material_confirm_reason_3, Text.quality_string[prop.Record.quality]);
								showResult = 1;
							}
						}
					}
					
					if (showResult != 0)
					{
						UIManager.Instance.PopupWindow(string.Empty, showReasonStr, btns_Confirm, true, OnSelectCancelButtonClick);
						m_cur_check = go;
						CancelInvoke("PressTime");
						CancelInvoke("PressTime2");
						return;
					}
					OnIconClick(go);
				}
			}
		}
		
		/// <summary>
		/// Applies the pending selection for the popup's cell, bypassing all further checks.
		/// </summary>
		public void OnSelectConfirmButtonClick(GameObject go)
		{
			OnIconClick(m_cur_check);
		}
		
		public void OnSelectCancelButtonClick(GameObject go)
		{
			UIManager.Instance.ClosePopupWindow();
		}
		
		/// <summary>
		/// Total units selected across props and equipment. RefreshNumAddGold shows it as the
		/// material count.
		/// </summary>
		public int GetAddNum ()
		{
			int num = 0;
			foreach (var prop in select_material_prop_is)
			{
				num += prop.Value;
			}
			
			foreach (var equip in select_material_equip_is)
			{
				num += equip.Value;
			}
			return num;
		}
		
		/// <summary>
		/// Sums count times RefineMaterialValue over selected props only. Selected equipment adds
		/// nothing here. For example, 3 units worth 20 plus 2 units worth 50 gives 160.
		/// </summary>
		public int GetRefineValue()
		{
			int cur_value = 0;
			
			foreach (var prop in select_material_prop_is)
			{
				cur_value += prop.Value * prop.Key.RefineMaterialValue;
			}
			
			return cur_value;
		}
		
		/// <summary>
		/// The panel computes the total refine value and the gold it costs. The label is tinted
		/// with one colour tag when the player's gold is below the cost and another otherwise. The
		/// material count and slider are then refreshed.
		/// </summary>
		void RefreshNumAddGold ()
		{
			int total_refine_value = refine_panel.CalculateMaterialsCanAddRefineValue();
			
			int need_gold = refine_panel.CalculateMaterialsRefineGold (total_refine_value);
			if (UserManager.Instance.DynamicInfo.gold < need_gold)
			{
				refine_panel.script_gold_need.text = "[d50c0c]" + UICommon.FormatClipValueString(need_gold) + "[-]";
			}
			else
			{
				refine_panel.script_gold_need.text = "[803615]" + UICommon.FormatClipValueString(need_gold) + "[-]";
			}
			
			refine_panel.script_material_num.text = string.Format(Text.equip_refine_material_num, GetAddNum());
			
			refine_panel.RefreshSliderValue();
		}
	}
	
	/// <summary>
	/// One cell in a row. It holds either a prop or an equipment item, or nothing for a
	/// placeholder. Its selection state is read from the owning EquipRefineList's dictionaries.
	/// </summary>
	public class EquipRefineMaterialItem : GridTypeBase
	{
		public EquipRefineList equip_refine_list;
		[HideInInspector]
		public GridAward grid_award_temp;
		public EffectPoint material_select_effect_temp;
		public Transform award_hoder;
		public GameObject minus_btn;
		public UILabel material_name;
		public GameObject frag;
		public UILabel solid_num;
		public UILabel Refine_num;
		public UILabel has_num;
		[HideInInspector]
		public GridAward grid_award;
		[HideInInspector]
		public bool has_select = false;
		
		[HideInInspector]
		public int select_num = 0;
		
		//是否显示灰色点号的格子
		[HideInInspector]
		public bool is_none = false;
		
		[HideInInspector]
		public GameObject effect_select;

		/// <summary>
		/// Write-only properties that attach the handlers to the minus button's UIEventListener,
		/// replacing any earlier ones.
		/// </summary>
		public UIEventListener.VoidDelegate MinusOnClick 
		{
			set
			{
				UIEventListener.Get(minus_btn).onClick = value;
			}
		}
		
		public UIEventListener.BoolDelegate MinusOnPress 
		{
			set
			{
				UIEventListener.Get(minus_btn).onPress = value;
			}
		}
		
		/// <summary>
		/// GridData holds one object, so these casts return that object under whichever type
		/// matches, or null.
		/// </summary>
		public PropItemAdapter prop_data
		{
			get
			{
				return GridData as PropItemAdapter;
			}
		}
		
		public EquipItemAdapter equip_data
		{
			get
			{
				return GridData as EquipItemAdapter;
			}
		}
		
		/// <summary>
		/// Prefers the prop and falls back to the equipment. A non-adapter argument leaves GridData
		/// unchanged. The cell is hidden before Refresh, and Refresh re-shows it only when there is
		/// something to draw.
		/// </summary>
		public override bool BindData (object grid_data)
		{
			EquipRefineMaterialAdapter tempAdapter = grid_data as EquipRefineMaterialAdapter;
			if (tempAdapter != null)
			{
				GridData = tempAdapter.prop_data;
				if (GridData == null)
				{
					GridData = tempAdapter.equip_data;
				}
				
				is_none = tempAdapter.is_none;
			}
			gameObject.SetActive(false);
			Refresh();
			return true;
		}
		
		public void GetGridAward ()
		{
			if (grid_award == null)
			{
				grid_award = UICommon.InstantiatePrefabToHolder(grid_award_temp.gameObject, award_hoder, 1, 0, 0).GetComponent<GridAward>();
			}
		}
		
		/// <summary>
		/// Rebuilds the whole cell view from the data and the list's dictionaries. Props show a
		/// count (the selected amount, or the stack size) and a fragment marker. Equipment shows
		/// its solid and refine levels, with a score passed to the award for holy display.
		/// Placeholders stay visible with the award area hidden.
		/// </summary>
		public void Refresh ()
		{
			GetGridAward ();
			if (prop_data != null)
			{
				// Selection comes from the list's dictionaries rather than from a local flag, so
				// cells rebound while scrolling show the correct state.
				has_select = equip_refine_list.select_material_prop_is.ContainsKey(prop_data);
				if (has_select)
				{
					select_num = equip_refine_list.select_material_prop_is[prop_data];
				}
			}
			else
			if (equip_data != null)
			{
				has_select = equip_refine_list.select_material_equip_is.ContainsKey(equip_data);
				if (has_select)
				{
					select_num = equip_refine_list.select_material_equip_is[equip_data];
				}
			}
			
			frag.gameObject.SetActive(false);

			if (!is_none)
			{
				award_hoder.gameObject.SetActive(true);
				
				if (grid_award == null)
				{
					gameObject.SetActive(false);
					return ;
				}
				
				if (prop_data != null)
				{
					gameObject.SetActive(true);
					solid_num.gameObject.SetActive(false);
					Refine_num.gameObject.SetActive(false);
					has_num.gameObject.SetActive(true);
					
					frag.gameObject.SetActive(prop_data.IsRefineFrag);
					
					grid_award.BindData(new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_PROP_ITEM, prop_data.Record.id, prop_data.Info.overlap));
					grid_award.lb_count_new.gameObject.SetActive(false);
					grid_award.lb_count_.gameObject.SetActive(false);
					grid_award.sp_fragment_.gameObject.SetActive(false);
					
					if (has_select)
					{
						has_num.text = select_num.ToString();
					}
					else 
					{
						has_num.text = prop_data.Info.overlap.ToString();
					}
					grid_award.SetAwardName(material_name);
				}
				else 
				if (equip_data != null)
				{
					gameObject.SetActive(true);
					solid_num.gameObject.SetActive(equip_data.Info.solid_level > 0);
					Refine_num.gameObject.SetActive(equip_data.Info.refine_level > 0);
					has_num.gameObject.SetActive(false);

					// 圣痕显示评分
					grid_award.BindData(new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_EQUIP_ITEM, equip_data.Record.id, 1, equip_data.GetHolyScore()));
					grid_award.lb_count_.gameObject.SetActive(false);
					grid_award.sp_fragment_.gameObject.SetActive(false);
					
					solid_num.text = equip_data.Info.solid_level.ToString();
					Refine_num.text = equip_data.Info.refine_level.ToString();

					grid_award.SetAwardName(material_name);
				}
				
				// The minus button and the selection effect follow has_select. The effect is
				// created lazily, once per cell, and reused afterwards.
				minus_btn.gameObject.SetActive(has_select);
				
				if (has_select)
				{
					if (effect_select == null )
					{
						effect_select = UICommon.InstantiatePrefabToHolder(material_select_effect_temp.gameObject, award_hoder, 1, 0, 0);
						effect_select.gameObject.transform.localPosition = new Vector3(0,4,0);
					}
					effect_select.SetActive(true);
				}
				else if (effect_select != null )
				{
					effect_select.SetActive(false);
				}
			}
			else 
			{
				gameObject.SetActive(true);
				award_hoder.gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Row-building record for ShowMaterialList. When both data fields are null it is treated as a
	/// placeholder for padding and sorting.
	/// </summary>
	public class EquipRefineMaterialAdapter
	{
		
		public PropItemAdapter prop_data;
		
		public EquipItemAdapter equip_data;
		
		//强化节点特效
		public EffectPoint material_select_effect_temp;
		
		//是否显示灰色点号的格子
		public bool is_none = false;
	}
	
	/// <summary>
	/// One scroll-view row of up to four cells. The items list must hold at least as many cells as
	/// the bound data list.
	/// </summary>
	public class EquipRefineMaterialItemRoot : GridTypeBase
	{
		public GridAward grid_award_temp;
		
		public List<EquipRefineMaterialItem> items;
		
		public List<EquipRefineMaterialAdapter> Data
		{
			get
			{
				return GridData as List<EquipRefineMaterialAdapter>;
			}
		}
		
		public override UIWidget ElementBG
		{
			get
			{
				return GetComponent<UIWidget>();
			}
		}
		
		public override bool BindData (object grid_data)
		{
			GridData = grid_data as List<EquipRefineMaterialAdapter>;
			
			if (GridData == null )
			{
				GridData = grid_data as EquipItemAdapter;
			}
			gameObject.SetActive(false);
			RefreshData();
			return true;
		}
			
		/// <summary>
		/// Binds each adapter to the cell at the same index. Cells beyond Data.Count keep whatever
		/// they were bound to before.
		/// </summary>
		public void RefreshData ()
		{
			gameObject.SetActive(true);
			for (int i = 0; i < Data.Count; i ++)
			{
				items[i].BindData(Data[i]);
			}
		}
	}
	
	/// <summary>
	/// Standalone comparable that ranks a material by its value. CompareTo orders ascending by
	/// GetSortRefineValue, and a null other sorts after this instance.
	/// </summary>
	class RefineItem : IComparable<RefineItem>
	{
		public EquipItemAdapter equip_;

		public PropItemAdapter prop_;

		public bool is_equip_;

		public bool is_frag;

		public int overlap_;
		
		public int CompareTo(RefineItem other)
	    {
			if (this == other)
			{
				return 0;
			}

			if (other == null)
			{
				return -1;
			}

	        return GetSortRefineValue().CompareTo(other.GetSortRefineValue());
	    }

		/// <summary>
		/// Equipment scores a flat 100000000. A prop with a positive overlap scores
		/// RefineMaterialValue times overlap, plus 10000000 if it is a fragment. For example, a
		/// fragment worth 50 with overlap 3 scores 10000150.
		/// </summary>
		public int GetSortRefineValue()
		{
			int num = 0;
			if (is_equip_ && equip_ != null)
			{
				num += 100000000;
			}
			if (!is_equip_ && prop_ != null && overlap_ > 0)
			{
				if (is_frag)
				{
					num += 10000000;
				}
				num += prop_.RefineMaterialValue * overlap_;
			}
			return num;
		}
	}
}
