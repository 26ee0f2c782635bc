/*
 * Lists props the player can use on a home building, inside an infinite scroll view. Open records
 * the filter type, parameter id and building index, then UpdateData rebuilds the list. If no props
 * match, it shows a notice and hides the panel. Clicking a slot's use button opens a quantity
 * picker. Its confirmation either uses the item directly or sends a building operation, depending
 * on the stored type. Prop changes reported by propNotifyer rebuild the list.
 */
using System.Collections.Generic;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class HomeUsePropPanel : Panel
	{
		public UnityEngine.GameObject slot_item;
		public UnityEngine.Transform arrow;
		public ContainerScrollView script_list_scroll_view;
		HomePropFilter.HomePropFilterType type;
		UnityEngine.GameObject template_grid_item_prop;

		int building_index;
		int param_id;

		protected override void OnLoadRes ()
		{
			AddLoadRes ("Prefabs_UI/Common/new_grid_prop_square", ResourceManager.AssetType.UI);
		}
		
		protected override void OnEventSetup ()
		{
			// This path must match the one queued in OnLoadRes, because this reads the resource
			// loaded there.
			template_grid_item_prop = GetLoadRes("Prefabs_UI/Common/new_grid_prop_square") as UnityEngine.GameObject;

			script_list_scroll_view.Init (slot_item,1);
			script_list_scroll_view.SetCanScrollFlag(arrow);
			// Each new scroll element is set up by InfiniteElementNewCallbackProp, which needs
			// template_grid_item_prop to be assigned first.
			script_list_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackProp;
			script_list_scroll_view.SetInfiniteMode ();
			UIManager.Instance.propNotifyer.Register(this, reloadItemList);
		}
		
		/// <summary>
		/// 打开功能面板：1、需要道具集市建筑层级. 2、需要道具ID，建筑类型
		/// </summary>
		public void Open(HomePropFilter.HomePropFilterType type,int param_id = -1, int building_index= -1)
		{
			this.type = type;
			this.param_id = param_id;
			this.building_index = building_index;
			UpdateData();
		}

		void UpdateData()
		{
			script_list_scroll_view.HideAll ();

			var list = new List<object>();
			HomePropFilter filter = new HomePropFilter();
			filter.FilterType = type;

			// For Resourse, a prop that passes the filter is kept only if one of its use_gen_param
			// ids equals param_id. It is added once even if several ids match.
			if(type == HomePropFilter.HomePropFilterType.Resourse)
			{
				foreach (DorneLix.PropItemAdapter item in ItemManager.Instance.Props.Values)
				{
					if(filter.IsFilterOut(item))
						continue;

					List<table.PropItemStruct.Use_gen_param> param = item.Record.use_gen_param;

					for(int i = 0; i < param.Count; i ++)
					{
						if(param_id == param[i].id)
						{
							list.Add(item);
							break;
						}
					}
				}	
			}
			else if(type == HomePropFilter.HomePropFilterType.SpeedUp)
			{
				foreach (DorneLix.PropItemAdapter item in ItemManager.Instance.Props.Values)
				{
					if(filter.IsFilterOut(item))
						continue;

					list.Add(item);
				}	
			}

			// The list scrolls from index 0. An empty result hides the panel, and Resourse and
			// SpeedUp each get their own notice text.
			if(list.Count > 0)
			{
				Show = true;
				script_list_scroll_view.SetDataList(list,0);
			}
			else
			{
				if(type == HomePropFilter.HomePropFilterType.Resourse)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_HOME_NO_RESOURSE_ITEM"));
				}
				else if(type == HomePropFilter.HomePropFilterType.SpeedUp)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_HOME_NO_SPEEDUP_ITEM"));
				}
				Show = false;
			}
		}

		public void reloadItemList()
		{
			UpdateData ();
		}

		public void InfiniteElementNewCallbackProp(ContainerElementTypeBase element)
		{
			var slot = (SlotItem)element;
			// Every slot gets a GridPropSquare instance from the loaded template, shows its use
			// button, and routes clicks to OnItemOperButtonClick.
			GridPropSquare script = slot.SetupPrefabGameObject(template_grid_item_prop).GetComponent<GridPropSquare>();
			
			slot.SetUseBtnShow();

			slot.BtnClick = OnItemOperButtonClick;
		}

		public void OnItemOperButtonClick (UnityEngine.GameObject go)
		{
		    SlotItem slot_item = go.GetComponentInParent<SlotItem>();
		    int itemID = 0;
			int itemHave = 0;
		    if (slot_item != null)
		    {
				PropItemAdapter propItem =  slot_item.PropAdapter;
				itemID = propItem.Info.prop_item_id;
				itemHave = ItemManager.Instance.GetPropItemCountByID(propItem.Info.prop_item_id);
				// The item id goes to SelectNumPanel along with the owned count.
				// OnBatchOperConfirm casts its data back to int as that id.
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SelectNumPanel>((p) => {
					((SelectNumPanel)p).Open(OnBatchOperConfirm, itemID, 1, itemHave, -1);
				}));
		    }
		}
		
		public void OnBatchOperConfirm (int select_num, object data)
		{
			int id = (int)data;
			List<uint> idList = new List<uint>();
			idList.Add ((uint)id);

			// Resourse uses the chosen count of the item directly. SpeedUp sends a use-prop
			// operation on building_index with the parameters item id, count and param_id, in that
			// order.
			if (type == HomePropFilter.HomePropFilterType.Resourse) {
				ItemManager.Send_MSG_CS_PropItemOperByID (proto.PropItemOperType.PropItemOper_Use, idList,(uint)select_num, null);
			} else if (type == HomePropFilter.HomePropFilterType.SpeedUp) {
				List<int> paramList = new List<int>();
				paramList.Add(id);
				paramList.Add(select_num);
				paramList.Add(param_id);
				HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(building_index,proto.HomeBuildingOperType.HomeBuildingOper_Use_Prop,paramList);
			}

			Show = false;
		}
	}
} // namespace DorneLix.UI
