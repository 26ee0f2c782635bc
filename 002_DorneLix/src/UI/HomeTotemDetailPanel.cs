/*
 * Lists every level of one totem configuration and marks the building's current level. Both Open
 * overloads store the config id and level, then call RefreshData. RefreshData reads table records
 * for levels 1, 2, 3 and so on until a lookup returns null, and hands them to the scroll view
 * sorted by level.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Adam;
using DorneLix.TableMetaInfo;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
	public class HomeTotemDetailPanel : Panel
	{
		public ContainerScrollView containerScrollView;
		public GameObject slotItem;

		TotemBuilding totemBuilding;
		int buliding_config_id;
		int building_level;

		protected override void OnEventSetup()
		{
			containerScrollView.Init(slotItem);
			// Rows are ordered by ascending level.
			containerScrollView.InfiniteElemenetSortFunc = SortItem;
			containerScrollView.SetInfiniteMode();
		}

		int SortItem(object left, object right)
		{
			HomeTotemDetailAdapter a = left as HomeTotemDetailAdapter;
			HomeTotemDetailAdapter b = right as HomeTotemDetailAdapter;

			return a.homeConfigTotemRecord.level.CompareTo(b.homeConfigTotemRecord.level);
		}
		
		public void Open(TotemBuilding building)
		{
			totemBuilding = building;
			// Without a building or proxy there is nothing to look up, so the panel closes.
			if (totemBuilding == null || totemBuilding.totemProxy == null) {
				Show = false;
				return;
			}

			buliding_config_id = totemBuilding.totemProxy.BuildConfigId;
			building_level = totemBuilding.totemProxy.BuildLevel;

			Show = true;
			RefreshData();
		}

		public void Open(int configId, int building_level)
		{
			Show = true;

			this.buliding_config_id = configId;
			this.building_level = building_level;

			RefreshData();
		}

		private void RefreshData()
		{
			containerScrollView.HideAll();
			List<object> itemList = new List<object>();
			
			// Levels must be contiguous from 1: records for 1, 2 and 4 show only 1 and 2, and a
			// missing level 1 gives an empty list.
			int level = 1;
			HomeConfigTotemRecord record = TableManager.Instance.home_config_totem_.GetRecord(HomeConfigTotemMeta.get_map_key(buliding_config_id, level));
			while (record != null)
			{
				HomeTotemDetailAdapter homeTotemDetailAdapter = new HomeTotemDetailAdapter();
				// Exactly the row equal to building_level is marked; a level beyond the table
				// marks none.
				homeTotemDetailAdapter.myLevel = (level == building_level);
				homeTotemDetailAdapter.homeConfigTotemRecord = record;
				
				itemList.Add(homeTotemDetailAdapter);
			
				level++;
				record = TableManager.Instance.home_config_totem_.GetRecord(HomeConfigTotemMeta.get_map_key(buliding_config_id, level));
			}
			containerScrollView.SetDataList(itemList);
		}
	}
}
