/*
 * Item cell that holds both a prop subgrid and an equipment subgrid and shows one at a time.
 * SetupPrefabGameObject must run first, since IconClick, BindData and Refresh use the two child
 * grids it creates from templates under the holder transforms. BindData chooses the child by
 * adapter type, records the choice in IsEquip, forwards LoadIconSync and binds the child. Refresh
 * then activates only that child.
 */
using UnityEngine;

using DorneLix.ClientServerCommon;


namespace DorneLix.UI
{
	/*
	 * 物品格子，可以同时显示道具和装备格子, 但是要注意自动布局问题
	 */
	public class GridItem : GridTypeBase
	{
		public Transform script_holder_prop;
		public Transform script_holder_equip;
		public GridPropSquare script_grid_item_prop;
		public GridEquipSquare script_grid_item_equip;
		
		public UIEventListener.VoidDelegate IconClick
		{
			set 
			{
				script_grid_item_prop.IconClick = value;
				script_grid_item_equip.IconClick = value;
			}
		}
		
		public bool IsEquip
		{
			get;
			set;
		}

		/// <summary>
		/// Only the prop child receives the flag; for equipment it is ignored.
		/// </summary>
		public bool DisplayNewFlag
		{
			set { if (!IsEquip) { script_grid_item_prop.DisplayNewFlag = value; } }
		}

		// 真正实例化Prefab的地方
		public void SetupPrefabGameObject(GameObject template_grid_item_prop, GameObject template_grid_item_equip)
		{
			script_grid_item_prop = UICommon.InstantiatePrefabGameObjectComponent<GridPropSquare>(template_grid_item_prop, script_holder_prop, 1, 0, 0);
			script_grid_item_equip = UICommon.InstantiatePrefabGameObjectComponent<GridEquipSquare>(template_grid_item_equip, script_holder_equip, 1, 0, 0);
		}
		//---------------------------------------------
		
		public override bool Valid
		{
			get
			{
				// True when either child holds valid data, whichever one IsEquip selects.
				return GridData != null && ((script_grid_item_prop != null && script_grid_item_prop.PropItemData != null && script_grid_item_prop.PropItemData.Valid) ||
				                            (script_grid_item_equip != null && script_grid_item_equip.EquipItemData != null && script_grid_item_equip.EquipItemData.Valid));
			}
		}

		public bool LoadIconSync = true;
		/// <summary>
		/// Any other data type returns false. GridData is still stored and IsEquip is left as it
		/// was.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			this.GridData = grid_data;

			if (grid_data is PropItemAdapter)
			{
				IsEquip = false;
				script_grid_item_prop.LoadIconSync = LoadIconSync;
				if (script_grid_item_prop.BindData(grid_data))
				{
					if (script_grid_item_prop.Valid)
					{
						Refresh();
						return true;
					}
				}
			}
			else if (grid_data is EquipItemAdapter)
			{
				IsEquip = true;
				script_grid_item_equip.LoadIconSync = LoadIconSync;
				if (script_grid_item_equip.BindData(grid_data))
				{
					if (script_grid_item_equip.Valid)
					{
						Refresh();
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The cast follows IsEquip, which is set only during a matched BindData, so read this
		/// after a successful bind.
		/// </summary>
		public uint GridIndex
		{
			get
			{
				return IsEquip ? (this.GridData as EquipItemAdapter).Info.grid_index :
					(this.GridData as PropItemAdapter).Info.grid_index;
			}
		}

		/// <summary>
		/// Hides the other child so a reused cell never shows prop and equipment together.
		/// </summary>
		void Refresh()
		{
			if (Valid)
			{
				this.script_grid_item_equip.gameObject.SetActive(IsEquip);
				this.script_grid_item_prop.gameObject.SetActive(!IsEquip);
				this.gameObject.SetActive(true);
			}
		}
	}
}
