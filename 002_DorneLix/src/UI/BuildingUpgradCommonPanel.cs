/*
 * Lists one upgrade row per building proxy in a scroll view under a fixed localized title. Open
 * empties the scroll view, shows the panel, creates and fills a row per proxy in list order, then
 * repositions the rows.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
	public class BuildingUpgradCommonPanel : Panel
	{
        public UILabel title;
        public ContainerScrollView container_scroll_view;

        public GameObject item_grid;
		public GameObject common_building_upgrade_item;
		
		protected override void OnLoadRes()
		{
            title.text = Table.StringTable.getValue("D_HOME_UPGRAD_05");
		}
		
		protected override void OnEventSetup()
		{
            container_scroll_view.Init(common_building_upgrade_item, 1f, 0.0f, 0.0f);
		}
		
		public void Open(List<HomeBuildingProxy> data_list)
		{
			// 刷新之前先清理之前等级的数据
			container_scroll_view.ClearAll();
			
			Show = true;
			for (int i = 0; i < data_list.Count; i++)
			{
				// The element key is the list index; a null element is skipped, leaving that proxy
				// without a row.
				CommonBuildingUpgradItem p = container_scroll_view.NewElement<CommonBuildingUpgradItem>(i.ToString());
				if (p != null)
				{
					// GameObject names are '5' plus the zero-padded index, e.g. index 7 becomes
					// '5007'.
					p.name = string.Format("5{0:D3}", i);
					p.RefreshData(data_list [i]);
					p.gameObject.SetActive(true); 
				}
			}
			
			container_scroll_view.Reposition(true, true);
		}
		
		protected override void OnDestroy()
		{
		}
		
		/// <summary>
		/// 以前在用的 暂时备用
		/// </summary>
		/// <param name="proxy"></param>
		private void CreateBuildingUpgradDataItem(HomeBuildingProxy proxy)
		{
			if (proxy == null)
			{
				return;
			}
			
			CommonBuildingUpgradItem building_upgrad_item_script = UICommon.InstantiatePrefabToHolder(common_building_upgrade_item, item_grid.transform).GetComponent<CommonBuildingUpgradItem>();
			if (building_upgrad_item_script != null)
			{
				building_upgrad_item_script.RefreshData(proxy);
				building_upgrad_item_script.gameObject.SetActive(true);
			}
		}
	}
}
