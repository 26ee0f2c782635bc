/*
 * Shows one bag item as a list row: the item square, a coloured name, a shortened description, and
 * the use, get and unusable markers. A prefab square must be created with SetupPrefabGameObject
 * before Valid can be true. BindData stores a PropItemAdapter and Refresh rebuilds the row from
 * its table record.
 */
using System;
using DorneLix.Table;
using UnityEngine;
using UnityReference;

namespace DorneLix.UI
{
	public class SlotItem : SlotTypeBase
	{
		public override UIWidget ElementBG{get{return script_slot_bg;}}

		public UIEventListener.VoidDelegate BtnClick{set{UIEventListener.Get(btn_use).onClick = value;}}

		/// <summary>
		/// Handler for the get button, which Refresh shows only for type 4 items that cannot be
		/// compounded.
		/// </summary>
		public UIEventListener.VoidDelegate GetClick{set{UIEventListener.Get(btn_get).onClick = value;}}

		public PropItemAdapter PropAdapter{get{return GridData as PropItemAdapter;}}
		
		public UILabel script_name = null;
		public UILabel script_desc = null;
		public Transform script_holder_grid_item;
		public UIWidget script_slot_bg = null;
		public GameObject btn_use;
		public UILabel lb_btn_name;
		public GameObject btn_get;
		public GameObject obj_red_point;
		public GameObject obj_none;

		[HideInInspector]
		public GridPropSquare script_grid_item = null;

		private bool isShowUseBtn = false;
		
		/// <summary>
		/// Once called, the use button shows for every item this slot displays, whatever the record
		/// says.
		/// </summary>
		public void SetUseBtnShow()
		{
			isShowUseBtn = true;
		}
		
		public GridPropSquare SetupPrefabGameObject(GameObject template_grid_item)
		{
			script_grid_item = UICommon.InstantiatePrefabToHolder(template_grid_item, script_holder_grid_item).GetComponent<GridPropSquare>();
			return script_grid_item;
		}

		/// <summary>
		/// Both the data and the instantiated square are required. Without SetupPrefabGameObject,
		/// Refresh does nothing.
		/// </summary>
		public override bool Valid {get{ return GridData!=null && script_grid_item!=null; } }

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			if(PropAdapter!=null)
			{
				Refresh();
				return true;
			}
			return false;
		}

		private void Refresh()
		{
			if(Valid)
			{
				gameObject.SetActive(true);
				script_grid_item.BindData(PropAdapter);

				// Zero-padded so object names sort in sort_id then id order. For example, sort_id
				// 42 and id 1001 give "slot_item000000000042_0000001001".
				gameObject.name = String.Format("slot_item{0:D12}_{1:D10}", PropAdapter.Record.sort_id, PropAdapter.Record.id);
				PropItemAdapter grid_date = GridData as PropItemAdapter;
				
				script_name.text = grid_date.Name;
				UICommon.NewSetLabelColorHasEffect(PropAdapter.Record.quality, script_name);
				script_desc.text = DorneLix.Table.StringTable.getValue(grid_date.Record.desc);
				//物品描述截止
				if (script_desc.text.Length > 27)
				{
					script_desc.text = script_desc.text.Remove(26);
					script_desc.text += "...";
				}
				// The get button is decided first, because both the use button and the none marker
				// below read its activeSelf.
				if (PropAdapter.Record.type == 4 && PropAdapter.CanCompond == false)//碎片
				{
					btn_get.SetActive(true);
				}
				else
				{
					btn_get.SetActive(false);
				}

				//可使用物品,显示使用按钮
				if(isShowUseBtn)
				{
					btn_use.SetActive(true);
				}
				else
				{
					// Without the forced flag, the row is usable only if the record allows use, no
					// get button is shown, and use_gen_type is not 3.
					btn_use.SetActive(PropAdapter.Record.can_use == 1 &&
				    	              btn_get.activeSelf == false && PropAdapter.Record.use_gen_type != 3);
				}

				// A null use_type falls back to the default "use" text. Anything else is looked up
				// in the string table.
				lb_btn_name.text = PropAdapter.Record.use_type == null ? DorneLix.Locale.Text.s_ItemUse : DorneLix.Table.StringTable.getValue(PropAdapter.Record.use_type);

				//显示叉叉
				obj_none.SetActive(PropAdapter.Record.can_use == 0 && btn_get.activeSelf == false);

				// 是否出显示可升级红点
				bool upgradeEnable = (GridData as PropItemAdapter).Record.param3 == 1;
				// The red point follows the record's param3 only: a value of 1 shows it.
				obj_red_point.SetActive(upgradeEnable);
			}
		}
	}
}
