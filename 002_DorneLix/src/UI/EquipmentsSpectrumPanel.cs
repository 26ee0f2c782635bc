/*
 * Runs the equipment preview panel for a draw activity. Open collects the distinct equips the
 * activity's draw packages can award, sorts them, shows only the rarity tabs that have entries and
 * selects the last visible one. FreshData then filters by the selected rarity tab and the
 * equip-type popup and feeds rows of four records to an infinite scroll view. The view builds rows
 * from slot_item and passes each new one to EquipElementCallBack for its award icons. Tab clicks
 * and popup choices both rerun FreshData.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using table;
using System.Text;

namespace DorneLix.UI
{
	/// <summary>
	/// 装备图鉴
	/// </summary>
	public class EquipmentsSpectrumPanel : Panel
    {
        /// <summary>
        /// Set true by Open; rows read it to decide icon alpha, and FreshData uses it for the title
        /// and to decide whether to fill the list.
        /// </summary>
        [HideInInspector]
        public bool IsPreview;
        #region inspector
		public GameObject close_btn;
		public UIToggle[] tabs_prop;
        public Transform popup_list_hoder;
		public UILabel lb_title;
		public ContainerScrollView container_scroll_view;
		public GameObject slot_item;
        public UIGrid tabGrid;
        private GameObject slot_award_;
        private GameObject popup_list_temp;
        private PopupListCenter popup_list;
        #endregion
        #region member
        /// <summary>
        /// Popup value of the equip-type filter; 0 keeps all types, any other value v keeps equips
        /// whose type is v - 1.
        /// </summary>
        private int selectedEquipTypeIndex = 0;
        private ActivityAdapter activityAdapter;
        TabGroup tab_show_list_spectrum = new TabGroup();
        TabGroup tab_show_list_priview = new TabGroup();

        private List<EquipItemRecord> equip_record_list = new List<EquipItemRecord>();
		private List<EquipItemRecord> draw_equip_record_list = new List<EquipItemRecord>();
        #endregion

        public enum SelectItemData : int
        {
            Equip = 0,
            EquipFrag = 1,
            PropAddPropFlag = 2,
        }
        #region override
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", DorneLix.ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/create_popup_list_down", DorneLix.ResourceManager.AssetType.UI);
        }
       

        protected override void OnEventSetup()
        {
            slot_award_ = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            popup_list_temp = GetLoadRes("Prefabs_UI/Common/create_popup_list_down") as GameObject;

			UIEventListener.Get(close_btn).onClick += delegate(GameObject go)
            {
				Show = false;
			};
            container_scroll_view.Init(slot_item, 1f);
            // Each row the view creates passes through EquipElementCallBack, which gives it award
            // icons.
            container_scroll_view.InfiniteElementNewCallbackEvent = EquipElementCallBack;
			container_scroll_view.SetInfiniteMode();
            // The first four tabs are tied to rarities N, R, SR and SSR; FreshTab shows tab i
            // according to whether any equip has rarity i.
            tab_show_list_priview.AddTab(new TabGroup.Tab(tabs_prop[0].gameObject, OnTabClick, (int)eRatity.N));
            tab_show_list_priview.AddTab(new TabGroup.Tab(tabs_prop[1].gameObject, OnTabClick, (int)eRatity.R));
            tab_show_list_priview.AddTab(new TabGroup.Tab(tabs_prop[2].gameObject, OnTabClick, (int)eRatity.SR));
            tab_show_list_priview.AddTab(new TabGroup.Tab(tabs_prop[3].gameObject, OnTabClick, (int)eRatity.SSR));
            ShowPopupList();
        }
        private void ShowPopupList()
        {
            // The popup is instantiated only once; later calls reuse it and only re-run its init.
            if (popup_list == null)
            {
                popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp, popup_list_hoder).GetComponent<PopupListCenter>();
            }
            if (popup_list != null)
            {
                List<string> list_key = new List<string> { StringTable.getValue("D_EQUIP_ALL"), 
                                                        StringTable.getValue("D_EQUIP_1"), 
                                                        StringTable.getValue("D_EQUIP_2"), 
                                                        StringTable.getValue("D_EQUIP_3"), 
                                                        StringTable.getValue("D_EQUIP_4"), 
                                                        StringTable.getValue("D_EQUIP_6") };
                // Values run parallel to the labels and become FreshData's index through refresh,
                // so picking the last entry passes 6 and keeps equips of type 5.
                List<int> list_value = new List<int>() { 0, 1, 2, 3, 4, 6 };

                popup_list.InitPopupList(list_key.Count > 0 ? list_key[0] : string.Empty, this.PanelObj, 0, list_key, list_value);
                popup_list.refresh = FreshData;
            }
        }
        protected override void OnVisible()
        {
        }
        #endregion
        #region public method
		public void Open(int activityId)
		{
            activityAdapter = ActivityManager.Instance.GetActivity((uint)activityId);
            // An unknown activity closes the panel before any list is built.
            if (activityAdapter == null) 
			{
				Show = false;
				return;
			}
            // Preview mode is set before FreshData runs, since FreshData fills the list only in
            // preview mode.
            IsPreview = true;
			Show = true;
			InitData ();
            FreshData();
        }
		#endregion
		#region private method
		private void InitData()
		{
			// Rebuilt on every Open from the current activity.
			this.draw_equip_record_list.Clear();
			if(this.draw_equip_record_list.Count ==0)
			{
				this.AddPkgHero(activityAdapter.DrawConfigRecord.normal_id);
				this.AddPkgHero(activityAdapter.DrawConfigRecord.medium_id);
				this.AddPkgHero(activityAdapter.DrawConfigRecord.high_id);

                // A new_pkg entry below zero means no extra package and is skipped; new_pkg must
                // hold at least two entries.
                if (activityAdapter.DrawConfigRecord.new_pkg[0] >= 0)
                {
                    this.AddPkgHero(activityAdapter.DrawConfigRecord.new_pkg[0]);
                }
                if (activityAdapter.DrawConfigRecord.new_pkg[1] >= 0)
                {
                    this.AddPkgHero(activityAdapter.DrawConfigRecord.new_pkg[1]);
                }
				// Sorting before FreshTab means every filtered view lists equips in sort-key
				// order.
				this.draw_equip_record_list.Sort(SortEquipName);
                FreshTab(this.draw_equip_record_list);
			}
		}
		
		/// <summary>
		/// Walks package entries at index 0, 1, 2 and so on until the table has no record for the
		/// next key, so a package's entries must be numbered without gaps. Hero awards are skipped,
		/// equip awards are added once each, and other award types are ignored.
		/// </summary>
		private void AddPkgHero(int pkgId)
		{
			for(int index = 0;index >=0;index ++)
			{
				DrawPkgRecord pkgRecord = TableManager.Instance.draw_pkg_.GetRecord(DorneLix.TableMetaInfo.DrawPkgMeta.get_map_key(pkgId, index));
				if(pkgRecord == null)
					break;
				if(pkgRecord.award_type == (int)AwardType.AWARD_TYPE_HERO)
                    continue;
				else if(pkgRecord.award_type == (int)AwardType.AWARD_TYPE_EQUIP)
				{
					EquipItemRecord  record = TableManager.Instance.equip_item_.GetRecord (pkgRecord.award_id);
					if(record != null && !draw_equip_record_list.Contains(record))
					{
						this.draw_equip_record_list.Add(record);
					}
				}
			}
		}
        private void FreshData(int index = 0)
        {
            if (selectedEquipTypeIndex != index)
            {
                selectedEquipTypeIndex = index;
            }

			List<object> listDatas = new List<object>();

            TabGroup.Tab selectedTab = null;
			// The return value is the rarity used to filter; the tab object itself is not used.
			int rarity =  tab_show_list_priview.GetSelectedTab(out selectedTab);

            lb_title.text = IsPreview ? Text.equipment_preview : Text.equipment_spectrum_title;
            // All rows are hidden before the new list is set; outside preview mode the list stays
            // empty.
            container_scroll_view.HideAll();        
			if (IsPreview)
            {
				ForeachElementInPreview(this.draw_equip_record_list, listDatas, rarity);
            }            
            container_scroll_view.SetDataList(listDatas, 0);
        }
        private void FreshTab(List<EquipItemRecord> equip_item_list)
        {
            bool flag = false;
            // One flag per rarity tab; equips with tree_index below zero do not count, matching
            // the filter in ForeachElementInPreview. Rarity values index this array directly, so
            // they must be 0 to 3.
            bool[] flags = new bool[4] { flag, flag, flag, flag};
			for (int i = 0; i < equip_item_list.Count; i++)
			{
				if (equip_item_list[i].tree_index < 0)
					continue;

				if(!flags[equip_item_list[i].rarity])
				{
					flags[equip_item_list[i].rarity] = true;
				}

			}
            // Ends as the last visible tab; with no visible tab it stays 0.
            var tab_index = 0;
            for (int i = 0; i < tabs_prop.Length; i++)
            {
                tabs_prop[i].gameObject.SetActive(flags[i]);
                if (flags[i])
                {
                    tab_index = i;
                }
            }
            // Repositioning closes gaps left by hidden tabs before a tab is selected.
            tabGrid.Reposition();
            tab_show_list_priview.SelectTabByID(tab_index);
        }
        private void ForeachElementInPreview(List<EquipItemRecord> equip_item_list, List<object> ListDatas, int rarity = 0)
        {
			List<EquipItemRecord> record_list = new List<EquipItemRecord>();
            var index = 0;
			for (int i = 0; i < equip_item_list.Count; i++)
            {
				if (equip_item_list[i].tree_index < 0)
					continue;
				if (rarity != equip_item_list[i].rarity)
					continue;
				// Type filter: selectedEquipTypeIndex 3 keeps only type 2, and 0 keeps all types.
				if (selectedEquipTypeIndex!=0 && selectedEquipTypeIndex - 1 != equip_item_list[i].type)
					continue;
                //添加一行物品格子
				record_list.Add(equip_item_list[i]);
                index++;
                // Every four matching records form one row; 10 matches give rows of 4, 4 and 2,
                // the last added after the loop.
                if (index == 4)
                {
                    ListDatas.Add(record_list);
					record_list = new List<EquipItemRecord>();
					index = 0;
                }
            }
			if (record_list.Count != 0)
                ListDatas.Add(record_list);
        }
        #region ui event
        private void OnTabClick(GameObject go)
        {
            // A rarity tab change keeps the current equip-type filter.
            FreshData(selectedEquipTypeIndex);
        }
        #endregion
        /// <summary>
        /// 装备存在总数
        /// </summary>
        /// <returns></returns>
        private string OwnEquipNumText()
        {
            var own_num = 0;
            var total_num = 0;
            for (int i = 0; i < equip_record_list.Count; i++)
            {
                // Equips with tree_index -1 are left out of both counts; the rest count toward the
                // total, and toward owned only if their tree is active.
                if (equip_record_list[i].tree_index != -1)
                {
                    if (UserManager.Instance.IsEquipTreeActive(equip_record_list[i].tree_index))
                    {
                        own_num += 1;
                    }
                    total_num += 1;
                }
            }
            return string.Format(Text.s_NeedValue, own_num, total_num);
        }

        /// <summary>
        /// 排序函数
        /// </summary>
        /// <param name="data_a"></param>
        /// <param name="data_b"></param>
        /// <returns></returns>
        private int SortEquipName(EquipItemRecord data_a, EquipItemRecord data_b)
        {
            string name_a = EquipSortKey(data_a);
            string name_b = EquipSortKey(data_b);
            return string.Compare(name_a, name_b);
        }
        private int SortPropName(PropItemRecord data_a, PropItemRecord data_b)
        {
            string name_a = PropSortKey(data_a);
            string name_b = PropSortKey(data_b);
            return string.Compare(name_a, name_b);
        }
        /// <summary>
        /// Builds a text key so that string.Compare orders by quality descending, then
        /// quality_level descending, then id as text. Example: quality 5, quality_level 12 and id
        /// 1003 give "4" + "088" + "1003" = "40881003". Parts keep fixed widths only for quality 0
        /// to 9 and quality_level 0 to 100. Because ids compare as text, id 1003 sorts before 999.
        /// </summary>
        private string EquipSortKey(EquipItemRecord record)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(9 - record.quality);
            sb.Append((100 - record.quality_level).ToString("D3"));
            sb.Append(record.id);
            return sb.ToString();
        }
        /// <summary>
        /// Same scheme for props: quality descending, then hero-granting props ahead of others,
        /// then id as text.
        /// </summary>
        private string PropSortKey(PropItemRecord record)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(9 - record.quality);
            sb.Append(record.type == (int)PropItemType.ADD_HERO ? 0 : 1);
            sb.Append(record.id);
            return sb.ToString();
        }
        #endregion
        #region private method
        /// <summary>
        /// Row creation hook; it gives a new row its award icons so its cells have icons when rows
        /// are bound.
        /// </summary>
        void EquipElementCallBack(ContainerElementTypeBase element)
        {
            EquipmentsSpectrumItem item = element as EquipmentsSpectrumItem;
            if (item != null)
            {
                item.CloneAwardItem(this.slot_award_);
            }
        }
        #endregion
	}
}
